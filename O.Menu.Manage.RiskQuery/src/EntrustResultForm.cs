/*
 * Holds one order-placement result row for a grid and shows a list of such rows in a modal result
 * dialog. Most instance properties wrap a backing field. Their attributes set column captions,
 * visibility, widths, colors, number formats and dictionary or cache lookups. Result and
 * PriceString are computed from ErrorNo, PriceType and _price. The static Show overloads and
 * ShowCustomInfo first ask the main form whether it needs invoking, and if so they queue the same
 * call through AsyncManager.InvokeUI and return. On the UI thread they build an EntrustOrInsResult
 * dialog, show it modally over baseForm and then dispose it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using O.BizControl.GridControls;
using O.BizCommon.Cache;
using O.Common.Skin;
using O.Common.Thread;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// Implementing IResultForm satisfies the constraint on ShowCustomInfo's type parameter, so
    /// these rows can also be shown through that generic method.
    /// </summary>
    public class EntrustResultForm : IResultForm
    {
        private int _id;
        private string _reportCode;
        private string _stockName;
        private int _interCode;
        private int _entrustDirection;
        private double _value;
        private int _marketNo;
        private int _stockType;
        private char _priceType;
        /// <summary>
        /// Unlike the other fields this one is internal. Price only writes it and has no getter, so
        /// inside this class PriceString is what reads it.
        /// </summary>
        internal double _price;

        private double _amount;
        private int _fundId;
        private int _assetId;
        private int _combiId;
        private int _errorNo;
        private string _errorInfo;
        #region 属性页面

        /// <summary>   
        /// 获取或设置 委托流水
        /// </summary> 
        [DisplayName("委托序号")]
        [ColumnFont]
        [Browsable(true)]
        public int Id
        {
            get
            { return _id; }
            set
            { _id = value; }
        }

        /// <summary>   
        /// 获取或设置 执行结果
        /// </summary> 
        [DisplayName("执行结果")]
        [CellCustomImage]
        [Browsable(true)]
        [ColumnWidth(75, -1, -1, true)]
        public string Result
        {
            get
            {
                // A nonzero ErrorNo selects the string from ol99ukmDA(2652) and zero selects
                // ol99ukmDA(2670). For example, ErrorNo = 0 gives the second and ErrorNo = -1 the
                // first. There is no setter, so this column always follows ErrorNo.
                if (ErrorNo != 0) return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2652);
                return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2670);
            }
        }

        /// <summary>   
        /// 交易代码.
        /// </summary> 
        [DisplayName("证券代码")]
        [Browsable(true)]
        [ColumnWidth(75, -1, -1, true)]
        [ColumnFont]
        [ColumnColor(OSkinManager.ColorSetEnum.StockCodeColumn)]
        [CellTranslate(typeof(IStockCacheTable), "ReportCode", new string[] {
                    "InterCode" }, new Type[] { })]
        public string ReportCode
        {
            get { return _reportCode; }
            set { _reportCode = value; }
        }

        /// <summary>   
        /// 证券名称
        /// </summary> 
        [DisplayName("证券名称")]
        [Browsable(true)]
        [ColumnWidth(75, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.StockNameColumn)]
        [CellTranslate(typeof(IStockCacheTable),
                "StockName", new string[] {
                    "InterCode" }, new Type[] { })]
        public string StockName
        {
            get { return _stockName; }
            set { _stockName = value; }
        }

        /// <summary>   
        /// 获取或设置 证券内码
        /// </summary> 
        [DisplayName("证券内码")]
        [Browsable(false)]
        public int InterCode
        {
            // InterCode is hidden from the grid, yet the CellTranslate attributes on ReportCode
            // and StockName name it in their key list.
            get
            { return _interCode; }
            set
            { _interCode = value; }
        }
        /// <summary>   
        /// 买卖方向
        /// </summary> 
        [DisplayName("方向")]
        [Browsable(true)]
        [ColumnWidth(70, -1, -1, true)]
        [CellDictionary(610403, new string[] { }, new string[] { })]
        public int EntrustDirection
        {
            get { return _entrustDirection; }
            set
            {
                _entrustDirection = value;
            }
        }


        /// <summary>   
        /// 委托数量
        /// </summary> 
        [DisplayName("数量")]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.ThousandFormatDown, "{0:N0}")]
        [ColumnFont]
        [ColumnColor(OSkinManager.ColorSetEnum.QuantityColumn)]
        [ColumnWidth(70, -1, -1, true)]
        public double Value
        {
            // The quantity is shown with "{0:N0}", so no decimal places appear in the column even
            // if the double holds a fraction.
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>   
        /// 市场
        /// </summary> 
        [DisplayName("市场")]
        [Browsable(false)]
        public int MarkerNo
        {
            // MarkerNo reads and writes _marketNo.
            get
            { return _marketNo; }
            set
            { _marketNo = value; }
        }

        /// <summary>   
        /// 获取或设置 证券类别
        /// </summary> 
        [DisplayName("证券类别")]
        [Browsable(false)]
        public int StockType
        {
            get
            { return _stockType; }
            set
            { _stockType = value; }
        }
        /// <summary>   
        /// 委托价格
        /// </summary> 


        [DisplayName("价格")]
        [Browsable(false)]
        [CellNumberDisplayFormat(NumberDisplayFormat.ThousandFormatDown, "{0:N3}")]
        [ColumnColor(OSkinManager.ColorSetEnum.PriceColumn)]

        public double Price
        {
            // Price is write-only and hidden from the grid, so its N3 format attribute does not
            // shape what users see. The visible column with the same caption is PriceString.
            set
            {
                this._price = value;
            }
        }

        /// <summary>   
        /// 获取或设置 价格类型
        /// </summary> 
        [DisplayName("价格类型")]
        [Browsable(true)]
        [ColumnWidth(80, -1, -1, true)]
        [CellDictionary(610088, new string[] { }, new string[] { })]
        public char PriceType
        {
            get
            { return _priceType; }
            set
            { _priceType = value; }
        }
        [DisplayName("价格")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.PriceColumn)]

        public string PriceString
        {
            get
            {
                // Any PriceType other than '0' returns the string from ol99ukmDA(2984) whatever
                // _price holds. A numeric price is shown only when PriceType is '0'.
                if (this.PriceType != '0')
                {
                    return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2984);
                }

                if (_price != 0)
                {

                    // ToString uses the current culture with no fixed decimals. For example,
                    // PriceType '0' and _price 10.5 give "10.5", and 12 gives "12".
                    return this._price.ToString();
                }
                else
                {
                    // This is reached only when PriceType is '0' and _price is exactly 0, for
                    // example when Price was never set.
                    return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2992);
                }
            }
        }

        /// <summary>   
        /// 委托金额
        /// </summary> 
        [DisplayName("金额")]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.ThousandFormatDown, "{0:N2}")]
        [ColumnFont]
        [ColumnColor(OSkinManager.ColorSetEnum.AmountColumn)]
        [ColumnWidth(70, -1, -1, true)]
        public double Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>   
        /// 获取或设置 产品编号
        /// </summary> 
        [DisplayName("产品")]
        [CellTranslate(typeof(IFundCacheTable), "FundName", new string[] { }, new Type[] { })]
        [Browsable(true)]
        [ColumnWidth(135, -1, -1, true)]
        public int FundID
        {
            get
            { return _fundId; }
            set
            { _fundId = value; }
        }

        /// <summary>   
        /// 获取或设置 单元编号
        /// </summary> 
        [DisplayName("单元")]
        [Browsable(true)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[] { }, new Type[] { })]
        [ColumnShowSupportComboFloor(false)]
        [ColumnWidth(135, -1, -1, true)]
        public int AssetID
        {
            get
            { return _assetId; }
            set
            { _assetId = value; }
        }

        /// <summary>   
        /// 获取或设置 组合编号
        /// </summary> 
        [DisplayName("组合")]
        [Browsable(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[] { }, new Type[] { })]
        [ColumnShowSupportComboFloor(true)]
        [ColumnWidth(135, -1, -1, true)]
        public int CombiID
        {
            get
            { return _combiId; }
            set
            { _combiId = value; }
        }
        /// <summary>   
        /// 错误编号
        /// </summary> 
        [DisplayName("错误编号")]
        [ColumnColor(OSkinManager.ColorSetEnum.ErrorColumn)]
        [Browsable(true)]
        [ColumnWidth(75, -1, -1, true)]
        public int ErrorNo
        {
            // Result reads this value. Any nonzero number makes the row's result column take the
            // first of its two strings.
            get { return _errorNo; }
            set { _errorNo = value; }
        }

        /// <summary>   
        /// 错误信息
        /// </summary> 
        [DisplayName("错误信息")]
        [Browsable(true)]
        [ColumnWidth(200, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.ErrorColumn)]
        public string ErrorInfo
        {
            get { return _errorInfo; }
            set { _errorInfo = value; }
        }
        #endregion

        /// <summary>
        /// 显示出回报列表
        /// </summary>
        /// <param name="baseForm">窗体的父级窗体</param>
        /// <param name="data">要显示的数据</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Show(Form baseForm, List<EntrustResultForm> data, bool shortcut = true)
        {
            // Passing null for excludeFieldName means the four-argument overload skips setting
            // ExcludeFieldName, so the dialog keeps its own value.
            Show(baseForm, data, shortcut, null);
        }

        /// <summary>
        /// 显示出回报列表
        /// </summary>
        /// <param name="baseForm">窗体的父级窗体</param>
        /// <param name="data">要显示的数据</param>
        /// <param name="excludeFieldName">排除列表</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Show(Form baseForm, List<EntrustResultForm> data, bool shortcut, string[] excludeFieldName)
        {
            // The check is made on the application's main form, not on baseForm, so a call from
            // any worker thread is moved to the UI thread before a dialog is created.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)
            {
                //所有界面操作都必须在主线程中
                //使得GUI操作不需要进行线程间通信
                GContext.Get<AsyncManager>().InvokeUI(new Action<Form, List<EntrustResultForm>, bool, string[]>(Show), baseForm, data, shortcut, excludeFieldName);
                // Returning here keeps the dialog from being built on the calling thread. When the
                // queued call runs on the UI thread, this check is false and execution continues
                // below.
                return;
            }
            // The title comes from ol99ukmDA(2998), and shortcut is passed through unchanged.
            // Active, Noun and Unit are fixed strings here, while ShowCustomInfo takes them from
            // its parameters.
            var info = new EntrustOrInsResult<EntrustResultForm>(data, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2998), shortcut)
            {
                Active = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2076),
                Noun = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3014),
                Unit = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2084)
            };
            // Assigning only a non-null array leaves the dialog's own default in place when the
            // caller gives no exclusions.
            if (excludeFieldName != null)
            {
                info.ExcludeFieldName = excludeFieldName;
            }
            // ShowDialog blocks until the user closes the dialog. The Dispose call that follows
            // frees it, so each call creates and releases its own dialog.
            info.ShowDialog(baseForm);
            info.Dispose();
        }

        /// <summary>
        /// 显示出回报列表
        /// </summary>
        /// <param name="baseForm">窗体的父级窗体</param>
        /// <param name="data">要显示的数据</param>
        /// <param name="title">窗体标题</param>
        /// <param name="active">动作</param>
        /// <param name="nuon">类型</param> 
        /// <param name="unit">单位</param> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete("窗体已开放，请创建EntrustOrInsResult<T>对象")]
        public static void ShowCustomInfo<T>(Form baseForm, List<T> data, string title, bool shortcut = true, string active = "下达", string nuon = "委托", string unit = "条") where T : IResultForm
        {
            // This is the same main-form check as in Show. The queued delegate passes every
            // argument explicitly, so the caller's values for the optional parameters carry over
            // to the UI thread.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)
            {
                //所有界面操作都必须在主线程中
                //使得GUI操作不需要进行线程间通信
                GContext.Get<AsyncManager>().InvokeUI(new Action<Form, List<T>, string, bool, string, string, string>(ShowCustomInfo<T>), baseForm, data, title, shortcut, active, nuon, unit);
                return;
            }
            // This path sets no ExcludeFieldName, so every browsable column of T is left to the
            // dialog's defaults. Noun, Active and Unit come from the parameters, and their
            // defaults apply when the caller omits them.
            var info = new EntrustOrInsResult<T>(data, title, shortcut)
                           {
                               Noun = nuon,
                               Active = active,
                               Unit = unit
                           };
            // The call blocks until the dialog closes, and then the dialog is disposed, as in
            // Show.
            info.ShowDialog(baseForm);
            info.Dispose();
        }
    }
}
