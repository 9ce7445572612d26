// Stand-in for System.Windows.Forms.AxHost, the ActiveX host: Mono's AxHost creates no control.
// This one creates the stand-in control registered for its CLSID (the table below stands in for
// the registry), docks it inside itself and joins the wrapper to it as the real host does.
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace System.Windows.Forms
{
    public class AxHost : Control
    {
        private static readonly Dictionary<Guid, Type> registry = new Dictionary<Guid, Type>
        {
            { new Guid("4eb7a629-9667-4fbf-b46f-14a2688a284c"), typeof(Stubs.NumberInput) },
            { new Guid("7d2bf580-9f63-402a-ab26-d2d586727f82"), typeof(Stubs.GraphInquire) },
            { new Guid("b3c6fcff-a6bb-4631-af5d-8dfdcab35152"), typeof(Stubs.DXMap) },
            { new Guid("f753eb59-112a-42bb-9b22-a35e8573def9"), typeof(Stubs.InstantHelp) },
        };

        private readonly Guid clsid;
        private Control ocx;

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (ocx == null)
            {
                Type type;
                if (!registry.TryGetValue(clsid, out type))
                    throw new COMException("Class not registered: {" + clsid + "}", unchecked((int)0x80040154));
                ocx = (Control)Activator.CreateInstance(type);
                ocx.Dock = DockStyle.Fill;
                Controls.Add(ocx);
            }
            AttachInterfaces();
            CreateSink();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            DetachSink();
            base.OnHandleDestroyed(e);
        }

        public object GetOcx()
        {
            return ocx;
        }

        protected virtual void AttachInterfaces() { }

        protected virtual void CreateSink() { }

        protected virtual void DetachSink() { }

        /// <summary>
        /// Accepts only this stub's own picture objects, where the real method converts any
        /// IPicture.
        /// </summary>
        protected static Image GetPictureFromIPicture(object picture)
        {
            return picture == null ? null : ((Stubs.StdPicture)picture).Image;
        }

        protected static Font GetFontFromIFont(object font)
        {
            return font == null ? null : ((Stubs.StdFont)font).Font;
        }

        protected static object GetIFontFromFont(Font font)
        {
            return font == null ? null : new Stubs.StdFont(font);
        }

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet,
        }

        public class InvalidActiveXStateException : Exception
        {
            private readonly string name;
            private readonly ActiveXInvokeKind kind;

            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
            {
                this.name = name;
                this.kind = kind;
            }

            public override string Message
            {
                get { return kind + " of '" + name + "' needs the ActiveX control, which is not created yet."; }
            }
        }

        [AttributeUsage(AttributeTargets.Class)]
        public sealed class ClsidAttribute : Attribute
        {
            /// <summary>
            /// The argument is dropped and there is no Value property, whereas the real
            /// AxHost.ClsidAttribute keeps the CLSID and exposes it through Value.
            /// </summary>
            public ClsidAttribute(string clsid)
            {
            }
        }

        /// <summary>The advised sinks of each control, as its connection points would hold them.</summary>
        public class ConnectionPointCookie
        {
            private static readonly ConditionalWeakTable<object, List<object>> advised = new ConditionalWeakTable<object, List<object>>();
            private readonly object source;
            private object sink;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                if (source == null)
                    throw new ArgumentNullException("source");
                if (!eventInterface.IsInstanceOfType(sink))
                    throw new InvalidCastException("The sink does not implement " + eventInterface.FullName + ".");
                this.source = source;
                this.sink = sink;
                advised.GetOrCreateValue(source).Add(sink);
            }

            public void Disconnect()
            {
                if (sink != null)
                    advised.GetOrCreateValue(source).Remove(sink);
                sink = null;
            }

            /// <summary>The sinks advised on source that implement T.</summary>
            internal static List<T> Sinks<T>(object source)
            {
                return advised.GetOrCreateValue(source).FindAll(s => s is T).ConvertAll(s => (T)s);
            }
        }
    }
}
