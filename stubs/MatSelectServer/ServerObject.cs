// Stand-in for the MatSelect Business Server (a COM host program), written for this project. There is no COM
// here: a server object is a managed connection point container that the wrappers' event providers connect to.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace MatSelectServer
{
    public abstract class ServerObject : UCOMIConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<Guid, ConnectionPoint> connectionPoints = new Dictionary<Guid, ConnectionPoint>();
        private readonly Dictionary<Type, object> eventProviders = new Dictionary<Type, object>();

        protected ServerObject(params Type[] sourceInterfaces)
        {
            foreach (Type sourceInterface in sourceInterfaces)
                connectionPoints.Add(sourceInterface.GUID, new ConnectionPoint(this, sourceInterface.GUID));
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            ConnectionPoint connectionPoint;
            if (!connectionPoints.TryGetValue(riid, out connectionPoint))
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = connectionPoint;
        }

        /// <summary>
        /// What the runtime does for a coclass instance: the event provider that ComEventInterface names on the
        /// _Event interface is created once, with this object as its connection point container.
        /// </summary>
        protected TEvents Events<TEvents>() where TEvents : class
        {
            lock (eventProviders)
            {
                object provider;
                if (!eventProviders.TryGetValue(typeof(TEvents), out provider))
                {
                    var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvents), typeof(ComEventInterfaceAttribute));
                    provider = Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
                    eventProviders.Add(typeof(TEvents), provider);
                }
                return (TEvents)provider;
            }
        }

        /// <summary>Calls every sink advised on the connection point of the source interface TSink.</summary>
        protected void Raise<TSink>(Action<TSink> call)
        {
            foreach (object sink in connectionPoints[typeof(TSink).GUID].Sinks())
                call((TSink)sink);
        }

        private sealed class ConnectionPoint : UCOMIConnectionPoint
        {
            private readonly UCOMIConnectionPointContainer container;
            private readonly Guid iid;
            private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
            private int lastCookie;

            internal ConnectionPoint(UCOMIConnectionPointContainer container, Guid iid)
            {
                this.container = container;
                this.iid = iid;
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = iid;
            }

            public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
            {
                ppCPC = container;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                lock (sinks)
                {
                    pdwCookie = ++lastCookie;
                    sinks.Add(pdwCookie, pUnkSink);
                }
            }

            public void Unadvise(int dwCookie)
            {
                lock (sinks)
                    sinks.Remove(dwCookie);
            }

            public void EnumConnections(out UCOMIEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }

            internal object[] Sinks()
            {
                lock (sinks)
                    return sinks.Values.ToArray();
            }
        }
    }
}
