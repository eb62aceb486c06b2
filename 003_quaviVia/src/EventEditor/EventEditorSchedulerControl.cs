using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.EventEditor.Player;

namespace quaviVia.EventEditor
{
    /// <summary>
    /// The editor's timeline: hosts the scheduler that shows the event's tracks and actions. It is
    /// handed to EventEditorControl.SchedulerControl before the editor loads.
    /// </summary>
    public class EventEditorSchedulerControl : XtraUserControl
    {
        private readonly EventPlayerScheduler scheduler;

        public EventEditorSchedulerControl()
        {
            scheduler = new EventPlayerScheduler { Dock = DockStyle.Fill };
            scheduler.InitScheduler();
            Controls.Add(scheduler);
        }

        internal EventPlayerScheduler Scheduler { get { return scheduler; } }
    }
}
