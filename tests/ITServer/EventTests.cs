/*
 * Tests the COM event plumbing of the ITServer assembly against the managed
 * ConnectionPointContainer from Stubs. One test drives a single event provider through add, raise
 * and remove. Another builds every provider by reflection, adds one handler, and checks that
 * Dispose leaves no sink advised. The last checks that each event interface and coclass interface
 * names types that implement it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using ITServer;
using Stubs;
using Xunit;

namespace Tests.ITServer
{
	public class EventTests
	{
		/// <summary>
		/// Read once from the assembly that defines __itK9Persist and shared by the reflection
		/// tests, so they cover every type in it.
		/// </summary>
		static readonly Type[] Types = typeof (__itK9Persist).Assembly.GetTypes ();

		[Fact]
		public void ProviderJoinsDelegatesToTheConnectionPoint ()
		{
			ConnectionPointContainer server = new ConnectionPointContainer ();
			// The point is keyed by the GUID of __itK9Persist, so its Sinks show what the provider
			// advised there.
			ConnectionPoint point = server [typeof (__itK9Persist).GUID];
			__itK9Persist_Event events = new __itK9Persist_EventProvider (server);
			List<string> calls = new List<string> ();
			__itK9Persist_SaveCompletedEventHandler saved = (record, key) => calls.Add ("saved " + record + " " + key);
			__itK9Persist_DeleteFailedEventHandler failed = error => calls.Add ("failed " + error);

			events.add_SaveCompleted (saved);
			events.add_DeleteFailed (failed);
			// Two handlers for two different events leave two sinks, each a
			// __itK9Persist_SinkHelper.
			Assert.Equal (2, point.Sinks.Count);
			Assert.All (point.Sinks, sink => Assert.IsType<__itK9Persist_SinkHelper> (sink));

			// Raise casts each sink to __itK9Persist and calls it as the server would, so calls
			// gets one entry per raise, in order.
			point.Raise<__itK9Persist> (sink => sink.SaveCompleted ("K9-12", 12));
			point.Raise<__itK9Persist> (sink => sink.DeleteFailed ("locked"));
			Assert.Equal (new[] { "saved K9-12 12", "failed locked" }, calls);

			// Removing saved unadvises its sink; the later SaveCompleted raise reaches only the
			// DeleteFailed sink, and calls stays at 2.
			events.remove_SaveCompleted (saved);
			Assert.Single (point.Sinks);
			point.Raise<__itK9Persist> (sink => sink.SaveCompleted ("K9-13", 13));
			Assert.Equal (2, calls.Count);
		}

		[Fact]
		public void DisposeUnadvisesEverySink ()
		{
			foreach (Type events in Types.Where (t => t.IsDefined (typeof (ComEventInterfaceAttribute)))) {
				ComEventInterfaceAttribute attribute = events.GetCustomAttribute<ComEventInterfaceAttribute> ();
				ConnectionPointContainer server = new ConnectionPointContainer ();
				// The provider is built with the container as its constructor argument, the one
				// the first test passes by hand.
				IDisposable provider = (IDisposable)Activator.CreateInstance (attribute.EventProvider, server);
				MethodInfo add = attribute.EventProvider.GetMethods ().First (method => method.Name.StartsWith ("add_"));
				Type handler = add.GetParameters () [0].ParameterType;
				// A no-op lambda with parameters matching the handler's Invoke works for any
				// handler signature, so every provider's first add_ method can be called.
				ParameterExpression[] arguments = handler.GetMethod ("Invoke").GetParameters ().Select (parameter => Expression.Parameter (parameter.ParameterType)).ToArray ();
				add.Invoke (provider, new object[] { Expression.Lambda (handler, Expression.Empty (), arguments).Compile () });
				Assert.Single (server [attribute.SourceInterface.GUID].Sinks);

				try {
					provider.Dispose ();
				} catch (ArgumentException) {
					// The stand-in is no COM object, so ReleaseComObject refuses it after the Unadvise
					// calls, and the finalizer would try again.
					GC.SuppressFinalize (provider);
				}
				// Checked after the catch as well, so the Unadvise calls must happen even when
				// Dispose throws; the provider name identifies a failure.
				Assert.False (server [attribute.SourceInterface.GUID].Sinks.Any (), attribute.EventProvider.Name);
			}
		}

		[Fact]
		public void EveryEventAndCoclassInterfaceNamesTypesThatImplementIt ()
		{
			Type[] eventInterfaces = Types.Where (t => t.IsDefined (typeof (ComEventInterfaceAttribute))).ToArray ();
			// Every interface whose name ends in "_Event" must carry ComEventInterfaceAttribute.
			Assert.Equal (Types.Count (t => t.IsInterface && t.Name.EndsWith ("_Event")), eventInterfaces.Length);
			foreach (Type events in eventInterfaces) {
				ComEventInterfaceAttribute attribute = events.GetCustomAttribute<ComEventInterfaceAttribute> ();
				Assert.True (events.IsAssignableFrom (attribute.EventProvider), events.Name);
				// Single requires exactly one type named after the source interface plus
				// "_SinkHelper".
				Type sinkHelper = Types.Single (t => t.Name == attribute.SourceInterface.Name + "_SinkHelper");
				Assert.True (attribute.SourceInterface.IsAssignableFrom (sinkHelper), sinkHelper.Name);
			}

			Type[] coclassInterfaces = Types.Where (t => t.IsDefined (typeof (CoClassAttribute))).ToArray ();
			// There must be as many CoClass-attributed interfaces as imported classes.
			Assert.Equal (Types.Count (t => t.IsClass && t.IsImport), coclassInterfaces.Length);
			foreach (Type coclassInterface in coclassInterfaces)
				Assert.True (coclassInterface.IsAssignableFrom (coclassInterface.GetCustomAttribute<CoClassAttribute> ().CoClass), coclassInterface.Name);
		}
	}
}
