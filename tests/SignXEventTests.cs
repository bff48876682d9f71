/*
 * Checks how the event provider named on the SignX event interface maps .NET event handlers onto
 * COM connection-point sinks. A fake component acts as both the connection-point container and the
 * connection point. It hands out cookies and records which sinks are advised and unadvised. The
 * tests attach and detach handlers through the provider, raise events by calling every recorded
 * sink, and compare the cookies and calls seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using SIGNXLib;
using Xunit;

namespace Tests
{
    public class SignXEventTests
    {
        /// <summary>
        /// The component's side of the events: one connection point that records its sinks.
        /// </summary>
        class Component : IConnectionPointContainer, IConnectionPoint
        {
            /// <summary>
            /// Records the interface id passed to FindConnectionPoint, so the test can check that
            /// the provider asked for the event interface's GUID.
            /// </summary>
            public Guid Found;
            /// <summary>
            /// Advise pre-increments, so the first cookie issued is 41 and later ones 42, 43, which
            /// the tests' key lists expect.
            /// </summary>
            public int NextCookie = 40;
            public Dictionary<int, object> Sinks = new Dictionary<int, object>();
            public List<int> Unadvised = new List<int>();

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Found = riid; ppCP = this; }
            public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++NextCookie; Sinks.Add(pdwCookie, pUnkSink); }
            /// <summary>
            /// Keeps every unadvised cookie in call order, so tests can tell which sink each
            /// removal or Dispose released.
            /// </summary>
            public void Unadvise(int dwCookie) { Sinks.Remove(dwCookie); Unadvised.Add(dwCookie); }
            /// <summary>
            /// Iterates a copy of the sinks, so a handler that adds or removes one while an event
            /// is raised does not change the collection being enumerated. Each sink is cast to the
            /// event interface before it is called.
            /// </summary>
            public void Raise(int keyType, int msg) { foreach (_DSignXEvents sink in Sinks.Values.ToList()) sink.OnEvenKeyStateNotify(keyType, msg); }
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Builds the provider the way the runtime does for a SignX: the one named on the event interface.
        /// </summary>
        static _DSignXEvents_Event Provider(Component component)
        {
            // Single makes the test fail if the attribute is missing or repeated; the attribute
            // names both the source interface and the provider type.
            var attribute = (ComEventInterfaceAttribute)typeof(_DSignXEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false).Single();
            Assert.Equal(typeof(_DSignXEvents), attribute.SourceInterface);
            // The provider gets the connection-point container as its constructor argument.
            return (_DSignXEvents_Event)Activator.CreateInstance(attribute.EventProvider, component);
        }

        [Fact]
        public void Each_handler_gets_its_own_sink_and_remove_and_dispose_unadvise_them()
        {
            var component = new Component();
            var events = Provider(component);
            var got = new List<string>();
            _DSignXEvents_OnEvenKeyStateNotifyEventHandler first = (type, msg) => got.Add("first " + type + "," + msg);
            _DSignXEvents_OnEvenKeyStateNotifyEventHandler second = (type, msg) => got.Add("second " + type + "," + msg);

            // Each += advises a new sink, so the two handlers get cookies 41 and 42 and are called
            // in that order.
            events.OnEvenKeyStateNotify += first;
            events.OnEvenKeyStateNotify += second;
            component.Raise(1, 2);

            Assert.Equal(typeof(_DSignXEvents).GUID, component.Found);
            Assert.Equal(new[] { 41, 42 }, component.Sinks.Keys);
            Assert.Equal(new[] { "first 1,2", "second 1,2" }, got);

            // Removing first unadvises only its own sink, 41, and second still receives 3,4.
            events.OnEvenKeyStateNotify -= first;
            got.Clear();
            component.Raise(3, 4);

            Assert.Equal(new[] { 41 }, component.Unadvised);
            Assert.Equal(new[] { "second 3,4" }, got);

            ((IDisposable)events).Dispose();

            // Dispose unadvises the sink still connected, 42. A handler added afterwards advises
            // afresh and gets cookie 43.
            Assert.Equal(new[] { 41, 42 }, component.Unadvised);
            events.OnEvenKeyStateNotify += first;
            Assert.Equal(new[] { 43 }, component.Sinks.Keys);
        }

        [Fact]
        public void Removing_a_handler_never_added_unadvises_nothing()
        {
            var component = new Component();
            var provider = Provider(component);
            // Each lambda here is a distinct delegate, so neither removal matches the added
            // handler. Nothing is unadvised and one sink stays connected.
            provider.OnEvenKeyStateNotify -= (type, msg) => { };
            provider.OnEvenKeyStateNotify += (type, msg) => { };
            provider.OnEvenKeyStateNotify -= (type, msg) => { };
            Assert.Empty(component.Unadvised);
            Assert.Single(component.Sinks);
        }
    }
}
