/*
 * Declares the managed interop view of a licensed, windowed COM control that draws and inspects
 * data series. No member has a managed body: each is marked InternalCall and extern, so the
 * runtime forwards every call to the native control, through a dispatch ID or the vtable slot of
 * the dual interface. GraphInquireClass implements the dual interface _GraphInquire, and its
 * DispIds and signatures repeat the interface's member by member, so the two must be edited
 * together. The two enums supply typed arguments: enumCHStats picks a statistics line for
 * DetermineInfoLine, and enumShowWeekdays is a day bitmask for bitShowWeekdays.
 */
namespace GaltaTec {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using stdole;
    using System;
    
    
    /// <summary>
    /// 
    /// The coclass GraphInquire
    /// 
    /// </summary>
    [ComImport()]
    [Guid("7D2BF580-9F63-402A-AB26-D2D586727F82")]
    [TypeLibType(TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("GaltaTec.__GraphInquire\0\0")]
    public class GraphInquireClass : _GraphInquire, GraphInquire, __GraphInquire_Event {
        /// <summary>
        /// This gap keeps the vtable slots of the members not listed here, so each later method
        /// maps to its correct native slot; removing it shifts every call.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _VtblGap7_482();
        
        /// <summary>
        /// The series goes in and comes back as a VARIANT, boxed here as object. Because the
        /// argument is passed by reference, the control may also overwrite the caller's variable,
        /// so copy the input first if it is still needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object adFunction2Series([In, Out, MarshalAs(UnmanagedType.Struct)] ref object adFunction);
        
        /// <summary>
        /// Months and years default to zero, so a call with one argument steps by days only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        public virtual extern void TimeStep([In, Out] ref int lDays, [In, Out, Optional, DefaultParameterValue(0)] ref int lMonths, [In, Out, Optional, DefaultParameterValue(0)] ref int lYears);
        
        /// <summary>
        /// Selection defaults to true, so setting a series also selects it unless false is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        public virtual extern void SetSeries([In, Out] ref int lIndex, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object adSeries, [In, Out, Optional, DefaultParameterValue(true)] ref bool bSelect);
        
        /// <summary>
        /// The class carries ComImport, so C# lets callers leave out the ref keyword and omit the
        /// optional flag here. SelectSeries(i) therefore sends true, as if true had been passed
        /// explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        public virtual extern void SelectSeries([In, Out] ref int lIndex, [In, Out, Optional, DefaultParameterValue(true)] ref bool bSelect);
        
        /// <summary>
        /// The result comes back as a VARIANT, so callers must cast it to the array type they
        /// expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object abGetSelectedSeries();
        
        /// <summary>
        /// The line type takes one enumCHStats value per call, so showing several statistics means
        /// one call for each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809369)]
        public virtual extern void DetermineInfoLine([In, Out] ref int lIndex, [In, Out] ref enumCHStats lTypeOfLine, [In, Out] ref bool bShow);
        
        /// <summary>
        /// The picture crosses as a COM interface and is typed StdPicture, the same type that
        /// PrintPictureToFitPage takes. That lets the result be passed straight to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StdPicture BMPFromInquiredGraphs();
        
        /// <summary>
        /// The printer name defaults to "default" rather than an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        public virtual extern void PrintPictureToFitPage([In, Out, MarshalAs(UnmanagedType.Interface)] ref StdPicture Pic, [In, Out, Optional, DefaultParameterValue("default"), MarshalAs(UnmanagedType.BStr)] ref string sPrinterName);
        
        /// <summary>
        /// The window handle is passed as a 32-bit int, which matches handle width only in a 32-bit
        /// process.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StdPicture CaptureWindow([In] int hWndSrc, [In] bool Client, [In] int LeftSrc, [In] int TopSrc, [In] int WidthSrc, [In] int HeightSrc);
        
        /// <summary>
        /// Every parameter is by reference, so the control may write back to the index or label;
        /// callers need assignable variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809375)]
        public virtual extern void SetLegendLabel([In, Out] ref int lIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sGraphName);
        
        /// <summary>
        /// Reads back the label that SetLegendLabel stores under the same lIndex. The BSTR result
        /// is marshaled into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809376)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLegendLabel([In, Out] ref int lIndex);
        
        /// <summary>
        /// Each property's DispId appears on the property and again on both accessors. All three
        /// must stay the same as the interface's value, or late-bound calls reach a different
        /// member.
        /// </summary>
        [DispId(1745027084)]
        public virtual extern bool bLegend { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027084)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027084)] set; }
        
        /// <summary>
        /// A read-write flag; a bool in a COM interface marshals as a VARIANT_BOOL by default.
        /// </summary>
        [DispId(1745027083)]
        public virtual extern bool bNavigation { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027083)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027083)] set; }
        
        /// <summary>
        /// Takes any OR of enumShowWeekdays bits. The enum has no Flags attribute, yet the |
        /// operator still works: SWMonday | SWWednesday gives 0x5, which has no name of its own, so
        /// ToString prints "5".
        /// </summary>
        [DispId(1745027082)]
        public virtual extern enumShowWeekdays bitShowWeekdays { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027082)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027082)] set; }
        
        /// <summary>
        /// lAreaBegin and lAreaEnd form an int pair set independently; nothing on the managed side
        /// checks that begin stays at or below end.
        /// </summary>
        [DispId(1745027081)]
        public virtual extern int lAreaBegin { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027081)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027081)] set; }
        
        [DispId(1745027080)]
        public virtual extern int lAreaEnd { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027080)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027080)] set; }
        
        /// <summary>
        /// This property and the next two have only getters, so assigning to them does not compile;
        /// their values come from the control alone.
        /// </summary>
        [DispId(1745027079)]
        public virtual extern int lDays { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027079)] get; }
        
        [DispId(1745027078)]
        public virtual extern int lMonths { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027078)] get; }
        
        [DispId(1745027077)]
        public virtual extern int lYears { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027077)] get; }
        
        /// <summary>
        /// A read-write bool forwarded to the control like the other flags.
        /// </summary>
        [DispId(1745027076)]
        public virtual extern bool bGerman { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027076)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027076)] set; }
        
        /// <summary>
        /// A plain int with no managed range check, so negative or oversized values go to the
        /// control unchanged.
        /// </summary>
        [DispId(1745027075)]
        public virtual extern int lNumberValues { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027075)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027075)] set; }
        
        /// <summary>
        /// A read-write bool forwarded to the control; nothing here ties it to the date properties.
        /// </summary>
        [DispId(1745027074)]
        public virtual extern bool bTimeAxle { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027074)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027074)] set; }
        
        /// <summary>
        /// DateTime in a COM signature marshals as an OLE DATE, a double counting days from 30
        /// December 1899. Only that precision survives the round trip.
        /// </summary>
        [DispId(1745027073)]
        public virtual extern DateTime dtBeginDate { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027073)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027073)] set; }
        
        /// <summary>
        /// Paired with dtBeginDate as two separate setters. No ordering between the two dates is
        /// enforced here.
        /// </summary>
        [DispId(1745027072)]
        public virtual extern DateTime dtEndDate { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027072)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027072)] set; }
    }
    
    /// <summary>
    /// 
    /// Dual interface for GraphInquire
    /// 
    /// Dispatch interface for GraphInquire Control
    /// 
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [Guid("8EECAD87-D319-4705-BD5E-B5A7408FA7FC")]
    public interface _GraphInquire {
        
        /// <summary>
        /// This gap must match the class's gap in name and slot count, or the dual interface's
        /// vtable layout will differ from the control's.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        void _VtblGap7_482();
        /// <summary>
        /// In a dual interface, the order of members sets the vtable slots that follow the gap.
        /// Reordering, inserting or removing a member here breaks early-bound calls even when every
        /// DispId still matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object adFunction2Series([In, Out, MarshalAs(UnmanagedType.Struct)] ref object adFunction);
        
        /// <summary>
        /// Carries DispId 1610809360, the same value as the class's TimeStep. A mismatch would send
        /// late-bound calls to another member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        void TimeStep([In, Out] ref int lDays, [In, Out, Optional, DefaultParameterValue(0)] ref int lMonths, [In, Out, Optional, DefaultParameterValue(0)] ref int lYears);
        
        /// <summary>
        /// The optional bSelect default of true must match the class's declaration, so callers get
        /// the same behaviour through either type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        void SetSeries([In, Out] ref int lIndex, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object adSeries, [In, Out, Optional, DefaultParameterValue(true)] ref bool bSelect);
        
        /// <summary>
        /// Mirrors the class's SelectSeries, including the true default for bSelect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        void SelectSeries([In, Out] ref int lIndex, [In, Out, Optional, DefaultParameterValue(true)] ref bool bSelect);
        
        /// <summary>
        /// Returns a VARIANT with no parameters, marshaled as a Struct like the class's version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object abGetSelectedSeries();
        
        /// <summary>
        /// The enum parameter is passed by reference, so callers need an enumCHStats variable
        /// rather than a bare constant, unless C# COM ref omission applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809369)]
        void DetermineInfoLine([In, Out] ref int lIndex, [In, Out] ref enumCHStats lTypeOfLine, [In, Out] ref bool bShow);
        
        /// <summary>
        /// The picture is marshaled as an interface, the same as in the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StdPicture BMPFromInquiredGraphs();
        
        /// <summary>
        /// Keeps the "default" printer-name default from the class; the name crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        void PrintPictureToFitPage([In, Out, MarshalAs(UnmanagedType.Interface)] ref StdPicture Pic, [In, Out, Optional, DefaultParameterValue("default"), MarshalAs(UnmanagedType.BStr)] ref string sPrinterName);
        
        /// <summary>
        /// The six ints go in by value, unlike most members here, so none of them is written back.
        /// They give the window handle, a client-area flag and the source rectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StdPicture CaptureWindow([In] int hWndSrc, [In] bool Client, [In] int LeftSrc, [In] int TopSrc, [In] int WidthSrc, [In] int HeightSrc);
        
        /// <summary>
        /// Both arguments are in/out by reference, as in the class's SetLegendLabel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809375)]
        void SetLegendLabel([In, Out] ref int lIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sGraphName);
        
        /// <summary>
        /// Shares DispId 1610809376 with the class's GetLegendLabel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809376)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLegendLabel([In, Out] ref int lIndex);
        
        /// <summary>
        /// The property DispIds descend one by one from 1745027084 to 1745027072. Each must equal
        /// the class's value for the same property.
        /// </summary>
        [DispId(1745027084)]
        bool bLegend { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027084)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027084)] set; }
        
        [DispId(1745027083)]
        bool bNavigation { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027083)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027083)] set; }
        
        /// <summary>
        /// Typed as enumShowWeekdays, as in the class, so masks cross as their integer value.
        /// </summary>
        [DispId(1745027082)]
        enumShowWeekdays bitShowWeekdays { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027082)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027082)] set; }
        
        [DispId(1745027081)]
        int lAreaBegin { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027081)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027081)] set; }
        
        [DispId(1745027080)]
        int lAreaEnd { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027080)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027080)] set; }
        
        /// <summary>
        /// Read-only here as in the class: the interface declares no setter, so none is reachable
        /// through it either.
        /// </summary>
        [DispId(1745027079)]
        int lDays { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027079)] get; }
        
        [DispId(1745027078)]
        int lMonths { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027078)] get; }
        
        [DispId(1745027077)]
        int lYears { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027077)] get; }
        
        [DispId(1745027076)]
        bool bGerman { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027076)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027076)] set; }
        
        [DispId(1745027075)]
        int lNumberValues { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027075)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027075)] set; }
        
        [DispId(1745027074)]
        bool bTimeAxle { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027074)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027074)] set; }
        
        /// <summary>
        /// Marshals as an OLE DATE, the same as the class property of the same name.
        /// </summary>
        [DispId(1745027073)]
        DateTime dtBeginDate { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027073)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027073)] set; }
        
        [DispId(1745027072)]
        DateTime dtEndDate { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027072)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027072)] set; }
    }
    
    /// <summary>
    /// 
    /// enum enumCHStats
    /// 
    /// </summary>
    [Guid("54A27349-2919-491F-B10B-A3C51EAB391A")]
    public enum enumCHStats {
        /// <summary>
        /// The values are distinct single bits, from 0x1 to 0x10.
        /// </summary>
        VtChStatsMinimum = 0x1,
        /// <summary>
        /// Each statistic has its own bit: 0x2 is bit 1, 0x4 bit 2, 0x8 bit 3 and 0x10 bit 4, so no
        /// value overlaps another.
        /// </summary>
        VtChStatsMaximum = 0x2,
        VtChStatsMean = 0x4,
        VtChStatsStddev = 0x8,
        VtChStatsRegression = 0x10,
    }
    
    /// <summary>
    /// 
    /// enum enumShowWeekdays
    /// 
    /// </summary>
    [Guid("730B66F4-36AB-4CF8-9CFE-FDE72DD1BC04")]
    public enum enumShowWeekdays {
        
        /// <summary>
        /// Each day is one bit, from Monday at bit 0 (0x1) up to Sunday at bit 6 (0x40). The
        /// combined masks below are sums of these bits.
        /// </summary>
        SWMonday = 0x1,
        
        SWTuesday = 0x2,
        
        SWWednesday = 0x4,
        
        SWThursday = 0x8,
        
        SWFriday = 0x10,
        
        SWSaturday = 0x20,
        
        /// <summary>
        /// Sunday's 0x40 is the highest day bit, so every valid mask fits in 0x7F, which is 127.
        /// </summary>
        SWSunday = 0x40,
        
        /// <summary>
        /// 0x1F is Monday through Friday OR-ed together.
        /// </summary>
        SWMondayToFriday = 0x1F,
        
        /// <summary>
        /// 0x3F adds Saturday (0x20) to the weekday mask.
        /// </summary>
        SWMondayToSaturday = 0x3F,
        
        /// <summary>
        /// 0x60 is Saturday 0x20 plus Sunday 0x40.
        /// </summary>
        SWWeekend = 0x60,
        
        /// <summary>
        /// 0x7F sets all seven day bits.
        /// </summary>
        SWAll = 0x7F,
    }
}
