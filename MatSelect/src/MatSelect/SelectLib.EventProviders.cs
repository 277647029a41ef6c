namespace MatSelect
{
    using System.Runtime.InteropServices;

    // The other halves of the event providers: the finalizer that Dispose runs early (unadvise every sink and
    // release the connection point) and the events of the *_Event interfaces, whose accessors are the add_X and
    // remove_X methods of the first half.

    internal static class EventProviderCleanup
    {
        /// <summary>
        /// Shared by every provider's Cleanup. The fields come in by ref so that the provider's own
        /// fields are cleared, and cookie reads m_dwCookie from that provider's own sink helper
        /// type.
        /// </summary>
        internal static void Release(object provider, ref UCOMIConnectionPoint connectionPoint, ref System.Collections.ArrayList sinkHelpers, System.Func<object, int> cookie)
        {
            // provider is the same instance that the add_ and remove_ methods pass to
            // Monitor.Enter, so this cannot run in the middle of a subscribe or unsubscribe.
            lock (provider)
            {
                // This is null before any subscription, after the last remove and after an earlier
                // Release. A repeated call, or one with nothing advised, therefore does nothing.
                // Whenever it is set, Init has also set sinkHelpers.
                if (connectionPoint == null)
                {
                    return;
                }
                foreach (object helper in sinkHelpers)
                {
                    // If Unadvise throws, both fields keep their values and a later call starts
                    // again from the first helper.
                    connectionPoint.Unadvise(cookie(helper));
                }
                UCOMIConnectionPoint released = connectionPoint;
                // Both fields are cleared before the release, so the next add_ call after this
                // runs Init again.
                connectionPoint = null;
                sinkHelpers = null;
                Marshal.ReleaseComObject(released);
            }
        }
    }

    internal sealed partial class IGUIDragDropEvents_EventProvider
    {
        /// <summary>
        /// An exception that leaves a finalizer ends the process, so any failure while unadvising
        /// is dropped here.
        /// </summary>
        ~IGUIDragDropEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IGUIDragDropEvents_SinkHelper)h).m_dwCookie); }
    }

    internal sealed partial class IGUIObjectCollectionEvents_EventProvider
    {
        ~IGUIObjectCollectionEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IGUIObjectCollectionEvents_SinkHelper)h).m_dwCookie); }
        /// <summary>
        /// These are explicit implementations. Adding a handler to the event calls add_OnUpdate,
        /// which advises a new sink for that one handler.
        /// </summary>
        event IGUIObjectCollectionEvents_OnUpdateEventHandler IGUIObjectCollectionEvents_Event.OnUpdate { add { add_OnUpdate(value); } remove { remove_OnUpdate(value); } }
        event IGUIObjectCollectionEvents_OnDeleteEventHandler IGUIObjectCollectionEvents_Event.OnDelete { add { add_OnDelete(value); } remove { remove_OnDelete(value); } }
        event IGUIObjectCollectionEvents_OnCopyEventHandler IGUIObjectCollectionEvents_Event.OnCopy { add { add_OnCopy(value); } remove { remove_OnCopy(value); } }
        event IGUIObjectCollectionEvents_OnTransferEventHandler IGUIObjectCollectionEvents_Event.OnTransfer { add { add_OnTransfer(value); } remove { remove_OnTransfer(value); } }
    }

    internal sealed partial class IGUIClassEvents_EventProvider
    {
        ~IGUIClassEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IGUIClassEvents_SinkHelper)h).m_dwCookie); }
    }

    internal sealed partial class IGUICombinationEvents_EventProvider
    {
        ~IGUICombinationEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IGUICombinationEvents_SinkHelper)h).m_dwCookie); }
    }

    internal sealed partial class IGUIDatabaseEvents_EventProvider
    {
        ~IGUIDatabaseEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IGUIDatabaseEvents_SinkHelper)h).m_dwCookie); }
        /// <summary>
        /// This handler returns a value. Each add advises its own sink, so handlers are not
        /// combined into one multicast delegate.
        /// </summary>
        event IGUIDatabaseEvents_OnRequestObjectCountEventHandler IGUIDatabaseEvents_Event.OnRequestObjectCount { add { add_OnRequestObjectCount(value); } remove { remove_OnRequestObjectCount(value); } }
    }

    internal sealed partial class IGUIFormEvents_EventProvider
    {
        ~IGUIFormEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IGUIFormEvents_SinkHelper)h).m_dwCookie); }
        event IGUIFormEvents_OnCustomMenuItemClickEventHandler IGUIFormEvents_Event.OnCustomMenuItemClick { add { add_OnCustomMenuItemClick(value); } remove { remove_OnCustomMenuItemClick(value); } }
    }

    internal sealed partial class IGUIAttributesEvents_EventProvider
    {
        ~IGUIAttributesEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IGUIAttributesEvents_SinkHelper)h).m_dwCookie); }
    }

    internal sealed partial class IGUIPreviewEvents_EventProvider
    {
        ~IGUIPreviewEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IGUIPreviewEvents_SinkHelper)h).m_dwCookie); }
        event IGUIPreviewEvents_OnRequestPreviewObjectEventHandler IGUIPreviewEvents_Event.OnRequestPreviewObject { add { add_OnRequestPreviewObject(value); } remove { remove_OnRequestPreviewObject(value); } }
    }

    internal sealed partial class IGUIObjectEvents_EventProvider
    {
        ~IGUIObjectEvents_EventProvider() { try { Cleanup(); } catch (System.Exception) { } }
        private void Cleanup() { EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IGUIObjectEvents_SinkHelper)h).m_dwCookie); }
        event IGUIObjectEvents_AfterDeleteEventHandler IGUIObjectEvents_Event.AfterDelete { add { add_AfterDelete(value); } remove { remove_AfterDelete(value); } }
        event IGUIObjectEvents_AfterUpdateEventHandler IGUIObjectEvents_Event.AfterUpdate { add { add_AfterUpdate(value); } remove { remove_AfterUpdate(value); } }
        event IGUIObjectEvents_AfterOverwriteEventHandler IGUIObjectEvents_Event.AfterOverwrite { add { add_AfterOverwrite(value); } remove { remove_AfterOverwrite(value); } }
        event IGUIObjectEvents_AfterInsertEventHandler IGUIObjectEvents_Event.AfterInsert { add { add_AfterInsert(value); } remove { remove_AfterInsert(value); } }
        event IGUIObjectEvents_OnRequestDeleteEventHandler IGUIObjectEvents_Event.OnRequestDelete { add { add_OnRequestDelete(value); } remove { remove_OnRequestDelete(value); } }
        event IGUIObjectEvents_OnRequestUpdateEventHandler IGUIObjectEvents_Event.OnRequestUpdate { add { add_OnRequestUpdate(value); } remove { remove_OnRequestUpdate(value); } }
        event IGUIObjectEvents_OnRequestOverwriteEventHandler IGUIObjectEvents_Event.OnRequestOverwrite { add { add_OnRequestOverwrite(value); } remove { remove_OnRequestOverwrite(value); } }
        event IGUIObjectEvents_OnRequestInsertEventHandler IGUIObjectEvents_Event.OnRequestInsert { add { add_OnRequestInsert(value); } remove { remove_OnRequestInsert(value); } }
    }

}
