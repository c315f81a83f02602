/*
 * A switch-style control laid out in four table columns: an off caption, a glyph drawn in the
 * Material Icons font, an on caption, and a description. State chooses which glyph name the icon
 * label shows and its colour. The constructor pushes each backing-field default through its
 * property setter after InitializeComponent, so the fonts, icon box size and glyph replace the
 * designer's values. The static constructor loads both embedded fonts before any instance can ask
 * for their families.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ActiveMaintenance
{
    public partial class ToggleSwitch : UserControl
    {
        private int _valueSize = 13;
        private int _iconSize = 35;
        private int _boxSize = 40;
        private string _offIcon = "toggle_off";
        private string _onIcon = "toggle_on";
        private int _contentSize = 13;
        private CheckState _checkState;

        public ToggleSwitch()
        {
            // Must come first, because every setter below touches labels or the table that it
            // creates.
            InitializeComponent();
            ValueSize = _valueSize;
            IconSize = _iconSize;
            ContentSize = _contentSize;
            BoxSize = _boxSize;
            // The default state is Unchecked, which shows the off glyph in dim gray.
            State = _checkState;
        }

        [Description("Text displayed in the bottom label")]
        [Category("Data")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ValueText
        {
            get { return this.labelValue.Text; }
            set { this.labelValue.Text = value; }
        }

        [Description("Size of text displayed in the bottom label")]
        [Category("Data")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int ValueSize
        {
            get { return _valueSize; }
            set
            {
                _valueSize = value;
                // The font is built from the embedded Roboto family, and its size is a pixel
                // height rather than a point size.
                labelValue.Font = new Font(EmbeddedFonts.GetFontFamily("Roboto"), _valueSize, FontStyle.Regular, GraphicsUnit.Pixel);
            }
        }

        [Description("Size of symbol displayed in the icon label")]
        [Category("Data")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int IconSize
        {
            get { return _iconSize; }
            set
            {
                _iconSize = value;
                // The icon label's text is a symbol name such as toggle_off, drawn in this family
                // at the given pixel size.
                labelIcon.Font = new Font(EmbeddedFonts.GetFontFamily("Material Icons"), _iconSize, FontStyle.Regular, GraphicsUnit.Pixel);
            }
        }

        [Description("Size of the icon box")]
        [Category("Data")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int BoxSize
        {
            get { return _boxSize; }
            set
            {
                _boxSize = value;
                // Column 1 gets an absolute width equal to the box size, and the icon label is
                // made square. Example: with the designer's table height of 25 and a box of 40,
                // Top = 12 - 20 + 4 = -8.
                this.tableOuter.ColumnStyles[1].Width = _boxSize;
                this.labelIcon.Height = _boxSize;
                this.labelIcon.Width = _boxSize;
                this.labelIcon.Top = this.tableOuter.Height / 2 - _boxSize / 2 + 4;
                this.labelIcon.Left = 0;
                this.Invalidate();
            }
        }

        [Description("Symbol displayed as icon in the Off state")]
        [Category("Data")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string OffIconName
        {
            get { return _offIcon; }
            set
            {
                // Only stores the name. The label shows it the next time State is set to Unchecked
                // or Indeterminate.
                _offIcon = value;
            }
        }

        [Description("Symbol displayed as icon in the On state")]
        [Category("Data")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string OnIconName
        {
            get { return _onIcon; }
            set
            {
                // Only stores the name. The label shows it the next time State is set to Checked.
                _onIcon = value;
            }
        }

        [Description("Text displayed in the On label")]
        [Category("Data")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string OnText
        {
            get { return this.labelOn.Text; }
            set { this.labelOn.Text = value; }
        }

        [Description("Text displayed in the Off label")]
        [Category("Data")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string OffText
        {
            get { return this.labelOff.Text; }
            set { this.labelOff.Text = value; }
        }

        [Description("Size of text displayed in the top label")]
        [Category("Data")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int ContentSize
        {
            get { return _contentSize; }
            set
            {
                _contentSize = value;
                // One Font is created and shared: labelOff is given the same instance as labelOn.
                labelOn.Font = new Font(EmbeddedFonts.GetFontFamily("Roboto"), _contentSize, FontStyle.Regular, GraphicsUnit.Pixel);
                labelOff.Font = labelOn.Font;
            }
        }

        [Description("State used to display icon")]
        [Category("Data")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public CheckState State
        {
            get
            {
                return _checkState;
            }
            set
            {
                _checkState = value;
                // Unchecked shows the off glyph in dim gray, and Checked shows the on glyph in RGB
                // (3,148,214). Indeterminate reuses the off glyph but greys it lighter. Other
                // values change nothing except the stored state.
                switch (_checkState)
                {
                    case CheckState.Unchecked:
                        labelIcon.Text = _offIcon;
                        labelIcon.ForeColor = Color.DimGray;
                        break;
                    case CheckState.Checked:
                        labelIcon.Text = _onIcon;
                        labelIcon.ForeColor = Color.FromArgb(3, 148, 214);
                        break;
                    case CheckState.Indeterminate:
                        labelIcon.Text = _offIcon;
                        labelIcon.ForeColor = Color.LightGray;
                        break;
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Loads both font files once per type, so GetFontFamily can find "Roboto" and "Material
        /// Icons" when the constructor's setters run.
        /// </summary>
        static ToggleSwitch()
        {
            EmbeddedFonts.LoadEmbeddedResource("Roboto-VariableFont.ttf");
            EmbeddedFonts.LoadEmbeddedResource("MaterialIcons-Regular.ttf");
        }
    }
}
