/*
 * Declares the creatable COM class for IService_Work, which also raises the IService_Events
 * callbacks as .NET events. Its methods and events are extern, so the runtime forwards every call
 * to the COM object.
 */
namespace CalraBex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces names IService_Events as the outgoing interface whose callbacks this
    /// class raises.
    /// </summary>
    [ComImport, ComSourceInterfaces(typeof(IService_Events)), Guid("11111111-0001-9E8F-9E8F-0C621EF0B673"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class Service_WorkClass : IService_Work, Service_Work, IService_Events_Event
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterClient([In] int AClientID, [MarshalAs(UnmanagedType.BStr), In] string AClientName);
        [DispId(300), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ToLog([In] int msgType, [In] int msgGroup, [MarshalAs(UnmanagedType.BStr), In] string msgText);
        /// <summary>
        /// IService_Events_EventProvider implements the same IService_Events_Event contract through
        /// connection-point sinks.
        /// </summary>
        public virtual extern event IService_Events_OnChangeClientsListEventHandler OnChangeClientsList;
        public virtual extern event IService_Events_OnChangeConfigEventHandler OnChangeConfig;
    }
}
