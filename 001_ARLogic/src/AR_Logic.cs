#pragma warning disable CS1591
#pragma warning disable CS0465

namespace AR_Logic
{
    /// <summary>
    /// Outgoing event interface of LogicClass; the sink helper implements it and it declares no
    /// members yet.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("2BE0F735-842C-482E-BDF8-B5997198FAAD")]
    public interface ILogicEvents
    {
    }

    /// <summary>
    /// The .NET events of ILogicEvents, joined to the connection point by ILogicEvents_EventProvider.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::AR_Logic.ILogicEvents), typeof(global::AR_Logic.ILogicEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface ILogicEvents_Event
    {
    }

    /// <summary>
    /// Coclass interface: new Logic() creates a LogicClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.CoClass(typeof(global::AR_Logic.LogicClass))]
    [global::System.Runtime.InteropServices.Guid("01196066-8C04-4A8D-AB83-82869D16DFF5")]
    public interface Logic : global::AR_Logic.ILogic, global::AR_Logic.ILogicEvents_Event
    {
    }

    /// <summary>
    /// Coclass interface: new FenveRex() creates a FenveRexClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.CoClass(typeof(global::AR_Logic.FenveRexClass))]
    [global::System.Runtime.InteropServices.Guid("7CBDAC82-C660-468A-94E3-86EF19907110")]
    public interface FenveRex : global::AR_Logic.IFenveRex
    {
    }

    internal sealed partial class ILogicEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink and releases the connection point, so the next subscription
        /// starts again from Init.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (global::AR_Logic.ILogicEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
#pragma warning restore CS1591
