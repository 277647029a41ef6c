/*
 * Defines one sealed sink class per GUI event interface; each sink turns calls made through that
 * interface into calls on public delegate fields that other code assigns. The sinks for
 * collection, database, form and preview events have one delegate per method. Each method calls
 * its delegate only when one is assigned, so an event with no subscriber is ignored. The
 * drag-drop, class, combination and attributes sinks declare no methods of their own. Every sink
 * keeps an int cookie field that its constructor sets to 0.
 */
namespace MatSelect
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is exposed to COM, so COM callers reach the
    /// object only through the interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGUIDragDropEvents_SinkHelper : IGUIDragDropEvents
    {
        public int m_dwCookie;
        /// <summary>
        /// The internal constructor means only code in this assembly can create a sink.
        /// </summary>
        internal IGUIDragDropEvents_SinkHelper()
        {
            // The cookie starts at 0; no method in these classes changes or reads it.
            this.m_dwCookie = 0;
        }
    }
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGUIObjectCollectionEvents_SinkHelper : MatSelect.IGUIObjectCollectionEvents
    {
        /// <summary>
        /// These public fields are null until another class assigns them, and each may be replaced
        /// or cleared at any time.
        /// </summary>
        public MatSelect.IGUIObjectCollectionEvents_OnUpdateEventHandler m_OnUpdateDelegate;
        public MatSelect.IGUIObjectCollectionEvents_OnDeleteEventHandler m_OnDeleteDelegate;
        public MatSelect.IGUIObjectCollectionEvents_OnCopyEventHandler m_OnCopyDelegate;
        public MatSelect.IGUIObjectCollectionEvents_OnTransferEventHandler m_OnTransferDelegate;
        public int m_dwCookie;
        public void OnUpdate()
        {
            // Checking for null first means an event raised before a handler is attached does
            // nothing instead of throwing NullReferenceException.
            if ((this.m_OnUpdateDelegate != null))
            {
                this.m_OnUpdateDelegate();
            }
        }
        public void OnDelete()
        {
            if ((this.m_OnDeleteDelegate != null))
            {
                this.m_OnDeleteDelegate();
            }
        }
        public void OnCopy()
        {
            if ((this.m_OnCopyDelegate != null))
            {
                this.m_OnCopyDelegate();
            }
        }
        public void OnTransfer()
        {
            if ((this.m_OnTransferDelegate != null))
            {
                this.m_OnTransferDelegate();
            }
        }
        internal IGUIObjectCollectionEvents_SinkHelper()
        {
            // All four delegates start as null, so each event is ignored until a handler is
            // assigned.
            this.m_dwCookie = 0;
            this.m_OnUpdateDelegate = null;
            this.m_OnDeleteDelegate = null;
            this.m_OnCopyDelegate = null;
            this.m_OnTransferDelegate = null;
        }
    }
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGUIClassEvents_SinkHelper : IGUIClassEvents
    {
        public int m_dwCookie;
        internal IGUIClassEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGUICombinationEvents_SinkHelper : IGUICombinationEvents
    {
        public int m_dwCookie;
        internal IGUICombinationEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGUIDatabaseEvents_SinkHelper : IGUIDatabaseEvents
    {
        public MatSelect.IGUIDatabaseEvents_OnRequestObjectCountEventHandler m_OnRequestObjectCountDelegate;
        public int m_dwCookie;
        /// <summary>
        /// Returns a count to the caller, so the result depends on whether a handler is attached.
        /// </summary>
        public int OnRequestObjectCount(string objectName, int objectKind)
        {
            if ((this.m_OnRequestObjectCountDelegate != null))
            {
                // The handler's result goes straight back to the caller. For example, a handler
                // that returns 5 makes the caller receive 5.
                return this.m_OnRequestObjectCountDelegate(objectName, objectKind);
            }
            else
            {
                // With no handler the caller gets 0, the same result as a handler that returns 0,
                // so the caller cannot tell the two cases apart.
                return 0;
            }
        }
        internal IGUIDatabaseEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnRequestObjectCountDelegate = null;
        }
    }
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGUIFormEvents_SinkHelper : IGUIFormEvents
    {
        public MatSelect.IGUIFormEvents_OnCustomMenuItemClickEventHandler m_OnCustomMenuItemClickDelegate;
        public int m_dwCookie;
        public void OnCustomMenuItemClick(int itemId, string itemText)
        {
            if ((this.m_OnCustomMenuItemClickDelegate != null))
            {
                // The item id and text are passed on unchanged and in the same order.
                this.m_OnCustomMenuItemClickDelegate(itemId, itemText);
            }
        }
        internal IGUIFormEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnCustomMenuItemClickDelegate = null;
        }
    }
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGUIAttributesEvents_SinkHelper : IGUIAttributesEvents
    {
        public int m_dwCookie;
        internal IGUIAttributesEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGUIPreviewEvents_SinkHelper : IGUIPreviewEvents
    {
        public MatSelect.IGUIPreviewEvents_OnRequestPreviewObjectEventHandler m_OnRequestPreviewObjectDelegate;
        public int m_dwCookie;
        public void OnRequestPreviewObject(string objectName, int objectIndex, string objectKey)
        {
            if ((this.m_OnRequestPreviewObjectDelegate != null))
            {
                // The name, index and key are passed to the handler unchanged and in the same
                // order; nothing is returned.
                this.m_OnRequestPreviewObjectDelegate(objectName, objectIndex, objectKey);
            }
        }
        internal IGUIPreviewEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnRequestPreviewObjectDelegate = null;
        }
    }
}
