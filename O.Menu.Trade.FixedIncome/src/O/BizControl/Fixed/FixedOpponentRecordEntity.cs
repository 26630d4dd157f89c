using System.Collections.Generic;

namespace O.BizControl.Fixed
{
    /// <summary>
    /// The counterparty seats, trader codes and contacts the operator used last in fixed-income
    /// orders (newest first), offered again in the order forms; kept in FixedOpponentRecord.xml.
    /// </summary>
    public class FixedOpponentRecordEntity
    {
        private const string FileName = "FixedOpponentRecord.xml";
        private static FixedOpponentRecordEntity _instance;

        public FixedOpponentRecordEntity()
        {
            OpponentSeatList = new List<string>();
            OpponentNoList = new List<string>();
            OpponetContactList = new List<string>();
            ContactList = new List<string>();
        }

        public static FixedOpponentRecordEntity Instance
        {
            get { return _instance ?? (_instance = OpponentRecordFile.Load<FixedOpponentRecordEntity>(FileName)); }
        }

        public List<string> OpponentSeatList { get; set; }
        public List<string> OpponentNoList { get; set; }
        /// <summary>Contact names.</summary>
        public List<string> OpponetContactList { get; set; }
        /// <summary>Contact phone numbers.</summary>
        public List<string> ContactList { get; set; }

        public void Save()
        {
            OpponentRecordFile.Save(FileName, this);
        }
    }
}
