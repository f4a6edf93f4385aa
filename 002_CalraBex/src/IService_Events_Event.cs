namespace CalraBex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// .NET events of IService_Events; IService_Events_EventProvider joins them to the connection
    /// point.
    /// </summary>
    [ComEventInterface(typeof(IService_Events), typeof(IService_Events_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IService_Events_Event
    {
        event IService_Events_OnChangeClientsListEventHandler OnChangeClientsList;
        event IService_Events_OnChangeConfigEventHandler OnChangeConfig;
    }
}
