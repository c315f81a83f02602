/*
 * Shows an icon glyph beside a caption over a value, all inside panelOuter, and ShadowBoxHelper
 * paints around that panel on every Paint. The static constructor loads the embedded fonts, the
 * constructor pushes the default sizes through their setters, and Load then fits the panel within
 * Padding and its own Margin. Clicks on the panel or its table are raised again as ButtonClick.
 */
using System;
using System.Windows.Forms;

namespace ActiveMaintenance
{
    public partial class InfoBox : UserControl
    {
        private readonly ShadowBoxHelper shadow = new ShadowBoxHelper();

        /// <summary>
        /// Fonts must load before any instance exists, because the IconSize, ContentSize and
        /// ValueSize setters look the families up by name.
        /// </summary>
        static InfoBox()
        {
            EmbeddedFonts.LoadEmbeddedResource("Roboto-VariableFont.ttf");
            EmbeddedFonts.LoadEmbeddedResource("MaterialIcons-Regular.ttf");
        }

        public InfoBox()
        {
            this.InitializeComponent();
            // InitializeComponent sets no fonts and leaves the icon column at its own width, so
            // each default goes through its setter to build these.
            this.IconSize = _iconSize;
            this.ContentSize = _contentSize;
            this.ValueSize = _valueSize;
            this.BoxSize = _boxSize;
        }

        private void InfoBox_Paint(object sender, PaintEventArgs e)
        {
            this.shadow.DoPaint(this, this.panelOuter, e);
        }

        private void InfoBox_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        private void InfoBox_Load(object sender, EventArgs e)
        {
            this.BaseColor = this._backColor;
            this.PerformLayout();
            this.panelOuter.Top = this.Padding.Top + this.panelOuter.Margin.Top;
            this.panelOuter.Left = this.Padding.Left + this.panelOuter.Margin.Left;
            // With the designer values (245 by 75, no padding, margin 10), the panel comes to 225
            // by 55 at 10,10.
            this.panelOuter.Width = this.Width - this.Padding.Horizontal - this.panelOuter.Margin.Horizontal;
            this.panelOuter.Height = this.Height - this.Padding.Vertical - this.panelOuter.Margin.Vertical;
        }

        private void box_Click(object sender, EventArgs e)
        {
            // The sender is the InfoBox itself, not the inner panel or table that was clicked.
            this.ButtonClick?.Invoke(this, e);
        }
    }
}
