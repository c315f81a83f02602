using System;
using System.Drawing;
using System.Windows.Forms;

namespace ActiveMaintenance
{
    partial class InfoBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableOuter;
        private TransparentLabel labelIcon;
        private TransparentLabel labelContent;
        private TransparentLabel labelValue;
        private System.Windows.Forms.Panel panelOuter;

        private Color _backColor;
        [System.ComponentModel.Description("Base background color for content")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public Color BaseColor
        {
            get { return this._backColor; }
            set
            {
                this._backColor = value;
                panelOuter.BackColor = this._backColor;
            }
        }

        [System.ComponentModel.Description("Symbol displayed in the left icon")]
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string IconName
        {
            get { return this.labelIcon.Text; }
            set { this.labelIcon.Text = value; }
        }

        [System.ComponentModel.Description("Caption displayed in the top label")]
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string ContentText
        {
            get { return this.labelContent.Text; }
            set { this.labelContent.Text = value; }
        }

        [System.ComponentModel.Description("Text displayed in the bottom label")]
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string ValueText
        {
            get { return this.labelValue.Text; }
            set { this.labelValue.Text = value; }
        }

        private int _contentSize = 13;
        [System.ComponentModel.Description("Size of text displayed in the top label")]
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public int ContentSize
        {
            get { return this._contentSize; }
            set
            {
                this._contentSize = value;
                this.labelContent.Font = new Font(EmbeddedFonts.GetFontFamily("Roboto"), _contentSize, FontStyle.Regular, GraphicsUnit.Pixel);
            }
        }

        private int _valueSize = 22;
        [System.ComponentModel.Description("Size of text displayed in the bottom label")]
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public int ValueSize
        {
            get { return this._valueSize; }
            set
            {
                this._valueSize = value;
                this.labelValue.Font = new Font(EmbeddedFonts.GetFontFamily("Roboto"), _valueSize, FontStyle.Regular, GraphicsUnit.Pixel);
            }
        }

        private int _iconSize = 38;
        [System.ComponentModel.Description("Size of symbol displayed in the icon label")]
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public int IconSize
        {
            get { return this._iconSize; }
            set
            {
                this._iconSize = value;
                this.labelIcon.Font = new Font(EmbeddedFonts.GetFontFamily("Material Icons"), _iconSize, FontStyle.Regular, GraphicsUnit.Pixel);
            }
        }

        private int _boxSize = 55;
        [System.ComponentModel.Description("Size of the icon box")]
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public int BoxSize
        {
            get { return this._boxSize; }
            set
            {
                this._boxSize = value;
                this.tableOuter.ColumnStyles[0].Width = _boxSize;
                this.Invalidate();
            }
        }

        [System.ComponentModel.Description("Hand cursor over the box, marking it clickable")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool CursorHand
        {
            get { return this.panelOuter.Cursor == Cursors.Hand; }
            set { this.panelOuter.Cursor = value ? Cursors.Hand : Cursors.Default; }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Action")]
        [System.ComponentModel.Description("Invoked when user clicks the box")]
        public event EventHandler ButtonClick;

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

        private void InitializeComponent()
        {
            this.panelOuter = new Panel();
            this.tableOuter = new TableLayoutPanel();
            this.labelIcon = new TransparentLabel();
            this.labelContent = new TransparentLabel();
            this.labelValue = new TransparentLabel();
            this.panelOuter.SuspendLayout();
            this.tableOuter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOuter
            // 
            this.panelOuter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelOuter.Controls.Add(this.tableOuter);
            this.panelOuter.Location = new Point(10, 10);
            this.panelOuter.Margin = new Padding(10);
            this.panelOuter.Name = "panelOuter";
            this.panelOuter.Size = new Size(225, 55);
            this.panelOuter.TabIndex = 0;
            this.panelOuter.Click += new EventHandler(this.box_Click);
            // 
            // tableOuter
            // 
            this.tableOuter.BackColor = Color.Transparent;
            this.tableOuter.ColumnCount = 2;
            this.tableOuter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            this.tableOuter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableOuter.Controls.Add(this.labelIcon, 0, 0);
            this.tableOuter.Controls.Add(this.labelContent, 1, 0);
            this.tableOuter.Controls.Add(this.labelValue, 1, 1);
            this.tableOuter.Dock = DockStyle.Fill;
            this.tableOuter.Margin = new Padding(0);
            this.tableOuter.Name = "tableOuter";
            this.tableOuter.RowCount = 2;
            this.tableOuter.RowStyles.Add(new RowStyle(SizeType.Percent, 45F));
            this.tableOuter.RowStyles.Add(new RowStyle(SizeType.Percent, 55F));
            this.tableOuter.SetRowSpan(this.labelIcon, 2);
            this.tableOuter.TabIndex = 0;
            this.tableOuter.Click += new EventHandler(this.box_Click);
            // 
            // labelIcon
            // 
            this.labelIcon.BackColor = Color.Transparent;
            this.labelIcon.Dock = DockStyle.Fill;
            this.labelIcon.Margin = new Padding(0);
            this.labelIcon.Name = "labelIcon";
            this.labelIcon.Text = "icon";
            this.labelIcon.TextAlign = ContentAlignment.MiddleCenter;
            this.labelIcon.UseCompatibleTextRendering = true;
            // 
            // labelContent
            // 
            this.labelContent.BackColor = Color.Transparent;
            this.labelContent.Dock = DockStyle.Fill;
            this.labelContent.Margin = new Padding(0);
            this.labelContent.Name = "labelContent";
            this.labelContent.Text = "CONTENT";
            this.labelContent.TextAlign = ContentAlignment.BottomLeft;
            // 
            // labelValue
            // 
            this.labelValue.BackColor = Color.Transparent;
            this.labelValue.Dock = DockStyle.Fill;
            this.labelValue.Margin = new Padding(0);
            this.labelValue.Name = "labelValue";
            this.labelValue.Text = "VALUE";
            this.labelValue.TextAlign = ContentAlignment.TopLeft;
            // 
            // InfoBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelOuter);
            this.Margin = new Padding(0);
            this.Name = "InfoBox";
            this.Size = new Size(245, 75);
            this.Load += new EventHandler(this.InfoBox_Load);
            this.Paint += new PaintEventHandler(this.InfoBox_Paint);
            this.Resize += new EventHandler(this.InfoBox_Resize);
            this.tableOuter.ResumeLayout(false);
            this.panelOuter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
