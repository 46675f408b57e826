/*
 * Stand-in for a COM server's event source, for the tests: a managed connection point container
 * whose connection points keep the sinks advised on them and can raise an event on each.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
	public class ConnectionPointContainer : IConnectionPointContainer
	{
		readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint> ();

		public ConnectionPoint this [Guid events] {
			get {
				if (!points.ContainsKey (events))
					points [events] = new ConnectionPoint (this, events);
				return points [events];
			}
		}

		public void FindConnectionPoint (ref Guid riid, out IConnectionPoint ppCP)
		{
			ppCP = this [riid];
		}

		public void EnumConnectionPoints (out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException ();
		}
	}

	public class ConnectionPoint : IConnectionPoint
	{
		readonly IConnectionPointContainer container;
		readonly Guid events;
		readonly Dictionary<int, object> sinks = new Dictionary<int, object> ();
		int lastCookie;

		public ConnectionPoint (IConnectionPointContainer container, Guid events)
		{
			this.container = container;
			this.events = events;
		}

		public ICollection<object> Sinks {
			get { return sinks.Values; }
		}

		/// <summary>
		/// Calls the event on every advised sink, as the server does when it fires it.
		/// </summary>
		public void Raise<TSource> (Action<TSource> fire)
		{
			foreach (object sink in new List<object> (sinks.Values))
				fire ((TSource)sink);
		}

		public void Advise (object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++lastCookie;
			sinks.Add (pdwCookie, pUnkSink);
		}

		public void Unadvise (int dwCookie)
		{
			sinks.Remove (dwCookie);
		}

		public void GetConnectionInterface (out Guid pIID)
		{
			pIID = events;
		}

		public void GetConnectionPointContainer (out IConnectionPointContainer ppCPC)
		{
			ppCPC = container;
		}

		public void EnumConnections (out IEnumConnections ppEnum)
		{
			throw new NotImplementedException ();
		}
	}
}
