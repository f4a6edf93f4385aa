/*
 * Declares a dual COM interface for a year node with a number and a name, plus a Count and an
 * indexer that yield ILogMonth objects. With ILogYears, ILogMonth and ILogDay it forms a tree that
 * callers read from the top down by index.
 */
namespace CalraBex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport, Guid("11111111-0001-4329-8CE9-7DB4FE6CF961")]
    public interface ILogYear
    {
        [DispId(2)]
        int Value { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(3)]
        string Name { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0), IndexerName("Items")]
        ILogMonth this[[In] int Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FDefaultCollelem | TypeLibFuncFlags.FUiDefault)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
