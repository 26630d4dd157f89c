/*
 * Finds the main window of a running program and handles importing and rolling back trade deals
 * for the selected combined-instruction rows of this panel. GetMainHandle scans windowed processes
 * by name and checks the module path. When the class name matches, it asks EnumWindows, through
 * CallBackEnumWindows and the shared _hWnd field, for that process's "_app" window. On ambiguity
 * it falls back to Get64BitMainHandle, which starts a helper process once and reads process
 * records from shared memory. The deal methods show a per-market edit dialog, wrap the result in
 * DataImportEntity lists for _presenter, and CallBackDataImport reports the outcome on the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using ShareMemLib;
using O.BizCommon.EquityCache;
using O.BizCommon.H5Service.Data;
using System.Linq;
using O.EquityCommon;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Threading;

namespace O.Menu.Manage.InsTradeScreen 
{
    public partial class InsExportPanel : OUserControl, IInsExportPanel
    {
        #region 

        /// <summary>
        /// Returns the main window handle of the first windowed process whose lowercased name
        /// equals the lowercased file name without extension, or IntPtr.Zero if none matches; for
        /// example "C:\Apps\Foo.EXE" is compared against "foo".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IntPtr ProcessIsExit(String path) 
        {
            IntPtr handle = IntPtr.Zero;//根据该句柄可以判断是否存在
            string runningName = "";
            path = path.ToLower();
            string targetName = Path.GetFileNameWithoutExtension(path);
            foreach (var p in Process.GetProcesses())
            {
                if (p.MainWindowHandle == IntPtr.Zero)//没有窗体的过滤掉
                {
                    continue;
                }
                runningName = p.ProcessName.ToLower();
                //在这里可以看出，我们只比对了进程名称，实际无法保证一定是该进程，可能存在进程名称是一样的
                if (targetName == runningName)
                {
                    handle = p.MainWindowHandle;
                    break;
                }
            }
            return handle;
        }

        /// <summary>
        /// Looks for a process whose lowercased name occurs anywhere in the lowercased path, then
        /// confirms it by comparing the full main module path. An exact path match leaves the loop
        /// through the break inside the try, so it never reaches the fallback below. A name match
        /// with a different path resets the handle to zero and the scan goes on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IntPtr GetMainHandle(String path) 
        {
            IntPtr handle = IntPtr.Zero;//根据该句柄可以判断是否存在
            string modulePath = "";
            string runningName = "";
            // Counts name matches across the scan; a second one triggers the shared-memory lookup
            // below.
            int count = 0; // 有多个，需要处理
            path = path.ToLower();
            foreach (var p in Process.GetProcesses())
            {
                if (p.MainWindowHandle == IntPtr.Zero)//没有窗体的过滤掉
                {
                    continue;
                }
                runningName = p.ProcessName.ToLower();
                //在这里可以看出，我们只比对了进程名称，实际无法保证一定是该进程，可能存在进程名称是一样的
                if (path.Contains(runningName))
                {
                    handle = p.MainWindowHandle;
                    count++;
                    try
                    {
                        modulePath = p.MainModule.FileName.ToString().ToLower();
                        path = path.ToLower();
                        if (String.Compare(path, modulePath) == 0)
                        {
                            StringBuilder sb = new StringBuilder(256);
                            GetClassName((int)handle, sb, 256);
                            // For this window class the useful handle is not the main window but
                            // an "_app" window of the same process, found by the callback into
                            // _hWnd.
                            if (sb.ToString() == "FLASHCONTROL") // 窗口名称
                            {
                                // Cleared first so that, if EnumWindows finds no "_app" window for
                                // this process, the result is a zero handle rather than one left
                                // from an earlier search.
                                _hWnd = 0;
                                EnumWindows(CallBackEnumWindows, p.Id);// 获取该窗口下的特定子对象句柄

                                handle = new IntPtr(this._hWnd);

                            }
                            break;
                        }
                        else
                        {
                            handle = IntPtr.Zero;
                        }
                    }
                    catch 
                    {
                        // This text doubles as a marker that the fallback check below tests for.
                        modulePath = "获取失败";
                        handle = IntPtr.Zero;
                    }

                    // After a name match, a second candidate or a failure to read MainModule falls
                    // back to the shared-memory lookup.
                    if (count > 1 || modulePath == "获取失败")
                    {
                        int n = Get64BitMainHandle(path);
                        handle = new IntPtr(n);
                    }
                }
            }
            return handle;
        }

        /// <summary>
        /// Returns 0 on a 32-bit OS, when the helper executable is missing, or when no record
        /// matches; otherwise the integer handle parsed from the matching record's first field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        int Get64BitMainHandle(String path)
        {
            int handle = 0;

            bool is64Bit = System.Environment.Is64BitOperatingSystem;
            if (!is64Bit)
            {
                return 0;
            }

            // The helper launch and memory mapping happen only until IsShareMemoryInit is set, so
            // later calls just read the shared region again.
            if (!IsShareMemoryInit)
            {
                // The working path is prefixed onto the stored field itself, so the field holds
                // the full path from here on.
                ShareMemoryProcessPath = GContext.Get<IAppPath>().WorkingPath + ShareMemoryProcessPath;
                if (!File.Exists(ShareMemoryProcessPath))
                {
                    return 0;
                }
                System.Diagnostics.Process.Start(ShareMemoryProcessPath, ShareMemoryProcessParam);

                // Gives the started helper time to write the shared region before it is opened.
                Thread.Sleep(1000);
                // Maps a region of 40960 * 100 = 4,096,000 bytes under MemoryName.
                MemDB.Init(MemoryName, 40960 * 100);//打开文件映射内存区域
                IsShareMemoryInit = true;
            }

            int i = MemDB.GetLength();//再读取存储在内存中的字符串长度
            byte[] bb = new byte[i];
            MemDB.Read(ref bb);
            // The region is read as UTF-16 text holding records separated by ":::" whose fields
            // are separated by backticks.
            string data = Encoding.Unicode.GetString(bb);
            string[] records = Regex.Split(data, ":::");
            string[] processInfo = null;
            foreach (string item in records)
            {
                processInfo = item.Split('`');
                // Records with fewer than three fields cannot carry the path in field 2 and are
                // skipped.
                if (processInfo.Length <= 2)
                {
                    continue;
                }
                // A case-sensitive comparison, so the stored path has to match the already
                // lowercased path from GetMainHandle; e.g. "123`x`c:\a.exe" yields 123 for path
                // "c:\a.exe", and a non-numeric field 0 leaves 0 through TryParse.
                if (String.Compare(path, processInfo[2]) == 0)
                {
                    int.TryParse(processInfo[0], out handle);
                    break;
                }
            }
            return handle;
        }

        /// <summary>
        /// Kills every process whose name equals ShareMemoryProcessName, such as the helper started
        /// by Get64BitMainHandle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void KillProcess()
        {
            Process[] pp = Process.GetProcesses(); //遍历系统中所有进程 
            foreach (Process p in pp)
            {
                // Under Mono a process that has ended since GetProcesses has no name left to read
                // (ProcessName throws; Windows reads it from the list taken), so it is passed over.
                string name;
                try { name = p.ProcessName; } catch (InvalidOperationException) { continue; }
                if (name == ShareMemoryProcessName)  //如果进程名和我制定的一样 
                {
                    p.Kill(); //将其杀死
                }
            }
        }

        /// <summary>
        /// EnumWindows callback: lParam carries the process id passed in GetMainHandle. Returning
        /// false stops the enumeration once an "_app" window of that process is found, and true
        /// moves on to the next window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CallBackEnumWindows(int hwnd, int lParam)
        {
            StringBuilder sb = new StringBuilder(256);
            GetClassName(hwnd, sb, 256);
            if (sb.ToString() == "_app")
            {
                int pid;
                GetWindowThreadProcessId(new IntPtr(hwnd), out pid);
                if (pid == lParam)
                {
                    _hWnd = hwnd;
                    return false;
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Builds the entity to send for one row, or returns null when nothing is left to place or
        /// the user cancels the confirm dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private InsExportEntity FillInsStockToClient(ComboInsEntity entity)
        {
            int dialogKind = 0;
            InsExportEntity insexEntity = new InsExportEntity();
            insexEntity.Copy(entity);
            //因为显示的是已下单价格，所以传从未下单数量
            insexEntity.InsAmount = entity.UnEntrustAmount;
            // The part already used is the larger of the entrusted and filled amounts; e.g.
            // InsAmount 1000, EntrustAmount 300, InsFillAmount 500 leaves 1000 - 500 = 500.
            double already = entity.EntrustAmount;
            if (entity.InsFillAmount > entity.EntrustAmount)
            {
                already = entity.InsFillAmount;
            }
            // Reads InsAmount from the source entity, not from insexEntity, whose InsAmount was
            // just set to the unentrusted amount.
            already = entity.InsAmount - already;
            insexEntity.InsAmount = already;
            insexEntity.UnEntrustAmount = already;
            if (insexEntity.InsAmount <= 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "请编辑合并指令（数量大于0）", true);
                return null;
            }
            insexEntity.OperatorNo = _operator;
            insexEntity.CompanyId = _companyId;
            // Markets 1 and 2 use dialogKind 1, or 3 when InsDisplayType is 3; markets 35 and 36
            // use dialogKind 2; any other market leaves it 0, so FillshowDialog shows no dialog and
            // returns false.
            if (entity.MarketNo == 1 || entity.MarketNo == 2)
            {
                insexEntity.IsMarket = 1;
                dialogKind = 1;

                //特殊-根据特殊的标的，显示不一样的编辑框
                if (entity.InsDisplayType == 3)
                {
                    insexEntity.IsMarket = 3;
                    dialogKind = 3;
                }
            }
            else if (entity.MarketNo == 35 || entity.MarketNo == 36)
            {
                insexEntity.IsMarket = 2;
                dialogKind = 2;
            }

            // Without confirmation the entity is returned with the computed amount and no dialog
            // is shown.
            if (PackageInsActive.Instance.IsConfirm)
            {
                bool result = false;
                // Invoke runs the dialog on the control's UI thread and hands back its bool result
                // boxed as object.
                var boxedResult = Invoke(new ShowConfirmDialog(FillshowDialog), entity, insexEntity, dialogKind);
                result = (bool)boxedResult;
                if (!result)
                {
                    return null;
                }
            }

            return insexEntity;
        }

        /// <summary>
        /// Shows the edit dialog chosen by flag and, only on OK, copies the edited price and amount
        /// into insExEntity. A flag outside 1 to 3 shows nothing and returns false. The entity is
        /// logged in every case, including cancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool FillshowDialog(ComboInsEntity data, InsExportEntity insExEntity, int flag)
        {
            bool result = false;
            //判断市场
            if (flag == 1)
            {
                EditDealData editFrm = new EditDealData(data, insExEntity);
                editFrm.DisplayUI = 1;
                if (editFrm.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    insExEntity.InsPrice = editFrm.DealPrice;
                    insExEntity.InsAmount = editFrm.DealNum;
                    result = true;
                }
                editFrm.Dispose();
            }
            else if (flag == 2)
            {
                HKTEditDealData editFrm = new HKTEditDealData(data, insExEntity);
                editFrm.DisplayUI = 1;
                if (editFrm.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    insExEntity.InsPrice = editFrm.DealPrice;
                    insExEntity.InsAmount = editFrm.DealNum;
                    result = true;
                }
                editFrm.Dispose();
            }
            else if (flag == 3)
            {
                RzrqEditDealData editFrm = new RzrqEditDealData(data, insExEntity);
                editFrm.DisplayUI = 1;
                if (editFrm.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    insExEntity.InsPrice = editFrm.DealPrice;
                    insExEntity.InsAmount = editFrm.DealNum;
                    result = true;
                }
                editFrm.Dispose();
            }

            GContext.Get<ILogManager>().LogMenu(LogTags.TRADE, "导入交易时单条编辑记录:" + insExEntity.ToString());
            return result;
        }

        /// <summary>
        /// Imports one Shanghai/Shenzhen deal after the edit dialog; nothing is sent if the dialog
        /// is cancelled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HSDealImport(ComboInsEntity entity)
        {
            // InnerRemark is 4 for InsType '1' and 3 for any other type; HSDealBack uses the same
            // rule.
            int remark = entity.InsType == '1' ? 4 : 3;
            EditDealData editFrm = new EditDealData(entity, null);
            if (editFrm.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                DataImportEntity iEntity = new DataImportEntity();
                // DealFlag 1 marks an import; the rollback methods send -1, and CallBackDataImport
                // picks its message by this flag.
                iEntity.DealFlag = 1;
                iEntity.InsId = entity.InsId;
                iEntity.InsStockID = entity.InsStockID;
                iEntity.InsPrice = editFrm.DealPrice;
                iEntity.DealNum = editFrm.DealNum;
                iEntity.InnerRemark = remark;
                List<DataImportEntity> listEntity = new List<DataImportEntity>();
                listEntity.Add(iEntity);
                _presenter.DataImport(listEntity);
            }
            editFrm.Dispose();
        }

        /// <summary>
        /// Like HSDealImport but for the dialog shown for InsDisplayType 3, and the result goes
        /// through RzrqDataImport instead of DataImport.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RzrqDealImport(ComboInsEntity entity)
        {
            int remark = 0; 
            // The direction id is looked up in the "~id~" form; when it is in neither direction
            // collection the remark stays 0.
            string tempDir = "~" + entity.EntrustDirectID.ToString() + "~";
            if (_rzrqSingleAllDirections.Contains(tempDir) || _rzrqRepayAllDirections.Contains(tempDir))
            {
                remark = 14;
            }
           

            RzrqEditDealData editFrm = new RzrqEditDealData(entity, null);
            if (editFrm.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                DataImportEntity iEntity = new DataImportEntity();
                iEntity.DealFlag = 1;
                iEntity.InsId = entity.InsId;
                iEntity.InsStockID = entity.InsStockID;
                iEntity.InsPrice = editFrm.DealPrice;
                iEntity.DealNum = editFrm.DealNum;
                iEntity.InnerRemark = remark;
                List<DataImportEntity> listEntity = new List<DataImportEntity>();
                listEntity.Add(iEntity);
                _presenter.RzrqDataImport(listEntity);
            }
            editFrm.Dispose();
        }

        /// <summary>
        /// Imports one Hong Kong connect deal (markets 35 and 36) with InnerRemark 12 through the
        /// same DataImport call as HSDealImport.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HKTDealImport(ComboInsEntity entity)
        {

            DataImportEntity iEntity = new DataImportEntity();
            List<DataImportEntity> listEntity = new List<DataImportEntity>();

            HKTEditDealData editFrm = new HKTEditDealData(entity, null);
            if (editFrm.ShowDialog(FindForm()) == DialogResult.OK)
            {
                iEntity.InnerRemark = 12; 
                iEntity.DealFlag = 1;
                iEntity.InsId = entity.InsId;
                iEntity.InsStockID = entity.InsStockID;
                iEntity.InsPrice = editFrm.DealPrice;
                iEntity.DealNum = editFrm.DealNum;
                listEntity.Add(iEntity);
                _presenter.DataImport(listEntity);
            }
            editFrm.Dispose();
        }

        /// <summary>
        /// 沪深回退
        /// </summary>
        /// <param name="entity"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HSDealBack(ComboInsEntity entity)
        {
            // A rollback needs no price or amount, only the instruction ids, the remark and
            // DealFlag -1.
            List<DataImportEntity> listEntity = new List<DataImportEntity>();

            int remark = entity.InsType == '1' ? 4 : 3;

            DataImportEntity iEntity = new DataImportEntity();
            iEntity.InnerRemark = remark;
            iEntity.InsId = entity.InsId;
            iEntity.InsStockID = entity.InsStockID;
            iEntity.DealFlag = -1;
            listEntity.Add(iEntity);

            _presenter.DataImport(listEntity);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RzrqDealBack(ComboInsEntity entity)
        {
        }

        /// <summary>
        /// Hong Kong connect rollback, matching HKTDealImport's InnerRemark 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HKTDealBack(ComboInsEntity entity)
        {
            List<DataImportEntity> listEntity = new List<DataImportEntity>();

            DataImportEntity iEntity = new DataImportEntity();
            iEntity.InnerRemark = 12;
            iEntity.DealFlag = -1;
            iEntity.InsId = entity.InsId;
            iEntity.InsStockID = entity.InsStockID;
            listEntity.Add(iEntity);

            _presenter.DataImport(listEntity);
        }
        /// <summary>
        /// 键单--导入回退
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDealBack_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure: no row, a group row,
            // direction 5 or 6, display type 3, status '6', or nothing imported yet.
            object record = tlstIns.GetDataRecordByNode(tlstIns.FocusedNode);
            if (record == null)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请选择需要回退数据的行", true);
                return;
            }
            if (record is ComboInsGroupEntity)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请选择合并指令明细行", true);
                return;
            }
            if (record is ComboInsEntity)
            {
                ComboInsEntity entity = record as ComboInsEntity;
                if (entity.EntrustDirectID == 5 || entity.EntrustDirectID == 6)
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "只有买入卖出方向可以回退", true);
                    return;
                }
                if (entity.InsDisplayType == 3)
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "ETF债券申赎不支持编辑、导入、回退、下单", true);
                    return;
                }
                if (entity.InsStatus == '6')
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "合并指令已经下单完毕不允许回退", true);
                    return;
                }
                if (entity.DealAmount == 0)
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), "该标的未导入交易不允许回退", true);
                    return;
                }
                if (OMsgBoxUtility.ShowConfirmYesNo(FindForm(), "确定回退吗"))
                {
                    //沪深回退
                    if (entity.MarketNo == 1 || entity.MarketNo == 2)
                    {
                        HSDealBack(entity);
                    }
                    //港股通回退
                    else if (entity.MarketNo == 35 || entity.MarketNo == 36)
                    {
                        HKTDealBack(entity);
                    }
                }
            }
        }

        /// <summary>
        /// Presenter callback that may arrive off the UI thread. It returns at once if the panel is
        /// disposed and otherwise re-enters itself through Invoke.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CallBackDataImport(List<DataImportOutEntity> entity)
        {
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                Invoke(new Action<List<DataImportOutEntity>>(CallBackDataImport), entity);
                return;
            }

            // A single entry whose ErrorInfo is not the empty string, including null, sends the
            // whole batch down the failure path.
            if (entity.Exists(a => a.ErrorInfo != ""))
           {
               // The first entry's DealFlag decides between import and rollback wording for the
               // whole list.
               if (entity[0].DealFlag == 1)
               {
                   OMsgBoxUtility.ShowTips(FindForm(), "导入交易失败:" + entity[0].ErrorInfo, true);
               }
               else
               {
                   // Rollback failures list every entry, so a mixed outcome can be shown as
                   // partial success.
                   ResultForm.ShowCustomInfo(FindForm(), entity, "导入交易", true, "全部回退成功", "部分回退成功", "标的回退失败");
               }
           }
           else//都成功
           {
               if (entity[0].DealFlag == 1)
               {
                   OMsgBoxUtility.ShowTips(FindForm(), "导入交易成功", true);
               }
               else
               {
                   OMsgBoxUtility.ShowTips(FindForm(), "回退成功", true);
               }
           }
        }
        #region Designed

        /// <summary>
        /// Disposes the designer components container before the base control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
