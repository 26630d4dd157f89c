/*
 * Defines three kinds of objects for the outright repo "set completed" step: a result row per
 * instruction, a confirmation row built from a bank instruction, and a shared trade-parameter
 * object. The two row classes carry grid display attributes, so their public properties become
 * columns and ids are shown through cache-table name lookups. The parameter object is a lazily
 * created single instance, loaded from an XML file under the configured config path. Save writes
 * that same file, so values saved now are read the next time the instance is first built.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.FixBizCommon;
using System.IO;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 买断式回购完成下拨结果窗口
    /// </summary>
    public class OutRightRepoSetCompletedResultForm : IResultForm
    {
        [ColumnWidth(80), ColumnFont(true)]
        [DisplayName("指令序号"),Browsable(true)]
        public int InsId { get; set; }
        [ColumnWidth(80), CellCustomImage]
        [DisplayName("执行结果"), Browsable(true)]
        public string Reslut
        {
            get
            {
                // Result text comes only from ErrorNo: any nonzero code (for example -1 or 5)
                // shows the failure resource, and 0 shows success.
                if (ErrorNo != 0)
                {
                    return Properties.Resources.失败;
                }
                else
                {
                    return Properties.Resources.成功;
                }
            }
        }
        [ColumnWidth(80),ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.InfoGreet)]
        [Browsable(true),DisplayName("证券代码")]
        public string ReportCode { get; set; }
        [ColumnWidth(80), ColumnColor(OSkinManager.ColorSetEnum.ReadOnlyCell)]
        [Browsable(true), DisplayName("证券名称")]
        public string StockName { get; set; }
        [ColumnWidth(75), Browsable(true), CellDictionary(610403) ]
        [DisplayName("方向")]
        public int EntrustDirection { get; set; }
        /// <summary>
        /// The column holds the numeric FundId, but the grid shows the FundName found for that id
        /// in the fund cache table. AssetId and ComboId below work the same way with their own
        /// cache tables.
        /// </summary>
        [ColumnWidth(80), Browsable(true), CellTranslate(typeof(IFundCacheTable), "FundName")]
        [DisplayName("产品")]
        public int FundId { get; set; }
        [ColumnWidth(135), ColumnShowSupportComboFloor(false), Browsable(true), CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [DisplayName("单元")]
        public int AssetId { get; set; }
        [ColumnWidth(150), Browsable(true), CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [DisplayName("组合")]
        [ColumnShowSupportComboFloor(true)]
        public int ComboId { get; set; }
        /// <summary>
        /// Hidden from the grid, yet it still decides the Reslut column above.
        /// </summary>
        [Browsable(false), DisplayName("错误编号")]
        public int ErrorNo { get; set; }
        /// <summary>
        /// Free-text message shown beside the result, drawn in the error text colour.
        /// </summary>
        [Browsable(true),DisplayName("返回信息"),ColumnColor(OSkinManager.ColorSetEnum.TextError)]
        public string ErrorInfo { get; set; }
    }

    /// <summary>
    /// 买断式回购完成下拨VM
    /// </summary>
    public class OutRightRepoSetCompletedViewModel : IConfirmModel
    {
        /// <param name="insEntity">指令实体</param>
        public OutRightRepoSetCompletedViewModel(BankInsEntity insEntity)
        {
            // Copies only display fields from the instruction. The names differ: StockCode becomes
            // ReportCode, EntrustDirectID becomes EntrustDirection and InsAmount becomes
            // DealAmount. ConfirmResult, ConfirmStr and TipStr keep their default values until
            // something else sets them.
            InsId = insEntity.InsId;
            ReportCode = insEntity.StockCode;
            StockName = insEntity.StockName;
            EntrustDirection = insEntity.EntrustDirectID;
            // Shown with the "{0:N0}" format, so a value of 1234.6 displays as "1,235", rounded
            // and grouped with no decimals.
            DealAmount = insEntity.InsAmount;
            FundId = insEntity.FundId;
            AssetId = insEntity.AssetId;
            CombiId = insEntity.CombiId;
        }
        /// <summary>
        /// 指令ID
        /// </summary>
        [DisplayName("指令序号"), ColumnFont(true), Browsable(true)]
        public int InsId { get; set; }
        /// <summary>
        /// 证券代码
        /// </summary>
        [DisplayName("证券代码"), Browsable(true), ColumnFont(true), ColumnColor(OSkinManager.ColorSetEnum.InfoGreet)]
        public string ReportCode { get; set; }
        /// <summary>
        ///证券名称
        /// </summary>
        [DisplayName("证券名称"), Browsable(true), ColumnColor(OSkinManager.ColorSetEnum.ReadOnlyCell)]
        public string StockName { get; set; }
        /// <summary>
        /// 委托方向
        /// </summary>
        [DisplayName("委托方向"), Browsable(true), CellDictionary(610403), ColumnWidth(95)]
        public int EntrustDirection { get; set; }
        /// <summary>
        /// 指令数量
        /// </summary>
        [DisplayName("指令数量(万元)"), Browsable(true), CellNumberDisplayFormat(NumberDisplayFormat.DisplayFormat, "{0:N0}"),ColumnColor(OSkinManager.ColorSetEnum.InfoNumber)]
        [ColumnFont(true)]
        public double DealAmount { get; set; }
        /// <summary>
        /// 产品
        /// </summary>
        [DisplayName("产品"), Browsable(true), CellTranslate(typeof(IFundCacheTable), "FundName")]
        public int FundId { get; set; }
        /// <summary>
        /// 单元
        /// </summary>
        [DisplayName("单元"), Browsable(true), CellTranslate(typeof(IAssetCacheTable), "AssetName"), ColumnShowSupportComboFloor(false)]
        public int AssetId { get; set; }
        /// <summary>
        /// 组合
        /// </summary>
        [DisplayName("组合"), Browsable(true), CellTranslate(typeof(ICombiCacheTable), "CombiName"), ColumnShowSupportComboFloor(true)]
        public int CombiId { get; set; }
        /// <summary>
        /// 确认结果
        /// </summary>
        [Browsable(false)]
        public ConfirmType ConfirmResult { get; set; }
        /// <summary>
        /// 确认内容
        /// </summary>
        [Browsable(false)]
        public string ConfirmStr { get; set; }
        /// <summary>
        /// 提示信息
        /// </summary>
        [Browsable(false)]
        public string TipStr { get; set; }
    }

    /// <summary>
    /// 买断式回购交易参数
    /// </summary>
    public class OutRightRepoTradeParam
    {
        /// <summary>
        /// 全局唯一实例对象
        /// </summary>
        static OutRightRepoTradeParam instance;
        /// <summary>
        ///  是否需要联合开户
        /// </summary>
        bool needUnion = false;

        /// <summary>
        ///  是否需要联合开户
        /// </summary>
        public bool NeedUnion
        {
            get { return needUnion; }
            set { needUnion = value; }
        }

        /// <summary>
        /// 全局唯一实例对象
        /// </summary>
        public static OutRightRepoTradeParam Instance
        {
            get
            {
                if (instance == null)
                {
                    // A fresh object is assigned first, so the catch block below has an instance
                    // to fall back on if reading or parsing fails.
                    instance = new OutRightRepoTradeParam();
                    // The file name has no extension and must match the path built in Save, or
                    // saved values would never be read back.
                    string fileName = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "OutRightRepoBankParam");

                    try
                    {
                        // On success the deserialized object replaces the provisional one, and
                        // NeedUnion takes whatever value the file holds.
                        instance = FormHelper.XmlDeserializeObject<OutRightRepoTradeParam>(File.ReadAllText(fileName));
                    }
                    catch
                    {
                        // Any failure, such as a missing file or unreadable XML, leaves the
                        // provisional object with NeedUnion set to true instead of the field
                        // default of false.
                        instance.NeedUnion = true;
                    }


                }
                // Later calls skip the file and return the cached object, so changes to the file
                // on disk are not seen until a new process loads it.
                return instance;
            }

        }

        /// <summary>
        /// 保存参数方法
        /// </summary>
        public void Save()
        {
            //序列化参数类
            try
            {
                string fileName = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "OutRightRepoBankParam");
                // File.CreateText replaces any existing content in the file rather than appending
                // to it.
                using (StreamWriter sw = File.CreateText(fileName))
                {

                    // Serializes the current object, including the public NeedUnion property, into
                    // the XML text that Instance reads back.
                    sw.Write(FormHelper.ObjectSerializeXml<OutRightRepoTradeParam>(this));
                }

            }
            catch (Exception e)
            {
                // The failure is only logged and not rethrown, so a caller of Save gets no sign
                // that nothing was written.
                GContext.Get<ILogManager>().LogException(FundBasicService.TradeParamLogger, "序列化买断式回购交易参数失败", e);
            }
        }




    }
}
