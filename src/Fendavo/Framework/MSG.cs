using System;
using System.Runtime.InteropServices;

namespace Fendavo.Framework
{
    /// <summary>
    /// The Win32 MSG structure, in its native field order, for TranslateMessage.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct MSG
    {
        public IntPtr hwnd;
        public uint message;
        public IntPtr wParam;
        public IntPtr lParam;
        public uint time;
        public System.Drawing.Point pt;
    }
}
