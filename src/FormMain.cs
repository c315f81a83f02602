/*
 * Drives a maintenance window for a machine on a serial port. The user picks a COM port, and a
 * background thread detects the device through LORRONIX. It then polls a list of variables, which
 * depends on the protocol version, about once a second into the info, settings and status
 * dictionaries. A 500 ms UI timer reads those dictionaries and refreshes the info labels, status
 * tiles, DIP switch toggles and board I/O LEDs; it detects connect and disconnect edges by
 * comparing connected with flagConnected. Device variables and commands go through GetVar, SetVar
 * and SetCommand, which, like the detection step, hold one static semaphore, so UI-thread actions,
 * the polling thread and the test-shot thread take turns. Window bounds, splitter, menu
 * orientation and full-screen state are restored from user settings on load and saved on closing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;
using System.Collections.Generic;
using ActiveMaintenance.Properties;

namespace ActiveMaintenance
{
    public partial class FormMain : Form
    {
        #region FIELDS

        /// <summary>
        /// Hides the generated Resources class name behind its ResourceManager, so
        /// GetResourceString can look up localized strings by key.
        /// </summary>
        static readonly ResourceManager Resources = ActiveMaintenance.Properties.Resources.ResourceManager;

        /// <summary>
        /// One-permit semaphore shared by every thread that reads or writes device variables. Each
        /// holder releases it before its 100 ms pause, so another thread can run a request in
        /// between.
        /// </summary>
        static readonly SemaphoreSlim semaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Wait form shown by UpdateThreadTask during detection; it is created and closed through
        /// Invoke on the UI thread.
        /// </summary>
        FormWaiting formWaiting = null;

        /// <summary>
        /// Baseline DIP switch reading, where -1 means none has been taken yet. UIUpdateIO copies
        /// the first dipswitch value of each session here and shows the reboot warning whenever a
        /// later reading differs.
        /// </summary>
        static int dipswitch = -1;

        /// <summary>
        /// Port list last put into comboCOM. While disconnected, the timer compares it with a fresh
        /// SerialPort.GetPortNames result and rebuilds the combo only when the sequence changes.
        /// </summary>
        static string[] PortNames = null;

        /// <summary>
        /// Tile colours; the same RGB values appear as BaseColor values in the designer.
        /// </summary>
        Color ColorRed = Color.FromArgb(244, 67, 54);
        Color ColorBlue = Color.FromArgb(3, 169, 244);
        Color ColorGrey = Color.FromArgb(158, 158, 158);
        Color ColorYellow = Color.FromArgb(255, 152, 0);

        /// <summary>
        /// Windowed bounds to return to when full screen is left. They are captured from
        /// RestoreBounds in UILoad and on entering full screen.
        /// </summary>
        Rectangle prevBounds;

        readonly ShadowBoxHelper shadow = new ShadowBoxHelper();

        /// <summary>
        /// Set by the pause button; while it is true, UIUpdateLogger appends nothing to the
        /// protocol text box.
        /// </summary>
        bool debuggerPaused = false;

        /// <summary>
        /// Connect replaces these with fresh dictionaries. The polling and action threads fill them
        /// and the UI timer reads them. info holds text; settings and status hold raw device values
        /// keyed by variable name.
        /// </summary>
        Dictionary<string, string> info = new Dictionary<string, string>();
        Dictionary<string, uint> settings = new Dictionary<string, uint>();
        Dictionary<string, uint> status = new Dictionary<string, uint>();

        /// <summary>
        /// Background thread running UpdateThreadTask; Disconnect joins it after clearing
        /// connected.
        /// </summary>
        Thread updateThread = null;

        /// <summary>
        /// Status variable names read by GetStatus, built in UpdateThreadTask from the detected
        /// protocol version.
        /// </summary>
        List<string> vars = null;

        /// <summary>
        /// connecting is true only during detection in UpdateThreadTask. connected is true from
        /// then until Disconnect or a failed device call clears it. shooting tracks a normal shot
        /// until shotnum rises or shotTimeout passes. shootingTest covers a whole TestShoot run.
        /// </summary>
        bool connected = false;
        bool connecting = false;
        bool shooting = false;
        bool shootingTest = false;
        DateTime shotStartTime;
        DateTime shotTimeout;

        /// <summary>
        /// Values of shootingTest and connected as seen on the previous timer tick, so the timer
        /// acts once per change rather than on every tick.
        /// </summary>
        bool flagShooting = false;
        bool flagConnected = false;

        #endregion


        #region METHODS

        /// <summary>
        /// Falls back to the key itself when no resource string exists, so Tags and designer texts
        /// also serve as the default text.
        /// </summary>
        static string GetResourceString(string key)
        {
            string s = Resources.GetString(key);
            return s == null ? key : s;
        }

        /// <summary>
        /// Invoke runs the box on the UI thread and blocks the calling thread until it is
        /// dismissed, so a worker thread that reports an error waits for the user before it
        /// continues. Both the message and the caption are resource keys.
        /// </summary>
        public void ErrorMessageBox(string message)
        {
            Invoke(new Action(() =>
            {
                MessageBox.Show(this, GetResourceString(message), GetResourceString("Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }));
        }

        #endregion


        #region FORM

        /// <summary>
        /// The custom toolbar renderer can only be set after InitializeComponent has created
        /// toolStrip.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            toolStrip.Renderer = new ToolbarProfessionalRenderer(new ToolbarProfessionalColorTable());
            new NativeUtils.GripPassThrough(splitContainer);
            new NativeUtils.GripPassThrough(splitContainer.Panel2);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // set window title
            this.Text += " " + Application.ProductVersion;

            // localize info title
            cardBoxInfo.TitleText = GetResourceString(cardBoxInfo.Tag.ToString());

            // locale and format logger labels and buttons
            labelDebugger.Font = new Font(EmbeddedFonts.GetFontFamily("Roboto"), 16, FontStyle.Regular, GraphicsUnit.Pixel);
            labelDebugger.Text = GetResourceString(labelDebugger.Tag.ToString());
            // Group titles are upper-cased after lookup, while the debugger title keeps the
            // resource's own case.
            labelSwitches.Text = GetResourceString(labelSwitches.Tag.ToString()).ToUpper();
            labelInputs.Text = GetResourceString(labelInputs.Tag.ToString()).ToUpper();
            labelOutputs.Text = GetResourceString(labelOutputs.Tag.ToString()).ToUpper();
            toolTip1.SetToolTip(buttonDebugPlay, GetResourceString(buttonDebugPlay.Tag.ToString()));
            toolTip1.SetToolTip(buttonDebugPause, GetResourceString(buttonDebugPause.Tag.ToString()));
            toolTip1.SetToolTip(buttonDebugStop, GetResourceString(buttonDebugStop.Tag.ToString()));
            toolTip1.SetToolTip(buttonDebugClean, GetResourceString(buttonDebugClean.Tag.ToString()));

            // locale and format static labels
            foreach (Control c in panelSwitches.Controls)
            {
                ToggleSwitch tc = c as ToggleSwitch;
                if (tc != null)
                {
                    // Each toggle's Tag holds its OFF description key, such as "DipSwitch3OFF".
                    // UIUpdateIO later swaps in the ON or OFF text once a dipswitch reading
                    // arrives.
                    tc.ValueText = GetResourceString(tc.Tag.ToString());
                }
            }
            foreach (Control c in panelInputs.Controls)
            {
                StatusLed sc = c as StatusLed;
                if (sc != null)
                {
                    // Tags such as "BoardIn9" serve both as the resource key here and as the bit
                    // index source in UIUpdateIO, so changing a Tag changes both.
                    sc.ValueText = GetResourceString(sc.Tag.ToString());
                }
            }
            foreach (Control c in panelOutputs.Controls)
            {
                StatusLed sc = c as StatusLed;
                if (sc != null)
                {
                    sc.ValueText = GetResourceString(sc.Tag.ToString());
                }
            }
            foreach (Control c in tableStatus.Controls)
            {
                InfoBox ic = c as InfoBox;
                if(ic != null)
                {
                    // The null-conditional call never sees null here, because GetResourceString
                    // returns the key when no string exists.
                    ic.ContentText = GetResourceString(ic.Tag.ToString())?.ToUpper();
                }
            }
            cardBoxActions.TitleText = GetResourceString(cardBoxActions.Tag.ToString());
            foreach (Control c in tableActions.Controls)
            {
                ActionBox ic = c as ActionBox;
                if (ic != null)
                {
                    ic.ValueText = GetResourceString(ic.Tag.ToString())?.ToUpper();
                }
            }
            foreach (ToolStripItem c in toolStrip.Items)
            {
                ToolStripButton tc = c as ToolStripButton;
                if (tc != null)
                {
                    // Buttons use their designer Text as the key and get the same localized string
                    // as their tooltip, which replaces designer tooltips such as "Set Shot Time".
                    tc.Text = tc.ToolTipText = GetResourceString(tc.Text);
                }
                else if (c is ToolStripLabel lb)
                {
                    // Only the COM port label reaches this branch; separators and the combo box
                    // match neither type.
                    lb.Text = lb.ToolTipText = GetResourceString(lb.Tag.ToString());
                }
            }

            // init UI stuff
            UILoad();
            // UILoad runs first because it may switch full screen and vertical menu through their
            // CheckedChanged handlers. UIReset then puts every tile into the offline state.
            UIReset();

            // populate COM ports
            PortNames = SerialPort.GetPortNames();
            comboCOM.Items.AddRange(PortNames);
            // With exactly one port present, it is preselected so Connect can be pressed straight
            // away.
            if (comboCOM.Items.Count == 1)
            {
                comboCOM.SelectedIndex = 0;
            }

            // start update UI timer
            timerUIUpdate.Start();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // With WS_EX_COMPOSITED, Windows paints the form and all its children bottom-up
                // with double buffering, which reduces flicker from the many custom-drawn
                // controls.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            UISave();
        }

        #endregion

        #region UI

        void UISave()
        {
            // The full-screen flag is stored before unchecking. Unchecking fires
            // checkFullScreen_CheckedChanged, which restores the windowed bounds, so the rectangle
            // saved below is the normal window rather than the whole screen.
            Properties.Settings.Default.FullScreen = checkFullScreen.Checked;
            checkFullScreen.Checked = false;

            // In Normal state Bounds is the window itself; when maximized or minimized,
            // RestoreBounds holds the size the window would return to.
            if (WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.MainFormRect = this.Bounds;
            }
            else
            {
                Properties.Settings.Default.MainFormRect = this.RestoreBounds;
            }
            Properties.Settings.Default.MainFormState = this.WindowState;
            Properties.Settings.Default.MainFormSplit = splitContainer.SplitterDistance;
            Properties.Settings.Default.MainFormCollapsed = splitContainer.Panel2Collapsed;
            Properties.Settings.Default.AutoCleanDebug = checkAutoClean.Checked;
            Properties.Settings.Default.VerticalMenu = checkVertical.Checked;

            Properties.Settings.Default.Save();
        }

        void UILoad()
        {
            // upgrade user settings
            if (Properties.Settings.Default.Upgraded != Application.ProductVersion)
            {
                // When the stored marker differs from the product version, Upgrade pulls settings
                // forward from the previous install. The marker is then updated, so this runs once
                // per version.
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.Upgraded = Application.ProductVersion;
                Properties.Settings.Default.Save();
                Properties.Settings.Default.Reload();
            }

            // reset splitter
            splitContainer.Panel2Collapsed = false;

            // The splitter is uncollapsed first so the saved distance is applied while Panel2 is
            // shown. A saved width of 100 or less counts as no saved rectangle, and a rectangle
            // that meets no screen's working area is ignored, so the window cannot open
            // off-screen.
            if (Properties.Settings.Default.MainFormRect.Width > 100)
            {
                if (Screen.AllScreens.Any(s => s.WorkingArea.IntersectsWith(Properties.Settings.Default.MainFormRect)))
                {
                    this.Bounds = Properties.Settings.Default.MainFormRect;
                    // A minimized state is never restored.
                    if (Properties.Settings.Default.MainFormState != FormWindowState.Minimized)
                        WindowState = Properties.Settings.Default.MainFormState;
                }
            }
            int SplitterDistance = Properties.Settings.Default.MainFormSplit;
            // The saved distance is used only when it lies strictly between Panel1MinSize (980)
            // and the width that still leaves Panel2MinSize; otherwise the designer's 980 stays.
            if (SplitterDistance > splitContainer.Panel1MinSize &&
                SplitterDistance < (splitContainer.Width - splitContainer.Panel2MinSize))
            {
                splitContainer.SplitterDistance = SplitterDistance;
            }
            splitContainer.Panel2Collapsed = Properties.Settings.Default.MainFormCollapsed;
            // When the debugger is collapsed, a 5-pixel right padding on Panel1 keeps the main
            // table off the window edge; buttonDebug_Click applies the same rule.
            if (splitContainer.Panel2Collapsed)
            {
                splitContainer.Panel1.Padding = new Padding(0, 0, 5, 0);
            }
            else
            {
                splitContainer.Panel1.Padding = new Padding(0);
            }
            checkAutoClean.Checked = Properties.Settings.Default.AutoCleanDebug;

            // prevBounds is seeded before full screen may be entered below, so leaving full screen
            // returns to the restored window.
            prevBounds = RestoreBounds;
            // CheckedChanged fires only if the value changes. Both buttons start unchecked in the
            // designer, so a saved false does nothing and a saved true enters full screen or the
            // vertical layout.
            checkFullScreen.Checked = Properties.Settings.Default.FullScreen;
            checkVertical.Checked = Properties.Settings.Default.VerticalMenu;
            
            PerformLayout();
        }

        /// <summary>
        /// Draws one shadow per column of the hardware config row. GetControlFromPosition(i, 0)
        /// returns the panel in column i, and its bounds are passed to the shadow helper.
        /// </summary>
        void tableLayoutHwConfig_Paint(object sender, PaintEventArgs e)
        {
            for (var i = 0; i < tableLayoutHwConfig.ColumnCount; i++)
            {
                var childControl = tableLayoutHwConfig.GetControlFromPosition(i, 0);

                shadow.DoPaint(tableLayoutHwConfig.ClientRectangle, childControl.Bounds, 10, e);
            }
        }

        void splitContainer_Panel2_Paint(object sender, PaintEventArgs e)
        {
            // Draws the same kind of shadow around the debugger panel; Panel2's padding leaves
            // room for it.
            shadow.DoPaint(splitContainer.Panel2.ClientRectangle, panelDebugger.Bounds, 10, e);
        }

        void panelDebugger_Paint(object sender, PaintEventArgs e)
        {
            // Only the bottom edge is drawn, since the other three edges have width 0. The width
            // is the panel width minus twice the label's left padding minus the label's left: with
            // 248, 5 and 10 that gives 228. Inflate(0, 1) grows the rectangle one pixel up and
            // down, so the line sits just below the label.
            Rectangle Rect = labelDebugger.Bounds;
            Rect.Width = panelDebugger.Bounds.Width - labelDebugger.Padding.Left * 2 - labelDebugger.Left;
            Rect.Inflate(0, 1);
            ControlPaint.DrawBorder(e.Graphics, Rect,
                    Color.Transparent, 0, ButtonBorderStyle.Solid,
                    Color.Transparent, 0, ButtonBorderStyle.Solid,
                    Color.Transparent, 0, ButtonBorderStyle.Solid,
                    SystemColors.ControlLight, 1, ButtonBorderStyle.Solid);
        }

        void buttonConnect_Click(object sender, EventArgs e)
        {
            // Clicks during detection are ignored. Otherwise the button toggles between Disconnect
            // and Connect, with a wait cursor while the call runs on the UI thread.
            if (connecting)
                return;

            if (connected)
            {
                this.Cursor = Cursors.WaitCursor;
                // Disconnect blocks the UI thread until the polling thread finishes its current
                // pass.
                Disconnect();
                this.Cursor = Cursors.Default;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                Connect();
                this.Cursor = Cursors.Default;
            }
        }

        void buttonSettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            SetShotTime();

            this.Cursor = Cursors.Default;
        }

        void buttonClock_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            SetClock();

            this.Cursor = Cursors.Default;
        }

        void buttonLog_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            Log();

            this.Cursor = Cursors.Default;
        }

        void buttonDebug_Click(object sender, EventArgs e)
        {
            // WM_SETREDRAW false suspends painting while the panel collapses or expands and the
            // padding changes; WM_SETREDRAW true followed by Refresh then repaints once.
            NativeUtils.SendMessage(
                this.Handle,
                NativeUtils.WM_SETREDRAW, false, 0);

            splitContainer.Panel2Collapsed = !splitContainer.Panel2Collapsed;
            // Capture follows visibility: hiding the panel also disables Debugger.
            Debugger.Enabled = !splitContainer.Panel2Collapsed;
            if (splitContainer.Panel2Collapsed)
            {
                splitContainer.Panel1.Padding = new Padding(0, 0, 5, 0);
            }
            else
            {
                splitContainer.Panel1.Padding = new Padding(0);
            }

            NativeUtils.SendMessage(
                this.Handle,
                NativeUtils.WM_SETREDRAW, true, 0);
            this.Refresh();
        }

        void buttonDebugPlay_Click(object sender, EventArgs e)
        {
            // Play clears the pause highlight and resumes both capture and display.
            buttonDebugPause.BackColor = Color.White;
            debuggerPaused = false;
            Debugger.Enabled = true;
        }

        void buttonDebugPause_Click(object sender, EventArgs e)
        {
            // Pause toggles only the display, and only while capture is enabled. PowderBlue marks
            // the paused state.
            if(!Debugger.Enabled)
            {
                return;
            }
            debuggerPaused = !debuggerPaused;
            buttonDebugPause.BackColor = debuggerPaused ? Color.PowderBlue : Color.White;
        }

        void buttonDebugStop_Click(object sender, EventArgs e)
        {
            buttonDebugPause.BackColor = Color.White;
            // Stop disables capture and clears the highlight, but debuggerPaused keeps its value
            // until Play or Pause changes it.
            Debugger.Enabled = false;
        }

        void buttonDebugClean_Click(object sender, EventArgs e)
        {
            // Clears both the messages still held by Debugger and the text already shown.
            Debugger.Clear();
            richTextBoxDebugger.Clear();
        }

        #endregion


        #region LOGIC

        void Connect()
        {
            // Connect only prepares and starts the detection thread. connected is set later by
            // UpdateThreadTask and picked up by the timer.
            if (connected)
                return;

            if (comboCOM.Text == "")
            {
                ErrorMessageBox("Select COM Port");
                return;
            }

            // Re-enabled by UIReset when the detection thread ends, whether detection succeeded or
            // failed.
            buttonConnect.Enabled = false;

            if (checkAutoClean.Checked)
            {
                richTextBoxDebugger.Clear();
            }

            // The port name is copied into a local, so the thread lambda does not read the combo
            // from another thread.
            var COMPort = comboCOM.Text;

            // Fresh dictionaries drop the previous session's values, so stale readings are not
            // shown.
            info = new Dictionary<string, string>();
            settings = new Dictionary<string, uint>();
            status = new Dictionary<string, uint>();

            // IsBackground lets the process exit while the thread is still polling.
            updateThread = new Thread(() => UpdateThreadTask(COMPort));
            updateThread.IsBackground = true;
            updateThread.Start();
        }

        void Disconnect()
        {
            // Clearing connected makes the polling loop leave at its next check. Join waits for
            // that, so the port is closed only after the thread has stopped its reads.
            if (!connected)
                return;

            buttonConnect.Enabled = false;

            connecting = false;
            connected = false;
            updateThread.Join();
            LORRONIX.Close();

            UIReset();
        }

        bool GetVar(string var, out uint value)
        {
            // Also allowed while connecting, so UpdateThreadTask can read fwver before connected
            // is set. value stays uint.MaxValue unless the device call supplies one. Any
            // exception, including the one thrown when LORRONIX reports it is no longer online,
            // releases the semaphore, clears connected so the polling loop ends, and shows a
            // blocking error. The 100 ms pause after release spaces out successive requests.
            value = uint.MaxValue;
            var rv = false;
            if (!connected && !connecting)
                return false;
            try
            {
                semaphore.Wait();
                rv = LORRONIX.Machine.GetVar(var, out value);
                if (!LORRONIX.OnLine)
                    throw new Exception();
                semaphore.Release();
                Thread.Sleep(100);
            }
            catch (Exception e)
            {
                semaphore.Release();
                connected = false;
                ErrorMessageBox("Connection Error");
            }
            return rv;
        }

        /// <summary>
        /// Like GetVar, this is also allowed while connecting, so the A02 failedshot write can be
        /// made during the connect sequence before connected is set.
        /// </summary>
        bool SetVar(string var, uint value)
        {
            // Uses the same locking, pause and failure handling as GetVar. The result is the
            // device call's own return value, or false after an exception.
            var rv = false;
            if (!connected && !connecting)
                return false;
            try
            {
                semaphore.Wait();
                rv = LORRONIX.Machine.SetVar(var, value);
                if (!LORRONIX.OnLine)
                    throw new Exception();
                semaphore.Release();
                Thread.Sleep(100);
            }
            catch (Exception e)
            {
                semaphore.Release();
                connected = false;
                ErrorMessageBox("Connection Error");
            }
            return rv;
        }

        bool SetCommand(string cmd)
        {
            // Unlike GetVar and SetVar, this requires connected. Only "tankreset" and "shoot"
            // reach a device call. A refused command shows "Command Error" after the semaphore is
            // released; a lost link shows "Connection Error".
            var rv = false;
            if (!connected)
                return false;
            try
            {
                semaphore.Wait();
                switch (cmd)
                {
                    case "tankreset":
                        rv = LORRONIX.TankReset();
                        break;
                    case "shoot":
                        rv = LORRONIX.Shoot();
                        break;
                }
                if (!LORRONIX.OnLine)
                    throw new Exception();
                semaphore.Release();
                Thread.Sleep(100);
                if (!rv)
                    ErrorMessageBox("Command Error");
            }
            catch (Exception e)
            {
                semaphore.Release();
                connected = false;
                ErrorMessageBox("Connection Error");
            }
            return rv;
        }

        void GetStatus()
        {
            // connected is checked again before each read, so a failure partway through the list
            // stops further reads. A failed read leaves the previous status value in place.
            foreach (string rn in vars)
            {
                uint val;
                if (connected && GetVar(rn, out val))
                {
                    status[rn] = val;
                }
            }
        }

        void GetSettings()
        {
            if (connected && GetVar("shtime", out uint val))
            {
                settings["shtime"] = val;
            }
            // Date and time are read only on A06 and A07, the same protocols for which the timer
            // enables the clock and log buttons.
            if (LORRONIX.ProtoVersion == "A06" || LORRONIX.ProtoVersion == "A07")
            {
                if (connected && GetVar("date", out val))
                {
                    settings["date"] = val;
                }
                if (connected && GetVar("time", out val))
                {
                    settings["time"] = val;
                }
            }
        }

        void SetShotTime()
        {
            if (!connected) return;

            // The current shot time and the machine's limits reach FormSettings through static
            // fields. After OK, the chosen value is written and read back, so the label shows what
            // the device stored.
            FormSettings fSettings = new FormSettings();
            if (settings.ContainsKey("shtime"))
            {
                FormSettings.shtime = settings["shtime"];
            }
            FormSettings.mintime = LORRONIX.Machine.MinShotTime;
            FormSettings.maxtime = LORRONIX.Machine.MaxShotTime;
            var dr = fSettings.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;

                if (SetVar("shtime", FormSettings.shtime))
                {
                    if (GetVar("shtime", out uint val))
                        settings["shtime"] = val;
                }
                else
                {
                    ErrorMessageBox("Command Error");
                }

                this.Cursor = Cursors.Default;
            }
        }

        void SetClock()
        {
            // Each decimal digit becomes one hex nibble: "HHmmss" for 14:35:09 is "143509", which
            // parsed as base 16 gives 0x143509 (1324297). The date packs yyMMdd followed by a
            // two-digit weekday, with Sunday moved from 0 to 7, into eight nibbles.
            // UIUpdateSettings reverses this with X8 and X6.
            DateTime now = DateTime.Now;
            int wd = (int)now.DayOfWeek;
            if (wd == 0) wd = 7;
            string date = now.ToString("yyMMdd") + wd.ToString("00");
            string time = now.ToString("HHmmss");
            uint date32 = Convert.ToUInt32(date, 16);
            uint time32 = Convert.ToUInt32(time, 16);

            if (SetVar("date", date32))
            {
                // Each value is read back after the write, so settings hold what the device
                // reports rather than what was sent.
                Thread.Sleep(500);
                if (GetVar("date", out uint val))
                    settings["date"] = val;
            }
            if (SetVar("time", time32))
            {
                Thread.Sleep(500);
                if (GetVar("time", out uint val))
                    settings["time"] = val;
            }
        }

        void Log()
        {
            // The semaphore is held for the whole modal dialog, so polling and the other device
            // calls in this form wait until the log window closes.
            semaphore.Wait();
            FormLog fLog = new FormLog();
            fLog.ShowDialog();
            semaphore.Release();
        }

        void Arm(uint val)
        {
            if (!connected)
                return;

            // On success, the read-back value goes straight into status, so the tile and the arm
            // button change on the next tick without waiting for polling.
            if (SetVar("arm", val))
            {
                if (GetVar("arm", out val))
                {
                    status["arm"] = val;
                }
            }
            else
            {
                ErrorMessageBox("Command Error");
            }
        }

        void TankReset()
        {
            if (!connected)
                return;

            // After the command, empty and fogleft are read again at once, so the fluid tile
            // updates without waiting for the next poll.
            if (!SetCommand("tankreset"))
                return;

            if (GetVar("empty", out uint val))
            {
                status["empty"] = val;
            }
            if (GetVar("fogleft", out val))
            {
                status["fogleft"] = val;
            }
        }

        void Shoot()
        {
            if (!connected)
                return;

            // A failed read counts as not armed, as does a value of 0.
            if (!GetVar("arm", out uint val) || val == 0)
            {
                ErrorMessageBox("Device Not Armed");
                return;
            }

            if (!SetCommand("shoot"))
                return;

            // Removing failedshot makes UIUpdateStatus set the Last Shot tile back to N/A, so this
            // shot's result can latch there when it arrives.
            status.Remove("failedshot");

            // The timeout is the shot time plus 5 s, or the machine's maximum shot time plus 5 s
            // when shtime was never read; for example, shtime 10 gives 15 s. After that, the
            // polling loop records a failure.
            shotStartTime = DateTime.Now;
            if (settings.ContainsKey("shtime"))
                shotTimeout = shotStartTime.AddSeconds(settings["shtime"] + 5);
            else
                shotTimeout = shotStartTime.AddSeconds(LORRONIX.Machine.MaxShotTime + 5);
            shooting = true;
        }

        void TestShoot()
        {
            // Runs on its own thread. Each step runs only while rv is still true, through the rv
            // && chains, so the first failure skips the remaining device steps but not the restore
            // steps at the end.
            uint shotduration = LORRONIX.Machine.TestShotDuration;
            uint prevtime = 0;
            uint prevarm = 0;
            uint shotnum = 0;

            // Setting shootingTest first makes the polling loop skip its shotnum check and the
            // timer disable the action tiles for the whole run.
            shootingTest = true;
            shotStartTime = DateTime.Now;

            status.Remove("failedshot");

            var rv = true;


            //change shooting time preemptively
            if (LORRONIX.ProtoVersion == "A02")
            {
                // On A02 the real shot time is saved and overwritten, and failedshot is preset to
                // 1. Other protocols get the test duration through shtimetmp, leaving shtime
                // untouched.
                rv = GetVar("shtime", out prevtime);
                rv = rv && SetVar("shtime", shotduration);
                rv = rv && SetVar("failedshot", 1);
            }
            else
            {
                rv = SetVar("shtimetmp", shotduration);
            }

            //check if armed
            rv = rv && GetVar("arm", out prevarm);
            // An unarmed device is armed for the test and disarmed again at the end. prevarm stays
            // 0 if its read failed, which also triggers that final disarm.
            if (prevarm == 0)
            {
                rv = rv && SetVar("arm", 1);
                if (rv && GetVar("arm", out uint val))
                {
                    status["arm"] = val;
                }
            }

            //wait for being ready
            DateTime startTime = DateTime.Now.AddSeconds(shotduration + 20);
            // ready is polled every 200 ms for up to the test duration plus 20 s; a duration of 5
            // s waits at most 25 s.
            uint ready = 0;
            while (rv && ready == 0 && DateTime.Now < startTime)
            {
                rv = rv && GetVar("ready", out ready);
                if (rv)
                {
                    status["ready"] = ready;
                }
                Thread.Sleep(200);
            }
            rv = rv && ready != 0;

            //check if shot was triggered
            rv = rv && GetVar("shotnum", out shotnum);

            // The shot counts as triggered once shotnum moves away from the value read before the
            // command. The wait is capped at the duration plus 5 s, polling every 500 ms.
            uint prevshot = shotnum;
            startTime = DateTime.Now.AddSeconds(shotduration + 5);

            rv = rv && SetCommand("shoot");

            while (rv && (prevshot == shotnum && DateTime.Now < startTime))
            {
                rv = rv && GetVar("shotnum", out shotnum);
                Thread.Sleep(500);
            }

            rv = rv && prevshot != shotnum;

            //get results
            uint failedshot = 0;
            rv = rv && GetVar("failedshot", out failedshot);

            //restore arm
            if (prevarm == 0)
            {
                // SetVar comes before && rv, so the disarm still runs after an earlier failure.
                rv = SetVar("arm", 0) && rv;
                if (GetVar("arm", out uint val))
                {
                    status["arm"] = val;
                }
            }

            // prevtime 0 means the original shot time was never read, so nothing is restored.
            if (LORRONIX.ProtoVersion == "A02" && prevtime != 0)
            {
                rv = SetVar("shtime", prevtime) && rv;
            }

            // The Last Shot tile picks this up on the next timer tick, with shotStartTime as its
            // time stamp.
            status["failedshot"] = rv ? failedshot : 1; // Show Failed if response error

            shootingTest = false;
        }

        void UpdateThreadTask(string COM)
        {
            // counter starts at 30, and 30 % 10 == 0, so the first pass polls at once. After that,
            // a poll happens on every tenth 100 ms step, roughly once a second plus the time the
            // reads take, since each read adds its own 100 ms pause.
            uint counter = 30;
            connecting = true;
            shootingTest = false;
            shooting = false;

            try
            {
                Invoke(new Action(() =>
                {
                    formWaiting = new FormWaiting();
                    formWaiting.StartPosition = FormStartPosition.Manual;
                    formWaiting.Location = new Point(Location.X + (Width - formWaiting.Width) / 2, Location.Y + (Height - formWaiting.Height) / 2);
                    formWaiting.Show(this);
                }));

                // Debugger capture is switched on for the whole detection, so that traffic reaches
                // the protocol panel.
                Debugger.Enabled = true;
                // Detection holds the semaphore; if AutoDetect fails, the thrown exception reaches
                // the catch below, which releases it.
                semaphore.Wait();
                if (!LORRONIX.Machine.AutoDetect(COM))
                    throw new System.Exception();
                semaphore.Release();
                // The poll list depends on the protocol: fogleft on every protocol except A02;
                // dipswitch, boardin and boardout only on A07; vbatt, vext and caldone only on
                // B01.
                vars = new List<string>();
                vars.Add("ready");
                vars.Add("tamper");
                if (LORRONIX.ProtoVersion != "A02")
                    vars.Add("fogleft");
                vars.Add("empty");
                vars.Add("mains");
                vars.Add("Tboil");
                vars.Add("arm");
                vars.Add("ontime");
                vars.Add("selfdiag");
                if (LORRONIX.ProtoVersion == "A07")
                {
                    vars.Add("dipswitch");
                    vars.Add("boardin");
                    vars.Add("boardout");
                }
                if (LORRONIX.ProtoVersion == "B01")
                {
                    vars.Add("vbatt");
                    vars.Add("vext");
                    vars.Add("caldone");
                }
                info["mtype"] = LORRONIX.Machine.ModelName;
                info["protover"] = LORRONIX.ProtoVersion;
                if (GetVar("fwver", out uint val))
                {
                    // Each hex digit of fwver becomes one version part: 0x123 gives "123", then
                    // "1.2.3".
                    info["fwver"] = String.Join(".", val.ToString("X").ToCharArray());
                }
                if(LORRONIX.ProtoVersion == "A02")
                {
                    // failedshot is preset to 1 on A02 here, again after each completed shot in
                    // the loop below, and at the start of TestShoot.
                    SetVar("failedshot", 1);
                }
                // dipswitch goes back to -1, so UIUpdateIO takes the first reading of this session
                // as the baseline.
                dipswitch = -1;
                connecting = false;
                // connecting is cleared just before connected is set. GetVar and SetVar accept
                // either flag, so they keep working across the switch.
                connected = true;
            }
            catch
            {
                // The thread returns without polling; the finally block still closes the wait
                // form.
                semaphore.Release();
                ErrorMessageBox("Connection Error");
                connecting = false;
                return;
            }
            finally
            {
                // Runs on both paths, closing the wait form and resetting the tiles. On success,
                // UIReset re-enables the connect button because connecting is already false.
                Invoke(new Action(() =>
                {
                    formWaiting.Close();
                    formWaiting = null;
                    UIReset();
                }));
            }

            while (connected)
            {
                if ((counter % 10) == 0)
                {
                    if (!shootingTest)
                    {
                        if (GetVar("shotnum", out uint val))
                        {
                            // The first shotnum after connecting is only a baseline. Later, an
                            // increase means a shot has finished: failedshot is read, shooting is
                            // cleared and, on A02, failedshot is preset to 1 again.
                            if (!status.ContainsKey("shotnum"))
                            {
                                status["shotnum"] = val;
                            }
                            uint actual = status["shotnum"];
                            if (val > actual)
                            {
                                if (GetVar("failedshot", out uint failed))
                                {
                                    status["failedshot"] = failed;
                                }
                                shooting = false;
                                if (LORRONIX.ProtoVersion == "A02")
                                {
                                    SetVar("failedshot", 1);
                                }
                            }
                            status["shotnum"] = val;
                        }
                        // A shot still pending after shotTimeout is marked as failed.
                        if (shooting && DateTime.Now > shotTimeout)
                        {
                            status["failedshot"] = 1;
                            shooting = false;
                        }
                    }
                    GetSettings();
                    GetStatus();
                    counter = 0;
                }
                counter++;
                Thread.Sleep(100);
            }
        }

        #endregion


        #region UI LOGIC

        void UIReset()
        {
            // The connect button is left alone while connecting, so it stays disabled during
            // detection. Every status tile becomes grey N/A, and the method ends with UIUpdateIO,
            // which shows switches and LEDs as indeterminate unless connected readings exist.
            if (!connecting)
            {
                buttonConnect.Image = Properties.Resources.iconConnect;
                buttonConnect.ToolTipText = buttonConnect.Text = GetResourceString("Connect");
                buttonConnect.Enabled = true;
            }
            buttonSettings.Enabled = false;
            buttonClock.Enabled = false;
            buttonLog.Enabled = false;
            labelModel.Text = GetResourceString("Model") + ": N/A";
            labelProtocol.Text = GetResourceString("Protocol Version") + ": N/A";
            labelFirmware.Text = GetResourceString("Firmware Version") + ": N/A";
            labelShotTime.Text = GetResourceString("Shot Time") + ": N/A";
            labelClock.Text = GetResourceString("RT Clock") + ": N/A";
            foreach (Control c in tableStatus.Controls)
            {
                InfoBox ic = c as InfoBox;
                if (ic != null)
                {
                    ic.ValueText = "N/A";
                    ic.BaseColor = ColorGrey;
                }
            }
            // The connection tile alone shows a red "Offline" instead of grey N/A.
            infoBox_1_1.ValueText = GetResourceString("Offline");
            infoBox_1_1.BaseColor = ColorRed;
            infoBox_3_4.CursorHand = false;
            actionBoxArm.Enabled = false;
            actionBoxTankReset.Enabled = false;
            actionBoxShoot.Enabled = false;
            actionBoxTestShot.Enabled = false;

            UIUpdateIO();
        }

        void UIUpdateInfo()
        {
            // Only keys that exist are shown; missing ones keep the N/A text set by UIReset.
            if (info == null)
                return;

            if (info.ContainsKey("mtype"))
            {
                labelModel.Text = GetResourceString("Model") + ": " + info["mtype"];
            }
            if (info.ContainsKey("protover"))
            {
                labelProtocol.Text = GetResourceString("Protocol Version") + ": " + info["protover"];
            }
            if (info.ContainsKey("fwver"))
            {
                labelFirmware.Text = GetResourceString("Firmware Version") + ": " + info["fwver"];
            }
        }

        void UIUpdateSettings()
        {
            if (settings == null)
                return;

            if (settings.ContainsKey("shtime"))
            {
                labelShotTime.Text = GetResourceString("Shot Time") + ": " + settings["shtime"] + " s";
            }
            // The nibbles written by SetClock are read back as digits; for example, a time value
            // of 0x143509 gives "143509" and shows "14:35", without seconds. The weekday digits
            // are parsed as decimal and taken mod 7, so SetClock's 7 becomes 0 (DayOfWeek.Sunday)
            // and 1 to 6 map to Monday to Saturday, named in the current UI culture. The date is
            // shown in its stored yy/MM/dd order.
            if (settings.ContainsKey("date") && settings.ContainsKey("time"))
            {
                string d = settings["date"].ToString("X8");
                string d1 = d.Substring(0, 2);
                string d2 = d.Substring(2, 2);
                string d3 = d.Substring(4, 2);
                uint wd = uint.Parse(d.Substring(6, 2)) % 7;
                string wds = System.Globalization.CultureInfo.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName((DayOfWeek)wd);
                string d0 = d1 + "/" + d2 + "/" + d3 + " [" + wds + "]";
                string t = settings["time"].ToString("X6");
                string t1 = t.Substring(0, 2);
                string t2 = t.Substring(2, 2);
                string t3 = t.Substring(4, 2);
                string t0 = t1 + ":" + t2;
                labelClock.Text = GetResourceString("RT Clock") + ": " + d0 + " - " + t0;
            }
        }

        void UIUpdateStatus()
        {
            // Each tile changes only when its key is present, so a tile keeps its previous or N/A
            // text until the first reading. Later blocks can overwrite earlier ones: caldone
            // replaces the tamper display on infoBox_2_1, vext replaces mains on infoBox_2_3, and
            // vbatt replaces Tboil on infoBox_2_4.
            if (status == null)
                return;

            if (status.ContainsKey("ontime"))
            {
                uint ontime = status["ontime"];
                infoBox_1_2.ValueText = ontime + " h";
                infoBox_1_2.BaseColor = ColorBlue;
            }
            if (status.ContainsKey("ready"))
            {
                uint ready = status["ready"];
                infoBox_1_3.ValueText = (ready != 0) ? GetResourceString("Yes") : GetResourceString("No");
                infoBox_1_3.BaseColor = (ready != 0) ? ColorBlue : ColorYellow;
            }
            if (status.ContainsKey("boardin"))
            {
                // Bit 12 of boardin drives the PIR tile; for example, 0x1000 shows Triggered in
                // yellow.
                uint pir = status["boardin"] & (1 << 12);
                infoBox_1_4.ValueText = (pir != 0) ? GetResourceString("Triggered") : GetResourceString("Idle");
                infoBox_1_4.BaseColor = (pir != 0) ? ColorYellow : ColorBlue;
            }
            if (status.ContainsKey("tamper"))
            {
                uint tamper = status["tamper"];
                infoBox_2_1.ValueText = (tamper != 0) ? GetResourceString("Tampered") : GetResourceString("Ok");
                infoBox_2_1.BaseColor = (tamper != 0) ? ColorYellow : ColorBlue;
            }
            if (status.ContainsKey("caldone"))
            {
                uint caldone = status["caldone"];
                infoBox_2_1.ValueText = (caldone != 0) ? GetResourceString("Yes") : GetResourceString("No");
                infoBox_2_1.BaseColor = (caldone != 0) ? ColorBlue : ColorRed;
            }
            if (status.ContainsKey("empty"))
            {
                uint empty = status["empty"];
                infoBox_2_2.BaseColor = (empty == 0) ? ColorBlue : ColorRed;
                if (status.ContainsKey("fogleft"))
                {
                    uint fogleft = status["fogleft"];
                    infoBox_2_2.ValueText = fogleft + " %";
                }
                else
                {
                    infoBox_2_2.ValueText = (empty != 0) ? GetResourceString("Low") : GetResourceString("Ok");
                }
            }
            if (status.ContainsKey("mains"))
            {
                uint mains = status["mains"];
                infoBox_2_3.ValueText = (mains == 0) ? GetResourceString("No") : GetResourceString("Ok");
                infoBox_2_3.BaseColor = (mains == 0) ? ColorYellow : ColorBlue;
            }
            if (status.ContainsKey("vext"))
            {
                uint vext = status["vext"];
                // vext bands: below 10000 shows Off, 10000 to 15999 shows Ok, and 16000 or more
                // shows HV in red; for example, 12000 shows Ok.
                if (vext < 10000)
                {
                    infoBox_2_3.ValueText = GetResourceString("Off");
                    infoBox_2_3.BaseColor = ColorYellow;
                }
                else if (vext < 16000)
                {
                    infoBox_2_3.ValueText = GetResourceString("Ok");
                    infoBox_2_3.BaseColor = ColorBlue;
                }
                else
                {
                    infoBox_2_3.ValueText = "HV";
                    infoBox_2_3.BaseColor = ColorRed;
                }
            }
            if (status.ContainsKey("Tboil"))
            {
                uint tboil = status["Tboil"];
                infoBox_2_4.ValueText = tboil + " °C";
                infoBox_2_4.BaseColor = ColorBlue;
            }
            if (status.ContainsKey("vbatt"))
            {
                uint vbatt = status["vbatt"];
                // vbatt is divided by 1000 and shown with one decimal, so 12400 gives "12.4 V".
                // When selfdiag is present, its bits 8 and 9 (mask 0x0300) choose between the red
                // empty-battery icon and the blue full one.
                infoBox_2_4.ValueText = (vbatt / 1000.0).ToString("F1") + " V";
                if (status.ContainsKey("selfdiag"))
                {
                    uint lowbatt = status["selfdiag"] & 0x0300;
                    if (lowbatt != 0)
                    {
                        infoBox_2_4.BaseColor = ColorRed;
                        infoBox_2_4.IconName = "battery_0_bar";
                    }
                    else
                    {
                        infoBox_2_4.BaseColor = ColorBlue;
                        infoBox_2_4.IconName = "battery_full";
                    }
                }
                else
                {
                    infoBox_2_4.BaseColor = ColorBlue;
                }
            }
            if (status.ContainsKey("arm"))
            {
                uint arm = status["arm"];
                infoBox_3_1.ValueText = (arm == 0) ? GetResourceString("No") : GetResourceString("Yes");
                infoBox_3_1.BaseColor = (arm == 0) ? ColorYellow : ColorBlue;
                actionBoxArm.ValueText = (arm == 0) ? GetResourceString("Arm").ToUpper() : GetResourceString("Disarm").ToUpper();
                // The Tag stores the current arm value as text for actionBoxArm_ButtonClick, which
                // requests the opposite.
                actionBoxArm.Tag = arm.ToString();
            }
            if (status.ContainsKey("shotnum"))
            {
                uint shotnum = status["shotnum"];
                infoBox_3_2.ValueText = shotnum.ToString();
                infoBox_3_2.BaseColor = ColorBlue;
            }
            if (status.ContainsKey("failedshot"))
            {
                // The Last Shot tile latches. Once it shows a time, it is not updated again until
                // failedshot leaves status, which sets it back to N/A. The next failedshot then
                // shows shotStartTime, in blue for 0 and red otherwise.
                if (infoBox_3_3.ValueText == "N/A")
                {
                    uint failedshot = status["failedshot"];
                    infoBox_3_3.ValueText = shotStartTime.ToString("HH:mm:ss");
                    infoBox_3_3.BaseColor = (failedshot == 0) ? ColorBlue : ColorRed;
                }
            }
            else
            {
                infoBox_3_3.ValueText = "N/A";
                infoBox_3_3.BaseColor = ColorGrey;
            }
            if (status.ContainsKey("selfdiag"))
            {
                uint selfdiag = status["selfdiag"];
                // selfdiag is shown as four hex digits. 0 is blue, values below 256 (only low-byte
                // bits set) are red, and anything with higher bits is yellow. Non-zero values make
                // the tile clickable for the message tooltip.
                infoBox_3_4.ValueText = selfdiag.ToString("X4");
                if (selfdiag == 0)
                {
                    infoBox_3_4.BaseColor = ColorBlue;
                    infoBox_3_4.CursorHand = false;
                }
                else if (selfdiag < 256)
                {
                    infoBox_3_4.BaseColor = ColorRed;
                    infoBox_3_4.CursorHand = true;
                }
                else
                {
                    infoBox_3_4.BaseColor = ColorYellow;
                    infoBox_3_4.CursorHand = true;
                }
                if (LORRONIX.ProtoVersion == "A03" ||
                    LORRONIX.ProtoVersion == "A04" ||
                    LORRONIX.ProtoVersion == "A05" ||
                    LORRONIX.ProtoVersion == "A06" ||
                    LORRONIX.ProtoVersion == "A07")
                {
                    // On A03 to A07, mains is derived from selfdiag bit 0x0400: a set bit stores 0
                    // and a clear bit stores 1. The mains block above has already run in this
                    // call, so the derived value appears on the next tick.
                    uint mains = selfdiag & 0x0400;
                    status["mains"] = (mains == 0) ? 1u : 0u;
                }
            }
        }

        void UIUpdateIO()
        {
            //DipSwitch
            if (status.ContainsKey("dipswitch") && dipswitch == -1)
            {
                // The first dipswitch value after a connect becomes the baseline.
                dipswitch = (int)status["dipswitch"];
            }
            // Any later reading that differs from the baseline shows the reboot warning. The
            // warning hides again if the switches return to the baseline.
            if (status.ContainsKey("dipswitch") && dipswitch != (int)status["dipswitch"])
            {
                labelDipSwitchWarning.Text = GetResourceString("Warning").ToUpper() + "!\n" + GetResourceString("DipSwitchWarning");
                labelDipSwitchWarning.Visible = true;
                pictureBoxWarning.Visible = true;
            }
            else
            {
                labelDipSwitchWarning.Visible = false;
                pictureBoxWarning.Visible = false;
            }

            foreach (Control c in panelSwitches.Controls)
            {
                ToggleSwitch tc = c as ToggleSwitch;
                if (tc != null)
                {
                    if (connected && status.ContainsKey("dipswitch"))
                    {
                        // The bit index comes from the control name after the type-name length:
                        // "toggleSwitch7".Substring(12) is "7", so toggleSwitch7 shows bit 7 and
                        // its text is looked up as DipSwitch7ON or DipSwitch7OFF.
                        int n = int.Parse(tc.Name.Substring(nameof(ToggleSwitch).Length));
                        tc.State = (((status["dipswitch"] & (1 << n)) == 0) ? CheckState.Unchecked : CheckState.Checked);
                        tc.ValueText = (tc.State == CheckState.Checked) ? GetResourceString("DipSwitch" + n + "ON") : GetResourceString("DipSwitch" + n + "OFF");
                    }
                    else
                    {
                        tc.State = CheckState.Indeterminate;
                    }
                }
            }

            foreach (Control c in panelInputs.Controls)
            {
                StatusLed sc = c as StatusLed;
                if (sc != null)
                {
                    if (connected && status.ContainsKey("boardin"))
                    {
                        // Here the index comes from the Tag instead: "BoardIn12" gives 12 and
                        // "BoardOut8" gives 8, so the control names play no part.
                        int n = int.Parse(sc.Tag.ToString().Substring("BoardIn".Length));
                        sc.State = (((status["boardin"] & (1 << n)) == 0) ? CheckState.Unchecked : CheckState.Checked);
                    }
                    else
                    {
                        sc.State = CheckState.Indeterminate;
                    }
                }
            }

            foreach (Control c in panelOutputs.Controls)
            {
                StatusLed sc = c as StatusLed;
                if (sc != null)
                {
                    if (connected && status.ContainsKey("boardout"))
                    {
                        int n = int.Parse(sc.Tag.ToString().Substring("BoardOut".Length));
                        sc.State = (((status["boardout"] & (1 << n)) == 0) ? CheckState.Unchecked : CheckState.Checked);
                    }
                    else
                    {
                        sc.State = CheckState.Indeterminate;
                    }
                }
            }
        }

        void infoBox_3_4_Click(object sender, EventArgs e)
        {
            // The tooltip appears only for a connected device with a non-zero selfdiag. It shows
            // one line per message from SelfdiagMessages, is titled with the code in hex, sits to
            // the right of the icon box and hides after 5000 ms.
            if (connected && status.ContainsKey("selfdiag") && status["selfdiag"] != 0)
            {
                var selfdiag = status["selfdiag"];
                string[] issueMsg = LORRONIX.Machine.SelfdiagMessages(selfdiag);
                var issues = "";
                foreach (string ic in issueMsg)
                {
                    issues += ic + Environment.NewLine;
                }
                toolTip1.RemoveAll();
                toolTip1.ToolTipTitle = GetResourceString("Diagnostic") + String.Format(" 0x{0:X4}", selfdiag);
                toolTip1.Show(issues, infoBox_3_4, infoBox_3_4.BoxSize + 15, 15, 5000);
            }
        }

        void UIUpdateLogger()
        {
            if (debuggerPaused)
                return;

            // Messages are pulled from Debugger once per timer tick. The caret is moved to the end
            // afterwards, so the view follows new text.
            var msg = Debugger.GetMessages();
            if (msg == null || msg.Length == 0)
                return;

            richTextBoxDebugger.AppendText(msg);
            richTextBoxDebugger.SelectionStart = richTextBoxDebugger.TextLength;
            richTextBoxDebugger.ScrollToCaret();
        }


        void actionBoxArm_ButtonClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // A Tag of "0" sends 1; any other Tag sends 0. Until the first arm reading arrives,
            // the Tag still holds the designer's "Arm".
            Arm(actionBoxArm.Tag.ToString() == "0" ? 1u : 0u);

            this.Cursor = Cursors.Default;
        }

        void actionBoxTankReset_ButtonClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            TankReset();

            this.Cursor = Cursors.Default;
        }

        void actionBoxShoot_ButtonClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            Shoot();

            this.Cursor = Cursors.Default;
        }

        void actionBoxTestShot_ButtonClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // The test shot runs on a background thread so the UI keeps painting. The cursor is
            // reset at once, and the timer then shows the wait cursor while shootingTest is true.
            Thread thr = new Thread(() => TestShoot());
            thr.IsBackground = true;
            thr.Start();

            this.Cursor = Cursors.Default;
        }

        void timerUpdateUI_Tick(object sender, EventArgs e)
        {
            // On the first tick after connecting (flagConnected still false), this enables buttons
            // per protocol, relabels the middle-row tiles for B01 and fills the info labels; every
            // connected tick then refreshes tiles, switches and the logger. While disconnected,
            // the first tick after a drop resets the display, and every tick rescans the port
            // list.
            if (connected)
            {
                if (!flagConnected)
                {
                    buttonConnect.Image = Properties.Resources.iconDisconnect;
                    buttonConnect.ToolTipText = buttonConnect.Text = GetResourceString("Disconnect");
                    buttonConnect.Enabled = true;
                    // The shot time dialog is disabled on B01; the clock and log buttons are
                    // enabled only on A06 and A07.
                    buttonSettings.Enabled = (LORRONIX.ProtoVersion != "B01");
                    buttonClock.Enabled = (LORRONIX.ProtoVersion == "A06" || LORRONIX.ProtoVersion == "A07");
                    buttonLog.Enabled = (LORRONIX.ProtoVersion == "A06" || LORRONIX.ProtoVersion == "A07");

                    if (LORRONIX.ProtoVersion == "B01")
                    {
                        infoBox_2_1.Tag = "Calibration";
                        infoBox_2_3.Tag = "Battery Charger";
                        infoBox_2_4.Tag = "Battery Voltage";
                        infoBox_2_1.IconName = "tune";
                        infoBox_2_3.IconName = "power";
                        infoBox_2_4.IconName = "battery_0_bar";
                    }
                    else
                    {
                        infoBox_2_1.Tag = "Tamper";
                        infoBox_2_3.Tag = "AC Mains";
                        infoBox_2_4.Tag = "Boil Temp";
                        infoBox_2_1.IconName = "security";
                        infoBox_2_3.IconName = "power";
                        infoBox_2_4.IconName = "wb_sunny";
                    }
                    // ContentText is refreshed from the new Tag keys, so the tile captions match
                    // the protocol.
                    infoBox_2_1.ContentText = GetResourceString(infoBox_2_1.Tag.ToString()).ToUpper();
                    infoBox_2_3.ContentText = GetResourceString(infoBox_2_3.Tag.ToString()).ToUpper();
                    infoBox_2_4.ContentText = GetResourceString(infoBox_2_4.Tag.ToString()).ToUpper();

                    infoBox_1_1.ValueText = GetResourceString("Online");
                    infoBox_1_1.BaseColor = ColorBlue;
                    actionBoxArm.Enabled = true;
                    actionBoxTankReset.Enabled = true;
                    actionBoxShoot.Enabled = true;
                    actionBoxTestShot.Enabled = true;

                    UIUpdateInfo();
                }
                // flagShooting holds the previous value, so the wait cursor is set once when a
                // test shot starts and cleared once when it ends.
                if (shootingTest && !flagShooting)
                {
                    flagShooting = true;
                    this.Cursor = Cursors.WaitCursor;
                }
                if (!shootingTest && flagShooting)
                {
                    flagShooting = false;
                    this.Cursor = Cursors.Default;
                }

                // All four action tiles are disabled while any shot or test shot is in progress.
                actionBoxShoot.Enabled = (!shooting && !shootingTest);
                actionBoxTestShot.Enabled = (!shooting && !shootingTest);
                actionBoxArm.Enabled = (!shooting && !shootingTest);
                actionBoxTankReset.Enabled = (!shooting && !shootingTest);
                UIUpdateSettings();
                UIUpdateStatus();
                UIUpdateIO();
                UIUpdateLogger();
            }
            else
            {
                if (flagConnected)
                {
                    buttonClock.Enabled = false;
                    buttonSettings.Enabled = false;
                    UIReset();
                }

                var CurrentPortNames = SerialPort.GetPortNames();
                if (!PortNames.SequenceEqual(CurrentPortNames))
                {
                    PortNames = CurrentPortNames;
                    comboCOM.Items.Clear();
                    comboCOM.Items.AddRange(PortNames);
                    // A port is selected automatically only when exactly one is present and none
                    // is chosen yet.
                    if (comboCOM.Items.Count == 1 && comboCOM.Text.Length == 0)
                    {
                        comboCOM.SelectedIndex = 0;
                    }
                }
            }
            // Recording connected here makes the one-time blocks above run once per transition.
            flagConnected = connected;
        }

        void comboCOM_DropDownClosed(object sender, EventArgs e)
        {
            // Focus moves back to the toolbar after the port list closes, and when the pointer
            // leaves while the list is closed.
            toolStrip.Focus();
        }
        void comboCOM_MouseLeave(object sender, EventArgs e)
        {
            if (!comboCOM.ComboBox.DroppedDown)
                toolStrip.Focus();
        }

        void SetVertical(bool isVertical)
        {
            // Swaps the toolbar between the top and left edges and moves and resizes the split
            // container to match, with painting suspended meanwhile.
            NativeUtils.SendMessage(this.Handle, NativeUtils.WM_SETREDRAW, false, 0);

            // The window frame sizes are measured so MinimumSize can be the split container's
            // minimum plus the frame plus the toolbar offset.
            int windowBorders = this.Height - this.ClientSize.Height;
            int windowSides = this.Width - this.ClientSize.Width;

            // Mono lays every end-aligned item of a vertical toolbar at the same bottom place;
            // there, bottom margins lift each item above those laid out before it.
            int bottom = checkAutoClean.Margin.Bottom, lift = 0;
            foreach (ToolStripItem item in new ToolStripItem[] { checkAutoClean, checkVertical, checkFullScreen })
            {
                // The three right-aligned items share checkAutoClean's bottom margin. On Mono in
                // vertical mode, each item also gets the accumulated height of the items before
                // it, so they stack instead of overlapping.
                item.Margin = new Padding(item.Margin.Left, item.Margin.Top, item.Margin.Right, bottom + (isVertical && Type.GetType("Mono.Runtime") != null ? lift : 0));
                lift += item.GetPreferredSize(Size.Empty).Height + item.Margin.Top + bottom;
            }

            if (isVertical)
            {
                toolStrip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                toolStrip.Dock = DockStyle.Left;
                Padding p = toolStrip.Padding;
                // The padding is rotated relative to its current value: the designer's (5,2,17,0)
                // becomes (2,10,0,12) here, and the horizontal branch turns that back into
                // (5,2,17,0). Calls must therefore alternate, which CheckedChanged ensures.
                toolStrip.Padding = new Padding(p.Top, p.Left + 5, p.Bottom, p.Right - 5);

                splitContainer.Left = toolStrip.Width;
                splitContainer.Top = 5;
                this.MinimumSize = new Size(splitContainer.MinimumSize.Width + windowSides + splitContainer.Left, splitContainer.MinimumSize.Height + windowBorders + splitContainer.Top);
                splitContainer.Width = this.ClientSize.Width - toolStrip.Width;
                splitContainer.Height = this.ClientSize.Height - 5;
            }
            else
            {
                toolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
                toolStrip.Dock = DockStyle.Top;
                Padding p = toolStrip.Padding;
                toolStrip.Padding = new Padding(p.Top - 5, p.Left, p.Bottom + 5, p.Right);

                splitContainer.Top = toolStrip.Height;
                splitContainer.Left = 5;
                this.MinimumSize = new Size(splitContainer.MinimumSize.Width + windowSides + splitContainer.Left, splitContainer.MinimumSize.Height + windowBorders + splitContainer.Top);
                splitContainer.Width = this.ClientSize.Width - 5;
                splitContainer.Height = this.ClientSize.Height - toolStrip.Height;
                
            }
            NativeUtils.SendMessage(this.Handle, NativeUtils.WM_SETREDRAW, true, 0);
            this.Refresh();
        }

        void SetFullScreen(bool isFullScreen)
        {
            NativeUtils.SendMessage(
                this.Handle,
                NativeUtils.WM_SETREDRAW, false, 0);

            if (isFullScreen)
            {
                // On entry, RestoreBounds is saved, the border is removed and the state is set to
                // Normal so Bounds can be set to this form's screen before maximizing. On exit,
                // the sizable border and Normal state come back before prevBounds is applied.
                prevBounds = RestoreBounds;

                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Normal;
                this.Bounds = Screen.FromControl(this).Bounds;
                this.WindowState = FormWindowState.Maximized;

                this.SizeGripStyle = SizeGripStyle.Hide;
                this.ShowInTaskbar = true;
            }
            else
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.WindowState = FormWindowState.Normal;
                this.Bounds = prevBounds;

                this.SizeGripStyle = SizeGripStyle.Show;
                this.ShowInTaskbar = true;
            }

            NativeUtils.SendMessage(
                this.Handle,
                NativeUtils.WM_SETREDRAW, true, 0);
            this.Refresh();
        }

        void checkFullScreen_CheckedChanged(object sender, EventArgs e)
        {
            SetFullScreen(checkFullScreen.Checked);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape leaves full screen and is consumed; in any other case, the key goes to the
            // base processing.
            if (keyData == Keys.Escape)
            {
                if (checkFullScreen.Checked == true)
                {
                    checkFullScreen.Checked = false;
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        void checkVertical_CheckedChanged(object sender, EventArgs e)
        {
            SetVertical(checkVertical.Checked);
        }

        #endregion
    }
}
