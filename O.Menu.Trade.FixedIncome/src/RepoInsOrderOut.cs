/*
 * Holds the result fields of one order call: an error number with message and path text, a serial
 * number, single-character status and warning flags, and a list of RepoRiskOut records.
 */
using System.Collections.Generic;

namespace O.Menu.Trade.FixedIncome
{
    public class RepoInsOrderOut
    {
        private string errorInfo;

        public string ErrorInfo
        {
            get { return errorInfo; }
            set { errorInfo = value; }
        }

        private int errorNo;

        public int ErrorNo
        {
            get { return errorNo; }
            set { errorNo = value; }
        }

        private string errorPathinfo;

        public string ErrorPathinfo
        {
            get { return errorPathinfo; }
            set { errorPathinfo = value; }
        }

        private int realdealSerialNo;

        public int RealdealSerialNo
        {
            get { return realdealSerialNo; }
            set { realdealSerialNo = value; }
        }

        /// <summary>
        /// Both char fields stay '\0' if never set.
        /// </summary>
        private char insStatus;

        public char InsStatus
        {
            get { return insStatus; }
            set { insStatus = value; }
        }

        /// <summary>
        /// Stays null until assigned, so readers must check it before iterating; the list is stored
        /// by reference, not copied.
        /// </summary>
        private List<RepoRiskOut> lstRiskOut;

        public List<RepoRiskOut> LstRiskOut
        {
            get { return lstRiskOut; }
            set { lstRiskOut = value; }
        }

        private char riskWarningFlag;

        public char RiskWarningFlag
        {
            get { return riskWarningFlag; }
            set { riskWarningFlag = value; }
        }
    }
}
