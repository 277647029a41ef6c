namespace MatSelectBusinessServer {
    using System.Runtime.InteropServices;

    // The other halves of the event providers: the finalizer that Dispose runs early (unadvise every sink and
    // release the connection point) and the events of the *_Event interfaces, whose accessors are the add_X and
    // remove_X methods of the first half.

    internal static class EventProviderCleanup {
        /// <summary>
        /// Unadvises every listed sink and then releases the connection point. The fields are
        /// passed by ref so that the provider's own fields end up null. The cookie function reads a
        /// helper's cookie, and its cast must match the helper type that provider's list holds.
        /// </summary>
        internal static void Release(object provider, ref UCOMIConnectionPoint connectionPoint, ref System.Collections.ArrayList sinkHelpers, System.Func<object, int> cookie) {
            // Locking the provider takes the same monitor its add and remove methods enter, so
            // cleanup cannot run in the middle of one of them.
            lock (provider) {
                if (connectionPoint == null) {
                    // The connection point is null before the first add, after the last remove and
                    // after an earlier cleanup, so a second Dispose, or the finalizer after
                    // Dispose, does nothing.
                    return;
                }
                foreach (object helper in sinkHelpers) {
                    // If an Unadvise throws, the exception leaves the lock with both fields still
                    // holding their values.
                    connectionPoint.Unadvise(cookie(helper));
                }
                UCOMIConnectionPoint released = connectionPoint;
                // The fields are cleared before the release, so they never refer to a released
                // object even when ReleaseComObject throws.
                connectionPoint = null;
                sinkHelpers = null;
                Marshal.ReleaseComObject(released);
            }
        }
    }


    internal sealed partial class IMatAttributeEvents_EventProvider {
        /// <summary>
        /// An exception escaping a finalizer ends the process, so any failure here is swallowed.
        /// The finalizer runs on the collector's thread and takes the same lock as add and remove.
        /// </summary>
        ~IMatAttributeEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IMatAttributeEvents_SinkHelper)h).m_dwCookie); }
    }

    internal sealed partial class ISelectionCollectionEvents_EventProvider {
        ~ISelectionCollectionEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((ISelectionCollectionEvents_SinkHelper)h).m_dwCookie); }
    }

    internal sealed partial class IMatBusinessEvents_EventProvider {
        ~IMatBusinessEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IMatBusinessEvents_SinkHelper)h).m_dwCookie); }
        /// <summary>
        /// The explicit event forwards to add_OnInitialize and remove_OnInitialize, so += and -=
        /// through IMatBusinessEvents_Event get the lock and the lazy connect.
        /// </summary>
        event IMatBusinessEvents_OnInitializeEventHandler IMatBusinessEvents_Event.OnInitialize { add { add_OnInitialize(value); } remove { remove_OnInitialize(value); } }
    }

    internal sealed partial class IMatDatabaseEvents_EventProvider {
        ~IMatDatabaseEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IMatDatabaseEvents_SinkHelper)h).m_dwCookie); }
        /// <summary>
        /// All four events share one connection point and one helper list, so a handler on any of
        /// them keeps the connection open.
        /// </summary>
        event IMatDatabaseEvents_OnErrorEventHandler IMatDatabaseEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
        event IMatDatabaseEvents_OnCreateEventHandler IMatDatabaseEvents_Event.OnCreate { add { add_OnCreate(value); } remove { remove_OnCreate(value); } }
        event IMatDatabaseEvents_OnCloseEventHandler IMatDatabaseEvents_Event.OnClose { add { add_OnClose(value); } remove { remove_OnClose(value); } }
        event IMatDatabaseEvents_AfterOpenEventHandler IMatDatabaseEvents_Event.AfterOpen { add { add_AfterOpen(value); } remove { remove_AfterOpen(value); } }
    }

    internal sealed partial class IMatObjectEvents_EventProvider {
        ~IMatObjectEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IMatObjectEvents_SinkHelper)h).m_dwCookie); }
    }

    internal sealed partial class IMatCombinationEvents_EventProvider {
        ~IMatCombinationEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IMatCombinationEvents_SinkHelper)h).m_dwCookie); }
    }

    internal sealed partial class IMatClassTreeBranchEvents_EventProvider {
        ~IMatClassTreeBranchEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IMatClassTreeBranchEvents_SinkHelper)h).m_dwCookie); }
    }

    internal sealed partial class IMatObjectCollectionEvents_EventProvider {
        ~IMatObjectCollectionEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IMatObjectCollectionEvents_SinkHelper)h).m_dwCookie); }
        /// <summary>
        /// Forwards to add_OnComplete and remove_OnComplete, which hold the provider's lock.
        /// </summary>
        event IMatObjectCollectionEvents_OnCompleteEventHandler IMatObjectCollectionEvents_Event.OnComplete { add { add_OnComplete(value); } remove { remove_OnComplete(value); } }
    }

    internal sealed partial class IMatClassEvents_EventProvider {
        ~IMatClassEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IMatClassEvents_SinkHelper)h).m_dwCookie); }
    }
}
