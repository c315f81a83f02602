/*
 * Paints a soft black shadow around a rectangle into a cached 32-bit ARGB bitmap, then draws that
 * bitmap onto the paint target. Each DoPaint overload first makes sure the bitmap matches the
 * target size, disposing and recreating it when the size differs. It then calls DrawShadowSmooth
 * and draws the result. The overloads differ only in where the rectangle and shadow radius come
 * from: a child control's bounds and margin, the parent's padding, or explicit arguments.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace ActiveMaintenance
{
    class ShadowBoxHelper
    {
        /// <summary>
        /// Reused across paints and replaced only when the required size changes.
        /// </summary>
        Bitmap shadowBmp;

        internal void DoPaint(Control parent, Control control, PaintEventArgs e)
        {
            if (shadowBmp == null || shadowBmp.Size != parent.Size)
            {
                shadowBmp?.Dispose();
                shadowBmp = new Bitmap(parent.Width, parent.Height, PixelFormat.Format32bppArgb);
            }
            // The radius is a quarter of the margin's horizontal plus vertical totals. Example: a
            // margin of 3 on every side gives Size (6,6), and 12/4 = 3.
            DrawShadowSmooth(new Rectangle(control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height), 255, (control.Margin.Size.Width + control.Margin.Size.Height) / 4, shadowBmp);
            e.Graphics.DrawImage(shadowBmp, new Point(0, 0));
        }

        internal void DoPaint(Control parent, PaintEventArgs e)
        {
            if (shadowBmp == null || shadowBmp.Size != parent.Size)
            {
                shadowBmp?.Dispose();
                shadowBmp = new Bitmap(parent.Width, parent.Height, PixelFormat.Format32bppArgb);
            }
            // The shadowed rectangle is the parent's area inside its padding, and the radius comes
            // from the padding the same way as from the margin above.
            DrawShadowSmooth(new Rectangle(
                parent.Padding.Left,
                parent.Padding.Top,
                parent.Size.Width - parent.Padding.Size.Width,
                parent.Size.Height - parent.Padding.Size.Height),
                255,
                (parent.Padding.Size.Width + parent.Padding.Size.Height) / 4,
                shadowBmp);
            e.Graphics.DrawImage(shadowBmp, new Point(0, 0));
        }

        internal void DoPaint(Rectangle bounds, Rectangle rc, int offset, PaintEventArgs e)
        {
            if (shadowBmp == null || shadowBmp.Size != bounds.Size)
            {
                shadowBmp?.Dispose();
                shadowBmp = new Bitmap(bounds.Width, bounds.Height, PixelFormat.Format32bppArgb);
            }
            DrawShadowSmooth(rc, 255, offset, shadowBmp);
            // rc is in bitmap coordinates, and the bitmap is placed at bounds.Location.
            e.Graphics.DrawImage(shadowBmp, bounds.Location);
        }

        /// <summary>
        /// SourceCopy makes each pass replace pixels instead of blending them. The pen is centred
        /// on the rectangle's edge with width 2*radius, and rc shrinks one pixel per side on each
        /// pass, so inner passes overwrite with a higher alpha. Alpha grows by a rising step: pass
        /// k (from 0) gets a*k*(k-1)/2, truncated. Example: radius 3 gives a ≈ 14.17 and alphas 0,
        /// 0, 14. Radius 0 runs no passes, leaving the bitmap transparent.
        /// </summary>
        private static void DrawShadowSmooth(Rectangle rc, int intensity, int radius, Bitmap dest)
        {
            using (Graphics G = Graphics.FromImage(dest))
            {
                G.Clear(Color.Transparent);
                G.CompositingMode = CompositingMode.SourceCopy;
                double alpha = 0;
                double ialpha = 0;
                double a = (double)intensity / (radius * radius * 2);
                // Draw successive "boxes" of decreasing alpha,
                // starting outside and moving in
                for (int i = radius; i > 0; i--)
                {
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        // Width = one-half shrink from each side + line width
                        using (Pen p = new Pen(Color.FromArgb((int)alpha, 0, 0, 0), 2 * radius))
                        {
                            p.LineJoin = LineJoin.Round;
                            path.AddRectangle(rc);
                            G.DrawPath(p, path);
                        }
                    }
                    rc.Inflate(-1, -1);
                    alpha += ialpha;
                    ialpha += a;
                }
            }
        }
    }
}
