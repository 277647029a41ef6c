/*
 * Exposes two creatable COM classes, an error-information record and a set of numbered codes to
 * managed code. Every method of MatObjectCollectionClass and SelectionCollectionClass is declared
 * extern with InternalCall, so the runtime forwards each call to the COM object behind the
 * instance, which the class Guid identifies. The DispId attributes give the dispatch number that
 * late-bound callers use. Callers create a class, call members such as First, Next, Copy or Save,
 * and read failure details back through GetErrorInformation, whose out values use the
 * TProcessType, TErrorClass and TErrorCode enums declared below. The struct and enums hold no
 * logic: their numeric values and field order are what cross the COM boundary.
 */
namespace MatSelectBusinessServer
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///MatObjectCollectionClass コーディング クラス
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("52D78211-D29F-429E-A3BB-A5C37C69FE24")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("MatSelectBusinessServer.IMatObjectCollectionEvents\0\0")]
    public class MatObjectCollectionClass : IMatObjectCollection, MatObjectCollection, IMatObjectCollectionEvents_Event
    {
        
        /// <summary>
        ///First メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void First();
        
        /// <summary>
        ///Next メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Next();
        
        /// <summary>
        ///AddByOID メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void AddByOID([In()] int Value);
        
        /// <summary>
        ///AddByMatAttributeName メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void AddByMatAttributeName([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AttributeName, [In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///Copy メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void Copy();
        
        /// <summary>
        ///Move メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void Move();
        
        /// <summary>
        ///Drop メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void Drop();
        
        /// <summary>
        ///Clear メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void Clear();
        
        /// <summary>
        ///GetErrorInformation メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void GetErrorInformation(out MatSelectBusinessServer.TProcessType ProcessType, out MatSelectBusinessServer.TErrorClass ErrorClass, out MatSelectBusinessServer.TErrorCode ErrorCode, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ErrorString);
        
        /// <summary>
        /// Adding a handler makes the runtime subscribe to the outgoing COM interface named in
        /// ComSourceInterfaces, and removing the handler unsubscribes. The delegate type fixes the
        /// callback signature.
        /// </summary>
        public virtual extern event IMatObjectCollectionEvents_OnCompleteEventHandler OnComplete;
    }
    
    /// <summary>
    ///SelectionCollectionClass コーディング クラス
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("6CE75CDC-E064-4917-A2EF-153E6393135E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("MatSelectBusinessServer.ISelectionCollectionEvents\0\0")]
    public class SelectionCollectionClass : ISelectionCollection, SelectionCollection, ISelectionCollectionEvents_Event
    {
        
        /// <summary>
        ///ItemsFirst メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void ItemsFirst();
        
        /// <summary>
        ///ItemsNext メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void ItemsNext();
        
        /// <summary>
        ///ItemsPrior メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void ItemsPrior();
        
        /// <summary>
        ///ItemsLast メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void ItemsLast();
        
        /// <summary>
        ///Save メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void Save();
        
        /// <summary>
        ///Open メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern bool Open();
        
        /// <summary>
        ///ItemsFind メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern bool ItemsFind([In()] int Value);
        
        /// <summary>
        ///ItemsAdd メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void ItemsAdd([In()] int Value);
        
        /// <summary>
        ///ItemsRemove メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void ItemsRemove([In()] int Value);
        
        /// <summary>
        ///First メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void First();
        
        /// <summary>
        ///Next メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void Next();
        
        /// <summary>
        ///Prior メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void Prior();
        
        /// <summary>
        ///Last メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void Last();
        
        /// <summary>
        ///RemoveByName メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern bool RemoveByName([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///ItemsClear メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void ItemsClear();
        
        /// <summary>
        ///FindByName メソッド
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern bool FindByName([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
    }
    
    /// <summary>
    /// Sequential layout with Pack=4 fixes the native field order and caps alignment at 4 bytes.
    /// Each enum is int-sized, so the three enum fields sit at offsets 0, 4 and 8, and the BSTR
    /// pointer sits at offset 12. The record is therefore 16 bytes in a 32-bit process and 20 bytes
    /// in a 64-bit one, because the 8-byte pointer is not padded out to offset 16. Reordering
    /// fields or changing Pack shifts these offsets and breaks marshaling.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    [GuidAttribute("A5339CA1-DE16-11D3-8476-00A02450E431")]
    public struct TErrorInformation
    {
        
        /// <summary>
        /// The first three fields match, in the same order, the first three out parameters of
        /// GetErrorInformation. In a default-initialized value they read as ptNone, eclNone and
        /// ecNone, because each of those members is 0.
        /// </summary>
        public MatSelectBusinessServer.TProcessType ProcessType;
        
        public MatSelectBusinessServer.TErrorClass ErrorClass;
        
        public MatSelectBusinessServer.TErrorCode ErrorCode;
        
        /// <summary>
        /// Marshaled as a BSTR, so the text is copied into or out of a length-prefixed COM string,
        /// and a null string travels as a null pointer.
        /// </summary>
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ErrorString;
    }
    /// <summary>
    /// Values are explicit so they match the integers the COM side sends and receives. Renumbering
    /// a member or inserting one in the middle changes the meaning of values already in use.
    /// </summary>
    [GuidAttribute("93A24405-8501-4939-82A1-7E89FC63C653")]
    public enum TAttributeContext
    {
        
        acDatabase = 0,
        
        acClass = 1,
        
        acObject = 2,
    }
    
    /// <summary>
    /// Eleven operations numbered 0 through 10 with no gaps, ending with foIsNull = 10. The enum
    /// has no Flags attribute, so each value is a single choice and not a combination.
    /// </summary>
    [GuidAttribute("86B5663B-7E96-4456-AC59-82947C00955A")]
    public enum TFilterOperation
    {
        
        foEqual = 0,
        
        foLess = 1,
        
        foGreater = 2,
        
        foLessEqual = 3,
        
        foGreaterEqual = 4,
        
        foStarting = 5,
        
        foContaining = 6,
        
        foUnequal = 7,
        
        foEnding = 8,
        
        foNotContaining = 9,
        
        foIsNull = 10,
    }
    
    /// <summary>
    /// atUnknown keeps its value 4 between atBoolean and atMemo. A new kind has to take an unused
    /// number such as 7 rather than shift the existing ones.
    /// </summary>
    [GuidAttribute("C48B2F62-F720-42E5-9B46-6C9B12D8BC51")]
    public enum TMatAttributeDataType
    {
        
        atInteger = 0,
        
        atFloat = 1,
        
        atString = 2,
        
        atBoolean = 3,
        
        atUnknown = 4,
        
        atMemo = 5,
        
        atDate = 6,
    }
    
    /// <summary>
    /// These are four distinct codes. cmOverwriteInsert = 3 equals cmNewerDate | cmInsert
    /// numerically, but the enum is not marked Flags, so 3 is read as its own member.
    /// </summary>
    [GuidAttribute("CEFF681F-38D7-4F9D-8ACD-6BEBD8DD4207")]
    public enum TMatObjectCopyMode
    {
        
        cmOverwrite = 0,
        
        cmNewerDate = 1,
        
        cmInsert = 2,
        
        cmOverwriteInsert = 3,
    }
    
    /// <summary>
    /// Arrives as the first out value of GetErrorInformation and is stored in
    /// TErrorInformation.ProcessType. ptNone = 0 is also the value of an uninitialized
    /// TProcessType.
    /// </summary>
    [GuidAttribute("BAD9AAF1-DA3F-11D3-8476-00A02450E431")]
    public enum TProcessType
    {
        
        ptNone = 0,
        
        ptDrop = 1,
        
        ptCopy = 2,
        
        ptMove = 3,
        
        ptClose = 4,
        
        ptOpen = 5,
        
        ptFind = 6,
        
        ptSave = 7,
    }
    
    /// <summary>
    /// Arrives as the second out value of GetErrorInformation. eclNone = 0 is the default value.
    /// </summary>
    [GuidAttribute("BAD9AAF2-DA3F-11D3-8476-00A02450E431")]
    public enum TErrorClass
    {
        
        eclNone = 0,
        
        eclFileAccess = 1,
        
        eclFileOpenError = 2,
        
        eclLicense = 3,
        
        eclNotFound = 4,
        
        eclAttributeUpdate = 5,
    }
    
    /// <summary>
    /// Arrives as the third out value of GetErrorInformation, alongside TErrorClass. It has eleven
    /// codes, running from ecNone = 0 to ecAttributeValueNotFound = 10.
    /// </summary>
    [GuidAttribute("BAD9AAF3-DA3F-11D3-8476-00A02450E431")]
    public enum TErrorCode
    {
        
        ecNone = 0,
        
        ecFileNotFound = 1,
        
        ecAccessDenied = 2,
        
        ecInvalidFileName = 3,
        
        ecNoValidLicense = 4,
        
        ecAttributeNotFound = 5,
        
        ecOIDNotFound = 6,
        
        ecObjectNotFound = 7,
        
        ecAttributeUpdateError = 8,
        
        ecStructureError = 9,
        
        ecAttributeValueNotFound = 10,
    }
    
    /// <summary>
    /// Has two values only, rcOK = 0 and rcError = 1, so default(TResultCode) is rcOK.
    /// </summary>
    [GuidAttribute("0AD7DD87-B9B7-46A2-A61F-C6CB50DDD289")]
    public enum TResultCode
    {
        
        rcOK = 0,
        
        rcError = 1,
    }
}
