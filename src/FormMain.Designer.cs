using System.Diagnostics;
using System.Windows.Forms;

namespace ActiveMaintenance
{
    partial class FormMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.tableStatus = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutHwConfig = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutSwitches = new System.Windows.Forms.TableLayoutPanel();
            this.panelSwitches = new System.Windows.Forms.Panel();
            this.pictureBoxWarning = new System.Windows.Forms.PictureBox();
            this.labelDipSwitchWarning = new System.Windows.Forms.Label();
            this.labelSwitches = new System.Windows.Forms.Label();
            this.tableLayoutInputs = new System.Windows.Forms.TableLayoutPanel();
            this.panelInputs = new System.Windows.Forms.Panel();
            this.labelInputs = new System.Windows.Forms.Label();
            this.tableLayoutOutputs = new System.Windows.Forms.TableLayoutPanel();
            this.panelOutputs = new System.Windows.Forms.Panel();
            this.labelOutputs = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.labelCOMPort = new System.Windows.Forms.ToolStripLabel();
            this.comboCOM = new System.Windows.Forms.ToolStripComboBox();
            this.buttonConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonSettings = new System.Windows.Forms.ToolStripButton();
            this.buttonClock = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonLog = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonDebug = new System.Windows.Forms.ToolStripButton();
            this.checkAutoClean = new System.Windows.Forms.ToolStripButton();
            this.checkVertical = new System.Windows.Forms.ToolStripButton();
            this.checkFullScreen = new System.Windows.Forms.ToolStripButton();
            this.timerUIUpdate = new System.Windows.Forms.Timer(this.components);
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelDebugger = new System.Windows.Forms.Panel();
            this.buttonDebugPlay = new System.Windows.Forms.Button();
            this.buttonDebugStop = new System.Windows.Forms.Button();
            this.buttonDebugClean = new System.Windows.Forms.Button();
            this.buttonDebugPause = new System.Windows.Forms.Button();
            this.richTextBoxDebugger = new System.Windows.Forms.RichTextBox();
            this.labelDebugger = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cardBoxInfo = new ActiveMaintenance.CardBox();
            this.tableLayoutInfo = new System.Windows.Forms.TableLayoutPanel();
            this.labelProtocol = new System.Windows.Forms.Label();
            this.labelClock = new System.Windows.Forms.Label();
            this.labelShotTime = new System.Windows.Forms.Label();
            this.labelFirmware = new System.Windows.Forms.Label();
            this.labelModel = new System.Windows.Forms.Label();
            this.cardBoxActions = new ActiveMaintenance.CardBox();
            this.tableActions = new System.Windows.Forms.TableLayoutPanel();
            this.actionBoxArm = new ActiveMaintenance.ActionBox();
            this.actionBoxTankReset = new ActiveMaintenance.ActionBox();
            this.actionBoxShoot = new ActiveMaintenance.ActionBox();
            this.actionBoxTestShot = new ActiveMaintenance.ActionBox();
            this.toggleSwitch9 = new ActiveMaintenance.ToggleSwitch();
            this.toggleSwitch8 = new ActiveMaintenance.ToggleSwitch();
            this.toggleSwitch7 = new ActiveMaintenance.ToggleSwitch();
            this.toggleSwitch6 = new ActiveMaintenance.ToggleSwitch();
            this.toggleSwitch5 = new ActiveMaintenance.ToggleSwitch();
            this.toggleSwitch4 = new ActiveMaintenance.ToggleSwitch();
            this.toggleSwitch3 = new ActiveMaintenance.ToggleSwitch();
            this.toggleSwitch2 = new ActiveMaintenance.ToggleSwitch();
            this.toggleSwitch1 = new ActiveMaintenance.ToggleSwitch();
            this.toggleSwitch0 = new ActiveMaintenance.ToggleSwitch();
            this.statusLed12 = new ActiveMaintenance.StatusLed();
            this.statusLed11 = new ActiveMaintenance.StatusLed();
            this.statusLed10 = new ActiveMaintenance.StatusLed();
            this.statusLed9 = new ActiveMaintenance.StatusLed();
            this.statusLed8 = new ActiveMaintenance.StatusLed();
            this.statusLed3 = new ActiveMaintenance.StatusLed();
            this.statusLed2 = new ActiveMaintenance.StatusLed();
            this.statusLed1 = new ActiveMaintenance.StatusLed();
            this.statusInput0 = new ActiveMaintenance.StatusLed();
            this.statusLed4 = new ActiveMaintenance.StatusLed();
            this.statusLed5 = new ActiveMaintenance.StatusLed();
            this.statusLed6 = new ActiveMaintenance.StatusLed();
            this.statusLed7 = new ActiveMaintenance.StatusLed();
            this.statusLed13 = new ActiveMaintenance.StatusLed();
            this.infoBox_3_4 = new ActiveMaintenance.InfoBox();
            this.infoBox_3_3 = new ActiveMaintenance.InfoBox();
            this.infoBox_3_2 = new ActiveMaintenance.InfoBox();
            this.infoBox_3_1 = new ActiveMaintenance.InfoBox();
            this.infoBox_2_4 = new ActiveMaintenance.InfoBox();
            this.infoBox_2_3 = new ActiveMaintenance.InfoBox();
            this.infoBox_2_2 = new ActiveMaintenance.InfoBox();
            this.infoBox_2_1 = new ActiveMaintenance.InfoBox();
            this.infoBox_1_4 = new ActiveMaintenance.InfoBox();
            this.infoBox_1_3 = new ActiveMaintenance.InfoBox();
            this.infoBox_1_1 = new ActiveMaintenance.InfoBox();
            this.infoBox_1_2 = new ActiveMaintenance.InfoBox();
            this.tableStatus.SuspendLayout();
            this.tableLayoutHwConfig.SuspendLayout();
            this.tableLayoutSwitches.SuspendLayout();
            this.panelSwitches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning)).BeginInit();
            this.tableLayoutInputs.SuspendLayout();
            this.panelInputs.SuspendLayout();
            this.tableLayoutOutputs.SuspendLayout();
            this.panelOutputs.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tableLayoutMain.SuspendLayout();
            this.panelDebugger.SuspendLayout();
            this.cardBoxInfo.DropZone.SuspendLayout();
            this.tableLayoutInfo.SuspendLayout();
            this.cardBoxActions.DropZone.SuspendLayout();
            this.tableActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableStatus
            // 
            this.tableStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableStatus.Controls.Add(this.infoBox_3_4, 3, 2);
            this.tableStatus.Controls.Add(this.infoBox_3_3, 2, 2);
            this.tableStatus.Controls.Add(this.infoBox_3_2, 1, 2);
            this.tableStatus.Controls.Add(this.infoBox_3_1, 0, 2);
            this.tableStatus.Controls.Add(this.infoBox_2_4, 3, 1);
            this.tableStatus.Controls.Add(this.infoBox_2_3, 2, 1);
            this.tableStatus.Controls.Add(this.infoBox_2_2, 1, 1);
            this.tableStatus.Controls.Add(this.infoBox_2_1, 0, 1);
            this.tableStatus.Controls.Add(this.infoBox_1_4, 3, 0);
            this.tableStatus.Controls.Add(this.infoBox_1_3, 2, 0);
            this.tableStatus.Controls.Add(this.infoBox_1_1, 0, 0);
            this.tableStatus.Controls.Add(this.infoBox_1_2, 1, 0);
            this.tableStatus.Location = new System.Drawing.Point(0, 110);
            this.tableStatus.Margin = new System.Windows.Forms.Padding(0);
            this.tableStatus.Name = "tableStatus";
            this.tableStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableStatus.Size = new System.Drawing.Size(980, 224);
            this.tableStatus.TabIndex = 3;
            // 
            // tableLayoutHwConfig
            // 
            this.tableLayoutHwConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutHwConfig.ColumnCount = 3;
            this.tableLayoutHwConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutHwConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutHwConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutHwConfig.Controls.Add(this.tableLayoutSwitches, 0, 0);
            this.tableLayoutHwConfig.Controls.Add(this.tableLayoutInputs, 1, 0);
            this.tableLayoutHwConfig.Controls.Add(this.tableLayoutOutputs, 2, 0);
            this.tableLayoutHwConfig.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutHwConfig.Location = new System.Drawing.Point(0, 334);
            this.tableLayoutHwConfig.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutHwConfig.Name = "tableLayoutHwConfig";
            this.tableLayoutHwConfig.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.tableLayoutHwConfig.RowCount = 1;
            this.tableLayoutHwConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutHwConfig.Size = new System.Drawing.Size(980, 259);
            this.tableLayoutHwConfig.TabIndex = 1;
            this.tableLayoutHwConfig.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutHwConfig_Paint);
            // 
            // tableLayoutSwitches
            // 
            this.tableLayoutSwitches.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutSwitches.ColumnCount = 1;
            this.tableLayoutSwitches.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutSwitches.Controls.Add(this.panelSwitches, 0, 1);
            this.tableLayoutSwitches.Controls.Add(this.labelSwitches, 0, 0);
            this.tableLayoutSwitches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutSwitches.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutSwitches.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tableLayoutSwitches.Name = "tableLayoutSwitches";
            this.tableLayoutSwitches.RowCount = 2;
            this.tableLayoutSwitches.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutSwitches.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutSwitches.Size = new System.Drawing.Size(470, 239);
            this.tableLayoutSwitches.TabIndex = 14;
            // 
            // panelSwitches
            // 
            this.panelSwitches.Controls.Add(this.pictureBoxWarning);
            this.panelSwitches.Controls.Add(this.labelDipSwitchWarning);
            this.panelSwitches.Controls.Add(this.toggleSwitch9);
            this.panelSwitches.Controls.Add(this.toggleSwitch8);
            this.panelSwitches.Controls.Add(this.toggleSwitch7);
            this.panelSwitches.Controls.Add(this.toggleSwitch6);
            this.panelSwitches.Controls.Add(this.toggleSwitch5);
            this.panelSwitches.Controls.Add(this.toggleSwitch4);
            this.panelSwitches.Controls.Add(this.toggleSwitch3);
            this.panelSwitches.Controls.Add(this.toggleSwitch2);
            this.panelSwitches.Controls.Add(this.toggleSwitch1);
            this.panelSwitches.Controls.Add(this.toggleSwitch0);
            this.panelSwitches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSwitches.Location = new System.Drawing.Point(0, 20);
            this.panelSwitches.Margin = new System.Windows.Forms.Padding(0);
            this.panelSwitches.MinimumSize = new System.Drawing.Size(465, 220);
            this.panelSwitches.Name = "panelSwitches";
            this.panelSwitches.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.panelSwitches.Size = new System.Drawing.Size(470, 220);
            this.panelSwitches.TabIndex = 10;
            // 
            // pictureBoxWarning
            // 
            this.pictureBoxWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxWarning.Image = ActiveMaintenance.Properties.Resources.iconWarning;
            this.pictureBoxWarning.Location = new System.Drawing.Point(237, 173);
            this.pictureBoxWarning.Name = "pictureBoxWarning";
            this.pictureBoxWarning.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxWarning.TabIndex = 11;
            this.pictureBoxWarning.TabStop = false;
            // 
            // labelDipSwitchWarning
            // 
            this.labelDipSwitchWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDipSwitchWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDipSwitchWarning.ForeColor = System.Drawing.Color.Brown;
            this.labelDipSwitchWarning.Location = new System.Drawing.Point(278, 168);
            this.labelDipSwitchWarning.MaximumSize = new System.Drawing.Size(215, 50);
            this.labelDipSwitchWarning.Name = "labelDipSwitchWarning";
            this.labelDipSwitchWarning.Size = new System.Drawing.Size(190, 50);
            this.labelDipSwitchWarning.TabIndex = 10;
            this.labelDipSwitchWarning.Tag = "DipSwitchWarning";
            this.labelDipSwitchWarning.Text = "WARNING!\r\nreboot the machine for the changes to take effect";
            this.labelDipSwitchWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDipSwitchWarning.Visible = false;
            // 
            // labelSwitches
            // 
            this.labelSwitches.AutoSize = true;
            this.labelSwitches.BackColor = System.Drawing.Color.White;
            this.labelSwitches.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelSwitches.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwitches.Location = new System.Drawing.Point(0, 0);
            this.labelSwitches.Margin = new System.Windows.Forms.Padding(0);
            this.labelSwitches.Name = "labelSwitches";
            this.labelSwitches.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelSwitches.Size = new System.Drawing.Size(470, 20);
            this.labelSwitches.TabIndex = 0;
            this.labelSwitches.Tag = "DipSwitchTitle";
            this.labelSwitches.Text = "DIP SWITCHES & JUMPERS";
            this.labelSwitches.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelSwitches.UseMnemonic = false;
            // 
            // tableLayoutInputs
            // 
            this.tableLayoutInputs.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutInputs.ColumnCount = 1;
            this.tableLayoutInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutInputs.Controls.Add(this.panelInputs, 0, 1);
            this.tableLayoutInputs.Controls.Add(this.labelInputs, 0, 0);
            this.tableLayoutInputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutInputs.Location = new System.Drawing.Point(500, 10);
            this.tableLayoutInputs.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tableLayoutInputs.Name = "tableLayoutInputs";
            this.tableLayoutInputs.RowCount = 2;
            this.tableLayoutInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutInputs.Size = new System.Drawing.Size(225, 239);
            this.tableLayoutInputs.TabIndex = 15;
            // 
            // panelInputs
            // 
            this.panelInputs.Controls.Add(this.statusLed12);
            this.panelInputs.Controls.Add(this.statusLed11);
            this.panelInputs.Controls.Add(this.statusLed10);
            this.panelInputs.Controls.Add(this.statusLed9);
            this.panelInputs.Controls.Add(this.statusLed8);
            this.panelInputs.Controls.Add(this.statusLed3);
            this.panelInputs.Controls.Add(this.statusLed2);
            this.panelInputs.Controls.Add(this.statusLed1);
            this.panelInputs.Controls.Add(this.statusInput0);
            this.panelInputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInputs.Location = new System.Drawing.Point(0, 20);
            this.panelInputs.Margin = new System.Windows.Forms.Padding(0);
            this.panelInputs.Name = "panelInputs";
            this.panelInputs.Padding = new System.Windows.Forms.Padding(5);
            this.panelInputs.Size = new System.Drawing.Size(225, 219);
            this.panelInputs.TabIndex = 13;
            // 
            // labelInputs
            // 
            this.labelInputs.AutoSize = true;
            this.labelInputs.BackColor = System.Drawing.Color.White;
            this.labelInputs.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInputs.Location = new System.Drawing.Point(0, 0);
            this.labelInputs.Margin = new System.Windows.Forms.Padding(0);
            this.labelInputs.Name = "labelInputs";
            this.labelInputs.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelInputs.Size = new System.Drawing.Size(225, 20);
            this.labelInputs.TabIndex = 0;
            this.labelInputs.Tag = "Board In";
            this.labelInputs.Text = "BOARD IN";
            this.labelInputs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelInputs.UseMnemonic = false;
            // 
            // tableLayoutOutputs
            // 
            this.tableLayoutOutputs.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutOutputs.ColumnCount = 1;
            this.tableLayoutOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutOutputs.Controls.Add(this.panelOutputs, 0, 1);
            this.tableLayoutOutputs.Controls.Add(this.labelOutputs, 0, 0);
            this.tableLayoutOutputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutOutputs.Location = new System.Drawing.Point(745, 10);
            this.tableLayoutOutputs.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tableLayoutOutputs.Name = "tableLayoutOutputs";
            this.tableLayoutOutputs.RowCount = 2;
            this.tableLayoutOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutOutputs.Size = new System.Drawing.Size(225, 239);
            this.tableLayoutOutputs.TabIndex = 16;
            // 
            // panelOutputs
            // 
            this.panelOutputs.Controls.Add(this.statusLed4);
            this.panelOutputs.Controls.Add(this.statusLed5);
            this.panelOutputs.Controls.Add(this.statusLed6);
            this.panelOutputs.Controls.Add(this.statusLed7);
            this.panelOutputs.Controls.Add(this.statusLed13);
            this.panelOutputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOutputs.Location = new System.Drawing.Point(0, 20);
            this.panelOutputs.Margin = new System.Windows.Forms.Padding(0);
            this.panelOutputs.Name = "panelOutputs";
            this.panelOutputs.Padding = new System.Windows.Forms.Padding(5);
            this.panelOutputs.Size = new System.Drawing.Size(225, 219);
            this.panelOutputs.TabIndex = 14;
            // 
            // labelOutputs
            // 
            this.labelOutputs.AutoSize = true;
            this.labelOutputs.BackColor = System.Drawing.Color.White;
            this.labelOutputs.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelOutputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutputs.Location = new System.Drawing.Point(0, 0);
            this.labelOutputs.Margin = new System.Windows.Forms.Padding(0);
            this.labelOutputs.Name = "labelOutputs";
            this.labelOutputs.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelOutputs.Size = new System.Drawing.Size(225, 20);
            this.labelOutputs.TabIndex = 0;
            this.labelOutputs.Tag = "Board Out";
            this.labelOutputs.Text = "BOARD OUT";
            this.labelOutputs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelOutputs.UseMnemonic = false;
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelCOMPort,
            this.comboCOM,
            this.buttonConnect,
            this.toolStripSeparator1,
            this.buttonSettings,
            this.buttonClock,
            this.toolStripSeparator2,
            this.buttonLog,
            this.toolStripSeparator3,
            this.buttonDebug,
            this.checkAutoClean,
            this.checkVertical,
            this.checkFullScreen});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Padding = new System.Windows.Forms.Padding(5, 2, 17, 0);
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(1260, 48);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Tag = "";
            this.toolStrip.Text = "Menu";
            // 
            // labelCOMPort
            // 
            this.labelCOMPort.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.labelCOMPort.Name = "labelCOMPort";
            this.labelCOMPort.Size = new System.Drawing.Size(60, 43);
            this.labelCOMPort.Tag = "COM Port";
            this.labelCOMPort.Text = "COM Port";
            // 
            // comboCOM
            // 
            this.comboCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCOM.Margin = new System.Windows.Forms.Padding(2);
            this.comboCOM.Name = "comboCOM";
            this.comboCOM.Size = new System.Drawing.Size(75, 42);
            this.comboCOM.Sorted = true;
            this.comboCOM.DropDownClosed += new System.EventHandler(this.comboCOM_DropDownClosed);
            this.comboCOM.MouseLeave += new System.EventHandler(this.comboCOM_MouseLeave);
            // 
            // buttonConnect
            // 
            this.buttonConnect.Image = ActiveMaintenance.Properties.Resources.iconConnect;
            this.buttonConnect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.buttonConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(56, 43);
            this.buttonConnect.Tag = "Connect";
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonConnect.ToolTipText = "Connect";
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 46);
            // 
            // buttonSettings
            // 
            this.buttonSettings.Enabled = false;
            this.buttonSettings.Image = ActiveMaintenance.Properties.Resources.iconSettings;
            this.buttonSettings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.buttonSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(65, 43);
            this.buttonSettings.Tag = "Shot Time";
            this.buttonSettings.Text = "Shot Time";
            this.buttonSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonSettings.ToolTipText = "Set Shot Time";
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // buttonClock
            // 
            this.buttonClock.Enabled = false;
            this.buttonClock.Image = ActiveMaintenance.Properties.Resources.iconClock;
            this.buttonClock.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.buttonClock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonClock.Name = "buttonClock";
            this.buttonClock.Size = new System.Drawing.Size(76, 43);
            this.buttonClock.Tag = "Set RT Clock";
            this.buttonClock.Text = "Set RT Clock";
            this.buttonClock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonClock.Click += new System.EventHandler(this.buttonClock_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 46);
            // 
            // buttonLog
            // 
            this.buttonLog.Enabled = false;
            this.buttonLog.Image = ActiveMaintenance.Properties.Resources.iconLog;
            this.buttonLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.buttonLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonLog.Name = "buttonLog";
            this.buttonLog.Size = new System.Drawing.Size(31, 43);
            this.buttonLog.Tag = "Log";
            this.buttonLog.Text = "Log";
            this.buttonLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLog.Click += new System.EventHandler(this.buttonLog_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 46);
            // 
            // buttonDebug
            // 
            this.buttonDebug.Image = ActiveMaintenance.Properties.Resources.iconDebug;
            this.buttonDebug.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.buttonDebug.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonDebug.Name = "buttonDebug";
            this.buttonDebug.Size = new System.Drawing.Size(46, 43);
            this.buttonDebug.Tag = "Debug";
            this.buttonDebug.Text = "Debug";
            this.buttonDebug.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonDebug.Click += new System.EventHandler(this.buttonDebug_Click);
            // 
            // checkAutoClean
            // 
            this.checkAutoClean.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.checkAutoClean.Checked = true;
            this.checkAutoClean.CheckOnClick = true;
            this.checkAutoClean.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkAutoClean.Image = ActiveMaintenance.Properties.Resources.iconDelete;
            this.checkAutoClean.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.checkAutoClean.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.checkAutoClean.Name = "checkAutoClean";
            this.checkAutoClean.Size = new System.Drawing.Size(70, 43);
            this.checkAutoClean.Text = "Auto Clean";
            this.checkAutoClean.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // checkVertical
            // 
            this.checkVertical.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.checkVertical.CheckOnClick = true;
            this.checkVertical.Image = ActiveMaintenance.Properties.Resources.iconMenuOrientation;
            this.checkVertical.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.checkVertical.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.checkVertical.Name = "checkVertical";
            this.checkVertical.Size = new System.Drawing.Size(83, 43);
            this.checkVertical.Text = "Vertical Menu";
            this.checkVertical.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkVertical.ToolTipText = "Vertical Menu";
            this.checkVertical.CheckedChanged += new System.EventHandler(this.checkVertical_CheckedChanged);
            // 
            // checkFullScreen
            // 
            this.checkFullScreen.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.checkFullScreen.CheckOnClick = true;
            this.checkFullScreen.Image = ActiveMaintenance.Properties.Resources.iconFullscreen;
            this.checkFullScreen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.checkFullScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.checkFullScreen.Name = "checkFullScreen";
            this.checkFullScreen.Size = new System.Drawing.Size(68, 43);
            this.checkFullScreen.Text = "Full Screen";
            this.checkFullScreen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkFullScreen.ToolTipText = "Full Screen";
            this.checkFullScreen.CheckedChanged += new System.EventHandler(this.checkFullScreen_CheckedChanged);
            // 
            // timerUIUpdate
            // 
            this.timerUIUpdate.Interval = 500;
            this.timerUIUpdate.Tick += new System.EventHandler(this.timerUpdateUI_Tick);
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer.Location = new System.Drawing.Point(5, 48);
            this.splitContainer.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer.MinimumSize = new System.Drawing.Size(1255, 720);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.tableLayoutMain);
            this.splitContainer.Panel1MinSize = 980;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.panelDebugger);
            this.splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(8, 10, 17, 13);
            this.splitContainer.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer_Panel2_Paint);
            this.splitContainer.Size = new System.Drawing.Size(1255, 720);
            this.splitContainer.SplitterDistance = 980;
            this.splitContainer.SplitterWidth = 2;
            this.splitContainer.TabIndex = 9;
            this.splitContainer.TabStop = false;
            // 
            // tableLayoutMain
            // 
            this.tableLayoutMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutMain.ColumnCount = 1;
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMain.Controls.Add(this.cardBoxInfo, 0, 0);
            this.tableLayoutMain.Controls.Add(this.cardBoxActions, 0, 3);
            this.tableLayoutMain.Controls.Add(this.tableLayoutHwConfig, 0, 2);
            this.tableLayoutMain.Controls.Add(this.tableStatus, 0, 1);
            this.tableLayoutMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutMain.Name = "tableLayoutMain";
            this.tableLayoutMain.RowCount = 4;
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.3F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.2F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36.1F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.4F));
            this.tableLayoutMain.Size = new System.Drawing.Size(980, 720);
            this.tableLayoutMain.TabIndex = 10;
            // 
            // panelDebugger
            // 
            this.panelDebugger.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDebugger.BackColor = System.Drawing.Color.White;
            this.panelDebugger.Controls.Add(this.buttonDebugPlay);
            this.panelDebugger.Controls.Add(this.buttonDebugStop);
            this.panelDebugger.Controls.Add(this.buttonDebugClean);
            this.panelDebugger.Controls.Add(this.buttonDebugPause);
            this.panelDebugger.Controls.Add(this.richTextBoxDebugger);
            this.panelDebugger.Controls.Add(this.labelDebugger);
            this.panelDebugger.Location = new System.Drawing.Point(8, 10);
            this.panelDebugger.Margin = new System.Windows.Forms.Padding(0);
            this.panelDebugger.Name = "panelDebugger";
            this.panelDebugger.Size = new System.Drawing.Size(248, 695);
            this.panelDebugger.TabIndex = 0;
            this.panelDebugger.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDebugger_Paint);
            // 
            // buttonDebugPlay
            // 
            this.buttonDebugPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDebugPlay.FlatAppearance.BorderSize = 0;
            this.buttonDebugPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDebugPlay.Image = ActiveMaintenance.Properties.Resources.iconPlay;
            this.buttonDebugPlay.Location = new System.Drawing.Point(141, 5);
            this.buttonDebugPlay.Name = "buttonDebugPlay";
            this.buttonDebugPlay.Size = new System.Drawing.Size(24, 24);
            this.buttonDebugPlay.TabIndex = 1;
            this.buttonDebugPlay.Tag = "Play";
            this.toolTip1.SetToolTip(this.buttonDebugPlay, "Play");
            this.buttonDebugPlay.UseVisualStyleBackColor = true;
            this.buttonDebugPlay.Click += new System.EventHandler(this.buttonDebugPlay_Click);
            // 
            // buttonDebugStop
            // 
            this.buttonDebugStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDebugStop.FlatAppearance.BorderSize = 0;
            this.buttonDebugStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDebugStop.Image = ActiveMaintenance.Properties.Resources.iconStop;
            this.buttonDebugStop.Location = new System.Drawing.Point(193, 5);
            this.buttonDebugStop.Name = "buttonDebugStop";
            this.buttonDebugStop.Size = new System.Drawing.Size(24, 24);
            this.buttonDebugStop.TabIndex = 3;
            this.buttonDebugStop.Tag = "Stop";
            this.toolTip1.SetToolTip(this.buttonDebugStop, "Stop");
            this.buttonDebugStop.UseVisualStyleBackColor = true;
            this.buttonDebugStop.Click += new System.EventHandler(this.buttonDebugStop_Click);
            // 
            // buttonDebugClean
            // 
            this.buttonDebugClean.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDebugClean.FlatAppearance.BorderSize = 0;
            this.buttonDebugClean.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDebugClean.Image = ActiveMaintenance.Properties.Resources.iconDelete;
            this.buttonDebugClean.Location = new System.Drawing.Point(219, 5);
            this.buttonDebugClean.Name = "buttonDebugClean";
            this.buttonDebugClean.Size = new System.Drawing.Size(24, 24);
            this.buttonDebugClean.TabIndex = 4;
            this.buttonDebugClean.Tag = "Clean";
            this.toolTip1.SetToolTip(this.buttonDebugClean, "Clean");
            this.buttonDebugClean.UseVisualStyleBackColor = true;
            this.buttonDebugClean.Click += new System.EventHandler(this.buttonDebugClean_Click);
            // 
            // buttonDebugPause
            // 
            this.buttonDebugPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDebugPause.BackColor = System.Drawing.Color.White;
            this.buttonDebugPause.FlatAppearance.BorderSize = 0;
            this.buttonDebugPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDebugPause.Image = ActiveMaintenance.Properties.Resources.iconPause;
            this.buttonDebugPause.Location = new System.Drawing.Point(167, 5);
            this.buttonDebugPause.Name = "buttonDebugPause";
            this.buttonDebugPause.Size = new System.Drawing.Size(24, 24);
            this.buttonDebugPause.TabIndex = 2;
            this.buttonDebugPause.Tag = "Pause";
            this.toolTip1.SetToolTip(this.buttonDebugPause, "Pause");
            this.buttonDebugPause.UseVisualStyleBackColor = false;
            this.buttonDebugPause.Click += new System.EventHandler(this.buttonDebugPause_Click);
            // 
            // richTextBoxDebugger
            // 
            this.richTextBoxDebugger.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxDebugger.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxDebugger.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxDebugger.Location = new System.Drawing.Point(10, 40);
            this.richTextBoxDebugger.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBoxDebugger.Name = "richTextBoxDebugger";
            this.richTextBoxDebugger.Size = new System.Drawing.Size(237, 653);
            this.richTextBoxDebugger.TabIndex = 5;
            this.richTextBoxDebugger.Text = "";
            // 
            // labelDebugger
            // 
            this.labelDebugger.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDebugger.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDebugger.Location = new System.Drawing.Point(10, 1);
            this.labelDebugger.Margin = new System.Windows.Forms.Padding(0);
            this.labelDebugger.Name = "labelDebugger";
            this.labelDebugger.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDebugger.Size = new System.Drawing.Size(128, 32);
            this.labelDebugger.TabIndex = 0;
            this.labelDebugger.Tag = "Protocol";
            this.labelDebugger.Text = "Protocol";
            this.labelDebugger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cardBoxInfo
            // 
            this.cardBoxInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // cardBoxInfo.DropZone
            // 
            this.cardBoxInfo.DropZone.Controls.Add(this.tableLayoutInfo);
            this.cardBoxInfo.DropZone.Controls.Add(this.labelModel);
            this.cardBoxInfo.Location = new System.Drawing.Point(0, 0);
            this.cardBoxInfo.Margin = new System.Windows.Forms.Padding(0);
            this.cardBoxInfo.MarginSize = new System.Drawing.Size(12, 9);
            this.cardBoxInfo.Name = "cardBoxInfo";
            this.cardBoxInfo.Size = new System.Drawing.Size(980, 110);
            this.cardBoxInfo.TabIndex = 0;
            this.cardBoxInfo.Tag = "Info";
            this.cardBoxInfo.TitleSize = 16;
            this.cardBoxInfo.TitleText = "Info";
            // 
            // tableLayoutInfo
            // 
            this.tableLayoutInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutInfo.ColumnCount = 2;
            this.tableLayoutInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.47059F));
            this.tableLayoutInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.52941F));
            this.tableLayoutInfo.Controls.Add(this.labelProtocol, 0, 0);
            this.tableLayoutInfo.Controls.Add(this.labelClock, 1, 1);
            this.tableLayoutInfo.Controls.Add(this.labelShotTime, 1, 0);
            this.tableLayoutInfo.Controls.Add(this.labelFirmware, 0, 1);
            this.tableLayoutInfo.Location = new System.Drawing.Point(345, 2);
            this.tableLayoutInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutInfo.MinimumSize = new System.Drawing.Size(610, 50);
            this.tableLayoutInfo.Name = "tableLayoutInfo";
            this.tableLayoutInfo.RowCount = 2;
            this.tableLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutInfo.Size = new System.Drawing.Size(610, 50);
            this.tableLayoutInfo.TabIndex = 5;
            // 
            // labelProtocol
            // 
            this.labelProtocol.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelProtocol.AutoSize = true;
            this.labelProtocol.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProtocol.Location = new System.Drawing.Point(3, 3);
            this.labelProtocol.Name = "labelProtocol";
            this.labelProtocol.Size = new System.Drawing.Size(117, 18);
            this.labelProtocol.TabIndex = 1;
            this.labelProtocol.Text = "Protocol version";
            // 
            // labelClock
            // 
            this.labelClock.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelClock.AutoSize = true;
            this.labelClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelClock.Location = new System.Drawing.Point(316, 28);
            this.labelClock.Name = "labelClock";
            this.labelClock.Size = new System.Drawing.Size(79, 18);
            this.labelClock.TabIndex = 4;
            this.labelClock.Text = "Clock time";
            // 
            // labelShotTime
            // 
            this.labelShotTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelShotTime.AutoSize = true;
            this.labelShotTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelShotTime.Location = new System.Drawing.Point(316, 3);
            this.labelShotTime.Name = "labelShotTime";
            this.labelShotTime.Size = new System.Drawing.Size(71, 18);
            this.labelShotTime.TabIndex = 3;
            this.labelShotTime.Text = "Shot time";
            // 
            // labelFirmware
            // 
            this.labelFirmware.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFirmware.AutoSize = true;
            this.labelFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFirmware.Location = new System.Drawing.Point(3, 28);
            this.labelFirmware.Name = "labelFirmware";
            this.labelFirmware.Size = new System.Drawing.Size(122, 18);
            this.labelFirmware.TabIndex = 2;
            this.labelFirmware.Text = "Firmware version";
            // 
            // labelModel
            // 
            this.labelModel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModel.Location = new System.Drawing.Point(9, 15);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new System.Drawing.Size(333, 25);
            this.labelModel.TabIndex = 0;
            this.labelModel.Text = "MODEL";
            // 
            // cardBoxActions
            // 
            this.cardBoxActions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // cardBoxActions.DropZone
            // 
            this.cardBoxActions.DropZone.Controls.Add(this.tableActions);
            this.cardBoxActions.DropZone.Padding = new System.Windows.Forms.Padding(5);
            this.cardBoxActions.Location = new System.Drawing.Point(0, 593);
            this.cardBoxActions.Margin = new System.Windows.Forms.Padding(0);
            this.cardBoxActions.MarginSize = new System.Drawing.Size(12, 9);
            this.cardBoxActions.Name = "cardBoxActions";
            this.cardBoxActions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.cardBoxActions.Size = new System.Drawing.Size(980, 127);
            this.cardBoxActions.TabIndex = 2;
            this.cardBoxActions.Tag = "Actions";
            this.cardBoxActions.TitleSize = 16;
            this.cardBoxActions.TitleText = "Actions";
            // 
            // tableActions
            // 
            this.tableActions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableActions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableActions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableActions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableActions.Controls.Add(this.actionBoxArm, 0, 0);
            this.tableActions.Controls.Add(this.actionBoxTankReset, 1, 0);
            this.tableActions.Controls.Add(this.actionBoxShoot, 2, 0);
            this.tableActions.Controls.Add(this.actionBoxTestShot, 3, 0);
            this.tableActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableActions.Location = new System.Drawing.Point(5, 5);
            this.tableActions.Margin = new System.Windows.Forms.Padding(0);
            this.tableActions.Name = "tableActions";
            this.tableActions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableActions.Size = new System.Drawing.Size(950, 57);
            this.tableActions.TabIndex = 0;
            // 
            // actionBoxArm
            // 
            this.actionBoxArm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.actionBoxArm.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(175)))), ((int)(((byte)(80)))));
            this.actionBoxArm.BoxSize = 35;
            this.actionBoxArm.DisabledColor = System.Drawing.Color.Honeydew;
            this.actionBoxArm.ForeColor = System.Drawing.Color.White;
            this.actionBoxArm.IconName = "lock";
            this.actionBoxArm.IconSize = 25;
            this.actionBoxArm.Location = new System.Drawing.Point(0, 0);
            this.actionBoxArm.Margin = new System.Windows.Forms.Padding(0);
            this.actionBoxArm.Name = "actionBoxArm";
            this.actionBoxArm.Size = new System.Drawing.Size(237, 57);
            this.actionBoxArm.TabIndex = 0;
            this.actionBoxArm.Tag = "Arm";
            this.actionBoxArm.ValueSize = 20;
            this.actionBoxArm.ValueText = "ARM";
            this.actionBoxArm.ButtonClick += new System.EventHandler(this.actionBoxArm_ButtonClick);
            // 
            // actionBoxTankReset
            // 
            this.actionBoxTankReset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.actionBoxTankReset.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(175)))), ((int)(((byte)(80)))));
            this.actionBoxTankReset.BoxSize = 35;
            this.actionBoxTankReset.DisabledColor = System.Drawing.Color.Honeydew;
            this.actionBoxTankReset.ForeColor = System.Drawing.Color.White;
            this.actionBoxTankReset.IconName = "opacity";
            this.actionBoxTankReset.IconSize = 25;
            this.actionBoxTankReset.Location = new System.Drawing.Point(237, 0);
            this.actionBoxTankReset.Margin = new System.Windows.Forms.Padding(0);
            this.actionBoxTankReset.Name = "actionBoxTankReset";
            this.actionBoxTankReset.Size = new System.Drawing.Size(237, 57);
            this.actionBoxTankReset.TabIndex = 1;
            this.actionBoxTankReset.Tag = "Tank Reset";
            this.actionBoxTankReset.ValueSize = 20;
            this.actionBoxTankReset.ValueText = "TANK RESET";
            this.actionBoxTankReset.ButtonClick += new System.EventHandler(this.actionBoxTankReset_ButtonClick);
            // 
            // actionBoxShoot
            // 
            this.actionBoxShoot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.actionBoxShoot.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(175)))), ((int)(((byte)(80)))));
            this.actionBoxShoot.BoxSize = 35;
            this.actionBoxShoot.DisabledColor = System.Drawing.Color.Honeydew;
            this.actionBoxShoot.ForeColor = System.Drawing.Color.White;
            this.actionBoxShoot.IconName = "gps_fixed";
            this.actionBoxShoot.IconSize = 25;
            this.actionBoxShoot.Location = new System.Drawing.Point(474, 0);
            this.actionBoxShoot.Margin = new System.Windows.Forms.Padding(0);
            this.actionBoxShoot.Name = "actionBoxShoot";
            this.actionBoxShoot.Size = new System.Drawing.Size(237, 57);
            this.actionBoxShoot.TabIndex = 2;
            this.actionBoxShoot.Tag = "Shoot";
            this.actionBoxShoot.ValueSize = 20;
            this.actionBoxShoot.ValueText = "SHOOT";
            this.actionBoxShoot.ButtonClick += new System.EventHandler(this.actionBoxShoot_ButtonClick);
            // 
            // actionBoxTestShot
            // 
            this.actionBoxTestShot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.actionBoxTestShot.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(175)))), ((int)(((byte)(80)))));
            this.actionBoxTestShot.BoxSize = 35;
            this.actionBoxTestShot.DisabledColor = System.Drawing.Color.Honeydew;
            this.actionBoxTestShot.ForeColor = System.Drawing.Color.White;
            this.actionBoxTestShot.IconName = "location_searching";
            this.actionBoxTestShot.IconSize = 25;
            this.actionBoxTestShot.Location = new System.Drawing.Point(711, 0);
            this.actionBoxTestShot.Margin = new System.Windows.Forms.Padding(0);
            this.actionBoxTestShot.Name = "actionBoxTestShot";
            this.actionBoxTestShot.Size = new System.Drawing.Size(239, 57);
            this.actionBoxTestShot.TabIndex = 3;
            this.actionBoxTestShot.Tag = "Test Shot";
            this.actionBoxTestShot.ValueSize = 20;
            this.actionBoxTestShot.ValueText = "TEST SHOT";
            this.actionBoxTestShot.ButtonClick += new System.EventHandler(this.actionBoxTestShot_ButtonClick);
            // 
            // toggleSwitch9
            // 
            this.toggleSwitch9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleSwitch9.BoxSize = 40;
            this.toggleSwitch9.ContentSize = 13;
            this.toggleSwitch9.IconSize = 38;
            this.toggleSwitch9.Location = new System.Drawing.Point(0, 196);
            this.toggleSwitch9.Margin = new System.Windows.Forms.Padding(0);
            this.toggleSwitch9.Name = "toggleSwitch9";
            this.toggleSwitch9.OffIconName = "toggle_on";
            this.toggleSwitch9.OffText = "ON";
            this.toggleSwitch9.OnIconName = "toggle_off";
            this.toggleSwitch9.OnText = "OFF";
            this.toggleSwitch9.Size = new System.Drawing.Size(245, 20);
            this.toggleSwitch9.State = System.Windows.Forms.CheckState.Unchecked;
            this.toggleSwitch9.TabIndex = 9;
            this.toggleSwitch9.Tag = "DipSwitch9OFF";
            this.toggleSwitch9.ValueSize = 13;
            this.toggleSwitch9.ValueText = "Description";
            // 
            // toggleSwitch8
            // 
            this.toggleSwitch8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleSwitch8.BoxSize = 40;
            this.toggleSwitch8.ContentSize = 13;
            this.toggleSwitch8.IconSize = 38;
            this.toggleSwitch8.Location = new System.Drawing.Point(0, 176);
            this.toggleSwitch8.Margin = new System.Windows.Forms.Padding(0);
            this.toggleSwitch8.Name = "toggleSwitch8";
            this.toggleSwitch8.OffIconName = "toggle_on";
            this.toggleSwitch8.OffText = "ON";
            this.toggleSwitch8.OnIconName = "toggle_off";
            this.toggleSwitch8.OnText = "OFF";
            this.toggleSwitch8.Size = new System.Drawing.Size(245, 20);
            this.toggleSwitch8.State = System.Windows.Forms.CheckState.Unchecked;
            this.toggleSwitch8.TabIndex = 8;
            this.toggleSwitch8.Tag = "DipSwitch8OFF";
            this.toggleSwitch8.ValueSize = 13;
            this.toggleSwitch8.ValueText = "Description";
            // 
            // toggleSwitch7
            // 
            this.toggleSwitch7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleSwitch7.BoxSize = 40;
            this.toggleSwitch7.ContentSize = 13;
            this.toggleSwitch7.IconSize = 38;
            this.toggleSwitch7.Location = new System.Drawing.Point(0, 6);
            this.toggleSwitch7.Margin = new System.Windows.Forms.Padding(0);
            this.toggleSwitch7.Name = "toggleSwitch7";
            this.toggleSwitch7.OffIconName = "toggle_on";
            this.toggleSwitch7.OffText = "ON";
            this.toggleSwitch7.OnIconName = "toggle_off";
            this.toggleSwitch7.OnText = "OFF";
            this.toggleSwitch7.Size = new System.Drawing.Size(468, 20);
            this.toggleSwitch7.State = System.Windows.Forms.CheckState.Unchecked;
            this.toggleSwitch7.TabIndex = 7;
            this.toggleSwitch7.Tag = "DipSwitch7OFF";
            this.toggleSwitch7.ValueSize = 13;
            this.toggleSwitch7.ValueText = "Description";
            // 
            // toggleSwitch6
            // 
            this.toggleSwitch6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleSwitch6.BoxSize = 40;
            this.toggleSwitch6.ContentSize = 13;
            this.toggleSwitch6.IconSize = 38;
            this.toggleSwitch6.Location = new System.Drawing.Point(0, 26);
            this.toggleSwitch6.Margin = new System.Windows.Forms.Padding(0);
            this.toggleSwitch6.Name = "toggleSwitch6";
            this.toggleSwitch6.OffIconName = "toggle_on";
            this.toggleSwitch6.OffText = "ON";
            this.toggleSwitch6.OnIconName = "toggle_off";
            this.toggleSwitch6.OnText = "OFF";
            this.toggleSwitch6.Size = new System.Drawing.Size(468, 20);
            this.toggleSwitch6.State = System.Windows.Forms.CheckState.Unchecked;
            this.toggleSwitch6.TabIndex = 6;
            this.toggleSwitch6.Tag = "DipSwitch6OFF";
            this.toggleSwitch6.ValueSize = 13;
            this.toggleSwitch6.ValueText = "Description";
            // 
            // toggleSwitch5
            // 
            this.toggleSwitch5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleSwitch5.BoxSize = 40;
            this.toggleSwitch5.ContentSize = 13;
            this.toggleSwitch5.IconSize = 38;
            this.toggleSwitch5.Location = new System.Drawing.Point(0, 46);
            this.toggleSwitch5.Margin = new System.Windows.Forms.Padding(0);
            this.toggleSwitch5.Name = "toggleSwitch5";
            this.toggleSwitch5.OffIconName = "toggle_on";
            this.toggleSwitch5.OffText = "ON";
            this.toggleSwitch5.OnIconName = "toggle_off";
            this.toggleSwitch5.OnText = "OFF";
            this.toggleSwitch5.Size = new System.Drawing.Size(468, 20);
            this.toggleSwitch5.State = System.Windows.Forms.CheckState.Unchecked;
            this.toggleSwitch5.TabIndex = 5;
            this.toggleSwitch5.Tag = "DipSwitch5OFF";
            this.toggleSwitch5.ValueSize = 13;
            this.toggleSwitch5.ValueText = "Description";
            // 
            // toggleSwitch4
            // 
            this.toggleSwitch4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleSwitch4.BoxSize = 40;
            this.toggleSwitch4.ContentSize = 13;
            this.toggleSwitch4.IconSize = 38;
            this.toggleSwitch4.Location = new System.Drawing.Point(0, 66);
            this.toggleSwitch4.Margin = new System.Windows.Forms.Padding(0);
            this.toggleSwitch4.Name = "toggleSwitch4";
            this.toggleSwitch4.OffIconName = "toggle_on";
            this.toggleSwitch4.OffText = "ON";
            this.toggleSwitch4.OnIconName = "toggle_off";
            this.toggleSwitch4.OnText = "OFF";
            this.toggleSwitch4.Size = new System.Drawing.Size(468, 20);
            this.toggleSwitch4.State = System.Windows.Forms.CheckState.Unchecked;
            this.toggleSwitch4.TabIndex = 4;
            this.toggleSwitch4.Tag = "DipSwitch4OFF";
            this.toggleSwitch4.ValueSize = 13;
            this.toggleSwitch4.ValueText = "Description";
            // 
            // toggleSwitch3
            // 
            this.toggleSwitch3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleSwitch3.BoxSize = 40;
            this.toggleSwitch3.ContentSize = 13;
            this.toggleSwitch3.IconSize = 38;
            this.toggleSwitch3.Location = new System.Drawing.Point(0, 86);
            this.toggleSwitch3.Margin = new System.Windows.Forms.Padding(0);
            this.toggleSwitch3.Name = "toggleSwitch3";
            this.toggleSwitch3.OffIconName = "toggle_on";
            this.toggleSwitch3.OffText = "ON";
            this.toggleSwitch3.OnIconName = "toggle_off";
            this.toggleSwitch3.OnText = "OFF";
            this.toggleSwitch3.Size = new System.Drawing.Size(468, 20);
            this.toggleSwitch3.State = System.Windows.Forms.CheckState.Unchecked;
            this.toggleSwitch3.TabIndex = 3;
            this.toggleSwitch3.Tag = "DipSwitch3OFF";
            this.toggleSwitch3.ValueSize = 13;
            this.toggleSwitch3.ValueText = "Description";
            // 
            // toggleSwitch2
            // 
            this.toggleSwitch2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleSwitch2.BoxSize = 40;
            this.toggleSwitch2.ContentSize = 13;
            this.toggleSwitch2.IconSize = 38;
            this.toggleSwitch2.Location = new System.Drawing.Point(0, 106);
            this.toggleSwitch2.Margin = new System.Windows.Forms.Padding(0);
            this.toggleSwitch2.Name = "toggleSwitch2";
            this.toggleSwitch2.OffIconName = "toggle_on";
            this.toggleSwitch2.OffText = "ON";
            this.toggleSwitch2.OnIconName = "toggle_off";
            this.toggleSwitch2.OnText = "OFF";
            this.toggleSwitch2.Size = new System.Drawing.Size(468, 20);
            this.toggleSwitch2.State = System.Windows.Forms.CheckState.Unchecked;
            this.toggleSwitch2.TabIndex = 2;
            this.toggleSwitch2.Tag = "DipSwitch2OFF";
            this.toggleSwitch2.ValueSize = 13;
            this.toggleSwitch2.ValueText = "Description";
            // 
            // toggleSwitch1
            // 
            this.toggleSwitch1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleSwitch1.BoxSize = 40;
            this.toggleSwitch1.ContentSize = 13;
            this.toggleSwitch1.IconSize = 38;
            this.toggleSwitch1.Location = new System.Drawing.Point(0, 126);
            this.toggleSwitch1.Margin = new System.Windows.Forms.Padding(0);
            this.toggleSwitch1.Name = "toggleSwitch1";
            this.toggleSwitch1.OffIconName = "toggle_on";
            this.toggleSwitch1.OffText = "ON";
            this.toggleSwitch1.OnIconName = "toggle_off";
            this.toggleSwitch1.OnText = "OFF";
            this.toggleSwitch1.Size = new System.Drawing.Size(468, 20);
            this.toggleSwitch1.State = System.Windows.Forms.CheckState.Unchecked;
            this.toggleSwitch1.TabIndex = 1;
            this.toggleSwitch1.Tag = "DipSwitch1OFF";
            this.toggleSwitch1.ValueSize = 13;
            this.toggleSwitch1.ValueText = "Description";
            // 
            // toggleSwitch0
            // 
            this.toggleSwitch0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleSwitch0.BoxSize = 40;
            this.toggleSwitch0.ContentSize = 13;
            this.toggleSwitch0.IconSize = 38;
            this.toggleSwitch0.Location = new System.Drawing.Point(0, 146);
            this.toggleSwitch0.Margin = new System.Windows.Forms.Padding(0);
            this.toggleSwitch0.Name = "toggleSwitch0";
            this.toggleSwitch0.OffIconName = "toggle_on";
            this.toggleSwitch0.OffText = "ON";
            this.toggleSwitch0.OnIconName = "toggle_off";
            this.toggleSwitch0.OnText = "OFF";
            this.toggleSwitch0.Size = new System.Drawing.Size(468, 20);
            this.toggleSwitch0.State = System.Windows.Forms.CheckState.Unchecked;
            this.toggleSwitch0.TabIndex = 0;
            this.toggleSwitch0.Tag = "DipSwitch0OFF";
            this.toggleSwitch0.ValueSize = 13;
            this.toggleSwitch0.ValueText = "Description";
            // 
            // statusLed12
            // 
            this.statusLed12.AutoSize = true;
            this.statusLed12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.statusLed12.Location = new System.Drawing.Point(5, 85);
            this.statusLed12.Margin = new System.Windows.Forms.Padding(0);
            this.statusLed12.Name = "statusLed12";
            this.statusLed12.Size = new System.Drawing.Size(102, 20);
            this.statusLed12.State = System.Windows.Forms.CheckState.Unchecked;
            this.statusLed12.TabIndex = 11;
            this.statusLed12.Tag = "BoardIn12";
            this.statusLed12.ValueSize = 13;
            this.statusLed12.ValueText = "Description";
            // 
            // statusLed11
            // 
            this.statusLed11.AutoSize = true;
            this.statusLed11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.statusLed11.Location = new System.Drawing.Point(5, 65);
            this.statusLed11.Margin = new System.Windows.Forms.Padding(0);
            this.statusLed11.Name = "statusLed11";
            this.statusLed11.Size = new System.Drawing.Size(102, 20);
            this.statusLed11.State = System.Windows.Forms.CheckState.Unchecked;
            this.statusLed11.TabIndex = 11;
            this.statusLed11.Tag = "BoardIn11";
            this.statusLed11.ValueSize = 13;
            this.statusLed11.ValueText = "Description";
            // 
            // statusLed10
            // 
            this.statusLed10.AutoSize = true;
            this.statusLed10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.statusLed10.Location = new System.Drawing.Point(5, 45);
            this.statusLed10.Margin = new System.Windows.Forms.Padding(0);
            this.statusLed10.Name = "statusLed10";
            this.statusLed10.Size = new System.Drawing.Size(102, 20);
            this.statusLed10.State = System.Windows.Forms.CheckState.Unchecked;
            this.statusLed10.TabIndex = 11;
            this.statusLed10.Tag = "BoardIn10";
            this.statusLed10.ValueSize = 13;
            this.statusLed10.ValueText = "Description";
            // 
            // statusLed9
            // 
            this.statusLed9.AutoSize = true;
            this.statusLed9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.statusLed9.Location = new System.Drawing.Point(5, 25);
            this.statusLed9.Margin = new System.Windows.Forms.Padding(0);
            this.statusLed9.Name = "statusLed9";
            this.statusLed9.Size = new System.Drawing.Size(102, 20);
            this.statusLed9.State = System.Windows.Forms.CheckState.Unchecked;
            this.statusLed9.TabIndex = 11;
            this.statusLed9.Tag = "BoardIn9";
            this.statusLed9.ValueSize = 13;
            this.statusLed9.ValueText = "Description";
            // 
            // statusLed8
            // 
            this.statusLed8.AutoSize = true;
            this.statusLed8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.statusLed8.Location = new System.Drawing.Point(5, 5);
            this.statusLed8.Margin = new System.Windows.Forms.Padding(0);
            this.statusLed8.Name = "statusLed8";
            this.statusLed8.Size = new System.Drawing.Size(102, 20);
            this.statusLed8.State = System.Windows.Forms.CheckState.Unchecked;
            this.statusLed8.TabIndex = 11;
            this.statusLed8.Tag = "BoardIn8";
            this.statusLed8.ValueSize = 13;
            this.statusLed8.ValueText = "Description";
            // 
            // statusLed3
            // 
            this.statusLed3.AutoSize = true;
            this.statusLed3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.statusLed3.Location = new System.Drawing.Point(5, 183);
            this.statusLed3.Margin = new System.Windows.Forms.Padding(0);
            this.statusLed3.Name = "statusLed3";
            this.statusLed3.Size = new System.Drawing.Size(102, 20);
            this.statusLed3.State = System.Windows.Forms.CheckState.Unchecked;
            this.statusLed3.TabIndex = 11;
            this.statusLed3.Tag = "BoardIn3";
            this.statusLed3.ValueSize = 13;
            this.statusLed3.ValueText = "Description";
            // 
            // statusLed2
            // 
            this.statusLed2.AutoSize = true;
            this.statusLed2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.statusLed2.Location = new System.Drawing.Point(5, 163);
            this.statusLed2.Margin = new System.Windows.Forms.Padding(0);
            this.statusLed2.Name = "statusLed2";
            this.statusLed2.Size = new System.Drawing.Size(102, 20);
            this.statusLed2.State = System.Windows.Forms.CheckState.Unchecked;
            this.statusLed2.TabIndex = 11;
            this.statusLed2.Tag = "BoardIn2";
            this.statusLed2.ValueSize = 13;
            this.statusLed2.ValueText = "Description";
            // 
            // statusLed1
            // 
            this.statusLed1.AutoSize = true;
            this.statusLed1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.statusLed1.Location = new System.Drawing.Point(5, 143);
            this.statusLed1.Margin = new System.Windows.Forms.Padding(0);
            this.statusLed1.Name = "statusLed1";
            this.statusLed1.Size = new System.Drawing.Size(102, 20);
            this.statusLed1.State = System.Windows.Forms.CheckState.Unchecked;
            this.statusLed1.TabIndex = 11;
            this.statusLed1.Tag = "BoardIn1";
            this.statusLed1.ValueSize = 13;
            this.statusLed1.ValueText = "Description";
            // 
            // statusInput0
            // 
            this.statusInput0.AutoSize = true;
            this.statusInput0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.statusInput0.Location = new System.Drawing.Point(5, 123);
            this.statusInput0.Margin = new System.Windows.Forms.Padding(0);
            this.statusInput0.Name = "statusInput0";
            this.statusInput0.Size = new System.Drawing.Size(102, 20);
            this.statusInput0.State = System.Windows.Forms.CheckState.Unchecked;
            this.statusInput0.TabIndex = 11;
            this.statusInput0.Tag = "BoardIn0";
            this.statusInput0.ValueSize = 13;
            this.statusInput0.ValueText = "Description";
            // 
            // statusLed4
            // 
            this.statusLed4.AutoSize = true;
            this.statusLed4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.statusLed4.Location = new System.Drawing.Point(5, 85);
            this.statusLed4.Margin = new System.Windows.Forms.Padding(0);
            this.statusLed4.Name = "statusLed4";
            this.statusLed4.Size = new System.Drawing.Size(102, 20);
            this.statusLed4.State = System.Windows.Forms.CheckState.Unchecked;
            this.statusLed4.TabIndex = 11;
            this.statusLed4.Tag = "BoardOut12";
            this.statusLed4.ValueSize = 13;
            this.statusLed4.ValueText = "Description";
            // 
            // statusLed5
            // 
            this.statusLed5.AutoSize = true;
            this.statusLed5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.statusLed5.Location = new System.Drawing.Point(5, 65);
            this.statusLed5.Margin = new System.Windows.Forms.Padding(0);
            this.statusLed5.Name = "statusLed5";
            this.statusLed5.Size = new System.Drawing.Size(102, 20);
            this.statusLed5.State = System.Windows.Forms.CheckState.Unchecked;
            this.statusLed5.TabIndex = 11;
            this.statusLed5.Tag = "BoardOut11";
            this.statusLed5.ValueSize = 13;
            this.statusLed5.ValueText = "Description";
            // 
            // statusLed6
            // 
            this.statusLed6.AutoSize = true;
            this.statusLed6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.statusLed6.Location = new System.Drawing.Point(5, 45);
            this.statusLed6.Margin = new System.Windows.Forms.Padding(0);
            this.statusLed6.Name = "statusLed6";
            this.statusLed6.Size = new System.Drawing.Size(102, 20);
            this.statusLed6.State = System.Windows.Forms.CheckState.Unchecked;
            this.statusLed6.TabIndex = 11;
            this.statusLed6.Tag = "BoardOut10";
            this.statusLed6.ValueSize = 13;
            this.statusLed6.ValueText = "Description";
            // 
            // statusLed7
            // 
            this.statusLed7.AutoSize = true;
            this.statusLed7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.statusLed7.Location = new System.Drawing.Point(5, 25);
            this.statusLed7.Margin = new System.Windows.Forms.Padding(0);
            this.statusLed7.Name = "statusLed7";
            this.statusLed7.Size = new System.Drawing.Size(102, 20);
            this.statusLed7.State = System.Windows.Forms.CheckState.Unchecked;
            this.statusLed7.TabIndex = 11;
            this.statusLed7.Tag = "BoardOut9";
            this.statusLed7.ValueSize = 13;
            this.statusLed7.ValueText = "Description";
            // 
            // statusLed13
            // 
            this.statusLed13.AutoSize = true;
            this.statusLed13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.statusLed13.Location = new System.Drawing.Point(5, 5);
            this.statusLed13.Margin = new System.Windows.Forms.Padding(0);
            this.statusLed13.Name = "statusLed13";
            this.statusLed13.Size = new System.Drawing.Size(102, 20);
            this.statusLed13.State = System.Windows.Forms.CheckState.Unchecked;
            this.statusLed13.TabIndex = 11;
            this.statusLed13.Tag = "BoardOut8";
            this.statusLed13.ValueSize = 13;
            this.statusLed13.ValueText = "Description";
            // 
            // infoBox_3_4
            // 
            this.infoBox_3_4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoBox_3_4.BackColor = System.Drawing.SystemColors.Control;
            this.infoBox_3_4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.infoBox_3_4.BoxSize = 55;
            this.infoBox_3_4.ContentSize = 13;
            this.infoBox_3_4.ContentText = "DIAGNOSTIC";
            this.infoBox_3_4.CursorHand = false;
            this.infoBox_3_4.ForeColor = System.Drawing.Color.White;
            this.infoBox_3_4.IconName = "warning";
            this.infoBox_3_4.IconSize = 38;
            this.infoBox_3_4.Location = new System.Drawing.Point(735, 148);
            this.infoBox_3_4.Margin = new System.Windows.Forms.Padding(0);
            this.infoBox_3_4.Name = "infoBox_3_4";
            this.infoBox_3_4.Size = new System.Drawing.Size(245, 76);
            this.infoBox_3_4.TabIndex = 11;
            this.infoBox_3_4.Tag = "Diagnostic";
            this.infoBox_3_4.ValueSize = 22;
            this.infoBox_3_4.ValueText = "100";
            this.infoBox_3_4.ButtonClick += new System.EventHandler(this.infoBox_3_4_Click);
            // 
            // infoBox_3_3
            // 
            this.infoBox_3_3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoBox_3_3.BackColor = System.Drawing.SystemColors.Control;
            this.infoBox_3_3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.infoBox_3_3.BoxSize = 55;
            this.infoBox_3_3.ContentSize = 13;
            this.infoBox_3_3.ContentText = "LAST SHOT";
            this.infoBox_3_3.CursorHand = false;
            this.infoBox_3_3.ForeColor = System.Drawing.Color.White;
            this.infoBox_3_3.IconName = "error_outline";
            this.infoBox_3_3.IconSize = 38;
            this.infoBox_3_3.Location = new System.Drawing.Point(490, 148);
            this.infoBox_3_3.Margin = new System.Windows.Forms.Padding(0);
            this.infoBox_3_3.Name = "infoBox_3_3";
            this.infoBox_3_3.Size = new System.Drawing.Size(245, 76);
            this.infoBox_3_3.TabIndex = 10;
            this.infoBox_3_3.Tag = "Last Shot";
            this.infoBox_3_3.ValueSize = 22;
            this.infoBox_3_3.ValueText = "N/A";
            // 
            // infoBox_3_2
            // 
            this.infoBox_3_2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoBox_3_2.BackColor = System.Drawing.SystemColors.Control;
            this.infoBox_3_2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(169)))), ((int)(((byte)(244)))));
            this.infoBox_3_2.BoxSize = 55;
            this.infoBox_3_2.ContentSize = 13;
            this.infoBox_3_2.ContentText = "SHOTS NUM";
            this.infoBox_3_2.CursorHand = false;
            this.infoBox_3_2.ForeColor = System.Drawing.Color.White;
            this.infoBox_3_2.IconName = "gps_fixed";
            this.infoBox_3_2.IconSize = 38;
            this.infoBox_3_2.Location = new System.Drawing.Point(245, 148);
            this.infoBox_3_2.Margin = new System.Windows.Forms.Padding(0);
            this.infoBox_3_2.Name = "infoBox_3_2";
            this.infoBox_3_2.Size = new System.Drawing.Size(245, 76);
            this.infoBox_3_2.TabIndex = 9;
            this.infoBox_3_2.Tag = "Shots Num";
            this.infoBox_3_2.ValueSize = 22;
            this.infoBox_3_2.ValueText = "130";
            // 
            // infoBox_3_1
            // 
            this.infoBox_3_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoBox_3_1.BackColor = System.Drawing.SystemColors.Control;
            this.infoBox_3_1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.infoBox_3_1.BoxSize = 55;
            this.infoBox_3_1.ContentSize = 13;
            this.infoBox_3_1.ContentText = "ARMED";
            this.infoBox_3_1.CursorHand = false;
            this.infoBox_3_1.ForeColor = System.Drawing.Color.White;
            this.infoBox_3_1.IconName = "lock";
            this.infoBox_3_1.IconSize = 38;
            this.infoBox_3_1.Location = new System.Drawing.Point(0, 148);
            this.infoBox_3_1.Margin = new System.Windows.Forms.Padding(0);
            this.infoBox_3_1.Name = "infoBox_3_1";
            this.infoBox_3_1.Size = new System.Drawing.Size(245, 76);
            this.infoBox_3_1.TabIndex = 2;
            this.infoBox_3_1.Tag = "Armed";
            this.infoBox_3_1.ValueSize = 22;
            this.infoBox_3_1.ValueText = "NO";
            // 
            // infoBox_2_4
            // 
            this.infoBox_2_4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoBox_2_4.BackColor = System.Drawing.SystemColors.Control;
            this.infoBox_2_4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(169)))), ((int)(((byte)(244)))));
            this.infoBox_2_4.BoxSize = 55;
            this.infoBox_2_4.ContentSize = 13;
            this.infoBox_2_4.ContentText = "BOIL TEMP";
            this.infoBox_2_4.CursorHand = false;
            this.infoBox_2_4.ForeColor = System.Drawing.Color.White;
            this.infoBox_2_4.IconName = "wb_sunny";
            this.infoBox_2_4.IconSize = 38;
            this.infoBox_2_4.Location = new System.Drawing.Point(735, 74);
            this.infoBox_2_4.Margin = new System.Windows.Forms.Padding(0);
            this.infoBox_2_4.Name = "infoBox_2_4";
            this.infoBox_2_4.Size = new System.Drawing.Size(245, 74);
            this.infoBox_2_4.TabIndex = 7;
            this.infoBox_2_4.Tag = "Boil Temp";
            this.infoBox_2_4.ValueSize = 22;
            this.infoBox_2_4.ValueText = "410°";
            // 
            // infoBox_2_3
            // 
            this.infoBox_2_3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoBox_2_3.BackColor = System.Drawing.SystemColors.Control;
            this.infoBox_2_3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(169)))), ((int)(((byte)(244)))));
            this.infoBox_2_3.BoxSize = 55;
            this.infoBox_2_3.ContentSize = 13;
            this.infoBox_2_3.ContentText = "AC MAINS";
            this.infoBox_2_3.CursorHand = false;
            this.infoBox_2_3.ForeColor = System.Drawing.Color.White;
            this.infoBox_2_3.IconName = "power";
            this.infoBox_2_3.IconSize = 38;
            this.infoBox_2_3.Location = new System.Drawing.Point(490, 74);
            this.infoBox_2_3.Margin = new System.Windows.Forms.Padding(0);
            this.infoBox_2_3.Name = "infoBox_2_3";
            this.infoBox_2_3.Size = new System.Drawing.Size(245, 74);
            this.infoBox_2_3.TabIndex = 6;
            this.infoBox_2_3.Tag = "AC Mains";
            this.infoBox_2_3.ValueSize = 22;
            this.infoBox_2_3.ValueText = "N/A";
            // 
            // infoBox_2_2
            // 
            this.infoBox_2_2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoBox_2_2.BackColor = System.Drawing.SystemColors.Control;
            this.infoBox_2_2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(67)))), ((int)(((byte)(54)))));
            this.infoBox_2_2.BoxSize = 55;
            this.infoBox_2_2.ContentSize = 13;
            this.infoBox_2_2.ContentText = "FLUID";
            this.infoBox_2_2.CursorHand = false;
            this.infoBox_2_2.ForeColor = System.Drawing.Color.White;
            this.infoBox_2_2.IconName = "opacity";
            this.infoBox_2_2.IconSize = 38;
            this.infoBox_2_2.Location = new System.Drawing.Point(245, 74);
            this.infoBox_2_2.Margin = new System.Windows.Forms.Padding(0);
            this.infoBox_2_2.Name = "infoBox_2_2";
            this.infoBox_2_2.Size = new System.Drawing.Size(245, 74);
            this.infoBox_2_2.TabIndex = 5;
            this.infoBox_2_2.Tag = "Fluid";
            this.infoBox_2_2.ValueSize = 22;
            this.infoBox_2_2.ValueText = "23%";
            // 
            // infoBox_2_1
            // 
            this.infoBox_2_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoBox_2_1.BackColor = System.Drawing.SystemColors.Control;
            this.infoBox_2_1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.infoBox_2_1.BoxSize = 55;
            this.infoBox_2_1.ContentSize = 13;
            this.infoBox_2_1.ContentText = "TAMPER";
            this.infoBox_2_1.CursorHand = false;
            this.infoBox_2_1.ForeColor = System.Drawing.Color.White;
            this.infoBox_2_1.IconName = "security";
            this.infoBox_2_1.IconSize = 38;
            this.infoBox_2_1.Location = new System.Drawing.Point(0, 74);
            this.infoBox_2_1.Margin = new System.Windows.Forms.Padding(0);
            this.infoBox_2_1.Name = "infoBox_2_1";
            this.infoBox_2_1.Size = new System.Drawing.Size(245, 74);
            this.infoBox_2_1.TabIndex = 1;
            this.infoBox_2_1.Tag = "Tamper";
            this.infoBox_2_1.ValueSize = 22;
            this.infoBox_2_1.ValueText = "N/A";
            // 
            // infoBox_1_4
            // 
            this.infoBox_1_4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoBox_1_4.BackColor = System.Drawing.SystemColors.Control;
            this.infoBox_1_4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(169)))), ((int)(((byte)(244)))));
            this.infoBox_1_4.BoxSize = 55;
            this.infoBox_1_4.ContentSize = 13;
            this.infoBox_1_4.ContentText = "PIR";
            this.infoBox_1_4.CursorHand = false;
            this.infoBox_1_4.ForeColor = System.Drawing.Color.White;
            this.infoBox_1_4.IconName = "sensors";
            this.infoBox_1_4.IconSize = 38;
            this.infoBox_1_4.Location = new System.Drawing.Point(735, 0);
            this.infoBox_1_4.Margin = new System.Windows.Forms.Padding(0);
            this.infoBox_1_4.Name = "infoBox_1_4";
            this.infoBox_1_4.Size = new System.Drawing.Size(245, 74);
            this.infoBox_1_4.TabIndex = 3;
            this.infoBox_1_4.Tag = "PIR";
            this.infoBox_1_4.ValueSize = 22;
            this.infoBox_1_4.ValueText = "N/A";
            // 
            // infoBox_1_3
            // 
            this.infoBox_1_3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoBox_1_3.BackColor = System.Drawing.SystemColors.Control;
            this.infoBox_1_3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(169)))), ((int)(((byte)(244)))));
            this.infoBox_1_3.BoxSize = 55;
            this.infoBox_1_3.ContentSize = 13;
            this.infoBox_1_3.ContentText = "READY";
            this.infoBox_1_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.infoBox_1_3.CursorHand = false;
            this.infoBox_1_3.ForeColor = System.Drawing.Color.White;
            this.infoBox_1_3.IconName = "check_circle_outline";
            this.infoBox_1_3.IconSize = 38;
            this.infoBox_1_3.Location = new System.Drawing.Point(490, 0);
            this.infoBox_1_3.Margin = new System.Windows.Forms.Padding(0);
            this.infoBox_1_3.Name = "infoBox_1_3";
            this.infoBox_1_3.Size = new System.Drawing.Size(245, 74);
            this.infoBox_1_3.TabIndex = 2;
            this.infoBox_1_3.Tag = "Ready";
            this.infoBox_1_3.ValueSize = 22;
            this.infoBox_1_3.ValueText = "OK";
            // 
            // infoBox_1_1
            // 
            this.infoBox_1_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoBox_1_1.BackColor = System.Drawing.SystemColors.Control;
            this.infoBox_1_1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(67)))), ((int)(((byte)(54)))));
            this.infoBox_1_1.BoxSize = 55;
            this.infoBox_1_1.ContentSize = 13;
            this.infoBox_1_1.ContentText = "CONNECTION";
            this.infoBox_1_1.CursorHand = false;
            this.infoBox_1_1.ForeColor = System.Drawing.Color.White;
            this.infoBox_1_1.IconName = "cable";
            this.infoBox_1_1.IconSize = 38;
            this.infoBox_1_1.Location = new System.Drawing.Point(0, 0);
            this.infoBox_1_1.Margin = new System.Windows.Forms.Padding(0);
            this.infoBox_1_1.Name = "infoBox_1_1";
            this.infoBox_1_1.Size = new System.Drawing.Size(245, 74);
            this.infoBox_1_1.TabIndex = 0;
            this.infoBox_1_1.Tag = "Connection";
            this.infoBox_1_1.ValueSize = 22;
            this.infoBox_1_1.ValueText = "OFFLINE";
            // 
            // infoBox_1_2
            // 
            this.infoBox_1_2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoBox_1_2.BackColor = System.Drawing.SystemColors.Control;
            this.infoBox_1_2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(169)))), ((int)(((byte)(244)))));
            this.infoBox_1_2.BoxSize = 55;
            this.infoBox_1_2.ContentSize = 13;
            this.infoBox_1_2.ContentText = "RUN TIME";
            this.infoBox_1_2.CursorHand = false;
            this.infoBox_1_2.ForeColor = System.Drawing.Color.White;
            this.infoBox_1_2.IconName = "update";
            this.infoBox_1_2.IconSize = 38;
            this.infoBox_1_2.Location = new System.Drawing.Point(245, 0);
            this.infoBox_1_2.Margin = new System.Windows.Forms.Padding(0);
            this.infoBox_1_2.Name = "infoBox_1_2";
            this.infoBox_1_2.Size = new System.Drawing.Size(245, 74);
            this.infoBox_1_2.TabIndex = 1;
            this.infoBox_1_2.Tag = "Ontime";
            this.infoBox_1_2.ValueSize = 22;
            this.infoBox_1_2.ValueText = "110";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 768);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.toolStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1276, 807);
            this.Name = "FormMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Active Maintenance";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.tableStatus.ResumeLayout(false);
            this.tableLayoutHwConfig.ResumeLayout(false);
            this.tableLayoutSwitches.ResumeLayout(false);
            this.tableLayoutSwitches.PerformLayout();
            this.panelSwitches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning)).EndInit();
            this.tableLayoutInputs.ResumeLayout(false);
            this.tableLayoutInputs.PerformLayout();
            this.panelInputs.ResumeLayout(false);
            this.panelInputs.PerformLayout();
            this.tableLayoutOutputs.ResumeLayout(false);
            this.tableLayoutOutputs.PerformLayout();
            this.panelOutputs.ResumeLayout(false);
            this.panelOutputs.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.tableLayoutMain.ResumeLayout(false);
            this.panelDebugger.ResumeLayout(false);
            this.cardBoxInfo.DropZone.ResumeLayout(false);
            this.tableLayoutInfo.ResumeLayout(false);
            this.tableLayoutInfo.PerformLayout();
            this.cardBoxActions.DropZone.ResumeLayout(false);
            this.tableActions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutHwConfig;
        private ActionBox actionBoxArm;
        private System.Windows.Forms.TableLayoutPanel tableActions;
        private CardBox cardBoxActions;
        private InfoBox infoBox_2_3;
        private InfoBox infoBox_1_1;
        private InfoBox infoBox_3_4;
        private InfoBox infoBox_2_4;
        private InfoBox infoBox_1_3;
        private InfoBox infoBox_1_4;
        private InfoBox infoBox_2_2;
        private InfoBox infoBox_1_2;
        private InfoBox infoBox_3_1;
        private InfoBox infoBox_2_1;
        private InfoBox infoBox_3_3;
        private InfoBox infoBox_3_2;
        private CardBox cardBoxInfo;
        private ActionBox actionBoxTankReset;
        private ActionBox actionBoxShoot;
        private ActionBox actionBoxTestShot;
        private TableLayoutPanel tableLayoutSwitches;
        private Label labelSwitches;
        private Panel panelSwitches;
        private ToggleSwitch toggleSwitch9;
        private ToggleSwitch toggleSwitch8;
        private ToggleSwitch toggleSwitch7;
        private ToggleSwitch toggleSwitch6;
        private ToggleSwitch toggleSwitch5;
        private ToggleSwitch toggleSwitch4;
        private ToggleSwitch toggleSwitch3;
        private ToggleSwitch toggleSwitch2;
        private ToggleSwitch toggleSwitch1;
        private ToggleSwitch toggleSwitch0;
        private TableLayoutPanel tableLayoutInputs;
        private Panel panelInputs;
        private StatusLed statusLed12;
        private StatusLed statusLed11;
        private StatusLed statusLed10;
        private StatusLed statusLed9;
        private StatusLed statusLed8;
        private StatusLed statusLed3;
        private StatusLed statusLed2;
        private StatusLed statusLed1;
        private StatusLed statusInput0;
        private Label labelInputs;
        private TableLayoutPanel tableLayoutOutputs;
        private Panel panelOutputs;
        private StatusLed statusLed4;
        private StatusLed statusLed5;
        private StatusLed statusLed6;
        private StatusLed statusLed7;
        private StatusLed statusLed13;
        private Label labelOutputs;
        private ToolStrip toolStrip;
        private ToolStripComboBox comboCOM;
        private ToolStripButton buttonConnect;
        private Label labelModel;
        private Label labelClock;
        private Label labelShotTime;
        private Label labelFirmware;
        private Label labelProtocol;
        private System.Windows.Forms.Timer timerUIUpdate;
        private ToolStripButton buttonSettings;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton buttonClock;
        private ToolStripLabel labelCOMPort;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton buttonLog;
        private ToolStripButton buttonDebug;
        private SplitContainer splitContainer;
        private RichTextBox richTextBoxDebugger;
        private ToolStripSeparator toolStripSeparator3;
        private Button buttonDebugPause;
        private Button buttonDebugClean;
        private Label labelDebugger;
        private Panel panelDebugger;
        private Button buttonDebugPlay;
        private Button buttonDebugStop;
        private ToolTip toolTip1;
        private TableLayoutPanel tableLayoutInfo;
        private Label labelDipSwitchWarning;
        private PictureBox pictureBoxWarning;
        private ToolStripButton checkAutoClean;
        private ToolStripButton checkFullScreen;
        private ToolStripButton checkVertical;
        private TableLayoutPanel tableLayoutMain;
    }
}
