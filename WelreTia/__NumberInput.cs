/*
 * Declares an empty IDispatch event source, __NumberInput, and a hidden managed event interface
 * tied to its provider; neither defines any event.
 */
namespace WelreTia
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("1D65647C-0E0F-4BB3-93CF-305977E4BC83"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    public interface __NumberInput
    {
    }

    [ComEventInterface(typeof(__NumberInput), typeof(__NumberInput_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __NumberInput_Event
    {
    }
}
