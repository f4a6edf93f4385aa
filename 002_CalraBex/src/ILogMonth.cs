/*
 * Declares a dual COM interface for a month node. It has a read-only number and two name strings,
 * plus a Count and an indexer that return ILogDay objects, so callers walk the days by index.
 */
namespace CalraBex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport, Guid("11111111-0001-4339-8F99-BED8FA64AF6A")]
    public interface ILogMonth
    {
        [DispId(2)]
        int Value { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(3)]
        string Name { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(4)]
        string NameRus { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// DispId 0 makes this the default member, so script callers can write m(i); IndexerName
        /// names it Items in C#. The server decides the valid range of Index, and nothing here
        /// checks it.
        /// </summary>
        [DispId(0), IndexerName("Items")]
        ILogDay this[[In] int Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FDefaultCollelem | TypeLibFuncFlags.FUiDefault)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
