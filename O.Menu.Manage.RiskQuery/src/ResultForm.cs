/*
 * ResultForm is one row of a result grid that reports how a sent instruction turned out, and its
 * attributes set each column's width, font, colour, visibility and cache-table translation. The
 * static Show methods move onto the UI thread when needed, then build an EntrustOrInsResult dialog
 * over the rows. They set the dialog's verb, noun and unit wording, show it modally against the
 * given owner form, and dispose it after it closes. Price can only be written, and its value is
 * shown through PriceString.
 */
using System;
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using O.BizControl;
using O.Common.GlobalContext;
using O.Common.Skin;
using O.Common.Public;
using System.Windows.Forms;
using O.Common.Thread;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 指令发送结果，用于在结果窗口中显示
    /// </summary>
    public class ResultForm : IResultForm
    {
        /// <summary>
        /// Backing value for the write-only Price; PriceString is the only place it is read back.
        /// </summary>
        internal double _price;

        [ColumnFont(true), System.ComponentModel.Browsable(true), System.ComponentModel.DisplayName("指令序号")]
        public Int32 Id { get; set; }

        [CellCustomImage]
        [ColumnWidth(75), System.ComponentModel.Browsable(true), System.ComponentModel.DisplayName("执行结果")]
        public String Result { get
        {
            // Only an ErrorNo of exactly zero counts as success; any other value, negative ones
            // included, shows failure, and ErrorInfo plays no part in this.
            return this.ErrorNo != 0 ? "失败" : "成功";
        } }

        [ColumnWidth(75), System.ComponentModel.Browsable(true), System.ComponentModel.DisplayName("优先级")]
        [CellCustomImage, ColumnShowPriorityColumn]
        public Int32 InsPriority { get; set; }

        [ColumnWidth(75), System.ComponentModel.Browsable(true), System.ComponentModel.DisplayName("证券代码")]
        [ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.Instrument)]
        [CellTranslate(typeof(IStockCacheTable), "ReportCode", "InterCode")]
        public String ReportCode { get; set; }

        [ColumnWidth(75), System.ComponentModel.Browsable(true), System.ComponentModel.DisplayName("证券名称")]
        [ColumnColor(OSkinManager.ColorSetEnum.InstrumentName)]
        [CellTranslate(typeof(IStockCacheTable), "StockName", "InterCode")]
        public String StockName { get; set; }

        /// <summary>
        /// Hidden from the grid, but named next to the stock cache table in the translate
        /// attributes of ReportCode and StockName.
        /// </summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.DisplayName("证券内码")]
        public Int32 InterCode { get; set; }

        [ColumnWidth(70), System.ComponentModel.Browsable(true), System.ComponentModel.DisplayName("方向")]   
        [CellDictionary(610403)]
        public Int32 EntrustDirection { get; set; }

        [ColumnWidth(70), System.ComponentModel.Browsable(true), System.ComponentModel.DisplayName("数量")]
        [ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.Value), CellNumberDisplayFormat(NumberDisplayFormat.Double, "{0:N0}")]
        public double Value { get; set; }

        [System.ComponentModel.Browsable(false), System.ComponentModel.DisplayName("市场")]
        public Int32 MarkerNo { get; set; }

        [System.ComponentModel.Browsable(false), System.ComponentModel.DisplayName("证券类别")]
        public Int32 StockType { get; set; }

        /// <summary>
        /// The N3 format attribute here is on a hidden property with no getter, so the visible
        /// price column comes from PriceString instead.
        /// </summary>
        [System.ComponentModel.DisplayName("价格")]
        [ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.EntrustColorPrice), CellNumberDisplayFormat(NumberDisplayFormat.Double, "{0:N3}")]
        [System.ComponentModel.Browsable(false)]
        public Double Price
        {
            set { this._price = value; }
        }

        [ColumnWidth(70), System.ComponentModel.Browsable(true), System.ComponentModel.DisplayName("价格")]
        [ColumnColor(OSkinManager.ColorSetEnum.EntrustColorPrice)]
        public String PriceString
        {
            get
            {
                // Uses default double formatting under the current culture rather than a fixed
                // number of decimals, so a price of 12.5 shows as "12.5" while the Amount column
                // is formatted with N2.
                return this._price.ToString();
            }
        }

        [ColumnWidth(70), System.ComponentModel.Browsable(true), System.ComponentModel.DisplayName("金额")]
        [ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.EntrustColorAmount), CellNumberDisplayFormat(NumberDisplayFormat.Double, "{0:N2}")]
        public double Amount { get; set; }

        [ColumnWidth(135), System.ComponentModel.Browsable(true), System.ComponentModel.DisplayName("产品")]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        public Int32 FundID { get; set; }

        [ColumnWidth(135), System.ComponentModel.Browsable(true), System.ComponentModel.DisplayName("单元")]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName"), ColumnShowSupportComboFloor(false)]
        public Int32 AssetID { get; set; }

        [ColumnWidth(135), System.ComponentModel.Browsable(true), System.ComponentModel.DisplayName("组合")]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName"), ColumnShowSupportComboFloor(true)]
        public Int32 CombiID { get; set; }

        [ColumnWidth(75), System.ComponentModel.Browsable(true), System.ComponentModel.DisplayName("错误编号")]
        [ColumnColor(OSkinManager.ColorSetEnum.EntrustColorError)]
        public Int32 ErrorNo { get; set; }

        [ColumnWidth(200), System.ComponentModel.Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.EntrustColorError), System.ComponentModel.DisplayName("错误信息")]
        public String ErrorInfo { get; set; }

        /// <summary>
        /// 显示结果窗口
        /// </summary>
        /// <param name="data">相关数据</param>
        /// <param name="shortcut">是否带快捷菜单</param>
        public static void Show(Form baseForm, System.Collections.Generic.List<ResultForm> data, Boolean shortcut = true)
        {
            // Passing null leaves the dialog's ExcludeFieldName at whatever it starts with.
            Show(baseForm, data, shortcut, null);
        }

        /// <summary>
        /// 显示结果窗口
        /// </summary>
        /// <param name="data">相关数据</param>
        /// <param name="shortcut">是否带快捷菜单</param>
        /// <param name="excludeFieldName">指定不显示的字段</param>
        public static void Show(Form baseForm, System.Collections.Generic.List<ResultForm> data, Boolean shortcut, String[] excludeFieldName)
        {
            // When called off the UI thread, the call is re-queued through AsyncManager.InvokeUI
            // on this same overload with the same arguments, and the method returns at once. The
            // dialog is therefore only ever built on the thread that owns the main form.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)
            {
                GContext.Get<AsyncManager>().InvokeUI(new Action<Form, System.Collections.Generic.List<ResultForm>, Boolean, String[]>(Show), baseForm, data, shortcut, excludeFieldName);
                return;
            }

            // The dialog title is the result of the EN_Enc call, and the verb, noun and unit
            // wording below is fixed for instruction results.
            EntrustOrInsResult<ResultForm> result = new EntrustOrInsResult<ResultForm>(data, R.ExprRiskQuery.EN_Enc("m49GjDedmUJXw/IMfpKm3LsX5FTsDwQsGa1GtZICoVs="), shortcut);
            result.Active = "下达";
            result.Noun = "指令";
            result.Unit = "条";
            // A null list keeps the dialog's own exclusion setting instead of overwriting it with
            // null.
            if (excludeFieldName != null)
            {
                result.ExcludeFieldName = excludeFieldName;
            }
            // ShowDialog blocks until the user closes the window, so Dispose runs only after that.
            // Windows Forms does not dispose a form shown modally when it closes, which is why
            // Dispose is called here.
            result.ShowDialog(baseForm);
            result.Dispose();
        }        
        

        /// <summary>
        /// 显示结果窗口
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data">相关数据</param>
        /// <param name="title">结果窗口的标题名称</param>
        /// <param name="shortcut">是否含有快捷菜单</param>
        /// <param name="active">操作行位</param>
        /// <param name="noun">计算方面的名称</param>
        /// <param name="unit">操作的单位使用的量词</param>
        [Obsolete("窗体已开放，请创建EntrustOrInsResult<T>对象")]
        public static void ShowCustomInfo<T>(Form baseForm, System.Collections.Generic.List<T> data, string title, Boolean shortcut = true, String active = "下达", String noun = "指令", string unit = "条") where T:IResultForm
        {
            // Same thread check as Show. The Action's type arguments must follow the method's
            // parameter order exactly, or the re-queued call will not bind.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)
            {
                GContext.Get<AsyncManager>().InvokeUI(new Action<Form, System.Collections.Generic.List<T>, string, Boolean, String, String, string>(ShowCustomInfo<T>), baseForm, data, title, shortcut, active, noun, unit);
                return;
            }

            // Unlike Show, the title comes from the caller. The default active, noun and unit
            // values give the same wording Show uses, and no fields are excluded.
            EntrustOrInsResult<T> result = new EntrustOrInsResult<T>(data, title, shortcut);
            result.Active = active;
            result.Noun = noun;
            result.Unit = unit;
            
            result.ShowDialog(baseForm);
            result.Dispose();
        }
    }
}
