/*
 * Casts the object it is given to a COM connection point container, and on Init looks up one
 * connection point by a fixed interface GUID and creates an empty list for sink helpers.
 */
namespace WelreTia
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed class __NumberInput_EventProvider : __NumberInput_Event, IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            Guid iidSinkInterface = new Guid(new byte[] { 0x7c, 100, 0x65, 0x1d, 15, 14, 0xb3, 0x4b, 0x93, 0xcf, 0x30, 0x59, 0x77, 0xe4, 0xbc, 0x83 });
            // The connection point comes back through the out parameter, so m_ConnectionPoint is
            // set here.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iidSinkInterface, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public __NumberInput_EventProvider(object container)
        {
            // The cast throws InvalidCastException when the object is not a
            // UCOMIConnectionPointContainer.
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
