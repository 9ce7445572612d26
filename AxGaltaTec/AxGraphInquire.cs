/*
 * Hosts a COM/ActiveX control inside a Windows Forms form and passes its properties and methods
 * through to the control's typed COM interface. The base AxHost creates the control from the class
 * ID given to the constructor. It then calls AttachInterfaces, which stores the interface in ocx.
 * After that it calls CreateSink, which connects an AxGraphInquireEventMulticaster to the
 * control's event interface, and DetachSink later breaks that connection. Every public member
 * first checks that ocx is set and otherwise throws InvalidActiveXStateException, tagged with the
 * member's name and whether it was a property get, a property set or a method call. Methods that
 * return COM pictures convert them to System.Drawing.Image before returning.
 */
namespace AxGaltaTec {
    
    
    /// <summary>
    /// Support for binding to ActiveX control "DranoLia GraphInquire"
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{7d2bf580-9f63-402a-ab26-d2d586727f82}")]
    public class AxGraphInquire : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Typed COM interface of the hosted control, assigned only in AttachInterfaces. If the
        /// cast there fails, the exception is swallowed and this stays null. Every member then
        /// throws InvalidActiveXStateException instead of a NullReferenceException.
        /// </summary>
        private GaltaTec._GraphInquire ocx;
        
        /// <summary>
        /// The object registered with the control as its event sink. It is created in CreateSink
        /// and keeps a reference back to this host.
        /// </summary>
        private AxGraphInquireEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection handle returned when the sink is advised, and the handle DetachSink calls
        /// Disconnect on. If CreateSink failed before assigning it, it stays null and the failure
        /// inside DetachSink is caught there.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The string passed to the base must be the same class ID as in ClsidAttribute, because
        /// AxHost creates the COM object from it.
        /// </summary>
        public AxGraphInquire() : 
                base("7d2bf580-9f63-402a-ab26-d2d586727f82") {
        }
        
        /// <summary>
        /// The DispId is the automation member number that COM uses to address this property.
        /// Hidden serialization keeps the designer from writing the value into form code, since the
        /// value lives inside the running control and can only be read once the control exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool bLegend {
            // Getters follow one pattern: check that the control is attached, then return the
            // control's value unchanged, with no caching on this side.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bLegend", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.bLegend;
            }
            // Setters pass the value straight to the control with no range or consistency check,
            // so any limits are enforced, if at all, by the control.
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bLegend", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.bLegend = value;
            }
        }
        
        /// <summary>
        /// Same pass-through pattern as bLegend; only the DispId and the member name in the
        /// exception differ.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool bNavigation {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bNavigation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.bNavigation;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bNavigation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.bNavigation = value;
            }
        }
        
        /// <summary>
        /// The enum type comes from the control's interop types, and the value crosses to COM as
        /// its underlying number without any check that it is a defined member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual GaltaTec.enumShowWeekdays bitShowWeekdays {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bitShowWeekdays", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.bitShowWeekdays;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bitShowWeekdays", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.bitShowWeekdays = value;
            }
        }
        
        /// <summary>
        /// Forwarded as a plain int. Nothing here requires it to be at most lAreaEnd; any such rule
        /// belongs to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int lAreaBegin {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lAreaBegin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.lAreaBegin;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lAreaBegin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.lAreaBegin = value;
            }
        }
        
        /// <summary>
        /// Pairs with lAreaBegin; the two are set separately, so between the two assignments the
        /// control briefly sees one new value and one old value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int lAreaEnd {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lAreaEnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.lAreaEnd;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lAreaEnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.lAreaEnd = value;
            }
        }
        
        /// <summary>
        /// lDays, lMonths and lYears are read-only here and have no setter. They give back the
        /// step that TimeStep set last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int lDays {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lDays", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.lDays;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int lMonths {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lMonths", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.lMonths;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int lYears {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lYears", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.lYears;
            }
        }
        
        /// <summary>
        /// Read and written on the control like the other flags; the host keeps no copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool bGerman {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bGerman", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.bGerman;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bGerman", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.bGerman = value;
            }
        }
        
        /// <summary>
        /// Passed through unchecked, so zero or negative values reach the control as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int lNumberValues {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lNumberValues", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.lNumberValues;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lNumberValues", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.lNumberValues = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool bTimeAxle {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bTimeAxle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.bTimeAxle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bTimeAxle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.bTimeAxle = value;
            }
        }
        
        /// <summary>
        /// COM interop converts the DateTime to and from an automation DATE, so the value the
        /// getter returns is the control's stored value, not the object that was assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime dtBeginDate {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("dtBeginDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.dtBeginDate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("dtBeginDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.dtBeginDate = value;
            }
        }
        
        /// <summary>
        /// Pairs with dtBeginDate; nothing on this side keeps the begin date before the end date.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime dtEndDate {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("dtEndDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.dtEndDate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("dtEndDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.dtEndDate = value;
            }
        }
        
        /// <summary>
        /// The index is passed by reference because the COM signature declares it ByRef. Any change
        /// the control makes to it is written back into the caller's variable.
        /// </summary>
        public virtual string GetLegendLabel(ref int lIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLegendLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLegendLabel(ref lIndex);
        }
        
        /// <summary>
        /// Both arguments are by reference, so the caller must pass variables, not literals, and
        /// may see them changed after the call.
        /// </summary>
        public virtual void SetLegendLabel(ref int lIndex, ref string sGraphName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLegendLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLegendLabel(ref lIndex, ref sGraphName);
        }
        
        /// <summary>
        /// The control returns a COM picture, and AxHost.GetPictureFromIPicture turns it into a
        /// System.Drawing.Image. The window handle is passed as a 32-bit int, exactly as the COM
        /// signature declares it.
        /// </summary>
        public virtual System.Drawing.Image CaptureWindow(int hWndSrc, bool client, int leftSrc, int topSrc, int widthSrc, int heightSrc) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CaptureWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return GetPictureFromIPicture(this.ocx.CaptureWindow(hWndSrc, client, leftSrc, topSrc, widthSrc, heightSrc));
        }
        
        /// <summary>
        /// Unlike the capture methods, this takes a stdole.StdPicture, so the caller must supply a
        /// COM picture rather than a System.Drawing.Image. OptionalAttribute does not let a C#
        /// caller leave out a ref argument; a variable is still required.
        /// </summary>
        public virtual void PrintPictureToFitPage(ref stdole.StdPicture pic, [System.Runtime.InteropServices.OptionalAttribute()] ref string sPrinterName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintPictureToFitPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintPictureToFitPage(ref pic, ref sPrinterName);
        }
        
        /// <summary>
        /// Same conversion as CaptureWindow: the COM picture from the control is returned as a
        /// System.Drawing.Image.
        /// </summary>
        public virtual System.Drawing.Image BMPFromInquiredGraphs() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BMPFromInquiredGraphs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return GetPictureFromIPicture(this.ocx.BMPFromInquiredGraphs());
        }
        
        /// <summary>
        /// All three arguments are by reference and forwarded in the same order, so any value the
        /// control writes back reaches the caller's variables.
        /// </summary>
        public virtual void DetermineInfoLine(ref int lIndex, ref GaltaTec.enumCHStats lTypeOfLine, ref bool bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DetermineInfoLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DetermineInfoLine(ref lIndex, ref lTypeOfLine, ref bShow);
        }
        
        /// <summary>
        /// Returns the control's result as a plain object with no conversion; the caller has to
        /// cast it to whatever type the control returns.
        /// </summary>
        public virtual object abGetSelectedSeries() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("abGetSelectedSeries", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.abGetSelectedSeries();
        }
        
        /// <summary>
        /// bSelect is marked optional for COM, but as a ref parameter a C# caller must still pass a
        /// bool variable.
        /// </summary>
        public virtual void SelectSeries(ref int lIndex, [System.Runtime.InteropServices.OptionalAttribute()] ref bool bSelect) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectSeries", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectSeries(ref lIndex, ref bSelect);
        }
        
        /// <summary>
        /// The series is passed as an object by reference, so it travels to the control as an
        /// automation variant and may come back changed.
        /// </summary>
        public virtual void SetSeries(ref int lIndex, ref object adSeries, [System.Runtime.InteropServices.OptionalAttribute()] ref bool bSelect) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSeries", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSeries(ref lIndex, ref adSeries, ref bSelect);
        }
        
        /// <summary>
        /// Inside this method the parameter names hide the lDays, lMonths and lYears properties, so
        /// each name here means the argument. All three are forwarded by reference.
        /// </summary>
        public virtual void TimeStep(ref int lDays, [System.Runtime.InteropServices.OptionalAttribute()] ref int lMonths, [System.Runtime.InteropServices.OptionalAttribute()] ref int lYears) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TimeStep", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.TimeStep(ref lDays, ref lMonths, ref lYears);
        }
        
        /// <summary>
        /// Passes the function argument through as a by-reference variant and returns the control's
        /// result as an object without conversion.
        /// </summary>
        public virtual object adFunction2Series(ref object adFunction) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("adFunction2Series", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.adFunction2Series(ref adFunction);
        }
        
        /// <summary>
        /// AxHost calls this after the control is created. It builds the multicaster and advises it
        /// on the connection point for the control's event interface. Any exception is swallowed,
        /// so if the control has no such connection point, the host runs without events and cookie
        /// stays null.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxGraphInquireEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(GaltaTec.__GraphInquire));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Breaks the connection made in CreateSink so the control stops calling the sink.
        /// Exceptions are swallowed, including the one thrown when cookie was never set.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the underlying object exists, before any property or method here
        /// can work. A failed cast is swallowed and leaves ocx null, which makes later calls throw
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((GaltaTec._GraphInquire)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }
    
    /// <summary>
    /// Handles event multicasting for ActiveX control "DranoLia GraphInquire"
    /// </summary>
    public class AxGraphInquireEventMulticaster : GaltaTec.__GraphInquire {
        
        /// <summary>
        /// Back reference to the host that created this object; it is set once in the constructor.
        /// </summary>
        private AxGraphInquire parent;
        
        public AxGraphInquireEventMulticaster(AxGraphInquire parent) {
            this.parent = parent;
        }
    }
}
