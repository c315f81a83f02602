/*
 * A clickable box that shows an icon label and a text label in a table centred inside panelOuter,
 * with ShadowBoxHelper painting around that panel. A click on the panel or the table, or Enter or
 * Space while the control has focus, raises ButtonClick. Mouse entry and focus entry lighten the
 * base colour; leaving restores it, and all of this is skipped while the control is disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ActiveMaintenance
{
    public partial class ActionBox : UserControl
    {
        private readonly ShadowBoxHelper shadow = new ShadowBoxHelper();

        /// <summary>
        /// Both fonts load once for the type, before any setter calls GetFontFamily; EmbeddedFonts
        /// keeps loaded files by name, so CardBox asking for Roboto again gets the same entry.
        /// </summary>
        static ActionBox()
        {
            EmbeddedFonts.LoadEmbeddedResource("Roboto-VariableFont.ttf");
            EmbeddedFonts.LoadEmbeddedResource("MaterialIcons-Regular.ttf");
        }

        public ActionBox()
        {
            this.InitializeComponent();
            // These setters touch the child controls, so they must follow InitializeComponent.
            // Reassigning the defaults swaps the designer fonts for the embedded ones and sizes
            // the box and icon column to 60.
            this.IconSize = _iconSize;
            this.ValueSize = _valueSize;
            this.BoxSize = _boxSize;
        }

        private void table_MouseEnter(object sender, EventArgs e)
        {
            if (!Enabled)
            {
                return;
            }
            // Each channel gains 15, capped at 255: (153,180,209) becomes (168,195,224).
            this.panelOuter.BackColor = Color.FromArgb(Math.Min(255, this._backColor.R + 15), Math.Min(255, this._backColor.G + 15), Math.Min(255, this._backColor.B + 15));
        }

        private void table_MouseLeave(object sender, EventArgs e)
        {
            if (!Enabled)
            {
                return;
            }
            // While the control has focus, the highlight stays when the mouse leaves;
            // table_FocusLeave removes it once focus goes.
            if (!this.Focused) {
                this.panelOuter.BackColor = this._backColor;
            }
        }

        private void table_FocusLeave(object sender, EventArgs e)
        {
            if (!Enabled)
            {
                return;
            }
            this.panelOuter.BackColor = this._backColor;
        }

        private void button_Layout(object sender, LayoutEventArgs e)
        {
            if (e.AffectedProperty != null && e.AffectedProperty.Equals("Bounds"))
            {
                // This centers the table in its parent whenever its bounds change; a 389 px panel
                // with a 272 px table gives Left 58.
                // Mono leaves AffectedControl empty when the table's own bounds change; the
                // sender is then the table.
                Control c = e.AffectedControl ?? (Control)sender;
                c.Left = c.Parent.Width / 2 - c.Size.Width / 2;
                c.Top = c.Parent.Height / 2 - c.Size.Height / 2;
            }
        }

        private void ActionBox_Paint(object sender, PaintEventArgs e)
        {
            this.shadow.DoPaint(this, this.panelOuter, e);
        }

        private void ActionBox_Resize(object sender, EventArgs e)
        {
            // Keeps the icon column square, as wide as the table is tall.
            this.tableOuter.ColumnStyles[0].Width = this.tableOuter.Height;
            this.Invalidate();
        }

        private void ActionBox_Load(object sender, EventArgs e)
        {
            // Running the stored values back through the setters gives panelOuter the enabled or
            // disabled colour and gives both labels the disabled colour.
            this.BaseColor = this._backColor;
            this.DisabledColor = this._disableColor;
            //Recalculate position of outer UI element after resize
            this.PerformLayout();
            // With zero Padding and the panel's 10 px margin, a 409x80 control puts the panel at
            // (10,10), sized 389x60.
            this.panelOuter.Top = this.Padding.Top + this.panelOuter.Margin.Top;
            this.panelOuter.Left = this.Padding.Left + this.panelOuter.Margin.Left;
            this.panelOuter.Width = this.Width - this.Padding.Left - this.Padding.Right - this.panelOuter.Margin.Left - this.panelOuter.Margin.Right;
            this.panelOuter.Height = this.Height - this.Padding.Top - this.Padding.Bottom - this.panelOuter.Margin.Top - this.panelOuter.Margin.Bottom;
        }

        private void button_Click(object sender, EventArgs e)
        {
            // With no subscriber a click does nothing.
            if (this.ButtonClick != null)
            {
                this.ButtonClick(this, e);
            }
        }

        private void ActionBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Enter and Keys.Space have the values of the carriage-return and space
            // characters. Handled stops further processing of the key.
            if (e.KeyChar == (char)Keys.Enter || e.KeyChar == (char)Keys.Space)
            {
                this.button_Click(this, EventArgs.Empty);
                e.Handled = true;
            }
        }

        private void ActionBox_EnabledChanged(object sender, EventArgs e)
        {
            // The setter chooses from the new Enabled value, so disabling also replaces any hover
            // colour with the 65/35 mix of base and BackColor.
            this.BaseColor = this._backColor;
        }
    }
}
