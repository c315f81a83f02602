// Device stand-in: plays the fog-generator security device on a pseudo-terminal, so that the
// program can connect to it as to the real device on a serial port. It answers the frames that
// src/LORRONIX.cs sends, from its own state: the variables of its protocol version (the table in
// LORRONIX.Machine), a shot that runs for the shot time, a clock that ticks, and an event log.
//
// mono Device.exe [--port /dev/ttyUSB0] [--version A07] [--mtype 0A] [--baud 1200] [--variant]
//                 [--logs N] [--set name=HEX]...
// While it runs, a line "name=HEX" on standard input changes a variable, as a hand on the device
// would (a dip switch, an input, a fault), and a line that starts with '$' goes onto the line as it is.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace ActiveMaintenance.DeviceStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            string port = "/dev/ttyUSB0", version = "A07";
            uint mtype = 0x0A, baud = 1200;
            bool variant = false;
            int logs = 0;
            var set = new Dictionary<string, uint>();
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = args[++i]; break;
                    case "--version": version = args[++i]; break;
                    case "--mtype": mtype = Convert.ToUInt32(args[++i], 16); break;
                    case "--baud": baud = uint.Parse(args[++i]); break;
                    case "--variant": variant = true; break;
                    case "--logs": logs = int.Parse(args[++i]); break;
                    case "--set":
                        string[] kv = args[++i].Split('=');
                        set[kv[0]] = Convert.ToUInt32(kv[1], 16);
                        break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }
            var device = new Device(version, mtype, baud, variant, logs, set);
            new Thread(() => device.ReadConsole()) { IsBackground = true }.Start();
            device.Run(port);
            return 0;
        }
    }

    class Device
    {
        const uint READ = 0x100, WRITE = 0x200, DIGITS = 0xFF;

        readonly object sync = new object();
        readonly string version;
        readonly Dictionary<string, uint> table;
        readonly uint speed;
        readonly uint shotTimeTmpMax;
        readonly Dictionary<string, uint> vars = new Dictionary<string, uint>();
        readonly List<(DateTime when, uint code, string name)> log = new List<(DateTime, uint, string)>();
        readonly DateTime started = DateTime.Now;
        DateTime clockBase = new DateTime(2024, 1, 1, 8, 0, 0);
        DateTime clockSetAt = DateTime.Now;
        bool shooting;
        int master = -1, slave = -1;

        static readonly (uint code, string name)[] seedEvents = {
            (0x00, "POWERON"), (0x04, "READY"), (0x02, "ARMED"), (0x06, "FIRESTART"), (0x0C, "S1P05V02"),
            (0x07, "FIREEND"), (0x03, "DISARMED"), (0x08, "EMPTY"), (0x09, "TANKRESET"), (0x0A, "TAMPOPEN"),
            (0x0B, "TAMPCLOSED"), (0x11, "VBATTLOW2EE0"), (0x13, "VBATTOK3070"), (0x19, "PUMPOVRL"),
            (0x1A, "PUMPOVRLRESET"), (0x20, "TEMPTCFLT"), (0x27, "EECRCFLT"), (0x30, "XEVT42") };

        public Device(string version, uint mtype, uint baud, bool variant, int logs, Dictionary<string, uint> set)
        {
            this.version = version;
            var machine = typeof(LORRONIX.Machine);
            var varMap = (Dictionary<uint, Dictionary<string, uint>>)machine.GetField("varMap", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var typeMap = (Dictionary<uint, (string, uint, uint, uint, uint)>)machine.GetField("typeMap", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            table = varMap[(uint)(version[0] - 'A' + 1) * 256 + uint.Parse(version.Substring(1))];
            speed = baud == 4800 ? 12u : 9u; // B4800, B1200
            shotTimeTmpMax = typeMap.ContainsKey(mtype) ? typeMap[mtype].Item4 : 0xFF;
            if (variant && typeMap.ContainsKey(mtype | 0x1000))
                shotTimeTmpMax = typeMap[mtype | 0x1000].Item4;

            vars["mtype"] = mtype;
            vars["fwver"] = 0x123;
            vars["ontime"] = 110;
            vars["shtime"] = 5;
            vars["Tsetpoint"] = 235;
            vars["Tboil"] = 235;
            vars["mains"] = 1;
            vars["fogleft"] = 100;
            vars["vbatt"] = 12400;
            vars["vext"] = 13200;
            vars["caldone"] = 1;
            vars["tpcb"] = 25;
            foreach (var kv in set)
                vars[kv.Key] = kv.Value;
            for (int i = 0; i < logs; i++)
            {
                var e = seedEvents[i % seedEvents.Length];
                log.Add((clockBase.AddHours(i - logs), e.code, e.name));
            }
        }

        DateTime Clock => clockBase + (DateTime.Now - clockSetAt);

        static uint Bcd(string digits) => Convert.ToUInt32(digits, 16);

        uint Read(string name)
        {
            switch (name)
            {
                case "ready":
                    return (Read("Tboil") >= Read("Tsetpoint") && Read("empty") == 0 && !shooting) ? 1u : 0u;
                case "empty":
                    return Read("fogleft") < 5 ? 1u : 0u;
                case "shooting":
                    return shooting ? 1u : 0u;
                case "ontime":
                    return vars["ontime"] + (uint)(DateTime.Now - started).TotalHours;
                case "logsnum":
                    return (uint)log.Count;
                case "date":
                    int wd = (int)Clock.DayOfWeek;
                    return Bcd(Clock.ToString("yyMMdd") + (wd == 0 ? 7 : wd).ToString("00"));
                case "time":
                    return Bcd(Clock.ToString("HHmmss"));
            }
            return vars.TryGetValue(name, out uint v) ? v : 0;
        }

        /// <summary>Returns false for a value the device refuses.</summary>
        bool Write(string name, uint value)
        {
            string d = value.ToString("X8");
            switch (name)
            {
                case "date":
                    var now = Clock;
                    clockBase = new DateTime(2000 + int.Parse(d.Substring(0, 2)), int.Parse(d.Substring(2, 2)), int.Parse(d.Substring(4, 2))) + now.TimeOfDay;
                    clockSetAt = DateTime.Now;
                    return true;
                case "time":
                    clockBase = Clock.Date + new TimeSpan(int.Parse(d.Substring(2, 2)), int.Parse(d.Substring(4, 2)), int.Parse(d.Substring(6, 2)));
                    clockSetAt = DateTime.Now;
                    return true;
                case "shtimetmp":
                    if (value > shotTimeTmpMax)
                        return false;
                    break;
                case "arm":
                    if (value != Read("arm"))
                        AddLog(value != 0 ? 0x02u : 0x03u, value != 0 ? "ARMED" : "DISARMED");
                    break;
            }
            vars[name] = value;
            return true;
        }

        void AddLog(uint code, string name) => log.Add((Clock, code, name));

        void Shoot()
        {
            if (shooting)
                return;
            uint duration = Read("shtimetmp") != 0 ? Read("shtimetmp") : Read("shtime");
            bool ok = Read("arm") != 0 && Read("ready") != 0;
            shooting = true;
            AddLog(0x06, "FIRESTART");
            new Thread(() =>
            {
                Thread.Sleep((int)duration * 1000);
                lock (sync)
                {
                    uint shotnum = Read("shotnum") + 1;
                    vars["shotnum"] = shotnum;
                    vars["failedshot"] = ok ? 0u : 1u;
                    vars["fogleft"] = Read("fogleft") - Math.Min(Read("fogleft"), duration * 2);
                    vars["shtimetmp"] = 0;
                    shooting = false;
                    AddLog(0x0C, string.Format("S{0}P{1:X2}V02", shotnum % 10, Read("arm")));
                    AddLog(0x07, "FIREEND");
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>The reply body to a frame body, or null for none.</summary>
        string Handle(string body)
        {
            string[] p = body.Split(',');
            uint f = 0;
            if (p.Length > 1)
                table.TryGetValue(p[1], out f);
            lock (sync)
            {
                switch (p[0])
                {
                    case "REMOTE":
                        return "VER," + version;
                    case "NOP":
                        return "ACK";
                    case "READ":
                        if ((f & READ) == 0)
                            return null;
                        return "DATA," + p[1] + "," + Read(p[1]).ToString("X" + (f & DIGITS));
                    case "WRITE":
                        if ((f & WRITE) == 0 || p.Length < 3)
                            return null;
                        return Write(p[1], Convert.ToUInt32(p[2], 16)) ? "ACK" : "NAK";
                    case "SHOOT!":
                        Shoot();
                        return "ACK";
                    case "TANKRESET":
                        vars["fogleft"] = 100;
                        AddLog(0x09, "TANKRESET");
                        return "ACK";
                    case "SENDLOG":
                        int idx = Convert.ToInt32(p[1], 16);
                        if (idx < 1 || idx > log.Count)
                            return null;
                        var e = log[idx - 1];
                        return string.Format("LOG,{0:X4}{1:yyMMddHHmmss}{2:X2}{3}", idx, e.when, e.code, e.name);
                }
            }
            return null;
        }

        /// <summary>
        /// A frame is "$BODY*CCCC": a bad character, a bad CRC or a line speed other than the
        /// device's own gets no reply.
        /// </summary>
        void OnFrame(string frame)
        {
            int star = frame.IndexOf('*');
            if (star < 1 || frame.Length != star + 5)
                return;
            for (int i = 1; i < star; i++)
            {
                if (!(char.IsLetterOrDigit(frame, i) || "!\"#$%&,".IndexOf(frame[i]) >= 0))
                    return;
            }
            byte[] b = Encoding.ASCII.GetBytes(frame.Substring(0, star + 1));
            if (!ushort.TryParse(frame.Substring(star + 1), System.Globalization.NumberStyles.HexNumber, null, out ushort crc) ||
                crc != LORRONIX.ComputeCRC16(b, b.Length))
                return;
            byte[] termios = new byte[256];
            if (tcgetattr(slave, termios) != 0 || cfgetospeed(termios) != speed)
                return;
            string reply = Handle(frame.Substring(1, star - 1));
            if (reply == null)
                return;
            string s = "$" + reply + "*";
            byte[] r = Encoding.ASCII.GetBytes(s);
            byte[] o = Encoding.ASCII.GetBytes(s + LORRONIX.ComputeCRC16(r, r.Length).ToString("X4") + "\r");
            write(master, o, (IntPtr)o.Length);
        }

        public void Run(string link)
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new IOException("no pseudo-terminal");
            string path = Marshal.PtrToStringAnsi(ptsname(master));
            // A slave descriptor of its own keeps the master readable while the program closes
            // and reopens the port.
            slave = open(path, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);
            if (readlink(link, new byte[256], (IntPtr)256) >= 0)
                unlink(link);
            if (symlink(path, link) != 0)
                throw new IOException("cannot link " + link);
            Console.WriteLine("device " + version + " on " + link + " -> " + path);
            try
            {
                var frame = new StringBuilder();
                byte[] buf = new byte[256];
                while (true)
                {
                    int n = read(master, buf, (IntPtr)buf.Length);
                    if (n <= 0)
                        break;
                    for (int i = 0; i < n; i++)
                    {
                        char c = (char)buf[i];
                        if (c == '$')
                            frame.Clear();
                        if (c == '\r' || c == '\n')
                        {
                            if (frame.Length > 0 && frame[0] == '$')
                                OnFrame(frame.ToString());
                            frame.Clear();
                        }
                        else
                            frame.Append(c);
                    }
                }
            }
            finally
            {
                unlink(link);
            }
        }

        public void ReadConsole()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // A line that starts with '$' goes onto the serial line as it is, like noise or a
                // corrupted frame.
                if (line.StartsWith("$"))
                {
                    byte[] raw = Encoding.ASCII.GetBytes(line + "\r");
                    write(master, raw, (IntPtr)raw.Length);
                    continue;
                }
                string[] kv = line.Trim().Split('=');
                if (kv.Length == 2)
                {
                    lock (sync)
                        vars[kv[0]] = Convert.ToUInt32(kv[1], 16);
                }
            }
        }

        const int O_RDWR = 2, O_NOCTTY = 0x100;
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern uint cfgetospeed(byte[] termios);
        [DllImport("libc")] static extern int symlink(string target, string link);
        [DllImport("libc")] static extern int unlink(string path);
        [DllImport("libc")] static extern int readlink(string path, byte[] buf, IntPtr size);
    }
}
