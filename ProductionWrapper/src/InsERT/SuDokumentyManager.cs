/*
 * Declares a COM-imported manager interface: Istnieje takes an identifier variant and returns a
 * bool, and WczytajDokument takes one and returns a SuDokument; ShowOrder calls them in that
 * order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InsERT
{
    [Guid("D0253C29-C18B-466C-91FC-B0D29BF38ADB")]
    [ComImport]
    public partial interface SuDokumentyManager : _GTA
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(103)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SuDokument WczytajDokument([MarshalAs(UnmanagedType.Struct), In] object Id);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(61436)]
        bool Istnieje([In, MarshalAs(UnmanagedType.Struct)] object vId);
    }
}
