/*
 * Loads events from many files into a shared list on a long-running background task, and lets
 * Clear dispose and empty that list. A volatile flag that is set during Clear makes a running load
 * stop adding items.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using torsaRia.Model;

using quaviVia;
using System.Windows.Forms;

namespace torsaRia.ViewModel
{
	internal class PlayerAllEvents : PlayerBase		
	{
		private quaviVia.Settings.SyncList<Event> eventsList;
		/// <summary>
		/// Set only while Clear runs. The loading loop checks it before and after extracting each
		/// event.
		/// </summary>
		private volatile bool clear;


        public delegate void OnLoadFinishedHandler();
        public event OnLoadFinishedHandler OnLoadFinished;
        public event OnLoadFinishedHandler OnLoadStarted;


        public quaviVia.Settings.SyncList<Event> EventsList { get { return eventsList; } }

        public PlayerAllEvents(Control control, quaviVia.Player.PlayerControl player) : base (player) 
        {
            eventsList = new quaviVia.Settings.SyncList<Event>(control);
		}

		public void Load(String[] files)
		{
            Action action = delegate {
                if (OnLoadStarted != null) { OnLoadStarted.Invoke(); }
                // Except drops paths already in the list, so loading the same files again adds
                // only new events.
                Event.GetEventsPath(files).Except(eventsList.Select(events => events.EventPath)).ToList().ForEach(eventFile =>
                {
                    if (clear) { return; }
                    Event item = Event.CreateAndExtractEvent(eventFile);
                    if (item.IsValid && !clear)
                        try { eventsList.Add(item); }
                        catch { }});                
            };

            // The continuation runs however the task ends, so OnLoadFinished fires even after a
            // fault. Exceptions from its handlers are discarded.
            Task.Factory.StartNew(action, TaskCreationOptions.LongRunning).ContinueWith(task => { try { if (OnLoadFinished != null)  {  OnLoadFinished.Invoke();  } } catch { } });            
		}


		public void Clear()                                    
		{			
			clear = true;
            foreach (Event eventItem in eventsList) { eventItem.Dispose(); }
			eventsList.Clear();
			clear = false;
		}


        protected override void OnDispose()
        {
            Clear();
        }

	}

}
