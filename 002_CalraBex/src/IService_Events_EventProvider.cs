/*
 * Bridges .NET event subscriptions to a COM connection point for the IService_Events callbacks.
 * Each add creates an IService_Events_SinkHelper, advises it and keeps it together with its
 * cookie. Each remove finds the sink that holds the delegate, unadvises it and drops it. Init
 * looks up the connection point on the first add; it is released when the last sink goes or on
 * Dispose, and the next add looks it up again. All paths lock on the instance, so they never
 * interleave.
 */
namespace CalraBex
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed class IService_Events_EventProvider : IService_Events_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks currently advised, each holding one delegate and its cookie. The list is null
        /// until Init runs and becomes null again after the last removal or Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Null means the connection point was never looked up or has been released; add checks
        /// this to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;

        public event IService_Events_OnChangeClientsListEventHandler OnChangeClientsList
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // Every subscriber gets its own sink and its own Advise, even for the same
                    // event. The server calls both methods on each sink, and the sink's null
                    // checks make it ignore the event it was not built for.
                    IService_Events_SinkHelper item = new IService_Events_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_OnChangeClientsListDelegate = value;
                    // The sink is stored only after Advise succeeds, so a failing Advise leaves no
                    // sink behind.
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            IService_Events_SinkHelper helper = (IService_Events_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Delegate Equals compares target and method, and the loop breaks
                            // after the first match. A handler added twice therefore needs two
                            // removes, and an unknown handler changes nothing.
                            if ((helper.m_OnChangeClientsListDelegate != null) && helper.m_OnChangeClientsListDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count was read before RemoveAt, so a value of 1 means the list
                                // is now empty. With two sinks, the first remove keeps the
                                // connection point; the second releases it and nulls both fields.
                                if (count <= 1)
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
        }

        public event IService_Events_OnChangeConfigEventHandler OnChangeConfig
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IService_Events_SinkHelper item = new IService_Events_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_OnChangeConfigDelegate = value;
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            IService_Events_SinkHelper helper = (IService_Events_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_OnChangeConfigDelegate != null) && helper.m_OnChangeConfigDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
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
        }

        /// <summary>
        /// The cast queries the COM object for IConnectionPointContainer and throws
        /// InvalidCastException if the object lacks it.
        /// </summary>
        public IService_Events_EventProvider(object RCWObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObject;
        }

        private void Init()
        {
            IConnectionPoint cp = null;
            Guid riid = typeof(IService_Events).GUID;
            // Asks for the connection point keyed by the IService_Events interface id. A failure
            // throws before either field is set, so the next add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out cp);
            this.m_ConnectionPoint = cp;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Unadvises every sink and releases the connection point, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (IService_Events_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }
}
