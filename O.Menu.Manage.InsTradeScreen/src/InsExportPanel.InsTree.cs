/*
 * Handles the instruction tree's events. A click on the deal button routes the focused detail row
 * to one of three deal-import methods, and a double-click sends the row to its fund's trade
 * assistant through SendInsToAutoAssist. The custom-draw handlers supply cell texts, images and
 * check-box visibility. The menu handlers flip the new-instruction flag of the selected rows,
 * refresh the tree and pass the changed ids to _presenter.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// The handlers that InsExportPanel.Designer.cs wires and that none of the panel's other files
    /// holds, joined to the code that does their work: deal import (HSDealImport, HKTDealImport,
    /// RzrqDealImport), sending an instruction to the trade assistant (FillInsStockToClient,
    /// SendInsToAutoAssist), the cell texts and colours (SetInsStatusImage, SetH5TradeStatusImage,
    /// SetInsPriortyStatusImage) and marking instructions as seen or new.
    /// </summary>
    public partial class InsExportPanel
    {
        /// <summary>
        /// 键单--导入: imports a deal for the focused detail row through its market's edit-deal dialog.
        /// </summary>
        private void btnDeal_Click(object sender, EventArgs e)
        {
            object record = tlstIns.GetDataRecordByNode(tlstIns.FocusedNode);
            if (record == null)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请选择需要导入数据的行", true);
                return;
            }
            // A group row is not a ComboInsEntity, so it gets the second tip instead of an import.
            ComboInsEntity entity = record as ComboInsEntity;
            if (entity == null)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请选择合并指令明细行", true);
                return;
            }
            // InsDisplayType 3 is tested first and wins regardless of market. After that, markets
            // 1 and 2 go to HSDealImport and 35 and 36 go to HKTDealImport; any other market does
            // nothing and shows no tip.
            if (entity.InsDisplayType == 3)
            {
                RzrqDealImport(entity);
            }
            else if (entity.MarketNo == 1 || entity.MarketNo == 2)
            {
                HSDealImport(entity);
            }
            else if (entity.MarketNo == 35 || entity.MarketNo == 36)
            {
                HKTDealImport(entity);
            }
        }

        /// <summary>
        /// Sends the double-clicked detail instruction to its fund's trade assistant.
        /// </summary>
        private void tlstIns_DoubleClick(object sender, EventArgs e)
        {
            // A row that is not a detail instruction returns silently.
            ComboInsEntity entity = tlstIns.GetDataRecordByNode(tlstIns.FocusedNode) as ComboInsEntity;
            if (entity == null)
            {
                return;
            }
            PackageInsActiveItem item = PackageInsActive.Instance.FindItemByFundId(entity.FundId);
            // Without a cached item or an ExeName the fund has no trade system set, so nothing is
            // sent.
            if (item == null || string.IsNullOrEmpty(item.ExeName))
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), entity.FundName + "没有设置交易系统,请先设置交易系统");
                return;
            }
            InsExportEntity data = FillInsStockToClient(entity);
            // A null from FillInsStockToClient ends the send with no further tip here.
            if (data == null)
            {
                return;
            }
            // IsShake comes from the global PackageInsActive setting, as 1 or 0, not from the row.
            data.IsShake = PackageInsActive.Instance.IsShake ? 1 : 0;
            // The host passed on is the item's cached Host, which SendInsToAutoAssist uses for the
            // post.
            SendInsToAutoAssist(item.Host, data);
        }

        /// <summary>The texts and colours of the columns whose field the records lack.</summary>
        private void tlstIns_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            IComboInsEntity entity = tlstIns.GetDataRecordByNode(e.Node) as IComboInsEntity;
            if (entity == null)
            {
                return;
            }
            // Columns not listed here keep their default text. The instruction-status and
            // trade-status columns also get their image from a helper.
            if (e.Column == col_new) e.CellText = entity.IsNewInsText;
            else if (e.Column == col_InsStatus)
            {
                e.CellText = entity.InsStatusName;
                SetInsStatusImage(e, entity);
            }
            else if (e.Column == col_ReportCode) e.CellText = entity.StockCode;
            else if (e.Column == col_EntrustDirection) e.CellText = entity.EntrustDirection;
            else if (e.Column == col_InsPrice) e.CellText = entity.InsPrice.ToString();
            else if (e.Column == col_InsAmount) e.CellText = entity.InsAmount.ToString();
            else if (e.Column == col_TradeStatus)
            {
                e.CellText = entity.TradeStatusText;
                SetH5TradeStatusImage(e, entity.TradeStatusText);
            }
            else if (e.Column == col_EntrustRatio) e.CellText = entity.EntrustProcessText;
            else if (e.Column == col_DealRatio) e.CellText = entity.DealProcessText;
            else if (e.Column == col_InsFillAmount) e.CellText = entity.InsFillAmount.ToString();
            else if (e.Column == col_EntrustAmount) e.CellText = entity.EntrustAmount.ToString();
            else if (e.Column == col_EntrustBalance) e.CellText = entity.EntrustBalance.ToString();
            else if (e.Column == col_InsEndDate) e.CellText = entity.EndDate;
            else if (e.Column == col_InsBeginDate) e.CellText = entity.BeginDate;
            else if (e.Column == col_DirectOperator) e.CellText = entity.PersonDirectName;
        }

        /// <summary>Only a top-level share instruction (InsType '2') can be checked for export.</summary>
        private void tlstIns_CustomDrawNodeCheckBox(object sender, CustomDrawNodeCheckBoxEventArgs e)
        {
            IComboInsEntity entity = tlstIns.GetDataRecordByNode(e.Node) as IComboInsEntity;
            // Setting Handled skips the default drawing, so group rows, child rows and
            // instructions of any other InsType show no check box.
            if (entity == null || entity.InsType != '2' || e.Node.Level > 0)
            {
                e.Handled = true;
            }
        }

        private void tlstIns_TreeListImageCellCustomImage(object sender, TreeListImageCellCustomImageArgs e)
        {
            IComboInsEntity entity = tlstIns.GetDataRecordByNode(e.Node) as IComboInsEntity;
            if (entity == null)
            {
                // With no record, the cell gets no image and shows no placeholder for it.
                e.Image = null;
                e.ImageIsNullShowDisPlay = false;
                return;
            }
            if (e.Column == col_InsPriority)
            {
                SetInsPriortyStatusImage(e, entity.InsPriority);
            }
        }

        /// <summary>Marks the selected instructions as seen (not new).</summary>
        private void selectItem_Click(object sender, EventArgs e)
        {
            UpdateSelectedInsNewFlags(true);
        }

        /// <summary>Marks the selected instructions as new again.</summary>
        private void UnselectItem_Click(object sender, EventArgs e)
        {
            UpdateSelectedInsNewFlags(false);
        }

        /// <summary>
        /// setOld true picks rows whose IsNewIns is true, and false picks rows whose IsNewIns is
        /// false. Rows whose flag does not match are skipped, so their ids are never sent.
        /// </summary>
        private void UpdateSelectedInsNewFlags(bool setOld)
        {
            List<int> rows = new List<int>();
            // A selected group row stands for all its detail rows; a selected row of neither kind
            // is skipped.
            foreach (TreeListNode node in tlstIns.Selection)
            {
                IComboInsEntity entity = tlstIns.GetDataRecordByNode(node) as IComboInsEntity;
                ComboInsGroupEntity group = entity as ComboInsGroupEntity;
                if (entity is ComboInsEntity && entity.IsNewIns == setOld)
                {
                    rows.Add(entity.InsId);
                    entity.UpdateInsNewFlags(setOld);
                }
                else if (group != null)
                {
                    // The detail list is walked under its own lock, so code that locks the same
                    // list cannot change it during the loop.
                    lock (group.Detail)
                    {
                        foreach (ComboInsEntity ins in group.Detail)
                        {
                            if (ins.IsNewIns != setOld) continue;
                            rows.Add(ins.InsId);
                            ins.UpdateInsNewFlags(setOld);
                        }
                    }
                }
            }
            // When nothing changed, neither the tree refresh nor the presenter call happens.
            if (rows.Count == 0)
            {
                return;
            }
            // The tree is redrawn from the local changes before the presenter is given the same
            // ids and flag.
            tlstIns.RefreshDataSource();
            _presenter.UpdateInsNewFlags(rows, setOld);
        }
    }
}
