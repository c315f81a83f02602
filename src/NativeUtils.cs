using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace ActiveMaintenance
{
    internal static class NativeUtils
    {
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        public const int WM_SETREDRAW = 0x000B;

        [DllImport("user32.dll")]
        public static extern Int32 GetSystemMetrics(Int32 nIndex);

        /// <summary>
        /// Index for the width of a vertical scroll bar; SM_CYHSCROLL below is the height of a
        /// horizontal one.
        /// </summary>
        public const int SM_CXVSCROLL = 2;
        public const int SM_CYHSCROLL = 3;

        /// <summary>
        /// Subclasses a control's window so that hit tests in its bottom-right corner, a square the
        /// size of the scroll bars, answer HTTRANSPARENT and pass to the window beneath.
        /// </summary>
        internal class GripPassThrough : NativeWindow
        {
            private const int WM_NCHITTEST = 0x0084;
            private const int HTTRANSPARENT = -1;
            private const int GRIP_SIZE = 20;

            private Control parent;

            private int cx;
            private int cy;

            public GripPassThrough(Control parent)
            {
                // Following the handle events keeps the subclassing attached when the control
                // recreates its window.
                parent.HandleCreated += new EventHandler(OnHandleCreated);
                parent.HandleDestroyed += new EventHandler(OnHandleDestroyed);
                this.parent = parent;

                // Metrics are read once, at construction.
                cx = GetSystemMetrics(NativeUtils.SM_CXVSCROLL);
                cy = GetSystemMetrics(NativeUtils.SM_CYHSCROLL);
            }

            internal void OnHandleCreated(object sender, EventArgs e)
            {
                AssignHandle(((Control)sender).Handle);
            }

            internal void OnHandleDestroyed(object sender, EventArgs e)
            {
                ReleaseHandle();
            }

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WM_NCHITTEST)
                {
                    // LParam packs screen X in its low 16 bits and Y in its high bits; going
                    // through long keeps the int cast from overflowing on 64-bit.
                    Point pos = parent.PointToClient(new Point(unchecked((int)(long)m.LParam)));
                    // With a 300x200 client area and 17-pixel bars, point (290,190) falls inside
                    // the corner.
                    if (pos.X >= parent.ClientSize.Width - cx && pos.Y >= parent.ClientSize.Height - cy)
                    {
                        m.Result = (IntPtr)HTTRANSPARENT;
                        return;
                    }
                }

                base.WndProc(ref m);
            }
        }
    }
}
