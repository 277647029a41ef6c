/*
 * Forwards OnComplete to an assignable delegate and ignores the call while that delegate is null;
 * the public integer starts at zero.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MatSelectBusinessServer
{
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IMatObjectCollectionEvents_SinkHelper : IMatObjectCollectionEvents
    {
        public IMatObjectCollectionEvents_OnCompleteEventHandler m_OnCompleteDelegate;

        public int m_dwCookie;

        public void OnComplete()
        {
            // Without this check, an unset handler would raise NullReferenceException on every
            // completion callback.
            if (m_OnCompleteDelegate != null)
            {
                m_OnCompleteDelegate();
                return;
            }
        }

        internal IMatObjectCollectionEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnCompleteDelegate = null;
        }
    }
}
