/*
 * Loads one event into the player and keeps its neighbouring events so their paths can be used to
 * step to the next or previous event. All three are disposed together.
 */
using System;

using torsaRia.Model;

using quaviVia;

namespace torsaRia.ViewModel
{
    internal class PlayerEvent : PlayerBase		
	{
        private Event currentEvent;
        private Event nextEvent;
        private Event prevEvent;


        public Event CurrentEvent { get { return currentEvent; } }

        /// <summary>
        /// Empty when there is no next event or it is not valid; otherwise its EventPath.
        /// </summary>
        public String GetNextPath { get { return nextEvent == null ? String.Empty : !nextEvent.IsValid ? String.Empty : nextEvent.EventPath; } }
        public String GetPreviousPath { get { return prevEvent == null ? String.Empty : !prevEvent.IsValid ? String.Empty : prevEvent.EventPath; } }


        public PlayerEvent(quaviVia.Player.PlayerControl player) : base(player) { }
		

		public void Load(String eventPath)
		{
            currentEvent = Event.CreateEvent(eventPath);
            this.nextEvent = currentEvent.GetNextEvent();
            this.prevEvent = currentEvent.GetPreviousEvent();            
            // Neighbours are resolved before the player loads the event, so both path getters are
            // ready once Load returns.
            LoadEvent(currentEvent);
		}


		protected override void OnDispose()
		{
            if (currentEvent != null) { currentEvent.Dispose(); }
            if (nextEvent != null) { nextEvent.Dispose(); }
            if (prevEvent != null) { prevEvent.Dispose(); }
		}
	}
}
