/*
 * Wraps a ModifyModel as one row of a result grid for a modify-order run, pairing the order's data
 * with that run's outcome. Most order columns (code, name, price, direction, amount, batch, fund,
 * asset, combi, market, scale) read and write straight through to the wrapped ModifyModel, so
 * nothing about them is stored here. The entrust serial number, price type, error number and error
 * text live only in this object's own fields. ErrorNo drives two computed columns: ResultStr picks
 * one of two fixed texts, and Remark stays empty unless ErrorNo is non-zero. Attributes on each
 * property set the caption, width, colour, font, dictionary or cache translation, and grid
 * visibility of its column.
 */
namespace O.Menu.Manage.RiskQuery
{
    using btFy13pd5uf4WC4h18;
    using cJxwT5Abi5ieaPFhYb;
    using O.BizCommon.Cache;
    using O.BizCommon.H5Service;
    using O.BizControl.GridControls;
    using O.Common.GlobalContext;
    using O.Common.Public;
    using O.Common.Skin;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Rows are built only from an existing ModifyModel. No null check is made on it, so every
    /// pass-through property depends on the caller passing a real model.
    /// </summary>
    public class ModifyOutModel : IResultForm
    {
        /// <summary>
        /// Backing order data for the row. It is assigned once in the constructor and exposed
        /// read-only through Modify.
        /// </summary>
        [Browsable(false)]
        private ModifyModel _modifyModel;
        /// <summary>
        /// Held here rather than on the wrapped model, so setting EntrustSerialNo leaves the
        /// ModifyModel unchanged.
        /// </summary>
        private int _entrustSerialNo;
        /// <summary>
        /// Stored only in this object. Its column is hidden from the grid.
        /// </summary>
        private char _priceType;
        /// <summary>
        /// Zero means success. Any other value switches ResultStr to its second text and makes
        /// Remark show the error.
        /// </summary>
        private int _errorNo;
        private string _errorInfo;
        private string _remark;

        [Browsable(false)]
        public ModifyModel Modify
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyModel;
            }
        }

        [Browsable(false), MethodImpl(MethodImplOptions.NoInlining)]
        public ModifyOutModel(ModifyModel modify)
        {
            VGBw0HDkD6ecRxNgrT.RkS7B0Nzi4web();
            this._modifyModel = modify;
        }

        [DisplayName("执行结果")]
        [CellCustomImage]
        [Browsable(true), ColumnWidth(0x4b, -1, -1)]
        public string ResultStr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // ErrorNo 0 gives the first fixed text. Any other value, negative ones included,
                // gives the second.
                return ((this.ErrorNo == 0) ? kgbOBx7BanbFa22Hp9.ol99ukmDA(0xa6e) : kgbOBx7BanbFa22Hp9.ol99ukmDA(0xa5c));
            }
        }

        /// <summary>
        /// Unlike ReportCode and the columns after it, this value is not forwarded to the wrapped
        /// model.
        /// </summary>
        [DisplayName("原委托序号")]
        [ColumnWidth(0x4b, -1, -1), ColumnFont(true), Browsable(true)]
        public int EntrustSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._entrustSerialNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._entrustSerialNo = value;
            }
        }

        [ColumnWidth(0x4b, -1, -1), DisplayName("证券代码"), ColumnColor(OSkinManager.ColorSetEnum.StrongTableText, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null), ColumnFont(true)]
        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Pass-through to the wrapped model, like StockName, EntrustPrice,
                // EntrustDirection, BatchSerialNo, FundId, AssetId, CombiId and MarketNo.
                return this._modifyModel.ReportCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyModel.ReportCode = value;
            }
        }

        [DisplayName("证券名称"), ColumnColor(OSkinManager.ColorSetEnum.StrongTableTitle, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null), ColumnWidth(0x4b, -1, -1), Browsable(true)]
        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyModel.StockName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyModel.StockName = value;
            }
        }

        [DisplayName("错误信息"), ColumnColor(OSkinManager.ColorSetEnum.Red, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null), Browsable(true), ColumnWidth(100, -1, -1)]
        public string Remark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The text comes from a format string with ErrorInfo as argument 0 and ErrorNo as
                // argument 1. For example, ErrorNo 0 yields an empty cell whatever ErrorInfo
                // holds, while ErrorNo 5 places both values into the cell.
                return ((this.ErrorNo == 0) ? string.Empty : string.Format(kgbOBx7BanbFa22Hp9.ol99ukmDA(0x18f8), this.ErrorInfo, this.ErrorNo));
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // This setter only keeps the written value in a field; the shown text stays computed
                // by the getter. The grid must treat the column as read-only, which the computed
                // getter already implies.
                this._remark = value;
            }
        }

        /// <summary>
        /// The money display style is given the name of the Scale property, so the price's display
        /// is tied to the wrapped model's Scale.
        /// </summary>
        [DisplayName("委托价格"), ColumnWidth(0x4b, -1, -1), Browsable(true), ColumnFont(true), CellMoneyDisplayStyle(MoneyShowStyle.ThousandthPlaces, "Scale"), ColumnColor(OSkinManager.ColorSetEnum.StableLowerFlag, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null)]
        public double EntrustPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyModel.EntrustPrice;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyModel.EntrustPrice = value;
            }
        }

        /// <summary>
        /// Kept in this object only and hidden from the grid. Its dictionary attribute carries a
        /// code for translating the char value.
        /// </summary>
        [CellDictionary(0x94f28, new string[0], new string[0]), ColumnWidth(0x4b, -1, -1), DisplayName("价格类型"), Browsable(false)]
        public char PriceType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._priceType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._priceType = value;
            }
        }

        [DisplayName("委托方向"), ColumnWidth(0x4b, -1, -1), CellDictionary(0x95063, new string[0], new string[0]), Browsable(true)]
        public int EntrustDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyModel.EntrustDirection;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyModel.EntrustDirection = value;
            }
        }

        /// <summary>
        /// The column labelled as the entrust amount is mapped to the wrapped model's
        /// NotDealAmount. Reading or writing it therefore touches that field, not a separate
        /// entrust amount.
        /// </summary>
        [DisplayName("委托数量"), Browsable(true), CellNumberDisplayFormat(NumberDisplayFormat.ThousandthPlaces, "{0:N0}", RoundMode.None), ColumnFont(true), ColumnWidth(0x4b, -1, -1), ColumnColor(OSkinManager.ColorSetEnum.StableAmount, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null)]
        public double EntrustAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyModel.NotDealAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyModel.NotDealAmount = value;
            }
        }

        [ColumnFont(true), DisplayName("原委托批号"), ColumnWidth(0x4b, -1, -1), Browsable(true)]
        public int BatchSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyModel.BatchSerialNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyModel.BatchSerialNo = value;
            }
        }

        /// <summary>
        /// The stored id is shown translated through the fund cache's FundName. AssetId and CombiId
        /// follow the same pattern with their own cache tables and name fields.
        /// </summary>
        [Browsable(true), DisplayName("产品名称"), ColumnWidth(100, -1, -1), CellTranslate(typeof(IFundCacheTable), "FundName", new string[0], new Type[0])]
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyModel.FundId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyModel.FundId = value;
            }
        }

        /// <summary>
        /// ColumnShowSupportComboFloor is false here and true on CombiId. These are the only two
        /// columns that carry it.
        /// </summary>
        [ColumnWidth(140, -1, -1), Browsable(true), ColumnShowSupportComboFloor(false), DisplayName("单元名称"), CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[0], new Type[0])]
        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyModel.AssetId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyModel.AssetId = value;
            }
        }

        [Browsable(true), ColumnWidth(140, -1, -1), DisplayName("组合名称"), CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[0], new Type[0]), ColumnShowSupportComboFloor(true)]
        public int CombiId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyModel.CombiId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyModel.CombiId = value;
            }
        }

        /// <summary>
        /// Hidden from the grid. It is seen only indirectly, through ResultStr and Remark.
        /// </summary>
        [DisplayName("错误编号"), Browsable(false)]
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._errorNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._errorNo = value;
            }
        }

        /// <summary>
        /// Hidden itself. It reaches the user only as argument 0 of Remark's format string, and
        /// only when ErrorNo is non-zero.
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.Red, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null, OSkinManager.ColorSetEnum.Null), DisplayName("错误信息"), Browsable(false)]
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._errorInfo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._errorInfo = value;
            }
        }

        [DisplayName("交易市场"), Browsable(false)]
        public int MarketNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyModel.MarketNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyModel.MarketNo = value;
            }
        }

        /// <summary>
        /// Read-only and taken from the wrapped model. EntrustPrice's display style refers to this
        /// property by name.
        /// </summary>
        [Browsable(false), DisplayName("精度")]
        public int Scale
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyModel.Scale;
            }
        }
    }
}
