namespace ActiveMaintenance
{
    partial class FormLog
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLog));
            this.logText = new System.Windows.Forms.RichTextBox();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.toolStripMenu1 = new System.Windows.Forms.ToolStrip();
            this.buttonPause = new System.Windows.Forms.ToolStripButton();
            this.buttonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.progressLabel = new System.Windows.Forms.ToolStripLabel();
            this.textBoxSN = new System.Windows.Forms.ToolStripTextBox();
            this.labelSN = new System.Windows.Forms.ToolStripLabel();
            this.toolStripMenu1.SuspendLayout();
            this.SuspendLayout();
            // 
            // logText
            // 
            this.logText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.logText.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logText.Location = new System.Drawing.Point(9, 37);
            this.logText.Margin = new System.Windows.Forms.Padding(0);
            this.logText.Name = "logText";
            this.logText.ReadOnly = true;
            this.logText.Size = new System.Drawing.Size(716, 265);
            this.logText.TabIndex = 0;
            this.logText.Text = "";
            this.logText.WordWrap = false;
            // 
            // timerUpdate
            // 
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // toolStripMenu1
            // 
            this.toolStripMenu1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMenu1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonPause,
            this.buttonSave,
            this.toolStripSeparator1,
            this.progressBar,
            this.progressLabel,
            this.textBoxSN,
            this.labelSN});
            this.toolStripMenu1.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.toolStripMenu1.Name = "toolStripMenu1";
            this.toolStripMenu1.Padding = new System.Windows.Forms.Padding(9, 3, 3, 0);
            this.toolStripMenu1.Size = new System.Drawing.Size(734, 34);
            this.toolStripMenu1.TabIndex = 1;
            this.toolStripMenu1.Text = "toolStrip1";
            // 
            // buttonPause
            // 
            this.buttonPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonPause.Image = global::ActiveMaintenance.Properties.Resources.iconPlay;
            this.buttonPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(28, 28);
            this.buttonPause.Tag = "Pause";
            this.buttonPause.Text = "Pause";
            this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonSave.Image = global::ActiveMaintenance.Properties.Resources.iconSave;
            this.buttonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(28, 28);
            this.buttonSave.Tag = "Save";
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // progressBar
            // 
            this.progressBar.AutoSize = false;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 20);
            this.progressBar.Step = 1;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // progressLabel
            // 
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size(12, 28);
            this.progressLabel.Text = "/";
            // 
            // textBoxSN
            // 
            this.textBoxSN.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.textBoxSN.AutoSize = false;
            this.textBoxSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.textBoxSN.Margin = new System.Windows.Forms.Padding(3, 7, 7, 0);
            this.textBoxSN.Name = "textBoxSN";
            this.textBoxSN.Size = new System.Drawing.Size(100, 23);
            this.textBoxSN.TextChanged += new System.EventHandler(this.textBoxSN_TextChanged);
            // 
            // labelSN
            // 
            this.labelSN.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.labelSN.Name = "labelSN";
            this.labelSN.Size = new System.Drawing.Size(82, 28);
            this.labelSN.Tag = "Serial Number";
            this.labelSN.Text = "Serial Number";
            // 
            // FormLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 311);
            this.Controls.Add(this.toolStripMenu1);
            this.Controls.Add(this.logText);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(650, 350);
            this.Name = "FormLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Log";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLog_FormClosing);
            this.Load += new System.EventHandler(this.FormLog_Load);
            this.toolStripMenu1.ResumeLayout(false);
            this.toolStripMenu1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox logText;
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.ToolStrip toolStripMenu1;
        private System.Windows.Forms.ToolStripButton buttonPause;
        private System.Windows.Forms.ToolStripButton buttonSave;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel progressLabel;
        private System.Windows.Forms.ToolStripTextBox textBoxSN;
        private System.Windows.Forms.ToolStripLabel labelSN;
    }
}
