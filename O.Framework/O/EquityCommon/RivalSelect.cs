/*
 * Lets a screen pick a counterparty and then one of its contacts. The counterparty list is filled
 * from the client cache only by SetTradeRivalNo or Reset, so it stays empty until one of them
 * runs. Each change of counterparty refills the contact list from the cache. TradeRivalNo and
 * LinkManNo read the selected items back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;

namespace O.EquityCommon
{
    /// <summary>
    /// The counterparty of a deal and its contact: two drop-down lists of the cached counterparties
    /// and of the chosen one's contacts, under one caption. TradeRivalNo and LinkManNo are the
    /// chosen ids (0 for none).
    /// </summary>
    public class RivalSelect : UserControl, IHSValidatingControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = ContentAlignment.MiddleRight, Text = "交易对手" };
        private readonly ComboBox _rival = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox _linkman = new ComboBox { Dock = DockStyle.Right, Width = 110, DropDownStyle = ComboBoxStyle.DropDownList };

        public RivalSelect()
        {
            Padding = new Padding(0, 2, 0, 0);
            // The Fill list is added first so WinForms docks it last, after the label on the left
            // and the contact list on the right, and it takes the width left between them.
            Controls.Add(_rival);
            Controls.Add(_linkman);
            Controls.Add(_label);
            // Passing 0 picks the contact whose ContactId is 0 if there is one, else the first
            // contact; with no counterparty selected the contact list is just emptied.
            _rival.SelectedIndexChanged += (s, e) => LoadLinkmen(0);
        }

        public event EventHandler<HSValidatingEventArgs> HSValidating;

        /// <summary>The caption; an empty one keeps 交易对手.</summary>
        public string LabelContext
        {
            get { return _label.Text; }
            set { if (!string.IsNullOrEmpty(value)) _label.Text = value; }
        }

        public int LabelWidth
        {
            get { return _label.Width; }
            set { _label.Width = value; }
        }

        public int TradeRivalNo
        {
            get
            {
                var rival = _rival.SelectedItem as RivalItem;
                return rival == null ? 0 : rival.Rival.TradeRivalNo;
            }
        }

        public int LinkManNo
        {
            get
            {
                var linkman = _linkman.SelectedItem as LinkmanItem;
                return linkman == null ? 0 : linkman.Linkman.ContactId;
            }
        }

        /// <summary>Chooses a counterparty and one of its contacts (none where the ids name none).</summary>
        public void SetTradeRivalNo(int tradeRivalNo, int contactId)
        {
            // Setting SelectedItem below fires the constructor's handler, which loads the contacts
            // with 0; the explicit LoadLinkmen then reloads them to pick contactId, and also
            // covers the same counterparty already being selected, when no event fires. An unknown
            // tradeRivalNo selects nothing and empties the contacts.
            LoadRivals();
            _rival.SelectedItem = _rival.Items.Cast<RivalItem>().FirstOrDefault(o => o.Rival.TradeRivalNo == tradeRivalNo);
            LoadLinkmen(contactId);
        }

        /// <summary>Lets the trader change the counterparty and contact.</summary>
        public void EnableControl()
        {
            Enabled = true;
            _rival.Enabled = true;
            _linkman.Enabled = true;
        }

        /// <summary>Clears the choice.</summary>
        public void Reset()
        {
            LoadRivals();
            // As in SetTradeRivalNo, the event empties the contacts only when the index actually
            // changes; the Clear below covers a choice that was already empty.
            _rival.SelectedIndex = -1;
            _linkman.Items.Clear();
        }

        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            if (HSValidating != null) HSValidating(this, args);
            return args;
        }

        private void LoadRivals()
        {
            // Later calls keep the items of the first load, ordered by TradeRivalNo.
            if (_rival.Items.Count > 0) return;
            foreach (var rival in GContext.Get<IClientCacheReader>().TradeRival.GetAll().OrderBy(r => r.TradeRivalNo))
                _rival.Items.Add(new RivalItem { Rival = rival });
        }

        private void LoadLinkmen(int contactId)
        {
            _linkman.Items.Clear();
            int rivalNo = TradeRivalNo;
            if (rivalNo == 0) return;
            foreach (var linkman in GContext.Get<IClientCacheReader>().TradeRivalLinkman.FindAll(l => l.TradeRivalNo == rivalNo).OrderBy(l => l.ContactId))
                _linkman.Items.Add(new LinkmanItem { Linkman = linkman });
            _linkman.SelectedItem = _linkman.Items.Cast<LinkmanItem>().FirstOrDefault(o => o.Linkman.ContactId == contactId);
            // Example: contacts 5 and 7 with contactId 9 give no match, so contact 5, the lowest,
            // is chosen; the list stays without a choice only when the counterparty has no
            // contacts.
            if (_linkman.SelectedIndex < 0 && _linkman.Items.Count > 0) _linkman.SelectedIndex = 0;
        }

        private class RivalItem
        {
            public ITradeRivalCache Rival;

            public override string ToString()
            {
                return Rival.TraderivalName;
            }
        }

        private class LinkmanItem
        {
            public ITradeRivalLinkmanCache Linkman;

            public override string ToString()
            {
                return Linkman.Linkman;
            }
        }
    }
}
