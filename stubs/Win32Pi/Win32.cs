// Stand-in for the user32 calls of TeleBudget.Win32Pi.Win32 (DestroyWindow, GetWindowLong, SetWindowLong): no user32 under Mono, so windows are destroyed through their NativeWindow and window longs are kept here.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TeleBudget.Win32Pi
{
    public static class Win32
    {
        public const int GWL_HINSTANCE = -6;

        private static readonly Dictionary<IntPtr, Dictionary<int, IntPtr>> s_longs = new Dictionary<IntPtr, Dictionary<int, IntPtr>>();

        public static bool DestroyWindow(IntPtr hWnd)
        {
            s_longs.Remove(hWnd);
            NativeWindow window = NativeWindow.FromHandle(hWnd);
            if (window == null)
            {
                return false;
            }
            window.DestroyHandle();
            return true;
        }

        public static IntPtr GetWindowLong(IntPtr hWnd, int nIndex)
        {
            Dictionary<int, IntPtr> longs;
            IntPtr value;
            return s_longs.TryGetValue(hWnd, out longs) && longs.TryGetValue(nIndex, out value) ? value : IntPtr.Zero;
        }

        /// <summary>
        /// Sets the value and returns the one it replaces, as user32 does.
        /// </summary>
        public static IntPtr SetWindowLong(IntPtr hWnd, int nIndex, IntPtr dwNewLong)
        {
            IntPtr old = GetWindowLong(hWnd, nIndex);
            if (!s_longs.ContainsKey(hWnd))
            {
                s_longs[hWnd] = new Dictionary<int, IntPtr>();
            }
            s_longs[hWnd][nIndex] = dwNewLong;
            return old;
        }
    }
}
