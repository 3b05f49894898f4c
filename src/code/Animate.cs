/*
 * Declares the user32 AnimateWindow function so a window handle can be shown or hidden with
 * animation.
 */
using System;
using System.Runtime.InteropServices;

namespace calvidex.code
{
    /// <summary>
    /// 窗口动画
    /// </summary>
    public static class Animate
    {
        [DllImport("user32.dll")]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);
    }
}
