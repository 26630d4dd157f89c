/*
 * Event handlers for a form that moves fund/asset pairs between a waiting grid and a selected
 * grid, both belonging to the group object returned by FocusNodeIsNull. The four filter inputs
 * each re-run FilterWaitingData, which rebuilds waitingFilterData from waitingOriData and rebinds
 * the waiting grid. The add and remove buttons copy rows into the other list of the group object,
 * delete them from their source list, refresh both grids and then re-select the moved rows by
 * AssetID. Edit events on the selected grid parse the multiple columns, propagate FundMultiple per
 * fund, keep the IsBase flag consistent, and block edits on public groups owned by another
 * operator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Selection;
using DevExpress.XtraGrid.Views.Base;
using AMF.BaseControlWF;
using AMF.TaskWF;
using AMF.EntityLib;
using HSUCF.Controls;
using AMF.ServiceProxy;
using AMF.DataServices;
using AMF.BizServices;
using AMF.GlobalContext;
using AMF.BizControlWF.GridControls;
using AMF.BizControlWF.GridControls.GridExcelExport;
using AMF.EntityLib.WF;
using AMF.Service;
using AMF.Service.CPView;
using AMF.Service.CApp;
using AMF.Service.KL;
using AMF.Service.OS;
using AMF.Service.EQ;
using AMF.Service.OP;
using AMF.EntityLib.CustomEntity;

namespace O.FundGroupCommon
{
    public partial class FundGroupSetView : OUserControl
    {
        #region 事件处理
        private void lblReportName_ValueChanged(object sender, EventArgs e)
        {
            // Each filter input change re-runs the filter with the current values of all four
            // inputs, so the criteria always combine rather than replace one another.
            FilterWaitingData(lblReportName.Value, (double)fundUnitValue.Value, (double)assetUnitValue.Value, (double)fundIni.Value);
        }

        private void fundUnitValue_ValueChanged(object sender, EventArgs e)
        {
            FilterWaitingData(lblReportName.Value, (double)fundUnitValue.Value, (double)assetUnitValue.Value, (double)fundIni.Value);
        }

        private void assetUnitValue_ValueChanged(object sender, EventArgs e)
        {
            FilterWaitingData(lblReportName.Value, (double)fundUnitValue.Value, (double)assetUnitValue.Value, (double)fundIni.Value);
        }

        private void fundIni_ValueChanged(object sender, EventArgs e)
        {
            FilterWaitingData(lblReportName.Value, (double)fundUnitValue.Value, (double)assetUnitValue.Value, (double)fundIni.Value);
        }

        /// <summary>
        /// Builds a new filtered list from waitingOriData on each call. A null FundName or
        /// AssetName counts as empty text, and an empty name matches every row. A nonzero unit net
        /// passes only if it lies strictly inside 80% to 120% of the input. For example, an input
        /// of 1.0 keeps 1.15 but drops 1.2 and 0.8. A zero net always passes. An input of 0 leaves
        /// an empty range, so only zero nets pass. The initial net must equal fundIni exactly.
        /// </summary>
        private void FilterWaitingData(String name, double fundUnitValue, double assetUnitValue, double fundIni)
        {
            waitingFilterData =
               waitingOriData.FindAll(
                   item => ((item.FundName == null ? "" : item.FundName).Contains(name) || (item.AssetName == null ? "" : item.AssetName).Contains(name)) &&
                   (item.FundUnitNet == 0 ||( ( 1.2 * fundUnitValue > item.FundUnitNet) && (0.8 * fundUnitValue < item.FundUnitNet))) &&
                   (item.AssetUnitNet == 0 ||((1.2 * assetUnitValue > item.AssetUnitNet) && (0.8 * assetUnitValue < item.AssetUnitNet))) &&
                   ((item.FundInitialNet == 0 && fundIni == 0) || (item.FundInitialNet == fundIni)));
            // The grid is rebound to the new list instance and then refreshed, so it shows the new
            // result set and not the previous one.
            waitingGroup.DataSource = waitingFilterData;
            waitingGroup.RefreshDataSource();
        }

        /// <summary>
        /// Draws the FundName cell of the waiting grid as "*" in place of the name when
        /// FundParam.OutFund returns true for the row's FundID.
        /// </summary>
        private void waitingGroupView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            WaitingFundAsset temp = waitingGroupView.GetRow(e.RowHandle) as WaitingFundAsset;
            if (temp == null) return;
            switch (e.Column.FieldName)
            {
                case "FundName":
                    if (FundParam.OutFund(temp.FundID))
                        e.DisplayText = "*";
                    break;
            }
        }

        /// <summary>
        /// Moves the selected waiting rows into the focused group's FundAssetList. Without a
        /// focused group, a tip is shown and nothing changes.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            IFundGroupSetData bo;
            if (FocusNodeIsNull(out bo))
            {
                OMsgBoxUtility.ShowTips(FindForm(), "请先选择要操作的组合！",true);
                return;
            }

            // Only the picked rows (by fund, asset and combi) leave the source list; every row
            // sharing a moved AssetID is selected afterwards.
            List<string> dataIndex = new List<string>();
            // The selected handles are read before any list changes, so every handle still refers
            // to the row the user picked.
            int[] columns = waitingGroupView.GetSelectedRows();
            WaitingFundAsset temp = null;
            List<WaitingFundAsset> movedRows = new List<WaitingFundAsset>();
            foreach (int item in columns)
            {
                temp = waitingGroupView.GetRow(item) as WaitingFundAsset;
                // Each row is inserted at index 0, so the moved rows end up on top of
                // FundAssetList in reverse order. For example, a selection of A, B, C becomes C,
                // B, A. Only the copied fields carry over; the other fields of the new pair keep
                // their defaults.
                movedRows.Add(temp);
                (bo as FundGroupSetData).FundAssetList.Insert(0,
                    new FundAssetPairMix
                    {
                        FundID = temp.FundID,
                        AssetID = temp.AssetID,
                        CombiID = temp.CombiID,
                        FundUnitNet = temp.FundUnitNet,
                        AssetUnitNet = temp.AssetUnitNet,
                        FundShare = temp.FundShare,
                        AssetShare = temp.AssetShare,
                    });
                dataIndex.Add(temp.AssetID.ToString());
            }

            // Removal happens only after all rows have been read. object.Equals treats two null
            // ids as equal, and RemoveAll also drops duplicates that share the same fund, asset
            // and combi.
            foreach (WaitingFundAsset item in movedRows)
            {
                (bo as FundGroupSetData).WaitFundAssetList.RemoveAll(it => object.Equals(it.FundID, item.FundID) && object.Equals(it.AssetID, item.AssetID) && object.Equals(it.CombiID, item.CombiID));
            }
            // The selected grid is refreshed before the waiting grid so that the reselection loop
            // below runs over the grown row set.
            RefreshSelectedList();
            RefreshWaitingList();
            try
            {
                // BeginSelection and EndSelection batch the selection changes. The finally block
                // ensures that EndSelection runs even if a row lookup throws.
                selectedGroupView.BeginSelection();
                selectedGroupView.ClearSelection();
                for (int i = 0; i < selectedGroupView.RowCount; i++)
                {
                    FundAssetPairMix tempEntity = selectedGroupView.GetRow(i) as FundAssetPairMix;
                    if (tempEntity != null)
                        if (dataIndex.Contains(tempEntity.AssetID.ToString()))
                        {
                            selectedGroupView.SelectRow(i, false);
                        }
                }
            }
            finally
            {
                selectedGroupView.EndSelection();
            }
        }

        /// <summary>
        /// Re-reads the selected grid's data and tries to keep the focus and scroll position. If
        /// the old focused handle is not below the last row, the grid moves to the last row
        /// instead. For example, with 10 rows, a focus at 8 is restored, while a focus at 9 falls
        /// to MoveLast.
        /// </summary>
        private void RefreshSelectedList()
        {
            IFundGroupSetData bo;
            if (FocusNodeIsNull(out bo))  return;

            int focusedRowHandle =selectedGroupView.FocusedRowHandle;
            int topIndex = selectedGroupView.TopRowIndex;
            selectedGroupView.RefreshData();
            if (selectedGroupView.RowCount > focusedRowHandle + 1)
            {
                selectedGroupView.SelectRow(focusedRowHandle, true);
                selectedGroupView.FocusedRowHandle = focusedRowHandle;
                selectedGroupView.TopRowIndex = topIndex;
            }
            else selectedGroupView.MoveLast();
        }

        /// <summary>
        /// Works like RefreshSelectedList, but it refreshes the waiting grid by running the current
        /// filter again rather than calling RefreshData.
        /// </summary>
        private void RefreshWaitingList()
        {
            IFundGroupSetData bo;
            if (FocusNodeIsNull(out bo)) return;

            int focusedRowHandle = waitingGroupView.FocusedRowHandle;
            int topIndex = waitingGroupView.TopRowIndex;
            FilterWaitingData(lblReportName.Value, (double)fundUnitValue.Value, (double)assetUnitValue.Value, (double)fundIni.Value);
            if (waitingGroupView.RowCount > focusedRowHandle + 1)
            {
                waitingGroupView.SelectRow(focusedRowHandle, true);
                waitingGroupView.FocusedRowHandle = focusedRowHandle;
                waitingGroupView.TopRowIndex = topIndex;
            }
            else waitingGroupView.MoveLast();
        }

        /// <summary>
        /// Moves every row that is currently visible in the waiting grid, after filtering, into
        /// FundAssetList.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            IFundGroupSetData bo;
            if (FocusNodeIsNull(out bo))
            {
                OMsgBoxUtility.ShowTips(FindForm(), "请先选择要操作的组合！", true);
                return;
            }
            List<string> tempDataSource = new List<string>();
            int rowIndex;
            WaitingFundAsset temp;
            // The AssetIDs are collected before SelectAll so that the moved rows can be
            // re-selected in the selected grid afterwards.
            for (rowIndex = 0; rowIndex < waitingGroupView.RowCount; rowIndex++)
            {
                temp = waitingGroupView.GetRow(rowIndex) as WaitingFundAsset;
                tempDataSource.Add(temp.AssetID.ToString());
            }

            waitingGroupView.SelectAll();
            int[] columns = waitingGroupView.GetSelectedRows();
            temp = null;
            int tempRow = 0;
            List<WaitingFundAsset> movedRows = new List<WaitingFundAsset>();
            foreach (int item in columns)
            {
                temp = waitingGroupView.GetRow(item) as WaitingFundAsset;
                movedRows.Add(temp);
                (bo as FundGroupSetData).FundAssetList.Insert(tempRow,
                    new FundAssetPairMix
                    {
                        FundID = temp.FundID,
                        AssetID = temp.AssetID,
                        CombiID = temp.CombiID,
                        FundUnitNet = temp.FundUnitNet,
                        AssetUnitNet = temp.AssetUnitNet,
                        FundShare = temp.FundShare,
                        AssetShare=temp.AssetShare,
                    });
                tempRow++;
            }

            foreach (WaitingFundAsset item in movedRows)
            {
                (bo as FundGroupSetData).WaitFundAssetList.RemoveAll(it => object.Equals(it.FundID, item.FundID) && object.Equals(it.AssetID, item.AssetID) && object.Equals(it.CombiID, item.CombiID));
            }
            RefreshSelectedList();
            RefreshWaitingList();
            try
            {
                selectedGroupView.BeginSelection();
                selectedGroupView.ClearSelection();
                for (int i = 0; i < selectedGroupView.RowCount; i++)
                {
                    FundAssetPairMix tempEntity = selectedGroupView.GetRow(i) as FundAssetPairMix;
                    if (tempEntity != null)
                        if (tempDataSource.Contains(tempEntity.AssetID.ToString()))
                        {
                            selectedGroupView.SelectRow(i, false);
                        }
                }
            }
            finally
            {
                selectedGroupView.EndSelection();
            }
        }

        /// <summary>
        /// This is the reverse of btnAdd_Click: the selected pairs go back to WaitFundAssetList.
        /// Only the fields listed below are copied, so Multiple, IsBase and the other pair-only
        /// values are not kept.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            IFundGroupSetData bo;
            if (FocusNodeIsNull(out bo))
            {
                OMsgBoxUtility.ShowTips(FindForm(), "请先选择要操作的组合！", true);
                return;
            }

            List<string> dataIndex = new List<string>();
            int[] columns = selectedGroupView.GetSelectedRows();
            FundAssetPairMix temp;
            List<FundAssetPairMix> movedRows = new List<FundAssetPairMix>();
            foreach (int item in columns)
            {
                temp = selectedGroupView.GetRow(item) as FundAssetPairMix;
                movedRows.Add(temp);
                (bo as FundGroupSetData).WaitFundAssetList.Insert(0,
                     new WaitingFundAsset
                     {
                         FundID = temp.FundID,
                         AssetID = temp.AssetID,
                         CombiID = temp.CombiID ,
                         FundUnitNet = temp.FundUnitNet,
                         AssetUnitNet = temp.AssetUnitNet,
                         FundShare=temp.FundShare,
                         AssetShare=temp.AssetShare,
                     });
                dataIndex.Add(temp.AssetID.ToString());
            }

            foreach (FundAssetPairMix item in movedRows)
            {
                (bo as FundGroupSetData).FundAssetList.RemoveAll(it => object.Equals(it.FundID, item.FundID) && object.Equals(it.AssetID, item.AssetID) && object.Equals(it.CombiID, item.CombiID));
            }
            // The waiting grid is refreshed last and then re-selected by AssetID, so any waiting
            // row sharing a returned AssetID becomes selected as well.
            RefreshSelectedList();
            RefreshWaitingList();
            try
            {
                waitingGroupView.BeginSelection();
                waitingGroupView.ClearSelection();
                for (int i = 0; i < waitingGroupView.RowCount; i++)
                {
                    WaitingFundAsset tempEntity = waitingGroupView.GetRow(i) as WaitingFundAsset;
                    if (tempEntity != null)
                        if (dataIndex.Contains(tempEntity.AssetID.ToString()))
                        {
                            waitingGroupView.SelectRow(i, false);
                        }
                }
            }
            finally
            {
                waitingGroupView.EndSelection();
            }
        }

        /// <summary>
        /// Moves every row in the selected grid's view back to WaitFundAssetList, keeping their
        /// order at the head of that list.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            IFundGroupSetData bo;
            if (FocusNodeIsNull(out bo))
            {
                OMsgBoxUtility.ShowTips(FindForm(), "请先选择要操作的组合！", true);
                return;
            }

            List<string> dataIndex = new List<string>();
            int tempRow=0;

            FundAssetPairMix temp;
            for (int index = 0; index < selectedGroupView.RowCount; index++)
            { 
                temp = selectedGroupView.GetRow(index) as FundAssetPairMix;
                (bo as FundGroupSetData).WaitFundAssetList.Insert(tempRow,
                    new WaitingFundAsset
                     {
                         FundID = temp.FundID,
                         AssetID = temp.AssetID,
                         CombiID = temp.CombiID,
                         FundUnitNet = temp.FundUnitNet,
                         AssetUnitNet = temp.AssetUnitNet,
                         FundShare=temp.FundShare,
                         AssetShare=temp.AssetShare,
                     });
                dataIndex.Add(temp.AssetID.ToString());
                tempRow++;
            }
            // Unlike btnRemove_Click, removal here matches on the AssetID string alone. Every pair
            // in FundAssetList with that AssetID is removed, whatever its fund or combi.
            foreach (string item in dataIndex)
            {
                (bo as FundGroupSetData).FundAssetList.RemoveAll(it => it.AssetID.ToString() == item);
            }
            RefreshSelectedList();
            RefreshWaitingList();
            try
            {
                waitingGroupView.BeginSelection();
                waitingGroupView.ClearSelection();
                for (int i = 0; i < waitingGroupView.RowCount; i++)
                {
                    WaitingFundAsset tempEntity= waitingGroupView.GetRow(i) as WaitingFundAsset;
                    if (tempEntity != null)
                    {
                        if (dataIndex.Contains(tempEntity.AssetID.ToString()))
                        {
                            waitingGroupView.SelectRow(i, false);
                        }
                    }
                }
            }
            finally
            {
                waitingGroupView.EndSelection();
            }
        }


        private void selectedGroupView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "Multiple":
                    _lastUpdateEntity = selectedGroupView.GetFocusedRow() as FundAssetPairMix;
                    if (e.Value != (object)string.Empty)
                    {
                        _lastUpdateEntity.Multiple = Convert.ToDouble(e.Value);
                    }
                    else
                        _lastUpdateEntity.Multiple = 0;
                    break;
                case "AmountMultiple":
                    _lastUpdateEntity = selectedGroupView.GetFocusedRow() as FundAssetPairMix;
                    if (e.Value != (object)string.Empty)
                    { 
                        _lastUpdateEntity.AmountMultiple = Convert.ToDouble(e.Value);
                    }
                    else
                        _lastUpdateEntity.AmountMultiple = 0;
                    break;
                case "FundMultiple":
                    _lastUpdateEntity = selectedGroupView.GetFocusedRow() as FundAssetPairMix;
                    if (e.Value != (object)string.Empty)
                    {
                        _lastUpdateEntity.FundMultiple = Convert.ToDouble(e.Value);
                    }
                    else
                        _lastUpdateEntity.FundMultiple = 0;
                    break;
                // Unchecking IsBase is refused with a tip saying a main fund is required, and the
                // cell is set back to true. This means a checked row can only lose its flag when
                // another row is checked.
                case "IsBase":
                    FundAssetPairMix tempEntity = selectedGroupView.GetFocusedRow() as FundAssetPairMix;
                    if (tempEntity == null) return;
                    bool IsBase = Convert.ToBoolean(e.Value);
                    if (!IsBase)
                    {
                        OMsgBoxUtility.ShowTips(FindForm(), "必须有一个基金作为主基金！",true);
                        selectedGroupView.SetRowCellValue(e.RowHandle, e.Column, true);
                        return;
                    }

                    if (IsBase)
                    {
                        // The flag is cleared on every other flagged row whose FundID or AssetID
                        // differs from the edited pair. For example, when editing (F1, A1), the
                        // flag on (F1, A2) is cleared, but another (F1, A1) row with a different
                        // CombiID keeps its flag.
                        List<FundAssetPairMix> tempResult = (selectedGroupView.DataSource as List<FundAssetPairMix>).FindAll(item => ((item.AssetID != tempEntity.AssetID) && (item.IsBase)) || ((item.FundID != tempEntity.FundID) && (item.IsBase)));
                        tempResult.ForEach(item => item.IsBase = false);
                    }
                    selectedGroupView.SetRowCellValue(e.RowHandle, e.Column, e.Value);
                    break;
            }
        }

        /// <summary>
        /// Runs after a committed edit. The grid is refreshed so that the changes already made to
        /// the row objects, including flags cleared on other rows, become visible.
        /// </summary>
        private void selectedGroupView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "IsBase":
                    selectedGroupView.RefreshData();
                    break;
                case "Multiple":
                    selectedGroupView.RefreshData();
                    break;
                case "AmountMultiple":
                    selectedGroupView.RefreshData();
                    break;
                case "FundMultiple":
                    FundAssetPairMix entity = selectedGroupView.GetFocusedRow() as FundAssetPairMix;
                    if (entity == null) return;
                    // The new FundMultiple is copied to every pair with the same FundID. For
                    // example, setting 2 on (F1, A1) also sets 2 on (F1, A2).
                    List<FundAssetPairMix> tempEntityList = (selectedGroupView.DataSource as List<FundAssetPairMix>).FindAll(item =>item.FundID== entity.FundID);
                    tempEntityList.ForEach(item => item.FundMultiple = entity.FundMultiple);
                    selectedGroupView.RefreshData();
                    break;
            }
        }


        /// <summary>
        /// Works like the waiting grid's draw handler: a fund for which FundParam.OutFund returns
        /// true shows "*" in its FundName cell.
        /// </summary>
        private void selectedGroupView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            FundAssetPairMix temp = selectedGroupView.GetRow(e.RowHandle) as FundAssetPairMix;
            if (temp == null) return;
            switch (e.Column.FieldName)
            {
                case "FundName":
                    if (FundParam.OutFund(temp.FundID))
                        e.DisplayText = "*";
                    break;
            }
        }

        /// <summary>
        /// Cancels editing when the focused group is public ("是") and its OperatorName differs from
        /// HelperClass.GetOperatorInfo(). Without a focused group, Cancel is left as it was.
        /// </summary>
        private void selectedGroupView_ShowingEditor(object sender, CancelEventArgs e)
        {
            IFundGroupSetData bo;
            if (FocusNodeIsNull(out bo)) return;
            if (bo.OperatorName != HelperClass.GetOperatorInfo() && bo.IsPublic=="是") 
            {
                e.Cancel = true;
            return;
                }
            e.Cancel = false;
        }

        /// <summary>
        /// Each time an editor opens on one of the three multiple columns, its spin editor is set
        /// to a step of 0.0001 and a range of 0 to 100000. The settings are applied to the active
        /// editor instance, not to the column's repository item.
        /// </summary>
        private void selectedGroupView_ShownEditor(object sender, EventArgs e)
        {
            switch (selectedGroupView.FocusedColumn.FieldName)
            {
                case "Multiple":
                    SpinEdit editor1 = selectedGroupView.ActiveEditor as SpinEdit;
                    editor1.Properties.Increment = 0.0001M;
                    editor1.Properties.MinValue = 0;
                    editor1.Properties.MaxValue = 100000;
                    break;
                case "AmountMultiple":
                    SpinEdit editor2 = selectedGroupView.ActiveEditor as SpinEdit;
                    editor2.Properties.Increment = 0.0001M;
                    editor2.Properties.MinValue = 0;
                    editor2.Properties.MaxValue = 100000;
                    break;
                case "FundMultiple":
                    SpinEdit editor3 = selectedGroupView.ActiveEditor as SpinEdit;
                    editor3.Properties.Increment = 0.0001M;
                    editor3.Properties.MinValue = 0;
                    editor3.Properties.MaxValue = 100000;
                    break;
                default:
                    break;
            }
        }



        #endregion
    }
}
