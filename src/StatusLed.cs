/*
 * Shows a coloured square indicator next to a text label, with the colour chosen from a
 * CheckState. The static constructor loads the embedded Roboto font once, before the first
 * instance is created, so that ValueSize can build the label font from that family in pixel units.
 * ValueText and State write straight to the labels created by InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ActiveMaintenance
{
    public partial class StatusLed : UserControl
    {
        /// <summary>
        /// Recorded only. The constructor does not apply it, so the label keeps its designer font
        /// until ValueSize is set.
        /// </summary>
        private int _valueSize = 13;
        private CheckState _checkState;

        public StatusLed()
        {
            InitializeComponent();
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
                // Creates a new Font each time, sized in pixels rather than points.
                labelValue.Font = new Font(EmbeddedFonts.GetFontFamily("Roboto"), _valueSize, FontStyle.Regular, GraphicsUnit.Pixel);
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
                // Unchecked is dark green, Checked is lime and Indeterminate is light gray. Any
                // other value is stored and repainted but leaves the colour as it was.
                switch (_checkState)
                {
                    case CheckState.Unchecked:
                        labelIcon.BackColor = Color.DarkGreen;
                        break;
                    case CheckState.Checked:
                        labelIcon.BackColor = Color.Lime;
                        break;
                    case CheckState.Indeterminate:
                        labelIcon.BackColor = Color.LightGray;
                        break;
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Runs once per type before the first instance, so the "Roboto" family is already
        /// registered when ValueSize asks for it.
        /// </summary>
        static StatusLed()
        {
            EmbeddedFonts.LoadEmbeddedResource("Roboto-VariableFont.ttf");
        }
    }
}
