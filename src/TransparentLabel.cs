/*
 * A Label that lets mouse hits fall through to whatever lies beneath it at run time, and draws its
 * text in a chosen colour when disabled. WndProc answers WM_NCHITTEST with HT_TRANSPARENT, and
 * OnClick forwards clicks to the parent. Both skip this when a static designer flag, set by the
 * first constructor from the executable path, is true. OnPaint uses Label's own drawing when
 * enabled. Otherwise it builds a StringFormat that copies the label's alignment, direction,
 * ellipsis, mnemonic and auto-size settings, and draws in DisabledColor inside the padding.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ActiveMaintenance
{
    public partial class TransparentLabel : Label
    {
        /// <summary>
        /// The Win32 hit-test message and the result that reports the point as transparent.
        /// </summary>
        private const int WM_NCHITTEST = 0x84;
        private const int HT_TRANSPARENT = -1;

        /// <summary>
        /// Shared by all instances and null until the first constructor runs.
        /// </summary>
        private static bool? designMode;
        private Color _disableColor  = Color.Gray;

        public TransparentLabel()
        {
            if (designMode == null)
            {
                // Treated as design mode when the host executable's path contains "devenv.exe",
                // ignoring case.
                designMode = Application.ExecutablePath.IndexOf("devenv.exe", StringComparison.OrdinalIgnoreCase) > -1;
            }
            InitializeComponent();
        }

        protected override void WndProc(ref Message m)
        {
            // The lifted ! makes a null flag give null, and ?? turns that into false. So the block
            // runs only when the flag is known to be false.
            if (!designMode ?? false)
            {
                if (m.Msg == WM_NCHITTEST)
                {
                    // Returning without calling base keeps Label from doing its own hit testing.
                    m.Result = (IntPtr)HT_TRANSPARENT;
                    return;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Mono does not pass a click on to the window underneath for HTTRANSPARENT, so the label
        /// hands it to its parent.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The parent's Click is raised with the same arguments, after the label's own Click
            // handlers have run.
            if ((!designMode ?? false) && Parent != null)
            {
                InvokeOnClick(Parent, e);
            }
        }

        [Description("Foreground color for disabled content")]
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color DisabledColor
        {
            get { return this._disableColor; }
            set { this._disableColor = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Enabled)
            {
                base.OnPaint(e);
                return;
            }
            StringFormat stringFormat = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.FitBlackBox);
            // Any left-column alignment maps to Near and any right-column one to Far; everything
            // else is Center. Rows map the same way for LineAlignment. Example: TopCenter gives
            // Center horizontally and Near vertically.
            stringFormat.Alignment = ((TextAlign & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0) ? StringAlignment.Near : (((TextAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) ? StringAlignment.Far : StringAlignment.Center);
            stringFormat.LineAlignment = ((TextAlign & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0) ? StringAlignment.Near : (((TextAlign & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) ? StringAlignment.Far : StringAlignment.Center);
            if (RightToLeft == RightToLeft.Yes)
            {
                stringFormat.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            }
            if (base.AutoEllipsis)
            {
                stringFormat.Trimming = StringTrimming.EllipsisCharacter;
                stringFormat.FormatFlags |= StringFormatFlags.LineLimit;
            }
            else
            {
                stringFormat.Trimming = StringTrimming.None;
            }
            // With UseMnemonic off, ampersands print literally. Otherwise the hotkey underline is
            // shown or hidden according to ShowKeyboardCues.
            if (!base.UseMnemonic)
            {
                stringFormat.HotkeyPrefix = HotkeyPrefix.None;
            }
            else if (ShowKeyboardCues)
            {
                stringFormat.HotkeyPrefix = HotkeyPrefix.Show;
            }
            else
            {
                stringFormat.HotkeyPrefix = HotkeyPrefix.Hide;
            }
            if (AutoSize)
            {
                // An auto-sized label keeps its text on one line and counts trailing spaces in the
                // measurement.
                stringFormat.FormatFlags |= (StringFormatFlags.NoWrap | StringFormatFlags.MeasureTrailingSpaces);
            }
            Brush brush = new SolidBrush(_disableColor);
            Rectangle clientRectangle = ClientRectangle;
            // The rectangle is shrunk by the padding on every side. Example: a 100x20 client area
            // with padding 2 all round becomes (2,2,96,16).
            clientRectangle.X += Padding.Left;
            clientRectangle.Y += Padding.Top;
            clientRectangle.Width -= Padding.Left + Padding.Right;
            clientRectangle.Height -= Padding.Top + Padding.Bottom;
            e.Graphics.DrawString(Text, Font, brush, clientRectangle, stringFormat);
            brush.Dispose();
            stringFormat.Dispose();
        }
    }
}
