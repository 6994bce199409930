/*
 * Win32 clipboard-viewer constants and user32 imports that let a window join the viewer chain, get
 * change messages, and pass them on to the next viewer with SendMessage.
 */
using System.Runtime.InteropServices;

namespace ClipboardNative
{
    internal static class ClipboardNativeMethods
    {
        /// <summary>
        /// 剪切板内容发生变化
        /// </summary>
        internal const int WmDrawClipboard = 0x0308;

        /// <summary>
        /// 查看器链发生变化
        /// </summary>
        internal const int WmChangeCbChain = 0x030D;

        /// <summary>
        /// Returns the next viewer's handle, which the window keeps to forward messages and to
        /// leave the chain.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern nint SetClipboardViewer(nint hWndNewViewer);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern bool ChangeClipboardChain(nint hWndRemove, nint hWndNewNext);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern nint SendMessage(nint hWnd, int msg, nint wParam, nint lParam);
    }
}
