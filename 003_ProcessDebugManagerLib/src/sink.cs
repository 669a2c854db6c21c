using System;
using System.Collections;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ProcessDebugManagerLib
{
    //============================================================
    // IDebugDocumentTextEvents_SinkHelper
    //============================================================
#if SINK_HELPER_COPY // built copy: ProcessDebugManagerLib.cs
    [ClassInterface(ClassInterfaceType.None)]
    class IDebugDocumentTextEvents_SinkHelper : IDebugDocumentTextEvents
    {
        /// <summary>
        /// Cookie returned by Advise. It is kept so remove can Unadvise exactly this sink.
        /// </summary>
        public int m_dwCookie;

        public IDebugDocumentTextEvents_onDestroyEventHandler
             m_onDestroyDelegate;
        public IDebugDocumentTextEvents_onInsertTextEventHandler
             m_onInsertTextDelegate;
        public IDebugDocumentTextEvents_onRemoveTextEventHandler
             m_onRemoveTextDelegate;
        public IDebugDocumentTextEvents_onReplaceTextEventHandler
             m_onReplaceTextDelegate;
        public IDebugDocumentTextEvents_onUpdateTextAttributesEventHandler
             m_onUpdateTextAttributesDelegate;
        public IDebugDocumentTextEvents_onUpdateDocumentAttributesEventHandler
             m_onUpdateDocumentAttributesDelegate;

        // methods

        public void onDestroy()
        {
            // The connection point calls every method on every advised sink, and all but one
            // delegate field stay null, so each call must check before invoking. With three
            // subscriptions, one insert reaches three sinks but runs only the one insert handler.
            if (m_onDestroyDelegate != null)
                m_onDestroyDelegate();
        }

        public void onInsertText(
                         uint dwCharPos, uint cNumToInsert)
        {
            if (m_onInsertTextDelegate != null)
                m_onInsertTextDelegate(dwCharPos, cNumToInsert);
        }

        public void onRemoveText(
                         uint dwCharPos, uint cNumToRemove)
        {
            if (m_onRemoveTextDelegate != null)
                m_onRemoveTextDelegate(dwCharPos, cNumToRemove);
        }

        public void onReplaceText(
                         uint dwCharPos, uint  cNumToReplace)
        {
           if (m_onReplaceTextDelegate != null)
               m_onReplaceTextDelegate(dwCharPos, cNumToReplace);
        }

        public void onUpdateTextAttributes(
                         uint dwCharPos, uint cNumToUpdate)
        {
            if (m_onUpdateTextAttributesDelegate != null)
                m_onUpdateTextAttributesDelegate(dwCharPos, cNumToUpdate);
        }

        public void onUpdateDocumentAttributes(uint textdocattr)
        {
            if (m_onUpdateDocumentAttributesDelegate != null)
                m_onUpdateDocumentAttributesDelegate(textdocattr);
        }
    };
#endif

    //============================================================
    // EventProvider for IDebugDocumentTextEvents
    //============================================================

    internal sealed partial class IDebugDocumentTextEvents_EventProvider
        : IDebugDocumentTextEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs lazily on the first add, and again after the last remove has reset the state. It
        /// always starts with an empty sink list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;

            // Fixed interface ID passed to FindConnectionPoint. It must match the ID the document
            // publishes for these text events, or the lookup fails.
            Guid g = new Guid(new byte[] 
            {0x23, 0x3C, 0x97, 0x51, 
             0x0C, 0xCB, 0xd0, 0x11, 
             0xB5, 0xC9, 0x00, 0xA0,
             0x24, 0x4A, 0x0E, 0x7A});

            //
            // Locate the connection point for this event.
            //
            m_ConnectionPointContainer.FindConnectionPoint(
                                               ref g, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call adds a separate listener on the document, even for a handler that is already
        /// subscribed.
        /// </summary>
        public void add_onDestroy(
                        IDebugDocumentTextEvents_onDestroyEventHandler eh)
        {
            // Locking serializes adds and removes, so the lazy Init, the list and the connection
            // point change together across threads.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IDebugDocumentTextEvents_SinkHelper
                      EvSink = new IDebugDocumentTextEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the sink is stored. If it throws, nothing is added to the
                // list and the handler stays unsubscribed.
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                EvSink.m_onDestroyDelegate = eh;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }

        /// <summary>
        /// Removes one subscription. The last one out releases the COM connection point.
        /// </summary>
        public void remove_onDestroy(
                        IDebugDocumentTextEvents_onDestroyEventHandler eh)
        {
            lock (this)
            {
                // A null list means nothing was ever added, or the last subscription was already
                // removed. Removing in that state, or removing a handler that was never added,
                // does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IDebugDocumentTextEvents_SinkHelper
                                EvSink = (IDebugDocumentTextEvents_SinkHelper)
                                                       m_aEventSinkHelpers[i];
                        // Only the first sink holding an equal handler is detached. If the same
                        // handler was added twice, it takes two removes to detach both sinks.
                        if ((EvSink.m_onDestroyDelegate != null) &&
                            (EvSink.m_onDestroyDelegate.Equals(eh)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            // The cookie identifies this one sink to the connection point, so only
                            // its advise is cancelled and the other subscriptions keep receiving
                            // events.
                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                            // count was read before RemoveAt, so count 1 means the list is now
                            // empty. With two subscriptions count is 2, and the connection stays
                            // open for the other one.
                            if (count <= 1)
                            {
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its unsubscribed state, so the next add runs
                                // Init again and finds a fresh connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_onDestroy. The new sink carries only the insert handler.
        /// </summary>
        public void add_onInsertText(
                        IDebugDocumentTextEvents_onInsertTextEventHandler eh)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IDebugDocumentTextEvents_SinkHelper
                      EvSink = new IDebugDocumentTextEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                EvSink.m_onInsertTextDelegate = eh;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }

        /// <summary>
        /// Same pattern as remove_onDestroy, matching sinks by their insert handler.
        /// </summary>
        public void remove_onInsertText(
                        IDebugDocumentTextEvents_onInsertTextEventHandler eh)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IDebugDocumentTextEvents_SinkHelper
                                EvSink = (IDebugDocumentTextEvents_SinkHelper)
                                                       m_aEventSinkHelpers[i];
                        if ((EvSink.m_onInsertTextDelegate != null) &&
                            (EvSink.m_onInsertTextDelegate.Equals(eh)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_onDestroy. The new sink carries only the remove-text handler.
        /// </summary>
        public void add_onRemoveText(
                        IDebugDocumentTextEvents_onRemoveTextEventHandler eh)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IDebugDocumentTextEvents_SinkHelper
                      EvSink = new IDebugDocumentTextEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                EvSink.m_onRemoveTextDelegate = eh;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }

        /// <summary>
        /// Same pattern as remove_onDestroy, matching sinks by their remove-text handler.
        /// </summary>
        public void remove_onRemoveText(
                        IDebugDocumentTextEvents_onRemoveTextEventHandler eh)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IDebugDocumentTextEvents_SinkHelper
                                EvSink = (IDebugDocumentTextEvents_SinkHelper)
                                                       m_aEventSinkHelpers[i];
                        if ((EvSink.m_onRemoveTextDelegate != null) &&
                            (EvSink.m_onRemoveTextDelegate.Equals(eh)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_onDestroy. The new sink carries only the replace handler.
        /// </summary>
        public void add_onReplaceText(
                        IDebugDocumentTextEvents_onReplaceTextEventHandler eh)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IDebugDocumentTextEvents_SinkHelper
                      EvSink = new IDebugDocumentTextEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                EvSink.m_onReplaceTextDelegate = eh;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }

        /// <summary>
        /// Same pattern as remove_onDestroy, matching sinks by their replace handler.
        /// </summary>
        public void remove_onReplaceText(
                        IDebugDocumentTextEvents_onReplaceTextEventHandler eh)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IDebugDocumentTextEvents_SinkHelper
                                EvSink = (IDebugDocumentTextEvents_SinkHelper)
                                                       m_aEventSinkHelpers[i];
                        if ((EvSink.m_onReplaceTextDelegate != null) &&
                            (EvSink.m_onReplaceTextDelegate.Equals(eh)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_onDestroy. The new sink carries only the text attribute handler.
        /// </summary>
        public void add_onUpdateTextAttributes(
                [MarshalAs(UnmanagedType.Interface)]
                IDebugDocumentTextEvents_onUpdateTextAttributesEventHandler eh)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IDebugDocumentTextEvents_SinkHelper
                      EvSink = new IDebugDocumentTextEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                EvSink.m_onUpdateTextAttributesDelegate = eh;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }

        /// <summary>
        /// Same pattern as remove_onDestroy, matching sinks by their text attribute handler.
        /// </summary>
        public void remove_onUpdateTextAttributes(
                [MarshalAs(UnmanagedType.Interface)]
                IDebugDocumentTextEvents_onUpdateTextAttributesEventHandler eh)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IDebugDocumentTextEvents_SinkHelper
                                EvSink = (IDebugDocumentTextEvents_SinkHelper)
                                                       m_aEventSinkHelpers[i];
                        if ((EvSink.m_onUpdateTextAttributesDelegate != null) 
                            && (EvSink.m_onUpdateTextAttributesDelegate.Equals(eh)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_onDestroy. The new sink carries only the document attribute handler.
        /// </summary>
        public void add_onUpdateDocumentAttributes(
                [MarshalAs(UnmanagedType.Interface)]
                IDebugDocumentTextEvents_onUpdateDocumentAttributesEventHandler eh)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IDebugDocumentTextEvents_SinkHelper
                      EvSink = new IDebugDocumentTextEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                EvSink.m_onUpdateDocumentAttributesDelegate = eh;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }

        /// <summary>
        /// Same pattern as remove_onDestroy, matching sinks by their document attribute handler.
        /// </summary>
        public void remove_onUpdateDocumentAttributes(
                [MarshalAs(UnmanagedType.Interface)]
                IDebugDocumentTextEvents_onUpdateDocumentAttributesEventHandler eh)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IDebugDocumentTextEvents_SinkHelper
                                EvSink = (IDebugDocumentTextEvents_SinkHelper)
                                                       m_aEventSinkHelpers[i];
                        if ((EvSink.m_onUpdateDocumentAttributesDelegate != null) &&
                            (EvSink.m_onUpdateDocumentAttributesDelegate.Equals(eh)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        //
        // Constructor
        //
        public IDebugDocumentTextEvents_EventProvider(object objIn)
        {
            // The cast throws if objIn does not implement IConnectionPointContainer. No connection
            // point is looked up until the first add.
            m_ConnectionPointContainer 
                   = (IConnectionPointContainer)objIn;
        }

        public void Dispose()
        {
            if (m_ConnectionPoint != null)
            {
                foreach (IDebugDocumentTextEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
            // GC.SuppressFinalize keeps the runtime from running this object's finalizer once
            // Dispose has completed.
            GC.SuppressFinalize(this);
        }
    }
}
