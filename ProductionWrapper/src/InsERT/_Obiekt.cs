/*
 * Declares the COM-imported base interface, extending _GTA, whose default dispatch member
 * Identyfikator returns a variant; SuDokument derives from it.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InsERT
{
    [TypeIdentifier]
    [Guid("BA076A35-78AF-4343-8511-14AEEAB126F9")]
    [DefaultMember("Identyfikator"), ComImport]
    public interface _Obiekt : _GTA
    {
        [DispId(0)]
        object Identyfikator { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }
}
