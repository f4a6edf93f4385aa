/*
 * Declares managed wrappers for the COM types of the AR_Logic type library, so .NET code can
 * create those objects, call them and subscribe to their events. ILogic and IFenveRex are dual
 * interfaces whose methods are bound to dispatch IDs 201 and 202. LogicClass and FenveRexClass are
 * imported coclasses whose extern methods the runtime forwards to the COM object registered under
 * each class GUID. LogicClass names ILogicEvents as its event source. ILogicEvents_EventProvider
 * wraps such an object as a connection-point container, and its Init finds the ILogicEvents
 * connection point and sets up an empty sink list.
 */
#pragma warning disable CS1591
#pragma warning disable CS0108

namespace AR_Logic
{
    /// <summary>
    /// ClassInterfaceType.None means COM sees this sink only through the ILogicEvents interface it
    /// implements, and FHidden keeps it out of type-library browsers.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class ILogicEvents_SinkHelper : global::AR_Logic.ILogicEvents
    {
        /// <summary>
        /// Starts at 0 and is meant to hold the cookie that IConnectionPoint.Advise returns, which
        /// Unadvise needs to remove the same subscription.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only this assembly can create sinks.
        /// </summary>
        internal ILogicEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    internal sealed partial class ILogicEvents_EventProvider : global::AR_Logic.ILogicEvents_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The connection point and sink list stay null until this runs, because the constructor
        /// only stores the container.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The lookup key is the interface ID of ILogicEvents, the same source interface that
            // LogicClass advertises.
            global::System.Guid g = typeof(global::AR_Logic.ILogicEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        public ILogicEvents_EventProvider(object objToWrap)
        {
            // The cast fails with InvalidCastException if the wrapped object does not support
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objToWrap;
        }
        public void Dispose()
        {
            // The Finalize cleanup runs first, and SuppressFinalize then stops the garbage
            // collector from running it a second time.
            Finalize();
            global::System.GC.SuppressFinalize(this);
        }
    }
}
namespace AR_Logic
{
    /// <summary>
    /// Dual, so the methods can be called through the vtable or late-bound through IDispatch by ID.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [global::System.Runtime.InteropServices.Guid("01196066-8C04-4A8D-AB83-82869D16DFF5")]
    public interface ILogic
    {
        /// <summary>
        /// InternalCall means the method has no managed body, and the runtime carries the call to
        /// the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(201)]
        void Show();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        void Hide();
    }
}

namespace AR_Logic
{
    /// <summary>
    /// The source list is a null-separated string, ended by a double null, that names the one event
    /// interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces("AR_Logic.ILogicEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("14FB2CA0-6F82-4B7F-8F8F-901CA90F3576")]
    public class LogicClass : global::AR_Logic.ILogic, global::AR_Logic.Logic, global::AR_Logic.ILogicEvents_Event
    {
        /// <summary>
        /// Uses the same dispatch ID as ILogic.Show, so early-bound and late-bound calls reach one
        /// member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(201)]
        public virtual extern void Show();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        public virtual extern void Hide();
    }
}
namespace AR_Logic
{
    /// <summary>
    /// A second dual interface; IDs 201 and 202 repeat those of ILogic but belong only to this
    /// interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [global::System.Runtime.InteropServices.Guid("7CBDAC82-C660-468A-94E3-86EF19907110")]
    public interface IFenveRex
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(201)]
        void Run();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        void ConsoleEditor();
    }
}

namespace AR_Logic
{
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("39123198-D3E9-4B37-9B98-2B77E2F763A4")]
    public class FenveRexClass : global::AR_Logic.IFenveRex, global::AR_Logic.FenveRex
    {
        /// <summary>
        /// Forwarded to the COM object by dispatch ID 201, like IFenveRex.Run.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(201)]
        public virtual extern void Run();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        public virtual extern void ConsoleEditor();
    }
}
#pragma warning restore CS1591
