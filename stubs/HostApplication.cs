// Stand-in for the CAD host application, which cannot run here: it hands out one connection
// point for DSldWorksEvents and raises events on the sinks connected to it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace SldWorks.Stubs
{
    public sealed class HostApplication : IConnectionPointContainer, IConnectionPoint
    {
        private readonly SortedDictionary<int, DSldWorksEvents> m_sinks = new SortedDictionary<int, DSldWorksEvents>();
        private int m_lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(DSldWorksEvents).GUID)
            {
                // CONNECT_E_NOCONNECTION
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_lastCookie;
            m_sinks.Add(pdwCookie, (DSldWorksEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            m_sinks.Remove(dwCookie);
        }

        /// <summary>
        /// Plays the host's part: raises one event on every connected sink and returns their
        /// answers in the order the sinks were connected.
        /// </summary>
        public int[] Raise(Func<DSldWorksEvents, int> call)
        {
            return m_sinks.Values.Select(call).ToArray();
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
