namespace ActiveMaintenance
{
    partial class FormSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelShotTime = new System.Windows.Forms.Label();
            this.textShotTime = new System.Windows.Forms.TextBox();
            this.labelSeconds = new System.Windows.Forms.Label();
            this.labelError = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelShotTime
            // 
            this.labelShotTime.Location = new System.Drawing.Point(12, 15);
            this.labelShotTime.Name = "labelShotTime";
            this.labelShotTime.Size = new System.Drawing.Size(80, 20);
            this.labelShotTime.Text = "Shot Time";
            this.labelShotTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textShotTime
            // 
            this.textShotTime.Location = new System.Drawing.Point(95, 15);
            this.textShotTime.Name = "textShotTime";
            this.textShotTime.Size = new System.Drawing.Size(60, 20);
            this.textShotTime.TabIndex = 0;
            // 
            // labelSeconds
            // 
            this.labelSeconds.Location = new System.Drawing.Point(160, 15);
            this.labelSeconds.Name = "labelSeconds";
            this.labelSeconds.Size = new System.Drawing.Size(120, 20);
            this.labelSeconds.Text = "Seconds";
            this.labelSeconds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelError
            // 
            this.labelError.ForeColor = System.Drawing.Color.Red;
            this.labelError.Location = new System.Drawing.Point(12, 42);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(268, 18);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(124, 66);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 25);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Ok";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(205, 66);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            // 
            // FormSettings
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(292, 103);
            this.Controls.Add(this.labelShotTime);
            this.Controls.Add(this.textShotTime);
            this.Controls.Add(this.labelSeconds);
            this.Controls.Add(this.labelError);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelShotTime;
        private System.Windows.Forms.TextBox textShotTime;
        private System.Windows.Forms.Label labelSeconds;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
