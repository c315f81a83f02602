using System.Windows.Forms;

namespace ActiveMaintenance
{
    partial class ToggleSwitch
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableOuter;
        private Label labelOff;
        private Label labelValue;
        private Label labelOn;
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
            this.tableOuter = new System.Windows.Forms.TableLayoutPanel();
            this.labelValue = new System.Windows.Forms.Label();
            this.labelOn = new System.Windows.Forms.Label();
            this.labelIcon = new System.Windows.Forms.Label();
            this.labelOff = new System.Windows.Forms.Label();
            this.tableOuter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableOuter
            // 
            this.tableOuter.ColumnCount = 4;
            this.tableOuter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOuter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableOuter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOuter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOuter.Controls.Add(this.labelValue, 3, 0);
            this.tableOuter.Controls.Add(this.labelOn, 2, 0);
            this.tableOuter.Controls.Add(this.labelIcon, 1, 0);
            this.tableOuter.Controls.Add(this.labelOff, 0, 0);
            this.tableOuter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableOuter.Location = new System.Drawing.Point(0, 0);
            this.tableOuter.Name = "tableOuter";
            this.tableOuter.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tableOuter.RowCount = 1;
            this.tableOuter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableOuter.Size = new System.Drawing.Size(360, 25);
            this.tableOuter.TabIndex = 0;
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValue.Location = new System.Drawing.Point(103, 0);
            this.labelValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelValue.Name = "labelValue";
            this.labelValue.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelValue.Size = new System.Drawing.Size(252, 25);
            this.labelValue.TabIndex = 3;
            this.labelValue.Text = "Description";
            this.labelValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOn
            // 
            this.labelOn.AutoSize = true;
            this.labelOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOn.Location = new System.Drawing.Point(76, 0);
            this.labelOn.Margin = new System.Windows.Forms.Padding(0);
            this.labelOn.Name = "labelOn";
            this.labelOn.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelOn.Size = new System.Drawing.Size(27, 25);
            this.labelOn.TabIndex = 2;
            this.labelOn.Text = "ON";
            this.labelOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelIcon
            // 
            this.labelIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelIcon.Location = new System.Drawing.Point(36, 0);
            this.labelIcon.Margin = new System.Windows.Forms.Padding(0);
            this.labelIcon.Name = "labelIcon";
            this.labelIcon.Size = new System.Drawing.Size(40, 25);
            this.labelIcon.TabIndex = 1;
            this.labelIcon.Text = "toggle_off";
            this.labelIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelIcon.UseCompatibleTextRendering = true;
            // 
            // labelOff
            // 
            this.labelOff.AutoSize = true;
            this.labelOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOff.Location = new System.Drawing.Point(5, 0);
            this.labelOff.Margin = new System.Windows.Forms.Padding(0);
            this.labelOff.Name = "labelOff";
            this.labelOff.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.labelOff.Size = new System.Drawing.Size(31, 25);
            this.labelOff.TabIndex = 0;
            this.labelOff.Text = "OFF";
            this.labelOff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ToggleSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableOuter);
            this.Name = "ToggleSwitch";
            this.Size = new System  .Drawing.Size(360, 25);
            this.tableOuter.ResumeLayout(false);
            this.tableOuter.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
