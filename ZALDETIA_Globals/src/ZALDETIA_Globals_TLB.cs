/*
 * Declares two dual COM interfaces that the services' info and event interfaces build on. Through
 * one, a client registers itself by id and name. The callbacks of the other report a change in the
 * client list or in the configuration. The DispId values fix the dispatch numbers that late-bound
 * callers use.
 */
namespace ZALDETIA_Globals_TLB
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Common base of the services' info interfaces: client registration.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport, Guid("A79105AF-E563-4503-ABE4-21FFA9A16407")]
    public interface IService_Common
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterClient([In] int AClientID, [In, MarshalAs(UnmanagedType.BStr)] string AClientName);
    }

    /// <summary>
    /// Common base of the services' outgoing event interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport, Guid("B38870AE-DF31-43C3-877F-30A86480A63D")]
    public interface IEvents_Common
    {
        /// <summary>
        /// The parameter order fixes the order in which a server passes the arguments: host,
        /// account, type, id, then name.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangeClientsList([In, MarshalAs(UnmanagedType.BStr)] string ClientHost, [In, MarshalAs(UnmanagedType.BStr)] string ClientAccount, [In] int ClientType, [In] int ClientID, [In, MarshalAs(UnmanagedType.BStr)] string ClientName);

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangeConfig();
    }
}
