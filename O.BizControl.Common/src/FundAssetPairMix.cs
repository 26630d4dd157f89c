/*
 * Describes one fund-to-asset pairing as a row for a DevExpress grid, where the attributes on each
 * property give the grid its column width, caption, edit format and whether the column is shown.
 * Properties marked non-browsable carry data that the grid keeps hidden. FundID and AssetID are
 * stored as plain ints and translated to names through the cache tables named in CellTranslate,
 * while FundName and AssetName look up the same names on demand from the client cache found
 * through GContext. New instances start with all three multiples at 100.0, and Clone gives a
 * shallow copy, which is enough because every field is a value type or an immutable string.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using O.BizControl.Common;
using AMF.BizControlWF.GridControls;
using AMF.ThemeWF.Skin;
using AMF.Common;
using DevExpress.XtraEditors.Controls;
using AMF.GlobalContext;
using AMF.Cache;

namespace O.BizControl.Common
{
    /// <summary>
    /// 基金单元配对Modle
    /// </summary>
    [Serializable()]
    public class FundAssetPairMix : ICloneable
    {
        #region 私有成员
        /// <summary>
        /// The Xls names are stored separately from the cache-derived FundName and AssetName, so
        /// they can hold text that does not match FundID or AssetID; the constructor makes them
        /// non-null.
        /// </summary>
        private string _fundNameXls;
        private string _assetNameXls;
        private double _multiple;
        private double _amountMultiple;
        private double _fundMultiple;
        private bool _isFirstFund;
        private bool _noRightFundAsset;

        private double _fundShare;
        private double _assetShare;
        private double _fundUnitNet;
        private double _assetUnitNet;

        #endregion

        /// <summary>
        /// 基金Id
        /// </summary>
        [ColumnWidth(135)]
        [Browsable(true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [DisplayName("产品名称")]
        public int FundID
        {
            get;
            set;
        }

        /// <summary>
        /// 基金名称(Xls中用的)
        /// </summary>
        [Browsable(false)]
        public string FundNameXls
        {
            get { return this._fundNameXls; }
            set { this._fundNameXls = value; }
        }

        [Browsable(false)]
        public string FundName
        {
            get
            {
                // Queried on every read rather than kept in the object, so the result follows the
                // current cache contents and the current FundID; reading it needs GContext to have
                // an IClientCacheReader registered at that moment.
                string re = GContext.Get<IClientCacheReader>().Fund.GetPK(FundID, false).FundName;
                return re;
            }
        }

        /// <summary>
        /// 组合ID
        /// </summary>
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnWidth(135)]
        [Browsable(true)]
        [DisplayName("单元名称")]
        [ColumnShowSupportComboFloor(false)]
        public int AssetID
        {
            get;
            set;
        }

        /// <summary>
        /// 投资组名称(Xls中用的)
        /// </summary>
        [Browsable(false)]
        public string AssetNameXls
        {
            get { return this._assetNameXls; }
            set { this._assetNameXls = value; }
        }

        [Browsable(false)]
        public string AssetName
        {
            get
            {
                // Same on-demand lookup as FundName, keyed by AssetID in the asset table instead
                // of the fund table.
                string re = GContext.Get<IClientCacheReader>().Asset.GetPK(AssetID, false).AssetName;
                return re;
            }
        }

        /// <summary>
        /// 买入倍数/权重
        /// </summary>
        [ColumnWidth(120)]
        [Browsable(true)]
        [CellNumberEditFormat("N4")]
        [ColumnEditor(true)]
        [DisplayName("买入倍数/权重")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.FT_Bond)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Ratio, "{0:N4}")]
        public double Multiple
        {
            // The N4 edit and display formats show four decimal places, so the constructor's
            // default of 100.0 appears as 100.0000, and finer values are rounded only on screen,
            // not in the stored double.
            get { return this._multiple; }
            set { this._multiple = value; }
        }


        /// <summary>
        /// 卖出倍数/权重
        /// </summary>
        [ColumnWidth(120)]
        [Browsable(true)]
        [CellNumberEditFormat("N4")]
        [ColumnEditor(true)]
        [DisplayName("卖出倍数/权重")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.FT_Bond)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Ratio, "{0:N4}")]
        public double AmountMultiple
        {
            get { return this._amountMultiple; }
            set { this._amountMultiple = value; }
        }

        /// <summary>
        /// 买入产品倍数/权重
        /// </summary>
        [ColumnWidth(120)]
        [Browsable(true)]
        [CellNumberEditFormat("N4")]
        [ColumnEditor(true)]
        [DisplayName("产品倍数/权重")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.FT_Bond)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Ratio, "{0:N4}")]
        public double FundMultiple
        {
            get { return this._fundMultiple; }
            set { this._fundMultiple = value; }
        }


        /// <summary>
        /// 是否为首个基金
        /// </summary>
        [ColumnWidth(90)]
        [Browsable(true)]
        [ColumnEditor(true)]
        [DisplayName("是否首产品")]
        public bool IsFirstFund
        {
            get { return this._isFirstFund; }
            set { this._isFirstFund = value; }
        }

        [Browsable(false)]
        public bool NoRightFundAsset
        {
            get { return this._noRightFundAsset; }
            set { this._noRightFundAsset = value; }
        }

        /// <summary>
        /// 基金分组Id
        /// </summary>
        [Browsable(false)]
        public int FundGroupID { set; get; }

        /// <summary>
        /// 组合ID
        /// </summary>
        [Browsable(false)]
        public int CombiID { set; get; }

        /// <summary>
        /// These share and unit-net values are hidden from the grid and only stored here; nothing
        /// in this class derives one from another.
        /// </summary>
        [Browsable(false)]
        public double FundShare
        {
            get { return this._fundShare; }
            set { this._fundShare = value; }
        }
        [Browsable(false)]
        public double AssetShare
        {
            get { return this._assetShare; }
            set { this._assetShare = value; }
        }
        [Browsable(false)]
        public double FundUnitNet
        {
            get { return this._fundUnitNet; }
            set { this._fundUnitNet = value; }
        }
        [Browsable(false)]
        public double AssetUnitNet
        {
            get { return this._assetUnitNet; }
            set { this._assetUnitNet = value; }
        }
        #region ICloneable 成员

        public object Clone()
        {
            // MemberwiseClone copies each field, including the auto-property backing fields for
            // FundID, AssetID, FundGroupID and CombiID; since none of them is a mutable reference,
            // editing the clone leaves the original untouched.
            return this.MemberwiseClone();
        }

        #endregion

        public FundAssetPairMix()
        {
            _fundNameXls = "";   //基金名称(Xls中用的)
            _assetNameXls = "";  //投资组名称(Xls中用的)
            // The buy, sell and fund multiples all start at 100.0, so a newly created row shows
            // that value in each editable multiple column until a user or caller changes it;
            // FundShare, AssetShare and both unit-net values stay at 0.0.
            _multiple = 100.0;

            _amountMultiple = 100.0;

            _fundMultiple = 100.0;

        }
    }
}
