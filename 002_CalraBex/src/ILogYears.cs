/*
 * Declares the root collection of the log tree. Count gives how many years the server holds, and
 * the default indexer (DispId 0, named Items in C#) returns each one as an ILogYear.
 */
namespace CalraBex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("11111111-0001-43B7-9A1C-BF263BF8A50A"), ComImport]
    public interface ILogYears
    {
        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0), IndexerName("Items")]
        ILogYear this[[In] int Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FDefaultCollelem | TypeLibFuncFlags.FUiDefault)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
