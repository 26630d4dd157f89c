/*
 * Turns one error record and its related futures-spot entrust into a flat, read-only grid row. The
 * constructor stores both objects as given. The two error columns read from the error record, and
 * every other visible column reads from the entrust. Attributes on each property set its caption,
 * colour, number format or cache-lookup translation. Nothing is cached or copied, so each read
 * goes back to the stored objects and shows their current values.
 */
using System.ComponentModel;
using O.BizCommon.Cache;
using O.BizControl;
using O.BizControl.GridControls;
using O.Common.LogicServiceDE;
using O.Common.Skin;
using O.Common.Public;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 错误委托
    /// </summary>
    public class ErrorDetailEntrustModel
    {
        private jy_oexchangebizfutentrustdetail _entity;
        private FutureSpotEntrust _entrust;
        /// <summary>
        /// Hidden so the raw record does not turn into a grid column. It stays public so callers
        /// can reach fields that have no column here.
        /// </summary>
        [Browsable(false)]
        public jy_oexchangebizfutentrustdetail Model
        {
            get { return _entity; }
        }

        [Browsable(false)]
        public FutureSpotEntrust Entrust
        {
            get { return _entrust; }
        }

        /// <summary>
        /// Neither argument is checked for null. A null entrust or record only fails later, when
        /// the grid reads a column that dereferences it.
        /// </summary>
        public ErrorDetailEntrustModel(jy_oexchangebizfutentrustdetail entity, FutureSpotEntrust entrust)
        {
            _entity = entity;
            _entrust = entrust;
        }

        [DisplayName("合约")]
        [ColumnColor(OSkinManager.ColorSetEnum.论坛名字)]
        [Browsable(true)]
        public string ReportCode
        {
            get { return Entrust.ReportCode; }
        }

        [Browsable(true)]
        [CellDictionary(610403)]
        [DisplayName("委托方向")]
        public int EntrustDirection
        {
            get { return Entrust.EntrustDirection;}
        }

        [ColumnColor(OSkinManager.ColorSetEnum.最新价df上)]
        [DisplayName("委托价格")]
        [CellNumberDisplayFormat(NumberDisplayFormat.价格格式, "{0:N2}")]
        [Browsable(true)]
        public double EntrustPrice
        {
            get { return Entrust.EntrustPrice; }
        }

        [Browsable(true)]
        [DisplayName("委托数量")]
        [ColumnColor(OSkinManager.ColorSetEnum.数量)]
        public double EntrustAmount
        {
            get { return Entrust.EntrustAmount; }
        }

        [ColumnColor(OSkinManager.ColorSetEnum.错误标记)]
        [Browsable(true)]
        [DisplayName("错误信息")]
        public string ErrorInfo
        {
            get { return Model.ErrorInfo; }
        }


        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.错误标记)]
        [DisplayName("错误编号")]
        public int ErrorNo
        {
            get { return Model.ErrorNo; }
        }

        /// <summary>
        /// The grid shows the fund name looked up in the fund cache by this id, not the number
        /// itself. The asset and combination columns below work the same way with their own caches.
        /// </summary>
        [Browsable(true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [DisplayName("产品名称")]
        public int FundId
        {
            get { return Entrust.FundId; }
        }

        [Browsable(true)]
        [DisplayName("单元名称")]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        public int AssetId
        {
            get { return Entrust.AssetId; }
        }

        [Browsable(true)]
        [DisplayName("组合名称")]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        public int CombiId
        {
            get { return Entrust.CombiId; }
        }
    }
}
