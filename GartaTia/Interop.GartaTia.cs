/*
 * Lets .NET handlers receive the NoGoes and MouseClick events of a COM control, and declares that
 * control's methods and properties for managed callers. DXMapClass is imported from COM, so its
 * extern members have no managed body and call through to the COM object by dispatch id. For
 * events, __DXMap_EventProvider holds the object's connection point container. On the first
 * handler add it finds the event connection point, then gives each added handler its own
 * __DXMap_SinkHelper, registered with Advise. The COM side calls the sink's NoGoes or MouseClick,
 * and the sink forwards only to the one delegate it holds; removing the last sink of either event
 * releases the connection point.
 */
#pragma warning disable 1591

namespace GartaTia {
    
    
    /// <summary>
    /// Wrapperklasse für __DXMap -Ereignisse.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class __DXMap_SinkHelper : __DXMap {
        
        /// <summary>
        /// m_NoGoesDelegate gibt an, ob für das ausgewählte __DXMap_Event-Ereignis ein Ereignis vorliegt.
        /// </summary>
        public __DXMap_NoGoesEventHandler m_NoGoesDelegate;
        
        /// <summary>
        /// m_MouseClickDelegate gibt an, ob für das ausgewählte __DXMap_Event-Ereignis ein Ereignis vorliegt.
        /// </summary>
        public __DXMap_MouseClickEventHandler m_MouseClickDelegate;
        
        /// <summary>
        /// m_dwCookie enthält das von IConnectionPoint::Advise zurückgegebene Cookie
        ///für dieses -Ereignis.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Reached when the COM side raises NoGoes on this sink's Advise connection. The provider
        /// sets only one of the two delegates on each sink, so on a sink created for MouseClick
        /// m_NoGoesDelegate is null. There the call does nothing, and the null test keeps it from
        /// throwing.
        /// </summary>
        public void NoGoes() {
            if ((m_NoGoesDelegate != null)) {
                m_NoGoesDelegate();
            }
        }
        
        /// <summary>
        /// Passes the six arguments unchanged and in order to the MouseClick delegate. They arrive
        /// as object and are neither checked nor converted here, so the handler must cast them
        /// itself. A sink made for NoGoes has no MouseClick delegate and ignores the call.
        /// </summary>
        public void MouseClick(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6) {
            if ((m_MouseClickDelegate != null)) {
                m_MouseClickDelegate(arg1, arg2, arg3, arg4, arg5, arg6);
            }
        }
        
        /// <summary>
        /// Konstruieren einer neuen  -Instanz von __DXMap_Sink.
        /// </summary>
        internal __DXMap_SinkHelper() {
            // A new sink starts with no cookie and no delegates. The provider fills the cookie
            // through Advise and then sets exactly one delegate, and each remove accessor relies
            // on that to find its own sinks with a non-null test.
            this.m_dwCookie = 0;
            this.m_NoGoesDelegate = null;
            this.m_MouseClickDelegate = null;
        }
    }
    
    /// <summary>
    /// Wrapperklasse für __DXMap_Event -Ereignisse.
    ///GartaTia-Anbieter(Server)-Verbindungspunkt für __DXMap_Event
    /// </summary>
    internal sealed partial class __DXMap_EventProvider : __DXMap_Event, System.IDisposable {
        
        /// <summary>
        /// m_ConnectionPointContainer enthält den Container des globalen Verbindungspunkts,
        ///der an das -Objekt angefügt ist.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// m_aEventSinkHelpers ist ein Array aller Senkenobjekte, die Ereignisse von der Quelle empfangen.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// m_ConnectionPoint enthält den Verbindungspunkt, der auf den -Stubs dieser Klasse basiert.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Implementierung der Initialisierungsmethode.
        /// </summary>
        private void Init() {
            // Called from an add accessor only while m_ConnectionPoint is null: before the first
            // add, or after a remove has released the last sink. The sixteen bytes go to the
            // Guid(byte[]) constructor, which requires exactly sixteen, and name the event
            // interface to look up in the container. The sink list is created here, together with
            // the connection point.
            System.Guid IID_I = new System.Guid(new byte[] {
                    107,
                    71,
                    71,
                    38,
                    92,
                    165,
                    187,
                    71,
                    129,
                    217,
                    188,
                    18,
                    182,
                    73,
                    17,
                    81});
            // FindConnectionPoint writes its result straight into m_ConnectionPoint, and the
            // calling add accessor uses it for Advise as soon as Init returns.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_I, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Hinzufügen und Entfernen der Delegaten für das NoGoes-Ereignis.
        /// </summary>
        public event __DXMap_NoGoesEventHandler NoGoes {
            add {
                // Both events lock on the provider object itself, so adds and removes of NoGoes
                // and MouseClick run one at a time against the shared connection point and sink
                // list.
                System.Threading.Monitor.Enter(this);
                try {
                    // The connection point is null before the first add and after the last remove;
                    // in both cases Init sets it up again before a sink is advised.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    GartaTia.__DXMap_SinkHelper wrapper = new GartaTia.__DXMap_SinkHelper();
                    // Advise runs before the delegate is stored or the sink is listed. If Advise
                    // throws, nothing is added and the finally block still releases the lock.
                    // The cookie is kept on the sink because remove needs it to call Unadvise for
                    // exactly this connection.
                    this.m_ConnectionPoint.Advise(wrapper, out wrapper.m_dwCookie);
                    wrapper.m_NoGoesDelegate = value;
                    // The list is the only place the provider keeps its sinks; remove searches it
                    // by delegate to get back the sink and its cookie.
                    this.m_aEventSinkHelpers.Add(wrapper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            GartaTia.__DXMap_SinkHelper wrapper = ((GartaTia.__DXMap_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only the first sink whose NoGoes delegate equals value is removed. A
                            // handler added twice owns two sinks and needs two removes. A value
                            // that matches nothing, or an empty or null list, leaves everything
                            // unchanged. The null test skips sinks created for MouseClick, whose
                            // NoGoes delegate is always null.
                            if ((((wrapper.m_NoGoesDelegate != null) 
                                        && wrapper.m_NoGoesDelegate.Equals(value)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie saved when this particular sink was
                                // advised, so it ends only that one connection and leaves other
                                // sinks connected.
                                this.m_ConnectionPoint.Unadvise(wrapper.m_dwCookie);
                                // count was read before RemoveAt, so 1 < count means other sinks
                                // are still listed. The list holds sinks of both events, so a
                                // remaining MouseClick sink also keeps the connection. Example:
                                // with sinks [NoGoes h, MouseClick m], removing h reads count 2,
                                // breaks, and keeps the connection point; with only [NoGoes h],
                                // count is 1 and the lines below run.
                                if ((1 < count)) {
                                    break;
                                }
                                // The list is now empty, so both fields are cleared together. The
                                // next add of either event then sees a null connection point, and
                                // Init looks it up again and starts a new list.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The index moves past non-matching sinks only; the loop stops at the
                            // first match or after all count entries have been checked.
                            index = (index + 1);
                        } while ((index < count));
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Hinzufügen und Entfernen der Delegaten für das MouseClick-Ereignis.
        /// </summary>
        public event __DXMap_MouseClickEventHandler MouseClick {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // Shares Init, the connection point and the sink list with NoGoes, so the
                    // first add of either event sets up the connection for both.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    GartaTia.__DXMap_SinkHelper wrapper = new GartaTia.__DXMap_SinkHelper();
                    this.m_ConnectionPoint.Advise(wrapper, out wrapper.m_dwCookie);
                    // Only the MouseClick delegate is set on this sink, so NoGoes calls that reach
                    // it are ignored.
                    wrapper.m_MouseClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(wrapper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            GartaTia.__DXMap_SinkHelper wrapper = ((GartaTia.__DXMap_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The non-null test skips sinks made for NoGoes, whose MouseClick
                            // delegate stays null. Example: with the list [MouseClick m,
                            // MouseClick m, NoGoes h], removing m takes out only the entry at
                            // index 0 and Unadvises its cookie. The second m sink goes on
                            // receiving calls.
                            if ((((wrapper.m_MouseClickDelegate != null) 
                                        && wrapper.m_MouseClickDelegate.Equals(value)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(wrapper.m_dwCookie);
                                // count includes NoGoes sinks, so the connection point is released
                                // only when this was the last sink of either kind.
                                if ((1 < count)) {
                                    break;
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        } while ((index < count));
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Konstruieren einer neuen  -Instanz von __DXMap_EventProvider.
        /// </summary>
        public __DXMap_EventProvider(object pContainer) {
            // Only keeps the container; no connection point is looked up until a handler is added.
            // Casting a COM object to this interface asks the object for it, and the cast throws
            // InvalidCastException if the object does not support it.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Freigeben des Anbieter-Objekts für das -Ereignis.
        /// </summary>
        public void Dispose() {
            // Runs the Finalize cleanup at once; SuppressFinalize then tells the garbage collector
            // not to call the finalizer for this object again.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    ///DXMapClass Klasse</summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("GartaTia.__DXMap\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.GuidAttribute("B3C6FCFF-A6BB-4631-AF5D-8DFDCAB35152")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class DXMapClass : _DXMap, DXMap, __DXMap_Event {
        
        /// <summary>
        /// The GuidAttribute gives the class id, and the FControl and FLicensed type flags mark it
        /// as a licensed control. ComSourceInterfaces names __DXMap, the interface the sink helper
        /// implements, as its event source. Each extern InternalCall member has no managed body:
        /// the runtime forwards the call to the COM object, using the dispatch id from
        /// DispIdAttribute. lMode is by ref, so the callee can change the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DrawExistingAnimations(ref enumModus0123 lMode);
        
        /// <summary>
        /// Unlike most members here, the coordinates are passed by value. If a caller omits them,
        /// X2 and Y2 default to -1 and bmPixel to false, so a call with only X1 and Y1 sends -1, -1
        /// and false for the rest.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ForegroundDelete(int X1, int Y1, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(-1)] int X2, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(-1)] int Y2, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] bool bmPixel);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PictureCombiDelete(ref int lKey);
        
        /// <summary>
        /// All four coordinates are by ref, so callers pass variables, not literals; bForeground
        /// and bPixel default to false when left out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AnimationMove(ref int lX1, ref int lY1, ref int lX2, ref int lY2, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bForeground, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bPixel);
        
        /// <summary>
        /// Every parameter is by ref and none is optional; because vData is a ref object[], the
        /// callee can put a different array into the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AnimationGo(ref int lTimePosition, ref int lStep, ref int lKeyGo, ref int lKey, ref bool bPixel, ref object[] vData);
        
        /// <summary>
        /// Uses the same two optional flags as AnimationMove, both false by default, but takes a
        /// single coordinate pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AnimationDelete(ref int lX, ref int lY, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bForeground, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bPixel);
        
        /// <summary>
        /// Returns an int from the COM object and, like AnimationGo, takes vData as a by-ref object
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int lPictureCompose(ref int lTime, ref object[] vData);
        
        /// <summary>
        /// The three color getters take no arguments and return the value as a single int; no code
        /// here splits it into channels.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetlRGBNavBarColor();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetlRGBRestColor();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetlRGBInitColor();
        
        /// <summary>
        /// If lParam is omitted, enumModus.DXKBackAndForeground is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(enumModus.DXKBackAndForeground)] ref enumModus lParam);
        
        /// <summary>
        /// sText is marshalled as a BSTR both in and out, so after the call the caller's string
        /// holds whatever text the COM side left in it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DrawText(ref int lX, ref int lY, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sText, ref int lKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void fnFontAssign(ref int lKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Blit(ref int lX, ref int lY, ref int lKey, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bForeground, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bPixel);
        
        /// <summary>
        /// Takes the color as three separate byte channels by ref, while the rgbTransparency
        /// property below uses a single int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809380)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void rgbTransparencyDirect(ref byte vRed, ref byte vGreen, ref byte vBlue);
        
        /// <summary>
        /// Only the first four parameters are required. Omitted ones default to lMap 0, bForeground
        /// false, and 0 for NavBarRed, NavBarGreen and NavBarBlue. RestRed, RestGreen, RestBlue,
        /// InitRed, InitGreen and InitBlue each default to 200.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809381)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Generate(ref int lXPixel, ref int lYPixel, ref int lPictureNumber, ref int hwParent, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0)] ref int lMap, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bForeground, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(0)))] ref byte NavBarRed, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(0)))] ref byte NavBarGreen, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(0)))] ref byte NavBarBlue, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(200)))] ref byte RestRed, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(200)))] ref byte RestGreen, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(200)))] ref byte RestBlue, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(200)))] ref byte InitRed, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(200)))] ref byte InitGreen, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(200)))] ref byte InitBlue);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDrawWidth(ref int lWidth, ref int lKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetForeColor(ref int rgb, ref int lKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DrawLine(ref int lX1, ref int lY1, ref int lX2, ref int lY2, ref int lKey);
        
        /// <summary>
        /// sFilename is a by-ref BSTR, and lX and lY default to 0 when omitted; the int result
        /// comes from the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int lPictureFileLoad([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sFilename, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0)] ref int lX, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0)] ref int lY);
        
        /// <summary>
        /// Only a getter is declared, so assigning to lGoes does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        public virtual extern int lGoes { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// For properties with both accessors, each get and set goes to the COM object separately,
        /// under the property's one dispatch id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        public virtual extern bool bSimultaneousGo { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        public virtual extern bool bRaster { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        public virtual extern enumModus lModus { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        public virtual extern int lInterval { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        public virtual extern int lSpeed { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        public virtual extern int lPosX { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        public virtual extern int lPosY { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        public virtual extern bool bFit { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        public virtual extern int lSizePerCent { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        public virtual extern int lNavBarPixelWidth { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Gets and sets an OLE StdFont object from the stdole library, not a .NET Font.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        public virtual extern stdole.StdFont fnFont { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        public virtual extern int rgbTransparency { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public virtual extern bool bRepaint { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Matches the NoGoes member of __DXMap, the source interface named on the class, and uses
        /// the same delegate type as the provider's NoGoes event.
        /// </summary>
        public virtual extern event __DXMap_NoGoesEventHandler NoGoes;
        
        /// <summary>
        /// Matches the MouseClick member of __DXMap; handlers receive the same six object arguments
        /// that the sink helper forwards.
        /// </summary>
        public virtual extern event __DXMap_MouseClickEventHandler MouseClick;
    }
    }
