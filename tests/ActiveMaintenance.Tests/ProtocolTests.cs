/*
 * Exercises the serial layer through the same port that a device process listens on. It checks how
 * malformed replies are rejected, and that a heartbeat followed by silence marks the link offline.
 * It checks that a variable missing from the detected firmware's table is refused locally, while a
 * command sent anyway gets no answer. The private printf- and scanf-style helpers are reached by
 * reflection, using the class's own format constants. Each device test closes the port in a
 * finally block, so the next test can open it again.
 */
using System.Linq;
using System.Reflection;
using System.Text;
using Xunit;

namespace ActiveMaintenance.Tests
{
    /// <summary>The serial protocol of LORRONIX against the device stand-in.</summary>
    public class ProtocolTests
    {
        const string Port = "/dev/ttyUSB1";

        [Fact]
        public void RecvRejectsBadFramesAndTimesOut()
        {
            using (var device = new DeviceProcess(Port, "--version A07"))
            {
                try
                {
                    LORRONIX.Open(Port, 1200);
                    device.Raw("$ACK*0000");
                    // Each raw frame is written by the device and read by the next Recv. Here the
                    // shape is valid but checksum 0000 is refused with -5; a non-hex G in the
                    // checksum gives -4, and a space in the name or a frame too short gives -3.
                    Assert.Equal(-5, LORRONIX.Recv(1000, out _));
                    device.Raw("$ACK*12G4");
                    Assert.Equal(-4, LORRONIX.Recv(1000, out _));
                    device.Raw("$A K*1234");
                    Assert.Equal(-3, LORRONIX.Recv(1000, out _));
                    device.Raw("$*AB");
                    Assert.Equal(-3, LORRONIX.Recv(1000, out _));
                    Assert.True(LORRONIX.Heartbeat());
                    // After the heartbeat's reply has been read, nothing else is pending, so this
                    // read ends with -1, and that drop clears OnLine.
                    Assert.Equal(-1, LORRONIX.Recv(300, out _));
                    Assert.False(LORRONIX.OnLine);
                }
                finally
                {
                    LORRONIX.Close();
                }
            }
        }

        [Fact]
        public void NamesTheVersionLacksGetNoAnswer()
        {
            using (var device = new DeviceProcess(Port, "--version A03 --mtype 31"))
            {
                try
                {
                    Assert.True(LORRONIX.Machine.AutoDetect(Port));
                    Assert.Equal("MODULAR 200", LORRONIX.Machine.ModelName);
                    Assert.True(LORRONIX.Machine.GetVar("fogleft", out uint fogleft));
                    Assert.Equal(100u, fogleft);
                    // not in A03's table: refused without traffic
                    Assert.False(LORRONIX.Machine.GetVar("dipswitch", out uint dip));
                    // A refused name leaves uint.MaxValue in the out value, and OnLine stays true
                    // because nothing was sent.
                    Assert.Equal(uint.MaxValue, dip);
                    Assert.True(LORRONIX.OnLine);
                    // asked all the same: the device does not answer
                    Assert.False(LORRONIX.GetLogsNum(out uint logs));
                    Assert.Equal(uint.MaxValue, logs);
                    Assert.False(LORRONIX.OnLine);
                }
                finally
                {
                    LORRONIX.Close();
                }
            }
        }

        /// <summary>
        /// Caches every non-public static method of LORRONIX once; the helpers below pick from it
        /// by name and by parameter count.
        /// </summary>
        static readonly MethodInfo[] crt = typeof(LORRONIX).GetMethods(BindingFlags.NonPublic | BindingFlags.Static);

        /// <summary>
        /// A static field, so GetValue takes null; the constants are read from the class itself so
        /// the tests use the same format strings as the code under test.
        /// </summary>
        static string Const(string name) => (string)typeof(LORRONIX).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        static int Scan(string input, object[] fields)
        {
            // The overload taking the input, the format and exactly one slot per field is chosen,
            // so nine fields need the eleven-parameter form.
            var m = crt.Single(x => x.Name == "swscanf" && x.GetParameters().Length == fields.Length + 2);
            var args = new object[] { input, Const("LOG_FORMAT") }.Concat(fields).ToArray();
            int n = (int)m.Invoke(null, args);
            for (int i = 0; i < fields.Length; i++)
                fields[i] = args[i + 2];
            return n;
        }

        [Fact]
        public void PrintfAndScanfOnALogRequestAndReply()
        {
            var printf = crt.Single(x => x.Name == "_snwprintf");
            var sb = new StringBuilder("old");
            // The result is the written length: "$SENDLOG,001F" is 13 characters. The builder's
            // earlier "old" content is replaced, not appended to.
            Assert.Equal(13, printf.Invoke(null, new object[] { sb, 64, Const("LOG_COMMAND"), new object[] { 0x1Fu } }));
            Assert.Equal("$SENDLOG,001F", sb.ToString());
            // With room for only 8 characters the call returns -1 and keeps the truncated
            // "$SENDLOG".
            Assert.Equal(-1, printf.Invoke(null, new object[] { sb, 8, Const("LOG_COMMAND"), new object[] { 0x1Fu } }));
            Assert.Equal("$SENDLOG", sb.ToString());
            printf.Invoke(null, new object[] { sb, 64, Const("INTVAR_HEX"), new object[] { "DATA", "selfdiag", 4 } });
            // The width argument 4 turns into a hex format spec inside the output, so this command
            // string is itself a format for a later call.
            Assert.Equal("$DATA,selfdiag,%04X", sb.ToString());

            var desc = new StringBuilder();
            var fields = new object[] { 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, desc };
            Assert.Equal(9, Scan("$LOG,001F24031514300511S3P05V02", fields));
            // "001F" is read as 0x1F; the next six two-digit groups are read as 24, 3, 15, 14, 30
            // and 5, and "11" as 0x11; the rest becomes the description.
            Assert.Equal(new object[] { 0x1Fu, 24u, 3u, 15u, 14u, 30u, 5u, 0x11u }, fields.Take(8));
            Assert.Equal("S3P05V02", desc.ToString());

            fields = new object[] { 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, new StringBuilder() };
            Assert.Equal(3, Scan("$LOG,001F2403", fields));
            Assert.Equal(0, Scan("$ACK", fields));
            // A reply cut short stops the count at 3, a non-LOG reply matches nothing, and empty
            // input returns -1.
            Assert.Equal(-1, Scan("", fields));
        }
    }
}
