using System;
using System.Drawing;
using System.Windows.Forms;

namespace ActiveMaintenance
{
    partial class CardBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SplitterPanel DropZone => this.panelOuter.Panel2;

        private Label labelTitle;
        private SplitContainer panelOuter;

        [System.ComponentModel.Description("Text displayed in the top label")]
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string TitleText
        {
            get { return this.labelTitle.Text; }
            set { this.labelTitle.Text = value; }
        }

        private int _titleSize = 16;
        [System.ComponentModel.Description("Size of text displayed in the top label")]
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public int TitleSize
        {
            get { return this._titleSize; }
            set
            {
                this._titleSize = value;
                labelTitle.Font = new Font(EmbeddedFonts.GetFontFamily("Roboto"), _titleSize, FontStyle.Regular, GraphicsUnit.Pixel);
            }
        }

        private Size _marginSize = new Size(15, 12);
        [System.ComponentModel.Description("Size of margins applied around ojects")]
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public Size MarginSize
        {
            get { return this._marginSize; }
            set
            {
                this._marginSize = value;
                this.panelOuter.SplitterDistance = this._titleSize + this._marginSize.Height * 2;
                this.labelTitle.Padding = new Padding(this._marginSize.Width, 0, this._marginSize.Width, 0);
            }
        }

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.panelOuter = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.panelOuter)).BeginInit();
            this.panelOuter.Panel1.SuspendLayout();
            this.panelOuter.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.labelTitle.Size = new System.Drawing.Size(445, 30);
            this.labelTitle.TabIndex = 11;
            this.labelTitle.Text = "Title";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTitle.Paint += new System.Windows.Forms.PaintEventHandler(this.labelTitle_Paint);
            // 
            // panelOuter
            // 
            this.panelOuter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOuter.BackColor = System.Drawing.Color.White;
            this.panelOuter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.panelOuter.IsSplitterFixed = true;
            this.panelOuter.Location = new System.Drawing.Point(10, 10);
            this.panelOuter.Margin = new System.Windows.Forms.Padding(10);
            this.panelOuter.Name = "panelOuter";
            this.panelOuter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // panelOuter.Panel1
            // 
            this.panelOuter.Panel1.Controls.Add(this.labelTitle);
            this.panelOuter.Panel1MinSize = 5;
            this.panelOuter.Panel2MinSize = 5;
            this.panelOuter.Size = new System.Drawing.Size(445, 180);
            this.panelOuter.SplitterDistance = 30;
            this.panelOuter.SplitterWidth = 1;
            this.panelOuter.TabIndex = 13;
            // 
            // CardBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelOuter);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CardBox";
            this.Size = new System.Drawing.Size(465, 200);
            this.Load += new System.EventHandler(this.CardBox_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CardBox_Paint);
            this.Resize += new System.EventHandler(this.CardBox_Resize);
            this.panelOuter.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelOuter)).EndInit();
            this.panelOuter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
