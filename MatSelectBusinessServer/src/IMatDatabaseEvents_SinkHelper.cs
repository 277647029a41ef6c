/*
 * Routes four database callbacks to four separately assignable delegate fields. Each callback
 * checks only its own field and does nothing when that field is null, so handlers can be attached
 * in any order and unset ones are ignored.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MatSelectBusinessServer
{
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IMatDatabaseEvents_SinkHelper : IMatDatabaseEvents
    {
        /// <summary>
        /// Assigning a field replaces its previous handler, and an exception thrown by a handler
        /// propagates out of the callback that invoked it.
        /// </summary>
        public IMatDatabaseEvents_OnErrorEventHandler m_OnErrorDelegate;

        public IMatDatabaseEvents_OnCreateEventHandler m_OnCreateDelegate;

        public IMatDatabaseEvents_OnCloseEventHandler m_OnCloseDelegate;

        public IMatDatabaseEvents_AfterOpenEventHandler m_AfterOpenDelegate;

        public int m_dwCookie;

        public void OnError()
        {
            if (m_OnErrorDelegate != null)
            {
                m_OnErrorDelegate();
                return;
            }
        }

        public void OnCreate()
        {
            if (m_OnCreateDelegate != null)
            {
                m_OnCreateDelegate();
                return;
            }
        }

        public void OnClose()
        {
            if (m_OnCloseDelegate != null)
            {
                m_OnCloseDelegate();
                return;
            }
        }

        public void AfterOpen()
        {
            if (m_AfterOpenDelegate != null)
            {
                m_AfterOpenDelegate();
                return;
            }
        }

        /// <summary>
        /// All four delegates start null, so no callback reaches outside code until its field is
        /// set.
        /// </summary>
        internal IMatDatabaseEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnErrorDelegate = null;
            m_OnCreateDelegate = null;
            m_OnCloseDelegate = null;
            m_AfterOpenDelegate = null;
        }
    }
}
