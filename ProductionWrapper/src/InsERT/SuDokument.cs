/*
 * Declares a COM-imported document interface whose default dispatch member Identyfikator is read
 * as a variant, and whose Wyswietl call takes an optional flag defaulting to false.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InsERT
{
    [Guid("B87D03F2-9801-483C-AF9E-B00C2532226E")]
    [DefaultMember("Identyfikator"), ComImport]
    public partial interface SuDokument : _Obiekt
    {
        [DispId(0)]
        dynamic Identyfikator { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(61439)]
        void Wyswietl([In, Optional, DefaultParameterValue(false)] bool bTylkoPokaz);
    }
}
