namespace MatSelect
{
    using System.Runtime.InteropServices;

    // Source interfaces, event interfaces and delegates of the GUI control library, written from the sink
    // helpers and event providers of this part (the type library is not in the tree). The IIDs are the ones
    // the providers look up. The IGUIObjectEvents events have no sink in the tree that shows their
    // parameters; they are written as notifications without arguments, like the other void events here.

    [ComImport, Guid("b9ed3013-df28-4d9a-a35d-2a75a91f4b1c"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGUIDragDropEvents { }

    /// <summary>
    /// This is a dispatch-only source interface. The source calls these members through IDispatch,
    /// so their signatures have to keep matching the events the source fires.
    /// </summary>
    [ComImport, Guid("e5b0396a-65e5-4d3e-bbb4-4ec8cd209249"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGUIObjectCollectionEvents
    {
        void OnUpdate();
        void OnDelete();
        void OnCopy();
        void OnTransfer();
    }

    /// <summary>
    /// This interface declares no members. Its Guid still gives it a distinct interface identity
    /// for the ComEventInterface attribute that refers to it.
    /// </summary>
    [ComImport, Guid("0b6f67d5-cda9-4006-b0f9-7f80a2f57f54"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGUIClassEvents { }

    [ComImport, Guid("34bffa9e-284c-45ac-b6cb-2b5f427abb8f"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGUICombinationEvents { }

    [ComImport, Guid("e77cd2d0-d25b-424a-807e-1372a2f260a3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGUIDatabaseEvents
    {
        /// <summary>
        /// This is the only member here with a return value, and that value goes back to the source
        /// as the result of the call.
        /// </summary>
        int OnRequestObjectCount(string objectName, int objectKind);
    }

    [ComImport, Guid("d503d3d1-5362-4f27-85d4-62b403c9661b"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGUIFormEvents
    {
        void OnCustomMenuItemClick(int itemId, string itemText);
    }

    [ComImport, Guid("124bf057-8375-4d55-8742-48124e25af2b"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGUIAttributesEvents { }

    [ComImport, Guid("f9e41244-8366-4957-9967-f641373002b7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGUIPreviewEvents
    {
        void OnRequestPreviewObject(string objectName, int objectIndex, string objectKey);
    }

    [ComImport, Guid("6b896463-4da6-4d30-b6ad-24973e606999"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGUIObjectEvents
    {
        void AfterDelete();
        void AfterUpdate();
        void AfterOverwrite();
        void AfterInsert();
        void OnRequestDelete();
        void OnRequestUpdate();
        void OnRequestOverwrite();
        void OnRequestInsert();
    }

    /// <summary>
    /// ComEventInterface names the source interface and the provider class that implements this
    /// interface's events. The runtime creates that provider when a handler is added to an event of
    /// the COM object.
    /// </summary>
    [ComEventInterface(typeof(IGUIDragDropEvents), typeof(IGUIDragDropEvents_EventProvider)), ComVisible(false)]
    public interface IGUIDragDropEvents_Event { }

    /// <summary>
    /// Each event here maps to the add_ and remove_ pair of the same name in the provider.
    /// </summary>
    [ComEventInterface(typeof(IGUIObjectCollectionEvents), typeof(IGUIObjectCollectionEvents_EventProvider)), ComVisible(false)]
    public interface IGUIObjectCollectionEvents_Event
    {
        event IGUIObjectCollectionEvents_OnUpdateEventHandler OnUpdate;
        event IGUIObjectCollectionEvents_OnDeleteEventHandler OnDelete;
        event IGUIObjectCollectionEvents_OnCopyEventHandler OnCopy;
        event IGUIObjectCollectionEvents_OnTransferEventHandler OnTransfer;
    }

    [ComEventInterface(typeof(IGUIClassEvents), typeof(IGUIClassEvents_EventProvider)), ComVisible(false)]
    public interface IGUIClassEvents_Event { }

    [ComEventInterface(typeof(IGUICombinationEvents), typeof(IGUICombinationEvents_EventProvider)), ComVisible(false)]
    public interface IGUICombinationEvents_Event { }

    [ComEventInterface(typeof(IGUIDatabaseEvents), typeof(IGUIDatabaseEvents_EventProvider)), ComVisible(false)]
    public interface IGUIDatabaseEvents_Event
    {
        event IGUIDatabaseEvents_OnRequestObjectCountEventHandler OnRequestObjectCount;
    }

    [ComEventInterface(typeof(IGUIFormEvents), typeof(IGUIFormEvents_EventProvider)), ComVisible(false)]
    public interface IGUIFormEvents_Event
    {
        event IGUIFormEvents_OnCustomMenuItemClickEventHandler OnCustomMenuItemClick;
    }

    [ComEventInterface(typeof(IGUIAttributesEvents), typeof(IGUIAttributesEvents_EventProvider)), ComVisible(false)]
    public interface IGUIAttributesEvents_Event { }

    [ComEventInterface(typeof(IGUIPreviewEvents), typeof(IGUIPreviewEvents_EventProvider)), ComVisible(false)]
    public interface IGUIPreviewEvents_Event
    {
        event IGUIPreviewEvents_OnRequestPreviewObjectEventHandler OnRequestPreviewObject;
    }

    [ComEventInterface(typeof(IGUIObjectEvents), typeof(IGUIObjectEvents_EventProvider)), ComVisible(false)]
    public interface IGUIObjectEvents_Event
    {
        event IGUIObjectEvents_AfterDeleteEventHandler AfterDelete;
        event IGUIObjectEvents_AfterUpdateEventHandler AfterUpdate;
        event IGUIObjectEvents_AfterOverwriteEventHandler AfterOverwrite;
        event IGUIObjectEvents_AfterInsertEventHandler AfterInsert;
        event IGUIObjectEvents_OnRequestDeleteEventHandler OnRequestDelete;
        event IGUIObjectEvents_OnRequestUpdateEventHandler OnRequestUpdate;
        event IGUIObjectEvents_OnRequestOverwriteEventHandler OnRequestOverwrite;
        event IGUIObjectEvents_OnRequestInsertEventHandler OnRequestInsert;
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of what is exported to COM, since only the .NET
    /// side uses them.
    /// </summary>
    [ComVisible(false)] public delegate void IGUIObjectCollectionEvents_OnUpdateEventHandler();
    [ComVisible(false)] public delegate void IGUIObjectCollectionEvents_OnDeleteEventHandler();
    [ComVisible(false)] public delegate void IGUIObjectCollectionEvents_OnCopyEventHandler();
    [ComVisible(false)] public delegate void IGUIObjectCollectionEvents_OnTransferEventHandler();
    /// <summary>
    /// This must keep the same parameter list and return type as OnRequestObjectCount in
    /// IGUIDatabaseEvents, because a handler answers that call.
    /// </summary>
    [ComVisible(false)] public delegate int IGUIDatabaseEvents_OnRequestObjectCountEventHandler(string objectName, int objectKind);
    [ComVisible(false)] public delegate void IGUIFormEvents_OnCustomMenuItemClickEventHandler(int itemId, string itemText);
    [ComVisible(false)] public delegate void IGUIPreviewEvents_OnRequestPreviewObjectEventHandler(string objectName, int objectIndex, string objectKey);
    [ComVisible(false)] public delegate void IGUIObjectEvents_AfterDeleteEventHandler();
    [ComVisible(false)] public delegate void IGUIObjectEvents_AfterUpdateEventHandler();
    [ComVisible(false)] public delegate void IGUIObjectEvents_AfterOverwriteEventHandler();
    [ComVisible(false)] public delegate void IGUIObjectEvents_AfterInsertEventHandler();
    [ComVisible(false)] public delegate void IGUIObjectEvents_OnRequestDeleteEventHandler();
    [ComVisible(false)] public delegate void IGUIObjectEvents_OnRequestUpdateEventHandler();
    [ComVisible(false)] public delegate void IGUIObjectEvents_OnRequestOverwriteEventHandler();
    [ComVisible(false)] public delegate void IGUIObjectEvents_OnRequestInsertEventHandler();
}
