/*
 * Exports share-type trade instructions shown in the tlstIns tree to local Excel files, and
 * decides which instruction caches the tree shows. ExportInsProc walks the visible top-level nodes
 * and turns each one, or a group's child nodes, into ExcelDataEntity rows. These rows pass through
 * ConvertToDataTable and the DataTable overload of ExportToExcel, which writes every cell as text
 * with NPOI. After each file is written, the batch serial number is stored in
 * PackageInsExport.InstanceLocal, and FilterInsPkg later reads those records to separate exported
 * batches from unexported ones. InsCacheFilter chains the operator, date, status, market,
 * FilterInsStatus and FilterInsPkg checks, while the remaining helpers colour cells, order
 * instructions and bring a window forward.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using HSUCF.Controls;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.LogicServiceEQ;
using O.Common.Public;
using O.Common.Skin;
using O.Common.Thread;
using O.EquityCommon;

#endregion

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// 份额导出面板
    /// </summary>
    public partial class InsExportPanel : OUserControl, IInsExportPanel
    {
        /// <summary>
        /// 导本地
        /// </summary>
        /// <param name="content"></param>
        /// <param name="nodeList"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportInsProc(AsyncContext content, List<TreeListNode> nodeList)
        {
            //显示loading
            _asynManager.CallView(ShowLoading);

            // Collects one item for each share instruction that was attempted, whether it
            // succeeded or failed; ShowDialog receives the list only after the loading indicator
            // has been hidden.
            var resultList = new List<InsResultItem>();

            // Only the loop and the final Save are inside this try. An exception thrown outside
            // the per-file catch still hides the loading indicator through finally, but it skips
            // both Save and the result dialog.
            try
            {

                #region 导出文件

                #region 组织map

                // 创建映射map
                Dictionary<string, string> columns = new Dictionary<string, string>();

                // Each key must match an ExcelDataEntity member name. ConvertToDataTable uses the
                // keys as column names and the values as header captions, in the order the keys
                // enumerate.
                columns.Add("StockCode", "证券代码");

                columns.Add("StockName", "证券名称");

                columns.Add("Direction", "委托方向");

                columns.Add("PriceType", "委托类型");

                columns.Add("InsPrice", "委托价格");

                columns.Add("InsAmount", "委托数量/股(份)");

                columns.Add("InsBalance", "委托金额/元");

                columns.Add("Market", "交易市场");

                #endregion

                foreach (var node in nodeList)
                {

                    // Only visible root nodes are exported. The children of a group node are read
                    // through GroupNodeToInsData, so each group produces one file rather than one
                    // file per child.
                    if (node.Level == 0)
                    {
                        if (node.Visible)
                        {
                            // The record is read as IComboInsEntity, and the code below handles
                            // both ComboInsEntity and ComboInsGroupEntity through this interface.
                            var entity = tlstIns.GetDataRecordByNode(node) as IComboInsEntity;

                            #region 数据及结果数据组织

                            List<ExcelDataEntity> datas;
                            // 导出结果文件名
                            string fileName = "";
                            // 导出结果文件全路径
                            string savePath = "";
                            string exportResult = "";
                            string exportMsg = "";

                            int errorNo = 0;

                            #endregion


                            ComboInsEntity comboInsEntity;
                            ComboInsGroupEntity groupInsEntity;

                            IComboInsEntity e = entity as IComboInsEntity;

                            // 只导出份额交易
                            if (e.InsType == '2')
                            {

                                // 不是已撤单的交易份额
                                // 如果是自定义组合交易
                                if (e is ComboInsEntity)
                                {

                                    // Cancelled instructions (status '6') are skipped before any
                                    // file is named, so they add no item to resultList.
                                    comboInsEntity = e as ComboInsEntity;
                                    if (comboInsEntity.InsStatus == '6')
                                    {
                                        continue;
                                    }
                                }
                                // 组合交易
                                if (e is ComboInsGroupEntity)
                                {
                                    // For a group, the status is read from DefaultValue.CacheItem,
                                    // not from the group entity itself.
                                    groupInsEntity = e as ComboInsGroupEntity;
                                    if (groupInsEntity.DefaultValue.CacheItem.InsStatus == '6')
                                    {
                                        continue;
                                    }
                                }

                                // Naming, writing and recording are caught per instruction, so one
                                // failed file does not stop the loop. The file name joins the fund
                                // name, the combination or asset name, the batch serial number and
                                // the current time to the second. Its .xls extension makes
                                // ExportToExcel choose the HSSF workbook format.
                                try
                                {
                                    // 是否组合化
                                    if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
                                    {
                                        // 组合交易文件名
                                        fileName = e.FundName + "_" + e.CombiName +
                                                                      "_" + e.BatchSerialNo + "_" +
                                                                      DateTime.Now.ToString("yyyyMMddHHmmss") +
                                                                      ".xls";
                                    }
                                    else
                                    {
                                        // 资产管理计划交易文件名
                                        fileName = e.FundName + "_" + e.AssetName +
                                                                      "_" + e.BatchSerialNo + "_" +
                                                                      DateTime.Now.ToString("yyyyMMddHHmmss") +
                                                                      ".xls";
                                    }

                                    // 导出文件全路径
                                    savePath = Path.Combine(PackageInsExport.InstanceLocal.ExportPath, fileName);

                                    // 单项组合
                                    if (e is ComboInsGroupEntity)
                                    {
                                        // 得到并显示要导出的数据
                                        datas = GroupNodeToInsData(node);

                                        //开始导出
                                        ExportToExcel(datas, savePath, columns);

                                        // The batch number is recorded only after ExportToExcel
                                        // returns without throwing, together with the group's
                                        // default InsEndDate. FilterInsPkg later checks this
                                        // record through FindInsBatchNo.
                                        PackageInsExport.InstanceLocal.PutInsBatchNo(((e as ComboInsGroupEntity).DefaultValue.CacheItem.InsEndDate), e.BatchSerialNo);
                                    }
                                    else
                                    {
                                        // 如果是自定义组合交易
                                        datas = new List<ExcelDataEntity>();
                                        datas.Add(NodeToInsData(node));

                                        //开始导出
                                        ExportToExcel(datas, savePath, columns);

                                        // A single custom instruction yields exactly one row from
                                        // its own node, and its batch is recorded against its own
                                        // CacheItem.InsEndDate.
                                        PackageInsExport.InstanceLocal.PutInsBatchNo(((e as ComboInsEntity).CacheItem.InsEndDate), e.BatchSerialNo);
                                    }

                                    // This is set only after the file is written and the batch is
                                    // recorded. If PutInsBatchNo throws, the item reports a failed
                                    // export even though the file already exists.
                                    exportResult = "导本地成功";
                                }
                                catch (Exception ex)
                                {
                                    // fileName may already hold the attempted name when the
                                    // failure happens, so the result item can still show which
                                    // file was tried, along with ErrorNo 1 and the exception
                                    // message.
                                    exportMsg = ex.Message;

                                    exportResult = "导本地失败";
                                    errorNo = 1;
                                }

                                // The same item shape is built for both outcomes, using the result
                                // text and error number set in the try or the catch above.
                                var resultItem = new InsResultItem
                                {
                                    BatchSerialNo = e.BatchSerialNo,
                                    InsId = e.InsId,
                                    FundName = e.FundName,
                                    AssetName = e.AssetName,
                                    CombiName = e.CombiName,
                                    DirectOperator = e.PersonDirectName,
                                    ExportFile = fileName,
                                    ExportResult = exportResult,
                                    ErrorNo = errorNo,
                                    ErrorInfo = exportMsg,
                                    Remark = ""
                                };
                                resultList.Add(resultItem);
                            }
                        }
                    }
                }

                #endregion

                //存储更新后数据
                PackageInsExport.InstanceLocal.Save();

            }
            finally
            {
                // Runs even when the loop throws, so once the try is entered the loading indicator
                // shown at the start is hidden again.
                _asynManager.CallView(HideLoading);
            }

            // Reached only when the try block completes; the dialog receives every success and
            // failure item gathered above.
            _asynManager.CallView(ShowDialog, resultList);
        }

        /// <summary>
        /// Persists the filter panel state to PackageInsExport.Instance, not to InstanceLocal,
        /// which holds the exported batch numbers. PkgOption is 0 when the package filter is off.
        /// Otherwise it is 1, 2 or 3 for the all, unexported and exported radio buttons, matching
        /// the branches in FilterInsPkg. If none of those buttons is checked, the previous
        /// PkgOption is kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SavePkgFilter()
        {
            PackageInsExport.Instance.IsNewShow1 = this.cbNewShow.Checked;
            PackageInsExport.Instance.IsPkgShow = this.cbPkgShow.Checked;

            if (PackageInsExport.Instance.IsPkgShow)
            {
                if (this.rbPkgAll.Checked)
                {
                    PackageInsExport.Instance.PkgOption = 1;
                }
                else if (this.rbPkgUnExport.Checked)
                {
                    PackageInsExport.Instance.PkgOption = 2;
                }
                else if (this.rbPkgExported.Checked)
                {
                    PackageInsExport.Instance.PkgOption = 3;
                }
            }
            else
            {
                PackageInsExport.Instance.PkgOption = 0;
            }

            // Save runs on every call, whether or not any value changed.
            PackageInsExport.Instance.Save();
        }


        /// <summary>
        /// 节点转化交易数据
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ExcelDataEntity NodeToInsData(TreeListNode node)
        {
            // An empty entity is returned when the node's record is not a ComboInsEntity, so such
            // nodes produce a row of default values rather than null.
            ExcelDataEntity data = new ExcelDataEntity();

            var entity = tlstIns.GetDataRecordByNode(node) as ComboInsEntity;
            if (entity == null)
            {
                return data;
            }

            data.StockCode = entity.StockCode;

            data.StockName = entity.StockName;

            // Only market numbers 35 and 36 get a readable name. Any other number is written as
            // its digits; for example, 1 becomes "1".
            if (entity.MarketNo == 35)
            {
                data.Market = "深市";
            }
            else if (entity.MarketNo == 36)
            {
                data.Market = "沪市";
            }
            else
            {
                data.Market = entity.MarketNo.ToString();
            }

            // The direction is exported as its numeric id, not as a name.
            data.Direction = entity.EntrustDirectID.ToString();

            // A zero price means no fixed price. Direction 1 is labelled with the upper-limit text
            // and every other direction with the lower-limit text, and the exported price stays 0.
            // A non-zero price is exported as a fixed price with its own value.
            if (entity.InsPrice == 0)
            {
                if (entity.EntrustDirectID == 1)
                {
                    data.PriceType = "委托价格上限";
                }
                else
                {
                    data.PriceType = "委托价格下限";
                }
                data.InsPrice = 0;
            }
            else
            {
                data.PriceType = "定价";
                data.InsPrice = entity.InsPrice;
            }

            // Amount and balance are copied unchanged; ExportToExcel later writes them as text.
            data.InsAmount = entity.InsAmount;

            data.InsBalance = entity.InsBalance;

            return data;
        }

        /// <summary>
        /// 节点组转化交易数据
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<ExcelDataEntity> GroupNodeToInsData(TreeListNode node)
        {
            // Produces one row per direct child, in tree order; grandchildren are not visited. A
            // group with no children yields an empty list, which still produces a file that holds
            // only the header row.
            List<ExcelDataEntity> datas = new List<ExcelDataEntity>();

            // 得到当前交易目标下，所有交易份额数据。
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                var childNode = node.Nodes[i];

                // 得到交易数据
                var data = NodeToInsData(childNode);

                datas.Add(data);
            }

            return datas;
        }

        /// <summary>
        /// Compares two instructions for ordering. InsPriority is compared first when
        /// PubSysParamHelper.InsPriorityEnabled is set; after that come BatchSerialNo ascending and
        /// then InsId ascending. No pair is reported as equal: when InsId also matches, Less is
        /// returned. Example with priority disabled: batch 5 and id 3 against batch 5 and id 2
        /// returns More, so the second instruction sorts first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SortResult sort(IComboInsEntity data1, IComboInsEntity data2)
        {
            // 交易优先级启用
            if (PubSysParamHelper.InsPriorityEnabled)
            {
                // With priority enabled, a lower InsPriority value (1 = high) sorts first. This takes
                // precedence over the batch number and InsId.
                if (data1.InsPriority < data2.InsPriority) return SortResult.Less;
                if (data1.InsPriority > data2.InsPriority) return SortResult.More;
            }

            // 交易发起日期
            if (data1.BatchSerialNo > data2.BatchSerialNo) return SortResult.More;
            // Equal priorities, or a disabled priority setting, fall through to the batch serial
            // number.
            if (data1.BatchSerialNo < data2.BatchSerialNo) return SortResult.Less;
            // 序号
            if (data1.InsId > data2.InsId) return SortResult.More;
            return SortResult.Less;
        }

        /// <summary>
        /// 交令包过滤
        /// </summary>
        /// <param name="insStockCache"></param>
        /// <param name="cache"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool FilterInsPkg(IEquityInsStockCache insStockCache, IEquityInsCache cache)
        {
            // 只在份额交易中应用
            if (cache.InsType == '2')
            {
                // Applies only to share instructions (InsType '2'). Any other type, or no package
                // radio button checked, returns false, which hides the row whenever the package
                // filter is on.
                if (this.rbPkgAll.Checked)
                {
                    return true;
                }
                else if (this.rbPkgUnExport.Checked)
                {
                    // An unexported batch is one whose serial number was never recorded by
                    // PutInsBatchNo during an earlier export in ExportInsProc.
                    return !PackageInsExport.InstanceLocal.FindInsBatchNo(cache.InsBatchSerialNo);
                }
                else if (this.rbPkgExported.Checked)
                {
                    return PackageInsExport.InstanceLocal.FindInsBatchNo(cache.InsBatchSerialNo);
                }
            }

            return false;
        }

        /// <summary>
        /// 发送、暂停、撤单过滤
        /// </summary>
        /// <param name="insStockItem"></param>
        /// <param name="cache"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool FilterInsStatus(IEquityInsStockCache insStockItem, IEquityInsCache cache)
        {
            // 所有交易
            if (this.rbtAll.Checked)
            {
                // The all option accepts every status, cancelled ones included, without computing
                // any ratio.
                return true;
            }
            // 已撤交易
            else if (this.rbtCancel.Checked)
            {
                // The cancelled option accepts only status '6' and ignores the fill ratios.
                return cache.InsStatus == '6';
            }

            // 此交易下所有交易份额
            var insStock = insStockItem;
            // 交易方向
            var insDirection = insStock.EntrustDirection;

            // raitoFor8 sums the current and total entrusted values and compares them with the
            // instructed value, and raitoFor7 does the same with the dealt values. Both stay 0
            // whenever the instructed value is 0, because the division is skipped.
            double raitoFor8 = 0;
            double raitoFor7 = 0;

            // 需要按金额处理的交易方向
            if (ShszInsTradeCommon.NeedEntrustByBalance(insDirection))
            {
                // 按金额
                raitoFor8 = insStock.InsBalance == 0 ? 0 :
                    NumberHelper.DoubleDivision(insStock.EntrustBalance + insStock.TotalEntrustBalance, insStock.InsBalance, 4);

                // Directions for which ShszInsTradeCommon.NeedEntrustByBalance is true are
                // measured by money, comparing the EntrustBalance and DealBalance totals with
                // InsBalance.
                raitoFor7 = insStock.InsBalance == 0 ? 0 :
                            NumberHelper.DoubleDivision(insStock.DealBalance + insStock.TotalDealBalance, insStock.InsBalance, 4);
            }
            else
            {
                // 按数量
                raitoFor8 = insStock.InsAmount == 0 ? 0 :
                    NumberHelper.DoubleDivision(insStock.EntrustAmount + insStock.TotalEntrustAmount, insStock.InsAmount, 4);

                // Example: InsAmount 0 skips the division and leaves both ratios at 0, so the
                // unfinished option accepts the row unless its status is '6'.
                raitoFor7 = insStock.InsAmount == 0 ? 0 :
                            NumberHelper.DoubleDivision(insStock.DealAmount + insStock.TotalDealAmount, insStock.InsAmount, 4);
            }

            // 未申报完成(委托占比小于1，且不是已撤状态的交易份额）
            if (this.rbtEntrustUnfinish.Checked)
            {
                return raitoFor8 < 1 && cache.InsStatus != '6';
            }
            // 已申报完成（委托占比大于1 且成交占比小于1 且不是已撤状态的交易份额）
            if (this.rbtEntrustFinish.Checked)
            {
                // A status '7' row counts as entrust-finished only when its direction is in
                // NoDealDirectionList. Other status '7' rows are taken by the deal-finished option
                // instead, so no stopped row matches both options.
                if (raitoFor8 >= 1 && raitoFor7 < 1)
                {
                    // 如果是停用状态，但是没有停用拒绝信息，算已完成
                    if (cache.InsStatus != '7' || cache.InsStatus == '7' && ShszInsTradeCommon.NoDealDirectionList.Contains(insDirection))
                    {
                        // Cancelled rows are still excluded here, even when their ratios qualify.
                        return cache.InsStatus != '6';
                    }
                }

                return false;
            }
            // 已成交完成（成交占比大于1 且不是已撤状态的交易份额）
            if (this.rbtDealFinish.Checked)
            {
                // A row matches this option either through a deal ratio of at least 1, or through
                // status '7' with a direction outside NoDealDirectionList, even if nothing was
                // dealt.
                if (raitoFor7 >= 1 ||
                    // 如果是停用状态，但是没有停用拒绝信息，算已完成
                    (cache.InsStatus == '7' && !ShszInsTradeCommon.NoDealDirectionList.Contains(insDirection)))
                {
                    return cache.InsStatus != '6';
                }
            }

            // Also reached when no status radio button is checked, which hides every row.
            return false;
        }

        /// <summary>
        /// 是否显示交易份额
        /// </summary>
        /// <param name="cache"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool InsCacheFilter(IEquityInsStockCache insStockCache, IEquityInsCache cache)
        {
            // 交易份额编号集合
            var insStockList = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().EquityInsStock.Get1(cache.InsId);
            // Rejects instructions that have no share entries in the equity cache. Later checks
            // read insStockList[0], so this guard also keeps that index valid.
            if (insStockList == null || insStockList.Count == 0)
            {
                return false;
            }

            // 交易员
            if (cache.TradeOperator != _operator)
            {
                // Only instructions whose trade operator equals _operator are shown.
                return false;
            }

            // 委托日
            var operateDate = GContext.Get<O.BizCommon.Cache.IClientCacheReader>()
                .FundParamValue
                .GetPK(100011, _companyId, cache.FundId).ParamValue;
            // 委托日未到
            if (operateDate != DateTime.Now.ToString("yyyyMMdd"))
            {
                // The fund parameter read for _companyId and the fund must equal today's date in
                // yyyyMMdd form. Any other value, earlier or later, hides the instruction.
                return false;
            }

            // Instruction types '1' and '2' go through the same checks; every other type is
            // hidden.
            switch (cache.InsType)
            {
                case '2': // 交易份额
                case '1': // 交易目标

                    // 只显示状态为3、6、7的交易目标
                    switch (cache.InsStatus)
                    {
                        // Only statuses '3', '6' and '7' continue. Unless the new-share check
                        // below accepts it first, a status '6' row then passes FilterInsStatus
                        // only under the all or cancelled option.
                        case '3':
                        case '6':
                        case '7':
                            break;
                        default:
                            return false;
                    }

                    // 过滤预约归档和撤销预约交易目标
                    if (cache.InsDisplayType == (int) Ins_DisplayType.预约归档 ||
                        cache.InsDisplayType == (int)Ins_DisplayType.撤销预约
                        )
                    {
                        // The two reservation display types named in the condition are never
                        // shown.
                        return false;
                    }


                    // 过滤融资融券交易
                    if (cache.InsDisplayType == (int)Ins_DisplayType.融资融券)
                    {
                        // 融资融券只允许交易类型为1的交易
                        if (cache.InsType != '1')
                        {
                            // For the 融资融券 display type only type '1' passes, so a type '2'
                            // instruction with that display type is always hidden.
                            return false;
                        }

                        // 交易方向须在融资融券限制交易方向内
                        string direction = "#" + insStockList[0].EntrustDirection.ToString() + "#";

                        // The first share's direction, wrapped in '#', must appear in at least one
                        // of the three _rzrq direction sets.
                        if (!_rzrqSingleAllDirections.Contains(direction)
                            && !_rzrqRepayAllDirections.Contains(direction)
                            && !_rzrqDepositAllDirections.Contains(direction))
                        {
                            return false;
                        }
                    }

                    // 无交易市场、不是融资融券且交易方向为69的交易不显示
                    if (string.IsNullOrEmpty(cache.MarketNoList) &&
                        cache.InsDisplayType != (int)Ins_DisplayType.融资融券 &&
                        insStockList[0].EntrustDirection == 69)
                    {
                        return false;
                    }

                    // 交易市场
                    string marketNoList = "#" + cache.MarketNoList + "#";
                    // 只显示指定交易市场的交易
                    if (!marketNoList.Contains("#" + 1 + "#")
                        && !marketNoList.Contains("#" + 2 + "#")
                        && !marketNoList.Contains("#" + 35 + "#")
                        && !marketNoList.Contains("#" + 36 + "#")
                        )
                    {
                        // The market list is wrapped in '#' so that entries match only as whole
                        // tokens. "35" becomes "#35#" and passes, while "135" becomes "#135#" and
                        // matches none of 1, 2, 35 or 36. An empty list becomes "##" and is
                        // hidden.
                        return false;
                    }

                    // 前端启用新股交易，并且为次交易目标添加新股交易份额
                    if (this.cbNewShow.Checked && cache.NewinsFlag == '1')
                    {
                        // With the new-share checkbox on, instructions with NewinsFlag '1' are
                        // shown without going through the status and package filters.
                        return true;
                    }

                    // 交易状态
                    var isStatusValid = FilterInsStatus(insStockCache, cache);

                    // 交令包过滤
                    var isPkgValid = true;
                    // The package filter runs only when cbPkgShow is checked; otherwise isPkgValid
                    // stays true and the status filter alone decides.
                    if (this.cbPkgShow.Checked)
                    {
                        isPkgValid = FilterInsPkg(insStockCache, cache);
                    }

                    return isStatusValid && isPkgValid;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 根据h5服务状态设置颜色
        /// </summary>
        /// <param name="e"></param>
        /// <param name="h5Status"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetH5TradeStatusImage(CustomDrawNodeCellEventArgs e, string h5Status)
        {
            // Status "0" and "1" use the in-progress colour and "2" the stop-reject colour; any
            // other value leaves the appearance unchanged.
            switch (h5Status)
            {
                case "0":
                case "1":
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                    break;
                case "2":
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                    break;
            }
        }

        /// <summary>
        /// 根据交易状态设置颜色
        /// </summary>
        /// <param name="e"></param>
        /// <param name="entity"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetInsStatusImage(CustomDrawNodeCellEventArgs e, IComboInsEntity entity)
        {
            // Status names not listed here keep the default appearance; completed and discarded
            // share the completed colour.
            switch (entity.InsStatusName)
            {
                case "逾期":
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                    break;
                case "完成":
                case "废弃":
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                    break;
                case "停用拒绝":
                    // For a new instruction, the stop-reject colour becomes the background and the
                    // text takes the former background colour, which gives an inverted highlight.
                    // Other instructions get only the coloured text.
                    if (entity.IsNewIns)
                    {
                        e.Appearance.ForeColor = e.Appearance.BackColor;
                        e.Appearance.BackColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                    }
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                    break;
            }
        }

        /// <summary>
        /// 设置优先级图片
        /// </summary>
        /// <param name="e"></param>
        /// <param name="inspriorty"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetInsPriortyStatusImage(TreeListImageCellCustomImageArgs e, int inspriorty)
        {
            // ImageIsNullShowDisPlay is cleared for every value. Priority 1 shows the upward image
            // with the high label and priority 2 the downward image with the low label; any other
            // value sets neither.
            e.ImageIsNullShowDisPlay = false;
            switch (inspriorty)
            {
                case 1:
                    e.ImageEnum = OSkinManager.ImageSetEnum.OIN_INS_向上采购;
                    e.DisplayText = "高";
                    break;
                case 2:
                    e.ImageEnum = OSkinManager.ImageSetEnum.OIN_INS_向下采购;
                    e.DisplayText = "低";
                    break;
            }
        }

        #region Excel导出

        /// <summary>
        /// 根据Excel列类型获取列的数据类型
        /// </summary>
        /// <param name="type">Excel列类型</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static NPOI.SS.UserModel.CellType GetCellType(Type type)
        {
            // Only exact types match, so a nullable int, an unsigned type or DateTime falls
            // through to String. The result only chooses the NPOI cell type; ExportToExcel still
            // sets every value as text.
            if (type == typeof(bool))
            {
                return CellType.Boolean;
            }
            else if (type == typeof(int) || type == typeof(float) || type == typeof(double) || type == typeof(decimal) || type == typeof(short) || type == typeof(Byte) || type == typeof(long))
            {
                return CellType.Numeric;
            }
            else
            {
                return CellType.String;
            }
        }

        /// <summary>
        /// List转DataTable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entityList">泛型数组</param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable ConvertToDataTable<T>(List<T> entityList, string tableName, Dictionary<string, string> columnCaptions)
        {
            // A null table name becomes empty, which ExportToExcel later replaces with the sheet
            // name sheet1.
            if (tableName == null)
                tableName = "";

            DataTable table = new DataTable(tableName);//创建一个表格

            // 得到全部PropertyInfo
            var propertyInfoMap = typeof(T).GetProperties().ToDictionary(p => p.Name);
            // 得到全部FieldInfo
            var fieldInfoMap = typeof(T).GetFields().ToDictionary(f => f.Name);

            // 将所有字段放入同一个列表
            var names = new List<string>();
            // Without captions, every public property and field becomes a column, sorted by name.
            // With captions, only the caption keys are used, in the order the dictionary
            // enumerates them, and members not named there are left out.
            if (columnCaptions == null || columnCaptions.Count < 1)
            {
                names.AddRange(propertyInfoMap.Keys);
                names.AddRange(fieldInfoMap.Keys);
                names.Sort();
            }
            else
            {
                names.AddRange(columnCaptions.Keys);
            }

            // 所有列
            DataColumn col = null;
            foreach (var name in names)
            {

                // 判断当前对象是属性还是方法
                if (propertyInfoMap.ContainsKey(name))
                {
                    // The column type follows the member type; for example, a double property
                    // gives a double column that GetCellType maps to Numeric.
                    col = table.Columns.Add(name, propertyInfoMap[name].PropertyType);
                }
                else if (fieldInfoMap.ContainsKey(name))
                {
                    col = table.Columns.Add(name, fieldInfoMap[name].FieldType);
                }
                else
                {
                    // 只读属性或属性不存在时,默认用字符串读取属性
                    col = table.Columns.Add(name, typeof(string));
                }
                // Every column gets a caption, either the mapped text or the column name, so
                // ExportToExcel writes a header row for any table that has columns. A key that
                // names no member gets a string column whose cells stay empty.
                col.Caption = columnCaptions != null && columnCaptions.ContainsKey(name) ? columnCaptions[name] : name;
            }


            //填充数据
            table.BeginLoadData();

            DataRow row = null;
            // One row is added per entity, in list order; a property that cannot be read leaves
            // its cell empty.
            foreach (T item in entityList)
            {
                row = table.NewRow();
                row.BeginEdit();

                foreach (var name in names)
                {
                    if (propertyInfoMap.ContainsKey(name))
                    {
                        // 判断属性是否可以读取
                        if (propertyInfoMap[name].CanRead)
                        {
                            row[name] = propertyInfoMap[name].GetValue(item, null);
                        }
                    }
                    else if (fieldInfoMap.ContainsKey(name))
                    {
                        row[name] = fieldInfoMap[name].GetValue(item);
                    }
                }

                row.EndEdit();
                table.Rows.Add(row);

            }
            // BeginLoadData and EndLoadData bracket the fill, so notifications, index maintenance
            // and constraints stay suspended until all rows are added.
            table.EndLoadData();

            return table;
        }

        /// <summary>
        /// 将DataTable数据导出到Excel文件中
        /// </summary>
        /// <param name="table"></param>
        /// <param name="excelFilePath">Excel文件路径</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ExportToExcel(DataTable table, string excelFilePath)
        {
            // Builds a new workbook and writes it to excelFilePath. FileMode.Create replaces any
            // existing file, and the using block closes the stream after Write.
            IWorkbook workbook = null;
            using (FileStream fs = File.Open(excelFilePath, FileMode.Create, FileAccess.ReadWrite))
            {
                var sheetName = string.IsNullOrEmpty(table.TableName) ? "sheet1" : table.TableName;//如果没有设置工作表名称，则默认为“sheet1”

                //根据Excel文件的后缀名分别调用不同的方法处理
                FileInfo excel = new FileInfo(excelFilePath);
                // The extension comparison is case-sensitive: only exactly ".xls" produces the
                // HSSF format, while ".xlsx", ".XLS" or any other extension produces XSSF.
                if (excel.Extension == ".xlsx")
                {
                    workbook = new XSSFWorkbook();
                }
                else if (excel.Extension == ".xls")
                {
                    workbook = new HSSFWorkbook();
                }
                else
                {
                    workbook = new XSSFWorkbook();
                }

                ISheet sheet = workbook.GetSheet(sheetName);
                if (sheet == null)
                {  // 如果没有找到指定的sheetName对应的sheet，则创建一个新的sheet
                    sheet = workbook.CreateSheet(sheetName);
                }
                else
                {
                    workbook.RemoveSheetAt(workbook.GetSheetIndex(sheet));
                    sheet = workbook.CreateSheet(sheetName);
                }

                var rowIndex = 0; // 行号
                IRow row;
                ICell cell;
                int cellIndex;

                // 如果有列标题,则创建列标题
                if (table.Columns.OfType<DataColumn>().Any(col => col.Caption != null))
                {
                    // When a header row is written it becomes row 0 and the data starts at row 1;
                    // each header cell is a string cell holding the column caption.
                    row = sheet.CreateRow(rowIndex);
                    cellIndex = 0;
                    foreach (DataColumn column in table.Columns)
                    {
                        // 以"字符串"类型创建列标题单元格
                        cell = row.CreateCell(cellIndex, CellType.String);
                        cell.SetCellValue(column.Caption);
                        cellIndex++;
                    }
                    rowIndex++;
                }

                // 创建全部数据
                CellType type = CellType.Unknown;
                foreach (DataRow dataRow in table.Rows)
                {
                    row = sheet.CreateRow(rowIndex);
                    cellIndex = 0;
                    foreach (DataColumn column in table.Columns)
                    {
                        // 创建指定类型的单元格
                        type = GetCellType(column.DataType);
                        // Each cell is created with the type from GetCellType, but every branch
                        // below passes the value's ToString text, or an empty string for DBNull.
                        cell = row.CreateCell(cellIndex, type);

                        switch (type)
                        {
                            case CellType.Boolean:
                                cell.SetCellValue(dataRow[column] == DBNull.Value ? "" : dataRow[column].ToString());
                                break;
                            case CellType.Numeric:
                                // 浮点类型的数,用String类型设置会导致整数被格式化为浮点类型数
                                cell.SetCellValue(dataRow[column] == DBNull.Value ? "" : dataRow[column].ToString());

                                break;
                            case CellType.String:
                            default:
                                cell.SetCellValue(dataRow[column] == DBNull.Value ? "" : dataRow[column].ToString());
                                break;
                        }
                        cellIndex++;
                    }
                    rowIndex++;
                }

                // The workbook reaches the stream only after all rows are built, so an exception
                // while building rows leaves the newly created file empty.
                workbook.Write(fs);
                workbook = null;
            }
        }

        /// <summary>
        /// 将列表数据导出到Excel文件中
        /// </summary>
        /// <param name="entityList">List列表</param>
        /// <param name="excelFilePath">Excel文件路径</param>
        /// <param name="columns">Excel列头</param>
        /// <param name="tableName">指定工作簿名称</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportToExcel<T>(List<T> entityList, string excelFilePath, Dictionary<string, string> columns, string tableName = "")
        {
            // Columns named in columns become DataTable columns with their captions, and the table
            // is then written to the file; an empty tableName leads to the sheet name sheet1.
            DataTable table = ConvertToDataTable(entityList, tableName, columns);
            ExportToExcel(table, excelFilePath);
        }

        #endregion

        /// <summary>
        /// 激活并闪屏
        /// </summary>
        /// <param name="context"></param>
        /// <param name="path"></param>
        /// <param name="shake"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ActiveShake(AsyncContext context, string path, int shake = 0)
        {
            // Brings the window that GetMainHandle finds for path to the front, and returns
            // without doing anything when no handle is found.
            IntPtr mainHandle = IntPtr.Zero;

            // 找句柄
            mainHandle = GetMainHandle(path);
            if (mainHandle == IntPtr.Zero)
            {
                return;
            }

            // A caller passing 0 defers to the saved PackageInsActive shake setting. An explicit 1
            // always shakes the window, and any other value only activates it.
            if (shake == 0 && PackageInsActive.Instance.IsShake)
            {
                shake = 1;
            }

            ActivateWindowHelper.SwitchToThisWindow(mainHandle);
            if (shake == 1)
            {
                ActivateWindowHelper.Shake(mainHandle);
            }
        }
    }
}
