using System.Windows.Forms;

namespace ActiveMaintenance
{
    partial class StatusLed
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label labelValue;
        private Label labelIcon;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelIcon = new System.Windows.Forms.Label();
            this.labelValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // labelIcon
            // 
            this.labelIcon.BackColor = System.Drawing.Color.DarkGreen;
            this.labelIcon.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIcon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelIcon.Location = new System.Drawing.Point(3, 4);
            this.labelIcon.Margin = new System.Windows.Forms.Padding(3);
            this.labelIcon.Name = "labelIcon";
            this.labelIcon.Size = new System.Drawing.Size(18, 13);
            this.labelIcon.TabIndex = 0;
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Location = new System.Drawing.Point(27, 2);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(60, 13);
            this.labelValue.TabIndex = 0;
            this.labelValue.Text = "Description";
            // 
            // StatusLed
            // 
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.labelIcon);
            this.Controls.Add(this.labelValue);
            this.Name = "StatusLed";
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Size = new System.Drawing.Size(90, 20);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
