using System;
using System.Linq;
using System.Windows.Forms;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.FixBizCommon
{
    /// <summary>
    /// The counterparty of an order: a drop-down list of the cached counterparties (TradeRival rows),
    /// unless the screen sets a list of its own; GetSelectItem answers the chosen TradeRival.
    /// </summary>
    public class OTradeRival : hsLabelComboBox, IHSValidatingControl
    {
        public OTradeRival()
        {
            LabelText = "交易对手";
            KeyName = "RivalCode";
            VisibleColumnNames = "RivalCode,RivalName";
        }

        /// <summary>Raised when another counterparty is chosen.</summary>
        public new event EventHandler ValueChanged;

        protected override void OnValueChanged(ComboBoxValueChangedEventArgs e)
        {
            base.OnValueChanged(e);
            if (ValueChanged != null) ValueChanged(this, e);
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            if (FormHelper.IsDesignMode() || DataSource != null) return;
            // A screen that names none of the list's fields (MatchOrderPanel's designer names
            // Trader_Id, Trader_Code, Short_Name) keeps the list's own: keyed and shown by code.
            var fields = typeof(TradeRival).GetProperties().Select(p => p.Name.ToUpperInvariant()).ToList();
            Func<string, bool> named = n => fields.Contains((n ?? "").Replace("_", "").Trim().ToUpperInvariant());
            if (!named(KeyName) && !(VisibleColumnNames ?? "").Split(',', '#', '|').Any(named))
            {
                KeyName = "RivalCode";
                VisibleColumnNames = "RivalCode,RivalName";
            }
            DataSource = GContext.Get<IClientCacheReader>().TradeRival.GetAll()
                .OrderBy(r => r.RivalCode)
                .Select(r => new TradeRival { RivalId = r.RivalId, RivalCode = r.RivalCode, RivalName = r.TraderivalName })
                .ToList();
        }
    }
}
