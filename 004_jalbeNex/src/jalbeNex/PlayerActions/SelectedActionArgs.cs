/*
 * Event data holding one ActionBase, set by code in this assembly at construction and exposed
 * read-only as Action.
 */
using System;
using jalbeNex.PlayerActions;

namespace jalbeNex.PlayerActions
{
    public class SelectedActionArgs : EventArgs
    {
        internal SelectedActionArgs(ActionBase actionBase)
        {
            this.actionBase = actionBase;
        }
        
        ActionBase actionBase;
        
        public ActionBase Action
        {
            get
            {
                return actionBase;
            }
        }
    }
}
