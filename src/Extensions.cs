/*
 * Draws and fills rounded rectangles on a GDI+ Graphics, and uses them to give tool strip buttons
 * rounded backgrounds. The two public extension methods check their arguments, get a closed path
 * from RoundedRect, then stroke or fill it and dispose the path. The renderer draws no strip
 * border. It paints hover, pressed and checked button backgrounds through those extensions using
 * ProfessionalColors, and moves a pressed or checked button's image and text one pixel right and
 * down. The colour table sets all three tool strip gradient stops to the system control colour, so
 * the strip background has no visible gradient.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ActiveMaintenance
{
    public static class GraphicsExtensions
    {
        /// <summary>
        /// Throws ArgumentNullException for a null graphics or pen before any path is built. A
        /// cornerRadius of 0 draws a plain rectangle.
        /// </summary>
        public static void DrawRoundedRectangle(this Graphics graphics, Pen pen, Rectangle bounds, int cornerRadius)

        {
            if (graphics == null)
                throw new ArgumentNullException("graphics");
            if (pen == null)
                throw new ArgumentNullException("pen");

            // A new path is built on each call and disposed as soon as it has been drawn.
            using (GraphicsPath path = RoundedRect(bounds, cornerRadius))
            {
                graphics.DrawPath(pen, path);
            }
        }

        public static void FillRoundedRectangle(this Graphics graphics, Brush brush, Rectangle bounds, int cornerRadius)
        {
            if (graphics == null)
                throw new ArgumentNullException("graphics");
            if (brush == null)
                throw new ArgumentNullException("brush");

            using (GraphicsPath path = RoundedRect(bounds, cornerRadius))
            {
                graphics.FillPath(brush, path);
            }
        }

        /// <summary>
        /// Places a square of side 2*radius in each corner and adds a quarter arc in each,
        /// clockwise from the top left. AddArc joins each arc to the previous one with a straight
        /// line, which gives the straight edges. Example: bounds (0,0,20,10) with radius 3 puts 6x6
        /// arc squares at (0,0), (14,0), (14,4) and (0,4).
        /// </summary>
        private static GraphicsPath RoundedRect(Rectangle bounds, int radius)
        {
            int diameter = radius * 2;
            Size size = new Size(diameter, diameter);
            Rectangle arc = new Rectangle(bounds.Location, size);
            GraphicsPath path = new GraphicsPath();

            // Zero-sized arcs are avoided here, and the caller gets the plain rectangle instead.
            if (radius == 0)
            {
                path.AddRectangle(bounds);
                return path;
            }

            // top left arc  
            path.AddArc(arc, 180, 90);

            // top right arc  
            arc.X = bounds.Right - diameter;
            // In GDI+ angles run clockwise from the positive x axis with y pointing down, so 270
            // is the top of the arc square and 0 its right side.
            path.AddArc(arc, 270, 90);

            // bottom right arc  
            arc.Y = bounds.Bottom - diameter;
            path.AddArc(arc, 0, 90);

            // bottom left arc 
            arc.X = bounds.Left;
            path.AddArc(arc, 90, 90);

            // Closes the figure with the left edge, running from the end of the bottom-left arc
            // back to the start of the top-left arc.
            path.CloseFigure();
            return path;
        }
    }

    class ToolbarProfessionalRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// Corner radius used for button backgrounds. A value of 0 or less hands all button
        /// backgrounds to the base renderer.
        /// </summary>
        internal int radius = 3;
        public ToolbarProfessionalRenderer(ProfessionalColorTable colorTable)
                : base(colorTable)
        {
        }

        /// <summary>
        /// Left empty so that no border is drawn around the tool strip.
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            if (radius <= 0)
            {
                base.OnRenderButtonBackground(e);
                return;
            }
            Graphics g = e.Graphics;
            ToolStripButton button = e.Item as ToolStripButton;
            // Uses width-1 and height-1 so the outline's right and bottom pixels stay inside the
            // item area.
            Rectangle bounds = new Rectangle(0, 0, button.Width - 1, button.Height - 1);

            // Hover (Selected) is tested before Checked, so a checked button that is hovered shows
            // the hover colours; a pressed button, which is also Selected, shows the pressed ones.
            if (button.Selected && !button.Pressed)
            {
                g.FillRoundedRectangle(new SolidBrush(ProfessionalColors.ButtonSelectedHighlight), bounds, radius);
                g.DrawRoundedRectangle(new Pen(ProfessionalColors.ButtonSelectedBorder), bounds, radius);
            }
            else if (button.Pressed)
            {
                g.FillRoundedRectangle(new SolidBrush(ProfessionalColors.ButtonPressedHighlight), bounds, radius);
                g.DrawRoundedRectangle(new Pen(ProfessionalColors.ButtonPressedBorder), bounds, radius);
            }
            else if (button.Checked)
            {
                g.FillRoundedRectangle(new SolidBrush(ProfessionalColors.CheckPressedBackground), bounds, radius);
                g.DrawRoundedRectangle(new Pen(ProfessionalColors.ButtonCheckedHighlightBorder), bounds, radius);
            }
            else
            {
                // Buttons that are not hovered, pressed or checked keep the base renderer's
                // background.
                base.OnRenderButtonBackground(e);
            }
        }

        /// <summary>
        /// For a pressed or checked ToolStripButton, the image is drawn from a new argument object
        /// whose rectangle is shifted by (1,1), giving a sunken look. Any other item is passed
        /// through unchanged.
        /// </summary>
        protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e)
        {
            ToolStripButton b = e.Item as ToolStripButton;
            if (b != null)
            {
                if (b.Pressed || b.Checked)
                {
                    Rectangle imageRectangle = e.ImageRectangle;
                    imageRectangle.Offset(1, 1);
                    ToolStripItemImageRenderEventArgs args = new ToolStripItemImageRenderEventArgs(e.Graphics, e.Item, e.Image, imageRectangle);
                    base.OnRenderItemImage(args);
                    return;
                }
            }
            base.OnRenderItemImage(e);
        }

        /// <summary>
        /// Applies the same (1,1) shift as the image to the text. All other text properties are
        /// copied into the new arguments.
        /// </summary>
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            ToolStripButton b = e.Item as ToolStripButton;
            if (b != null)
            {
                if (b.Pressed || b.Checked)
                {
                    Rectangle textRectangle = e.TextRectangle;
                    textRectangle.Offset(1, 1);
                    ToolStripItemTextRenderEventArgs args = new ToolStripItemTextRenderEventArgs(e.Graphics, e.Item, e.Text, textRectangle, e.TextColor, e.TextFont, e.TextFormat);
                    base.OnRenderItemText(args);
                    return;
                }
            }
            base.OnRenderItemText(e);
        }
    }

    /// <summary>
    /// Returning SystemColors.Control for the begin, middle and end stops makes the strip
    /// background a single flat colour.
    /// </summary>
    class ToolbarProfessionalColorTable : ProfessionalColorTable
    {
        public override System.Drawing.Color ToolStripGradientBegin
        {
            get { return System.Drawing.SystemColors.Control; }
        }
        public override System.Drawing.Color ToolStripGradientMiddle
        {
            get { return System.Drawing.SystemColors.Control; }
        }
        public override System.Drawing.Color ToolStripGradientEnd
        {
            get { return System.Drawing.SystemColors.Control; }
        }
    }
}
