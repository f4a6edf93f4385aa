namespace AR_Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// .NET events of ICore_Events; ICore_Events_EventProvider joins them to the connection point.
    /// </summary>
    [ComEventInterface(typeof(ICore_Events), typeof(ICore_Events_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICore_Events_Event
    {
        event ICore_Events_OnChangeClientsListEventHandler OnChangeClientsList;
        event ICore_Events_OnChangeConfigEventHandler OnChangeConfig;
    }

    /// <summary>
    /// Coclass interfaces: new Core_Work() creates a Core_WorkClass, and likewise for the others.
    /// </summary>
    [ComImport, CoClass(typeof(Core_WorkClass)), Guid("CBFE3A56-D412-421B-AAD7-FDEF2C0DF3EF")]
    public interface Core_Work : ICore_Work, ICore_Events_Event
    {
    }

    [ComImport, CoClass(typeof(Core_ConfigClass)), Guid("CB8C67C3-30E5-41FA-846D-78F93654B3B4")]
    public interface Core_Config : ICore_Config
    {
    }

    [ComImport, CoClass(typeof(Core_InfoClass)), Guid("143BA1BB-9025-4602-981D-F8410D635847")]
    public interface Core_Info : ICore_Info
    {
    }
}
