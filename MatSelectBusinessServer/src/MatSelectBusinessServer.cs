namespace MatSelectBusinessServer {
    using System.Runtime.InteropServices;
    
    /// <summary>
    ///The IMatAttributeEvents_EventProvider class encapsulates the
    ///        IConnectionPoint for a connectable MatObject.
    ///</summary>
    internal sealed partial class IMatAttributeEvents_EventProvider : IMatAttributeEvents_Event, System.IDisposable {
        
        // Connection point container
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        // Vector for tracking delegates
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Connection point
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///Connect to connection point for incoming events.
        ///            <p> The found connection point (m_ConnectionPoint) must
        ///            be released when finished</p>
        ///            <p> Called by Add() only</p>
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // {8212FBED-4669-47B6-AD0A-BC45ED70E74F}
            System.Guid MatBusinessEvents = new System.Guid(new byte[] {
                        237,
                        251,
                        18,
                        130,
                        105,
                        70,
                        182,
                        71,
                        173,
                        10,
                        188,
                        69,
                        237,
                        112,
                        231,
                        79});
            // The container looks up the connection point by this 16-byte id. A failed lookup
            // throws before either field is set.
            m_ConnectionPointContainer.FindConnectionPoint(ref MatBusinessEvents, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(pCP));
            // The list is created together with the connection point, never on its own.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Constructor.
        ///                IConnectoinPointContainer object should be passed in
        ///                from underlying ActiveX control
        ///</summary>
        public IMatAttributeEvents_EventProvider(object Obj) {
            // The cast throws InvalidCastException if Obj is not a connection point container.
            // Nothing is looked up until Init runs.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(Obj));
        }
        
        public void Dispose() {
            // Cleanup runs here; SuppressFinalize keeps the collector from running it again.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    ///The ISelectionCollectionEvents_EventProvider class encapsulates the
    ///        IConnectionPoint for a connectable MatObject.
    ///</summary>
    internal sealed partial class ISelectionCollectionEvents_EventProvider : ISelectionCollectionEvents_Event, System.IDisposable {
        
        // Connection point container
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        // Vector for tracking delegates
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Connection point
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///Connect to connection point for incoming events.
        ///            <p> The found connection point (m_ConnectionPoint) must
        ///            be released when finished</p>
        ///            <p> Called by Add() only</p>
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // {7B315739-2B21-4BC8-8540-FAE2D8F6A927}
            System.Guid MatBusinessEvents = new System.Guid(new byte[] {
                        57,
                        87,
                        49,
                        123,
                        33,
                        43,
                        200,
                        75,
                        133,
                        64,
                        250,
                        226,
                        216,
                        246,
                        169,
                        39});
            // A failed lookup throws here, leaving both fields unset.
            m_ConnectionPointContainer.FindConnectionPoint(ref MatBusinessEvents, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(pCP));
            // The list and the connection point are always set together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Constructor.
        ///                IConnectoinPointContainer object should be passed in
        ///                from underlying ActiveX control
        ///</summary>
        public ISelectionCollectionEvents_EventProvider(object Obj) {
            // The cast fails at once for an object that is not a connection point container.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(Obj));
        }
        
        public void Dispose() {
            // Cleanup first, then suppression so it runs only once.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    ///The IMatBusinessEvents_EventProvider class encapsulates the
    ///        IConnectionPoint for a connectable MatObject.
    ///</summary>
    internal sealed partial class IMatBusinessEvents_EventProvider : IMatBusinessEvents_Event, System.IDisposable {
        
        // Connection point container
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        // Vector for tracking delegates
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Connection point
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///Connect to connection point for incoming events.
        ///            <p> The found connection point (m_ConnectionPoint) must
        ///            be released when finished</p>
        ///            <p> Called by Add() only</p>
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // {18F6AEEB-8781-465F-8D75-E1EE687E244F}
            System.Guid MatBusinessEvents = new System.Guid(new byte[] {
                        235,
                        174,
                        246,
                        24,
                        129,
                        135,
                        95,
                        70,
                        141,
                        117,
                        225,
                        238,
                        104,
                        126,
                        36,
                        79});
            // Guid(byte[]) needs exactly 16 bytes. The container looks up the connection point by
            // this id. If the id is not supported, the interop call throws, m_ConnectionPoint
            // stays null, and the next add tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref MatBusinessEvents, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(pCP));
            // The list is created only after the lookup succeeds. A failed lookup leaves both
            // fields unset.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Use this method to attach an event delegate to this MatObject
        ///                object, to connect to incoming events.
        ///                <param name="">IMatBusinessEvents_Delegate:OnInitializeEventHandler</param> to attach.
        ///                <p>Called by user.</p>
        ///</summary>
        public void add_OnInitialize(IMatBusinessEvents_OnInitializeEventHandler pDelegate) {
            // Locking this instance serializes every add and remove. The lazy Init and the release
            // on the last remove therefore cannot interleave. The finally block frees the lock
            // even when Advise throws.
            System.Threading.Monitor.Enter(this);
            try {
                // Connect to connection point for events
                if ((this.m_ConnectionPoint == null)) {
                    // The connection is found lazily, on the first add or after the last remove
                    // released it. Init also creates a fresh helper list, so the list and the
                    // connection point are set up together.
                    this.Init();
                }
                // Wrap incoming delegate in a helper object
                IMatBusinessEvents_SinkHelper pHelper = new IMatBusinessEvents_SinkHelper();
                // Hook up the sink and get the cookie
                int dwCookie = 0;
                // Advise comes before the cookie, delegate and list entry are stored. If it
                // throws, nothing is recorded, so the list holds only live advisories. Each call
                // advises a new sink with its own cookie, so a delegate added twice is called
                // twice per notification.
                this.m_ConnectionPoint.Advise(pHelper, out dwCookie);
                // The cookie is the only handle Unadvise accepts, so remove can detach exactly
                // this sink.
                pHelper.m_dwCookie = dwCookie;
                pHelper.m_OnInitializeDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(pHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Use this method to remove an event delegate from this MatObject
        ///                object.
        ///                <param name="">IMatBusinessEvents_Delegate:OnInitializeEventHandler</param> to remove.
        ///                <p>Called by user.</p>
        ///</summary>
        public void remove_OnInitialize(IMatBusinessEvents_OnInitializeEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // Iterate the vector of helpers to find the one with this delegate
                int nCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                // A do-while runs its body before testing. Without this check, an empty list would
                // be indexed at 0.
                if ((0 < nCount)) {
                    do  {
                        // Every entry is created by this class's add methods, so the cast holds.
                        IMatBusinessEvents_SinkHelper pHelper = ((IMatBusinessEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null test covers helpers whose field for this event was never set.
                        // Only the first equal delegate, in add order, is removed. If none
                        // matches, nothing changes and no error is raised.
                        if ((((pHelper.m_OnInitializeDelegate != null) 
                                    && pHelper.m_OnInitializeDelegate.Equals(pDelegate)) == true)) {
                            // Found it -- now remove from our list of helpers
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unhook the connection point
                            this.m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                            // Disconnect from connection point only if we are down to only
                            // one event to unhook
                            if ((nCount <= 1)) {
                                // We remove a sink, release the connection point to allow
                                // the control to shutdown
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Reached only when nCount, taken before RemoveAt, was 1, which
                                // means the list is now empty. For example, add A then B: the list
                                // has 2 entries with 2 cookies. Remove A: nCount is 2, so only A's
                                // sink is unadvised. Remove B: nCount is 1, so the connection
                                // point is released. Nulling it makes the next add call Init to
                                // find it again.
                                this.m_ConnectionPoint = null;
                                // Release the vector of sink helpers
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stop at the first match. RemoveAt shifts later entries down and
                            // nCount is now stale, so continuing could skip an entry or index past
                            // the end. A delegate added twice needs two remove calls.
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < nCount));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Constructor.
        ///                IConnectoinPointContainer object should be passed in
        ///                from underlying ActiveX control
        ///</summary>
        public IMatBusinessEvents_EventProvider(object Obj) {
            // The cast throws InvalidCastException when Obj does not implement the connection
            // point container. No connection point is looked up yet; that waits for the first add.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(Obj));
        }
        
        public void Dispose() {
            // Runs the Finalize cleanup now. SuppressFinalize then keeps the collector from
            // running it a second time. If Finalize throws, suppression is skipped.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    ///The IMatDatabaseEvents_EventProvider class encapsulates the
    ///        IConnectionPoint for a connectable MatObject.
    ///</summary>
    internal sealed partial class IMatDatabaseEvents_EventProvider : IMatDatabaseEvents_Event, System.IDisposable {
        
        // Connection point container
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        // Vector for tracking delegates
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Connection point
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///Connect to connection point for incoming events.
        ///            <p> The found connection point (m_ConnectionPoint) must
        ///            be released when finished</p>
        ///            <p> Called by Add() only</p>
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // {F7A1DE31-4577-4FBF-971F-76E9419BC1F9}
            System.Guid MatDatabaseEvents = new System.Guid(new byte[] {
                        49,
                        222,
                        161,
                        247,
                        119,
                        69,
                        191,
                        79,
                        151,
                        31,
                        118,
                        233,
                        65,
                        155,
                        193,
                        249});
            // The container looks up the connection point by this 16-byte id. Failure throws
            // before any field is set, so the next add retries.
            m_ConnectionPointContainer.FindConnectionPoint(ref MatDatabaseEvents, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(pCP));
            // A new list replaces any earlier one; this only happens when the connection point was
            // null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Use this method to attach an event delegate to this MatObject
        ///                object, to connect to incoming events.
        ///                <param name="">IMatDatabaseEvents_Delegate:OnErrorEventHandler</param> to attach.
        ///                <p>Called by user.</p>
        ///</summary>
        public void add_OnError(IMatDatabaseEvents_OnErrorEventHandler pDelegate) {
            // One lock on the instance covers all four events, because they share the connection
            // point and the helper list.
            System.Threading.Monitor.Enter(this);
            try {
                // Connect to connection point for events
                if ((this.m_ConnectionPoint == null)) {
                    // This runs when no handler of any event in this class is attached, so one
                    // connection point serves all four events.
                    this.Init();
                }
                // Wrap incoming delegate in a helper object
                IMatDatabaseEvents_SinkHelper pHelper = new IMatDatabaseEvents_SinkHelper();
                // Hook up the sink and get the cookie
                int dwCookie = 0;
                // If Advise throws, the helper is neither stored nor listed, so remove can never
                // Unadvise a cookie that was not issued.
                this.m_ConnectionPoint.Advise(pHelper, out dwCookie);
                pHelper.m_dwCookie = dwCookie;
                pHelper.m_OnErrorDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(pHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Use this method to remove an event delegate from this MatObject
        ///                object.
        ///                <param name="">IMatDatabaseEvents_Delegate:OnErrorEventHandler</param> to remove.
        ///                <p>Called by user.</p>
        ///</summary>
        public void remove_OnError(IMatDatabaseEvents_OnErrorEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // Iterate the vector of helpers to find the one with this delegate
                int nCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                // Skips the loop on an empty list, since the do-while would otherwise read index
                // 0.
                if ((0 < nCount)) {
                    do  {
                        // The list holds helpers for all four events; each has just one delegate
                        // field set.
                        IMatDatabaseEvents_SinkHelper pHelper = ((IMatDatabaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only this event's field is tested. A helper made by another add method
                        // in this class leaves this field null, so a delegate attached to OnCreate
                        // never matches here even when it is the same object. Equals is delegate
                        // equality (same target and method), so an equal delegate created
                        // separately also matches.
                        if ((((pHelper.m_OnErrorDelegate != null) 
                                    && pHelper.m_OnErrorDelegate.Equals(pDelegate)) == true)) {
                            // Found it -- now remove from our list of helpers
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unhook the connection point
                            this.m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                            // Disconnect from connection point only if we are down to only
                            // one event to unhook
                            if ((nCount <= 1)) {
                                // We remove a sink, release the connection point to allow
                                // the control to shutdown
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Reached only when nCount, read before RemoveAt, was 1. The list
                                // is shared by OnError, OnCreate, OnClose and AfterOpen, so the
                                // connection point is released only after the last handler of any
                                // of the four is removed. For example, with OnError and AfterOpen
                                // attached, removing OnError keeps the connection, and removing
                                // AfterOpen releases it. Nulling it makes the next add call Init
                                // again.
                                this.m_ConnectionPoint = null;
                                // Release the vector of sink helpers
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stop after the first match; the count and indexes are stale after
                            // RemoveAt.
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < nCount));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Use this method to attach an event delegate to this MatObject
        ///                object, to connect to incoming events.
        ///                <param name="">IMatDatabaseEvents_Delegate:OnCreateEventHandler</param> to attach.
        ///                <p>Called by user.</p>
        ///</summary>
        public void add_OnCreate(IMatDatabaseEvents_OnCreateEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // Connect to connection point for events
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Wrap incoming delegate in a helper object
                IMatDatabaseEvents_SinkHelper pHelper = new IMatDatabaseEvents_SinkHelper();
                // Hook up the sink and get the cookie
                int dwCookie = 0;
                // Each add is a separate advisory with its own cookie. The same delegate added to
                // OnCreate and OnError is two sinks, removed independently.
                this.m_ConnectionPoint.Advise(pHelper, out dwCookie);
                pHelper.m_dwCookie = dwCookie;
                pHelper.m_OnCreateDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(pHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Use this method to remove an event delegate from this MatObject
        ///                object.
        ///                <param name="">IMatDatabaseEvents_Delegate:OnCreateEventHandler</param> to remove.
        ///                <p>Called by user.</p>
        ///</summary>
        public void remove_OnCreate(IMatDatabaseEvents_OnCreateEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // Iterate the vector of helpers to find the one with this delegate
                int nCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < nCount)) {
                    do  {
                        IMatDatabaseEvents_SinkHelper pHelper = ((IMatDatabaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Matches only helpers made by add_OnCreate. Others leave this field null.
                        if ((((pHelper.m_OnCreateDelegate != null) 
                                    && pHelper.m_OnCreateDelegate.Equals(pDelegate)) == true)) {
                            // Found it -- now remove from our list of helpers
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unhook the connection point
                            this.m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                            // Disconnect from connection point only if we are down to only
                            // one event to unhook
                            if ((nCount <= 1)) {
                                // We remove a sink, release the connection point to allow
                                // the control to shutdown
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Reached only when this was the last helper for any of the four
                                // events.
                                this.m_ConnectionPoint = null;
                                // Release the vector of sink helpers
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < nCount));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Use this method to attach an event delegate to this MatObject
        ///                object, to connect to incoming events.
        ///                <param name="">IMatDatabaseEvents_Delegate:OnCloseEventHandler</param> to attach.
        ///                <p>Called by user.</p>
        ///</summary>
        public void add_OnClose(IMatDatabaseEvents_OnCloseEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // Connect to connection point for events
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Wrap incoming delegate in a helper object
                IMatDatabaseEvents_SinkHelper pHelper = new IMatDatabaseEvents_SinkHelper();
                // Hook up the sink and get the cookie
                int dwCookie = 0;
                // The cookie and delegate are stored only after Advise succeeds.
                this.m_ConnectionPoint.Advise(pHelper, out dwCookie);
                pHelper.m_dwCookie = dwCookie;
                pHelper.m_OnCloseDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(pHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Use this method to remove an event delegate from this MatObject
        ///                object.
        ///                <param name="">IMatDatabaseEvents_Delegate:OnCloseEventHandler</param> to remove.
        ///                <p>Called by user.</p>
        ///</summary>
        public void remove_OnClose(IMatDatabaseEvents_OnCloseEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // Iterate the vector of helpers to find the one with this delegate
                int nCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < nCount)) {
                    do  {
                        IMatDatabaseEvents_SinkHelper pHelper = ((IMatDatabaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Matches only helpers made by add_OnClose, comparing delegates by target
                        // and method.
                        if ((((pHelper.m_OnCloseDelegate != null) 
                                    && pHelper.m_OnCloseDelegate.Equals(pDelegate)) == true)) {
                            // Found it -- now remove from our list of helpers
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unhook the connection point
                            this.m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                            // Disconnect from connection point only if we are down to only
                            // one event to unhook
                            if ((nCount <= 1)) {
                                // We remove a sink, release the connection point to allow
                                // the control to shutdown
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Released only when no OnError, OnCreate, OnClose or AfterOpen
                                // handler remains.
                                this.m_ConnectionPoint = null;
                                // Release the vector of sink helpers
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < nCount));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Use this method to attach an event delegate to this MatObject
        ///                object, to connect to incoming events.
        ///                <param name="">IMatDatabaseEvents_Delegate:AfterOpenEventHandler</param> to attach.
        ///                <p>Called by user.</p>
        ///</summary>
        public void add_AfterOpen(IMatDatabaseEvents_AfterOpenEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // Connect to connection point for events
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Wrap incoming delegate in a helper object
                IMatDatabaseEvents_SinkHelper pHelper = new IMatDatabaseEvents_SinkHelper();
                // Hook up the sink and get the cookie
                int dwCookie = 0;
                // The helper joins the list only once Advise has returned a cookie.
                this.m_ConnectionPoint.Advise(pHelper, out dwCookie);
                pHelper.m_dwCookie = dwCookie;
                pHelper.m_AfterOpenDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(pHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Use this method to remove an event delegate from this MatObject
        ///                object.
        ///                <param name="">IMatDatabaseEvents_Delegate:AfterOpenEventHandler</param> to remove.
        ///                <p>Called by user.</p>
        ///</summary>
        public void remove_AfterOpen(IMatDatabaseEvents_AfterOpenEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // Iterate the vector of helpers to find the one with this delegate
                int nCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < nCount)) {
                    do  {
                        IMatDatabaseEvents_SinkHelper pHelper = ((IMatDatabaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Matches only helpers made by add_AfterOpen. Only the first equal
                        // delegate is removed.
                        if ((((pHelper.m_AfterOpenDelegate != null) 
                                    && pHelper.m_AfterOpenDelegate.Equals(pDelegate)) == true)) {
                            // Found it -- now remove from our list of helpers
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unhook the connection point
                            this.m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                            // Disconnect from connection point only if we are down to only
                            // one event to unhook
                            if ((nCount <= 1)) {
                                // We remove a sink, release the connection point to allow
                                // the control to shutdown
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Released only when the shared list held just this helper.
                                this.m_ConnectionPoint = null;
                                // Release the vector of sink helpers
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < nCount));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Constructor.
        ///                IConnectoinPointContainer object should be passed in
        ///                from underlying ActiveX control
        ///</summary>
        public IMatDatabaseEvents_EventProvider(object Obj) {
            // The cast fails at once if Obj is not a connection point container. The lookup waits
            // for the first add.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(Obj));
        }
        
        public void Dispose() {
            // The cleanup runs here, and suppression keeps the collector from repeating it.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    ///The IMatObjectEvents_EventProvider class encapsulates the
    ///        IConnectionPoint for a connectable MatObject.
    ///</summary>
    internal sealed partial class IMatObjectEvents_EventProvider : IMatObjectEvents_Event, System.IDisposable {
        
        // Connection point container
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        // Vector for tracking delegates
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Connection point
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///Connect to connection point for incoming events.
        ///            <p> The found connection point (m_ConnectionPoint) must
        ///            be released when finished</p>
        ///            <p> Called by Add() only</p>
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // {422FDBDB-4EF3-42FB-A91F-408E71BBFF43}
            System.Guid MatObjectEvents = new System.Guid(new byte[] {
                        219,
                        219,
                        47,
                        66,
                        243,
                        78,
                        251,
                        66,
                        169,
                        31,
                        64,
                        142,
                        113,
                        187,
                        255,
                        67});
            // The id must be exactly 16 bytes. A failed lookup throws before any field is set.
            m_ConnectionPointContainer.FindConnectionPoint(ref MatObjectEvents, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(pCP));
            // The list is created only after the connection point is found.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Constructor.
        ///                IConnectoinPointContainer object should be passed in
        ///                from underlying ActiveX control
        ///</summary>
        public IMatObjectEvents_EventProvider(object Obj) {
            // The cast fails at once if Obj is not a connection point container.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(Obj));
        }
        
        public void Dispose() {
            // Suppression after cleanup keeps the finalizer from repeating it.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    ///The IMatCombinationEvents_EventProvider class encapsulates the
    ///        IConnectionPoint for a connectable MatObject.
    ///</summary>
    internal sealed partial class IMatCombinationEvents_EventProvider : IMatCombinationEvents_Event, System.IDisposable {
        
        // Connection point container
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        // Vector for tracking delegates
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Connection point
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///Connect to connection point for incoming events.
        ///            <p> The found connection point (m_ConnectionPoint) must
        ///            be released when finished</p>
        ///            <p> Called by Add() only</p>
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // {944AD084-35DE-48F1-9ED0-08634E926AE4}
            System.Guid MatCombinationEvents = new System.Guid(new byte[] {
                        132,
                        208,
                        74,
                        148,
                        222,
                        53,
                        241,
                        72,
                        158,
                        208,
                        8,
                        99,
                        78,
                        146,
                        106,
                        228});
            // A failed lookup throws, so m_ConnectionPoint and the list stay unset.
            m_ConnectionPointContainer.FindConnectionPoint(ref MatCombinationEvents, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(pCP));
            // The list and the connection point are set up together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Constructor.
        ///                IConnectoinPointContainer object should be passed in
        ///                from underlying ActiveX control
        ///</summary>
        public IMatCombinationEvents_EventProvider(object Obj) {
            // The cast throws for an object that is not a connection point container.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(Obj));
        }
        
        public void Dispose() {
            // Cleanup runs once here; the collector will not run it again.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    ///The IMatClassTreeBranchEvents_EventProvider class encapsulates the
    ///        IConnectionPoint for a connectable MatObject.
    ///</summary>
    internal sealed partial class IMatClassTreeBranchEvents_EventProvider : IMatClassTreeBranchEvents_Event, System.IDisposable {
        
        // Connection point container
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        // Vector for tracking delegates
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Connection point
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///Connect to connection point for incoming events.
        ///            <p> The found connection point (m_ConnectionPoint) must
        ///            be released when finished</p>
        ///            <p> Called by Add() only</p>
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // {95A09A1A-CC5B-4530-B1D2-9C3CCF2F5B80}
            System.Guid MatClassTreeBranchEvents = new System.Guid(new byte[] {
                        26,
                        154,
                        160,
                        149,
                        91,
                        204,
                        48,
                        69,
                        177,
                        210,
                        156,
                        60,
                        207,
                        47,
                        91,
                        128});
            // A failed lookup throws before either field is assigned.
            m_ConnectionPointContainer.FindConnectionPoint(ref MatClassTreeBranchEvents, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(pCP));
            // The list is created only together with the connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Constructor.
        ///                IConnectoinPointContainer object should be passed in
        ///                from underlying ActiveX control
        ///</summary>
        public IMatClassTreeBranchEvents_EventProvider(object Obj) {
            // The cast fails at once if Obj is not a connection point container.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(Obj));
        }
        
        public void Dispose() {
            // Cleanup runs here; suppression prevents a second run by the collector.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    ///The IMatObjectCollectionEvents_EventProvider class encapsulates the
    ///        IConnectionPoint for a connectable MatObject.
    ///</summary>
    internal sealed partial class IMatObjectCollectionEvents_EventProvider : IMatObjectCollectionEvents_Event, System.IDisposable {
        
        // Connection point container
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        // Vector for tracking delegates
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Connection point
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///Connect to connection point for incoming events.
        ///            <p> The found connection point (m_ConnectionPoint) must
        ///            be released when finished</p>
        ///            <p> Called by Add() only</p>
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // {029868BF-6D4E-42ED-A46B-2F1AACA1CDD0}
            System.Guid MatObjectCollectionEvents = new System.Guid(new byte[] {
                        191,
                        104,
                        152,
                        2,
                        78,
                        109,
                        237,
                        66,
                        164,
                        107,
                        47,
                        26,
                        172,
                        161,
                        205,
                        208});
            // The id must be 16 bytes. An unsupported id makes the call throw, leaving
            // m_ConnectionPoint null.
            m_ConnectionPointContainer.FindConnectionPoint(ref MatObjectCollectionEvents, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(pCP));
            // The list exists only after the lookup succeeds.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Use this method to attach an event delegate to this MatObject
        ///                object, to connect to incoming events.
        ///                <param name="">IMatObjectCollectionEvents_Delegate:OnCompleteEventHandler</param> to attach.
        ///                <p>Called by user.</p>
        ///</summary>
        public void add_OnComplete(IMatObjectCollectionEvents_OnCompleteEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // Connect to connection point for events
                if ((this.m_ConnectionPoint == null)) {
                    // Reconnects after the last OnComplete handler was removed, since that
                    // released the connection point.
                    this.Init();
                }
                // Wrap incoming delegate in a helper object
                IMatObjectCollectionEvents_SinkHelper pHelper = new IMatObjectCollectionEvents_SinkHelper();
                // Hook up the sink and get the cookie
                int dwCookie = 0;
                // Advise must succeed before the helper is recorded, or remove would Unadvise an
                // unknown cookie.
                this.m_ConnectionPoint.Advise(pHelper, out dwCookie);
                pHelper.m_dwCookie = dwCookie;
                pHelper.m_OnCompleteDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(pHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Use this method to remove an event delegate from this MatObject
        ///                object.
        ///                <param name="">IMatObjectCollectionEvents_Delegate:OnCompleteEventHandler</param> to remove.
        ///                <p>Called by user.</p>
        ///</summary>
        public void remove_OnComplete(IMatObjectCollectionEvents_OnCompleteEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // Iterate the vector of helpers to find the one with this delegate
                int nCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                // The do-while needs a non-empty list to read index 0 safely.
                if ((0 < nCount)) {
                    do  {
                        IMatObjectCollectionEvents_SinkHelper pHelper = ((IMatObjectCollectionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Equals compares target and method. Only the first match, in add order,
                        // is removed.
                        if ((((pHelper.m_OnCompleteDelegate != null) 
                                    && pHelper.m_OnCompleteDelegate.Equals(pDelegate)) == true)) {
                            // Found it -- now remove from our list of helpers
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unhook the connection point
                            this.m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                            // Disconnect from connection point only if we are down to only
                            // one event to unhook
                            if ((nCount <= 1)) {
                                // We remove a sink, release the connection point to allow
                                // the control to shutdown
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Reached only when nCount was 1 before removal, so no handler
                                // remains.
                                this.m_ConnectionPoint = null;
                                // Release the vector of sink helpers
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stop at the first match; later indexes shifted down.
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < nCount));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Constructor.
        ///                IConnectoinPointContainer object should be passed in
        ///                from underlying ActiveX control
        ///</summary>
        public IMatObjectCollectionEvents_EventProvider(object Obj) {
            // The cast throws if Obj is not a connection point container.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(Obj));
        }
        
        public void Dispose() {
            // Cleanup first, then suppression so the finalizer does not repeat it.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    ///The IMatClassEvents_EventProvider class encapsulates the
    ///        IConnectionPoint for a connectable MatObject.
    ///</summary>
    internal sealed partial class IMatClassEvents_EventProvider : IMatClassEvents_Event, System.IDisposable {
        
        // Connection point container
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        // Vector for tracking delegates
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Connection point
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///Connect to connection point for incoming events.
        ///            <p> The found connection point (m_ConnectionPoint) must
        ///            be released when finished</p>
        ///            <p> Called by Add() only</p>
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // {740F626D-70A8-48E5-8320-CD9E1D665626}
            System.Guid MatClassEvents = new System.Guid(new byte[] {
                        109,
                        98,
                        15,
                        116,
                        168,
                        112,
                        229,
                        72,
                        131,
                        32,
                        205,
                        158,
                        29,
                        102,
                        86,
                        38});
            // The container looks up by this 16-byte id; a failed lookup throws before any field
            // is set.
            m_ConnectionPointContainer.FindConnectionPoint(ref MatClassEvents, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(pCP));
            // The list exists only alongside a found connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Constructor.
        ///                IConnectoinPointContainer object should be passed in
        ///                from underlying ActiveX control
        ///</summary>
        public IMatClassEvents_EventProvider(object Obj) {
            // The cast throws InvalidCastException if Obj is not a connection point container.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(Obj));
        }
        
        public void Dispose() {
            // Cleanup first, then suppression so the finalizer does not repeat it.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
