using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ActiveMaintenance.Tests
{
    /// <summary>
    /// The device stand-in as a process on a pty link, with its standard input open for changes.
    /// </summary>
    sealed class DeviceProcess : IDisposable
    {
        public readonly string Port;
        readonly Process process;

        public DeviceProcess(string port, string args)
        {
            Port = port;
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Device.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --port " + port + " " + args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("device"))
                Assert.Fail("device stand-in: " + line + process.StandardError.ReadToEnd());
        }

        /// <summary>Changes a variable on the device, as a hand on it would.</summary>
        public void Set(string name, uint? value)
        {
            process.StandardInput.WriteLine(name + (value.HasValue ? "=" + value.Value.ToString("X") : ""));
            process.StandardInput.Flush();
            Thread.Sleep(100);
        }

        /// <summary>Puts a line onto the serial line as it is.</summary>
        public void Raw(string line) => Set(line, null);

        /// <summary>Freezes (true) or thaws the device: its link stays, but nothing answers.</summary>
        public void Freeze(bool frozen) => Process.Start("kill", (frozen ? "-STOP " : "-CONT ") + process.Id).WaitForExit();

        public void Dispose()
        {
            Freeze(false);
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
            File.Delete(Port);
        }
    }

    /// <summary>
    /// The one UI thread of the test run: Mono's Windows Forms keeps to a single thread.
    /// </summary>
    static class UiThread
    {
        static readonly Control host;

        static UiThread()
        {
            var ready = new ManualResetEventSlim();
            Control h = null;
            var thread = new Thread(() =>
            {
                h = new Control();
                h.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            host = h;
        }

        public static T Run<T>(Func<T> f) => (T)host.Invoke(f);
    }

    /// <summary>
    /// A form of the program, shown on the UI thread and driven through its own handlers.
    /// </summary>
    class FormDriver<TForm> : IDisposable where TForm : Form
    {
        public TForm Form;
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public FormDriver(Func<TForm> create)
        {
            Form = UiThread.Run(() =>
            {
                var f = create();
                f.Show();
                return f;
            });
        }

        public T Ui<T>(Func<T> f) => (T)Form.Invoke(f);

        public void Ui(Action a) => Form.Invoke(a);

        /// <summary>Runs a handler on the UI thread without waiting, for one that may open a modal box.</summary>
        public void Post(string method, params object[] args) => Form.BeginInvoke(new Action(() => Call(method, args)));

        public object Call(string method, params object[] args) =>
            Ui(() => typeof(TForm).GetMethod(method, Any).Invoke(Form, args));

        public void Click(string handler) => Call(handler, null, EventArgs.Empty);

        public T Get<T>(string field) => Ui(() => (T)typeof(TForm).GetField(field, Any).GetValue(Form));

        public void Set(string field, object value) => Ui(() => typeof(TForm).GetField(field, Any).SetValue(Form, value));

        public string Text(string control) => Ui(() =>
        {
            object c = typeof(TForm).GetField(control, Any).GetValue(Form);
            return (string)c.GetType().GetProperty("ValueText")?.GetValue(c) ?? ((Control)c).Text;
        });

        public static void WaitFor(Func<bool> condition, int ms = 20000, string what = "condition")
        {
            var sw = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(sw.ElapsedMilliseconds < ms, "timed out waiting for " + what);
                Thread.Sleep(100);
            }
        }

        /// <summary>Waits for a message box with this message, closes it and returns its caption.</summary>
        public string CloseMessageBox(string message, int ms = 20000)
        {
            Form box = null;
            WaitFor(() => (box = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => MessageOf(f) == message))) != null, ms, "message box " + message);
            string caption = Ui(() => box.Text);
            Ui(() => box.Close());
            return caption;
        }

        static string MessageOf(Form f) =>
            f.GetType().Name == "MessageBoxForm" ? (string)f.GetType().GetField("msgbox_text", Any)?.GetValue(f) : null;

        public virtual void Dispose()
        {
            UiThread.Run(() =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().ToArray())
                    f.Close();
                return 0;
            });
        }
    }

    /// <summary>The main window with the device stand-in, as the README's start joins them.</summary>
    class App : FormDriver<FormMain>
    {
        public readonly DeviceProcess Device;

        public App(string deviceArgs = null, string port = "/dev/ttyUSB0") : base(() => new FormMain())
        {
            if (deviceArgs != null)
                Device = new DeviceProcess(port, deviceArgs);
        }

        public void SelectPort(string port)
        {
            Ui(() =>
            {
                var combo = (ToolStripComboBox)typeof(FormMain).GetField("comboCOM", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
                combo.Items.Clear();
                combo.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
                combo.SelectedItem = port;
            });
        }

        /// <summary>Picks the device's port, clicks Connect and waits for the Online tile.</summary>
        public void Connect()
        {
            SelectPort(Device.Port);
            Click("buttonConnect_Click");
            WaitFor(() => Get<bool>("connected") && Text("infoBox_1_1") == "Online", 30000, "Online");
        }

        public uint Status(string name) => Ui(() => Get<System.Collections.Generic.Dictionary<string, uint>>("status").TryGetValue(name, out uint v) ? v : uint.MaxValue);

        public override void Dispose()
        {
            Device?.Freeze(false);
            // stop the update loop, then close whatever it or the test left open (the log window,
            // a message box the loop waits on) until the loop has ended
            Set("connected", false);
            var sw = Stopwatch.StartNew();
            while (Get<Thread>("updateThread")?.IsAlive == true && sw.ElapsedMilliseconds < 20000)
            {
                Ui(() => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToArray()) f.Close(); });
                Thread.Sleep(200);
            }
            base.Dispose();
            Device?.Dispose();
            LORRONIX.Close();
        }
    }
}
