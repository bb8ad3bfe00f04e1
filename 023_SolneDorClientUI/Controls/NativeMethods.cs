namespace SolneDor.Controls
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Windows functions the client calls.
    /// </summary>
    public static class NativeMethods
    {
        /// <summary>
        /// The desktop was switched (for example to the lock screen).
        /// </summary>
        public const uint EventSystemDesktopSwitch = 0x0020;

        public delegate void WinEventDelegate(IntPtr hWinEventHook, uint eventType, IntPtr hwnd, int idObject, int idChild, uint dwEventThread, uint dwmsEventTime);

        [DllImport("user32.dll")]
        public static extern IntPtr SetWinEventHook(uint eventMin, uint eventMax, IntPtr hmodWinEventProc, WinEventDelegate lpfnWinEventProc, uint idProcess, uint idThread, uint dwFlags);

        [DllImport("user32.dll")]
        public static extern bool InvalidateRect(IntPtr hWnd, IntPtr lpRect, bool bErase);
    }
}
