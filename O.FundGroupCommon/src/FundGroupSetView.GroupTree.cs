/*
 * Drives the group tree `tlstGroup` in the fund-group settings view. It fills the per-row dropdown
 * editors, picks the delete and copy icons, and handles clicks in the delete and copy columns by
 * removing a group from `_list` or adding a clone to it. It also shows hover hints, checks name
 * and support-type edits, and rebuilds the waiting and selected asset grids when a group's type
 * changes. `CellValueChanging` must run before `CellValueChanged`: it stores `oldName` and
 * `oldGroupType`, which the later handler puts back when a check fails. `FocusNodeIsNull` is the
 * shared guard that fetches the focused row's record, and most handlers finish by calling
 * `RefreshTreeData` so the tree shows `_list` again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using AMF.BaseControlWF;
using AMF.BizControlWF.GridControls;
using AMF.GlobalContext;
using AMF.Service.DataAgent.Common;
using AMF.Service.DataAgent.Datas;
using AMF.ThemeWF.Skin;
using AMF.XMLSerialize;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using O.FundGroupCommon.Properties;

namespace O.FundGroupCommon
{
    public partial class FundGroupSetView : OUserControl
    {
        /// <summary>
        /// 树图编辑器事件。
        /// </summary>
        /// <param name="sender">回发对象</param>
        /// <param name="e">树图中单元格编辑器的事件参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void tlstGroup_CustomNodeCellEditForEditing(object sender,
			GetCustomNodeCellEditEventArgs e)
		{
		    // The first pair of branches only re-applies the skin, so the editor for each column
		    // must be of the matching `O`-prefixed type; with `as` any other type yields null and
		    // the `RefreshSkin` call throws.
		    if (e.Column.FieldName == FundGroupSetColumns.JoinType)
		    {
                ORepositoryItemComboBox repositoryItemComboBox = e.RepositoryItem as ORepositoryItemComboBox;
                repositoryItemComboBox.RefreshSkin();
		    }
		    else if (e.Column.FieldName == FundGroupSetColumns.SupportType)
		    {
                ORepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBox = e.RepositoryItem as ORepositoryItemCheckedComboBoxEdit;
                repositoryItemCheckedComboBox.RefreshSkin();
		    }


		    // Items are cleared every time an editor is requested, so entries left from the row
		    // edited before never pile up in the shared repository item.
		    if (e.Column.FieldName == FundGroupSetColumns.JoinType)
			{
				var repositoryItemComboBox = e.RepositoryItem as RepositoryItemComboBox;
				// `DisableTextEditor` limits the user to picking from the list; free text cannot
				// be typed into the cell.
				repositoryItemComboBox.TextEditStyle = TextEditStyles.DisableTextEditor;
				repositoryItemComboBox.Items.Clear();

                // The record comes from the focused node. When it is null or is the default group,
                // the method returns right after the clear above, so that row's dropdown stays
                // empty.
                var data = tlstGroup.GetDataRecordByNode(tlstGroup.FocusedNode) as IFundGroupSetData;
                if (data == null || data.FundGroupName == GlobalDef.StrConstsDefaultGroupName)
                {
                    return;
				}

                // Existing groups get the options from `GetIsPublic(false)` and new groups get
                // those from `GetIsPublic(true)`. Only the `Value` of each returned item is shown.
                if (data.IsNewTypeGroup == false)
                {
                    var items = HelperClass.GetIsPublic(false);
                    foreach (var item in items)
                    {
                        repositoryItemComboBox.Items.Add(item.Value);
                    }
                }
                else
                {
                    var items = HelperClass.GetIsPublic(true);
                    foreach (var item in items)
                    {
                        repositoryItemComboBox.Items.Add(item.Value);
                    }
                }
			}
			else if(e.Column.FieldName == FundGroupSetColumns.SupportType)
			{
				// This editor must be a `RepositoryItemCheckedComboBoxEdit`, so several support
				// types can be ticked; the ticked values end up as the comma-separated
				// `FundGroupType` that `ViewGetFundAssetByType` splits.
				var repositoryItemCheckedCombo = e.RepositoryItem as RepositoryItemCheckedComboBoxEdit;
				repositoryItemCheckedCombo.TextEditStyle = TextEditStyles.DisableTextEditor;
				repositoryItemCheckedCombo.Items.Clear();

				var data = tlstGroup.GetDataRecordByNode(tlstGroup.FocusedNode) as IFundGroupSetData;
                if (data == null || data.FundGroupName == GlobalDef.StrConstsDefaultGroupName)
                {
                    return;
				}

				// Existing groups are offered support types filtered by their current
				// `FundGroupType`. New groups always get the list returned for the literal "0".
				if (!data.IsNewTypeGroup)
				{
				    var items = HelperClass.GetSupportType(data.FundGroupType);
				    foreach (var item in items)
				    {
				        repositoryItemCheckedCombo.Items.Add(item.Value);
				    }
				}
				else
				{
				    var items = HelperClass.GetSupportType("0");
				    foreach (var item in items)
				    {
				        repositoryItemCheckedCombo.Items.Add(item.Value);
				    }
				}
			}
		}

        /// <summary>
        /// 树图显示事件。
        /// </summary>
        /// <param name="sender">回发对象</param>
        /// <param name="e">树图中图片单元格的事件参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void tlstGroup_TreeListImageCellCustomImage(object sender, TreeListImageCellCustomImageArgs e)
        {
            // Rows without an `IFundGroupSetData` record get no image, and the empty image is not
            // shown.
            var data = tlstGroup.GetDataRecordByNode(e.Node) as IFundGroupSetData;
			if (data == null)
			{
				e.Image = null;
                e.ImageIsNullShowDisPlay = false;
				return;
			}
			switch (e.Column.FieldName)
			{
				// The delete icon is blanked on the default group, and the copy icon is blanked on
				// separator rows (`IsGroupLine`). Image columns other than these two are left
				// untouched here.
				case FundGroupSetColumns.Delete:
                    e.ImageEnum = data.FundGroupName == GlobalDef.StrConstsDefaultGroupName
                        ? OSkinManager.ImageSetEnum.EmptyImage
                        : OSkinManager.ImageSetEnum.FundGroupSetDelete;
					break;
				case FundGroupSetColumns.Copy:
                    e.ImageEnum = data.IsGroupLine
                        ? OSkinManager.ImageSetEnum.EmptyImage
                        : OSkinManager.ImageSetEnum.FundGroupSetCopy;
					break;
			}
        }
        /// <summary>
        /// 树图单击事件。
        /// </summary>
        /// <param name="sender">回发对象</param>
        /// <param name="e">事件参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void tlstGroup_Click(object sender, EventArgs e)
        {
            // The hit test uses the cursor position read now, converted to tree coordinates. A
            // point above `ColumnPanelRowHeight` is in the column header and is ignored.
            var info = tlstGroup.PointToClient(Cursor.Position);
			var hitInfo = tlstGroup.CalcHitInfo(info); //计算鼠标位置

            if (info.Y < tlstGroup.ColumnPanelRowHeight)
            {
                return;
            }

            if (hitInfo == null)
            {
                return;
            }
            if (hitInfo.Column == null)
            {
                return;
			}
            // The action is chosen from `FocusedColumn`; `hitInfo` only confirms that a column was
            // hit. Deleting is refused for separator rows, for the default group, and for a public
            // group whose `OperatorName` differs from the current operator.
            if (tlstGroup.FocusedColumn.FieldName == FundGroupSetColumns.Delete)//删除
            {
                IFundGroupSetData data;
                if (FocusNodeIsNull(out data))
                {
                    return;
                }
                //默认行 分隔符行 非自己创建权限不足
                if (data.IsGroupLine ||
                    (data.OperatorName != HelperClass.GetOperatorInfo() && 
                    data.IsPublic == FundGroupPublicBool.True) ||
                    data.FundGroupName == GlobalDef.StrConstsDefaultGroupName)
                {
                    return;
                }

                // Only concrete `FundGroupSetData` records are deleted or copied. Other
                // `IFundGroupSetData` rows fall through with nothing changed.
                if (data is FundGroupSetData)
                {
                    // Answering No in the confirm dialog leaves `_list` and the tree unchanged.
                    if (
                        !OMsgBoxUtility.ShowConfirmYesNo((IWin32Window)FindForm(),
                            O.FundGroupCommon.Properties.Resources.TipDeleteGroup))
                    {
                        return;
                    }

                    _list.Remove(data);

                    // 当新加分隔符后,并所有分隔符被删除时
                    if (_list.FindAll(p => p.IsGroupLine).Count <= 2)
                    {
                        _list.Remove(_list.Find(p => p.IsNewTypeGroup && p.IsGroupLine));
                    }

                    // Once no groups remain, both asset grids are bound to fresh empty lists so
                    // they stop showing the removed group's assets.
                    if (_list == null || _list.Count == 0)
                    {
                        selectedGroup.DataSource = new List<FundAssetPairMix>();
                        waitingGroup.DataSource = new List<WaitingFundAsset>();

                        selectedGroup.RefreshDataSource();
                        waitingGroup.RefreshDataSource();
                    }
                    // The tree is rebuilt from `_list`, so the removed row disappears only after
                    // this call.
                    RefreshTreeData();
                    return;
                }
            }
            else if (tlstGroup.FocusedColumn.FieldName == FundGroupSetColumns.Copy)//复制
            {
                IFundGroupSetData data;
                if (FocusNodeIsNull(out data))
                {
                    return;
                }
                // Copying is refused for separator rows, for blank names, and for another
                // operator's public group. Unlike delete, the default group may be copied.
                if (data.IsGroupLine ||  
                    string.IsNullOrWhiteSpace(data.FundGroupName) ||
                    (data.OperatorName != HelperClass.GetOperatorInfo() && data.IsPublic == FundGroupPublicBool.True))
                {
                    return;
                }
                if (data is FundGroupSetData)
                {
                    // No copy is made when `IsMaxGroupCount` reports true for this group type. Its
                    // second argument is true here and false in the support-type handler.
                    if (IsMaxGroupCount(data.FundGroupType, true))
                    {
                        return;
                    }
                    // The clone from `DeepCopyByXml` then has its identity, name, operation marks
                    // and no-right list replaced, so it becomes a separate new group.
                    var _newdata = DeepCopy.DeepCopyByXml(data as FundGroupSetData);
                    // New groups get negative IDs. For example, with new groups -1 and -2,
                    // `GetMinGroupID` gives -2 and the copy gets -3. With no new groups it gives
                    // -1 and the copy gets -2.
                    _newdata.FundGroupID = GetMinGroupID() - 1;
                    _newdata.OriFundGroupName = _newdata.FundGroupName;
                    // The copy is named the source name followed by `StrConstsCopyStr` and the
                    // absolute ID. A copy of "A" with ID -3 becomes "A" + `StrConstsCopyStr` +
                    // "3".
                    _newdata.FundGroupName = _newdata.FundGroupName + GlobalDef.StrConstsCopyStr + Math.Abs(_newdata.FundGroupID).ToString();
                    _newdata.IsNewTypeGroup = true;
                    // `oriGroupNum` and `orderIndex` are post-incremented, so each copy takes the
                    // current counter value and the next copy gets a higher one.
                    _newdata.OperateMarkId = oriGroupNum++;
                    _newdata.OperateType = GroupOperateName.DO_COPY;
                    _newdata.OperatorNo = GContext.Get<IAppSession>().OperatorInfo.OperatorNo;
                    _newdata.NoRightFundAssetList = new List<FundAssetPairMix>();

                    _newdata.OrderId = orderIndex++;
                    _list.Add(_newdata);
                    RefreshTreeData();
                    // The copy was appended last, so focus moves to the node whose ID equals the
                    // last list index, `_list.Count-1`.
                    tlstGroup.FocusedNode = tlstGroup.FindNodeByID(_list.Count-1);
                }
            }
        }

        /// <summary>
        /// 鼠标移动过
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tlstGroup_MouseMove(object sender, MouseEventArgs e)
        {
            // The position is read again from `Cursor.Position` instead of `e`. Outside a cell the
            // hint is hidden and `_lastHitColumn` is cleared, so the next cell entered starts
            // fresh.
            var info = tlstGroup.PointToClient(Cursor.Position);
            var hitInfo = tlstGroup.CalcHitInfo(info); //计算鼠标位置
            if (hitInfo.HitInfoType != HitInfoType.Cell)//非单元格时，隐藏tooltip
            {
                _lastHitColumn = string.Empty;
                tlstGroup.GetToolTipController().HideHint();
                return;
            }

            // In the delete column the hint text is the record's `Delete` value, and a blank value
            // hides the hint. Moving from the delete column into another column hides the hint
            // shown there.
            if (hitInfo.Column.FieldName == FundGroupSetColumns.Delete)
            {
                var data = tlstGroup.GetDataRecordByNode(hitInfo.Node) as IFundGroupSetData;
                if (data == null || string.IsNullOrWhiteSpace(data.Delete))
                {
                    tlstGroup.GetToolTipController().HideHint();
                }
                else
                {
                    var args = tlstGroup.GetToolTipController().CreateShowArgs();
                    args.ToolTip = data.Delete;
                    tlstGroup.GetToolTipController().ShowHint(args, Control.MousePosition);
                }
            }
            else if (_lastHitColumn == FundGroupSetColumns.Delete)
            {
                tlstGroup.GetToolTipController().HideHint();
            }

            // The copy column works the same way, using the record's `Copy` text.
            if (hitInfo.Column.FieldName == FundGroupSetColumns.Copy)
            {
                var data = tlstGroup.GetDataRecordByNode(hitInfo.Node) as IFundGroupSetData;
                if (data == null || string.IsNullOrWhiteSpace(data.Copy))
                {
                    tlstGroup.GetToolTipController().HideHint();
                }
                else
                {
                    var args = tlstGroup.GetToolTipController().CreateShowArgs();
                    args.ToolTip = data.Copy;
                    tlstGroup.GetToolTipController().ShowHint(args, Control.MousePosition);
                }
            }
            else if (_lastHitColumn == FundGroupSetColumns.Copy)
            {
                tlstGroup.GetToolTipController().HideHint();
            }

            // The column under the cursor is remembered so the next move can tell that the pointer
            // left the delete or copy column.
            _lastHitColumn = hitInfo.Column.FieldName;
        }

        /// <summary>
        /// 新建组合时,获取自增ID
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetMinGroupID()
        {
            // For `CommType` only `_list` is searched, and `alldata` is `_list` itself. Otherwise
            // `_list` and `oriFundGroupData` are merged into a new list.
            var alldata = new List<IFundGroupSetData>();
            if (_groupType == ((int)GroupType.CommType).ToString())
            {   //如果操作是添加时
                alldata = _list;
            }
            else
            {
                alldata.AddRange(_list);
                alldata.AddRange(oriFundGroupData);
            }

            if (alldata != null && alldata.Count > 0)
            {
                // Only new, non-separator groups count. With IDs {-1, -4} the result is -4. When
                // there are none, or the list is empty, the result is -1.
                if (alldata.Exists(p => p.IsNewTypeGroup && !p.IsGroupLine))
                {
                    return alldata.FindAll(p => p.IsNewTypeGroup && !p.IsGroupLine).Min(p => p.FundGroupID);
                }
            }
            return -1;
        }

        /// <summary>
        /// 得到当前所有的基金组合数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<IFundGroupSetData> GetCurrentAllGroupData()
        {
            // Collects groups the same way as `GetMinGroupID`; in the `CommType` case the returned
            // list is `_list` itself. Here it is only read, by the duplicate-name check.
            var alldata = new List<IFundGroupSetData>();
            if (_groupType == ((int)GroupType.CommType).ToString())
            {   //如果操作是添加时
                alldata = _list;
            }
            else
            {
                alldata.AddRange(_list);
                alldata.AddRange(oriFundGroupData);
            }
            return alldata;
        }
            

        /// <summary>
        /// 单元格值改变事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tlstGroup_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Stores the focused record's name or type before the edit is posted, so
            // `CellValueChanged` can put it back when a check fails.
            if (tlstGroup.FocusedColumn.FieldName == FundGroupSetColumns.Name)
            {
                IFundGroupSetData data;
                if (FocusNodeIsNull(out data))
                {
                    return;
                }

                if (data is FundGroupSetData)
                {
                    oldName = data.FundGroupName;
                }
            }
            if (tlstGroup.FocusedColumn.FieldName == FundGroupSetColumns.SupportType)
            {
                IFundGroupSetData data;
                if (FocusNodeIsNull(out data))
                {
                    return;
                }

                if (data is FundGroupSetData)
                {
                    oldGroupType = data.FundGroupType;
                }
            }
        }

        /// <summary>
        /// 单元格值改变事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tlstGroup_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (tlstGroup.FocusedColumn.FieldName == FundGroupSetColumns.Name)
            {
                IFundGroupSetData data;
                if (FocusNodeIsNull(out data))
                {
                    return;
                }

                if (data is FundGroupSetData)
                {
                    // The new name is checked in order against the reserved default name, then for
                    // blank text, then for duplicates. Each failure shows a tip, restores
                    // `oldName` and redraws the tree.
                    if (e.Value.ToString() == GlobalDef.StrConstsDefaultGroupName)//默认组合不能为“默认组合”
                    {
                        OMsgBoxUtility.ShowTips(this, O.FundGroupCommon.Properties.Resources.TipDefaultGroupName, true);
                        data.FundGroupName = oldName;
                        RefreshTreeData();
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(e.Value.ToString())) //不能为空
                    {
                        OMsgBoxUtility.ShowTips(this, O.FundGroupCommon.Properties.Resources.TipNameEmpty, true);
                        data.FundGroupName = oldName;
                        RefreshTreeData();
                        return;
                    }
                    // The edited record already holds the new name, so a count above one means
                    // another group uses it. An existing group that keeps its old name passes.
                    // Renaming to "B" while one other "B" exists gives a count of 2 and is
                    // refused.
                    if (GetCurrentAllGroupData().FindAll(p => p.FundGroupName == e.Value.ToString()).Count > 1 &&
                        (data.IsNewTypeGroup || (!data.IsNewTypeGroup && e.Value.ToString() != oldName)))
                    {
                        OMsgBoxUtility.ShowTips(this, string.Format(O.FundGroupCommon.Properties.Resources.TipExistedName,e.Value), true);
                        data.FundGroupName = oldName;
                        RefreshTreeData();
                        return;
                    }
                        
                }
            }
            else if (tlstGroup.FocusedColumn.FieldName == FundGroupSetColumns.SupportType)
            {
                IFundGroupSetData data;
                if (FocusNodeIsNull(out data))
                {
                    return;
                }

                // Type changes are acted on only for new groups that are not the default group;
                // other rows keep whatever was posted.
                if (data.FundGroupName == GlobalDef.StrConstsDefaultGroupName || !data.IsNewTypeGroup) //默认组合类型不允许修改
                {
                    return;
                }

                // When the group limit is reached for the new type, the type is reset to
                // `oldGroupType` and the assets are not reloaded.
                if (IsMaxGroupCount(data.FundGroupType, false))
                {
                    data.FundGroupType = oldGroupType;
                    RefreshTreeData();
                    return;
                }

                // Assets are reloaded only when the type really changed. `waitingOriData` then
                // keeps the rebuilt waiting list.
                if (data is FundGroupSetData && data.FundGroupType != oldGroupType)
                {
                    ViewGetFundAssetByType(data as FundGroupSetData);
                    waitingOriData = (data as FundGroupSetData).WaitFundAssetList;
                }
            }
        }

        /// <summary>
        /// 基金基金类型获取品种
        /// </summary>
        /// <param name="data">基金组合数据</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ViewGetFundAssetByType(FundGroupSetData data)
        {
            // `FundGroupType` is a comma-separated list. Each part is trimmed, converted with
            // `StringToType`, cast to a char and joined with commas, and `TrimEnd` drops the
            // trailing comma. For example, "X, Y" becomes "x,y", where x and y are the two
            // converted chars.
            try
            {
                var types = data.FundGroupType.Split(',').ToList();
                var newAsset = "";

                foreach (string type in types)
                {
                    newAsset += Convert.ToChar(FundGroupTypeString.StringToType(type.Trim())).ToString() + ',';
                }

                var dataAll = HelperClass.GetFundAssetByType(newAsset.TrimEnd(','));

                // Net values and shares of the fetched assets are overwritten from `fundAssetAll`,
                // matched by `AssetCode`. Assets not found there keep the fetched values.
                foreach (var item in dataAll)
                {
                    var find = fundAssetAll.Find(p => p.AssetCode == item.AssetCode);
                    if (find != null)
                    {
                        item.FundUnitNet = find.FundUnitNet;
                        item.FundShare = find.FundShare;
                        item.AssetUnitNet = find.AssetUnitNet;
                        item.AssetShare = find.AssetShare;
                    }
                }
                var oriData = data.FundAssetList;

                //组合权限为公共组合且组合已经分配有品种权限
                if (data.IsPublic == FundGroupPublicBool.True && data.NoRightFundAssetList.Count > 0)
                {
                    for (int i = data.NoRightFundAssetList.Count - 1; i >= 0; i--)
                    {
                        if (dataAll.Find(p => p.AssetCode == data.NoRightFundAssetList[i].AssetCode) == null)
                        {
                            data.NoRightFundAssetList.RemoveAt(i);
                        }
                    }
                    oriData.AddRange(data.NoRightFundAssetList);
                }

                // Iteration runs backwards so that `RemoveAt` does not skip elements. Selected
                // assets that do not match the new type are removed.
                for (int i = oriData.Count - 1; i >= 0; i--)
                {
                    if (dataAll.Find(p => p.AssetCode == oriData[i].AssetCode) == null)
                    {
                        oriData.RemoveAt(i);
                    }
                }

                // Every selected asset is taken out of `dataAll`, so the rest form the waiting
                // list. For example, `dataAll` {A,B,C} with selected {B} leaves A and C waiting.
                foreach (var item in oriData)
                {
                    var find = dataAll.Find(p => p.AssetCode == item.AssetCode);
                    if (find != null)
                    {
                        dataAll.Remove(find);
                    }
                }

                data.WaitFundAssetList = dataAll.Select(p => new WaitingFundAsset
                {
                    FundID = p.FundID,
                    AssetID = p.AssetID,
                    CombiID = p.CombiID,
                    FundUnitNet = p.FundUnitNet,
                    AssetUnitNet = p.AssetUnitNet,
                    FundShare = p.FundShare,
                    AssetShare = p.AssetShare,
                    AssetCode = p.AssetCode,
                    AssetName = p.AssetName,
                    FundAssetType = p.FundAssetType
                }).ToList();

                // Both grids are bound to the group's own lists, so later moves between the grids
                // act on this group's data.
                selectedGroup.DataSource = data.FundAssetList;
                waitingGroup.DataSource = data.WaitFundAssetList;
            }
            catch (Exception e)
            {
                // Failures are logged and not rethrown. The `finally` block refreshes both grids
                // whether or not the rebuild completed.
                GContext.Get<ILogManager>().LogException("基金组合管理", "根据组合类型获取所属品种", e);
            }
            finally
            {
                RefreshWaitingData();
                RefreshSelectedData();
            }
        }


        /// <summary>
        /// 单元格编辑改变
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tlstGroup_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Only the name, join-type and support-type columns are controlled here; other columns
            // keep the grid's default editing behaviour.
            if (tlstGroup.FocusedColumn.FieldName == FundGroupSetColumns.Name
                || tlstGroup.FocusedColumn.FieldName == FundGroupSetColumns.JoinType
                || tlstGroup.FocusedColumn.FieldName == FundGroupSetColumns.SupportType)
            {
                IFundGroupSetData data;
                if (FocusNodeIsNull(out data))
                {
                    return;
                }

                // An existing group may edit only its name, and the default group not even that. A
                // new group may edit all three columns, except that another operator's public
                // group cannot change its name or support type.
                if (!data.IsNewTypeGroup)
                {
                    if (data.FundGroupName != GlobalDef.StrConstsDefaultGroupName //默认组合名字不允许修改
                        && tlstGroup.FocusedColumn.FieldName == FundGroupSetColumns.Name)
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else //自己新建的基金组合
                {
                    if (data.OperatorName != HelperClass.GetOperatorInfo() &&
                            data.IsPublic == FundGroupPublicBool.True)//公共组合不能修改
                    {
                        if (tlstGroup.FocusedColumn.FieldName == FundGroupSetColumns.Name
                            || tlstGroup.FocusedColumn.FieldName == FundGroupSetColumns.SupportType)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    e.Cancel = false; //新建的都可以修改
                }
            }
        }


        /// <summary>
        /// 当前焦点是组合
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool FocusNodeIsNull(out IFundGroupSetData data)
        {
            // Returns true, with `data` null, when no node is focused or its record is not an
            // `IFundGroupSetData`. Callers use `data` only when the result is false.
            data = null;
            var node = tlstGroup.FocusedNode; //焦点节点
            if (node == null)
            {
                return true;
            }

            data = tlstGroup.GetDataRecordByNode(node) as IFundGroupSetData;
            if (data == null)
            {
                return true;
            }
            return false;
        }
    }
}
