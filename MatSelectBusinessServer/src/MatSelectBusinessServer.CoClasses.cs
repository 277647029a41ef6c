/*
 * Declares managed bindings for a COM automation server: one imported interface and seven coclass
 * wrappers. The extern methods have no managed body, so the runtime forwards every call to the
 * underlying COM object. Each member carries a DispId that must match the server's type library,
 * because late-bound IDispatch callers find members by that number rather than by name or
 * position. Strings cross as BSTRs and integers are passed in by value. Each coclass also
 * implements an interface ending in _Event and names a source interface, so managed code can
 * subscribe to server events through COM connection points.
 */
namespace MatSelectBusinessServer
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport makes this interface only a view onto an existing COM object. Early-bound calls
    /// use vtable slots in the declaration order below, so reordering or inserting members shifts
    /// every later slot and misroutes calls, while the DispIds serve IDispatch callers.
    /// </summary>
    [ComImport, Guid("C60252AF-5094-438F-8E59-48B5C7275ED2"), TypeLibType(0x1040)]
    public interface ISelectionCollection
    {
        /// <summary>
        /// DispIds here are not contiguous (1–4, 9–13, 15–0x12, 0x18–0x1a). Each value is fixed by
        /// the server, so renumbering to close the gaps would send late-bound calls to different
        /// members.
        /// </summary>
        [DispId(1)]
        void ItemsFirst();
        [DispId(2)]
        void ItemsNext();
        [DispId(3)]
        void ItemsPrior();
        [DispId(4)]
        void ItemsLast();
        [DispId(9)]
        void Save();
        [DispId(10)]
        bool Open();
        /// <summary>
        /// The bool result comes back from the server. Because PreserveSig is not set, a failing
        /// HRESULT surfaces as an exception rather than as a false return.
        /// </summary>
        [DispId(11)]
        bool ItemsFind([In] int Value);
        [DispId(12)]
        void ItemsAdd([In] int Value);
        [DispId(13)]
        void ItemsRemove([In] int Value);
        [DispId(15)]
        void First();
        [DispId(0x10)]
        void Next();
        [DispId(0x11)]
        void Prior();
        [DispId(0x12)]
        void Last();
        /// <summary>
        /// The managed string is marshaled to a BSTR allocated for the call, and a null string goes
        /// across as a null BSTR.
        /// </summary>
        [DispId(0x18)]
        bool RemoveByName([MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(0x19)]
        void ItemsClear();
        [DispId(0x1a)]
        bool FindByName([MarshalAs(UnmanagedType.BStr), In] string Value);
    }

    /// <summary>
    /// ClassInterface 0 is ClassInterfaceType.None, so no extra class interface is exposed and
    /// calls go through the implemented interfaces. The ComSourceInterfaces string is a
    /// null-separated list ending in a double null; it names the outgoing interface the runtime
    /// hooks up when handlers are added.
    /// </summary>
    [ComImport, ClassInterface((short) 0), TypeLibType(2), Guid("381706D2-15FA-43D5-9324-7E544C54F713"), ComSourceInterfaces("MatSelectBusinessServer.IMatAttributeEvents\0\0")]
    public class MatAttributeClass : IMatAttribute, MatAttribute, IMatAttributeEvents_Event
    {
        /// <summary>
        /// Declaration order in this class does not set the DispIds: FindByName is 1 while the
        /// Value* members follow at 4–8. Each attribute must stay attached to its own method when
        /// members are moved.
        /// </summary>
        [DispId(1)]
        public virtual extern bool FindByName([MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(4)]
        public virtual extern void ValueFirst();
        [DispId(5)]
        public virtual extern void ValueNext();
        [DispId(6)]
        public virtual extern void ValuePrior();
        [DispId(7)]
        public virtual extern void ValueLast();
        /// <summary>
        /// Position is a plain int whose allowed range is decided by the server; nothing on the
        /// managed side checks it.
        /// </summary>
        [DispId(8)]
        public virtual extern void ValueAddAsString([MarshalAs(UnmanagedType.BStr), In] string Value, [In] int Position);
        /// <summary>
        /// All four results come back only through out parameters: three typed by TProcessType,
        /// TErrorClass and TErrorCode, plus a BSTR the marshaler converts to a managed string.
        /// </summary>
        [DispId(0x17)]
        public virtual extern void GetErrorInformation(out TProcessType ProcessType, out TErrorClass ErrorClass, out TErrorCode ErrorCode, [MarshalAs(UnmanagedType.BStr)] out string ErrorString);
        [DispId(0x20)]
        public virtual extern bool FindByOID([In] int Value);
        [DispId(0x21)]
        public virtual extern void First();
        [DispId(0x22)]
        public virtual extern void Next();
        [DispId(0x23)]
        public virtual extern void Prior();
        [DispId(0x24)]
        public virtual extern void Last();
        [DispId(0x2a)]
        public virtual extern void ValuesClear();
    }

    /// <summary>
    /// Only this class and MatDatabaseClass declare event members directly. Adding a handler with
    /// += registers a sink with the connection point of the named source interface.
    /// </summary>
    [ComImport, ClassInterface((short) 0), Guid("A627B891-4681-49B1-970B-28042E861D3B"), ComSourceInterfaces("MatSelectBusinessServer.IMatBusinessEvents\0\0"), TypeLibType(2)]
    public class MatBusinessClass : IMatBusiness, MatBusiness, IMatBusinessEvents_Event
    {
        [DispId(2)]
        public virtual extern void Initialize();
        /// <summary>
        /// Adding or removing a handler on this extern event is handled by the runtime, which
        /// advises or unadvises the server's connection point.
        /// </summary>
        public virtual extern event IMatBusinessEvents_OnInitializeEventHandler OnInitialize;
    }

    [ComImport, TypeLibType(2), Guid("4FC159CF-F117-40C4-9551-781915876502"), ClassInterface((short) 0), ComSourceInterfaces("MatSelectBusinessServer.IMatClassEvents\0\0")]
    public class MatClassClass : IMatClass, MatClass, IMatClassEvents_Event
    {
        [DispId(2)]
        public virtual extern void First();
        [DispId(3)]
        public virtual extern void Next();
        [DispId(4)]
        public virtual extern void Prior();
        [DispId(5)]
        public virtual extern void Last();
        [DispId(8)]
        public virtual extern bool FindByName([MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(9)]
        public virtual extern void RootClass();
        [DispId(10)]
        public virtual extern bool FindTerminal();
        [DispId(11)]
        public virtual extern bool FindCable();
        [DispId(0x17)]
        public virtual extern void GetErrorInformation(out TProcessType ProcessType, out TErrorClass ErrorClass, out TErrorCode ErrorCode, [MarshalAs(UnmanagedType.BStr)] out string ErrorString);
        /// <summary>
        /// FindByOID sits after GetErrorInformation but has DispId 15, lower than its neighbours.
        /// Dispatch uses the number, so the listing order carries no meaning.
        /// </summary>
        [DispId(15)]
        public virtual extern bool FindByOID([In] int Value);
        [DispId(0x11)]
        public virtual extern void ChildsFirst();
        [DispId(0x12)]
        public virtual extern void ChildsNext();
        [DispId(0x13)]
        public virtual extern void ChildsPrior();
        [DispId(20)]
        public virtual extern void ChildsLast();
        [DispId(0x24)]
        public virtual extern bool IsMatObjectAssigned([In] int OID);
        [DispId(0x25)]
        public virtual extern bool AssignMatObject([In] int OID);
        /// <summary>
        /// The return MarshalAs makes the server's BSTR result arrive as a managed string, and
        /// Value is also sent as a BSTR.
        /// </summary>
        [DispId(0x1c)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAttributeNames([MarshalAs(UnmanagedType.BStr), In] string Value);
    }

    [ComImport, ClassInterface((short) 0), Guid("6F252BB8-1020-44BF-B292-A8247054FA1D"), TypeLibType(2), ComSourceInterfaces("MatSelectBusinessServer.IMatClassTreeBranchEvents\0\0")]
    public class MatClassTreeBranchClass : IMatClassTreeBranch, MatClassTreeBranch, IMatClassTreeBranchEvents_Event
    {
        [DispId(1)]
        public virtual extern void First();
        [DispId(2)]
        public virtual extern void Next();
        [DispId(3)]
        public virtual extern void Prior();
        [DispId(4)]
        public virtual extern void Last();
    }

    [ComImport, ClassInterface((short) 0), ComSourceInterfaces("MatSelectBusinessServer.IMatCombinationEvents\0\0"), TypeLibType(2), Guid("70867A2C-0A4A-4832-8607-140A7F195877")]
    public class MatCombinationClass : IMatCombination, MatCombination, IMatCombinationEvents_Event
    {
        [DispId(1)]
        public virtual extern bool IsCombination([In] int OID);
        /// <summary>
        /// The getter and SetCombinationDataAsXML exchange the data as a BSTR keyed by the same int
        /// OID. Any reading or checking of the XML happens in the server, not in this declaration.
        /// </summary>
        [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCombinationDataAsXML([In] int OID);
        [DispId(3)]
        public virtual extern bool SetCombinationDataAsXML([In] int OID, [MarshalAs(UnmanagedType.BStr), In] string CombinationData);
    }

    /// <summary>
    /// DispIds here run out of order (2–4, 9, 15–0x13, then 5, 0x17, 6, 0x18, 0x25–40, 0x1a), so
    /// any edit must keep each number paired with its method.
    /// </summary>
    [ComImport, ClassInterface((short) 0), ComSourceInterfaces("MatSelectBusinessServer.IMatDatabaseEvents\0\0"), Guid("A0192DB3-D55B-406C-A258-1596F523163C"), TypeLibType(2)]
    public class MatDatabaseClass : IMatDatabase, MatDatabase, IMatDatabaseEvents_Event
    {
        [DispId(2)]
        public virtual extern void Insert();
        [DispId(3)]
        public virtual extern void First();
        [DispId(4)]
        public virtual extern void Next();
        [DispId(9)]
        public virtual extern bool FindByOID([In] int Value);
        [DispId(15)]
        public virtual extern bool Open();
        [DispId(0x10)]
        public virtual extern void Close();
        [DispId(0x11)]
        public virtual extern void Create();
        [DispId(0x12)]
        public virtual extern void Delete();
        [DispId(0x13)]
        public virtual extern void Drop();
        [DispId(5)]
        public virtual extern void Clear();
        [DispId(0x17)]
        public virtual extern void GetErrorInformation(out TProcessType ProcessType, out TErrorClass ErrorClass, out TErrorCode ErrorCode, [MarshalAs(UnmanagedType.BStr)] out string ErrorString);
        [DispId(6)]
        public virtual extern void CreateMAT33();
        [DispId(0x18)]
        public virtual extern void Compact();
        [DispId(0x25)]
        public virtual extern void FilterAttributesFirst();
        [DispId(0x26)]
        public virtual extern void FilterAttributesNext();
        [DispId(0x27)]
        public virtual extern void FilterAttributesPrior();
        [DispId(40)]
        public virtual extern void FilterAttributesLast();
        [DispId(0x1a)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProductImageFilename([In] int OID);
        /// <summary>
        /// These four events are raised by callbacks from the server through the IMatDatabaseEvents
        /// source interface named above, not by any managed code in this type.
        /// </summary>
        public virtual extern event IMatDatabaseEvents_OnErrorEventHandler OnError;
        public virtual extern event IMatDatabaseEvents_OnCreateEventHandler OnCreate;
        public virtual extern event IMatDatabaseEvents_OnCloseEventHandler OnClose;
        public virtual extern event IMatDatabaseEvents_AfterOpenEventHandler AfterOpen;
    }

    [ComImport, Guid("3D297D58-F427-41ED-84C1-826419888F08"), TypeLibType(2), ComSourceInterfaces("MatSelectBusinessServer.IMatObjectEvents\0\0"), ClassInterface((short) 0)]
    public class MatObjectClass : IMatObject, MatObject, IMatObjectEvents_Event
    {
        [DispId(2)]
        public virtual extern void First();
        [DispId(3)]
        public virtual extern void Next();
        [DispId(4)]
        public virtual extern void Prior();
        [DispId(5)]
        public virtual extern void Last();
        /// <summary>
        /// FindByOID, FindByAttributeName and CopyToMatDatabase report success as a bool, while
        /// failed HRESULTs from any member still become exceptions.
        /// </summary>
        [DispId(8)]
        public virtual extern bool FindByOID([In] int Value);
        [DispId(9)]
        public virtual extern bool FindByAttributeName([MarshalAs(UnmanagedType.BStr), In] string AttributeName, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(10)]
        public virtual extern bool CopyToMatDatabase([In] int MatDatabaseOID);
        [DispId(12)]
        public virtual extern void Insert();
        [DispId(13)]
        public virtual extern bool Save();
        [DispId(14)]
        public virtual extern void Drop();
        [DispId(0x17)]
        public virtual extern void GetErrorInformation(out TProcessType ProcessType, out TErrorClass ErrorClass, out TErrorCode ErrorCode, [MarshalAs(UnmanagedType.BStr)] out string ErrorString);
        [DispId(0x12)]
        public virtual extern void OrderByAttributeName([MarshalAs(UnmanagedType.BStr), In] string Value);
        /// <summary>
        /// MoveBy takes one int and returns nothing, so a failure can reach the caller only as an
        /// exception from the HRESULT.
        /// </summary>
        [DispId(0x13)]
        public virtual extern void MoveBy([In] int Value);
        [DispId(20)]
        public virtual extern void FindNearestByAttributeName([MarshalAs(UnmanagedType.BStr), In] string AttributeName, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(0x1f)]
        public virtual extern void SelectAll();
        [DispId(0x15)]
        public virtual extern void InsertTerminal();
        [DispId(0x16)]
        public virtual extern void InsertCable();
        [DispId(0x18)]
        public virtual extern void MakeTerminal();
        [DispId(0x19)]
        public virtual extern void MakeCable();
        [DispId(0x1a)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AssignedClassNameByBranchName([MarshalAs(UnmanagedType.BStr), In] string BranchName);
        /// <summary>
        /// The class is named as a BSTR and the server's bool comes back unchanged. DispIds 0x1a
        /// and 0x1b are already taken here, so new members must use other numbers.
        /// </summary>
        [DispId(0x1b)]
        public virtual extern bool AssignToClass([MarshalAs(UnmanagedType.BStr), In] string ClassName);
    }
}
