/*
 * Drives the running application's event-log window against a device process configured with a
 * given firmware version, model type and log count. The window is opened through the main form's
 * log button and found among the open forms. Its controls and private fields are then read on the
 * UI thread, and the displayed lines are checked. One test covers a full newest-first download and
 * the CSV export. Another covers pausing and resuming, and how a device freeze during the download
 * leaves a missing entry. A last test calls the static event-text formatter directly, without a
 * device.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ActiveMaintenance.Tests
{
    public class LogTests
    {
        /// <summary>
        /// Passes the timeout and label straight to the main-form driver's poller, so every wait in
        /// this class defaults to 30000 unless a caller gives its own limit.
        /// </summary>
        static void WaitFor(Func<bool> condition, int ms = 30000, string what = "condition") => FormDriver<FormMain>.WaitFor(condition, ms, what);

        static FormDriver<FormLog> OpenLog(App app)
        {
            // The handler is posted rather than called, so the log window opens on the
            // application's own thread while this test thread goes on to poll for it.
            app.Post("buttonLog_Click", null, EventArgs.Empty);
            FormLog form = null;
            // The lambda assigns the found form to the captured local as a side effect, so the
            // driver built on the next line sees the same instance; if no window appears within
            // 5000 the wait fails before any driver is made.
            WaitFor(() => (form = app.Ui(() => Application.OpenForms.OfType<FormLog>().FirstOrDefault())) != null, 5000, "log window");
            return new FormDriver<FormLog>(() => form);
        }

        /// <summary>
        /// Reads the RichTextBox lines through the driver's UI-thread call.
        /// </summary>
        static string[] Lines(FormDriver<FormLog> log) => log.Ui(() => log.Get<RichTextBox>("logText").Lines);

        [Fact]
        public void J11_LogIsDownloadedNewestFirstAndSavedAsCsv()
        {
            using (var app = new App("--version A07 --mtype 0A --logs 18"))
            {
                app.Connect();
                var log = OpenLog(app);
                Assert.Equal("DENSITY 390 - Event Log", log.Ui(() => log.Form.Text));
                // With 18 entries the display needs at least 27 lines; a hidden progress bar alone
                // is not enough, because the lines can arrive after the bar is hidden.
                WaitFor(() => Lines(log).Length >= 27 && !log.Ui(() => log.Get<ToolStripProgressBar>("progressBar").Visible), 60000, "download");
                string[] lines = Lines(log);
                Assert.Equal("Model: DENSITY 390", lines[0]);
                Assert.Equal("Firmware Version: 1.2.3", lines[1]);
                Assert.Equal("Event Log: 18", lines[3]);
                Assert.Equal("018\t2024/01/01\t07:00:00\t[30]\tUnknown\tXEVT42\tXEVT42", lines[8]);
                Assert.Equal("014\t2024/01/01\t03:00:00\t[19]\tError\tPUMPOVRL\tPump overload", lines[12]);
                Assert.Equal("013\t2024/01/01\t02:00:00\t[13]\tError\tVBATTOK3070\tBattery ok (12.400V)", lines[13]);
                Assert.Equal("005\t2023/12/31\t18:00:00\t[0C]\tStatus\tS1P05V02\tShot 1 (ARM=1, TRG=0, IN0=1, IN1=0, PIR=0, arm=0, trig=1, in0=0, in1=0)", lines[21]);
                Assert.Equal("001\t2023/12/31\t14:00:00\t[00]\tStatus\tPOWERON\tPower on", lines[25]);

                Assert.Equal(100, log.Ui(() => log.Get<ToolStripTextBox>("textBoxSN").Bounds.Width));
                log.Ui(() => log.Get<ToolStripTextBox>("textBoxSN").Text = "SN42");
                // Typing a serial number rewrites the first header line at once, with no new
                // download.
                Assert.Equal("Model: DENSITY 390 - Serial Number: SN42", Lines(log)[0]);

                string file = Path.GetTempFileName();
                log.Call("SaveToCSV", file, log.Ui(() => log.Get<RichTextBox>("logText").Text));
                string[] csv = File.ReadAllLines(file);
                File.Delete(file);
                Assert.Equal("sep=,", csv[0]);
                Assert.Equal("\"Model: DENSITY 390 - Serial Number: SN42\"", csv[1]);
                Assert.Equal("N,Date,Time,Code,Class,Event,\"Description\"", csv[6]);
                Assert.Equal("014,2024/01/01,03:00:00,[19],Error,PUMPOVRL,\"Pump overload\"", csv[11]);
                Assert.DoesNotContain(csv, l => l.StartsWith("-"));

                log.Ui(() => log.Form.Close());
                // the main window's polling goes on
                app.Device.Set("fogleft", 0x20);
                WaitFor(() => app.Text("infoBox_2_2") == "32 %");
            }
        }

        [Fact]
        public void J11_PauseHoldsTheDownloadAndAFailedEntryLeavesAGap()
        {
            using (var app = new App("--version A06 --mtype 02 --logs 12"))
            {
                app.Connect();
                var log = OpenLog(app);
                // The first entry must have arrived before the pause, so the count checked later
                // is above zero.
                WaitFor(() => log.Get<int>("downloaded") >= 1, 10000, "first entry");
                log.Click("buttonPause_Click");
                Assert.Equal("Resume", log.Ui(() => log.Get<ToolStripButton>("buttonPause").Text));
                // This gives any read already in flight time to finish, so the held count taken
                // next no longer moves.
                System.Threading.Thread.Sleep(1500);
                int held = log.Get<int>("downloaded");
                Assert.True(held < 12, "paused at " + held);
                System.Threading.Thread.Sleep(2500);
                Assert.Equal(held, log.Get<int>("downloaded"));

                // While the device ignores requests, resuming makes the next entry fail; the count
                // still advances, which is what the wait below relies on.
                app.Device.Freeze(true);
                log.Click("buttonPause_Click");
                WaitFor(() => log.Get<int>("downloaded") > held, 10000, "failed entry");
                log.Click("buttonPause_Click");
                app.Device.Freeze(false);
                // The device is unfrozen while the download is paused, so the retry starts against
                // a responsive device.
                System.Threading.Thread.Sleep(1500);
                log.Click("buttonPause_Click");
                WaitFor(() => log.Get<int>("downloaded") == 12, 30000, "download end");
                // The download count reaching 12 does not mean the window has drawn every line, so
                // this waits until the displayed count matches the collected lines.
                WaitFor(() => log.Get<int>("displayedLines") == log.Get<System.Collections.Generic.List<string>>("logLines").Count, 10000, "display");
                // Only lines that begin with a digit are entries; their first three characters are
                // the entry number.
                var entries = Lines(log).Where(l => l.Length > 3 && char.IsDigit(l[0])).Select(l => l.Substring(0, 3)).ToArray();
                // Fewer than 12 numbered lines, while the download still counted 12, shows that
                // the failed entry was skipped, not retried; the ends stay 012 and 001.
                Assert.True(entries.Length < 12, "a gap: " + string.Join(" ", entries));
                Assert.Equal("012", entries[0]);
                Assert.Equal("001", entries.Last());
            }
        }

        [Fact]
        public void FormatLogEventDescribesEachKind()
        {
            Assert.Equal("Shot 3 (ARM=1, TRG=0, IN0=1, IN1=0, PIR=0, arm=0, trig=1, in0=0, in1=0)", LORRONIX.Machine.FormatLogEvent("S3P05V02"));
            Assert.Equal("Battery low (12.000V)", LORRONIX.Machine.FormatLogEvent("VBATTLOW2EE0"));
            Assert.Equal("Pump overload", LORRONIX.Machine.FormatLogEvent("PUMPOVRL"));
            // A code that extends a known one gets its own text and is not matched by the shorter
            // prefix.
            Assert.Equal("Pump overload reset", LORRONIX.Machine.FormatLogEvent("PUMPOVRLRESET"));
            Assert.Equal("XEVT42", LORRONIX.Machine.FormatLogEvent("XEVT42"));
        }
    }
}
