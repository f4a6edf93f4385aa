/*
 * Same parameters as IService_Events.OnChangeClientsList; ComVisible(false) keeps this delegate
 * out of the COM type library.
 */
namespace CalraBex
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IService_Events_OnChangeClientsListEventHandler([In, MarshalAs(UnmanagedType.BStr)] string ClientHost, [In, MarshalAs(UnmanagedType.BStr)] string ClientAccount, [In] int ClientType, [In] int ClientID, [MarshalAs(UnmanagedType.BStr), In] string ClientName);
}
