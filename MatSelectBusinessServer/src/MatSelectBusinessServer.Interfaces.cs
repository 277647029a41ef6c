namespace MatSelectBusinessServer
{
    using System.Runtime.InteropServices;

    // Interfaces and event delegates of the server's type library, written from the coclasses, sink helpers and
    // event providers of this part (the type library itself is not in the tree). The main interfaces carry the
    // methods their coclass declares; their IIDs are not known, so they are plain interfaces. The source
    // interfaces carry the IIDs the event providers look up; their _Event interfaces name the provider that
    // the runtime attaches to a coclass instance when a handler is added.

    public interface IMatAttribute
    {
        /// <summary>
        /// Each DispId is the dispatch number of its member. The numbers are neither ordered nor
        /// contiguous, so a member that is added or moved keeps its own value rather than the next
        /// free one.
        /// </summary>
        [DispId(1)] bool FindByName(string Value);
        [DispId(4)] void ValueFirst();
        [DispId(5)] void ValueNext();
        [DispId(6)] void ValuePrior();
        [DispId(7)] void ValueLast();
        [DispId(8)] void ValueAddAsString(string Value, int Position);
        /// <summary>
        /// Returns the error state through four out parameters. IMatClass, IMatDatabase and
        /// IMatObject use the same DispId 0x17 for it, while IMatObjectCollection uses 4.
        /// </summary>
        [DispId(0x17)] void GetErrorInformation(out TProcessType ProcessType, out TErrorClass ErrorClass, out TErrorCode ErrorCode, out string ErrorString);
        [DispId(0x20)] bool FindByOID(int Value);
        [DispId(0x21)] void First();
        [DispId(0x22)] void Next();
        [DispId(0x23)] void Prior();
        [DispId(0x24)] void Last();
        [DispId(0x2a)] void ValuesClear();
    }

    /// <summary>
    /// Its events reach .NET through IMatBusinessEvents_Event, which the MatBusiness coclass
    /// interface joins to this one.
    /// </summary>
    public interface IMatBusiness
    {
        [DispId(2)] void Initialize();
    }

    public interface IMatClass
    {
        [DispId(2)] void First();
        [DispId(3)] void Next();
        [DispId(4)] void Prior();
        [DispId(5)] void Last();
        [DispId(8)] bool FindByName(string Value);
        [DispId(9)] void RootClass();
        [DispId(10)] bool FindTerminal();
        [DispId(11)] bool FindCable();
        [DispId(0x17)] void GetErrorInformation(out TProcessType ProcessType, out TErrorClass ErrorClass, out TErrorCode ErrorCode, out string ErrorString);
        /// <summary>
        /// FindByOID is 15 here, 0x20 in IMatAttribute and 9 in IMatDatabase. Ids only need to be
        /// unique within one interface.
        /// </summary>
        [DispId(15)] bool FindByOID(int Value);
        [DispId(0x11)] void ChildsFirst();
        [DispId(0x12)] void ChildsNext();
        [DispId(0x13)] void ChildsPrior();
        [DispId(20)] void ChildsLast();
        [DispId(0x24)] bool IsMatObjectAssigned(int OID);
        [DispId(0x25)] bool AssignMatObject(int OID);
        [DispId(0x1c)] string GetAttributeNames(string Value);
    }

    public interface IMatClassTreeBranch
    {
        [DispId(1)] void First();
        [DispId(2)] void Next();
        [DispId(3)] void Prior();
        [DispId(4)] void Last();
    }

    public interface IMatCombination
    {
        [DispId(1)] bool IsCombination(int OID);
        [DispId(2)] string GetCombinationDataAsXML(int OID);
        [DispId(3)] bool SetCombinationDataAsXML(int OID, string CombinationData);
    }

    public interface IMatDatabase
    {
        [DispId(2)] void Insert();
        [DispId(3)] void First();
        [DispId(4)] void Next();
        [DispId(9)] bool FindByOID(int Value);
        [DispId(15)] bool Open();
        [DispId(0x10)] void Close();
        [DispId(0x11)] void Create();
        [DispId(0x12)] void Delete();
        [DispId(0x13)] void Drop();
        [DispId(5)] void Clear();
        [DispId(0x17)] void GetErrorInformation(out TProcessType ProcessType, out TErrorClass ErrorClass, out TErrorCode ErrorCode, out string ErrorString);
        [DispId(6)] void CreateMAT33();
        [DispId(0x18)] void Compact();
        [DispId(0x25)] void FilterAttributesFirst();
        [DispId(0x26)] void FilterAttributesNext();
        [DispId(0x27)] void FilterAttributesPrior();
        [DispId(40)] void FilterAttributesLast();
        /// <summary>
        /// Shares DispId 0x1a with AssignedClassNameByBranchName in IMatObject, which is allowed
        /// because the two are in different interfaces.
        /// </summary>
        [DispId(0x1a)] string GetProductImageFilename(int OID);
    }

    public interface IMatObject
    {
        [DispId(2)] void First();
        [DispId(3)] void Next();
        [DispId(4)] void Prior();
        [DispId(5)] void Last();
        [DispId(8)] bool FindByOID(int Value);
        [DispId(9)] bool FindByAttributeName(string AttributeName, string Value);
        [DispId(10)] bool CopyToMatDatabase(int MatDatabaseOID);
        [DispId(12)] void Insert();
        [DispId(13)] bool Save();
        [DispId(14)] void Drop();
        [DispId(0x17)] void GetErrorInformation(out TProcessType ProcessType, out TErrorClass ErrorClass, out TErrorCode ErrorCode, out string ErrorString);
        [DispId(0x12)] void OrderByAttributeName(string Value);
        [DispId(0x13)] void MoveBy(int Value);
        [DispId(20)] void FindNearestByAttributeName(string AttributeName, string Value);
        [DispId(0x1f)] void SelectAll();
        [DispId(0x15)] void InsertTerminal();
        [DispId(0x16)] void InsertCable();
        [DispId(0x18)] void MakeTerminal();
        [DispId(0x19)] void MakeCable();
        [DispId(0x1a)] string AssignedClassNameByBranchName(string BranchName);
        [DispId(0x1b)] bool AssignToClass(string ClassName);
    }

    public interface IMatObjectCollection
    {
        [DispId(2)] void First();
        [DispId(3)] void Next();
        [DispId(8)] void AddByOID(int Value);
        [DispId(9)] void AddByMatAttributeName(string AttributeName, string Value);
        [DispId(13)] void Copy();
        [DispId(14)] void Move();
        [DispId(15)] void Drop();
        [DispId(16)] void Clear();
        [DispId(4)] void GetErrorInformation(out TProcessType ProcessType, out TErrorClass ErrorClass, out TErrorCode ErrorCode, out string ErrorString);
    }

    // Coclass interfaces: the main interface together with its events.
    public interface MatAttribute : IMatAttribute, IMatAttributeEvents_Event { }
    /// <summary>
    /// Each coclass interface joins the main interface to its _Event interface, so one reference
    /// exposes both the methods and the events.
    /// </summary>
    public interface MatBusiness : IMatBusiness, IMatBusinessEvents_Event { }
    public interface MatClass : IMatClass, IMatClassEvents_Event { }
    public interface MatClassTreeBranch : IMatClassTreeBranch, IMatClassTreeBranchEvents_Event { }
    public interface MatCombination : IMatCombination, IMatCombinationEvents_Event { }
    public interface MatDatabase : IMatDatabase, IMatDatabaseEvents_Event { }
    public interface MatObject : IMatObject, IMatObjectEvents_Event { }
    public interface MatObjectCollection : IMatObjectCollection, IMatObjectCollectionEvents_Event { }
    public interface SelectionCollection : ISelectionCollection, ISelectionCollectionEvents_Event { }

    // Source interfaces, implemented by the sink helpers.
    [ComImport, Guid("8212FBED-4669-47B6-AD0A-BC45ED70E74F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMatAttributeEvents { }

    /// <summary>
    /// This Guid must be the id that the matching provider's Init passes to FindConnectionPoint. If
    /// one changes without the other, the lookup fails on the first add.
    /// </summary>
    [ComImport, Guid("18F6AEEB-8781-465F-8D75-E1EE687E244F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMatBusinessEvents
    {
        void OnInitialize();
    }

    /// <summary>
    /// The matching _Event interface declares no events, so no handler can be added through it.
    /// </summary>
    [ComImport, Guid("740F626D-70A8-48E5-8320-CD9E1D665626"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMatClassEvents { }

    [ComImport, Guid("95A09A1A-CC5B-4530-B1D2-9C3CCF2F5B80"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMatClassTreeBranchEvents { }

    [ComImport, Guid("944AD084-35DE-48F1-9ED0-08634E926AE4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMatCombinationEvents { }

    [ComImport, Guid("F7A1DE31-4577-4FBF-971F-76E9419BC1F9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMatDatabaseEvents
    {
        void OnError();
        void OnCreate();
        void OnClose();
        void AfterOpen();
    }

    [ComImport, Guid("422FDBDB-4EF3-42FB-A91F-408E71BBFF43"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMatObjectEvents { }

    [ComImport, Guid("029868BF-6D4E-42ED-A46B-2F1AACA1CDD0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMatObjectCollectionEvents
    {
        void OnComplete();
    }

    [ComImport, Guid("7B315739-2B21-4BC8-8540-FAE2D8F6A927"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISelectionCollectionEvents { }

    // Event interfaces, implemented by the event providers named in ComEventInterface.
    [ComEventInterface(typeof(IMatAttributeEvents), typeof(IMatAttributeEvents_EventProvider)), ComVisible(false)]
    public interface IMatAttributeEvents_Event { }

    /// <summary>
    /// ComEventInterface names the source interface and the provider class. When a handler is first
    /// added through this interface, the runtime creates the provider and passes the COM object to
    /// its object constructor.
    /// </summary>
    [ComEventInterface(typeof(IMatBusinessEvents), typeof(IMatBusinessEvents_EventProvider)), ComVisible(false)]
    public interface IMatBusinessEvents_Event
    {
        /// <summary>
        /// The handler takes no arguments, matching the parameterless OnInitialize of
        /// IMatBusinessEvents.
        /// </summary>
        event IMatBusinessEvents_OnInitializeEventHandler OnInitialize;
    }

    [ComEventInterface(typeof(IMatClassEvents), typeof(IMatClassEvents_EventProvider)), ComVisible(false)]
    public interface IMatClassEvents_Event { }

    [ComEventInterface(typeof(IMatClassTreeBranchEvents), typeof(IMatClassTreeBranchEvents_EventProvider)), ComVisible(false)]
    public interface IMatClassTreeBranchEvents_Event { }

    [ComEventInterface(typeof(IMatCombinationEvents), typeof(IMatCombinationEvents_EventProvider)), ComVisible(false)]
    public interface IMatCombinationEvents_Event { }

    [ComEventInterface(typeof(IMatDatabaseEvents), typeof(IMatDatabaseEvents_EventProvider)), ComVisible(false)]
    public interface IMatDatabaseEvents_Event
    {
        /// <summary>
        /// Each event here pairs by name with a member of IMatDatabaseEvents and with an add_ and
        /// remove_ method on the provider.
        /// </summary>
        event IMatDatabaseEvents_OnErrorEventHandler OnError;
        event IMatDatabaseEvents_OnCreateEventHandler OnCreate;
        event IMatDatabaseEvents_OnCloseEventHandler OnClose;
        event IMatDatabaseEvents_AfterOpenEventHandler AfterOpen;
    }

    [ComEventInterface(typeof(IMatObjectEvents), typeof(IMatObjectEvents_EventProvider)), ComVisible(false)]
    public interface IMatObjectEvents_Event { }

    [ComEventInterface(typeof(IMatObjectCollectionEvents), typeof(IMatObjectCollectionEvents_EventProvider)), ComVisible(false)]
    public interface IMatObjectCollectionEvents_Event
    {
        event IMatObjectCollectionEvents_OnCompleteEventHandler OnComplete;
    }

    [ComEventInterface(typeof(ISelectionCollectionEvents), typeof(ISelectionCollectionEvents_EventProvider)), ComVisible(false)]
    public interface ISelectionCollectionEvents_Event { }

    /// <summary>
    /// ComVisible(false) keeps these delegates, like the _Event interfaces, out of what COM sees.
    /// They exist only for .NET handlers.
    /// </summary>
    [ComVisible(false)] public delegate void IMatBusinessEvents_OnInitializeEventHandler();
    [ComVisible(false)] public delegate void IMatDatabaseEvents_OnErrorEventHandler();
    [ComVisible(false)] public delegate void IMatDatabaseEvents_OnCreateEventHandler();
    [ComVisible(false)] public delegate void IMatDatabaseEvents_OnCloseEventHandler();
    [ComVisible(false)] public delegate void IMatDatabaseEvents_AfterOpenEventHandler();
    [ComVisible(false)] public delegate void IMatObjectCollectionEvents_OnCompleteEventHandler();
}
