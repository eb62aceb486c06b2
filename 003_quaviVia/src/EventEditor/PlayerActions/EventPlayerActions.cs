/*
 * Holds the editor's player actions in one SyncList, which is exposed through DataSource. It finds
 * an action either by the ID of an attached camera action or by action type. Callers add and
 * remove entries and can ask for the highest Index used by a type. When done, they dispose the
 * whole set.
 */
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaviVia.EventEditor.PlayerActions
{
    class EventPlayerActions:IDisposable
    {
        private SyncList<PlayerAction> PlayerActions;
        public SyncList<PlayerAction> DataSource
        {
            get
            {
                return PlayerActions;
            }
        }

        public EventPlayerActions()
        {
            PlayerActions = new SyncList<PlayerAction>();
        }

        public void AddAction(PlayerAction item)
        {
            PlayerActions.Add(item);
        }

        public PlayerAction GetAction(jalbeNex.PlayerActions.ActionBase cameraAction)
        {
            // Compares against PlayerAction.ID, which equals the camera action's ID whenever one
            // is attached. Returns the first match in list order, or null when nothing matches.
            List<PlayerAction> action = PlayerActions.Where(item => item.ID.Equals(cameraAction.ID)).ToList();
            if (action.Count != 0)
                return action[0];
            else
                return null;
        }

        public PlayerAction GetAction(ActionType actionType)
        {
            // Returns the first action of the given type in list order, or null if no action has
            // that type.
            List<PlayerAction> action = PlayerActions.Where(item => item.ActionType == actionType).ToList();
            if (action.Count != 0)
                return action[0];
            else
                return null;
        }

        public void RemoveAction(PlayerAction item)
        {
            PlayerActions.Remove(item);
        }

        public int GetLastIndex(ActionType actionType)
        {
            try
            {
                // Only actions whose Index is set take part, so indexes 1, 3 and unset give 3. If
                // no such action exists, the result is 0, and any exception also yields 0.
                if (PlayerActions.Count(item => item.ActionType == actionType && item.Index.HasValue) != 0)
                {
                    return PlayerActions.Where(item => item.ActionType == actionType && item.Index.HasValue).Max(item => item.Index.Value);
                }
                else
                    return 0;
            }
            catch
            {
                return 0;
            }
        }

        public int GetLastIndex()
        {
            // Counts every action of every type, not an Index value.
            return PlayerActions.Count();
        }

        public void Dispose()
        {
            // Each action releases its own camera action first. Clearing afterwards leaves the
            // list empty.
            foreach (var action in PlayerActions)
                action.Dispose();

            PlayerActions.Clear();
        }
    }
}
