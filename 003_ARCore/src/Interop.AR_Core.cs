/*
 * Exposes a COM component to .NET: three creatable classes whose extern members the runtime
 * forwards to the COM object, dual interfaces for agents, frames, frame lists and groups, and code
 * that turns COM connection-point callbacks into .NET events. When a handler is added, the event
 * provider finds the ICore_Events connection point on the source object, creates a fresh sink
 * helper, advises it, and keeps it in a list together with its cookie. COM callbacks then land in
 * that sink helper, which forwards them to the one delegate it holds. Removing a handler unadvises
 * its sink. Removing the last handler, or calling Dispose, releases the connection point, so the
 * next add starts from scratch.
 */
namespace AR_Core
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Collections;
    using System.Threading;

    /// <summary>
    /// Object handed to the COM source through Advise. It implements both ICore_Events callbacks,
    /// but each instance holds only the delegate set by the accessor that created it. The source
    /// calls every callback on every advised sink, and the callback with no delegate does nothing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICore_Events_SinkHelper : ICore_Events
    {
        /// <summary>
        /// These fields are public so the provider can fill them in after Advise returns. They are
        /// null until then, which is why each callback checks for null: a callback arriving between
        /// Advise and the assignment is dropped.
        /// </summary>
        public ICore_Events_OnChangeClientsListEventHandler m_OnChangeClientsListDelegate;
        public ICore_Events_OnChangeConfigEventHandler m_OnChangeConfigDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise. The provider passes it back to Unadvise to
        /// detach exactly this sink and no other.
        /// </summary>
        public int m_dwCookie;
        public void OnChangeClientsList(string ClientHost, string ClientAccount, int ClientType, int ClientID, string ClientName)
        {
            if (m_OnChangeClientsListDelegate != null)
            {
                // Arguments are passed through unchanged in the order the COM source supplied
                // them.
                this.m_OnChangeClientsListDelegate(ClientHost, ClientAccount, ClientType, ClientID, ClientName);
                return;
            }
        }

        public void OnChangeConfig()
        {
            if (m_OnChangeConfigDelegate != null)
            {
                this.m_OnChangeConfigDelegate();
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks. All fields start cleared until the
        /// provider has advised the sink.
        /// </summary>
        internal ICore_Events_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnChangeClientsListDelegate = null;
            m_OnChangeConfigDelegate = null;
        }
    }

    /// <summary>
    /// Bridges .NET event subscription to one COM connection point. The connection point and the
    /// sink list are created lazily on the first add and torn down on the last remove or on
    /// Dispose. Both events share the same list and the same connection point.
    /// </summary>
    internal sealed class ICore_Events_EventProvider : ICore_Events_Event, IDisposable
    {
        /// <summary>
        /// Holds the source object, already cast in the constructor; it is kept so Init can run
        /// again after a teardown.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per subscribed handler across both events. Null before the first add and again
        /// after the last removal or Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null doubles as the "not connected" flag checked by both add accessors and by Dispose.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Always called under the lock. The connection point is looked up by the GUID of
        /// ICore_Events. A failing HRESULT from FindConnectionPoint surfaces as an exception before
        /// either field is assigned.
        /// </summary>
        private void Init()
        {
            IConnectionPoint poPoint = null;
            Guid tmpRefiid = typeof(ICore_Events).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpRefiid, out poPoint);
            m_ConnectionPoint = poPoint;
            // The list is created here, so Init must run before an add accessor touches the list.
            m_aEventSinkHelpers = new ArrayList();
        }

        public event ICore_Events_OnChangeClientsListEventHandler OnChangeClientsList
        {
            add
            {
                // Locking on the provider instance serializes every add, remove and Dispose.
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // Each handler gets its own sink and its own Advise, so three handlers mean
                    // three connections, each with its own cookie.
                    ICore_Events_SinkHelper pSinkHelper = new ICore_Events_SinkHelper();
                    int dwCookie = 0;
                    // Advise runs before anything is stored. If it throws, the list is unchanged
                    // and the handler is not subscribed.
                    this.m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                    pSinkHelper.m_dwCookie = dwCookie;
                    pSinkHelper.m_OnChangeClientsListDelegate = value;
                    this.m_aEventSinkHelpers.Add(pSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // The count is captured once. This holds because the loop breaks right
                        // after its only RemoveAt, so indexes never shift under it.
                        int nCurSinkCount = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < nCurSinkCount; i++)
                        {
                            ICore_Events_SinkHelper pSinkHelper = (ICore_Events_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Sinks created for OnChangeConfig have a null delegate here and are
                            // skipped, which lets both events share one list without removing each
                            // other's sinks.
                            if (pSinkHelper.m_OnChangeClientsListDelegate != null)
                            {
                                // Delegate equality compares target and method. Only the first
                                // match is removed, so a handler added twice needs two removals
                                // before it stops being called. A handler that was never added
                                // matches nothing, and the remove does nothing.
                                if (pSinkHelper.m_OnChangeClientsListDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                    // nCurSinkCount is the count before RemoveAt. For example,
                                    // with one sink the count is 1, so after removal the list is
                                    // empty. The connection point is released, and both fields are
                                    // nulled so the next add runs Init again.
                                    if (nCurSinkCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same scheme as OnChangeClientsList, but the sink carries the OnChangeConfig delegate.
        /// </summary>
        public event ICore_Events_OnChangeConfigEventHandler OnChangeConfig
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    ICore_Events_SinkHelper pSinkHelper = new ICore_Events_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                    pSinkHelper.m_dwCookie = dwCookie;
                    // Only this delegate is set, so this sink ignores OnChangeClientsList
                    // callbacks.
                    pSinkHelper.m_OnChangeConfigDelegate = value;
                    this.m_aEventSinkHelpers.Add(pSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int nCurSinkCount = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < nCurSinkCount; i++)
                        {
                            ICore_Events_SinkHelper pSinkHelper = (ICore_Events_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (pSinkHelper.m_OnChangeConfigDelegate != null)
                            {
                                // Sinks belonging to the other event have a null delegate here and
                                // never match.
                                if (pSinkHelper.m_OnChangeConfigDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                    // As above, a pre-removal count of 1 or less means this was
                                    // the last sink of either event.
                                    if (nCurSinkCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the source does not implement
        /// IConnectionPointContainer. No connection is made until the first handler is added.
        /// </summary>
        public ICore_Events_EventProvider(object source)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)source;
        }

        /// <summary>
        /// Unadvises every sink still subscribed and releases the connection point, then
        /// suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Monitor.Enter(this);
            try
            {
                // A non-null connection point implies a non-null list, because Init and every
                // teardown set or clear the two together.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (ICore_Events_SinkHelper pSinkHelper in this.m_aEventSinkHelpers)
                    {
                        // Every remaining sink, whichever event it belongs to, is unadvised with
                        // its own cookie before the connection point is released.
                        this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Creatable COM class. The extern members have no managed body; the runtime forwards each call
    /// to the underlying COM object. ComSourceInterfaces names ICore_Events as its outgoing
    /// interface, and the two events below are the .NET face of that interface.
    /// </summary>
    [ComImport, ComSourceInterfaces("AR_Core.ICore_Events\x0\x0"), Guid("7BC91E1E-FAF1-4929-B66E-464B00498A31"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public class Core_WorkClass : ICore_Work, Core_Work, ICore_Events_Event
    {
        /// <summary>
        /// The bool result comes straight from the COM side. Nothing here interprets it.
        /// </summary>
        [DispId(301), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool RegisterModule([In, MarshalAs(UnmanagedType.Interface)] IARModule Module, [In] int ModuleType);
        /// <summary>
        /// DispId 1 is used for RegisterClient in all three classes, so late-bound callers reach it
        /// the same way on each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void RegisterClient([In] int AClientID, [In, MarshalAs(UnmanagedType.BStr)] string AClientName);
        /// <summary>
        /// Adding and removing handlers on these events goes through COM event support, not through
        /// a managed backing field.
        /// </summary>
        public virtual extern event ICore_Events_OnChangeClientsListEventHandler OnChangeClientsList;
        public virtual extern event ICore_Events_OnChangeConfigEventHandler OnChangeConfig;
    }
    /// <summary>
    /// Creatable COM class with the same RegisterClient as Core_WorkClass, plus Commit and
    /// Rollback. What those two do is decided entirely by the COM object.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None), Guid("5DBCA232-DF88-4197-85C8-18ABFDD3E40B")]
    public class Core_ConfigClass : ICore_Config, Core_Config
    {
        /// <summary>
        /// Commit and Rollback take no arguments and return nothing, so any failure can only
        /// surface as an exception from the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(200)]
        public virtual extern void Commit();
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rollback();
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterClient([In] int AClientID, [In, MarshalAs(UnmanagedType.BStr)] string AClientName);
    }
    /// <summary>
    /// Creatable COM class whose only member here is RegisterClient.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("D996B673-A148-4647-BBB6-1EEA8CA3A90A"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
    public class Core_InfoClass : ICore_Info, Core_Info
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterClient([In] int AClientID, [In, MarshalAs(UnmanagedType.BStr)] string AClientName);
    }

    /// <summary>
    /// Dual interface, callable through IDispatch by DispId or through the vtable. Vtable slots
    /// follow declaration order, so members must not be reordered. DispIds 201 to 213 form a
    /// descriptive block shared with IARFrame and IARGroup; 301 and above are specific to agents.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("57E3725F-E83E-40EB-BA77-B7EB9CA9C59E")]
    public interface IARAgent : IARModule
    {
        /// <summary>
        /// Every property in the 201 to 213 block is read-only.
        /// </summary>
        [DispId(201)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(201)] get; }
        [DispId(202)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(202)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(203)]
        string Title { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(203)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(204)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(204)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(205)]
        string Author { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(205)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(206)]
        string Copyright { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(206)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(207)]
        string HomePage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(207)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(208)]
        int MajorVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(208)] get; }
        [DispId(209)]
        int MinorVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(209)] get; }
        [DispId(210)]
        int RevisionVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(210)] get; }
        [DispId(211)]
        int BuildVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(211)] get; }
        /// <summary>
        /// DateTime values cross the boundary as COM DATE values.
        /// </summary>
        [DispId(212)]
        DateTime DateCreate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(212)] get; }
        [DispId(213)]
        DateTime DateModify { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(213)] get; }
        /// <summary>
        /// Active and Visible are the only settable properties in this interface. Each setter
        /// shares its DispId with its getter, as COM property pairs do.
        /// </summary>
        [DispId(301)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(301)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(301)] [param: In] set; }
        [DispId(302)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(302)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(302)] [param: In] set; }
        [DispId(303)]
        int ModuleType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(303)] get; }
    }

    /// <summary>
    /// Same descriptive block as IARAgent under the same DispIds, with FrameType at 301.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("A036A603-AE17-4E1A-8783-70E1C7901038")]
    public interface IARFrame : IARObject
    {
        [DispId(201)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(201)] get; }
        [DispId(202)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(202)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(203)]
        string Title { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(203)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(204)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(204)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(205)]
        string Author { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(205)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(206)]
        string Copyright { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(206)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(207)]
        string HomePage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(207)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(208)]
        int MajorVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(208)] get; }
        [DispId(209)]
        int MinorVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(209)] get; }
        [DispId(210)]
        int RevisionVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(210)] get; }
        [DispId(211)]
        int BuildVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(211)] get; }
        [DispId(212)]
        DateTime DateCreate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(212)] get; }
        [DispId(213)]
        DateTime DateModify { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(213)] get; }
        [DispId(301)]
        int FrameType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(301)] get; }
    }

    /// <summary>
    /// Collection interface with no base interface. It returns and accepts IARFrame objects.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("C7DEE31A-0618-4365-896F-984EBDB8B6D9")]
    public interface IARFrameList
    {
        [DispId(201)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(201)] get; }
        /// <summary>
        /// IndexerName makes the accessor get_ItemByIndex rather than get_Item. C# callers still
        /// write list[i].
        /// </summary>
        [IndexerName("ItemByIndex"), DispId(202)]
        IARFrame this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(202)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// A getter that takes an argument, which C# cannot declare as a property, so it appears as
        /// a plain method marked SpecialName and is called as get_ItemByID(id).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IARFrame get_ItemByID([In] int ID);
        /// <summary>
        /// Each of AddItem, RemoteItem, RemoteItemByIndex and RemoteItemByID reports its outcome as
        /// a bool from the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(204)]
        bool AddItem([In, MarshalAs(UnmanagedType.Interface)] IARFrame Frame);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(205)]
        bool RemoteItem([In, MarshalAs(UnmanagedType.Interface)] IARFrame Frame);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(206)]
        bool RemoteItemByIndex([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(207)]
        bool RemoteItemByID([In] int ID);
        /// <summary>
        /// Arguments are positional. Because the first six are all strings, swapping two of them
        /// (for example Title and Description) compiles without error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(208)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IARFrame NewItem([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Title, [In, MarshalAs(UnmanagedType.BStr)] string Description, [In, MarshalAs(UnmanagedType.BStr)] string Author, [In, MarshalAs(UnmanagedType.BStr)] string Copyright, [In, MarshalAs(UnmanagedType.BStr)] string HomePage, [In] int MajorVersion, [In] int MinorVersion, [In] int RevisionVersion, [In] int BuildVersion);
    }
    /// <summary>
    /// Group object with the same descriptive block as IARAgent and IARFrame. At 301 it adds
    /// Modules, which returns an IARModuleList.
    /// </summary>
    [ComImport, Guid("4AA1C3DC-E64F-4301-839E-59AAF526E2BE"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IARGroup : IARObject
    {
        [DispId(201)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(201)] get; }
        [DispId(202)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(202)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(203)]
        string Title { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(203)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(204)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(204)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(205)]
        string Author { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(205)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(206)]
        string Copyright { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(206)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(207)]
        string HomePage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(207)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(208)]
        int MajorVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(208)] get; }
        [DispId(209)]
        int MinorVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(209)] get; }
        [DispId(210)]
        int RevisionVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(210)] get; }
        [DispId(211)]
        int BuildVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(211)] get; }
        [DispId(212)]
        DateTime DateCreate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(212)] get; }
        [DispId(213)]
        DateTime DateModify { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(213)] get; }
        [DispId(301)]
        IARModuleList Modules { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(301)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
