/*
 * Handles the group-editing actions of the fund group settings view: creating groups, reordering
 * them, showing the focused group's members, and submitting changes. Most actions work on `_list`,
 * the groups shown in the tree. The tree is refreshed with `RefreshTreeData`, and nodes are found
 * with `FindNodeByID` using the group's index in `_list`. When `_groupType` is not the common
 * type, name checks and saving also include the groups in `oriFundGroupData`. Saving disables the
 * Save button and shows loading panels, then checks permissions with confirmation prompts and
 * hands the filtered list to `_presenter.AsyncFundGroupMod`. `SetSaveEnable` restores the button
 * and panels, and `SaveDataLsBack` reports the finished save on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AMF.BaseControlWF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using AMF.Common.AttributeUtility;
using AMF.Common.Logging;
using AMF.GlobalContext;
using AMF.Service;
using DevExpress.XtraEditors.Controls;
using AMF.Service.EQ;
using DevExpress.XtraTreeList.Nodes;
using AMF.BizControlWF.GridControls;
using DevExpress.XtraGrid.Views.Base;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using HSUCF.Controls;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 编辑户组的界面
    /// </summary>
    public partial class FundGroupSetView : OUserControl
    {
        /// <summary>
        /// 是否超过最大个数
        /// </summary>
        /// <param name="newMemberType">新组的类型（逗号分隔）</param>
        /// <param name="isNewMember"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsMaxGroupCount(string newMemberType, bool isNewMember)
        {
            // Returns true when at least one of the listed group types would go over
            // `CNS_MaxGroupCount`, and shows a tip for each type that does, so one call can show
            // several tips.
            bool isOver = false;
            // Each counter below holds the number of existing groups whose type codes include one
            // limited type. A group with several codes adds to several counters.
            int diaryGroupCount = 0;//日监控组
            int monitorGroupCount = 0;//分析组
            int executeGroupCount = 0;//执行组
            int riskPreInfoGroupCount = 0;//风险预警组
            int dayMarketDataGroupCount = 0;//市场数据日跑组
            int dayTradeDataGroupCount = 0;//交易数据日跑组
            int nfundControlGroupCount = 0;//额度控制组
            int tradeConfirmGroupCount = 0;//清算确认组
            int accountMatchGroupCount = 0;//对账目标组
            int TradeImportDataGroupCount = 0;//交易导入数据组
            // Only `FundGroupSetData` instances are counted; any other `IFundGroupSetData` is
            // skipped.
            foreach (var old in GetCurrentAllGroupData())
            {
                if (old is FundGroupSetData)
                {
                    FundGroupSetData newData = old as FundGroupSetData;
                    // `FundGroupType` holds comma-separated numeric type codes, so each code is
                    // matched as a whole entry, not as a substring.
                    List<string> oldMemStr = newData.FundGroupType.Split(',').ToList();
                    if (oldMemStr.Contains(((int)GroupType.DiarygpType).ToString()))
                    {
                        diaryGroupCount++;
                    }
                    if (oldMemStr.Contains(((int)GroupType.MonitorgpType).ToString()))
                    {
                        monitorGroupCount++;
                    }
                    if (oldMemStr.Contains(((int)GroupType.ExecutegpType).ToString()))
                    {
                        executeGroupCount++;
                    }
                    if (oldMemStr.Contains(((int)GroupType.RiskPreInfogpType).ToString()))
                    {
                        riskPreInfoGroupCount++;
                    }
                    if (oldMemStr.Contains(((int)GroupType.DayMarketStasticgpType).ToString()))
                    {
                        dayMarketDataGroupCount++;
                    }
                    if (oldMemStr.Contains(((int)GroupType.DayTradeStasticgpType).ToString()))
                    {
                        dayTradeDataGroupCount++;
                    }
                    if (oldMemStr.Contains(((int)GroupType.LimitMontiorgpType).ToString()))
                    {
                        nfundControlGroupCount++;
                    }
                    if (oldMemStr.Contains(((int)GroupType.NetValueShareGroupType).ToString()))
                    {
                        tradeConfirmGroupCount++;
                    }
                    if (oldMemStr.Contains(((int)GroupType.AccountMatchGroupType).ToString()))
                    {
                        accountMatchGroupCount++;
                    }
                    if (oldMemStr.Contains(((int)GroupType.TradeImportDataGroupType).ToString()))
                    {
                        TradeImportDataGroupCount++;
                    }
                }
            }
            // The requested types are split the same way, and a type's limit is checked only when
            // its code appears in this list.
            List<string> newMemStr = newMemberType.Split(',').ToList();
            // A new group adds one more to the count, so it is refused once the count has reached
            // the limit. An edited group is already counted, so it is refused only when the count
            // is above the limit. Example: with a limit of 3 and three groups already carrying the
            // code, a new group fails (3 >= 3) while editing one of those three passes (3 > 3 is
            // false).
            if ((isNewMember ? diaryGroupCount >= CNS_MaxGroupCount : diaryGroupCount > CNS_MaxGroupCount) && newMemStr.Contains(((int)GroupType.DiarygpType).ToString()))
            {
                isOver = true;
                OMsgBoxUtility.ShowTips(this, string.Format(Properties.Resources.TipMaxGroupCount, ("“" + GroupType.DiarygpType.GetDescription()) + "”" + CNS_MaxGroupCount), true);
            }
            if ((isNewMember ? monitorGroupCount >= CNS_MaxGroupCount : monitorGroupCount > CNS_MaxGroupCount) && newMemStr.Contains(((int)GroupType.MonitorgpType).ToString()))
            {
                isOver = true;
                OMsgBoxUtility.ShowTips(this, string.Format(Properties.Resources.TipMaxGroupCount, ("“" + GroupType.MonitorgpType.GetDescription()) + "”" + CNS_MaxGroupCount), true);
            }
            if ((isNewMember ? executeGroupCount >= CNS_MaxGroupCount : executeGroupCount > CNS_MaxGroupCount) && newMemStr.Contains(((int)GroupType.ExecutegpType).ToString()))
            {
                isOver = true;
                OMsgBoxUtility.ShowTips(this, string.Format(Properties.Resources.TipMaxGroupCount, ("“" + GroupType.ExecutegpType.GetDescription()) + "”" + CNS_MaxGroupCount), true);
            }
            if ((isNewMember ? riskPreInfoGroupCount >= CNS_MaxGroupCount : riskPreInfoGroupCount > CNS_MaxGroupCount) && newMemStr.Contains(((int)GroupType.RiskPreInfogpType).ToString()))
            {
                isOver = true;
                OMsgBoxUtility.ShowTips(this, string.Format(Properties.Resources.TipMaxGroupCount, ("“" + GroupType.RiskPreInfogpType.GetDescription()) + "”" + CNS_MaxGroupCount), true);
            }
            if ((isNewMember ? dayMarketDataGroupCount >= CNS_MaxGroupCount : dayMarketDataGroupCount > CNS_MaxGroupCount) && newMemStr.Contains(((int)GroupType.DayMarketStasticgpType).ToString()))
            {
                isOver = true;
                OMsgBoxUtility.ShowTips(this, string.Format(Properties.Resources.TipMaxGroupCount, ("“" + GroupType.DayMarketStasticgpType.GetDescription()) + "”" + CNS_MaxGroupCount), true);
            }
            if ((isNewMember ? dayTradeDataGroupCount >= CNS_MaxGroupCount : dayTradeDataGroupCount > CNS_MaxGroupCount) && newMemStr.Contains(((int)GroupType.DayTradeStasticgpType).ToString()))
            {
                isOver = true;
                OMsgBoxUtility.ShowTips(this, string.Format(Properties.Resources.TipMaxGroupCount, ("“" + GroupType.DayTradeStasticgpType.GetDescription()) + "”" + CNS_MaxGroupCount), true);
            }
            if ((isNewMember ? nfundControlGroupCount >= CNS_MaxGroupCount : nfundControlGroupCount > CNS_MaxGroupCount) && newMemStr.Contains(((int)GroupType.LimitMontiorgpType).ToString()))
            {
                isOver = true;
                OMsgBoxUtility.ShowTips(this, string.Format(Properties.Resources.TipMaxGroupCount, ("“" + GroupType.LimitMontiorgpType.GetDescription()) + "”" + CNS_MaxGroupCount), true);
            }
            if ((isNewMember ? tradeConfirmGroupCount >= CNS_MaxGroupCount : tradeConfirmGroupCount > CNS_MaxGroupCount) && newMemStr.Contains(((int)GroupType.NetValueShareGroupType).ToString()))
            {
                isOver = true;
                OMsgBoxUtility.ShowTips(this, string.Format(Properties.Resources.TipMaxGroupCount, ("“" + GroupType.NetValueShareGroupType.GetDescription()) + "”" + CNS_MaxGroupCount), true);
            }
            if ((isNewMember ? accountMatchGroupCount >= CNS_MaxGroupCount : accountMatchGroupCount > CNS_MaxGroupCount) && newMemStr.Contains(((int)GroupType.AccountMatchGroupType).ToString()))
            {
                isOver = true;
                OMsgBoxUtility.ShowTips(this, string.Format(Properties.Resources.TipMaxGroupCount, ("“" + GroupType.AccountMatchGroupType.GetDescription()) + "”" + CNS_MaxGroupCount), true);
            }
            if ((isNewMember ? TradeImportDataGroupCount >= CNS_MaxGroupCount : TradeImportDataGroupCount > CNS_MaxGroupCount) && newMemStr.Contains(((int)GroupType.TradeImportDataGroupType).ToString()))
            {
                isOver = true;
                OMsgBoxUtility.ShowTips(this, string.Format(Properties.Resources.TipMaxGroupCount, ("“" + GroupType.TradeImportDataGroupType.GetDescription()) + "”" + CNS_MaxGroupCount), true);
            }
            // The flag is set by any failing type, and every type is still checked so that all of
            // their tips are shown.
            return isOver;
        }

        /// <summary>
        /// 新建组
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            //最大分组
            if (IsMaxGroupCount("0", true))
            {
                return;
            }

            // The new group's ID is one below the smallest current ID, so new groups get ever
            // lower negative IDs. Example: if the smallest ID is -2, the new group gets -3 and the
            // name suffix 3. `GetMinGroupID` is read twice before the group is added, so the ID
            // and the name use the same number.
            var tmpData = new FundGroupSetData()
            {
                //新建组时，组ID逐次减1
                FundGroupID = GetMinGroupID() - 1,
                FundGroupName = NewGroupName(GetMinGroupID() - 1),
                FundGroupType = FundGroupTypeString.TypeToString(((int)GroupType.CommType).ToString()),
                IsNewTypeGroup = true,
                OperateMarkId = oriGroupNum++,
                OperateType = GroupOperateName.DO_NEW,
                //添加操作员
                OperatorNo = GContext.Get<IAppSession>().OperatorInfo.OperatorNo,
                //交易数据跑批要求数据结构的顺序匹配备份表： As OrderID
                OrderId = orderIndex++
            };
            // Asset data is loaded for the group before it is added to `_list` and shown in the
            // tree.
            ViewGetFundAssetByType(tmpData);
            _list.Add(tmpData);

            // The tree is rebuilt first, and the new group, now the last entry in `_list`, is then
            // focused by its index.
            RefreshTreeData();
            tlstGroup.FocusedNode = tlstGroup.FindNodeByID(_list.Count - 1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string NewGroupName(int GroupID)
        {
            // For the common type only the shown groups are checked for a duplicate name. For
            // other types the backed-up groups in `oriFundGroupData` are checked too.
            List<IFundGroupSetData> AllList = new List<IFundGroupSetData>();

            if (_groupType == ((int)GroupType.CommType).ToString())
            {
                AllList = _list;
            }
            else
            {
                AllList.AddRange(_list);
                AllList.AddRange(oriFundGroupData);
            }

            // The absolute value turns the negative group ID into a positive suffix; an ID of -4
            // gives the default name followed by 4.
            var NewGroupName = defaultNewGroupName + Math.Abs(GroupID);
            if (AllList == null || AllList.Count <= 0)
            {
                return NewGroupName;
            }
            var lst = AllList.Select(a => a.FundGroupName).ToList();

            // If the name is already taken, a tip is shown and an empty string is returned instead
            // of a name.
            if (lst != null && lst.Count > 0 && lst.Contains(NewGroupName))
            {
                OMsgBoxUtility.ShowTips(this, string.Format(Properties.Resources.TipExistedName, NewGroupName), true);
                return string.Empty;
            }

            return NewGroupName;
        }

        /// <summary>
        /// 上移
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGroupMoveUp_Click(object sender, EventArgs e)
        {
            // The guards below leave the list unchanged when it is empty, nothing is focused, or
            // the focused entry is a group line (ID -1) or the quick-search entry.
            if (_list == null || _list.Count == 0)
            {
                return;
            }

            IFundGroupSetData currentNode;
            if (FocusNodeIsNull(out currentNode))
            {
                return;
            }

            if (currentNode == null || currentNode.FundGroupID == -1 || currentNode.FundGroupName == QuickSearch)
            {
                return;
            }

            var currentIndex = _list.IndexOf(currentNode);

            //当前已经是第一个
            if (currentIndex == 0)
            {
                return;
            }

            var previousNode = _list[currentIndex - 1];
            // The entry above must also be a real group, so a group cannot be moved above a group
            // line or the quick-search entry.
            if (previousNode.FundGroupID == -1 || previousNode.FundGroupName == QuickSearch)
            {
                return;
            }

            //交换顺序ID
            var tmpOrderID = currentNode.OrderId;
            // Swapping `OrderId` along with the positions keeps the `OrderId` values in the same
            // order as the list.
            currentNode.OrderId = previousNode.OrderId;
            previousNode.OrderId = tmpOrderID;

            //交换位置
            _list[currentIndex - 1] = currentNode;
            _list[currentIndex] = previousNode;

            // The tree node is looked up by its list index, which after the swap is one less than
            // before.
            tlstGroup.FocusedNode = tlstGroup.FindNodeByID(currentIndex - 1);

            RefreshTreeData();
        }

        /// <summary>
        /// 下移
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGroupMoveDown_Click(object sender, EventArgs e)
        {
            if (_list == null || _list.Count == 0)
            {
                return;
            }

            IFundGroupSetData currentNode;
            if (FocusNodeIsNull(out currentNode))
            {
                return;
            }

            if (currentNode == null || currentNode.FundGroupID == -1 || currentNode.FundGroupName == QuickSearch)
            {
                return;
            }

            // Unlike moving up, this path does not check the entry below for a group line or the
            // quick-search entry.
            var currentIndex = _list.IndexOf(currentNode);

            //当前已是最后一个
            if (currentIndex == _list.Count - 1)
            {
                return;
            }

            var nextNode = _list[currentIndex + 1];

            //交换顺序ID
            var tmpOrderID = currentNode.OrderId;
            // As when moving up, the `OrderId` values are swapped with the positions so they stay
            // in list order.
            currentNode.OrderId = nextNode.OrderId;
            nextNode.OrderId = tmpOrderID;

            //交换位置
            _list[currentIndex + 1] = currentNode;
            _list[currentIndex] = nextNode;

            tlstGroup.FocusedNode = tlstGroup.FindNodeByID(currentIndex + 1);

            RefreshTreeData();
        }

        /// <summary>
        /// 置顶
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGroupMoveTop_Click(object sender, EventArgs e)
        {
            if (_list == null || _list.Count == 0)
            {
                return;
            }

            IFundGroupSetData currentNode;
            if (FocusNodeIsNull(out currentNode))
            {
                return;
            }

            if (currentNode == null || currentNode.FundGroupID == -1 || currentNode.FundGroupName == QuickSearch)
            {
                return;
            }

            var currentIndex = _list.IndexOf(currentNode);

            // Group-line entries (ID -1) stay at the head of the list. If any exist, the group is
            // moved to the slot just after the last of them; otherwise it is moved to index 0.
            var isExist = _list.Exists(a => a.FundGroupID == -1);
            if (isExist)
            {
                //交换顺序ID，把其他数据的顺序ID都向后添加1
                var startIndex = _list.FindLastIndex(a => a.FundGroupID == -1);
                //如果已经是置顶了，就退出
                if (currentIndex == startIndex + 1)
                {
                    return;
                }

                _list.RemoveAt(currentIndex);
                _list.Insert(startIndex + 1, currentNode);

                // This walk bubbles the `OrderId` values so they stay in list order. Example:
                // `OrderId`s [10,11,12,13] with the entry at index 2 moved to index 0 become
                // [12,10,11,13] by position. Swapping at i=0 and then i=1 gives [10,11,12,13]
                // again, with the moved group holding 10.
                for (var i = startIndex + 1; i < currentIndex; i++)
                {
                    var tmpOrderID = _list[i].OrderId;
                    _list[i].OrderId = _list[i + 1].OrderId;
                    _list[i + 1].OrderId = tmpOrderID;
                }

                //设置焦点结点
                tlstGroup.FocusedNode = tlstGroup.FindNodeByID(startIndex + 1);
            }
            else
            {
                // With no group lines, index 0 is already the top, so the list is left as it is.
                if (currentIndex == 0)
                {
                    return;
                }
                _list.RemoveAt(currentIndex);
                _list.Insert(0, currentNode);

                //交换顺序ID，把其他数据的顺序ID都向后添加1
                for (var i = 0; i < currentIndex; i++)
                {
                    var tmpOrderID = _list[i].OrderId;
                    _list[i].OrderId = _list[i + 1].OrderId;
                    _list[i + 1].OrderId = tmpOrderID;
                }

                //设置焦点结点
                tlstGroup.FocusedNode = tlstGroup.FindNodeByID(0);
            }

            RefreshTreeData();
        }

        /// <summary>
        /// 置底
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGroupMoveBottom_Click(object sender, EventArgs e)
        {
            if (_list == null || _list.Count == 0)
            {
                return;
            }

            IFundGroupSetData currentNode;
            if (FocusNodeIsNull(out currentNode))
            {
                return;
            }

            if (currentNode == null || currentNode.FundGroupID == -1 || currentNode.FundGroupName == QuickSearch)
            {
                return;
            }

            var currentIndex = _list.IndexOf(currentNode);

            //已是末尾项
            if (currentIndex == _list.Count - 1)
            {
                return;
            }

            // The group is taken out and appended at the end; the entries after its old slot each
            // move up by one.
            _list.RemoveAt(currentIndex);
            _list.Add(currentNode);

            //逐个交换顺序ID，把其他数据的顺序ID都向后添加1
            for (var i = _list.Count - 1; i > currentIndex; i--)
            {
                var tmpOrderID = _list[i].OrderId;
                _list[i].OrderId = _list[i - 1].OrderId;
                _list[i - 1].OrderId = tmpOrderID;
            }

            //设置焦点结点
            tlstGroup.FocusedNode = tlstGroup.FindNodeByID(_list.Count - 1);

            RefreshTreeData();
        }

        /// <summary>
        ///激活组节点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tlstGroup_AfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // All member-editing buttons start disabled and both grids start with empty lists.
            // Every early return below therefore leaves an empty, read-only view.
            btnAdd.Enabled = false;
            btnAddAll.Enabled = false;
            btnRemove.Enabled = false;
            btnRemoveAll.Enabled = false;
            btnWeightImport.Enabled = false;

            selectedGroup.DataSource = new List<FundAssetPairMix>();
            waitingGroup.DataSource = new List<WaitingFundAsset>();

            if (_list == null || _list.Count == 0)
            {
                selectedGroup.RefreshDataSource();
                waitingGroup.RefreshDataSource();
                return;
            }
            IFundGroupSetData nodeSelect;
            if (FocusNodeIsNull(out nodeSelect))
            {
                selectedGroup.RefreshDataSource();
                waitingGroup.RefreshDataSource();
                return;
            }

            //判断组线
            if (nodeSelect.IsGroupLine)
            {
                selectedGroup.RefreshDataSource();
                waitingGroup.RefreshDataSource();
                return;
            }
            // The grids are bound directly to the group's own lists, so edits in the grids change
            // the group object.
            selectedGroup.DataSource = ((FundGroupSetData)nodeSelect).FundAssetList;
            selectedGroup.RefreshDataSource();

            waitingGroup.DataSource = ((FundGroupSetData)nodeSelect).WaitFundAssetList;

            //冻结事件，防止事件发生
            lblReportName.ValueChanged -= lblReportName_ValueChanged;
            fundUnitValue.ValueChanged -= fundUnitValue_ValueChanged;
            assetUnitValue.ValueChanged -= assetUnitValue_ValueChanged;
            fundIni.ValueChanged -= fundIni_ValueChanged;

            //保存原始的待选数据
            waitingOriData = ((FundGroupSetData)nodeSelect).WaitFundAssetList;

            // The editors are reset while their handlers are detached, and the handlers are
            // attached again right after.
            lblReportName.Value = null;
            fundUnitValue.Value = 0;
            assetUnitValue.Value = 0;
            fundIni.Value = 0;

            //解冻事件
            lblReportName.ValueChanged += lblReportName_ValueChanged;
            fundUnitValue.ValueChanged += fundUnitValue_ValueChanged;
            assetUnitValue.ValueChanged += assetUnitValue_ValueChanged;
            fundIni.ValueChanged += fundIni_ValueChanged;

            // The waiting grid is refreshed only after the editors are reset.
            waitingGroup.RefreshDataSource();

            //只有“新组”才能导入权重数据
            if (nodeSelect.FundGroupName == QuickSearch)
            {
                // For the quick-search entry only weight import is enabled; the add and remove
                // buttons stay disabled.
                btnWeightImport.Enabled = true;
                return;
            }

            // 非操作员组和非公共组，权限控制 自定义的组
            if (nodeSelect.OperatorName != HelperClass.GetOperatorInfo() && nodeSelect.IsPublic == AMF.Common.YesOrNo.No)
            {
                // A group owned by another operator that is not public stays read-only: all
                // buttons remain disabled.
                return;
            }

            btnAdd.Enabled = true;
            btnAddAll.Enabled = true;
            btnRemove.Enabled = true;
            btnRemoveAll.Enabled = true;
            btnWeightImport.Enabled = true;
        }

        /// <summary>
        /// 保存本地组
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSave_Click(object sender, EventArgs e)
        {
            //立即置灰，防止重复点击
            btnSave.Enabled = false;
            tlstGroup.ShowLoadingPanel();
            waitingGroupView.ShowLoadingPanel();
            selectedGroupView.ShowLoadingPanel();

            // The loading panels are already showing while the confirmation dialog is open.
            var isConfirm = OMsgBoxUtility.ShowConfirmYesNo(this, Properties.Resources.TipConfirmSave);
            if (!isConfirm)
            {
                SetSaveEnable();
                return;
            }

            //根据权限，不是公共的操作员组，提交的数据合并备份的数据
            List<IFundGroupSetData> Submithk = new List<IFundGroupSetData>();

            // For the common type Submithk is a copy of _list alone, so the RemoveAll calls below
            // leave _list and the tree as they are.
            if (_groupType == ((int)GroupType.CommType).ToString())
            {
                Submithk.AddRange(_list);
            }
            else
            {
                Submithk.AddRange(_list);
                Submithk.AddRange(oriFundGroupData);
            }
            // Only an empty combined list reaches this extra confirmation, and answering No stops
            // the save.
            if (Submithk == null || Submithk.Count == 0)
            {
                if (!OMsgBoxUtility.ShowConfirmYesNo(this, Properties.Resources.TipNullOperatorSave, FocusedMessageBoxButton.No))
                {
                    SetSaveEnable();
                    return;
                }
            }
            // Matches groups owned by the current operator that are private, not of the common
            // type, and not flagged `IsNewTypeGroup`.
            var privateOtherTypeGroups = Submithk.FindAll(item =>
                        item.FundGroupType != ((int)GroupType.CommType).ToString()
                        && item.IsPublic == AMF.Common.YesOrNo.No
                        && item.OperatorName == HelperClass.GetOperatorInfo()
                        && !item.IsNewTypeGroup);

            if (privateOtherTypeGroups != null && privateOtherTypeGroups.Count > 0)
            {
                // Answering No stops the save. The type selector is switched to the common type,
                // and the first matching group is focused using its index in `_list`.
                if (!OMsgBoxUtility.ShowConfirmYesNo(this, Properties.Resources.TipPrivateGroupTypeCononNotPublic, FocusedMessageBoxButton.No))
                {
                    SetSaveEnable();
                    if (_groupType != ((int)GroupType.CommType).ToString())
                    {
                        accountMultiComb.Value = ((int)GroupType.CommType).ToString();
                    }
                    var index = _list.IndexOf(privateOtherTypeGroups[0]);
                    //设置焦点标志
                    tlstGroup.FocusedNode = tlstGroup.FindNodeByID(index);
                    RefreshTreeData();
                    return;
                }

                // Answering Yes keeps the save going but drops these groups from the submitted
                // list only.
                Submithk.RemoveAll(item => item.FundGroupType != ((int)GroupType.CommType).ToString()
                          && item.IsPublic == AMF.Common.YesOrNo.No
                          && item.OperatorName == HelperClass.GetOperatorInfo()
                          && !item.IsNewTypeGroup);//新版组不受控制20130924
            }

            // The same check as above, this time for private common-type groups of the current
            // operator that are not `IsNewTypeGroup`.
            var privateCommonGroups = Submithk.FindAll(item => item.FundGroupType == ((int)GroupType.CommType).ToString()
                        && item.IsPublic == AMF.Common.YesOrNo.No
                        && item.OperatorName == HelperClass.GetOperatorInfo()
                        && !item.IsNewTypeGroup);
            if (privateCommonGroups != null && privateCommonGroups.Count > 0)
            {
                if (!OMsgBoxUtility.ShowConfirmYesNo(this, Properties.Resources.TipPrivateGroupTypeComCanNotPublic, FocusedMessageBoxButton.No))
                {
                    SetSaveEnable();
                    if (_groupType != ((int)GroupType.CommType).ToString())
                    {
                        accountMultiComb.Value = ((int)GroupType.CommType).ToString();
                    }
                    var index = _list.IndexOf(privateCommonGroups[0]);
                    //设置焦点标志
                    tlstGroup.FocusedNode = tlstGroup.FindNodeByID(index);
                    RefreshTreeData();
                    return;
                }
                // On confirmation, these groups are also left out of the submission.
                Submithk.RemoveAll(item => item.FundGroupType == ((int)GroupType.CommType).ToString()
                          && item.IsPublic == AMF.Common.YesOrNo.No
                          && item.OperatorName == HelperClass.GetOperatorInfo()
                          && !item.IsNewTypeGroup);//新版组不受控制20130924
            }

            //权限控制后，首基金发生变化，造成保存的首基金不对问题,1组ID改变，2新组的注入
            var changedGroups = Submithk.FindAll(item => item.Changed
                                                                    && (item.IsNewTypeGroup // 新版组
                                                                    || (item.OperatorName == HelperClass.GetOperatorInfo()
                                                                    || item.IsPublic == AMF.Common.YesOrNo.Yes)));// 非操作员组，则是公共组
            // For each such group that has members, the first member in `FundAssetList` is flagged
            // as the first fund.
            if (changedGroups != null && changedGroups.Count > 0)
            {
                //第一条数据设置为首基金
                foreach (var item in changedGroups)
                {
                    if (item is FundGroupSetData)
                    {
                        var tmp = item as FundGroupSetData;
                        if (tmp.FundAssetList != null && tmp.FundAssetList.Count > 0)
                        {
                            tmp.FundAssetList[0].IsFirstFund = true;
                        }
                    }
                }
            }

            //获取最新的视图中的数据
            GetNewestDataFromView();

            // The save runs asynchronously; its completion is reported through `SaveDataLsBack`.
            _presenter.AsyncFundGroupMod(_menuId, _menuName, _groupType, Submithk);
        }

        /// <summary>
        /// 保存本地组,按钮可用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSaveEnable()
        {
            // A disposed control has no UI left to restore, so the call does nothing.
            if (IsDisposed)
            {
                return;
            }

            // When called from a worker thread, the call is moved to the UI thread with the
            // blocking `Invoke`, and the method runs again there.
            if (InvokeRequired)
            {
                Invoke(new Action(() => SetSaveEnable()));
                return;
            }
            btnSave.Enabled = true;
            tlstGroup.HideLoadingPanel();
            waitingGroupView.HideLoadingPanel();
            selectedGroupView.HideLoadingPanel();
        }

        /// <summary>
        /// 获取最新的视图中的数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetNewestDataFromView()
        {
            // Only the focused group is updated; other groups keep the member values they already
            // have.
            IFundGroupSetData currentNode;
            var result = FocusNodeIsNull(out currentNode);
            if (result || !(currentNode is FundGroupSetData))
            {
                return;
            }

            //右侧数据网格焦点窗口的数据信息 20131012
            var currentRow = ((FundGroupSetData)currentNode).FundAssetList;
            // A focused group with no members has nothing to update.
            if (currentRow == null || currentRow.ToList().Count <= 0)
            {
                return;
            }

            // Only the first benchmark row is found; it receives `Multiple` and `AmountMultiple`.
            var assetRow = currentRow.Find(item => item.IsBenchmark);
            if (assetRow != null)
            {
                // Negative values from `_lastUpdateEntity` are stored as 0; for example a
                // `Multiple` of -1 becomes 0, while 2 stays 2.
                assetRow.Multiple = _lastUpdateEntity.Multiple < 0 ? 0 : _lastUpdateEntity.Multiple;
                assetRow.AmountMultiple = _lastUpdateEntity.AmountMultiple < 0 ? 0 : _lastUpdateEntity.AmountMultiple;
            }
            // Every non-benchmark row receives the same `FundMultiple`, with negative values
            // stored as 0.
            var fundRow = currentRow.FindAll(item => !item.IsBenchmark);
            if (fundRow != null && fundRow.Count > 0)
            {
                foreach (var item in fundRow)
                {
                    item.FundMultiple = _lastUpdateEntity.FundMultiple < 0 ? 0 : _lastUpdateEntity.FundMultiple;
                }
            }
        }

        /// <summary>
        /// 保存数据回调
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveDataLsBack()
        {
            //判断异步是否需要回调
            if (InvokeRequired)
            {
                // `BeginInvoke` queues the call on the UI thread and returns at once, so the
                // calling thread does not wait for the notice or the `SaveBack` handler.
                BeginInvoke(new Action(() => SaveDataLsBack()));
                return;
            }
            // The common type only shows a notice. Other types call back through SaveBack, if a
            // listener is attached.
            if (_groupType == ((int)GroupType.CommType).ToString())
            {
                OMsgBoxUtility.ShowTips(FindForm(), Properties.Resources.AsyncCalService, true);
                return;
            }
            if (SaveBack != null)
            {
                // `true` is the only value this method passes to `SaveBack`.
                SaveBack(true);
            }
        }
    }
}
