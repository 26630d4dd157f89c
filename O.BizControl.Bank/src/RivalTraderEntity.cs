/*
 * Wraps one trade-rival contact cache entry so its fields can be shown as read-only grid columns.
 * Most getters pass entry fields through unchanged. The rival's name is looked up in the
 * trade-rival cache each time it is read, and nothing from that lookup is kept.
 */
using System;
using System.ComponentModel;
using O.BizControl.GridControls;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.Common.LogicService;

namespace O.BizControl.Bank
{
    public class RivalTraderEntity
    {
        [Browsable(false)]
        public RivalTraderEntity(ITradeRivalLinkmanCache linkman)
        {
            // The entry is stored without a null check; every getter reads through it, so a null
            // entry throws on the first column read.
            _linkMan=linkman;
        }

        private ITradeRivalLinkmanCache _linkMan;
        [Browsable(false)]
        [DisplayName("交易对手编号")]
        public string RivalCode
        {
            get { return _linkMan.RivalCode;}
        }

        [Browsable(false)]
        [DisplayName("交易对手名称")]
        [ColumnWidth(100, -1, -1, true)]
        public string TradeRivalName
        {
            // RivalCode is turned into the integer key with Convert.ToInt32, so a null code
            // becomes 0 and a non-numeric code throws FormatException before the lookup runs.
            get { return GContext.Get<IClientCacheReader>().TradeRival.GetPK(Convert.ToInt32(_linkMan.RivalCode), false).TraderivalName; }
        }

        [Browsable(true)]
        [DisplayName("对手方联系人序号")]
        [ColumnWidth(120, -1, -1, true)]
        [ColumnFont(true)]
        public int ContactId
        {
            // The contact sequence number comes from the entry itself, not from the rival record.
            get { return _linkMan.ContactId; }
        }

        [Browsable(true)]
        [DisplayName("对手方联系人姓名")]
        [ColumnWidth(120, -1, -1, true)]
        public string LinkManName
        {
            // The contact's name is taken from the entry's Linkman field.
            get { return _linkMan.Linkman; }
        }

        [Browsable(true)]
        [DisplayName("传真")]
        [ColumnWidth(100, -1, -1, true)]
        public string FaxNo
        {
            get { return _linkMan.FaxNo; }
        }

        [Browsable(true)]
        [DisplayName("电话")]
        [ColumnWidth(100, -1, -1, true)]
        public string Phone
        {
            // The phone column reads the entry's PhoneNo field.
            get { return _linkMan.PhoneNo; }
        }

        [Browsable(true)]
        [DisplayName("联系地址")]
        [ColumnWidth(100, -1, -1, true)]
        public string Address
        {
            get { return _linkMan.Address; }
        }

        [Browsable(true)]
        [DisplayName("Email")]
        [ColumnWidth(100, -1, -1, true)]
        public string Email
        {
            get { return _linkMan.Email; }
        }
    }
}
