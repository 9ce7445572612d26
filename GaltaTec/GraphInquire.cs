namespace GaltaTec {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// 
    /// The coclass interface GraphInquire
    /// 
    /// </summary>
    [ComImport()]
    [Guid("8EECAD87-D319-4705-BD5E-B5A7408FA7FC")]
    [CoClass(typeof(GraphInquireClass))]
    public interface GraphInquire : _GraphInquire, __GraphInquire_Event {
    }
    
    /// <summary>
    /// 
    /// Event interface for GraphInquire Control; the control raises no events through it
    /// 
    /// </summary>
    [ComImport()]
    [Guid("F6BEDF48-A931-4CAB-8FA7-2BD611195258")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface __GraphInquire {
    }
    
    [ComEventInterface(typeof(__GraphInquire), typeof(__GraphInquire_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __GraphInquire_Event {
    }
}
