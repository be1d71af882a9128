using System.Windows.Forms;
using System;
using System.Runtime.InteropServices;

namespace CoH2RA
{
    /// <summary>
    /// Disposable scope that stops a control from repainting while it is updated in bulk, as in
    /// using (PaintControl.scopedPaintControl(c)) { ... }.
    /// </summary>
    class PaintControl : IDisposable
    {
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);
        private const int WM_SETREDRAW = 0x000B;
        Control target;
        public static void suspendPainting(Control parent)
        {
            // Reading Handle forces the window handle to be created if it does not exist yet.
            SendMessage(parent.Handle, WM_SETREDRAW, false, 0);
        }

        public static void resumePainting(Control parent)
        {
            SendMessage(parent.Handle, WM_SETREDRAW, true, 0);
            // WM_SETREDRAW true only re-enables drawing; Refresh repaints the changes made while
            // drawing was off.
            parent.Refresh();
        }

        private PaintControl(Control target)
        {
            this.target = target;
            suspendPainting(target);
        }

        public static PaintControl scopedPaintControl(Control target)
        {
            return new PaintControl(target);
        }

        /// <summary>
        /// Suspend and resume do not nest, so an inner scope ending turns redrawing back on for an
        /// outer one.
        /// </summary>
        public void Dispose()
        {
            resumePainting(target);
        }
    }
}
