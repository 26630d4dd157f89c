/*
 * Event data that holds one MatchOrderIn item in a settable property, which returns null until it
 * is assigned.
 */
using System;

namespace O.BizControl.Bank
{
    public class MatchOrderDoubleClickEventArgs : System.EventArgs
    {
        private MatchOrderIn _ObjEntity;
        public MatchOrderIn ObjEntity { get { return _ObjEntity; } set { _ObjEntity = value; } }
    }
}
