/*
 * Under a lock on the provider, unadvises each sink helper by its cookie, then nulls the
 * connection point and the helper list, so a later call finds the point null and does nothing.
 */
namespace GaltaTec {
    using System;
    
    
    internal sealed partial class __GraphInquire_EventProvider {
        
        /// <summary>
        /// Unadvises every sink and drops the connection point; Dispose calls it.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (__GraphInquire_SinkHelper wrapper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(wrapper.m_dwCookie);
                    }
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
