/*
 * Starts the application in its default offline state and checks the main window's initial texts
 * and its list of serial ports. It also switches on the vertical toolbar and full screen, and
 * checks that Escape leaves full screen. A second instance must then restore both choices from the
 * saved settings. The finally block resets those settings through reflection, so persisted choices
 * do not carry into other tests.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ActiveMaintenance.Tests
{
    public class StartTests
    {
        [Fact]
        public void J1_MainWindowOpensWithEnglishTextsAndPorts()
        {
            using (var app = new App())
            {
                Assert.Equal("Offline", app.Text("infoBox_1_1"));
                Assert.Equal("RUN TIME", app.Ui(() => app.Get<InfoBox>("infoBox_1_2").ContentText));
                Assert.Equal("Model: N/A", app.Text("labelModel"));
                Assert.Equal("TEST SHOT", app.Text("actionBoxTestShot"));
                Assert.Equal("Connect", app.Ui(() => app.Get<ToolStripButton>("buttonConnect").Text));
                // The combo box must list exactly the ports the system reports, so the count is
                // compared with SerialPort.GetPortNames instead of a fixed number.
                Assert.Equal(System.IO.Ports.SerialPort.GetPortNames().Length, app.Ui(() => app.Get<ToolStripComboBox>("comboCOM").Items.Count));
            }
        }

        [Fact]
        public void J14_VerticalMenuAndFullScreenSwitchAndAreRestored()
        {
            try
            {
                using (var app = new App())
                {
                    app.Ui(() => app.Get<ToolStripButton>("checkVertical").PerformClick());
                    Assert.Equal(DockStyle.Left, app.Ui(() => app.Get<ToolStrip>("toolStrip").Dock));
                    var ends = new[] { "checkAutoClean", "checkVertical", "checkFullScreen" }.Select(n => app.Ui(() => app.Get<ToolStripButton>(n).Bounds)).ToArray();
                    // In the left-docked layout, none of the three toggle buttons may overlap
                    // another; on failure the message lists all three bounds.
                    Assert.False(ends[0].IntersectsWith(ends[1]) || ends[1].IntersectsWith(ends[2]) || ends[0].IntersectsWith(ends[2]), string.Join(" ", ends));
                    app.Ui(() => app.Get<ToolStripButton>("checkFullScreen").PerformClick());
                    Assert.Equal(FormBorderStyle.None, app.Ui(() => app.Form.FormBorderStyle));
                    var esc = new Message();
                    // An empty Message is enough, because only the key is checked; a true result
                    // means the key was handled, and the border returns to Sizable.
                    Assert.True((bool)app.Call("ProcessCmdKey", esc, Keys.Escape));
                    Assert.Equal(FormBorderStyle.Sizable, app.Ui(() => app.Form.FormBorderStyle));
                    // Full screen is switched on again before disposal, so the settings the second
                    // instance loads have it on, as its checks expect.
                    app.Ui(() => app.Get<ToolStripButton>("checkFullScreen").PerformClick());
                }
                using (var app = new App())
                {
                    Assert.True(app.Ui(() => app.Get<ToolStripButton>("checkVertical").Checked));
                    Assert.Equal(DockStyle.Left, app.Ui(() => app.Get<ToolStrip>("toolStrip").Dock));
                    Assert.True(app.Ui(() => app.Get<ToolStripButton>("checkFullScreen").Checked));
                    Assert.Equal(FormBorderStyle.None, app.Ui(() => app.Form.FormBorderStyle));
                }
            }
            finally
            {
                // Settings is found by name through reflection and reset to its defaults; without
                // this, any later App would start with a vertical menu and full screen.
                var settings = typeof(FormMain).Assembly.GetType("ActiveMaintenance.Properties.Settings").GetProperty("Default").GetValue(null);
                ((System.Configuration.ApplicationSettingsBase)settings).Reset();
            }
        }
    }
}
