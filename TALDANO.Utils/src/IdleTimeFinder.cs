/*
 * Measures time since the last keyboard or mouse input through the Win32 GetLastInputInfo call.
 * Each method sets cbSize before the call, as the API requires.
 */
using System;
using System.Runtime.InteropServices;

namespace TALDANO.Utils
{
    public static class IdleTimeFinder
    {
        [DllImport("User32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        [DllImport("Kernel32.dll")]
        private static extern uint GetLastError();

        public static uint GetIdleTime()
        {
            var lastInPut = new LASTINPUTINFO();
            lastInPut.cbSize = (uint)Marshal.SizeOf(lastInPut);
            // GetIdleTime subtracts this stamp from the tick count as unsigned 32-bit values, so
            // the gap stays right across a wraparound. For example, a tick count of 5 and a last
            // input of 4294967290 give 11.
            GetLastInputInfo(ref lastInPut);

            // Environment.TickCount milliseconds since the system was started
            return ((uint)Environment.TickCount - lastInPut.dwTime);
        }

        public static long GetLastInputTime()
        {
            var lastInPut = new LASTINPUTINFO();
            lastInPut.cbSize = (uint)Marshal.SizeOf(lastInPut);

            // On failure, the Win32 error code, as text, becomes the exception message.
            if (!GetLastInputInfo(ref lastInPut))
            {
                throw new Exception(GetLastError().ToString());
            }

            return lastInPut.dwTime;
        }
    }
}
