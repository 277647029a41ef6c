/*
 * Implements IMatObjectEvents, holding just one public integer that construction sets to zero and
 * nothing more.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MatSelectBusinessServer
{
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IMatObjectEvents_SinkHelper : IMatObjectEvents
    {
        public int m_dwCookie;

        internal IMatObjectEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
