/*
 * Tests rules of the ActiveX wrappers. Touching a property or method before the control exists
 * throws an exception that names the member and the kind of access. An event provider advises one
 * sink per added handler through the connection point it looks up on the container. The fake
 * Container and Point record each lookup, the interface id asked for, and every advised sink, so
 * the test can check the provider's calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AxGaltaTec;
using AxWelreTia;
using GartaTia;
using Xunit;

namespace Tests
{
    public class WrapperRulesTests
    {
        [Fact]
        public void PropertyReadBeforeTheControlExistsNamesPropertyAndKind()
        {
            // A wrapper that was never hosted has no control behind it yet; the exception type is
            // checked by name alone.
            var ex = Assert.ThrowsAny<Exception>(() => new AxNumberInput().lValue);
            Assert.Equal("InvalidActiveXStateException", ex.GetType().Name);
            Assert.Contains("'lValue'", ex.Message);
            Assert.Contains("PropertyGet", ex.Message);
        }

        [Fact]
        public void MethodCalledBeforeTheControlExistsNamesMethodAndKind()
        {
            var ex = Assert.ThrowsAny<Exception>(() => new AxGraphInquire().abGetSelectedSeries());
            Assert.Equal("InvalidActiveXStateException", ex.GetType().Name);
            Assert.Contains("'abGetSelectedSeries'", ex.Message);
            Assert.Contains("MethodInvoke", ex.Message);
        }

        [Fact]
        public void EventProviderAdvisesPerHandlerAndUnadvisesTheFirstMatch()
        {
            var container = new Container();
            var provider = new __DXMap_EventProvider(container);
            int first = 0, second = 0;
            __DXMap_NoGoesEventHandler one = () => first++, two = () => second++;
            __DXMap_MouseClickEventHandler click = (a, b, c, d, e, f) => { };

            // Adding the same handler twice advises twice, so three additions leave sinks with
            // cookies 1 to 3 after a single lookup.
            provider.NoGoes += one;
            provider.NoGoes += one;
            provider.MouseClick += click;
            Assert.Equal(1, container.Finds);
            Assert.Equal(new Guid("2647476B-A55C-47BB-81D9-BC12B6491151"), container.Asked);
            Assert.Equal(3, container.Point.Sinks.Count);

            // Removing a handler that was never added leaves every sink in place.
            provider.NoGoes -= two;
            Assert.Equal(3, container.Point.Sinks.Count);
            // Removing one drops only the first matching sink, cookie 1, and keeps cookie 2 for
            // its second addition.
            provider.NoGoes -= one;
            Assert.Equal(new[] { 2, 3 }, container.Point.Sinks.Keys);
            // Each remaining sink, the click sink included, gets NoGoes, yet first ends at 1, so
            // only the sink advised for one reaches it.
            foreach (__DXMap sink in container.Point.Sinks.Values)
                sink.NoGoes();
            Assert.Equal(1, first);

            provider.NoGoes -= one;
            provider.MouseClick -= click;
            Assert.Empty(container.Point.Sinks);
            // Removing handlers once no sink is left throws nothing.
            provider.NoGoes -= one;
            provider.MouseClick -= click;
            // Adding a handler after every sink is gone looks the connection point up again, so
            // the count of lookups becomes 2.
            provider.NoGoes += two;
            Assert.Equal(2, container.Finds);
        }

        class Container : UCOMIConnectionPointContainer
        {
            /// <summary>
            /// Every lookup hands back this same Point, so all sinks collect in one place.
            /// </summary>
            public readonly Point Point = new Point();
            public int Finds;
            public Guid Asked;

            public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
            {
                Finds++;
                Asked = riid;
                ppCP = Point;
            }

            public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        }

        class Point : UCOMIConnectionPoint
        {
            public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();
            private int next;

            /// <summary>
            /// Cookies start at 1 and only rise, and the sorted dictionary keeps the sinks in
            /// cookie order for comparing the keys.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++next;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie) { Sinks.Remove(dwCookie); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void EnumConnections(out UCOMIEnumConnections ppEnum) { throw new NotSupportedException(); }
        }
    }
}
