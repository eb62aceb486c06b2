/*
 * Orders scheduler appointments by the Position of the PlayerAction each one maps to in the given
 * storage: the service gives the scheduler a comparer built over that storage, and the comparer
 * looks up each appointment's row and compares the positions.
 */
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Services.Internal;
using System;
using System.Collections.Generic;

namespace quaviVia.EventEditor.Player
{
    internal class EventPlayerSchedulerAppointmentComparerService : IExternalAppointmentCompareService
    {
        private ISchedulerStorage storage;

        public EventPlayerSchedulerAppointmentComparerService(ISchedulerStorage storage)
        {
            this.storage = storage;
        }

        public IComparer<Appointment> Comparer
        {
            // A new comparer is built on every read, and each one uses the storage passed to the
            // service.
            get { return new EventPlayerSchedulerAppointmentComparer(storage); }
        }
    }

    internal class EventPlayerSchedulerAppointmentComparer : IComparer<Appointment>
    {
        private ISchedulerStorage storage;

        public EventPlayerSchedulerAppointmentComparer(ISchedulerStorage storage)
        {
            this.storage = storage;
        }

        public int Compare(Appointment x, Appointment y)
        {
            PlayerAction actionCurr = ((IPersistentObject)x).GetRow(storage) as PlayerAction;
            PlayerAction actionNext = ((IPersistentObject)y).GetRow(storage) as PlayerAction;

            // Appointments whose row is not a PlayerAction sort after all that are, and two such
            // appointments count as equal.
            if (actionCurr == null && actionNext == null)
            {
                return 0;
            }
            if (actionCurr == null)
            {
                return 1;
            }
            if (actionNext == null)
            {
                return -1;
            }

            return actionCurr.Position.CompareTo(actionNext.Position);
        }
    }
}
