/*
 * Implements IMatClassTreeBranchEvents, holding just one public integer that construction sets to
 * zero and no handler logic.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MatSelectBusinessServer
{
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IMatClassTreeBranchEvents_SinkHelper : IMatClassTreeBranchEvents
    {
        public int m_dwCookie;

        internal IMatClassTreeBranchEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
