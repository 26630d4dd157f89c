/*
 * Presents one risk detail record paired with its future/spot entrust as a read-only grid row.
 * Rule fields come from the detail record and order fields from the entrust. The id columns carry
 * CellTranslate attributes that point at the fund, asset and combi cache tables, and the direction
 * column points at dictionary 610403, so these columns can show names instead of raw codes.
 */
using O.Common.LogicServiceDE;
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using O.Common.Public;
using O.Common.Skin;
using System.ComponentModel;

namespace O.Menu.Manage.RiskQuery
{
    public class RiskWarnDetailModel
    {
        /// <summary>
        /// Supplies ReportCode, RuleTypeName and RuleSummary; the entrust supplies direction,
        /// price, amount and the three ids.
        /// </summary>
        jy_oexchangebizriskdetail _entity;

        FutureSpotEntrust _entrust;

        /// <summary>
        /// Hidden from the grid but public, so callers can reach the underlying records behind a
        /// row.
        /// </summary>
        [Browsable(false)]
        public jy_oexchangebizriskdetail Model
        {
            get { return _entity; }
        }

        [Browsable(false)]
        public FutureSpotEntrust Entrust
        {
            get { return _entrust; }
        }

        /// <summary>
        /// Both references are stored as given and dereferenced on each read, so a null argument
        /// fails only when a column that needs it is read.
        /// </summary>
        public RiskWarnDetailModel(jy_oexchangebizriskdetail entity, FutureSpotEntrust entrust)
        {
            _entity = entity;
            _entrust = entrust;
        }

        [ColumnColor(OSkinManager.ColorSetEnum.TextBlue)]
        [Browsable(true)]
        [DisplayName("合约")]
        public string ReportCode
        {
            get
            {
                return Model.ReportCode;
            }
        }

        [Browsable(true)]
        [CellDictionary(610403)]
        [DisplayName("委托方向")]
        public int EntrustDirection
        {
            get
            {
                return Entrust.EntrustDirection;
            }
        }

        [DisplayName("委托价格")]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Standard,"{0:N2}")]
        [ColumnColor(OSkinManager.ColorSetEnum.PriceUp)]
        public double EntrustPrice
        {
            get
            {
                return Entrust.EntrustPrice;
            }
        }

        [Browsable(true)]
        [DisplayName("委托数量")]
        [ColumnColor(OSkinManager.ColorSetEnum.PriceUp)]
        public double EntrustAmount
        {
            get
            {
                return Entrust.EntrustAmount;
            }
        }

        [DisplayName("合规名称")]
        [Browsable(true)]
        public string RuleTypeName
        {
            get
            {
                return Model.RuleTypeName;
            }
        }

        [Browsable(true)]
        [DisplayName("合规说明")]
        public string RuleSummary
        {
            get
            {
                return Model.RuleSummary;
            }
        }

        /// <summary>
        /// CellTranslate names the fund cache table and its FundName field for this id. AssetId and
        /// CombiId do the same with their own tables and name fields.
        /// </summary>
        [DisplayName("产品")]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [Browsable(true)]
        public int FundId
        {
            get
            {
                return Entrust.FundId;
            }
        }

        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [Browsable(true)]
        [DisplayName("单元")]
        public int AssetId
        {
            get
            {
                return Entrust.AssetId;
            }
        }

        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [Browsable(true)]
        [DisplayName("组合")]
        public int CombiId
        {
            get
            {
                return Entrust.CombiId;
            }
        }
    }
}
