// Stand-in for the MatSelect Business Server (a COM host program), written for this project: the server object
// behind the coclass MatBusinessClass (same CLSID).
using System.Runtime.InteropServices;
using MatSelectBusinessServer;

namespace MatSelectServer
{
    [Guid("A627B891-4681-49B1-970B-28042E861D3B")]
    public class MatBusiness : ServerObject, MatSelectBusinessServer.MatBusiness
    {
        public MatBusiness() : base(typeof(IMatBusinessEvents))
        {
        }

        public void Initialize()
        {
            Raise<IMatBusinessEvents>(sink => sink.OnInitialize());
        }

        event IMatBusinessEvents_OnInitializeEventHandler IMatBusinessEvents_Event.OnInitialize
        {
            add { Events<IMatBusinessEvents_Event>().OnInitialize += value; }
            remove { Events<IMatBusinessEvents_Event>().OnInitialize -= value; }
        }
    }
}
