/*
 * Holds one contact record as plain settable properties, two integer ids and six strings, each
 * backed by its own private field. Nothing is validated, so any value, including null, is stored
 * and returned unchanged.
 */
namespace O.BizControl.Bank
{
    public class LinkInfoRecord
    {
        /// <summary>
        /// RivalId and RivalCode are stored separately, and nothing here checks that they agree.
        /// </summary>
        private int mRivalId;
        private string mRivalCode;
        private int mContactId;
        private string mLinkManName;
        /// <summary>
        /// String fields that are never set stay null rather than empty.
        /// </summary>
        private string mFaxNo;
        private string mPhone;
        private string mAddress;
        private string mEmail;

        public int RivalId
        {
            get { return mRivalId; }
            set { mRivalId = value; }
        }
        public string RivalCode
        {
            get { return mRivalCode; }
            set { mRivalCode = value; }
        }
        public int ContactId
        {
            get { return mContactId; }
            set { mContactId = value; }
        }
        public string LinkManName
        {
            get { return mLinkManName; }
            set { mLinkManName = value; }
        }
        public string FaxNo
        {
            get { return mFaxNo; }
            set { mFaxNo = value; }
        }
        public string Phone
        {
            get { return mPhone; }
            set { mPhone = value; }
        }
        public string Address
        {
            get { return mAddress; }
            set { mAddress = value; }
        }
        public string Email
        {
            get { return mEmail; }
            set { mEmail = value; }
        }
    }
}
