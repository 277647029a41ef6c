/*
 * Implements ISelectionCollectionEvents, holding just one public integer that construction sets to
 * zero and no handler logic.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MatSelectBusinessServer
{
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ISelectionCollectionEvents_SinkHelper : ISelectionCollectionEvents
    {
        public int m_dwCookie;

        internal ISelectionCollectionEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
