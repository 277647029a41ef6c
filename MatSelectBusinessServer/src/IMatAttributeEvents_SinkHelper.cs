/*
 * Implements IMatAttributeEvents with no handler logic of its own, holding one public integer that
 * construction sets to zero.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MatSelectBusinessServer
{
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IMatAttributeEvents_SinkHelper : IMatAttributeEvents
    {
        public int m_dwCookie;

        internal IMatAttributeEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
