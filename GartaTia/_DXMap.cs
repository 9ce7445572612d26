/*
 * Declares the COM interop view of the DXMap control. Calls go through the dual interface _DXMap,
 * whose methods and properties take nearly every argument by reference. DXMap joins _DXMap with
 * the managed event interface __DXMap_Event and names DXMapClass as the class that new DXMap()
 * creates. The control reports NoGoes and MouseClick through the dispatch source interface
 * __DXMap, and __DXMap_EventProvider turns handlers added to __DXMap_Event into a sink on that
 * interface. The two enums are the layer choices that Refresh, lModus and DrawExistingAnimations
 * take.
 */
#pragma warning disable 1591

namespace GartaTia {
    
    
    /// <summary>
    ///Duale Schnittstelle für DXMap</summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("5C0B6F2E-3D1A-4E8B-9A47-6E2D8F1B3C90")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _DXMap {
        
        /// <summary>
        /// Members must keep this order. _DXMap sets no InterfaceType, so it counts as dual, and
        /// the runtime reaches each member through the vtable slot its position gives. Moving or
        /// inserting a member sends calls to the wrong slot, while the DISPIDs serve only
        /// late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawExistingAnimations(ref enumModus0123 lMode);
        
        /// <summary>
        /// This is the only method here with by-value arguments. A C# caller may pass just X1 and
        /// Y1, and X2 and Y2 then arrive as -1 and bmPixel as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ForegroundDelete(int X1, int Y1, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(-1)] int X2, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(-1)] int Y2, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] bool bmPixel);
        
        /// <summary>
        /// The key comes by reference, like every key argument of this interface; the example feeds
        /// such keys the int that lPictureFileLoad returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PictureCombiDelete(ref int lKey);
        
        /// <summary>
        /// Because the interface is ComImport, C# lets callers leave out trailing optional ref
        /// arguments such as bForeground and bPixel, and even drop the ref keyword; the compiler
        /// then passes temporaries that hold the declared defaults, false here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AnimationMove(ref int lX1, ref int lY1, ref int lX2, ref int lY2, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bForeground, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bPixel);
        
        /// <summary>
        /// All six arguments are required. vData is a by-reference object array, marshalled as a
        /// SAFEARRAY of VARIANTs, so the caller's variable may come back holding a different array.
        /// The example passes six ints and the same key for lKeyGo and lKey.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AnimationGo(ref int lTimePosition, ref int lStep, ref int lKeyGo, ref int lKey, ref bool bPixel, ref object[] vData);
        
        /// <summary>
        /// This takes one coordinate pair, where AnimationMove takes two; bForeground and bPixel
        /// again arrive as false when left out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AnimationDelete(ref int lX, ref int lY, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bForeground, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bPixel);
        
        /// <summary>
        /// Returns an int, and vData is marshalled as in AnimationGo; lTime comes by reference like
        /// the other scalars.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int lPictureCompose(ref int lTime, ref object[] vData);
        
        /// <summary>
        /// The three colour getters take no arguments and return one int each. By name they pair
        /// with Generate's NavBar, Rest and Init byte triples.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetlRGBNavBarColor();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetlRGBRestColor();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetlRGBInitColor();
        
        /// <summary>
        /// When left out, lParam arrives as DXKBackAndForeground, 3, the enumModus value that
        /// covers DXKBackground (1) and DXKForeground (2).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(enumModus.DXKBackAndForeground)] ref enumModus lParam);
        
        /// <summary>
        /// sText is marshalled as a BSTR in both directions, so after the call the caller's string
        /// variable can hold a different string; the example therefore passes a local.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawText(ref int lX, ref int lY, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sText, ref int lKey);
        
        /// <summary>
        /// This takes only a key and no font; the example sets fnFont just before calling it, then
        /// draws text on the same key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void fnFontAssign(ref int lKey);
        
        /// <summary>
        /// lX, lY and lKey are required; bForeground and bPixel arrive as false when left out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Blit(ref int lX, ref int lY, ref int lKey, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bForeground, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bPixel);
        
        /// <summary>
        /// The colour comes as three separate bytes, 0 to 255 each, while the rgbTransparency
        /// property holds one int. The example passes 255, 0, 255.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809380)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void rgbTransparencyDirect(ref byte vRed, ref byte vGreen, ref byte vBlue);
        
        /// <summary>
        /// Takes fifteen by-reference arguments, of which the first four are required; hwParent is
        /// a 32-bit int, so the example narrows its window handle with ToInt32. When left out, lMap
        /// arrives as 0, bForeground as false, the three NavBar bytes as 0, and the six Rest and
        /// Init bytes as 200.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809381)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Generate(ref int lXPixel, ref int lYPixel, ref int lPictureNumber, ref int hwParent, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0)] ref int lMap, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bForeground, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(0)))] ref byte NavBarRed, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(0)))] ref byte NavBarGreen, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(0)))] ref byte NavBarBlue, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(200)))] ref byte RestRed, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(200)))] ref byte RestGreen, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(200)))] ref byte RestBlue, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(200)))] ref byte InitRed, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(200)))] ref byte InitGreen, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(((byte)(200)))] ref byte InitBlue);
        
        /// <summary>
        /// SetDrawWidth, SetForeColor and DrawLine each end with the key to act on; the example
        /// sets colour and width on key 0 before drawing its line there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDrawWidth(ref int lWidth, ref int lKey);
        
        /// <summary>
        /// rgb is one int. The example builds it with ColorTranslator.ToOle, which puts red in the
        /// low byte, green in the next and blue above them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetForeColor(ref int rgb, ref int lKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawLine(ref int lX1, ref int lY1, ref int lX2, ref int lY2, ref int lKey);
        
        /// <summary>
        /// sFilename travels as an in/out BSTR, as DrawText's text does. lX and lY arrive as 0 when
        /// left out, and the returned int is the key the example then blits and animates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int lPictureFileLoad([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sFilename, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0)] ref int lX, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0)] ref int lY);
        
        /// <summary>
        /// This property is read only: only the getter is declared, so assigning to lGoes does not
        /// compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        int lGoes { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Every property from here on declares both a getter and a setter, so the control is read
        /// and written through separate COM get and put calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        bool bSimultaneousGo { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        bool bRaster { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Typed as enumModus, so it holds 1, 2 or 3, the same type that Refresh takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        enumModus lModus { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        int lInterval { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        int lSpeed { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        int lPosX { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        int lPosY { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        bool bFit { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        int lSizePerCent { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        int lNavBarPixelWidth { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Typed as the stdole StdFont interop class, not System.Drawing.Font; the example still
        /// assigns a Font through its AxDXMap wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        stdole.StdFont fnFont { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// One int colour, which can also be set through the three bytes of rgbTransparencyDirect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        int rgbTransparency { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        bool bRepaint { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
    
    /// <summary>
    ///DXMap Schnittstelle der Klasse DXMapClass</summary>
    [System.Runtime.InteropServices.GuidAttribute("5C0B6F2E-3D1A-4E8B-9A47-6E2D8F1B3C90")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DXMapClass))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface DXMap : _DXMap, __DXMap_Event {
    }
    
    /// <summary>
    ///Ereignisschnittstelle __DXMap</summary>
    [System.Runtime.InteropServices.GuidAttribute("2647476B-A55C-47BB-81D9-BC12B6491151")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface __DXMap {
        
        /// <summary>
        /// __DXMap is IDispatch-only, so the control calls these sink methods by DISPID; the ids 1
        /// and 2 must match the ones the control fires.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void NoGoes();
        
        /// <summary>
        /// All six arguments are VARIANTs received as object, so a handler gets boxed values and
        /// has to convert them, for example with Convert.ToInt32.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void MouseClick(object button, object shift, object xPixel, object yPixel, object xField, object yField);
    }
    
    /// <summary>
    /// ComEventInterface routes adding and removing handlers on these events to
    /// __DXMap_EventProvider, which connects a sink to the control's __DXMap connection point.
    /// ComVisible(false) keeps this interface out of COM.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__DXMap), typeof(__DXMap_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface __DXMap_Event {
        
        /// <summary>
        /// Raised without arguments when the control calls NoGoes on its sink.
        /// </summary>
        event __DXMap_NoGoesEventHandler NoGoes;
        
        event __DXMap_MouseClickEventHandler MouseClick;
    }
    
    /// <summary>
    /// These delegates are managed-only, hidden from COM, and have the same parameters as the
    /// matching __DXMap methods.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __DXMap_NoGoesEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __DXMap_MouseClickEventHandler(object button, object shift, object xPixel, object yPixel, object xField, object yField);
    
    /// <summary>
    ///Welche Ebenen gezeigt werden</summary>
    public enum enumModus {
        
        DXKBackground = 1,
        
        DXKForeground = 2,
        
        /// <summary>
        /// Equals 1 | 2, background together with foreground; it is also the value Refresh gets
        /// when lParam is left out.
        /// </summary>
        DXKBackAndForeground = 3,
    }
    
    /// <summary>
    ///Worauf die stehenden Animationen gezeichnet werden</summary>
    public enum enumModus0123 {
        
        DXKNothing = 0,
        
        DXKOnBackground = 1,
        
        DXKOnForeground = 2,
        
        /// <summary>
        /// These values read as bit flags: DXKOnBoth (3) is DXKOnBackground (1) combined with
        /// DXKOnForeground (2), and DXKNothing (0) selects neither.
        /// </summary>
        DXKOnBoth = 3,
    }
}
