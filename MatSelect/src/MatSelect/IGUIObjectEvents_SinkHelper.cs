namespace MatSelect
{
    /// <summary>
    /// Sink of IGUIObjectEvents, created by IGUIObjectEvents_EventProvider: each helper carries the one delegate
    /// its add_ method stored and forwards that event to it.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGUIObjectEvents_SinkHelper : IGUIObjectEvents
    {
        /// <summary>
        /// In each helper only the slot set by its add_ method is non-null. The others stay null
        /// for its lifetime.
        /// </summary>
        public MatSelect.IGUIObjectEvents_AfterDeleteEventHandler m_AfterDeleteDelegate;
        public MatSelect.IGUIObjectEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        public MatSelect.IGUIObjectEvents_AfterOverwriteEventHandler m_AfterOverwriteDelegate;
        public MatSelect.IGUIObjectEvents_AfterInsertEventHandler m_AfterInsertDelegate;
        public MatSelect.IGUIObjectEvents_OnRequestDeleteEventHandler m_OnRequestDeleteDelegate;
        public MatSelect.IGUIObjectEvents_OnRequestUpdateEventHandler m_OnRequestUpdateDelegate;
        public MatSelect.IGUIObjectEvents_OnRequestOverwriteEventHandler m_OnRequestOverwriteDelegate;
        public MatSelect.IGUIObjectEvents_OnRequestInsertEventHandler m_OnRequestInsertDelegate;
        /// <summary>
        /// Set from Advise and handed back to Unadvise. It is 0 until Advise returns.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The source calls this on every advised helper. Helpers whose slot is null ignore it, so
        /// each handler runs once per event for each subscription it holds.
        /// </summary>
        public void AfterDelete()
        {
            if ((this.m_AfterDeleteDelegate != null))
            {
                this.m_AfterDeleteDelegate();
            }
        }
        public void AfterUpdate()
        {
            if ((this.m_AfterUpdateDelegate != null))
            {
                this.m_AfterUpdateDelegate();
            }
        }
        public void AfterOverwrite()
        {
            if ((this.m_AfterOverwriteDelegate != null))
            {
                this.m_AfterOverwriteDelegate();
            }
        }
        public void AfterInsert()
        {
            if ((this.m_AfterInsertDelegate != null))
            {
                this.m_AfterInsertDelegate();
            }
        }
        public void OnRequestDelete()
        {
            if ((this.m_OnRequestDeleteDelegate != null))
            {
                this.m_OnRequestDeleteDelegate();
            }
        }
        public void OnRequestUpdate()
        {
            if ((this.m_OnRequestUpdateDelegate != null))
            {
                this.m_OnRequestUpdateDelegate();
            }
        }
        public void OnRequestOverwrite()
        {
            if ((this.m_OnRequestOverwriteDelegate != null))
            {
                this.m_OnRequestOverwriteDelegate();
            }
        }
        public void OnRequestInsert()
        {
            if ((this.m_OnRequestInsertDelegate != null))
            {
                this.m_OnRequestInsertDelegate();
            }
        }
        /// <summary>
        /// Internal, so helpers are created only inside this assembly, which here means by the
        /// event provider's add_ methods.
        /// </summary>
        internal IGUIObjectEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AfterDeleteDelegate = null;
            this.m_AfterUpdateDelegate = null;
            this.m_AfterOverwriteDelegate = null;
            this.m_AfterInsertDelegate = null;
            this.m_OnRequestDeleteDelegate = null;
            this.m_OnRequestUpdateDelegate = null;
            this.m_OnRequestOverwriteDelegate = null;
            this.m_OnRequestInsertDelegate = null;
        }
    }
}
