using System.Drawing;
using System.Windows.Forms;

namespace quaviVia.Player
{
    /// <summary>
    /// Shows the statistics of the loaded event: the decoding log and each camera's log, and
    /// whether the player stopped answering while it played.
    /// </summary>
    internal class PlayerStatisticsForm : Form
    {
        private readonly TabControl tabs = new TabControl();
        private readonly Label deadlock = new Label();

        public PlayerStatisticsForm()
        {
            Text = "Event statistics";
            ClientSize = new Size(640, 480);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;
            tabs.Dock = DockStyle.Fill;
            deadlock.Dock = DockStyle.Bottom;
            deadlock.ForeColor = Color.Red;
            deadlock.Visible = false;
            deadlock.Text = "The player stopped answering while playing this event.";
            Controls.Add(tabs);
            Controls.Add(deadlock);
        }

        internal string[] Logs { get; private set; }

        public void DisplayLogs(string eventLog, string camera1Log, string camera2Log, bool deadlockOccurs)
        {
            Logs = new[] { eventLog, camera1Log, camera2Log };
            tabs.TabPages.Clear();
            AddPage("Event", eventLog);
            AddPage("Camera 1", camera1Log);
            AddPage("Camera 2", camera2Log);
            deadlock.Visible = deadlockOccurs;
        }

        private void AddPage(string title, string text)
        {
            var page = new TabPage(title);
            page.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9), Text = text ?? string.Empty, WordWrap = false });
            tabs.TabPages.Add(page);
        }
    }
}
