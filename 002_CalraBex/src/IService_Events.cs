/*
 * Declares the outgoing dual COM interface that a server calls back on. One method reports a
 * change in the clients list, passing host, account, type, id and name; the other reports a
 * configuration change and carries no arguments.
 */
namespace CalraBex
{
    using ZALDETIA_Globals_TLB;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport, Guid("11111111-0001-4273-A4B3-710AC98BE405")]
    public interface IService_Events : IEvents_Common
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangeClientsList([In, MarshalAs(UnmanagedType.BStr)] string ClientHost, [MarshalAs(UnmanagedType.BStr), In] string ClientAccount, [In] int ClientType, [In] int ClientID, [MarshalAs(UnmanagedType.BStr), In] string ClientName);

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangeConfig();
    }
}
