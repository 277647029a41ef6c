/*
 * Implements IMatCombinationEvents, holding just one public integer that construction sets to zero
 * and no handler logic.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MatSelectBusinessServer
{
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IMatCombinationEvents_SinkHelper : IMatCombinationEvents
    {
        public int m_dwCookie;

        internal IMatCombinationEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
