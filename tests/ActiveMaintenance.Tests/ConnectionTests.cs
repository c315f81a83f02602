/*
 * Checks connection behaviour of the main form against a device process: what is shown after
 * connecting, baud fallback and variant probing, and errors for a missing port or a silent device.
 * It also checks how tiles, switches and LEDs follow device variables across protocol versions,
 * how disconnecting or losing the link goes offline, and the debug panel's pause, play, stop and
 * clean. Each test starts an App with device arguments and calls Connect before reading tiles,
 * except where a failing connect is the point. A silent device is made by suspending its process,
 * so the link stays open but nothing answers.
 */
using System.Windows.Forms;
using Xunit;

namespace ActiveMaintenance.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// Only the firmware label is awaited; the other labels and buttons are expected to be set
        /// by then.
        /// </summary>
        [Fact]
        public void J2_ConnectShowsModelProtocolAndFirmware()
        {
            using (var app = new App("--version A07 --mtype 0A"))
            {
                app.Connect();
                FormDriver<FormMain>.WaitFor(() => app.Text("labelFirmware") == "Firmware Version: 1.2.3");
                Assert.Equal("Model: DENSITY 390", app.Text("labelModel"));
                Assert.Equal("Protocol Version: A07", app.Text("labelProtocol"));
                Assert.Equal("Disconnect", app.Ui(() => app.Get<ToolStripButton>("buttonConnect").Text));
                Assert.True(app.Ui(() => app.Get<ToolStripButton>("buttonLog").Enabled));
            }
        }

        /// <summary>
        /// The device answers only at 4800 baud, so Connect succeeds only if the app moves on after
        /// 1200. The static comBaud field, read by reflection, must then hold 4800, and --variant
        /// must show the variant model name.
        /// </summary>
        [Fact]
        public void J2_DeviceAt4800IsFoundAfter1200FailsAndVariantIsProbed()
        {
            using (var app = new App("--version A06 --mtype 0A --baud 4800 --variant"))
            {
                app.Connect();
                Assert.Equal("Model: DENSITY 390F", app.Text("labelModel"));
                Assert.Equal(4800, typeof(LORRONIX).GetField("comBaud", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null));
            }
        }

        /// <summary>
        /// With no port selected, an Error box says Select COM Port. With the device frozen,
        /// connecting raises Connection Error, and once connecting clears the form stays
        /// disconnected and Offline.
        /// </summary>
        [Fact]
        public void J2_ConnectWithoutPortOrWithoutAnswerShowsErrors()
        {
            using (var app = new App("--version A07"))
            {
                app.Ui(() => app.Get<ToolStripComboBox>("comboCOM").SelectedIndex = -1);
                // Posted because the handler opens a modal box that a synchronous Click would wait
                // on.
                app.Post("buttonConnect_Click", null, System.EventArgs.Empty);
                Assert.Equal("Error", app.CloseMessageBox("Select COM Port"));

                app.Device.Freeze(true);
                app.SelectPort(app.Device.Port);
                app.Click("buttonConnect_Click");
                // Waits up to 30 s, longer than the default, for the error to appear.
                app.CloseMessageBox("Connection Error", 30000);
                FormDriver<FormMain>.WaitFor(() => !app.Get<bool>("connecting"));
                Assert.False(app.Get<bool>("connected"));
                Assert.Equal("Offline", app.Text("infoBox_1_1"));
            }
        }

        /// <summary>
        /// The variables set at start must appear on the tiles, labels, switches and LEDs. Changing
        /// dipswitch from 5 to 7 at run time must then show the dip switch warning.
        /// </summary>
        [Fact]
        public void J3_TilesSwitchesAndLedsFollowTheDevice()
        {
            using (var app = new App("--version A07 --mtype 0A --set fogleft=25 --set dipswitch=5 --set boardin=1001 --set boardout=100 --set selfdiag=0100"))
            {
                app.Connect();
                // Three tiles are awaited together because they can fill at different times.
                FormDriver<FormMain>.WaitFor(() => app.Text("infoBox_2_2") == "37 %" && app.Text("infoBox_1_4") == "Triggered" && app.Text("toggleSwitch2") == "Switch 2 ON");
                Assert.Equal("Yes", app.Text("infoBox_1_3"));
                Assert.Equal("235 °C", app.Text("infoBox_2_4"));
                Assert.Equal("No", app.Text("infoBox_3_1"));
                Assert.Equal("0", app.Text("infoBox_3_2"));
                Assert.Equal("0100", app.Text("infoBox_3_4"));
                Assert.Equal("Shot Time: 5 s", app.Text("labelShotTime"));
                Assert.StartsWith("RT Clock: 24/01/01 [Mon] - 08:0", app.Text("labelClock"));
                // Joins five states into one string so a single wait checks them all. The timeout
                // label is computed once, so it shows the states at the start of the wait.
                var io = new System.Func<string>(() => app.Ui(() => string.Join(" ",
                    app.Get<ToggleSwitch>("toggleSwitch2").State, app.Get<ToggleSwitch>("toggleSwitch1").State,
                    app.Get<StatusLed>("statusInput0").State, app.Get<StatusLed>("statusLed1").State, app.Get<StatusLed>("statusLed13").State)));
                FormDriver<FormMain>.WaitFor(() => io() == "Checked Unchecked Checked Unchecked Checked", 5000, "switches and LEDs: " + io());
                Assert.False(app.Ui(() => app.Get<Label>("labelDipSwitchWarning").Visible));

                app.Device.Set("dipswitch", 7);
                FormDriver<FormMain>.WaitFor(() => app.Ui(() => app.Get<Label>("labelDipSwitchWarning").Visible), 10000, "dip switch warning");
            }
        }

        /// <summary>
        /// Two sessions. B01 shows battery voltage with its icon, calibration No, tile 2_3 Off and
        /// no settings button. A02 shows tamper, Low and Ok tiles, a failedshot write in the
        /// debugger log, and a disabled clock button.
        /// </summary>
        [Fact]
        public void J3_B01AndA02ShowTheirOwnVariables()
        {
            using (var app = new App("--version B01 --mtype 3B --set vbatt=2EE0 --set vext=1F40 --set caldone=0 --set selfdiag=0200"))
            {
                app.Connect();
                FormDriver<FormMain>.WaitFor(() => app.Text("infoBox_2_4") == "12.0 V");
                Assert.Equal("BATTERY VOLTAGE", app.Ui(() => app.Get<InfoBox>("infoBox_2_4").ContentText));
                Assert.Equal("battery_0_bar", app.Ui(() => app.Get<InfoBox>("infoBox_2_4").IconName));
                Assert.Equal("CALIBRATION", app.Ui(() => app.Get<InfoBox>("infoBox_2_1").ContentText));
                Assert.Equal("No", app.Text("infoBox_2_1"));
                Assert.Equal("Off", app.Text("infoBox_2_3"));
                Assert.False(app.Ui(() => app.Get<ToolStripButton>("buttonSettings").Enabled));
            }
            using (var app = new App("--version A02 --mtype 02 --set fogleft=3"))
            {
                app.Connect();
                FormDriver<FormMain>.WaitFor(() => app.Text("infoBox_2_2") == "Low" && app.Text("infoBox_2_3") == "Ok");
                Assert.Equal("TAMPER", app.Ui(() => app.Get<InfoBox>("infoBox_2_1").ContentText));
                // Contains checks only the start of the frame, up to and including "*"; what
                // follows is not compared.
                Assert.Contains("> $WRITE,failedshot,1*", app.Ui(() => app.Get<RichTextBox>("richTextBoxDebugger").Text));
                Assert.False(app.Ui(() => app.Get<ToolStripButton>("buttonClock").Enabled));
            }
        }

        /// <summary>
        /// A Disconnect click goes Offline and resets the labels to N/A. A later lost link raises
        /// Connection Error, goes Offline and relabels the button Connect.
        /// </summary>
        [Fact]
        public void J4_DisconnectAndLostLinkGoOffline()
        {
            using (var app = new App("--version A07"))
            {
                app.Connect();
                app.Click("buttonConnect_Click");
                FormDriver<FormMain>.WaitFor(() => app.Text("infoBox_1_1") == "Offline");
                Assert.Equal("Model: N/A", app.Text("labelModel"));
                Assert.Equal("N/A", app.Text("infoBox_2_2"));

                // the UI timer sees the disconnection before the next connection
                FormDriver<FormMain>.WaitFor(() => !app.Get<bool>("flagConnected"));
                app.Connect();
                // Freezing after Connect makes the running session lose its answers, rather than
                // the connect attempt.
                app.Device.Freeze(true);
                app.CloseMessageBox("Connection Error", 30000);
                FormDriver<FormMain>.WaitFor(() => app.Text("infoBox_1_1") == "Offline");
                Assert.Equal("Connect", app.Ui(() => app.Get<ToolStripButton>("buttonConnect").Text));
            }
        }

        /// <summary>
        /// The debug button toggles Panel2Collapsed, and the test makes sure the panel ends open
        /// whatever state it started in. Frames must then appear, pause must freeze the log length,
        /// play must resume it, and stop plus clean must empty it.
        /// </summary>
        [Fact]
        public void J13_DebugPanelShowsPausesStopsAndCleansFrames()
        {
            using (var app = new App("--version A07"))
            {
                var collapsed = new System.Func<bool>(() => app.Ui(() => app.Get<SplitContainer>("splitContainer").Panel2Collapsed));
                bool before = collapsed();
                app.Click("buttonDebug_Click");
                Assert.NotEqual(before, collapsed());
                if (collapsed())
                    app.Click("buttonDebug_Click"); // the saved settings had it open
                Assert.False(collapsed());
                Assert.True(Debugger.Enabled);
                app.Connect();
                var log = new System.Func<string>(() => app.Ui(() => app.Get<RichTextBox>("richTextBoxDebugger").Text));
                // Waits for one frame of each prefix: a DATA reply for shotnum and a READ of
                // ready.
                FormDriver<FormMain>.WaitFor(() => log().Contains("< $DATA,shotnum,") && log().Contains("> $READ,ready*"), 20000, "frames");

                app.Click("buttonDebugPause_Click");
                int paused = log().Length;
                // A paused log must not grow during this fixed 1.5 s.
                System.Threading.Thread.Sleep(1500);
                Assert.Equal(paused, log().Length);
                app.Click("buttonDebugPlay_Click");
                FormDriver<FormMain>.WaitFor(() => log().Length > paused, 10000, "resumed frames");

                // Stop comes before clean, so no frame is appended after the clear; the 1.5 s
                // sleep then confirms the log stays empty.
                app.Click("buttonDebugStop_Click");
                app.Click("buttonDebugClean_Click");
                System.Threading.Thread.Sleep(1500);
                Assert.Equal("", log());
            }
        }
    }
}
