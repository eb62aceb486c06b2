using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace quaviVia.Settings
{
    /// <summary>
    /// Sync list.
    /// </summary>
    /// <typeparam name="T">Generic type.</typeparam>
    public class SyncList<T> : BindingList<T>
    {
        /// <summary>
        /// Synchronize invoke ISynchronizeInvoke.
        /// </summary>
        private ISynchronizeInvoke _SyncObject;

        /// <summary>
        /// Sets synchro object.
        /// </summary>
        public ISynchronizeInvoke SyncObject
        {
            // Set once only: while a sync object is held, including one from the constructor,
            // later values are ignored. There is no getter.
            set { if (_SyncObject == null) { _SyncObject = value; } }
        }

        /// <summary>
        /// Force synchronous boolean.
        /// </summary>
        private bool _forceSynchronous = true;

        /// <summary>
        /// Sets force synchronous value.
        /// </summary>
        public bool forceSynchronous { set { _forceSynchronous = value; } }

        /// <summary>
        /// Action for firing event.
        /// </summary>
        private Action<ListChangedEventArgs> _FireEventAction;

        /// <summary>
        /// Initializes a new instance of the SyncList class.
        /// </summary>
        public SyncList() : this(null) { }
        
        /// <summary>
        /// Initializes a new instance of the SyncList class..
        /// </summary>
        /// <param name="syncObject">Sync object.</param>
        public SyncList(ISynchronizeInvoke syncObject)
        {
            _SyncObject = syncObject;
            // One delegate is created here and reused for every marshalled event. Its single
            // parameter matches the one-element args array passed to Invoke.
            _FireEventAction = FireEvent;
        }

        /// <summary>
        /// Initializes a new instance of the SyncList class..
        /// </summary>
        /// <param name="syncObject">Sync object.</param>
        /// <param name="list">List.</param>
        public SyncList(ISynchronizeInvoke syncObject, IList<T> list) : base(list)
        {
            _SyncObject = syncObject;
            _FireEventAction = FireEvent;
        }
        
        /// <summary>
        /// On list changed.
        /// </summary>
        /// <param name="args">Event args.</param>
        protected override void OnListChanged(ListChangedEventArgs args)
        {
            // With no sync object, ListChanged is raised on whichever thread changed the list.
            if (_SyncObject == null)
            {
                FireEvent(args);
                return;
            }

            // The empty catch drops marshalling failures and, under Invoke, handler exceptions.
            // The change to the list itself is kept either way.
            try
            {
                if (_forceSynchronous)
                {
                    _SyncObject.Invoke(_FireEventAction, new object[] { args });
                }
                else
                {
                    // Asynchronous delivery: the list can change again before handlers run, so
                    // indexes in args may no longer match the list.
                    _SyncObject.BeginInvoke(_FireEventAction, new object[] { args });
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fire event.
        /// </summary>
        /// <param name="args">Event args.</param>
        private void FireEvent(ListChangedEventArgs args) 
        {
            // Calls the base directly so the override is not entered again.
            base.OnListChanged(args);
        }
    }
}
