/*
 * Shows a device's event log in a window and lets the user save it. On load, a background thread
 * adds header lines and then downloads events from the highest index down to 1, appending
 * formatted tab-separated lines to a shared list under a lock. A UI timer moves at most one line
 * per tick from that list into the read-only text box and updates the progress bar from the
 * download counter. The pause button and form closing reach the thread only through the paused and
 * closing flags. Saving writes the displayed text either as plain text or as CSV.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace ActiveMaintenance
{
    public partial class FormLog : Form
    {
        /// <summary>
        /// Looked up by GetResourceString for localized labels.
        /// </summary>
        private static readonly System.Resources.ResourceManager Resources = ActiveMaintenance.Properties.Resources.ResourceManager;
        private Thread logThread;
        /// <summary>
        /// Polled by the download loop on every pass; setting it ends the thread.
        /// </summary>
        private bool closing;
        /// <summary>
        /// While set, the download loop idles and sends heartbeats instead of fetching events.
        /// </summary>
        private bool paused;
        private string model = "N/A";
        private string fwver = "N/A";
        /// <summary>
        /// Set by the download thread and reused both in the header and in the default save file
        /// name.
        /// </summary>
        private string date;
        /// <summary>
        /// Event count reported by the device; the timer compares the download counter with it to
        /// decide when to show or hide the progress bar.
        /// </summary>
        private uint events;
        /// <summary>
        /// Counts every index tried, including ones whose fetch failed, so it always ends equal to
        /// events.
        /// </summary>
        private int downloaded;

        /// <summary>
        /// Index of the next entry in logLines that the timer will show; it is static, so Load
        /// resets it.
        /// </summary>
        private static int displayedLines = 0;
        /// <summary>
        /// Shared by the download thread and the timer, and always accessed under a lock on itself.
        /// </summary>
        private List<string> logLines = new List<string>();

        public FormLog()
        {
            InitializeComponent();

            // set toolbar style
            toolStripMenu1.Renderer = new ToolbarProfessionalRenderer(new ToolbarProfessionalColorTable());
            // Mono sizes a hosted text box by its text even when AutoSize is off: keep the designed size.
            textBoxSN.TextBox.MinimumSize = textBoxSN.TextBox.MaximumSize = textBoxSN.Size;
        }

        /// <summary>
        /// A missing resource falls back to the key itself, so untranslated keys still show
        /// readable text.
        /// </summary>
        private static string GetResourceString(string key)
        {
            string str = Resources.GetString(key);
            if (str == null)
                str = key;
            return str;
        }

        private void FormLog_Load(object sender, EventArgs e)
        {
            // Tag holds the untranslated resource key.
            labelSN.Text = GetResourceString(labelSN.Tag.ToString());
            buttonSave.Text = buttonSave.ToolTipText = GetResourceString(buttonSave.Tag.ToString());

            // clear log text box and set tabs
            logText.Clear();
            // Tab stops are set on the selection in the empty box, so the tab-separated columns
            // appended later line up.
            logText.SelectAll();
            logText.SelectionTabs = new int[] { 50, 150, 250, 350, 450, 550 };

            // init progress bar fields
            progressBar.Visible = false;
            toolStripSeparator1.Visible = false;
            progressLabel.Visible = false;

            paused = false;
            buttonPause.Text = GetResourceString("Pause");
            buttonPause.Image = ActiveMaintenance.Properties.Resources.iconPause;

            // Resets shared state so that a reopened form starts a fresh download.
            displayedLines = 0;
            logLines.Clear();
            closing = false;

            model = LORRONIX.Machine.ModelName;
            Text = model + " - " + GetResourceString("Event Log");

            // run thread to get logs
            logThread = new Thread(new ThreadStart(() => { LogThreadTask(); }));
            // As a background thread it won't keep the process alive if the Join on close times
            // out.
            logThread.IsBackground = true;
            logThread.Start();

            // start update timer
            timerUpdate.Start();
        }

        private void LogThreadTask()
        {
            // set current date
            date = DateTime.Now.ToString("yyyy/MM/dd - HH:mm");

            // read fwver
            fwver = "N/A";
            // Each hex digit of the value becomes one dotted part; for example 0x123 gives
            // "1.2.3".
            if (LORRONIX.Machine.GetVar("fwver", out uint var_val))
                fwver = String.Join(".", var_val.ToString("X").ToCharArray());

            // read number of events
            if (LORRONIX.GetLogsNum(out events) && events > 0)
            {
                // The header is added only when the count was read and is above zero; otherwise
                // the loop below only idles.
                lock (logLines)
                {
                    logLines.Add(GetResourceString("Model") + ": " + model);
                    logLines.Add(GetResourceString("Firmware Version") + ": " + fwver);
                    logLines.Add(GetResourceString("Date") + ": " + date);
                    logLines.Add(GetResourceString("Event Log") + ": " + events.ToString());
                    logLines.Add("");
                    logLines.Add("---------------------------------------------------------------------------------------------------------------");
                    // Column titles use the same tab-separated order as the event lines built
                    // below.
                    string line = GetResourceString("N") + "\t" + GetResourceString("Date") + "\t" + GetResourceString("Time") + "\t" + GetResourceString("Code") + "\t"
                                + GetResourceString("Class") + "\t" + GetResourceString("Event") + "\t" + GetResourceString("Description");
                    logLines.Add(line);
                    logLines.Add("---------------------------------------------------------------------------------------------------------------");
                }
            }

            // download data
            uint hcount = 0;
            downloaded = 0;
            // Events are fetched from index events down to 1.
            uint i = events;
            while (!closing)
            {
                if (!paused && i > 0)
                {
                    if (LORRONIX.SendLog(i, out uint year, out uint month, out uint day, out uint hour, out uint min, out uint sec, out uint eventCode, out string rawEvent))
                    {
                        // The code range picks the class: below 0x10 is Status, 0x10–0x1F Error,
                        // 0x20–0x2F Fault, and higher values Unknown; for example 0x15 gives
                        // Error.
                        string eventClass = eventCode < 0x10 ? "Status" : (eventCode < 0x20 ? "Error" : (eventCode < 0x30 ? "Fault" : "Unknown"));
                        // Year arrives as two digits and is prefixed with "20"; for example 7
                        // becomes "2007". The index is padded to three digits.
                        string line = i.ToString("D3") + "\t" + "20" + year.ToString("D2") + "/" + month.ToString("D2") + "/" + day.ToString("D2") + "\t"
                                    + hour.ToString("D2") + ":" + min.ToString("D2") + ":" + sec.ToString("D2") + "\t[" + eventCode.ToString("X2") + "]\t"
                                    + GetResourceString(eventClass) + "\t" + rawEvent + "\t" + LORRONIX.Machine.FormatLogEvent(rawEvent);
                        lock (logLines)
                            logLines.Add(line);
                    }
                    // Advances even when SendLog fails, so a failed event is skipped rather than
                    // retried.
                    i--;
                    downloaded++;
                }
                else
                {
                    // With a 100 ms sleep, a heartbeat goes out on the first idle pass and then
                    // every 30 passes, about every 3 seconds.
                    if (hcount++ % 30 == 0)
                        LORRONIX.Heartbeat();
                    Thread.Sleep(100);
                }
            }
        }

        private void FormLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            closing = true;
            // Waits at most 500 ms for the loop to notice the closing flag.
            logThread.Join(500);
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            if (!progressBar.Visible && downloaded != events)
            {
                // show progress bar
                toolStripSeparator1.Visible = true;
                // One above events, so Value = downloaded never exceeds Maximum.
                progressBar.Maximum = (int)events + 1;
                progressBar.Visible = true;
                progressLabel.Visible = true;
            }
            progressBar.Value = downloaded;
            progressLabel.Text = downloaded.ToString() + "/" + events.ToString();

            // Showing one line per tick spreads the appending over time instead of freezing the
            // UI.
            lock (logLines)
                if (!closing && displayedLines < logLines.Count)
                {
                    logText.AppendText(logLines[displayedLines] + Environment.NewLine);
                    displayedLines++;
                }

            // If events was zero from the start, the bar is never shown.
            if (downloaded == events)
            {
                // hide progress bar
                progressBar.Visible = false;
                toolStripSeparator1.Visible = false;
                progressLabel.Visible = false;
            }
        }

        private void buttonPause_Click(object sender, EventArgs e)
        {
            paused = !paused;
            
            if (paused)
            {
                // The tooltip and text stay in step with the state; the icon shows the action a
                // click would take.
                buttonPause.ToolTipText = buttonPause.Text = GetResourceString("Resume");
                buttonPause.Image = ActiveMaintenance.Properties.Resources.iconPlay;
            }
            else
            {
                buttonPause.ToolTipText = buttonPause.Text = GetResourceString("Pause");
                buttonPause.Image = ActiveMaintenance.Properties.Resources.iconPause;
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (closing)
                return;

            // The default name joins the log title, model, optional serial and the download date,
            // with '/' and ':' replaced by '-'.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "CSV Files (*.csv)|*.csv|Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveFileDialog.Title = "Save Log File";
                // make file name
                saveFileDialog.FileName = GetResourceString("Event Log") + " " + LORRONIX.Machine.ModelName + " "
                                        + (textBoxSN.Text.Length > 0 ? textBoxSN.Text + " " : "")
                                        + date.Replace("/","-").Replace(":", "-");
                // check result
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // save to file
                    if (Path.GetExtension(saveFileDialog.FileName).ToLower() == ".csv")
                        SaveToCSV(saveFileDialog.FileName, logText.Text);
                    else
                        File.WriteAllText(saveFileDialog.FileName, logText.Text);
                }
            }
        }

        private void textBoxSN_TextChanged(object sender, EventArgs e)
        {
            // Replaces the first displayed line (the Model header) with the model plus any serial
            // number; if there is no newline yet, the whole text is replaced.
            int index = logText.Text.IndexOf('\n');
            if (index >= 0)
            {
                logText.Select(0, index);
            }
            else
                logText.SelectAll();
            logText.SelectedText = GetResourceString("Model") + ": " + model
                        + (textBoxSN.Text.Length > 0 ? " - " + GetResourceString("Serial Number") + ": " + textBoxSN.Text : "");
        }

        // save to CSV
        private void SaveToCSV(string filename, string text)
        {
            try
            {
                // use locale-specific list separator
                string csvseparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," ? ";" : ",";
                // build CSV data
                var stringBuilder = new System.Text.StringBuilder();
                // The first line names the delimiter for spreadsheet readers that honour a sep=
                // line. The separator is ';' when the culture uses ',' as its decimal mark, so the
                // two don't clash.
                stringBuilder.AppendLine("sep=" + csvseparator);
                // Splits on both line-ending forms, so text with either kind gives the same rows.
                string[] lines = text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                foreach (string line in lines)
                {
                    // Drops the dashed rule lines around the column titles.
                    if (line.StartsWith("-"))
                        continue;
                    string[] cells = line.Split('\t');
                    // Only the last cell is quoted, since descriptions may hold separators or
                    // quotes; embedded quotes are doubled, so a"b becomes "a""b".
                    cells[cells.Length - 1] = "\"" + cells[cells.Length - 1].Replace("\"", "\"\"") + "\"";
                    string newline = String.Join(csvseparator, cells);
                    stringBuilder.AppendLine(newline);
                }
                // save file
                File.WriteAllText(filename, stringBuilder.ToString());
            }
            catch
            {
                // Any failure while building or writing the file is reported here instead of being
                // thrown.
                MessageBox.Show(GetResourceString("CSV Save Error"), GetResourceString("Error"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
