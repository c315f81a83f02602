namespace ActiveMaintenance
{
    partial class FormWaiting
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
            this.pictureSpinner = new System.Windows.Forms.PictureBox();
            this.labelWait = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSpinner)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureSpinner
            // 
            this.pictureSpinner.Location = new System.Drawing.Point(16, 16);
            this.pictureSpinner.Name = "pictureSpinner";
            this.pictureSpinner.Size = new System.Drawing.Size(48, 48);
            this.pictureSpinner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureSpinner.TabStop = false;
            // 
            // labelWait
            // 
            this.labelWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelWait.Location = new System.Drawing.Point(72, 16);
            this.labelWait.Name = "labelWait";
            this.labelWait.Size = new System.Drawing.Size(160, 48);
            this.labelWait.Text = "Wait";
            this.labelWait.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormWaiting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(248, 80);
            this.ControlBox = false;
            this.Controls.Add(this.labelWait);
            this.Controls.Add(this.pictureSpinner);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormWaiting";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pictureSpinner)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureSpinner;
        private System.Windows.Forms.Label labelWait;
    }
}
