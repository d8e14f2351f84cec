// Stand-in for the event side of a NorneTix COM object (map, import, layers), whose native server
// is not part of this repository. It is a connection-point container with one connection point for
// the source interface it was made for: Advise hands out a fresh cookie per sink, Unadvise forgets
// the sink, and Sinks lets the caller fire events by calling the advised sinks directly.
namespace NorneTix.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ConnectionPointSource : IConnectionPointContainer, IConnectionPoint
    {
        // CONNECT_E_NOCONNECTION: the HRESULT COM gives for an unknown interface or cookie.
        private const int NoConnection = unchecked((int)0x80040200);

        private readonly Guid sourceInterface;
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int lastCookie;

        public ConnectionPointSource(Guid sourceInterface)
        {
            this.sourceInterface = sourceInterface;
        }

        /// <summary>The advised sinks in the order they were advised, as a copy.</summary>
        public IList<object> Sinks
        {
            get { return sinks.OrderBy(pair => pair.Key).Select(pair => pair.Value).ToList(); }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != sourceInterface)
            {
                throw new COMException("No connection point for " + riid, NoConnection);
            }
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = sourceInterface;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No connection for cookie " + dwCookie, NoConnection);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
