// Errors of the stand-in controls, as a COM call reports them: a COMException with the HRESULT.
using System.Runtime.InteropServices;

namespace Stubs
{
    internal static class ComErrors
    {
        public static COMException BadIndex(string what, int index)
        {
            return new COMException(what + " " + index + " is out of range.", unchecked((int)0x8002000B)); // DISP_E_BADINDEX
        }

        public static COMException InvalidArgument(string message)
        {
            return new COMException(message, unchecked((int)0x80070057)); // E_INVALIDARG
        }
    }
}
