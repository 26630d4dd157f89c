/*
 * Carries a fund id and a boolean trade status, both settable, as event data for a risk-monitor
 * selection change.
 */
using System;

namespace O.Menu.Manage.RiskQuery
{
    public class RiskMonitorSelectionChangedEventArgs : EventArgs
    {
        private int _fundId;

        public int FundId
        {
            get { return _fundId; }
            set { _fundId = value; }
        }

        private bool _tradeStatus;

        public bool TradeStatus
        {
            get { return _tradeStatus; }
            set { _tradeStatus = value; }
        }

        
    }
}
