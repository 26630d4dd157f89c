/*
 * Event data that holds a list of MatchOrderIn items; ListObjEntity reads and writes _ObjEntity
 * and returns null until it is assigned.
 */
using System;
using System.Collections.Generic;

namespace O.BizControl.Bank
{
    public class MatchOrderInListEventArgs : System.EventArgs
    {
        private List<MatchOrderIn> _ObjEntity;
        public List<MatchOrderIn> ListObjEntity { get { return _ObjEntity; } set { _ObjEntity = value; } }
    }
}
