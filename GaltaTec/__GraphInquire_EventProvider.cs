namespace GaltaTec {
    using System.Runtime.InteropServices;
    using System.Collections;
    using System;
    
    
    /// <summary>
    /// 
    /// Event provider for the source interface __GraphInquire.
    /// 
    /// Inherits from IDisposable.
    /// 
    /// Inherits from the __GraphInquire_Event interface.
    /// 
    /// </summary>
    internal sealed partial class __GraphInquire_EventProvider : __GraphInquire_Event, IDisposable {
        
        /// <summary>
        /// Container of the ConnectionPoint
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// ArrayList of the EventSinks
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// ConnectionPoint
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// 
        /// Initialization of the provider
        ///         
        /// </summary>
        private void Init() {
            // The byte array holds the source interface's identifier; it must stay in step with
            // the control's type library, or FindConnectionPoint will not find the event
            // interface.
            System.Guid iidSinkInterface = new System.Guid(new byte[] { 72, 223, 190, 246, 49, 169, 171, 76, 143, 167, 43, 214, 17, 25, 82, 88 });
            m_ConnectionPointContainer.FindConnectionPoint(ref iidSinkInterface, out m_ConnectionPoint);
            // The list starts empty, so a provider holds no sinks until a handler is added.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// 
        /// Constructor of the provider
        ///       
        ///  @param container object to search the connection point container from
        /// 
        /// </summary>
        public __GraphInquire_EventProvider(object container) {
            // The cast throws InvalidCastException when the object is not a connection point
            // container. Init is not called here, so no connection point is looked up at
            // construction.
            m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose() {
            // Release runs through the finalizer path, so explicit disposal and garbage collection
            // share one teardown; suppressing finalization afterwards stops it from running a
            // second time.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
