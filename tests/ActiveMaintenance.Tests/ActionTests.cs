/*
 * Drives the main form against a device process started with per-test arguments, covering arm,
 * tank reset, shoot, test shot, the shot-time settings dialog, the clock button and the diagnostic
 * tile. Each test builds an App, which shows FormMain on the shared UI thread and starts the
 * device, then calls Connect before anything else. Tiles change asynchronously, so checks poll
 * tile text through WaitFor and then compare tile colours against the three colours below.
 * Disposing the App at the end of each using block stops the update loop and the device before the
 * next test starts.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ActiveMaintenance.Tests
{
    public class ActionTests
    {
        /// <summary>
        /// Compared with InfoBox.BaseColor. Color equality also compares whether a colour is a
        /// known named colour, so a tile set from a named colour with the same components would not
        /// match these.
        /// </summary>
        static readonly Color Blue = Color.FromArgb(3, 169, 244), Red = Color.FromArgb(244, 67, 54), Yellow = Color.FromArgb(255, 152, 0);

        /// <summary>
        /// Re-evaluates the condition every 100 ms and fails with "timed out waiting for" plus the
        /// label once ms have passed.
        /// </summary>
        static void WaitFor(Func<bool> condition, int ms = 20000, string what = "condition") => FormDriver<FormMain>.WaitFor(condition, ms, what);

        /// <summary>
        /// BaseColor is read inside app.Ui so the control is touched only on the UI thread that
        /// owns it.
        /// </summary>
        static Color TileColor(App app, string tile) => app.Ui(() => app.Get<InfoBox>(tile).BaseColor);

        /// <summary>
        /// Arm toggles. The armed tile infoBox_3_1 reads No after connect, one click turns it to
        /// Yes and relabels the action DISARM, and a second click goes back; each label check waits
        /// for the tile first.
        /// </summary>
        [Fact]
        public void J5_ArmedActionArmsAndDisarms()
        {
            using (var app = new App("--version A07"))
            {
                app.Connect();
                WaitFor(() => app.Text("infoBox_3_1") == "No");
                Assert.Equal("ARM", app.Text("actionBoxArm"));
                app.Click("actionBoxArm_ButtonClick");
                WaitFor(() => app.Text("infoBox_3_1") == "Yes");
                Assert.Equal("DISARM", app.Text("actionBoxArm"));
                app.Click("actionBoxArm_ButtonClick");
                WaitFor(() => app.Text("infoBox_3_1") == "No");
                Assert.Equal("ARM", app.Text("actionBoxArm"));
            }
        }

        /// <summary>
        /// With fogleft=3 the level tile starts at 3 % and red; tank reset must bring it to 100 %
        /// and blue.
        /// </summary>
        [Fact]
        public void J6_TankResetRefills()
        {
            using (var app = new App("--version A07 --set fogleft=3"))
            {
                app.Connect();
                WaitFor(() => app.Text("infoBox_2_2") == "3 %");
                Assert.Equal(Red, TileColor(app, "infoBox_2_2"));
                app.Click("actionBoxTankReset_ButtonClick");
                WaitFor(() => app.Text("infoBox_2_2") == "100 %");
                Assert.Equal(Blue, TileColor(app, "infoBox_2_2"));
            }
        }

        /// <summary>
        /// Disarmed, shoot must raise an Error box and leave the last-shot tile at N/A. Armed with
        /// shtime=2, the actions go disabled, the count goes from 0 to 1, the tile shows
        /// shotStartTime in blue, and the actions come back.
        /// </summary>
        [Fact]
        public void J7_ShootIsRefusedDisarmedAndRunsArmed()
        {
            using (var app = new App("--version A07 --set shtime=2"))
            {
                app.Connect();
                WaitFor(() => app.Text("infoBox_3_1") == "No");
                // Post, not Click: the handler opens a modal box, and Click would block in Invoke
                // until it closed, so CloseMessageBox would never be reached.
                app.Post("actionBoxShoot_ButtonClick", null, EventArgs.Empty);
                Assert.Equal("Error", app.CloseMessageBox("Device Not Armed"));
                Assert.Equal("N/A", app.Text("infoBox_3_3"));

                app.Click("actionBoxArm_ButtonClick");
                WaitFor(() => app.Text("infoBox_3_1") == "Yes" && app.Text("infoBox_3_2") == "0");
                app.Click("actionBoxShoot_ButtonClick");
                // The disabled state lasts only while the shot runs, so it is awaited straight
                // after the click, before the shot count.
                WaitFor(() => !app.Ui(() => app.Get<ActionBox>("actionBoxTestShot").Enabled), 5000, "actions disabled");
                WaitFor(() => app.Text("infoBox_3_2") == "1" && app.Text("infoBox_3_3") != "N/A");
                // The tile must show the same start time the form holds, formatted HH:mm:ss.
                Assert.Equal(app.Get<DateTime>("shotStartTime").ToString("HH:mm:ss"), app.Text("infoBox_3_3"));
                Assert.Equal(Blue, TileColor(app, "infoBox_3_3"));
                WaitFor(() => app.Ui(() => app.Get<ActionBox>("actionBoxTestShot").Enabled), 5000, "actions enabled");
            }
        }

        /// <summary>
        /// Both cases must end with a red last-shot tile.
        /// </summary>
        [Fact]
        public void J7_ShotIsFailedWhenNotReadyOrNotCountedByTheDeadline()
        {
            // armed but below the boil set point: the device counts the shot as failed
            using (var app = new App("--version A07 --set shtime=1 --set arm=1 --set Tboil=10"))
            {
                app.Connect();
                WaitFor(() => app.Text("infoBox_3_1") == "Yes");
                app.Click("actionBoxShoot_ButtonClick");
                WaitFor(() => app.Text("infoBox_3_3") != "N/A");
                Assert.Equal(Red, TileColor(app, "infoBox_3_3"));
            }
            // the shot outlasts the shot time plus 5 s
            using (var app = new App("--version A07 --set shtime=1 --set shtimetmp=A --set arm=1"))
            {
                app.Connect();
                WaitFor(() => app.Text("infoBox_3_1") == "Yes");
                app.Click("actionBoxShoot_ButtonClick");
                // The 9000 ms limit exceeds 1 s of shot time plus the 5 s grace. A count still at
                // 0 shows the shot was never counted.
                WaitFor(() => app.Text("infoBox_3_3") != "N/A", 9000, "deadline");
                Assert.Equal(Red, TileColor(app, "infoBox_3_3"));
                Assert.Equal("0", app.Text("infoBox_3_2"));
            }
        }

        /// <summary>
        /// Test shot from disarmed: shootingTest goes true then false, failedshot stays 0, the
        /// count becomes 1 with a blue tile, and the device ends disarmed both on the tile and in
        /// the status map.
        /// </summary>
        [Fact]
        public void J8_TestShotArmsAroundTheShotAndRestores()
        {
            using (var app = new App("--version A07 --mtype 10"))
            {
                app.Connect();
                WaitFor(() => app.Text("infoBox_3_2") == "0");
                app.Click("actionBoxTestShot_ButtonClick");
                WaitFor(() => app.Get<bool>("shootingTest"), 5000, "test shot");
                WaitFor(() => !app.Get<bool>("shootingTest"), 30000, "test shot end");
                // Status returns uint.MaxValue for an absent key, so 0u also proves failedshot was
                // read.
                Assert.Equal(0u, app.Status("failedshot"));
                WaitFor(() => app.Text("infoBox_3_2") == "1" && app.Text("infoBox_3_3") != "N/A");
                Assert.Equal(Blue, TileColor(app, "infoBox_3_3"));
                Assert.Equal("No", app.Text("infoBox_3_1"));
                Assert.Equal(0u, app.Status("arm"));
            }
        }

        /// <summary>
        /// On A02 the test shot shows a 4 s shot time in place of the set 7 s and restores 7 s
        /// afterwards. Starting armed, it must end armed.
        /// </summary>
        [Fact]
        public void J8_TestShotOnA02SwapsAndRestoresTheShotTime()
        {
            using (var app = new App("--version A02 --mtype 12 --set shtime=7 --set arm=1"))
            {
                app.Connect();
                WaitFor(() => app.Text("labelShotTime") == "Shot Time: 7 s");
                app.Click("actionBoxTestShot_ButtonClick");
                WaitFor(() => app.Get<bool>("shootingTest"), 5000, "test shot");
                // The temporary 4 s must appear while shootingTest is still true.
                WaitFor(() => app.Text("labelShotTime") == "Shot Time: 4 s", 10000, "test duration");
                WaitFor(() => !app.Get<bool>("shootingTest"), 30000, "test shot end");
                Assert.Equal(0u, app.Status("failedshot"));
                WaitFor(() => app.Text("labelShotTime") == "Shot Time: 7 s");
                Assert.Equal("Yes", app.Text("infoBox_3_1"));
                Assert.Equal(Blue, TileColor(app, "infoBox_3_3"));
            }
        }

        /// <summary>
        /// The handler is posted because it may not return while the dialog is open. The dialog is
        /// then found in Application.OpenForms, polled for up to 5 s.
        /// </summary>
        static FormSettings OpenSettings(App app)
        {
            app.Post("buttonSettings_Click", null, EventArgs.Empty);
            FormSettings dialog = null;
            // The assignment inside the lambda keeps the found form so it can be returned once it
            // is non-null.
            WaitFor(() => (dialog = app.Ui(() => Application.OpenForms.OfType<FormSettings>().FirstOrDefault())) != null, 5000, "settings dialog");
            return dialog;
        }

        /// <summary>
        /// The label gives bounds of 1 to 20. Entering 21 shows Not Valid and keeps the dialog
        /// open, and entering 12 is written. A second dialog cancelled after typing 3 leaves 12.
        /// </summary>
        [Fact]
        public void J9_ShotTimeDialogChecksBoundsWritesAndCancels()
        {
            using (var app = new App("--version A07 --mtype 0A --set shtime=5"))
            {
                app.Connect();
                WaitFor(() => app.Text("labelShotTime") == "Shot Time: 5 s");
                var dialog = OpenSettings(app);
                // Wraps the already open dialog so its private fields and handlers can be reached
                // by reflection.
                var settings = new FormDriver<FormSettings>(() => dialog);
                Assert.Equal("5", settings.Ui(() => settings.Get<TextBox>("textShotTime").Text));
                Assert.Equal("Seconds (1 - 20)", settings.Text("labelSeconds"));
                settings.Ui(() => settings.Get<TextBox>("textShotTime").Text = "21");
                settings.Click("buttonOk_Click");
                Assert.Equal("Not Valid", settings.Text("labelError"));
                Assert.True(settings.Ui(() => dialog.Visible));
                settings.Ui(() => settings.Get<TextBox>("textShotTime").Text = "12");
                settings.Click("buttonOk_Click");
                WaitFor(() => app.Text("labelShotTime") == "Shot Time: 12 s");

                dialog = OpenSettings(app);
                // Types 3 and presses the dialog's CancelButton within one UI-thread call.
                app.Ui(() => { dialog.Controls.Find("textShotTime", false)[0].Text = "3"; ((Button)dialog.CancelButton).PerformClick(); });
                // Nothing signals that no write happened, so a fixed 1.5 s passes before checking
                // the label still reads 12 s.
                System.Threading.Thread.Sleep(1500);
                Assert.Equal("Shot Time: 12 s", app.Text("labelShotTime"));
            }
        }

        /// <summary>
        /// The device clock starts at 24/01/01. The clock button must set it to this machine's
        /// local time, shown as yy/MM/dd [ddd] - HH:mm.
        /// </summary>
        [Fact]
        public void J10_SetClockWritesThisMachinesDateAndTime()
        {
            using (var app = new App("--version A06"))
            {
                app.Connect();
                WaitFor(() => app.Text("labelClock").StartsWith("RT Clock: 24/01/01"));
                app.Click("buttonClock_Click");
                DateTime now = DateTime.Now;
                // The timeout label is built once, before waiting, so it shows the clock text as
                // it was at the start.
                WaitFor(() => app.Text("labelClock") == "RT Clock: " + now.ToString("yy/MM/dd") + " [" + now.ToString("ddd") + "] - " + now.ToString("HH:mm"), 5000, "clock " + app.Text("labelClock"));
            }
        }

        /// <summary>
        /// selfdiag=0101 gives a yellow tile with a hand cursor, and a click titles the tooltip
        /// with the value in hex. Setting 0x10 turns the tile red.
        /// </summary>
        [Fact]
        public void J12_DiagnosticTileExplainsTheBits()
        {
            using (var app = new App("--version A07 --mtype 0A --set selfdiag=0101"))
            {
                app.Connect();
                WaitFor(() => app.Text("infoBox_3_4") == "0101");
                Assert.Equal(Yellow, TileColor(app, "infoBox_3_4"));
                Assert.True(app.Ui(() => app.Get<InfoBox>("infoBox_3_4").CursorHand));
                app.Click("infoBox_3_4_Click");
                Assert.Equal("Diagnostic 0x0101", app.Ui(() => app.Get<ToolTip>("toolTip1").ToolTipTitle));
                Assert.Equal(new[] { "Fault: heater over temperature", "Error: battery disconnected" }, LORRONIX.Machine.SelfdiagMessages(0x0101));
                // Set writes the value in hex to the device's standard input, so 0x10 becomes
                // "selfdiag=10", then sleeps 100 ms. The tile shows four hex digits, 0010.
                app.Device.Set("selfdiag", 0x10);
                WaitFor(() => app.Text("infoBox_3_4") == "0010");
                Assert.Equal(Red, TileColor(app, "infoBox_3_4"));
            }
        }

        /// <summary>
        /// Builds no form. For each model code, a device on a second port is auto-detected and
        /// SelfdiagMessages(0x0021) must return the listed pair; an unlisted code gives Reserved
        /// bit for both.
        /// </summary>
        [Fact]
        public void SelfdiagMessagesFollowTheModelFamily()
        {
            foreach (var (mtype, expected) in new[] {
                ("02", new[] { "Fault: heater over temperature", "Fault: temperature rise too low" }),  // FAST
                ("31", new[] { "Fault: heater over temperature", "Reserved bit" }),                     // COMPACT
                ("0A", new[] { "Fault: heater over temperature", "Fault: triac over temperature" }),    // CPLUS
                ("3B", new[] { "Fault: coil over temperature", "Fault: coil out of specification" }),   // TEMPEST
                ("4E", new[] { "Fault: coil over temperature", "Fault: coil out of specification" }),   // TEMPEST-AUTO
                ("99", new[] { "Reserved bit", "Reserved bit" }) })                                     // not in the table
            {
                // A second port keeps this device apart from the default port used by App.
                using (var device = new DeviceProcess("/dev/ttyUSB1", "--version A03 --mtype " + mtype))
                {
                    try
                    {
                        Assert.True(LORRONIX.Machine.AutoDetect(device.Port));
                        Assert.Equal(expected, LORRONIX.Machine.SelfdiagMessages(0x0021));
                    }
                    finally
                    {
                        // Runs in finally, so it happens even when an assertion fails, before the
                        // device process is disposed and its port file deleted.
                        LORRONIX.Close();
                    }
                }
            }
        }
    }
}
