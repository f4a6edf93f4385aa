/*
 * Declares a dual COM interface for one node of a log tree, the kind a month's indexer returns. It
 * exposes four read-only values: a number, a name, a weekday number and a weekday name. The COM
 * object behind the runtime wrapper serves every getter.
 */
namespace CalraBex
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("11111111-0001-48C9-B46A-A3CFFB9C126E")]
    public interface ILogDay : IEnumerable
    {
        [DispId(2)]
        int Value { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(3)]
        string Name { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(4)]
        int DayOfWeek { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(5)]
        string NameDayOfWeek { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// DispId -4 is the standard COM enumeration slot. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator so foreach works, and new hides the plain IEnumerable
        /// member.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }
}
