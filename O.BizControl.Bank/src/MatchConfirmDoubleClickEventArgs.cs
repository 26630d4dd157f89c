/*
 * Event data that carries one MatchConfirmIn entity, stored and returned as given.
 */
using System;

namespace O.BizControl.Bank
{
    public class MatchConfirmDoubleClickEventArgs : EventArgs
    {
        private MatchConfirmIn _objEntity;

        public MatchConfirmIn ObjEntity
        {
            get { return _objEntity; }
            set { _objEntity = value; }
        }

    }
}
