using System;
using System.Windows.Forms;

namespace ActiveMaintenance
{
    /// <summary>
    /// Modal shot time dialog. The caller sets shtime, mintime and maxtime before showing it; shtime
    /// changes only when OK is pressed with a value within mintime..maxtime.
    /// </summary>
    public partial class FormSettings : Form
    {
        public static uint shtime = 0;
        public static uint mintime = 0;
        public static uint maxtime = 0;

        public FormSettings()
        {
            InitializeComponent();
        }

        private void FormSettings_Load(object sender, EventArgs e)
        {
            Text = Properties.Resources.Settings;
            labelShotTime.Text = Properties.Resources.Shot_Time;
            labelSeconds.Text = Properties.Resources.Seconds + " (" + mintime + " - " + maxtime + ")";
            buttonOk.Text = Properties.Resources.Ok;
            buttonCancel.Text = Properties.Resources.Cancel;
            labelError.Text = "";
            textShotTime.Text = shtime.ToString();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (uint.TryParse(textShotTime.Text.Trim(), out uint value) && value >= mintime && value <= maxtime)
            {
                shtime = value;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                labelError.Text = Properties.Resources.Not_Valid;
            }
        }
    }
}
