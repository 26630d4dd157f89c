using System.Linq;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;

namespace O.EquityCommon
{
    /// <summary>
    /// A drop-down of entrust directions (dictionary 610403): RefreshData fills it, leaving out the
    /// directions listed in Excludes ("," separated); Value is the chosen direction's number.
    /// </summary>
    public class ComboEntrustDirection : OLabelComboBox
    {
        /// <summary>The entrust-direction dictionary.</summary>
        public const int DirectionDictionary = 610403;

        public ComboEntrustDirection()
        {
            KeyName = "ItemKey";
            VisibleColumnNames = "SubDicName";
        }

        /// <summary>The market and security type the directions are for ("" for any).</summary>
        public string MarketNo { get; set; }
        public string StockTypeID { get; set; }
        public string Excludes { get; set; }
        public bool AllowEmpty { get; set; }

        public void RefreshData()
        {
            var excludes = (Excludes ?? "").Split(',').Select(s => s.Trim()).ToList();
            DataSource = GContext.Get<IClientCacheReader>().Dictionary
                .FindAll(d => d.DicNo == DirectionDictionary && !excludes.Contains(d.ItemKey));
        }
    }
}
