// Stand-in for the connection points of the ActiveX server's controls, which can't be had here
// (there is no COM under Mono). Serves one point, for one event interface, to the event providers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
	public abstract class ConnectionPointStandIn : IConnectionPointContainer, IConnectionPoint
	{
		private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
		private readonly Guid eventInterface;
		private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
		private int lastCookie;

		protected ConnectionPointStandIn(Type eventInterface)
		{
			this.eventInterface = eventInterface.GUID;
		}

		/// <summary>The sinks advised now, in the order they were advised.</summary>
		public List<T> Sinks<T>()
		{
			return sinks.OrderBy(pair => pair.Key).Select(pair => (T)pair.Value).ToList();
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != eventInterface)
			{
				throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
			}
			ppCP = this;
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
				throw new COMException("No sink for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
			}
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
		public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
		public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
	}
}
