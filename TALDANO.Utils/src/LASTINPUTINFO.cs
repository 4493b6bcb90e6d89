using System.Runtime.InteropServices;

namespace TALDANO.Utils
{
    /// <summary>
    /// User32 structure filled by GetLastInputInfo (Windows only).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct LASTINPUTINFO
    {
        public uint cbSize;
        public uint dwTime;
    }
}
