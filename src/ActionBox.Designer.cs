using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ActiveMaintenance
{
    partial class ActionBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal Color MixColors(Color color1, Color color2, float ratio)
        {
            int r = (int)(color1.R * ratio + color2.R * (1-ratio));
            int g = (int)(color1.G * ratio + color2.G * (1-ratio));
            int b = (int)(color1.B * ratio + color2.B * (1-ratio));
            return Color.FromArgb(r, g, b);
        }

        private System.Windows.Forms.TableLayoutPanel tableOuter;
        private TransparentLabel labelIcon;
        private TransparentLabel labelValue;
        private System.Windows.Forms.Panel panelOuter;
        private Color _backColor = SystemColors.ActiveCaption;
        [System.ComponentModel.Description("Base background color for content")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public Color BaseColor
        {
            get { return this._backColor; }
            set {
                this._backColor = value;
                panelOuter.BackColor = Enabled ? this._backColor : MixColors(this._backColor, BackColor, 0.65f);
            }
        }

        private Color _disableColor = Color.LightGray;
        [System.ComponentModel.Description("Foreground color for disabled content")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public Color DisabledColor
        {
            get { return this._disableColor; }
            set { 
                this._disableColor = value;
                labelIcon.DisabledColor = this._disableColor;
                labelValue.DisabledColor = this._disableColor;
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

        private int _valueSize = 20;
        [System.ComponentModel.Description("Size of text displayed in the bottom label")]
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public int ValueSize
        {
            get { return this._valueSize; }
            set {
                this._valueSize = value;
                this.labelValue.Font = new Font(EmbeddedFonts.GetFontFamily("Roboto"), _valueSize, FontStyle.Regular, GraphicsUnit.Pixel);
            }
        }

        private int _iconSize = 35;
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

        private int _boxSize = 60;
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
                this.labelIcon.MinimumSize = new Size(_boxSize, _boxSize);
                this.panelOuter.Height = _boxSize;
                this.tableOuter.MinimumSize = new Size(_boxSize, _boxSize);
                this.tableOuter.Height = _boxSize;
                this.tableOuter.ColumnStyles[0].Width = this.tableOuter.Height;
                this.Invalidate();
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Action")]
        [System.ComponentModel.Description("Invoked when user clicks button")]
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableOuter = new TableLayoutPanel();
            this.panelOuter = new Panel();
            this.labelValue = new TransparentLabel();
            this.labelIcon = new TransparentLabel();
            this.tableOuter.SuspendLayout();
            this.panelOuter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableOuter
            // 
            this.tableOuter.Anchor = AnchorStyles.None;
            this.tableOuter.AutoSize = true;
            this.tableOuter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableOuter.ColumnCount = 2;
            this.tableOuter.ColumnStyles.Add(new ColumnStyle());
            this.tableOuter.ColumnStyles.Add(new ColumnStyle());
            this.tableOuter.Controls.Add(this.labelValue, 1, 0);
            this.tableOuter.Controls.Add(this.labelIcon, 0, 0);
            this.tableOuter.Location = new Point(52, 0);
            this.tableOuter.Margin = new Padding(0);
            this.tableOuter.MaximumSize = new Size(10000, 60);
            this.tableOuter.MinimumSize = new Size(0, 60);
            this.tableOuter.Name = "tableOuter";
            this.tableOuter.RowCount = 1;
            this.tableOuter.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableOuter.Size = new Size(272, 60);
            this.tableOuter.TabIndex = 0;
            this.tableOuter.Click += new EventHandler(this.button_Click);
            this.tableOuter.Layout += new LayoutEventHandler(this.button_Layout);
            this.tableOuter.MouseEnter += new EventHandler(this.table_MouseEnter);
            this.tableOuter.MouseLeave += new EventHandler(this.table_MouseLeave);
            // 
            // panelOuter
            // 
            this.panelOuter.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)));
            this.panelOuter.BackColor = SystemColors.ActiveCaption;
            this.panelOuter.Controls.Add(this.tableOuter);
            this.panelOuter.Cursor = Cursors.Hand;
            this.panelOuter.Location = new Point(10, 10);
            this.panelOuter.Margin = new Padding(10);
            this.panelOuter.Name = "panelOuter";
            this.panelOuter.Size = new Size(389, 60);
            this.panelOuter.TabIndex = 1;
            this.panelOuter.Click += new EventHandler(button_Click);
            this.panelOuter.MouseEnter += new EventHandler(this.table_MouseEnter);
            this.panelOuter.MouseLeave += new EventHandler(this.table_MouseLeave);
            // 
            // labelValue
            // 
            this.labelValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelValue.AutoSize = true;
            this.labelValue.BackColor = Color.Transparent;
            this.labelValue.DisabledColor = Color.Gray;
            this.labelValue.Font = new Font("Microsoft Sans Serif", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelValue.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelValue.Location = new Point(60, 0);
            this.labelValue.Margin = new Padding(0);
            this.labelValue.Name = "labelValue";
            this.labelValue.Padding = new Padding(0, 3, 0, 0);
            this.labelValue.Size = new Size(212, 60);
            this.labelValue.TabIndex = 14;
            this.labelValue.Text = "Value Long text that I want ";
            this.labelValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelIcon
            // 
            this.labelIcon.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelIcon.BackColor = Color.Transparent;
            this.labelIcon.DisabledColor = Color.Gray;
            this.labelIcon.ImageAlign = ContentAlignment.TopCenter;
            this.labelIcon.Location = new Point(0, 0);
            this.labelIcon.Margin = new Padding(0);
            this.labelIcon.MinimumSize = new Size(60, 60);
            this.labelIcon.Name = "labelIcon";
            this.labelIcon.Padding = new Padding(0, 3, 0, 0);
            this.labelIcon.Size = new Size(60, 60);
            this.labelIcon.TabIndex = 9;
            this.labelIcon.Text = "icon";
            this.labelIcon.TextAlign = ContentAlignment.MiddleCenter;
            this.labelIcon.UseCompatibleTextRendering = true;
            // 
            // ActionBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelOuter);
            this.Margin = new Padding(0);
            this.Name = "ActionBox";
            this.Size = new Size(409, 80);
            this.Load += new EventHandler(this.ActionBox_Load);
            this.EnabledChanged += new EventHandler(this.ActionBox_EnabledChanged);
            this.Paint += new PaintEventHandler(this.ActionBox_Paint);
            this.Enter += new EventHandler(this.table_MouseEnter);
            this.KeyPress += new KeyPressEventHandler(this.ActionBox_KeyPress);
            this.Leave += new EventHandler(this.table_FocusLeave);
            this.Resize += new EventHandler(this.ActionBox_Resize);
            this.tableOuter.ResumeLayout(false);
            this.tableOuter.PerformLayout();
            this.panelOuter.ResumeLayout(false);
            this.panelOuter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
