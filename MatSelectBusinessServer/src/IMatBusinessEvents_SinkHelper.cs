/*
 * Forwards the OnInitialize callback to an assignable delegate and does nothing while that
 * delegate is null; the public integer starts at zero.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MatSelectBusinessServer
{
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IMatBusinessEvents_SinkHelper : IMatBusinessEvents
    {
        public IMatBusinessEvents_OnInitializeEventHandler m_OnInitializeDelegate;

        public int m_dwCookie;

        public void OnInitialize()
        {
            // Without this check, an unset handler would raise NullReferenceException whenever the
            // callback fires.
            if (m_OnInitializeDelegate != null)
            {
                m_OnInitializeDelegate();
                return;
            }
        }

        internal IMatBusinessEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnInitializeDelegate = null;
        }
    }
}
