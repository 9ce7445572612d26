/*
 * Hosts a COM ActiveX control through the Windows Forms AxHost base and exposes four of its
 * integer properties as .NET properties. AxHost creates the COM object from the class id, and then
 * calls AttachInterfaces, which stores the control's interface in ocx. CreateSink then uses that
 * stored interface to connect an event sink through a connection point cookie, and DetachSink
 * later disconnects it. Each property getter and setter forwards to ocx and throws if that
 * interface was never obtained.
 */
namespace AxWelreTia
{
    
    
    /// <summary>
    /// The sink object that is handed to the connection point. It implements the control's source
    /// interface, so the COM object can call back into it.
    /// </summary>
    public class AxNumberInputEventMulticaster : WelreTia.__NumberInput
    {
        
        /// <summary>
        /// The owning wrapper that created this sink.
        /// </summary>
        private AxNumberInput parent;
        
        public AxNumberInputEventMulticaster(AxNumberInput parent)
        {
            this.parent = parent;
        }
    }
    
    
    /// <summary>
    ///This class contains the wrapper code for the ActiveX control represented by
    ///the CoClass: NumberInput.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{4eb7a629-9667-4fbf-b46f-14a2688a284c}")]
    public class AxNumberInput : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Holds null until AttachInterfaces succeeds. Every property checks this field before it
        /// forwards a call.
        /// </summary>
        private WelreTia._NumberInput ocx;
        
        private AxNumberInputEventMulticaster eventMulticaster;

        /// <summary>
        /// Holds the event connection made in CreateSink. It stays null if that connection failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The base constructor receives the same class id as the ClsidAttribute. AxHost uses it to
        /// create the COM object.
        /// </summary>
        public AxNumberInput() : 
                base("4eb7a629-9667-4fbf-b46f-14a2688a284c")
        {
        }
        
        /// <summary>
        /// Because serialization is Hidden, the designer writes no code for this value. Set it at
        /// run time, once the control exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int lValue
        {
            get
            {
                // If ocx is null, the control's interface was never obtained, so the call fails
                // with an AxHost state exception that names the property and the access kind.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.lValue;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.lValue = value;
            }
        }
        
        /// <summary>
        /// Forwards to the COM object in the same way as lValue. The same null check applies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int lMaxValue
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lMaxValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.lMaxValue;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lMaxValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.lMaxValue = value;
            }
        }
        
        /// <summary>
        /// Forwards to the COM object in the same way as lValue. The same null check applies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int lMinValue
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lMinValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.lMinValue;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lMinValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.lMinValue = value;
            }
        }
        
        /// <summary>
        /// Forwards to the COM object in the same way as lValue. The same null check applies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int lScrollingDifference
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lScrollingDifference", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.lScrollingDifference;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lScrollingDifference", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.lScrollingDifference = value;
            }
        }
        
        
        /// <summary>
        ///Create a sink to listen to events
        ///</summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink is created first because the cookie constructor needs it as the object
                // to connect.
                this.eventMulticaster = new AxNumberInputEventMulticaster(this);
                // This step depends on ocx from AttachInterfaces. If ocx is null or the connection
                // fails, the exception is swallowed and cookie stays null.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(WelreTia.__NumberInput));
            }
            catch (System.Exception )
            {
            }
        }
        
        
        /// <summary>
        ///Detach the event sink
        ///</summary>
        protected override void DetachSink()
        {
            try
            {
                // When CreateSink did not set cookie, this call throws, and the catch below
                // silently ignores it.
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        
        /// <summary>
        ///Called when the ActiveX control is created to attach to
        ///</summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx returns an object that does not implement _NumberInput, the cast
                // throws and the exception is swallowed. Then ocx stays null, and every later
                // property access raises InvalidActiveXStateException.
                this.ocx = ((WelreTia._NumberInput)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
    }
}
