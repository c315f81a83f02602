/*
 * A white card with a fixed title strip above a content area, DropZone, and ShadowBoxHelper
 * painting around the card. The title strip's height is the title size plus twice the vertical
 * margin, and Load fits the card inside the control's padding and its own margin.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ActiveMaintenance
{
    [Designer(typeof(UserControlDesigner))]
    public partial class CardBox : UserControl
    {
        private readonly ShadowBoxHelper shadow = new ShadowBoxHelper();

        static CardBox()
        {
            EmbeddedFonts.LoadEmbeddedResource("Roboto-VariableFont.ttf");
        }

        public CardBox()
        {
            InitializeComponent();
            // With the defaults the MarginSize setter puts the splitter at 16 + 12 * 2 = 40 and
            // pads the title 15 px on each side.
            this.TitleSize = _titleSize;
            this.MarginSize = _marginSize;
        }

        private void labelTitle_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = labelTitle.ClientRectangle;
            // On a 445x30 title this gives x 15, width 415, y 1, height 28, so the bottom line is
            // inset by the side padding.
            r.Inflate(-labelTitle.Padding.Left, -1);
            ControlPaint.DrawBorder(e.Graphics, r,
                Color.Transparent, 0, ButtonBorderStyle.Solid, //left
                Color.Transparent, 0, ButtonBorderStyle.Solid, //top
                Color.Transparent, 0, ButtonBorderStyle.Solid, //right
                SystemColors.ControlLight, 1, ButtonBorderStyle.Solid); //bottom
        }

        private void CardBox_Paint(object sender, PaintEventArgs e)
        {
            this.shadow.DoPaint(this, this.panelOuter, e);
        }

        private void CardBox_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
            // The shadow is repainted at the new size and the split container is laid out again.
            this.panelOuter.PerformLayout();
        }

        private void CardBox_Load(object sender, EventArgs e)
        {
            //Recalculate position of outer UI element after resize
            this.PerformLayout();
            this.panelOuter.Top = this.Padding.Top + this.panelOuter.Margin.Top;
            this.panelOuter.Left = this.Padding.Left + this.panelOuter.Margin.Left;
            // Margin.Size and Padding.Size sum both sides: 200 - 20 - 0 = 180.
            this.panelOuter.Height = this.Height - this.panelOuter.Margin.Size.Height - this.Padding.Size.Height;
            this.panelOuter.Width = this.Width - this.panelOuter.Margin.Size.Width - this.Padding.Size.Width;
        }
    }
}
