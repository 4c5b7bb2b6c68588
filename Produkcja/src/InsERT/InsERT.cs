#pragma warning disable

namespace InsERT
{
    // using directives
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute the interface is treated as dual. Calls through it use
    /// vtable slots taken from declaration order, so reordering, adding or removing members here
    /// changes which server method runs.
    /// </summary>
    [ComImport]
    [DefaultMember("Identyfikator")]
    [Guid("C5499641-2D26-471A-9552-02888107DCB8")]
    public interface Towar : _Obiekt
    {
        /// <summary>
        /// Redeclares the DispId 0 identifier of _Obiekt and hides it. DefaultMember names it as
        /// the default member for late-bound callers.
        /// </summary>
        [DispId(0)]
        dynamic Identyfikator
        {
            // InternalCall marks a body-less member that the runtime dispatches to the COM object.
            // Struct marshals the return value as a VARIANT.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// The optional flag is false when callers omit it. [In] copies it only from caller to
        /// server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61439)]
        void Wyswietl([In] bool bTylkoPokaz = false);

        /// <summary>
        /// Zapisz takes no arguments and returns nothing. A failing HRESULT from the server is
        /// thrown as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61438)]
        void Zapisz();

        /// <summary>
        /// Read-write: the getter and setter share DispId 101, and the setter's value is marshaled
        /// in as a VARIANT.
        /// </summary>
        [DispId(101)]
        dynamic Symbol
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(101)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(101)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Rodzaj has only a getter, so it cannot be assigned through this interface.
        /// </summary>
        [DispId(102)]
        dynamic Rodzaj
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(102)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(103)]
        dynamic Nazwa
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(103)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(103)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// CenaKartotekowa and StanMin are read-write, and their value type is whatever the VARIANT
        /// carries at run time.
        /// </summary>
        [DispId(108)]
        dynamic CenaKartotekowa
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(108)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(108)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(127)]
        dynamic StanMin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(127)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(127)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Pole1 to Pole8 use consecutive DispIds 138 to 145, and each one is read-write.
        /// </summary>
        [DispId(138)]
        dynamic Pole1
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(138)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(138)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(139)]
        dynamic Pole2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(139)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(139)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(140)]
        dynamic Pole3
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(140)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(140)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(141)]
        dynamic Pole4
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(141)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(141)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(142)]
        dynamic Pole5
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(142)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(142)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(143)]
        dynamic Pole6
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(143)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(143)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(144)]
        dynamic Pole7
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(144)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(144)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(145)]
        dynamic Pole8
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(145)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(145)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Ceny returns an interface pointer typed as TwCeny rather than a VARIANT, so its members
        /// bind statically.
        /// </summary>
        [DispId(146)]
        TwCeny Ceny
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(146)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Miary is read-only, but the TwMiary it returns has a settable Podstawowa.
        /// </summary>
        [DispId(148)]
        TwMiary Miary
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(148)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Wysokosc, Szerokosc and Glebokosc take DispIds 164 to 166, and all three are read-write.
        /// </summary>
        [DispId(164)]
        dynamic Wysokosc
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(164)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(164)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(165)]
        dynamic Szerokosc
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(165)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(165)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(166)]
        dynamic Glebokosc
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(166)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(166)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    /// <summary>
    /// Goods manager with one loader by id and four creators, each returning a Towar interface.
    /// </summary>
    [ComImport]
    [Guid("96B9E19D-6BC9-4715-9D2A-A2D01B6458CF")]
    public interface TowaryManager : _GTA
    {
        /// <summary>
        /// Id is marshaled as a VARIANT, so any value convertible to one can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Towar WczytajTowar([In] [MarshalAs(UnmanagedType.Struct)] object Id);

        /// <summary>
        /// DodajTowar, DodajUsluge, DodajOpakowanie and DodajKomplet use DispIds 109 to 112 and
        /// take no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(109)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Towar DodajTowar();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(110)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Towar DodajUsluge();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(111)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Towar DodajOpakowanie();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(112)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Towar DodajKomplet();
    }

    /// <summary>
    /// Single price entry whose default member is Netto at DispId 0.
    /// </summary>
    [ComImport]
    [Guid("FB9FAC97-02FF-4E45-977E-B00A1F6B2860")]
    [DefaultMember("Netto")]
    public interface TwCena : _GTA
    {
        [DispId(0)]
        dynamic Netto
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Narzut, at DispId 104, is read-write like Netto.
        /// </summary>
        [DispId(104)]
        dynamic Narzut
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(104)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(104)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    /// <summary>
    /// Price collection exposing an indexer, a count and a loader by id.
    /// </summary>
    [ComImport]
    [Guid("B2C3A7F1-A7A6-4EC5-98A9-46D22FCF3EEB")]
    public interface TwCeny : _Kolekcja
    {
        /// <summary>
        /// IndexerName exposes the indexer as Element. Each item comes back as IDispatch, so member
        /// access on it is late bound.
        /// </summary>
        [IndexerName("Element")]
        [DispId(0)]
        dynamic this[[In] int idx]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Liczba is a read-only plain int, with no VARIANT marshaling.
        /// </summary>
        [DispId(61439)]
        int Liczba
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61439)]
            get;
        }

        /// <summary>
        /// Wczytaj takes the Id as a VARIANT and returns an IDispatch item, like the indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61437)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        dynamic Wczytaj([In] [MarshalAs(UnmanagedType.Struct)] object Id);
    }

    /// <summary>
    /// Unit collection with one read-write VARIANT property, Podstawowa, at DispId 100.
    /// </summary>
    [ComImport]
    [Guid("37F07B97-6102-40C6-B9DF-0AE2C1FF16BB")]
    [DefaultMember("Element")]
    public interface TwMiary : _Kolekcja
    {
        [DispId(100)]
        dynamic Podstawowa
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    /// <summary>
    /// User object. Like Towar, it redeclares the DispId 0 identifier, and it adds read-write Imie
    /// and Nazwisko.
    /// </summary>
    [ComImport]
    [DefaultMember("Identyfikator")]
    [Guid("FD0AA627-E4BA-44BB-A107-CC2CB802CCF4")]
    public interface Uzytkownik : _Obiekt
    {
        [DispId(0)]
        dynamic Identyfikator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(101)]
        dynamic Imie
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(101)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(101)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(102)]
        dynamic Nazwisko
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(102)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(102)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    /// <summary>
    /// Base interface holding only the DispId 0 identifier, which Towar and Uzytkownik derive from
    /// and redeclare.
    /// </summary>
    [ComImport]
    [DefaultMember("Identyfikator")]
    [Guid("BA076A35-78AF-4343-8511-14AEEAB126F9")]
    public interface _Obiekt : _GTA
    {
        [DispId(0)]
        dynamic Identyfikator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
    }
}
