namespace WelreTia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4DB2F126-67A3-4A8C-9318-A823334F3D8B"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface _NumberInput
    {
        /// <summary>
        /// Placeholder that keeps the vtable slot layout of the COM interface; do not remove or
        /// reorder it.
        /// </summary>
        [SpecialName]
        void _VtblGap7_482();
    }
}
