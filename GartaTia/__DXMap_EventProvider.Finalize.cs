namespace GartaTia {
    
    
    internal sealed partial class __DXMap_EventProvider {
        
        /// <summary>
        /// Meldet alle Senken ab und gibt den Verbindungspunkt frei; Dispose ruft sie auf.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (__DXMap_SinkHelper wrapper in this.m_aEventSinkHelpers) {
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
