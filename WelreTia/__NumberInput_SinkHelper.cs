/*
 * A COM sink class with no generated class interface, holding a public cookie field that starts at
 * zero.
 */
namespace WelreTia
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class __NumberInput_SinkHelper : __NumberInput
    {
        public int m_dwCookie;

        internal __NumberInput_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
