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
                Assert.Equal("RUN TIME", app.Ui(() => ((InfoBox)typeof(FormMain).GetField("infoBox_1_2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(app.Form)).ContentText));
                Assert.Equal("Model: N/A", app.Text("labelModel"));
                Assert.Equal("TEST SHOT", app.Text("actionBoxTestShot"));
                Assert.Equal("Connect", app.Ui(() => app.Get<ToolStripButton>("buttonConnect").Text));
                Assert.Equal(System.IO.Ports.SerialPort.GetPortNames().Length, app.Ui(() => app.Get<ToolStripComboBox>("comboCOM").Items.Count));
            }
        }
    }
}
