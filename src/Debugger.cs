using System.Text;

namespace ActiveMaintenance
{
    /// <summary>
    /// Keeps the raw frames sent (LogOut) and received (LogIn) while Enabled, for the debug panel.
    /// The serial threads and the UI timer call it at once, so every access takes the lock.
    /// </summary>
    public static class Debugger
    {
        private static readonly object sync = new object();
        private static readonly StringBuilder messages = new StringBuilder();

        public static bool Enabled = false;

        public static void Clear()
        {
            lock (sync)
            {
                messages.Clear();
            }
        }

        public static void LogIn(string message)
        {
            Log(message);
        }

        public static void LogOut(string message)
        {
            Log(message);
        }

        private static void Log(string message)
        {
            if (!Enabled)
                return;
            lock (sync)
            {
                messages.AppendLine(message);
            }
        }

        /// <summary>
        /// Returns the lines logged since the last call, or an empty string when there are none.
        /// </summary>
        public static string GetMessages()
        {
            lock (sync)
            {
                string s = messages.ToString();
                messages.Clear();
                return s;
            }
        }
    }
}
