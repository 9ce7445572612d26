/*
 * Hosts a COM ActiveX control on a Windows Forms surface and exposes its properties and methods as
 * typed .NET members. The AxHost base creates the control from the class id handed to the
 * constructor. It then calls AttachInterfaces, which stores the control's interface in ocx, and
 * CreateSink, which registers an event sink through a connection point; DetachSink removes that
 * registration. Every public member forwards its arguments to ocx unchanged and throws
 * InvalidActiveXStateException while ocx is null, so no member can be used before the control has
 * been attached.
 */
namespace AxBriveZa {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// This GUID names the same COM class as the string passed to the base constructor below.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{f753eb59-112a-42bb-9b22-a35e8573def9}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxInstantHelp : AxHost {
        
        /// <summary>
        /// Set only in AttachInterfaces; it stays null until then, or for good if the cast there
        /// fails, and that null is the state every member checks.
        /// </summary>
        private BriveZa._InstantHelp ocx;
        
        /// <summary>
        /// Created in CreateSink and kept in a field next to the cookie that registered it.
        /// </summary>
        private AxInstantHelpEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle on the connection point registration; DetachSink disconnects through it.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// Only the class id is passed on here; the control is attached later by AxHost, so ocx is
        /// still null when this constructor returns.
        /// </summary>
        public AxInstantHelp() : 
                base("f753eb59-112a-42bb-9b22-a35e8573def9") {
        }
        
        /// <summary>
        /// The DispId ties this property to the control's dispatch member. Hidden stops the
        /// designer from writing the value into form initialization code, so a value set at design
        /// time is not saved and must be set in code at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int lFontSize {
            get {
                if ((this.ocx == null)) {
                    // The pattern shared by every member: access before the control is attached
                    // raises an exception that names the member and the kind of access, here a
                    // property read.
                    throw new AxHost.InvalidActiveXStateException("lFontSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.lFontSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("lFontSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.lFontSize = value;
            }
        }
        
        /// <summary>
        /// Colors travel as plain int and are passed through with no conversion to or from
        /// System.Drawing.Color.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int lFontForeColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("lFontForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.lFontForeColor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("lFontForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.lFontForeColor = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int lFontBackColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("lFontBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.lFontBackColor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("lFontBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.lFontBackColor = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int lNumberPositions {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("lNumberPositions", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.lNumberPositions;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double dRadius {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dRadius", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.dRadius;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("dRadius", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.dRadius = value;
            }
        }
        
        /// <summary>
        /// All three arguments are by ref, so any value the control writes into them is visible in
        /// the caller's variables afterwards; callers must pass assignable variables, not
        /// constants.
        /// </summary>
        public virtual void Generate(ref int lHWnd, ref int lNumberStrings, ref int lNumberPositions) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Generate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Generate(ref lHWnd, ref lNumberStrings, ref lNumberPositions);
        }
        
        /// <summary>
        /// Forwards to the control with no arguments; the window stays unwatched until the next
        /// Generate.
        /// </summary>
        public virtual void SubclassingOff() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SubclassingOff", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SubclassingOff();
        }
        
        /// <summary>
        /// The indexed value is exposed as a get and set method pair keyed by position index, and
        /// no range check is made here: any index goes straight to the control.
        /// </summary>
        public virtual int get_lAssignment(int lPositionIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_lAssignment", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_lAssignment(lPositionIndex);
        }
        
        /// <summary>
        /// lAssignment is the value stored for the given position index.
        /// </summary>
        public virtual void set_lAssignment(int lPositionIndex, int lAssignment) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_lAssignment", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_lAssignment(lPositionIndex, lAssignment);
        }
        
        /// <summary>
        /// Unlike get_sText, the index is passed by ref, so a variable is required even for a plain
        /// lookup.
        /// </summary>
        public virtual double get_dPositionY(ref int lIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_dPositionY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_dPositionY(ref lIndex);
        }
        
        public virtual double get_dPositionX(ref int lIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_dPositionX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_dPositionX(ref lIndex);
        }
        
        /// <summary>
        /// dX and dY are by ref, so any coordinates the control writes into them come back through
        /// the caller's variables.
        /// </summary>
        public virtual void Point(ref int lIndex, ref double dX, ref double dY) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Point", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Point(ref lIndex, ref dX, ref dY);
        }
        
        public virtual string get_sText(int lIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_sText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_sText(lIndex);
        }
        
        /// <summary>
        /// sText is the text stored at lIndex.
        /// </summary>
        public virtual void set_sText(int lIndex, string sText) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_sText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_sText(lIndex, sText);
        }
        
        /// <summary>
        /// Any failure while building the sink or connecting it is swallowed, so the host keeps
        /// running with no event connection instead of failing.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxInstantHelpEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(BriveZa.__InstantHelp));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Errors from disconnecting are swallowed the same way, so teardown continues.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                // If the object does not support _InstantHelp, the cast throws, the catch swallows
                // it, and ocx stays null, so every member then throws
                // InvalidActiveXStateException.
                this.ocx = ((BriveZa._InstantHelp)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
    }
    
    /// <summary>
    /// Implements the control's event interface and declares no members of its own; an instance is
    /// the object passed as the sink in CreateSink.
    /// </summary>
    public class AxInstantHelpEventMulticaster : BriveZa.__InstantHelp {
        
        private AxInstantHelp parent;
        
        public AxInstantHelpEventMulticaster(AxInstantHelp parent) {
            // Keeps a reference to the hosting AxInstantHelp that created this sink.
            this.parent = parent;
        }
    }
}
