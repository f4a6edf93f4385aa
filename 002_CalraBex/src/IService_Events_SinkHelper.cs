/*
 * Receives IService_Events callbacks from the COM server and forwards each one to the delegate
 * stored for it, if any. IService_Events_EventProvider creates one sink per subscription and sets
 * exactly one delegate, plus the cookie from Advise.
 */
namespace CalraBex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None exposes only IService_Events to COM, so the server sees just the
    /// callback methods.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IService_Events_SinkHelper : IService_Events
    {
        public IService_Events_OnChangeClientsListEventHandler m_OnChangeClientsListDelegate;
        public IService_Events_OnChangeConfigEventHandler m_OnChangeConfigDelegate;
        /// <summary>
        /// Cookie returned by Advise; the provider passes it back to Unadvise.
        /// </summary>
        public int m_dwCookie;

        internal IService_Events_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnChangeClientsListDelegate = null;
            this.m_OnChangeConfigDelegate = null;
        }

        public void OnChangeClientsList(string ClientHost, string ClientAccount, int ClientType, int ClientID, string ClientName)
        {
            if (this.m_OnChangeClientsListDelegate != null)
            {
                this.m_OnChangeClientsListDelegate(ClientHost, ClientAccount, ClientType, ClientID, ClientName);
            }
        }

        public void OnChangeConfig()
        {
            if (this.m_OnChangeConfigDelegate != null)
            {
                this.m_OnChangeConfigDelegate();
            }
        }
    }
}
