using System.Windows.Forms;

namespace ActiveMaintenance
{
    /// <summary>
    /// Small modeless form shown over the main window while the device is being connected.
    /// </summary>
    public partial class FormWaiting : Form
    {
        public FormWaiting()
        {
            InitializeComponent();
            labelWait.Text = Properties.Resources.Wait;
            pictureSpinner.Image = Properties.Resources.iconSpinner;
        }
    }
}
