using System.Collections.Generic;

namespace O.BizControl.Fixed
{
    /// <summary>
    /// The counterparty seats and trader codes the operator used last in repo orders (newest
    /// first), offered again in the repo forms; kept in RepoOpponentRecord.xml.
    /// </summary>
    public class RepoOpponentRecordEntity
    {
        private const string FileName = "RepoOpponentRecord.xml";
        private static RepoOpponentRecordEntity _instance;

        public RepoOpponentRecordEntity()
        {
            OpponentSeatList = new List<string>();
            OpponentNoList = new List<string>();
        }

        public static RepoOpponentRecordEntity Instance
        {
            get { return _instance ?? (_instance = OpponentRecordFile.Load<RepoOpponentRecordEntity>(FileName)); }
        }

        public List<string> OpponentSeatList { get; set; }
        public List<string> OpponentNoList { get; set; }

        public void Save()
        {
            OpponentRecordFile.Save(FileName, this);
        }
    }
}
