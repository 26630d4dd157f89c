/*
 * Event data that passes a list of MatchConfirmIn entities to handlers.
 */
using System;
using System.Collections.Generic;

namespace O.BizControl.Bank
{
    public class MatchConfirmInListEventArgs : EventArgs
    {
        private List<MatchConfirmIn> _listObjEntity;

        public List<MatchConfirmIn> ListObjEntity
        {
            get { return _listObjEntity; }
            // Keeps the list reference it is given; the field stays null until set.
            set { _listObjEntity = value; }
        }

    }
}
