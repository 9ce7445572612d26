namespace GaltaTec {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// 
    /// Event sink for the source interface __GraphInquire.
    /// 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class __GraphInquire_SinkHelper : __GraphInquire {
        
        /// <summary>
        /// Cookie associated with the connection point
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// 
        /// Constructor of the class
        ///         
        /// </summary>
        internal __GraphInquire_SinkHelper() {
            // Zero means no connection is held yet; the connection point returns the real cookie
            // when this sink is advised, and that cookie is needed later to unadvise.
            this.m_dwCookie = 0;
        }
    }
}
