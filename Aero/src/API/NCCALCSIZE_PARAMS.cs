using System;
using System.Runtime.InteropServices;

namespace Aero.API
{
    /// <summary>The Win32 NCCALCSIZE_PARAMS structure that
    /// WM_NCCALCSIZE's LParam points to.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NCCALCSIZE_PARAMS
    {
        /// <summary>The new window rectangle, and on return the client rectangle.
        /// </summary>
        public RECT rect0;
        /// <summary>The window rectangle before the move.
        /// </summary>
        public RECT rect1;
        /// <summary>The client rectangle before the move.
        /// </summary>
        public RECT rect2;
        /// <summary>The pointer to the WINDOWPOS of the move.
        /// </summary>
        public IntPtr lppos;

        /// <summary>The Win32 RECT structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
    }
}
