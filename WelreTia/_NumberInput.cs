/*
 * Declares a COM interface that managed code uses to read and write four integer properties on a
 * COM object. Each accessor has no managed body and is routed through COM interop to the object's
 * implementation.
 */
namespace WelreTia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM interface, and the flags
    /// mark it dual, callable through IDispatch or the vtable.
    /// </summary>
    [ComImport, Guid("4DB2F126-67A3-4A8C-9318-A823334F3D8B"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface _NumberInput
    {
        /// <summary>
        /// Placeholder that keeps the vtable slot layout of the COM interface; do not remove or
        /// reorder it.
        /// </summary>
        [SpecialName]
        void _VtblGap7_482();

        /// <summary>
        /// Late-bound IDispatch callers find each property by its DispId, so changing these numbers
        /// breaks those calls.
        /// </summary>
        [DispId(1745027075)]
        int lValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] set; }

        [DispId(1745027074)]
        int lMaxValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] set; }

        [DispId(1745027073)]
        int lMinValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] set; }

        [DispId(1745027072)]
        int lScrollingDifference { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] set; }
    }
}
