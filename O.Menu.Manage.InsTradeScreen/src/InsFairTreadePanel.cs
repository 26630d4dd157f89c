/*
 * Shows a tree of instructions drawn from the equity cache, filtered by operator, type, status,
 * market and the status radio buttons. Double-clicking a detail instruction loads every open
 * instruction in the tree with the same code, market and direction into the lower grid. The shared
 * price and a quantity or percentage from the inputs are split across those orders in proportion
 * to each remaining quantity, after dropping orders whose limit excludes the price, and the
 * results are then rounded to lots. Each send click shuffles the orders and passes one pending
 * order to an external assistant through insExportPanel. The G-prefixed fields hold the loaded
 * security and drive the lazy business entities, the quote snapshot and every calculation.
 * ResetFairOrderView clears them before another load, and OnLoad must run before RefreshData
 * because it builds the cache view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using O.Common.Public;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.Thread;
using O.BizCommon.Cache;
using O.EquityCommon;
using O.Common.GlobalContext;
using O.BizCommon.EquityCache;
using O.Common.LogicServiceEQ;
using O.BizCommon.H5Service;
using O.Common.Skin;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace O.Menu.Manage.InsTradeScreen {
    /// <summary>
    /// 集中交易公平下单类
    /// </summary>
    [ToolboxItem(true)]
    public class InsFairTreadePanel : OUserControl, IInsExportPanel {
        /// <summary>
        /// 委托数量的方式
        /// </summary>
        private enum FairEntrustAmountType {
            /// <summary>
            /// 数量 is the first member and so the enum's default value. The AmountType field is
            /// never initialised, so the panel starts in quantity mode, which matches the split
            /// button's initial text "数量".
            /// </summary>
            [Description("数量")]
            数量,
            [Description("比例")]
            比例
        }
        /// <summary>
        /// 委托数量的方式
        /// </summary>
        FairEntrustAmountType AmountType;
        /// <summary>
        /// Report code of the loaded security. FillOrder sets it together with GMarketNo and
        /// GEntrustDirectID, uses them to pick the matching rows, and ResetFairOrderView clears all
        /// of them.
        /// </summary>
        string GReoprt;
        /// <summary>
        /// Market number of the loaded security. The code treats 1 or 2 with the spot rules and 35
        /// or 36 with the HKT rules. Any other value skips lot rounding, the tick check and the
        /// quote-based price.
        /// </summary>
        int GMarketNo;
        /// <summary>
        /// Entrust direction id. BuyOrSell maps it to buy, sell or neither, while DealWithZeroS
        /// receives it unmapped.
        /// </summary>
        int GEntrustDirectID;
        /// <summary>
        /// Stock type taken from the stock cache in FillOrder. It is used only to look up the two
        /// business entities.
        /// </summary>
        int GStockTypeID;
        /// <summary>
        /// Shared order price. Calculation seeds it from the instruction limits and
        /// txtInsPrice_ValueChanged overwrites it while rows are loaded. InsPriceFilter filters
        /// against it, and SendToClient puts it on every order.
        /// </summary>
        double GPrice;
        /// <summary>
        /// Value from txtAmount. CalculationAmountOrRate reads it as a share count in quantity mode
        /// and as a percentage in percentage mode.
        /// </summary>
        double GAmount;
        /// <summary>
        /// Cached quote snapshot behind H5Quote. ResetFairOrderView nulls it, so the next read
        /// fetches the snapshot for the newly loaded security.
        /// </summary>
        IQuotationCache _h5Quote {
            get;
            set;
        }
        /// <summary>
        /// Only GetBestPrice reads this, and it returns early for markets other than 1 and 2 and
        /// for direction 0, so no snapshot is requested in those cases.
        /// </summary>
        IQuotationCache H5Quote {
            get {
                if (this._h5Quote == null) {
                    // The snapshot is taken for the current security and market, so it is dropped
                    // in ResetFairOrderView. On later reads only its access time is refreshed.
                    this._h5Quote = GContext.Get<IH5Service>().GetSnapShot(GReoprt, GMarketNo, false, ProxyQuotationType.K线2, true);
                } else {
                    this._h5Quote.RefreshAccessTime();
                }
                return this._h5Quote;
            }
        }
        /// <summary>
        /// 审批交易面板
        /// </summary>
        public InsExportPanel insExportPanel {
            // Nothing in this class assigns this property. The host must set it before a send or
            // the assistant dialog, because btnOrder_Click, SendToClient and btnActive_Click use
            // it without a null check.
            get;
            set;
        }
        /// <summary>
        /// Backing field for InsHKTBusinessEntity, cleared on reset. For markets other than 35 and
        /// 36 it stays null, so the getter keeps returning null and every caller checks for that.
        /// </summary>
        InsBusinessEntity _insHKTBusinessEntity;
        /// <summary>
        /// 港股通交易业务实体
        /// </summary>
        InsBusinessEntity InsHKTBusinessEntity {
            get {
                // The lookup uses GMarketNo, GStockTypeID and GEntrustDirectID. Reading it before
                // FillOrder has set them, or after a reset, therefore yields null rather than an
                // entity for another security.
                if (_insHKTBusinessEntity == null) {
                    //参数处理
                    if (this.GMarketNo == 35 || this.GMarketNo == 36) {
                        //获得业务实体
                        _insHKTBusinessEntity = HKTInsComm.GetBusiness(this.GMarketNo, this.GStockTypeID, this.GEntrustDirectID);
                    }
                }
                return _insHKTBusinessEntity;
            }
        }


        /// <summary>
        /// Backing field for InsBusinessEntity, the spot counterpart for markets 1 and 2. Like the
        /// HKT field it is dropped in ResetFairOrderView, so a new security gets its own lot size.
        /// </summary>
        SpotEntrustEntity _insBusinessEntity;
        /// <summary>
        /// 现货交易业务实体
        /// </summary>
        SpotEntrustEntity InsBusinessEntity
        {
            get
            {
                // Only SetUncontrolAmount reads this. A null result means no lot rounding, and in
                // the over-size branch it gives a quantity of 0.
                if (_insBusinessEntity == null)
                {
                    //参数处理
                    if (this.GMarketNo == 1 || this.GMarketNo == 2)
                    {
                        //获得业务实体
                        _insBusinessEntity = SpotCommon.GetBusiness(this.GMarketNo, this.GStockTypeID, this.GEntrustDirectID);
                    }
                }
                return _insBusinessEntity;
            }
        }


        /// <summary>
        /// All orders collected by FillOrder for the loaded security, each with a positive
        /// remaining quantity. It is the source for every price filter and is emptied only by
        /// ResetFairOrderView.
        /// </summary>
        List<InsOrderEntity> _InsOrderEntityList;
        /// <summary>
        /// Orders currently allocated and shown in the lower grid. Handlers replace this reference
        /// with a new list from InsPriceFilter or RandomSort instead of editing it, so the grid
        /// follows the new list only where gv.DataSource is assigned again.
        /// </summary>
        List<InsOrderEntity> _result;
        /// <summary>
        /// Operator number of the session, read in OnLoad. InsCacheFilter lists only instructions
        /// with this trade operator, and SendToClient stamps it on each order.
        /// </summary>
        int _operator;
        /// <summary>
        /// Company id of the session. InsCacheFilter uses it for the fund parameter lookup, and
        /// SendToClient stamps it on each order.
        /// </summary>
        int _companyId;

        /// <summary>
        /// Cache-backed controller that fills tlstInsOrder. It is created in OnLoad through
        /// InitDataSource, so RefreshData cannot run before the control has loaded.
        /// </summary>
        OEquityTradeInsStockCacheTreeController<IComboInsEntity, ComboInsEntity, ComboInsGroupEntity> _insCacheView;
        /// <summary>
        /// Presenter created in OnLoad with this panel. It receives the batched new-flag updates
        /// from the context menu and from sends.
        /// </summary>
        IInsExportPresenter _presenter;

        /// <summary>
        /// 构造函数
        /// </summary>
        public InsFairTreadePanel() {
            this.GReoprt = "";
            // Both lists exist from construction, so handlers that fire before any instruction is
            // loaded, such as txtInsPrice_ValueChanged, see empty lists rather than null.
            this._InsOrderEntityList = new List<InsOrderEntity>();
            this._result = new List<InsOrderEntity>();
            InitializeComponent();
        }

        #region IInsExportPanel 成员
        /// <summary>
        /// 读取
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // At design time the method stops here, so none of the session, cache or presenter
            // work below runs inside the designer.
            if (FormHelper.IsDesignMode())
                return;

            // The grid is bound to the empty result list before any instruction is loaded.
            this.gv.DataSource = this._result;

            // The operator and company are read before the cache view is built, because
            // InsCacheFilter compares each instruction's trade operator with _operator as soon as
            // the cache loads.
            _operator = GContext.Get<IAppSession>().OperatorInfo.OperatorNo;
            _companyId = GContext.Get<IAppSession>().CompanyId;

            _presenter = new InsExportPresenter(this);

            // The saved new-only setting is restored before the cache view is built, because
            // InsCacheFilter reads cbNewShow.Checked for each row.
            this.cbNewShow.Checked = PackageInsExport.Instance.IsNewShow2;

            // 初始化数据源
            InitDataSource();

            //刷新数据
            RefreshData();
        }

        /// <summary>
        /// Re-evaluates the cache view and redraws the tree. The filter reads the radio buttons and
        /// the new-only box each time it runs, so the radio and check-box handlers call this to
        /// apply a changed choice.
        /// </summary>
        public void RefreshData() {
            _insCacheView.RefreshFromCache();
            this.tlstInsOrder.RefreshDataSource();
        }
        #endregion

        /// <summary>
        /// 请求数据出错
        /// </summary>
        /// <param name="exception">错误异常</param>
        public void OnError(Exception exception) {
            // Errors can be raised off the UI thread, so the call is marshalled back before a
            // message box is shown.
            if (base.InvokeRequired) {
                // Invoke waits until the UI thread has run OnError again. On that pass
                // InvokeRequired is false, so the message is shown.
                base.Invoke(new Action<Exception>(OnError), exception);
                return;
            }

            OMsgBoxUtility.ShowException(this.FindForm(), exception);
        }

        /// <summary>
        /// 回调导入指令
        /// </summary>
        /// <param name="entity">业务对象</param>
        public void CallBackDataImport(List<DataImportOutEntity> entity) {
        }

        #region 公平交易委托
        /// <summary>
        /// 新申报指令按钮事件
        /// </summary>
        private void cbNewShow_Click(object sender, EventArgs e) {
            // Refreshes with the box state as it is now, then stores that same state so OnLoad
            // restores it next time.
            this.RefreshData();

            PackageInsExport.Instance.IsNewShow2 = this.cbNewShow.Checked;
            PackageInsExport.Instance.Save();
        }

        private void rbt_Click(object sender, EventArgs e) {
            // All five status radio buttons share this handler.
            RadioButton rbt = sender as RadioButton;
            if (rbt == null) {
                return;
            }
            // A click that leaves the radio unchecked does not refresh the tree.
            if (!rbt.Checked) {
                return;
            }
            RefreshData();
        }

        /// <summary>
        /// 委托参数设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSet_Click(object sender, EventArgs e) {
            // Any exception from the dialog or from saving is caught below and shown through
            // OnError.
            try {
                //获取初始化参数
                //创建一个新的表，以免污染本来的数据源（点了取消本地参数仍受污染）
                ComSpotParamConfig originalParameter = new ComSpotParamConfig {
                    //买入委托价格参数
                    EntrustBuyDefaultPrice=ComSpotParamConfig.Instance.EntrustBuyDefaultPrice,
                    //卖出委托价格参数
                    EntrustSellDefaultPrice=ComSpotParamConfig.Instance.EntrustSellDefaultPrice,
                    //零股委托计算类型
                    OddDefaultCal=ComSpotParamConfig.Instance.OddDefaultCal
                   
                };
                //打开委托参数设置窗口
                using (ConfirmDialog cd = new ConfirmDialog(originalParameter)) {
                    //参数设置通过【Ok】完成参数修改
                    if (cd.ShowDialog(this.FindForm()) == DialogResult.OK) {
                        //修改参数值
                        ComSpotParamConfig.Instance.OddDefaultCal = cd.Entity.OddDefaultCal;
                        // The three values are copied back and saved only on OK. GetBestPrice and
                        // the lot rounding read them later, but the current allocation is not
                        // recalculated until the amount changes or an instruction is loaded again.
                        ComSpotParamConfig.Instance.EntrustSellDefaultPrice = cd.Entity.EntrustSellDefaultPrice;
                        ComSpotParamConfig.Instance.EntrustBuyDefaultPrice = cd.Entity.EntrustBuyDefaultPrice;
                        //保存变动
                        ComSpotParamConfig.Instance.Save();
                    }
                }
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// 双击后自动带委托量和委托价格控件（带剩余量）
        /// </summary>
        private void tlstIns_DoubleClick(object sender, EventArgs e) {
            // The focused node, not the multi-selection, decides which instruction is loaded.
            TreeListNode node = this.tlstInsOrder.FocusedNode;
            if (node == null) {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请选择主指令");
                return;
            }
            IComboInsEntity entity = this.tlstInsOrder.GetDataRecordByNode(node) as IComboInsEntity;
            if (entity == null) {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请选择主指令");
                return;
            }
            if (entity is ComboInsGroupEntity) {
                // Only detail instructions can be loaded, not group rows.
                OMsgBoxUtility.ShowTips(this.FindForm(), "请选择细节指令");
                return;
            }
            // At this point the record is a detail row, and its status is checked before anything
            // in the order area is cleared.
            ComboInsEntity ins = entity as ComboInsEntity;
            //已拒绝
            if (ins.InsStatus == '6') {
                OMsgBoxUtility.ShowTips(this.FindForm(), "已拒绝的指令无法下单");
                return;
            }

            // FillOrder may ask before discarding unsent orders, then rebuilds the lower grid from
            // the tree's open instructions with the same code, market and direction.
            FillOrder(ins);
        }

        /// <summary>
        /// For the listed columns, the entity's preformatted text replaces the default cell text.
        /// Columns not listed here keep the text the tree draws from the bound field.
        /// </summary>
        private void tlstIns_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e) {
            if (e == null || e.Node == null) {
                return;
            }

            IComboInsEntity entity = this.tlstInsOrder.GetDataRecordByNode(e.Node) as IComboInsEntity;
            if (entity == null) {
                return;
            }

            switch (e.Column.FieldName) {
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_InsStatus:
                    // A split instruction at level 1 shows a fixed label instead of a status
                    // colour.
                    if (e.Node.Level == 1 && entity.InsType == '2') {
                        e.CellText = "拆为多个单个指令执行";
                        return;
                    }
                    // All other rows are coloured by status name in SetInsStatusImage.
                    this.SetInsStatusImage(e, entity);
                    return;
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_TradeStatus:
                    // The trade-status column is only coloured, and its text is left as drawn.
                    this.SetH5TradeStatusImage(e, entity.TradeStatusText);
                    return;
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_InsID:
                    e.CellText = entity.InsIdStr;
                    return;
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_InsPrice:
                    e.CellText = entity.InsPriceText;
                    return;
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_InsAmount:
                    e.CellText = entity.InsAmountText;
                    return;
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_LastPrice:
                    e.CellText = entity.LastPriceText;
                    return;
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_EntrustRatio:
                    string entrustRatioText = entity.EntrustProcessText;
                    // A ratio ending in "0.00%" keeps the default cell text instead of the
                    // formatted text.
                    if (entrustRatioText.EndsWith("0.00%")) {
                        return;
                    }
                    e.CellText = entrustRatioText;
                    return;
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_DealRatio:
                    string dealRatioText = entity.DealProcessText;
                    if (dealRatioText.EndsWith("0.00%")) {
                        return;
                    }
                    e.CellText = dealRatioText;
                    return;
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_UnEntrustAmount:
                    e.CellText = entity.UnEntrustAmountText;
                    return;
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_EntrustAmount:
                    e.CellText = entity.EntrustAmountText;
                    return;
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_TradeAmount:
                    e.CellText = entity.DealAmountText;
                    return;
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_UnEntrustBalance:
                    e.CellText = entity.UnEntrustBalanceText;
                    return;
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_EntrustBalance:
                    e.CellText = entity.EntrustBalanceText;
                    return;
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_DealBalance:
                    // In InitializeComponent the average-price column is bound to the DealBalance
                    // field name, so this case fills that column with the average deal price text.
                    e.CellText = entity.DealAvgPriceText;
                    return;
            }
        }

        private void tlstIns_TreeListImageCellCustomImage(object sender, TreeListImageCellCustomImageArgs e) {
            // Rows without an instruction record get no image and no placeholder.
            IComboInsEntity entity = this.tlstInsOrder.GetDataRecordByNode(e.Node) as IComboInsEntity;
            if (entity == null) {
                e.Image = null;
                e.ImageIsNullShowDisPlay = false;
                return;
            }

            // Only the new-flag and priority columns are handled here. Other image columns are
            // left as the tree draws them.
            switch (e.Column.FieldName) {
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_IsNew:
                    // Rows that are not new get the empty icon, so the column stays blank for
                    // them.
                    e.ImageEnum = entity.IsNewIns ? OSkinManager.ImageSetEnum.图标_新股标志 : OSkinManager.ImageSetEnum.图标_空;
                    e.ImageIsNullShowDisPlay = false;
                    break;
                case O.EquityCommon.InsDataFieldHelper.Tlstcloumn_InsPriority:
                    if (entity.InsType == '2') {
                        // 拆分指令的主指令优先不显示图标
                        if (e.Node.ParentNode != null) {
                            e.ImageIsNullShowDisPlay = false;
                            break;
                        }

                        // 拆分指令非主指令的需要显示优先
                        this.SetInsPriortyStatusImage(e, entity.InsPriority);
                    } else {
                        //设置优先，优先度
                        this.SetInsPriortyStatusImage(e, entity.InsPriority);
                    }
                    break;
            }
        }

        private void selectItem_Click(object sender, EventArgs e) {
            // Collects the ids to report by walking each selected node. A selected group
            // contributes all of its detail instructions.
            List<int> rows = new List<int>();
            foreach (TreeListNode node in this.tlstInsOrder.Selection) {
                IComboInsEntity entity = this.tlstInsOrder.GetDataRecordByNode(node) as IComboInsEntity;
                if (entity == null) {
                    continue;
                }

                if (entity is ComboInsEntity) {
                    // Only rows whose flag actually changes are collected. When none change,
                    // neither the tree nor the presenter is touched.
                    if (entity.IsNewIns) {
                        rows.Add(entity.InsId);
                        entity.UpdateInsNewFlags(true);
                    }
                } else if (entity is ComboInsGroupEntity) {
                    ComboInsGroupEntity group = entity as ComboInsGroupEntity;
                    // Locking the detail list serialises this walk with any other code that locks
                    // the same list while changing it.
                    lock (group.Detail) {
                        group.Detail.ForEach(x => {
                            ComboInsEntity ins = x as ComboInsEntity;
                            if (!ins.IsNewIns) {
                                return;
                            }

                            rows.Add(ins.InsId);
                            ins.UpdateInsNewFlags(true);
                        });
                    }
                }
            }

            if (rows.Count == 0) {
                return;
            }

            // The tree is redrawn from the updated local flags before the presenter is called, so
            // the change shows at once.
            this.tlstInsOrder.RefreshDataSource();

            // The presenter gets one batch with every changed id and the same flag value that was
            // applied locally.
            _presenter.UpdateInsNewFlags(rows, true);
        }

        private void UnselectItem_Click(object sender, EventArgs e) {
            // Same walk as selectItem_Click, with the flag test inverted and false passed instead
            // of true.
            List<int> rows = new List<int>();
            foreach (TreeListNode node in this.tlstInsOrder.Selection) {
                IComboInsEntity entity = this.tlstInsOrder.GetDataRecordByNode(node) as IComboInsEntity;
                if (entity == null) {
                    continue;
                }

                if (entity is ComboInsEntity) {
                    // This mirrors selectItem_Click. Only rows that are not yet new are flagged
                    // back to new.
                    if (!entity.IsNewIns) {
                        rows.Add(entity.InsId);
                        entity.UpdateInsNewFlags(false);
                    }
                } else if (entity is ComboInsGroupEntity) {
                    ComboInsGroupEntity group = entity as ComboInsGroupEntity;
                    lock (group.Detail) {
                        group.Detail.ForEach(x => {
                            ComboInsEntity ins = x as ComboInsEntity;
                            if (ins.IsNewIns) {
                                return;
                            }

                            rows.Add(ins.InsId);
                            ins.UpdateInsNewFlags(false);
                        });
                    }
                }
            }

            if (rows.Count == 0) {
                return;
            }

            this.tlstInsOrder.RefreshDataSource();

            _presenter.UpdateInsNewFlags(rows, false);
        }


        private void spbEntrustAmountType_SelectedIndexChanged(object sender, HSUCF.Controls.SplitItemEventArgs e) {
            // The mode is read from the button text, so any text other than "数量" counts as
            // percentage.
            if (this.spbEntrustAmountType.Text == "数量") {
                AmountType = FairEntrustAmountType.数量;
            } else {
                AmountType = FairEntrustAmountType.比例;
            }
            // The value still in the box is in the old unit. It is passed on so
            // AmountTypeChangeEvent can convert it to the new unit.
            double Amount = System.Convert.ToDouble(this.txtAmount.Value);
            // When AmountTypeChangeEvent changes txtAmount.Value, txtAmount_ValueChanged runs and
            // allocates again under the new mode.
            AmountTypeChangeEvent(Amount);
        }

        /// <summary>
        /// 委托价格
        /// </summary>
        private void txtInsPrice_ValueChanged(object sender, EventArgs e) {
            // Changing the price only re-filters the list. Quantities are allocated again on the
            // next amount change.
            if (_InsOrderEntityList.Count > 0) {
                // While no instructions are loaded, the price box can change without touching
                // GPrice or the grid.
                GPrice = System.Convert.ToDouble(this.txtInsPrice.Value);
                // Rows brought back into the filtered list keep the EntrustAmount from their last
                // allocation. A row never allocated keeps the full instruction quantity set in
                // FillOrder.
                _result = InsPriceFilter();
                this.gv.DataSource = _result;
                this.gvlist.RefreshData();
            }
        }

        private void txtInsPrice_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e) {
            // A zero price fails validation. The tick check below still runs and can replace the
            // message.
            if (this.txtInsPrice.Value == 0) {
                e.ErrorMessage = "委托价格必须大于0";
                e.Result = false;
            }

            // 精度要求=参数值，或（精度要求-1）=参数值
            if (InsHKTBusinessEntity != null && InsHKTBusinessEntity.PriceInterval != 0) {
                // For spot markets InsHKTBusinessEntity is null, so their price gets only the zero
                // check.
                double price = System.Convert.ToDouble(this.txtInsPrice.Value);
                // The remainder is checked against both 0 and the interval, because floating-point
                // division can leave a remainder just below the interval for a value that is an
                // exact multiple.
                bool correct = InsComm.DoubleEqualZero(price % InsHKTBusinessEntity.PriceInterval)
                    || InsComm.DoubleEqualZero(price % InsHKTBusinessEntity.PriceInterval - InsHKTBusinessEntity.PriceInterval);
                // For example, a price of 0.3 with an interval of 0.1 leaves a remainder of about
                // 0.0999999 in double arithmetic, which the second test accepts. A price of 0.35
                // leaves about 0.05 and fails both tests.
                if (!correct) {
                    e.ErrorMessage = "指令价格必须为" + InsHKTBusinessEntity.PriceInterval + "的整数倍";
                    e.Result = false;
                }
            }
        }

        private void txtAmount_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e) {
            // Only zero is rejected here. Negative input is ruled out by the nonnegative range
            // types set in the designer and in AmountTypeChangeEvent.
            if (this.txtAmount.Value == 0) {
                if (this.AmountType == FairEntrustAmountType.数量) {
                    e.ErrorMessage = "委托量必须大于0";
                } else {
                    e.ErrorMessage = "委托比例必须大于0";
                }
                e.Result = false;
            }
        }

        private void txtAmount_Leave(object sender, EventArgs e) {
        }

        /// <summary>
        /// 委托数量转换事件
        /// </summary>
        private void txtAmount_ValueChanged(object sender, System.EventArgs e) {
            // Every amount edit allocates the quantities again across the filtered list.
            GAmount = Convert.ToDouble(this.txtAmount.Value);
            // Calculation and AmountTypeChangeEvent also set txtAmount.Value, so loading
            // instructions and switching mode can both end up here.
            CalculationAmountOrRate();
        }

        /// <summary>
        /// 事件---刷新公平交易界面
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e) {
            // Confirmation is asked for only while unsent orders remain.
            if (btnOrder.Text == "输出") {
                //重置前提示
                if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), "是否确认重置")) {
                    return;
                }
            }
            // The reset clears both lists, the G fields and the cached entities and quote, then
            // unlocks the inputs.
            ResetFairOrderView();
        }

        private void btnOrder_Click(object sender, EventArgs e) {
            // The amount, price and mode inputs are locked on the first send, so the remaining
            // orders keep the same allocation.
            this.txtAmount.Enabled = false;
            this.txtInsPrice.Enabled = false;
            this.spbEntrustAmountType.Enabled = false;

            // _daemon belongs to insExportPanel. Without it nothing is sent and no row changes
            // state.
            if (this.insExportPanel._daemon == null) {
                OMsgBoxUtility.ShowTips(this.FindForm(), "还未设置偏向辅助");
                return;
            }

            InsOrderEntity successItem = null;
            //进行随机排序后再发送
            _result = ShszInsTradeCommon.RandomSort<InsOrderEntity>(_result);
            // Only rows still at state 0 are considered. The states are: 1 sent, 2 zero quantity,
            // and -1 assistant not set up.
            List<InsOrderEntity> datas = _result.FindAll(o => o.IsExec == 0);
            if (datas.Count > 0) {
                // Rows that fail a check are marked and skipped, so one click can mark several
                // rows -1 or 2 before a single row is sent.
                foreach (InsOrderEntity entity in datas) {
                    //检查是否设置偏向辅助，是否设置交易系统
                    if (!checkInsActive(entity.FundId)) {
                        entity.IsExec = -1;
                        continue;
                    }
                    //检查委托数是否为0
                    if (entity.EntrustAmount <= 0) {
                        // A row left with no quantity after lot rounding is marked 2 and is not
                        // sent.
                        entity.IsExec = 2;
                        continue;
                    }
                    //发送到辅助程序
                    this.SendToClient(entity);
                    // checkInsActive has already required the fund entry and program name that
                    // SendToClient checks again.
                    entity.IsExec = 1;

                    successItem = entity;
                    // The sent instruction is marked as no longer new, both locally and through
                    // the presenter.
                    entity.Entity.UpdateInsNewFlags(true);
                    List<int> rows = new List<int>();
                    rows.Add(entity.InsId);
                    _presenter.UpdateInsNewFlags(rows, true);
                    // Only one order is sent per click. The button stays on "输出" while state-0
                    // rows remain, and switches to "重置" when none are left.
                    break;
                }

                // The grid is refreshed so the new IsExec states show.
                this.gvlist.RefreshData();

                // 定位到指定行
                if (successItem != null) {
                    // The grid is searched by instruction id, because the shuffle changed the row
                    // order.
                    for (int i = 0; i < this.gvlist.RowCount; i++) {
                        InsOrderEntity entity = this.gvlist.GetRow(i) as InsOrderEntity;
                        if (entity == null) {
                            continue;
                        }

                        if (entity.InsId == successItem.InsId) {
                            this.gvlist.FocusedRowHandle = i;
                            break;
                        }
                    }
                }

                // 如果存在未执行完的，则为输出，反之（执行完）为重置
                List<InsOrderEntity> itemList = _result.FindAll(o => o.IsExec == 0);
                this.btnOrder.Text = itemList.Count > 0 ? "输出" : "重置";
            } else {
                // If no rows were pending when the button was clicked, it becomes 重置 without
                // sending anything.
                this.btnOrder.Text = "重置";
            }
        }

        /// <summary>
        /// 设置偏向信息
        /// </summary>
        private void btnActive_Click(object sender, EventArgs e) {
            // The dialog gets the panel and its current daemon and is shown modally, and the using
            // block disposes it once it closes.
            using (ActiveSetDialog dialog = new ActiveSetDialog(insExportPanel)) {
                dialog.Daemon = insExportPanel._daemon;
                dialog.ShowDialog(FindForm());
            }
        }


        #endregion

        /// <summary>
        /// 重置调整数量
        /// </summary>
        private void btnReSetFillAmount_Click(object sender, EventArgs e) {
            // Nothing is collected until the user confirms.
            if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), "是否确认重置调整数量")) {
                return;
            }

            // The same business date is stamped on every reset row.
            int businessDate = GContext.Get<IAppSession>().BizDate.ShBizDate;

            List<InsFillAmountItem> rows = new List<InsFillAmountItem>();
            // As in the new-flag handlers, a selected group contributes all its detail
            // instructions.
            foreach (TreeListNode node in this.tlstInsOrder.Selection) {
                IComboInsEntity entity = this.tlstInsOrder.GetDataRecordByNode(node) as IComboInsEntity;
                if (entity == null) {
                    continue;
                }

                if (entity is ComboInsEntity) {
                    ComboInsEntity ins = entity as ComboInsEntity;
                    // Only instructions that have a fill amount are reset. The entrusted quantity
                    // is sent as the new fill amount.
                    if (ins.InsFillAmount != 0) {
                        InsFillAmountItem item = new InsFillAmountItem();
                        item.InsId = ins.InsId;
                        item.InsStockId = ins.InsStockID;
                        item.BizDate = businessDate;
                        item.InsFillAmount = ins.EntrustAmount;
                        rows.Add(item);
                    }
                } else if (entity is ComboInsGroupEntity) {
                    ComboInsGroupEntity group = entity as ComboInsGroupEntity;
                    lock (group.Detail) {
                        group.Detail.ForEach(x => {
                            ComboInsEntity ins = x as ComboInsEntity;
                            // Detail entries that are not ComboInsEntity are skipped.
                            if (ins == null) {
                                return;
                            }
                            if (ins.InsFillAmount != 0) {
                                InsFillAmountItem item = new InsFillAmountItem();
                                item.InsId = ins.InsId;
                                item.InsStockId = ins.InsStockID;
                                item.BizDate = businessDate;
                                item.InsFillAmount = ins.EntrustAmount;
                                rows.Add(item);
                            }
                        });
                    }
                }
            }

            // If no selected instruction has a fill amount, no request is made.
            if (rows.Count == 0) {
                return;
            }

            // All rows go out in one call. The tree is not refreshed here.
            PackageInsActive.Instance.ReSetFillAmount(rows);
        }


        #region 按指令缓存
        /// <summary>
        /// 创构建缓存
        /// </summary>
        private void InitDataSource() {
            // The cache filter is applied only when both the stock entry and the instruction entry
            // are present.
            _insCacheView = new OEquityTradeInsStockCacheTreeController<IComboInsEntity, ComboInsEntity, ComboInsGroupEntity>(
                this.tlstInsOrder, (ins, insStock) => insStock != null && ins != null && InsCacheFilter(insStock, ins), sort, 500, false);

            // 开始读取缓存
            _insCacheView.CacheViewLoad();
        }

        /// <summary>
        /// 排序方法
        /// </summary>
        SortResult sort(IComboInsEntity data1, IComboInsEntity data2) {
            // When priority is enabled, higher priority (1) sorts first. After that, ties are ordered
            // by ascending batch serial number and then by ascending instruction id.
            if (PubSysParamHelper.InsPriorityEnabled) {
                // For example, priority 1 against priority 2 returns Minus, so the first row goes
                // ahead. Equal priorities fall through to the batch and id comparisons.
                if (data1.InsPriority < data2.InsPriority) {
                    return SortResult.Minus;
                } else if (data1.InsPriority > data2.InsPriority) {
                    return SortResult.Add;
                }
            }

            // For example, batches 5 and 3 return Add, so the second row goes first. Equal batches
            // with ids 10 and 12 fall through to the final Minus.
            if (data1.BatchSerialNo > data2.BatchSerialNo) {
                return SortResult.Add;
            } else if (data1.BatchSerialNo < data2.BatchSerialNo) {
                return SortResult.Minus;
            } else if (data1.InsId > data2.InsId) {
                return SortResult.Add;
            }

            // Rows that are equal in every compared field also return Minus.
            return SortResult.Minus;
        }

        /// <summary>
        /// 过滤指令状态
        /// </summary>
        /// <param name="insStockCache">指令股票缓存</param>
        /// <param name="cache">指令缓存子项</param>
        private bool FilterInsStatus(IEquityInsStockCache insStockCache, IEquityInsCache cache) {
            // With rbtAll checked, every row that reached this point is shown.
            if (rbtAll.Checked) {
                return true;
            }

            //已拒绝
            if (rbtCancel.Checked) {
                // rbtCancel shows only status '6'.
                return cache.InsStatus == '6';
            }

            IEquityInsStockCache stockCache = insStockCache;
            // The stock entry's direction decides between the balance and quantity ratios, and
            // later whether status '7' counts as dealt.
            int direction = stockCache.EntrustDirection;
            double entrustRatio = 0;
            double dealRatio = 0;

            // Some directions measure progress by balance and the others by quantity. A base of 0
            // gives a ratio of 0 rather than dividing by zero.
            if (ShszInsTradeCommon.NeedEntrustByBalance(direction)) {
                entrustRatio = stockCache.InsBalance == 0 ? 0 :
                    NumberHelper.DoubleDivision(stockCache.EntrustBalance + stockCache.TotalEntrustBalance, stockCache.InsBalance);
                dealRatio = stockCache.InsBalance == 0 ? 0 :
                    NumberHelper.DoubleDivision(stockCache.DealBalance + stockCache.TotalDealBalance, stockCache.InsBalance);
            } else {
                // For example, an instruction for 10000 with 3000 entrusted and 2000 more in the
                // totals gives an entrust ratio of 0.5. With 1000 dealt and nothing in the deal
                // total, the deal ratio is 0.1.
                entrustRatio = stockCache.InsAmount == 0 ? 0 :
                    NumberHelper.DoubleDivision(stockCache.EntrustAmount + stockCache.TotalEntrustAmount, stockCache.InsAmount);
                dealRatio = stockCache.InsAmount == 0 ? 0 :
                    NumberHelper.DoubleDivision(stockCache.DealAmount + stockCache.TotalDealAmount, stockCache.InsAmount);
            }

            // rbtEntrustUnfinish is checked in the designer, so this is the filter in effect when
            // the panel first loads. With the ratios 0.5 and 0.1 above and status '3', the row is
            // shown.
            if (rbtEntrustUnfinish.Checked) {
                return entrustRatio < 1 && cache.InsStatus != '6';
            }

            //'7'为已完成
            if (rbtEntrustFinish.Checked) {
                // "Entrust finished" means fully entrusted but not fully dealt. Status '7' only
                // counts here for directions that produce no deals.
                if (entrustRatio >= 1 && dealRatio < 1) {
                    // For example, ratios of 1.0 and 0.4 with status '3' are shown. With status
                    // '7', the row is shown only when the direction is in NoDealDirectionList.
                    if (cache.InsStatus != '7' ||
                        (cache.InsStatus == '7' && ShszInsTradeCommon.NoDealDirectionList.Contains(direction))) {
                        return cache.InsStatus != '6';
                    }
                }
                return false;
            }

            if (rbtDealFinish.Checked) {
                // "Deal finished" also includes status '7' for directions that do produce deals.
                // Rejected instructions ('6') are always excluded.
                return (dealRatio >= 1 || (cache.InsStatus == '7' && !ShszInsTradeCommon.NoDealDirectionList.Contains(direction)))
                        && cache.InsStatus != '6';
            }

            // When no radio button is checked, no row passes.
            return false;
        }

        /// <summary>
        /// 过滤指令
        /// </summary>
        /// <param name="insStockCache">指令股票缓存</param>
        /// <param name="cache">指令缓存子项</param>
        private bool InsCacheFilter(IEquityInsStockCache insStockCache, IEquityInsCache cache) {
            // 指令动态数据
            var datas = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().EquityInsStock.Get1(cache.InsId);
            // Instructions with no stock entry in the equity cache are not listed.
            if (datas == null || datas.Count == 0) {
                return false;
            }

            // Only instructions assigned to the logged-in operator are listed.
            if (cache.TradeOperator != _operator) {
                return false;
            }

            //集中交易，完成待投资处理本地不显示
            //完成待投资处理改为不同系统可能会是多个类型
            if (cache.InsDisplayType == 3 ||
                    cache.InsDisplayType == 6 ||
                        cache.InsDisplayType == 10) {
                return false;
            }

            //已完成，停用状态过滤
            string configValue = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().FundParamValue.GetPK(100011, _companyId, cache.FundId, false).ParamValue;
            // Only funds whose parameter 100011 equals exactly "<9999999>" are shown.
            if (configValue != "<9999999>") {
                return false;
            }

            // Only instruction types '1' and '2' are listed. Type '2' is the one the tree draws
            // with a fixed label on level-one nodes.
            switch (cache.InsType) {
                case '1':
                case '2':
                    break;
                default:
                    return false;
            }

            // Only statuses '3', '6' and '7' pass. The radio filter then separates them.
            switch (cache.InsStatus) {
                case '3':
                case '6':
                case '7':
                    break;
                default:
                    return false;
            }

            // The market list is wrapped in angle brackets so that "<1>" does not match inside
            // "<11>".
            string marketNo = "<" + cache.MarketNoList + ">";
            // Instructions whose market list holds none of 1, 2, 35 or 36 are not listed.
            if (!(marketNo.Contains("<" + 1 + ">") || marketNo.Contains("<" + 2 + ">") ||
                marketNo.Contains("<" + 35 + ">") || marketNo.Contains("<" + 36 + ">"))) {
                return false;
            }

            // When "new only" is checked, new instructions bypass the status radio filter.
            if (cbNewShow.Checked && cache.NewinsFlag == '1') {
                return true;
            }

            // This is the last check, so the radio buttons only narrow rows that passed every rule
            // above.
            bool result = FilterInsStatus(insStockCache, cache);

            return result;
        }

        /// <summary>
        /// 交易状态显示
        /// </summary>
        /// <param name="h5Status">交易状态</param>
        private void SetH5TradeStatusImage(DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e, string h5Status) {
            // Only the text colour is set. Statuses not listed keep the default colour.
            switch (h5Status) {
                case "已成交":
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                    break;
                case "发监控":
                case "已配票":
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                    break;
            }
        }

        /// <summary>
        /// 指令状态显示
        /// </summary>
        /// <param name="e">节点</param>
        /// <param name="entity">指令对象数据</param>
        private void SetInsStatusImage(DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e, IComboInsEntity entity) {
            // The colour is chosen by the status name text, not by the status code.
            switch (entity.InsStatusName) {
                case "已通过":
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                    break;
                case "已完成":
                case "已发送":
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                    break;
                case "已拒绝":
                    //新指令被拒绝，反色显示
                    if (entity.IsNewIns) {
                        // A rejected row that is still new swaps colours: the old background
                        // becomes the text colour and the reject colour becomes the background.
                        e.Appearance.ForeColor = e.Appearance.BackColor;
                        e.Appearance.BackColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                    }

                    //显示拒绝颜色
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                    break;
            }
        }

        /// <summary>
        /// 指令优先级显示
        /// </summary>
        /// <param name="inspriorty">指令优先级</param>
        private void SetInsPriortyStatusImage(TreeListImageCellCustomImageArgs e, int inspriorty) {
            // Any priority other than 1 or 2 gets no image and no display text.
            e.ImageIsNullShowDisPlay = false;
            switch (inspriorty) {
                case 1:
                    e.ImageEnum = OSkinManager.ImageSetEnum.图标_优先指令;
                    e.DisplayText = "优先1级";
                    break;
                case 2:
                    e.ImageEnum = OSkinManager.ImageSetEnum.图标_不分优先指令;
                    e.DisplayText = "优先2级";
                    break;
            }
        }
        #endregion

        #region 公平交易
        /// <summary>
        /// 公平下单赋值
        /// </summary>
        private void FillOrder(ComboInsEntity entity) {
            // Loading another instruction discards any unsent allocation, so confirmation is asked
            // for first.
            if (this.btnOrder.Text == "输出") {
                //重置前提示
                if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), "是否确认重置")) {
                    return;
                }
            }

            // The previous allocation, the cached business rules and the cached quote are cleared
            // before a new security is loaded, so no values from the last security carry over.
            ResetFairOrderView();

            // The stock entry supplies the type used by the business entities. The code, market
            // and direction are shown in txtStockCode and cmbDirect, which the designer disables,
            // so the security can be set only from here.
            IStockCache stock = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(entity.StockCode, entity.MarketNo, false);
            this.txtStockCode.SelectedStockCache = stock;
            this.txtStockCode.MarketNo = entity.MarketNo;
            this.txtStockCode.StockCode = entity.StockCode;
            this.cmbDirect.RefreshData();
            this.cmbDirect.Value = entity.EntrustDirectID.ToString();

            // These fields drive the lazy business entities and the quote snapshot, so they must
            // be set before Calculation runs.
            this.GReoprt = entity.StockCode;
            this.GMarketNo = entity.MarketNo;
            this.GEntrustDirectID = entity.EntrustDirectID;
            this.GStockTypeID = stock.StockType;

            // This variable is reused for each row in both branches and is assigned before every
            // use.
            double UnInsAmount = 0;
            // The focused node is saved here and restored after the list is built.
            TreeListNode currentFocusedNode = this.tlstInsOrder.FocusedNode;

            // The tree data source is locked while the nodes are walked, so the cache cannot
            // change the rows mid-scan.
            lock (this.tlstInsOrder.DataSource) {
                //进行同组主指令赋值,选择同市场、同业务
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.tlstInsOrder.Nodes) {
                    // Only root nodes are walked. A group's details are reached through its Detail
                    // list, not through child nodes.
                    var data = this.tlstInsOrder.GetDataRecordByNode(node) as IComboInsEntity;
                    if (data is ComboInsGroupEntity) {
                        var group = data as ComboInsGroupEntity;
                        //不处理已拒绝,完成
                        if (group.DefaultValue.CacheItem.InsStatus != '6' && group.EntrustProcess < 1) {
                            // For groups, the rejected and progress checks apply to the group, not
                            // to each detail.
                            group.Detail.ForEach(source => {
                                var subIns = source as ComboInsEntity;
                                //只选择同市场，同标的代码，同业务
                                if (subIns != null && subIns.StockCode == this.GReoprt &&
                                subIns.MarketNo == this.GMarketNo && subIns.EntrustDirectID == this.GEntrustDirectID) {
                                    // Each order keeps its instruction in Entity, which
                                    // btnOrder_Click uses to clear the new flag after a send.
                                    var insOrder = new InsOrderEntity();
                                    insOrder.Entity = subIns;
                                    insOrder.AssetId = subIns.AssetId;
                                    insOrder.CombiId = subIns.CombiId;
                                    insOrder.FundId = subIns.FundId;
                                    insOrder.InsAmount = subIns.InsAmount;
                                    insOrder.InsPrice = subIns.InsPrice;
                                    // EntrustAmount starts at the full instruction quantity and is
                                    // overwritten when quantities are allocated.
                                    insOrder.EntrustAmount = subIns.InsAmount;
                                    insOrder.EntrustDirectID = this.GEntrustDirectID;
                                    insOrder.InsId = subIns.InsId;
                                    insOrder.InsStockId = subIns.InsStockID;
                                    insOrder.MarketNo = subIns.MarketNo;
                                    insOrder.ReportCode = subIns.StockCode;
                                    // Type and display type come from the group, so every detail
                                    // of a group carries the group's values.
                                    insOrder.InsType = group.InsType;
                                    insOrder.InsDisplayType = group.DefaultValue.CacheItem.InsDisplayType;
                                    // Remaining quantity is the instruction quantity minus the
                                    // larger of the entrusted quantity and the manual fill amount.
                                    // For example, with 10000 ordered, 3000 entrusted and a fill
                                    // of 4000, the remaining quantity is 6000.
                                    UnInsAmount = subIns.EntrustAmount;
                                    if (subIns.InsFillAmount > subIns.EntrustAmount) {
                                        UnInsAmount = subIns.InsFillAmount;
                                    }
                                    UnInsAmount = subIns.InsAmount - UnInsAmount;
                                    insOrder.UnInsAmount = UnInsAmount;
                                    //剩余委托量需要大于0
                                    if (UnInsAmount > 0) {
                                        // For example, a fill of 12000 on an instruction of 10000
                                        // gives -2000, so that row is left out.
                                        this._InsOrderEntityList.Add(insOrder);
                                    }
                                }
                            });
                        }
                    } else if (data is ComboInsEntity) {
                        var subIns = data as ComboInsEntity;
                        //不处理已拒绝,完成
                        if (subIns.InsStatus != '6' && subIns.EntrustProcess < 1) {
                            //只选择同市场，同标的代码，同业务
                            if (subIns.StockCode == this.GReoprt &&
                                subIns.MarketNo == this.GMarketNo && subIns.EntrustDirectID == this.GEntrustDirectID) {
                                // Standalone instructions are copied the same way, but with their
                                // own type and display type.
                                var insOrder = new InsOrderEntity();
                                insOrder.Entity = subIns;
                                insOrder.AssetId = subIns.AssetId;
                                insOrder.CombiId = subIns.CombiId;
                                insOrder.FundId = subIns.FundId;
                                insOrder.InsAmount = subIns.InsAmount;
                                insOrder.InsPrice = subIns.InsPrice;
                                insOrder.EntrustAmount = subIns.InsAmount;
                                insOrder.EntrustDirectID = this.GEntrustDirectID;
                                insOrder.InsId = subIns.InsId;
                                insOrder.InsStockId = subIns.InsStockID;
                                insOrder.MarketNo = subIns.MarketNo;
                                insOrder.ReportCode = subIns.StockCode;
                                insOrder.InsType = subIns.InsType;
                                insOrder.InsDisplayType = subIns.InsDisplayType;
                                // Same remaining-quantity rule as in the group branch.
                                UnInsAmount = subIns.EntrustAmount;
                                if (subIns.InsFillAmount > subIns.EntrustAmount) {
                                    UnInsAmount = subIns.InsFillAmount;
                                }
                                UnInsAmount = subIns.InsAmount - UnInsAmount;
                                insOrder.UnInsAmount = UnInsAmount;
                                //剩余委托量需要大于0
                                if (UnInsAmount > 0) {
                                    this._InsOrderEntityList.Add(insOrder);
                                }
                            }
                        }
                    }
                }
            }

            // When no order qualifies, the security fields and controls stay filled and the grid
            // stays empty.
            if (_InsOrderEntityList.Count == 0) {
                OMsgBoxUtility.ShowTips(this.FindForm(), "没有符合条件的指令");
                return;

            }

            // Calculation sets the price and the amount controls. Their ValueChanged handlers then
            // filter the list and allocate quantities, so the list must be filled first.
            this.Calculation(_InsOrderEntityList);
            // _result is taken from the filter again after Calculation has set the final price.
            this._result = this.InsPriceFilter();
            if (currentFocusedNode != null) {
                this.tlstInsOrder.FocusedNode = currentFocusedNode;
            }
            // The order grid is redrawn with the loaded orders.
            this.gv.RefreshDataSource();
            //检查是否不符合委托条件，发现所有行都不符合，则提示
            if (this._result.FindAll(o => o.IsExec == -1).Count == this._result.Count && this._result.Count > 0) {
                this.btnOrder.Enabled = false;
                this.txtAmount.Enabled = false;
                this.txtInsPrice.Enabled = false;
                this.spbEntrustAmountType.Enabled = false;
                OMsgBoxUtility.ShowTips(this.FindForm(), "没有符合条件的指令");
                return;
            }
        }

        /// <summary>
        /// 计算总量,剩余量,比例
        /// </summary>
        /// <param name="list">需要计算的集合</param>
        private void Calculation(List<InsOrderEntity> list) {
            // Direction decides whether the most or the least aggressive instruction price becomes
            // the default.
            int direct = BuyOrSell();

            //取最大最小倍率计算金额初始值
            double price = 0;
            //剩余总量
            double total = list.Sum(o => o.UnInsAmount);
            // Each loaded row gets a starting share, a pending state and a chance to set the
            // default price.
            foreach (InsOrderEntity entity in list) {
                // An initial share of the remaining total is set for display. It is recalculated
                // once quantities are allocated.
                entity.Rate = total == 0 ? 0 : entity.UnInsAmount / total;
                // Every loaded row starts pending (0) unless its fund has no assistant entry.
                entity.IsExec = 0;
                //未设置偏向辅助则不可执行
                if (!checkInsActive(entity.FundId)) {
                    entity.IsExec = -1;
                }

                // For buys, the lowest positive instruction price is used, so no instruction is
                // asked to pay more than its limit. A price of 0 means no limit and is ignored.
                if (direct == 1)//买入就取价格最小
                {
                    if (entity.InsPrice > 0) {
                        if (price == 0) {
                            price = entity.InsPrice;
                        } else if (entity.InsPrice < price) {
                            price = entity.InsPrice;
                        }
                    }
                } else if (direct == 2)//卖出就取价格最大
                {
                    // With the same limits, a sell gives 10.20.
                    if (entity.InsPrice > 0) {
                        if (price == 0) {
                            price = entity.InsPrice;
                        } else if (entity.InsPrice > price) {
                            price = entity.InsPrice;
                        }
                    }
                }
            }
            // GPrice holds the limit-derived price for GetBestPrice and for the fallback below.
            // GAmount starts at the remaining total.
            GPrice = price;
            GAmount = total;
            //取最优价格
            price = GetBestPrice();
            // For markets other than 1 and 2, for direction 0, or whenever GetBestPrice returns 0,
            // the limit-derived price is kept.
            if (price == 0) {
                price = GPrice;
            }
            // Setting the price and then the amount fires their change handlers, so the price
            // filter is in place before quantities are allocated.
            this.txtInsPrice.Value = System.Convert.ToDecimal(price);
            this.txtAmount.Value = System.Convert.ToDecimal(total);
            // Decimals, step and unit for the loaded market are set after the values are in place.
            txtInsPriceControl();

        }

        /// <summary>
        /// 改变委托数量方式，进行重新计算数量和比例
        /// </summary>
        private void AmountTypeChangeEvent(double Amount) {
            switch (AmountType) {
                case FairEntrustAmountType.数量:
                    // Quantity mode uses whole shares with a step of 1.
                    this.txtAmount.DataRangeType = HSUCF.Controls.NumericRangeType.Nonnegative;
                    this.txtAmount.DecimalPlaces = 0;
                    this.txtAmount.Increment = 1;
                    this.txtAmount.NumericUpDownUnit = "股";
                    // With no rows loaded, switching to quantity mode only changes the box format
                    // and keeps the current number.
                    if (_result.Count > 0) {
                        // The conversion base is the unfiltered remaining total from
                        // _InsOrderEntityList. CalculationAmountOrRate takes percentages of the
                        // filtered total instead.
                        decimal amountMax = System.Convert.ToDecimal(this._InsOrderEntityList.Sum(o => o.UnInsAmount));
                        // The maximum is set before the value, so the converted quantity is
                        // already within the cap.
                        this.txtAmount.Maximum = amountMax;
                        // This converts the current percentage back into a quantity. For example,
                        // 50% of 4000 gives 2000. The quantity is also capped at the remaining
                        // total.
                        this.txtAmount.Value = System.Convert.ToDecimal(Amount) * amountMax / 100;
                    }
                    break;
                case FairEntrustAmountType.比例:
                    // Percentage mode shows two decimals, steps by 0.01 and is capped at 100.
                    this.txtAmount.DataRangeType = HSUCF.Controls.NumericRangeType.NonnegativePercent;
                    this.txtAmount.DecimalPlaces = 2;
                    this.txtAmount.Increment = 0.01M;
                    this.txtAmount.Maximum = 100M;
                    this.txtAmount.NumericUpDownUnit = "%";
                    if (_result.Count > 0) {
                        decimal uninsAmountTotal = System.Convert.ToDecimal(this._InsOrderEntityList.Sum(o => o.UnInsAmount));
                        if (uninsAmountTotal != 0) {
                            // This converts the current quantity into a percentage of the
                            // remaining total. For example, 2000 of 4000 gives 50%. It is skipped
                            // when the total is 0.
                            this.txtAmount.Value = System.Convert.ToDecimal(Amount) / uninsAmountTotal * 100;
                        }
                    } else {
                        // With no instructions loaded, percentage mode starts at 100%.
                        this.txtAmount.Value = 100M;
                    }
                    break;
            }
        }

        /// <summary>
        /// 刷新公平交易界面
        /// </summary>
        private void ResetFairOrderView() {
            // The stock and direction displays are cleared first.
            this.txtStockCode.ClearStockCode();
            this.cmbDirect.Clear();
            // Zeroing the price and amount raises their change handlers while the old lists still
            // hold rows. The lists are cleared right after, so that work is discarded.
            this.txtInsPrice.Value = 0;
            this.txtAmount.Value = 0;

            this._InsOrderEntityList.Clear();
            this._result.Clear();
            this.gvlist.RefreshData();
            // With these fields cleared, the business-entity getters return null until FillOrder
            // sets them again.
            this.GReoprt = "";
            this.GMarketNo = 0;
            this.GEntrustDirectID = 0;
            this.GPrice = 0;
            this.GAmount = 0;
            this.GStockTypeID = 0;

            // Dropping the cached entities and quote makes the next reads fetch them for the next
            // security.
            this._insBusinessEntity = null;
            this._insHKTBusinessEntity = null;
            this._h5Quote = null;

            // The button text goes back to 输出, so btnReset_Click and FillOrder will ask before
            // discarding the next batch.
            btnOrder.Text = "输出";
            // This re-enables everything that btnOrder_Click and FillOrder may have disabled.
            btnOrder.Enabled = true;
            this.txtAmount.Enabled = true;
            this.txtInsPrice.Enabled = true;
            this.spbEntrustAmountType.Enabled = true;
        }

        /// <summary>
        /// 价格过滤
        /// </summary>
        private List<InsOrderEntity> InsPriceFilter() {

            int direct = BuyOrSell();

            //转换价格
            double price = GPrice;

            // GPrice must already hold the price to filter by. txtInsPrice_ValueChanged and
            // Calculation set it before this runs.
            List<InsOrderEntity> list = new List<InsOrderEntity>();
            if (direct == 1) {
                // For buys, an instruction stays in only if its limit is at or above the order
                // price, or it has no limit (price 0). For example, at an order price of 10.00, an
                // instruction limited to 9.80 is dropped.
                list = _InsOrderEntityList.FindAll(o => (o.InsPrice == 0 || o.InsPrice >= price));
            } else if (direct == 2) {
                // For sells, an instruction stays in only if its limit is at or below the order
                // price, or it has no limit.
                list = _InsOrderEntityList.FindAll(o => (o.InsPrice == 0 || o.InsPrice <= price));
            } else {
                // For a direction other than buy or sell, no price filter is applied, and the same
                // list instance is returned rather than a copy.
                list = _InsOrderEntityList;
            }
            // The buy and sell branches return new lists from FindAll, so callers can replace
            // _result without touching _InsOrderEntityList. For example, at 10.00 a sell limited
            // to 10.50 is dropped and one limited to 9.90 stays.
            return list;
        }

        /// <summary>
        /// 指令方向
        /// </summary>
        private int BuyOrSell() {

            //0:表示其他；买1；卖2
            int direct = 0;
            // Directions 1, 3 and 5 count as buys, and 2, 4 and 6 count as sells. Everything else
            // returns 0, which turns off price-based filtering and price choice.
            switch (this.GEntrustDirectID) {
                case 1:
                case 3:
                case 5:
                    direct = 1; //表示买入
                    break;
                case 2:
                case 4:
                case 6:
                    direct = 2; //表示卖出
                    break;
            }
            return direct;

        }


        /// <summary>
        /// 控制委托价格显示赋值
        /// </summary>
        private void txtInsPriceControl() {
            // The unit is reset on every call and replaced only when an HKT entity is loaded.
            // Other markets keep whatever decimals were set before.
            this.txtInsPrice.NumericUpDownUnit = "元";
            // Markets 1 and 2 use a 0.01 yuan tick. The Hong Kong connect markets use three
            // decimals and the configured price interval when one is loaded.
            if (GMarketNo == 1 || GMarketNo == 2) {
                //小数点2位
                this.txtInsPrice.DecimalPlaces = 2;
                //数量精度2  
                this.txtInsPrice.Increment = 0.01M;
            } else if (this.GMarketNo == 35 || this.GMarketNo == 36 ) {
                //小数点3位
                this.txtInsPrice.DecimalPlaces = 3;
                //数量精度
                if (InsHKTBusinessEntity != null) {
                    this.txtInsPrice.Increment = Convert.ToDecimal(this.InsHKTBusinessEntity.PriceInterval);
                    this.txtInsPrice.NumericUpDownUnit = "港元";
                }
            }
        }

        /// <summary>
        /// 通过委托数量和委托比例进行计算交易指令列表委托数量
        /// </summary>
        private void CalculationAmountOrRate() {
            // The list is rebuilt from the price filter on every call, so instructions whose limit
            // price excludes the current order price get no quantity.
            this._result = this.InsPriceFilter();

            // If no row passes the price filter, the grid keeps its previous binding and no
            // quantity changes.
            if (this._result.Count == 0) {
                return;
            }

            // The shares are taken over the filtered list only, so excluded instructions do not
            // dilute the others.
            double UnInsAmountTotal = this._result.Sum(item => item.UnInsAmount);

            //遍历,计算相应比例
            this._result.ForEach(item => {
                // The zero-total guard gives every row a rate of 0 instead of dividing by zero.
                item.Rate = UnInsAmountTotal == 0 ? 0 : item.UnInsAmount / UnInsAmountTotal;
            });

            switch (AmountType) {
                case FairEntrustAmountType.数量:
                    // Quantity mode splits the typed total by each instruction's share of the
                    // remaining amount. For example, with 3000 and 1000 remaining (total 4000) and
                    // 2000 typed, the shares are 0.75 and 0.25, so the orders are 1500 and 500.
                    this._result.ForEach(item => item.EntrustAmount = Convert.ToDouble(this.GAmount * item.Rate));
                    break;
                case FairEntrustAmountType.比例:
                    // Percentage mode first turns the percentage into a total quantity. For
                    // example, 50% of 4000 remaining is 2000, which is then split by the same
                    // shares as in quantity mode.
                    double totalAmount = UnInsAmountTotal * GAmount / 100;
                    this._result.ForEach(item => item.EntrustAmount = Convert.ToDouble(totalAmount * item.Rate));
                    break;
            }

            //对数量进行零股处理
            if (GMarketNo == 1 || GMarketNo == 2) {
                // Spot rows are rounded with the lot size from the SpotCommon business entity.
                this._result.ForEach(item => this.SetUncontrolAmount(item));
            }

            //对数量进行港股通零股处理
            if (this.GMarketNo == 35 || this.GMarketNo == 36) {
                // Rows in markets 35 and 36 are rounded with the lot size from the HKTInsComm
                // business entity.
                this._result.ForEach(item => this.SetHKUncontrolAmount(item));
            }

            //取所有数量,用于重新计算比例(防止指令进行成交)
            double count = this._result.Sum(item => item.EntrustAmount);
            //遍历,计算相应比例
            this._result.ForEach(item => item.Rate = count == 0 ? 0 : item.EntrustAmount / count);

            // The displayed rates are those of the rounded quantities. For example, if rounding
            // turns 1500 and 500 into 1500 and 400, the rates become about 0.789 and 0.211.
            this.gv.DataSource = this._result;
            this.gvlist.RefreshData();
        }

        /// <summary>
        /// 当数量不符合每手的计算方式，用非规范解决
        /// </summary>
        /// <param name="UnInsAmount">剩余数</param>
        /// <param name="EntrustAmount">计算后委托量</param>
        /// <param name="MinVolume">最小委托量</param>
        /// <param name="direct">委托方向</param>
        /// <param name="format">补齐量的模式</param>
        /// <returns></returns>
        private bool DealWithZeroS(long UnInsAmount, long EntrustAmount, int MinVolume, int direct, StockNumberMode format) {
            //对整手卖处理的标示
            bool result = false;
            // The callers pass the raw entrust direction id here, not the BuyOrSell result, so
            // only ids 2 and 4 reach the check.
            if ((direct == 2 || direct == 4)) {
                // The order is rounded with the same mode the caller uses, so the leftover is
                // measured against the quantity actually sent.
                long buyAmount = NumberHelper.StockNumberFormat(EntrustAmount, format, MinVolume);
                // For example, with a lot of 100, a remaining 1050 and an order rounded to 1000,
                // the leftover 50 is below one lot, so the result is true. A remaining 1000 is a
                // whole multiple and gives false.
                if (Convert.ToInt64(UnInsAmount) % MinVolume != 0 && (UnInsAmount - buyAmount) < MinVolume) {
                    result = true;
                }
            }
            // false means the lot-rounded quantity stands unchanged.
            return result;
        }

        /// <summary>
        /// 对股票数量进行最小单位限制
        /// </summary>
        /// <param name="item">交易指令</param>
        private void SetUncontrolAmount(InsOrderEntity item) {
            // CalculationAmountOrRate calls this only for spot rows, and the guard repeats that
            // market test. After lot rounding, the order is the smaller of the two rounded values:
            // for example, 1500 against a rounded remaining of 1100 is sent as 1100.
            if (GMarketNo != 1 && GMarketNo != 2) {
                return;
            }
            // The proportional quantity is a double, so it is truncated toward zero before any lot
            // rounding. For example, 1500.9 becomes 1500.
            long calcEntrustAmount = System.Convert.ToInt64(Math.Truncate(item.EntrustAmount));
            //如果设置最小委托数
            if (InsBusinessEntity != null && InsBusinessEntity.MinVolume != 0) {
                //还没有卖的剩余数（为该参数表示全卖指令剩余数）
                long unBuyAmount = NumberHelper.StockNumberFormat(Convert.ToInt64(item.UnInsAmount), StockNumberMode.ExceedMinGroup, InsBusinessEntity.MinVolume);
                //计算后委托数
                long entrustAmount = NumberHelper.StockNumberFormat(Convert.ToInt64(Math.Truncate(item.EntrustAmount)), ComSpotParamConfig.Instance.OddDefaultCal, InsBusinessEntity.MinVolume);
                // The quantity sent is the smaller of the rounded order and the rounded remaining
                // quantity.
                calcEntrustAmount = entrustAmount > unBuyAmount ? unBuyAmount : entrustAmount;
                //当计算后委托量全卖掉时，如果剩余指令为最小数倍数则不进行零股处理，反之进行零股处理
                if (DealWithZeroS(Convert.ToInt64(item.UnInsAmount), Convert.ToInt64(item.EntrustAmount), InsBusinessEntity.MinVolume, item.EntrustDirectID, ComSpotParamConfig.Instance.OddDefaultCal)) {
                    //获取查找首个满足pred所定义的条件的元素（lambda表达式）
                    ISpotPositionCache spotPositionCache =
                        GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().SpotPosition.Find(p => p.AssetId == item.AssetId && p.MarketNo == item.MarketNo && p.ReportCode == item.ReportCode);
                    //判断找到细节数是否满足计算后委托量
                    if (spotPositionCache != null && !spotPositionCache.IsNull()) {
                        // The first position matching asset, market and code supplies the sellable
                        // quantity that caps the odd-lot order.
                        item.InsCamUseNum = spotPositionCache.EnableAmount;
                        //数量足够
                        item.DealPartNum = true;
                    } else {
                        // Without a position no odd-lot handling runs, and the lot-rounded
                        // quantity stands.
                        item.InsCamUseNum = 0;
                        //数量不足
                        item.DealPartNum = false;
                    }
                    //当剩余零股委托量足够才进行处理
                    if (item.DealPartNum) {
                        //只对以剩余零股量为委托量进行计算计算
                        calcEntrustAmount = CommFunc.GetEntrustNumNew(item.MarketNo, item.StockType, item.EntrustDirectID,
                             Convert.ToInt64(item.InsCamUseNum), Convert.ToInt64(item.UnInsAmount), Convert.ToInt64(Math.Truncate(item.EntrustAmount)),
                                ComSpotParamConfig.Instance.OddDefaultCal, true);
                        // The odd-lot result is capped at the available position quantity, so a
                        // sell is never larger than what can be sold.
                        if (calcEntrustAmount > Convert.ToInt64(item.InsCamUseNum)) {
                            // For example, a result of 1100 with 1050 available is cut to 1050.
                            calcEntrustAmount = Convert.ToInt64(item.InsCamUseNum);
                        }
                    }

                }
            }
            //传入int型int范围为-2,147,483,648---2,147,483,647
            if (calcEntrustAmount > 99999999) {
                // For example, 100000050 with a lot of 100 becomes 99999950. Without a business
                // entity the row gets 0.
                item.EntrustAmount = InsBusinessEntity == null ? 0 : calcEntrustAmount - InsBusinessEntity.MinVolume;
            } else {
                // Quantities up to 99999999 are stored as computed.
                item.EntrustAmount = calcEntrustAmount;
            }
        }

        /// <summary>
        /// 对港股通股票数量进行最小单位限制
        /// </summary>
        /// <param name="item">交易指令</param>
        private void SetHKUncontrolAmount(InsOrderEntity item) {
            // This runs for rows in markets 35 and 36. The lot size comes from the HKT entity, and
            // the odd-lot mode is the same spot parameter that btnSet_Click edits.
            if (GMarketNo != 35 && GMarketNo != 36) {
                return;
            }
            // This uses the same steps as the spot version, but with the Hong Kong connect lot
            // size and price rules.
            long calcEntrustAmount = System.Convert.ToInt64(Math.Truncate(item.EntrustAmount));
            //如果设置最小委托数
            if (InsHKTBusinessEntity != null && InsHKTBusinessEntity.MinVolume != 0) {
                //还没有卖的剩余数（为该参数表示全卖指令剩余数）
                long unBuyAmount = NumberHelper.StockNumberFormat(Convert.ToInt64(item.UnInsAmount), StockNumberMode.ExceedMinGroup, InsHKTBusinessEntity.MinVolume);
                //计算后委托数
                long entrustAmount = NumberHelper.StockNumberFormat(Convert.ToInt64(Math.Truncate(item.EntrustAmount)), ComSpotParamConfig.Instance.OddDefaultCal, InsHKTBusinessEntity.MinVolume);
                // As in the spot version, the order is the smaller of the rounded order and the
                // rounded remaining quantity.
                calcEntrustAmount = entrustAmount > unBuyAmount ? unBuyAmount : entrustAmount;
                //当计算后委托量全卖掉时，如果剩余指令为最小数倍数则不进行零股处理，反之进行零股处理
                if (DealWithZeroS(Convert.ToInt64(item.UnInsAmount), Convert.ToInt64(item.EntrustAmount), InsHKTBusinessEntity.MinVolume, item.EntrustDirectID, ComSpotParamConfig.Instance.OddDefaultCal)) {
                    //获取查找首个满足pred所定义的条件的元素（lambda表达式）
                    ISpotPositionCache spotPositionCache =
                        GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().SpotPosition.Find(p => p.AssetId == item.AssetId && p.MarketNo == item.MarketNo && p.ReportCode == item.ReportCode);
                    //判断找到细节数是否满足计算后委托量
                    if (spotPositionCache != null && !spotPositionCache.IsNull()) {
                        // The position lookup uses the same spot position cache and key as the
                        // spot version.
                        item.InsCamUseNum = spotPositionCache.EnableAmount;
                        //数量足够
                        item.DealPartNum = true;
                    } else {
                        item.InsCamUseNum = 0;
                        //数量不足
                        item.DealPartNum = false;
                    }
                    //当剩余零股委托量足够才进行处理
                    if (item.DealPartNum) {
                        //只对以剩余零股量为委托量进行计算计算
                        calcEntrustAmount = CommFunc.GetEntrustNumNew(item.MarketNo, item.StockType, item.EntrustDirectID,
                             Convert.ToInt64(item.InsCamUseNum), Convert.ToInt64(item.UnInsAmount), Convert.ToInt64(Math.Truncate(item.EntrustAmount)),
                                ComSpotParamConfig.Instance.OddDefaultCal, true);
                        // The odd-lot result is capped at the available position quantity.
                        if (calcEntrustAmount > Convert.ToInt64(item.InsCamUseNum)) {
                            calcEntrustAmount = Convert.ToInt64(item.InsCamUseNum);
                        }
                    }

                }
            }
            //传入int型int范围为-2,147,483,648---2,147,483,647
            if (calcEntrustAmount > 99999999) {
                // Above 99999999 the HKT lot size is subtracted. Without an entity the row gets 0.
                item.EntrustAmount = InsHKTBusinessEntity == null ? 0 : calcEntrustAmount - InsHKTBusinessEntity.MinVolume;
            } else {
                item.EntrustAmount = calcEntrustAmount;
            }
        }

        /// <summary>
        /// 获取最佳价格
        /// </summary>
        private double GetBestPrice() {
            // A result of 0 means no quote price, and Calculation then keeps the limit-derived
            // price.
            double result = 0;
            if (this.GMarketNo != 1 && this.GMarketNo != 2) {
                return result;
            }

            //买入还是卖出
            int direct = BuyOrSell();
            if (direct == 0) {
                return result;
            }

            //根据设置参数判断结果
            ComPriceTypeParam comPriceTypeParam = 1 == direct ? ComSpotParamConfig.Instance.EntrustBuyDefaultPrice : ComSpotParamConfig.Instance.EntrustSellDefaultPrice;
            // grade and direction stay 0 for any price type not listed below.
            int grade = 0;
            int direction = 0;

            //根据委托价格类型参数，确定grade档位，方向直接用交易方向
            switch (comPriceTypeParam) {
                // BuyPrice1 is grade 1 on side 1, SellPrice1 is grade 1 on side 2, and NewPrice is
                // grade 0 with side 1.
                case ComPriceTypeParam.BuyPrice1:
                    grade = 1;
                    direction = 1;
                    break;
                case ComPriceTypeParam.SellPrice1:
                    grade = 1;
                    direction = 2;
                    break;
                case ComPriceTypeParam.NewPrice:
                    grade = 0;
                    direction = 1;
                    break;
            }

            // The lazy quote snapshot is fetched here on first use. The limit-derived GPrice and
            // the loaded direction are passed along.
            result = CommFunc.GetBestPrice(this.H5Quote, grade, direction, this.GEntrustDirectID, this.GPrice);
            return result;
        }

        /// <summary>
        /// 检测交易指令数据是否满足纳入调整条件
        /// </summary>
        /// <param name="fundId">组合ID</param>
        /// <returns>true:可纳入</returns>
        private bool checkInsActive(int fundId) {
            // An instruction can be sent only when its fund has an assistant entry with a
            // non-empty program name.
            bool result = true;
            // The fund is looked up in the assistant package on every call, so changes made
            // through btnActive take effect on the next load or send.
            PackageInsActiveItem pack = PackageInsActive.Instance.FindItemByFundId(fundId);
            if (pack == null) {
                result = false;
            } else {
                if (pack.ExeName == null || pack.ExeName == "") {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// 执行发送动作
        /// </summary>
        /// <param name="entity">发送实体</param>
        private void SendToClient(InsOrderEntity entity) {
            //如果交易系统没有设置
            PackageInsActiveItem insActite = PackageInsActive.Instance.FindItemByFundId(entity.FundId);

            // With no entry for the fund, a tip is shown and nothing is sent.
            if (insActite == null) {
                OMsgBoxUtility.ShowTips(this.FindForm(), entity.FundName + "没有设置交易系统,请先设置交易系统");
                return;
            }

            if (insActite.ExeName == null || insActite.ExeName == "") {
                OMsgBoxUtility.ShowTips(this.FindForm(), entity.FundName + "没有设置交易系统,请先设置交易系统");
                return;

            }

            // The export entity is built from the allocated row and stamped with the session's
            // operator and company.
            InsExportEntity entityData = new InsExportEntity();
            entityData.InsId = entity.InsId;
            // The instruction id also fills the batch serial number.
            entityData.BatchSerialNo = entity.InsId;
            entityData.StockCode = entity.ReportCode;
            entityData.StockName = entity.StockName;
            entityData.MarketNo = entity.MarketNo;
            entityData.MarketName = entity.MarketName;
            entityData.EntrustDirectId = entity.EntrustDirectID;
            entityData.EntrustDirectionName = entity.EntrustDirectionName;
            // Every order carries the shared panel price, not the instruction's own price.
            entityData.InsPrice = GPrice;
            // The allocated quantity goes out as InsAmount, and the remaining quantity as
            // UnEntrustAmount.
            entityData.InsAmount = entity.EntrustAmount;
            entityData.InsBalance = entity.EntrustBalance;
            entityData.LastPrice = entity.LastPrice;
            entityData.UnEntrustAmount = entity.UnInsAmount;
            entityData.InsType = entity.InsType.ToString();
            entityData.PriceType = "0";
            entityData.InsDisplayType = entity.InsDisplayType;
            entityData.FundId = entity.FundId;
            entityData.FundName = entity.FundName;
            entityData.AssetId = entity.AssetId;
            entityData.AssetName = entity.AssetName;
            entityData.CombiId = entity.CombiId;
            entityData.CombiName = entity.CombiName;
            // The shake setting of the assistant package is sent as 1 or 0.
            entityData.IsShake = PackageInsActive.Instance.IsShake ? 1 : 0;
            entityData.OperatorNo = _operator;
            entityData.CompanyId = _companyId;
            entityData.InsStockId = entity.InsStockId;

            //站点信息
            insExportPanel.SendInsToAutoAssist(insActite.Host, entityData);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing) {
            // Only the designer's container is disposed here, and then base.Dispose runs for the
            // control itself.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the instruction tree and its bar fill the upper split panel, and the
        /// order inputs and order grid fill the lower one. Every handler above is wired here.
        /// Several settings carry logic: btnOrder starts with the text 输出 that the send and reset
        /// code compare, rbtEntrustUnfinish starts checked, txtStockCode and cmbDirect are
        /// disabled, and the amount mode button starts on 数量.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.oFlatButton1 = new O.BizControl.BaseControl.OFlatButton();
            this.oFlatButton2 = new O.BizControl.BaseControl.OFlatButton();
            this.oFlatButton3 = new O.BizControl.BaseControl.OFlatButton();
            this.context = new O.BizControl.BaseControl.OContextMenuStrip(this.components);
            this.selectItem = new HSUCF.Controls.hsToolStripMenuItem();
            this.UnselectItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.splitContainer = new O.BizControl.BaseControl.OSplitContainer();
            this.tlstInsOrder = new O.BizControl.GridControls.OTreeList();
            this.col_PrimaryKey = new O.BizControl.GridControls.OTreeListColumn();
            this.col_ParentKey = new O.BizControl.GridControls.OTreeListColumn();
            this.col_InsBatchSerialNo = new O.BizControl.GridControls.OTreeListColumn();
            this.col_InsId = new O.BizControl.GridControls.OTreeListColumn();
            this.col_new = new O.BizControl.GridControls.OTreeListColumn();
            this.col_InsPriority = new O.BizControl.GridControls.OTreeListColumn();
            this.col_InsStatus = new O.BizControl.GridControls.OTreeListColumn();
            this.col_MarketName = new O.BizControl.GridControls.OTreeListColumn();
            this.col_ReportCode = new O.BizControl.GridControls.OTreeListColumn();
            this.col_StockName = new O.BizControl.GridControls.OTreeListColumn();
            this.col_EntrustDirection = new O.BizControl.GridControls.OTreeListColumn();
            this.col_InsPrice = new O.BizControl.GridControls.OTreeListColumn();
            this.col_InsAmount = new O.BizControl.GridControls.OTreeListColumn();
            this.col_InsBalance = new O.BizControl.GridControls.OTreeListColumn();
            this.col_LastPrice = new O.BizControl.GridControls.OTreeListColumn();
            this.col_TradeStatus = new O.BizControl.GridControls.OTreeListColumn();
            this.col_EntrustRatio = new O.BizControl.GridControls.OTreeListColumn();
            this.col_DealRatio = new O.BizControl.GridControls.OTreeListColumn();
            this.col_UnEntrustAmount = new O.BizControl.GridControls.OTreeListColumn();
            this.col_InsFillAmount = new O.BizControl.GridControls.OTreeListColumn();
            this.col_EntrustAmount = new O.BizControl.GridControls.OTreeListColumn();
            this.col_TodayDealAmount = new O.BizControl.GridControls.OTreeListColumn();
            this.col_UnEntrustBalance = new O.BizControl.GridControls.OTreeListColumn();
            this.col_EntrustBalance = new O.BizControl.GridControls.OTreeListColumn();
            this.col_DealBalance = new O.BizControl.GridControls.OTreeListColumn();
            this.col_DealAvgPrice = new O.BizControl.GridControls.OTreeListColumn();
            this.col_InsEndDate = new O.BizControl.GridControls.OTreeListColumn();
            this.col_InsBeginDate = new O.BizControl.GridControls.OTreeListColumn();
            this.col_FundName = new O.BizControl.GridControls.OTreeListColumn();
            this.col_AssetName = new O.BizControl.GridControls.OTreeListColumn();
            this.col_Combi = new O.BizControl.GridControls.OTreeListColumn();
            this.col_DirectOperator = new O.BizControl.GridControls.OTreeListColumn();
            this.col_Remark = new O.BizControl.GridControls.OTreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnlBottom = new O.BizControl.BaseControl.OPanel();
            this.cbNewShow = new O.BizControl.BaseControl.OCheckBox();
            this.btnReSetFillAmount = new O.BizControl.BaseControl.OFlatButton();
            this.btnActive = new O.BizControl.BaseControl.OFlatButton();
            this.rbtDealFinish = new O.BizControl.BaseControl.ORadioButton();
            this.rbtEntrustFinish = new O.BizControl.BaseControl.ORadioButton();
            this.rbtEntrustUnfinish = new O.BizControl.BaseControl.ORadioButton();
            this.rbtAll = new O.BizControl.BaseControl.ORadioButton();
            this.rbtCancel = new O.BizControl.BaseControl.ORadioButton();
            this.oSeparateLabel = new O.BizControl.BaseControl.OSeparateLabel();
            this.gv = new O.BizControl.GridControls.OGridControl();
            this.gvlist = new O.BizControl.GridControls.OGridView();
            this.pnlOrder = new O.BizControl.BaseControl.OPanel();
            this.cmbDirect = new O.EquityCommon.ComboEntrustDirection();
            this.btnSet = new O.BizControl.BaseControl.OButton();
            this.btnOrder = new O.BizControl.BaseControl.OFlatButtonH30();
            this.txtAmount = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtInsPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.btnReset = new O.BizControl.BaseControl.OFlatButtonH30();
            this.txtStockCode = new O.BizControl.ComboStockHorizontal();
            this.spbEntrustAmountType = new O.BizControl.BaseControl.OFlatSplitButton();
            this.context.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlstInsOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvlist)).BeginInit();
            this.pnlOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // oFlatButton1
            // 
            this.oFlatButton1.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Border;
            this.oFlatButton1.Font = new System.Drawing.Font("", 9F);
            this.oFlatButton1.Location = new System.Drawing.Point(117, 4);
            this.oFlatButton1.Name = "oFlatButton1";
            this.oFlatButton1.RadioStyle = HSUCF.Controls.RadioStyle.Right;
            this.oFlatButton1.Size = new System.Drawing.Size(45, 28);
            this.oFlatButton1.TabIndex = 1;
            this.oFlatButton1.Text = "";
            // 
            // oFlatButton2
            // 
            this.oFlatButton2.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Border;
            this.oFlatButton2.Font = new System.Drawing.Font("", 9F);
            this.oFlatButton2.Location = new System.Drawing.Point(60, 4);
            this.oFlatButton2.Name = "oFlatButton2";
            this.oFlatButton2.RadioStyle = HSUCF.Controls.RadioStyle.Middle;
            this.oFlatButton2.Size = new System.Drawing.Size(57, 28);
            this.oFlatButton2.TabIndex = 2;
            this.oFlatButton2.Text = "";
            // 
            // oFlatButton3
            // 
            this.oFlatButton3.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Border;
            this.oFlatButton3.Font = new System.Drawing.Font("", 9F);
            this.oFlatButton3.Location = new System.Drawing.Point(15, 4);
            this.oFlatButton3.Name = "oFlatButton3";
            this.oFlatButton3.RadioStyle = HSUCF.Controls.RadioStyle.Left;
            this.oFlatButton3.Size = new System.Drawing.Size(45, 28);
            this.oFlatButton3.TabIndex = 3;
            this.oFlatButton3.Text = "";
            // 
            // context
            // 
            this.context.DropShadowEnabled = false;
            this.context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectItem,
            this.UnselectItem});
            this.context.Name = "context";
            this.context.Size = new System.Drawing.Size(125, 48);
            // 
            // selectItem
            // 
            this.selectItem.Name = "selectItem";
            this.selectItem.Size = new System.Drawing.Size(124, 22);
            this.selectItem.Text = "";
            this.selectItem.Click += new System.EventHandler(this.selectItem_Click);
            // 
            // UnselectItem
            // 
            this.UnselectItem.Name = "UnselectItem";
            this.UnselectItem.Size = new System.Drawing.Size(124, 22);
            this.UnselectItem.Text = "";
            this.UnselectItem.Click += new System.EventHandler(this.UnselectItem_Click);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateLine3 = O.BizControl.BaseControl.OBorderColorStyle.Light;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1215, 1);
            this.oSeparateLabel1.TabIndex = 29;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oSeparateLabel2.Location = new System.Drawing.Point(0, 578);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateLine3 = O.BizControl.BaseControl.OBorderColorStyle.Light;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1215, 1);
            this.oSeparateLabel2.TabIndex = 30;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // splitContainer
            // 
            this.splitContainer._minSize = 25;
            this.splitContainer.CollapsePanel = HSUCF.Controls.SplitContainer.CollapsePanel.None;
            this.splitContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.DoubleBuffered = true;
            this.splitContainer.Location = new System.Drawing.Point(0, 1);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add(this.tlstInsOrder);
            this.splitContainer.Panel1.Controls.Add(this.pnlBottom);
            this.splitContainer.Panel2.Controls.Add(this.gv);
            this.splitContainer.Panel2.Controls.Add(this.pnlOrder);
            this.splitContainer.percentPanel1 = 0.3338192419825073D;
            this.splitContainer.Size = new System.Drawing.Size(1215, 577);
            this.splitContainer.SpliterPanelState = HSUCF.Controls.SplitContainer.hsSpliterPanelState.Expand;
            this.splitContainer.SplitterDistance = 325;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 35;
            // 
            // tlstInsOrder
            // 
            this.tlstInsOrder.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.col_PrimaryKey,
            this.col_ParentKey,
            this.col_InsBatchSerialNo,
            this.col_InsId,
            this.col_new,
            this.col_InsPriority,
            this.col_InsStatus,
            this.col_MarketName,
            this.col_ReportCode,
            this.col_StockName,
            this.col_EntrustDirection,
            this.col_InsPrice,
            this.col_InsAmount,
            this.col_InsBalance,
            this.col_LastPrice,
            this.col_TradeStatus,
            this.col_EntrustRatio,
            this.col_DealRatio,
            this.col_UnEntrustAmount,
            this.col_InsFillAmount,
            this.col_EntrustAmount,
            this.col_TodayDealAmount,
            this.col_UnEntrustBalance,
            this.col_EntrustBalance,
            this.col_DealBalance,
            this.col_DealAvgPrice,
            this.col_InsEndDate,
            this.col_InsBeginDate,
            this.col_FundName,
            this.col_AssetName,
            this.col_Combi,
            this.col_DirectOperator,
            this.col_Remark});
            this.tlstInsOrder.ContextMenuStrip = this.context;
            this.tlstInsOrder.CustomizationFormBounds = new System.Drawing.Rectangle(1150, 348, 216, 236);
            this.tlstInsOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlstInsOrder.FixedLineWidth = 1;
            this.tlstInsOrder.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlstInsOrder.KeyFieldName = "";
            this.tlstInsOrder.Location = new System.Drawing.Point(0, 0);
            this.tlstInsOrder.Name = "tlstInsOrder";
            this.tlstInsOrder.OptionsBehavior.Editable = false;
            this.tlstInsOrder.OptionsView.AutoWidth = false;
            this.tlstInsOrder.ParentFieldName = "";
            this.tlstInsOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.tlstInsOrder.Size = new System.Drawing.Size(1215, 289);
            this.tlstInsOrder.TabIndex = 1;
            this.tlstInsOrder.TreeListName = "";
            this.tlstInsOrder.UseDisabledStatePainter = false;
            this.tlstInsOrder.TreeListImageCellCustomImage += new System.EventHandler<O.BizControl.GridControls.TreeListImageCellCustomImageArgs>(this.tlstIns_TreeListImageCellCustomImage);
            this.tlstInsOrder.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.tlstIns_CustomDrawNodeCell);
            this.tlstInsOrder.DoubleClick += new System.EventHandler(this.tlstIns_DoubleClick);
            // 
            // col_PrimaryKey
            // 
            this.col_PrimaryKey.Caption = "";
            this.col_PrimaryKey.FieldName = "";
            this.col_PrimaryKey.IsCustomImageColumn = false;
            this.col_PrimaryKey.Name = "col_PrimaryKey";
            this.col_PrimaryKey.OptionsColumn.AllowEdit = false;
            // 
            // col_ParentKey
            // 
            this.col_ParentKey.Caption = "";
            this.col_ParentKey.FieldName = "";
            this.col_ParentKey.IsCustomImageColumn = false;
            this.col_ParentKey.Name = "col_ParentKey";
            this.col_ParentKey.OptionsColumn.AllowEdit = false;
            // 
            // col_InsBatchSerialNo
            // 
            this.col_InsBatchSerialNo.Caption = "";
            this.col_InsBatchSerialNo.FieldName = "";
            this.col_InsBatchSerialNo.IsCustomImageColumn = false;
            this.col_InsBatchSerialNo.MinWidth = 32;
            this.col_InsBatchSerialNo.Name = "col_InsBatchSerialNo";
            this.col_InsBatchSerialNo.OptionsColumn.AllowEdit = false;
            this.col_InsBatchSerialNo.Visible = true;
            this.col_InsBatchSerialNo.VisibleIndex = 0;
            // 
            // col_InsId
            // 
            this.col_InsId.Caption = "";
            this.col_InsId.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_InsID;
            this.col_InsId.IsCustomImageColumn = false;
            this.col_InsId.Name = "col_InsId";
            this.col_InsId.OptionsColumn.AllowEdit = false;
            this.col_InsId.Visible = true;
            this.col_InsId.VisibleIndex = 1;
            // 
            // col_new
            // 
            this.col_new.Caption = "";
            this.col_new.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_IsNew;
            this.col_new.IsCustomImageColumn = false;
            this.col_new.Name = "col_new";
            this.col_new.OptionsColumn.AllowEdit = false;
            this.col_new.Visible = true;
            this.col_new.VisibleIndex = 2;
            // 
            // col_InsPriority
            // 
            this.col_InsPriority.Caption = "";
            this.col_InsPriority.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_InsPriority;
            this.col_InsPriority.IsCustomImageColumn = false;
            this.col_InsPriority.Name = "col_InsPriority";
            this.col_InsPriority.OptionsColumn.AllowEdit = false;
            this.col_InsPriority.Visible = true;
            this.col_InsPriority.VisibleIndex = 3;
            // 
            // col_InsStatus
            // 
            this.col_InsStatus.Caption = "";
            this.col_InsStatus.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_InsStatus;
            this.col_InsStatus.IsCustomImageColumn = false;
            this.col_InsStatus.Name = "col_InsStatus";
            this.col_InsStatus.OptionsColumn.AllowEdit = false;
            this.col_InsStatus.Visible = true;
            this.col_InsStatus.VisibleIndex = 4;
            // 
            // col_MarketName
            // 
            this.col_MarketName.Caption = "";
            this.col_MarketName.FieldName = "";
            this.col_MarketName.IsCustomImageColumn = false;
            this.col_MarketName.Name = "col_MarketName";
            this.col_MarketName.OptionsColumn.AllowEdit = false;
            this.col_MarketName.Visible = true;
            this.col_MarketName.VisibleIndex = 5;
            // 
            // col_ReportCode
            // 
            this.col_ReportCode.Caption = "";
            this.col_ReportCode.FieldName = "";
            this.col_ReportCode.IsCustomImageColumn = false;
            this.col_ReportCode.Name = "col_ReportCode";
            this.col_ReportCode.OptionsColumn.AllowEdit = false;
            this.col_ReportCode.Visible = true;
            this.col_ReportCode.VisibleIndex = 6;
            // 
            // col_StockName
            // 
            this.col_StockName.Caption = "";
            this.col_StockName.FieldName = "";
            this.col_StockName.IsCustomImageColumn = false;
            this.col_StockName.Name = "col_StockName";
            this.col_StockName.OptionsColumn.AllowEdit = false;
            this.col_StockName.Visible = true;
            this.col_StockName.VisibleIndex = 7;
            // 
            // col_EntrustDirection
            // 
            this.col_EntrustDirection.Caption = "";
            this.col_EntrustDirection.FieldName = "";
            this.col_EntrustDirection.IsCustomImageColumn = false;
            this.col_EntrustDirection.Name = "col_EntrustDirection";
            this.col_EntrustDirection.OptionsColumn.AllowEdit = false;
            this.col_EntrustDirection.Visible = true;
            this.col_EntrustDirection.VisibleIndex = 8;
            // 
            // col_InsPrice
            // 
            this.col_InsPrice.Caption = "";
            this.col_InsPrice.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_InsPrice;
            this.col_InsPrice.IsCustomImageColumn = false;
            this.col_InsPrice.Name = "col_InsPrice";
            this.col_InsPrice.OptionsColumn.AllowEdit = false;
            this.col_InsPrice.Visible = true;
            this.col_InsPrice.VisibleIndex = 9;
            // 
            // col_InsAmount
            // 
            this.col_InsAmount.Caption = "";
            this.col_InsAmount.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_InsAmount;
            this.col_InsAmount.IsCustomImageColumn = false;
            this.col_InsAmount.Name = "col_InsAmount";
            this.col_InsAmount.OptionsColumn.AllowEdit = false;
            this.col_InsAmount.Visible = true;
            this.col_InsAmount.VisibleIndex = 10;
            // 
            // col_InsBalance
            // 
            this.col_InsBalance.Caption = "";
            this.col_InsBalance.FieldName = "";
            this.col_InsBalance.IsCustomImageColumn = false;
            this.col_InsBalance.Name = "col_InsBalance";
            this.col_InsBalance.OptionsColumn.AllowEdit = false;
            this.col_InsBalance.Visible = true;
            this.col_InsBalance.VisibleIndex = 11;
            // 
            // col_LastPrice
            // 
            this.col_LastPrice.Caption = "";
            this.col_LastPrice.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_LastPrice;
            this.col_LastPrice.IsCustomImageColumn = false;
            this.col_LastPrice.Name = "col_LastPrice";
            this.col_LastPrice.OptionsColumn.AllowEdit = false;
            this.col_LastPrice.Visible = true;
            this.col_LastPrice.VisibleIndex = 12;
            // 
            // col_TradeStatus
            // 
            this.col_TradeStatus.Caption = "";
            this.col_TradeStatus.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_TradeStatus;
            this.col_TradeStatus.IsCustomImageColumn = false;
            this.col_TradeStatus.Name = "col_TradeStatus";
            this.col_TradeStatus.OptionsColumn.AllowEdit = false;
            this.col_TradeStatus.Visible = true;
            this.col_TradeStatus.VisibleIndex = 13;
            // 
            // col_EntrustRatio
            // 
            this.col_EntrustRatio.Caption = "";
            this.col_EntrustRatio.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_EntrustRatio;
            this.col_EntrustRatio.IsCustomImageColumn = false;
            this.col_EntrustRatio.Name = "col_EntrustRatio";
            this.col_EntrustRatio.OptionsColumn.AllowEdit = false;
            this.col_EntrustRatio.Visible = true;
            this.col_EntrustRatio.VisibleIndex = 14;
            // 
            // col_DealRatio
            // 
            this.col_DealRatio.Caption = "";
            this.col_DealRatio.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_DealRatio;
            this.col_DealRatio.IsCustomImageColumn = false;
            this.col_DealRatio.Name = "col_DealRatio";
            this.col_DealRatio.OptionsColumn.AllowEdit = false;
            this.col_DealRatio.Visible = true;
            this.col_DealRatio.VisibleIndex = 15;
            // 
            // col_UnEntrustAmount
            // 
            this.col_UnEntrustAmount.Caption = "";
            this.col_UnEntrustAmount.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_UnEntrustAmount;
            this.col_UnEntrustAmount.IsCustomImageColumn = false;
            this.col_UnEntrustAmount.Name = "col_UnEntrustAmount";
            this.col_UnEntrustAmount.OptionsColumn.AllowEdit = false;
            this.col_UnEntrustAmount.Visible = true;
            this.col_UnEntrustAmount.VisibleIndex = 16;
            // 
            // col_InsFillAmount
            // 
            this.col_InsFillAmount.Caption = "";
            this.col_InsFillAmount.FieldName = "";
            this.col_InsFillAmount.IsCustomImageColumn = false;
            this.col_InsFillAmount.Name = "col_InsFillAmount";
            this.col_InsFillAmount.OptionsColumn.AllowEdit = false;
            this.col_InsFillAmount.Visible = true;
            this.col_InsFillAmount.VisibleIndex = 17;
            this.col_InsFillAmount.Width = 110;
            // 
            // col_EntrustAmount
            // 
            this.col_EntrustAmount.Caption = "";
            this.col_EntrustAmount.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_EntrustAmount;
            this.col_EntrustAmount.IsCustomImageColumn = false;
            this.col_EntrustAmount.Name = "col_EntrustAmount";
            this.col_EntrustAmount.OptionsColumn.AllowEdit = false;
            this.col_EntrustAmount.Visible = true;
            this.col_EntrustAmount.VisibleIndex = 18;
            // 
            // col_TodayDealAmount
            // 
            this.col_TodayDealAmount.Caption = "";
            this.col_TodayDealAmount.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_TradeAmount;
            this.col_TodayDealAmount.IsCustomImageColumn = false;
            this.col_TodayDealAmount.Name = "col_TodayDealAmount";
            this.col_TodayDealAmount.OptionsColumn.AllowEdit = false;
            this.col_TodayDealAmount.Visible = true;
            this.col_TodayDealAmount.VisibleIndex = 19;
            // 
            // col_UnEntrustBalance
            // 
            this.col_UnEntrustBalance.Caption = "";
            this.col_UnEntrustBalance.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_UnEntrustBalance;
            this.col_UnEntrustBalance.IsCustomImageColumn = false;
            this.col_UnEntrustBalance.Name = "col_UnEntrustBalance";
            this.col_UnEntrustBalance.OptionsColumn.AllowEdit = false;
            this.col_UnEntrustBalance.Visible = true;
            this.col_UnEntrustBalance.VisibleIndex = 20;
            // 
            // col_EntrustBalance
            // 
            this.col_EntrustBalance.Caption = "";
            this.col_EntrustBalance.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_EntrustBalance;
            this.col_EntrustBalance.IsCustomImageColumn = false;
            this.col_EntrustBalance.Name = "col_EntrustBalance";
            this.col_EntrustBalance.OptionsColumn.AllowEdit = false;
            this.col_EntrustBalance.Visible = true;
            this.col_EntrustBalance.VisibleIndex = 21;
            // 
            // col_DealBalance
            // 
            this.col_DealBalance.Caption = "";
            this.col_DealBalance.FieldName = "";
            this.col_DealBalance.IsCustomImageColumn = false;
            this.col_DealBalance.Name = "col_DealBalance";
            this.col_DealBalance.OptionsColumn.AllowEdit = false;
            this.col_DealBalance.Visible = true;
            this.col_DealBalance.VisibleIndex = 22;
            // 
            // col_DealAvgPrice
            // 
            this.col_DealAvgPrice.Caption = "";
            this.col_DealAvgPrice.FieldName = O.EquityCommon.InsDataFieldHelper.Tlstcloumn_DealBalance;
            this.col_DealAvgPrice.IsCustomImageColumn = false;
            this.col_DealAvgPrice.Name = "col_DealAvgPrice";
            this.col_DealAvgPrice.OptionsColumn.AllowEdit = false;
            this.col_DealAvgPrice.Visible = true;
            this.col_DealAvgPrice.VisibleIndex = 23;
            // 
            // col_InsEndDate
            // 
            this.col_InsEndDate.Caption = "";
            this.col_InsEndDate.FieldName = "";
            this.col_InsEndDate.IsCustomImageColumn = false;
            this.col_InsEndDate.Name = "col_InsEndDate";
            this.col_InsEndDate.OptionsColumn.AllowEdit = false;
            this.col_InsEndDate.Visible = true;
            this.col_InsEndDate.VisibleIndex = 24;
            // 
            // col_InsBeginDate
            // 
            this.col_InsBeginDate.Caption = "";
            this.col_InsBeginDate.FieldName = "";
            this.col_InsBeginDate.IsCustomImageColumn = false;
            this.col_InsBeginDate.Name = "col_InsBeginDate";
            this.col_InsBeginDate.OptionsColumn.AllowEdit = false;
            this.col_InsBeginDate.Visible = true;
            this.col_InsBeginDate.VisibleIndex = 25;
            // 
            // col_FundName
            // 
            this.col_FundName.Caption = "";
            this.col_FundName.FieldName = "";
            this.col_FundName.IsCustomImageColumn = false;
            this.col_FundName.Name = "col_FundName";
            this.col_FundName.OptionsColumn.AllowEdit = false;
            this.col_FundName.Visible = true;
            this.col_FundName.VisibleIndex = 26;
            // 
            // col_AssetName
            // 
            this.col_AssetName.Caption = "";
            this.col_AssetName.FieldName = "";
            this.col_AssetName.IsCustomImageColumn = false;
            this.col_AssetName.Name = "col_AssetName";
            this.col_AssetName.OptionsColumn.AllowEdit = false;
            this.col_AssetName.Visible = true;
            this.col_AssetName.VisibleIndex = 27;
            // 
            // col_Combi
            // 
            this.col_Combi.Caption = "";
            this.col_Combi.FieldName = "";
            this.col_Combi.IsCustomImageColumn = false;
            this.col_Combi.Name = "col_Combi";
            this.col_Combi.OptionsColumn.AllowEdit = false;
            this.col_Combi.Visible = true;
            this.col_Combi.VisibleIndex = 28;
            // 
            // col_DirectOperator
            // 
            this.col_DirectOperator.Caption = "";
            this.col_DirectOperator.FieldName = "";
            this.col_DirectOperator.IsCustomImageColumn = false;
            this.col_DirectOperator.Name = "col_DirectOperator";
            this.col_DirectOperator.OptionsColumn.AllowEdit = false;
            this.col_DirectOperator.Visible = true;
            this.col_DirectOperator.VisibleIndex = 29;
            // 
            // col_Remark
            // 
            this.col_Remark.Caption = "";
            this.col_Remark.FieldName = "";
            this.col_Remark.IsCustomImageColumn = false;
            this.col_Remark.Name = "col_Remark";
            this.col_Remark.OptionsColumn.AllowEdit = false;
            this.col_Remark.Visible = true;
            this.col_Remark.VisibleIndex = 30;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Caption = "";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Toolbar;
            this.pnlBottom.BorderColorStyle = O.BizControl.BaseControl.PnlBorderColorEnum.None;
            this.pnlBottom.Controls.Add(this.cbNewShow);
            this.pnlBottom.Controls.Add(this.btnReSetFillAmount);
            this.pnlBottom.Controls.Add(this.btnActive);
            this.pnlBottom.Controls.Add(this.rbtDealFinish);
            this.pnlBottom.Controls.Add(this.rbtEntrustFinish);
            this.pnlBottom.Controls.Add(this.rbtEntrustUnfinish);
            this.pnlBottom.Controls.Add(this.rbtAll);
            this.pnlBottom.Controls.Add(this.rbtCancel);
            this.pnlBottom.Controls.Add(this.oSeparateLabel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 289);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1215, 36);
            this.pnlBottom.TabIndex = 2;
            // 
            // cbNewShow
            // 
            this.cbNewShow.CheckBoxColorStyle = O.BizControl.BaseControl.OCheckBoxColorStyle.Toolbar;
            this.cbNewShow.Location = new System.Drawing.Point(13, 8);
            this.cbNewShow.Name = "cbNewShow";
            this.cbNewShow.Size = new System.Drawing.Size(117, 19);
            this.cbNewShow.TabIndex = 16;
            this.cbNewShow.Text = "";
            this.cbNewShow.UseVisualStyleBackColor = false;
            this.cbNewShow.Click += new System.EventHandler(this.cbNewShow_Click);
            // 
            // btnReSetFillAmount
            // 
            this.btnReSetFillAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReSetFillAmount.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Border;
            this.btnReSetFillAmount.Font = new System.Drawing.Font("", 9F);
            this.btnReSetFillAmount.Location = new System.Drawing.Point(989, 4);
            this.btnReSetFillAmount.Name = "btnReSetFillAmount";
            this.btnReSetFillAmount.Size = new System.Drawing.Size(112, 28);
            this.btnReSetFillAmount.TabIndex = 6;
            this.btnReSetFillAmount.TabStop = false;
            this.btnReSetFillAmount.Text = "";
            this.btnReSetFillAmount.Click += new System.EventHandler(this.btnReSetFillAmount_Click);
            // 
            // btnActive
            // 
            this.btnActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActive.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Border;
            this.btnActive.Font = new System.Drawing.Font("", 9F);
            this.btnActive.Location = new System.Drawing.Point(1118, 4);
            this.btnActive.Name = "btnActive";
            this.btnActive.Size = new System.Drawing.Size(80, 28);
            this.btnActive.TabIndex = 7;
            this.btnActive.TabStop = false;
            this.btnActive.Text = "";
            this.btnActive.Click += new System.EventHandler(this.btnActive_Click);
            // 
            // rbtDealFinish
            // 
            this.rbtDealFinish.BackColor = System.Drawing.Color.Transparent;
            this.rbtDealFinish.Font = new System.Drawing.Font("", 9F);
            this.rbtDealFinish.Location = new System.Drawing.Point(391, 8);
            this.rbtDealFinish.Margin = new System.Windows.Forms.Padding(0);
            this.rbtDealFinish.Name = "rbtDealFinish";
            this.rbtDealFinish.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbtDealFinish.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.Toolbar;
            this.rbtDealFinish.Size = new System.Drawing.Size(93, 19);
            this.rbtDealFinish.TabIndex = 4;
            this.rbtDealFinish.Text = "";
            this.rbtDealFinish.UseVisualStyleBackColor = true;
            this.rbtDealFinish.Click += new System.EventHandler(this.rbt_Click);
            // 
            // rbtEntrustFinish
            // 
            this.rbtEntrustFinish.BackColor = System.Drawing.Color.Transparent;
            this.rbtEntrustFinish.Font = new System.Drawing.Font("", 9F);
            this.rbtEntrustFinish.Location = new System.Drawing.Point(295, 8);
            this.rbtEntrustFinish.Margin = new System.Windows.Forms.Padding(0);
            this.rbtEntrustFinish.Name = "rbtEntrustFinish";
            this.rbtEntrustFinish.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbtEntrustFinish.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.Toolbar;
            this.rbtEntrustFinish.Size = new System.Drawing.Size(93, 19);
            this.rbtEntrustFinish.TabIndex = 3;
            this.rbtEntrustFinish.Text = "";
            this.rbtEntrustFinish.UseVisualStyleBackColor = true;
            this.rbtEntrustFinish.Click += new System.EventHandler(this.rbt_Click);
            // 
            // rbtEntrustUnfinish
            // 
            this.rbtEntrustUnfinish.BackColor = System.Drawing.Color.Transparent;
            this.rbtEntrustUnfinish.Checked = true;
            this.rbtEntrustUnfinish.Font = new System.Drawing.Font("", 9F);
            this.rbtEntrustUnfinish.Location = new System.Drawing.Point(191, 8);
            this.rbtEntrustUnfinish.Margin = new System.Windows.Forms.Padding(0);
            this.rbtEntrustUnfinish.Name = "rbtEntrustUnfinish";
            this.rbtEntrustUnfinish.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbtEntrustUnfinish.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.Toolbar;
            this.rbtEntrustUnfinish.Size = new System.Drawing.Size(107, 19);
            this.rbtEntrustUnfinish.TabIndex = 2;
            this.rbtEntrustUnfinish.TabStop = true;
            this.rbtEntrustUnfinish.Text = "";
            this.rbtEntrustUnfinish.UseVisualStyleBackColor = true;
            this.rbtEntrustUnfinish.Click += new System.EventHandler(this.rbt_Click);
            // 
            // rbtAll
            // 
            this.rbtAll.BackColor = System.Drawing.Color.Transparent;
            this.rbtAll.Font = new System.Drawing.Font("", 9F);
            this.rbtAll.Location = new System.Drawing.Point(130, 8);
            this.rbtAll.Margin = new System.Windows.Forms.Padding(0);
            this.rbtAll.Name = "rbtAll";
            this.rbtAll.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbtAll.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.Toolbar;
            this.rbtAll.Size = new System.Drawing.Size(66, 19);
            this.rbtAll.TabIndex = 1;
            this.rbtAll.Text = "";
            this.rbtAll.UseVisualStyleBackColor = true;
            this.rbtAll.Click += new System.EventHandler(this.rbt_Click);
            // 
            // rbtCancel
            // 
            this.rbtCancel.BackColor = System.Drawing.Color.Transparent;
            this.rbtCancel.Font = new System.Drawing.Font("", 9F);
            this.rbtCancel.Location = new System.Drawing.Point(478, 8);
            this.rbtCancel.Margin = new System.Windows.Forms.Padding(0);
            this.rbtCancel.Name = "rbtCancel";
            this.rbtCancel.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbtCancel.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.Toolbar;
            this.rbtCancel.Size = new System.Drawing.Size(80, 19);
            this.rbtCancel.TabIndex = 5;
            this.rbtCancel.Text = "已拒绝";
            this.rbtCancel.UseVisualStyleBackColor = true;
            this.rbtCancel.Click += new System.EventHandler(this.rbt_Click);
            // 
            // oSeparateLabel
            // 
            this.oSeparateLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.oSeparateLabel.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel.Name = "oSeparateLabel";
            this.oSeparateLabel.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel.Size = new System.Drawing.Size(1, 36);
            this.oSeparateLabel.TabIndex = 15;
            this.oSeparateLabel.UseBorderColorStyle = true;
            // 
            // gv
            // 
            this.gv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gv.DragSelectEnabled = false;
            this.gv.Location = new System.Drawing.Point(305, 0);
            this.gv.MainView = this.gvlist;
            this.gv.Name = "gv";
            this.gv.Size = new System.Drawing.Size(910, 251);
            this.gv.TabIndex = 4;
            this.gv.UseDisabledStatePainter = false;
            this.gv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvlist});
            // 
            // gvlist
            // 
            this.gvlist.GridControl = this.gv;
            this.gvlist.GridViewName = "";
            this.gvlist.IsCustomSort = false;
            this.gvlist.Name = "gvlist";
            this.gvlist.OFindControlView = null;
            this.gvlist.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvlist.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvlist.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvlist.RefreshDataAction = null;
            // 
            // pnlOrder
            // 
            this.pnlOrder.BorderColorStyle = O.BizControl.BaseControl.PnlBorderColorEnum.None;
            this.pnlOrder.Controls.Add(this.cmbDirect);
            this.pnlOrder.Controls.Add(this.btnSet);
            this.pnlOrder.Controls.Add(this.btnOrder);
            this.pnlOrder.Controls.Add(this.btnReset);
            this.pnlOrder.Controls.Add(this.txtStockCode);
            this.pnlOrder.Controls.Add(this.spbEntrustAmountType);
            this.pnlOrder.Controls.Add(this.txtAmount);
            this.pnlOrder.Controls.Add(this.txtInsPrice);
            this.pnlOrder.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlOrder.Location = new System.Drawing.Point(0, 0);
            this.pnlOrder.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOrder.Name = "pnlOrder";
            this.pnlOrder.Size = new System.Drawing.Size(305, 251);
            this.pnlOrder.TabIndex = 3;
            // 
            // cmbDirect
            // 
            this.cmbDirect.AllowEmpty = false;
            this.cmbDirect.Enabled = false;
            this.cmbDirect.ErrorMessage = "";
            this.cmbDirect.Excludes = null;
            this.cmbDirect.Font = new System.Drawing.Font("", 10F);
            this.cmbDirect.LabelText = "";
            this.cmbDirect.LabelWidth = 67;
            this.cmbDirect.Location = new System.Drawing.Point(14, 50);
            this.cmbDirect.Margin = new System.Windows.Forms.Padding(9, 4, 3, 4);
            this.cmbDirect.MarketNo = "";
            this.cmbDirect.Name = "cmbDirect";
            this.cmbDirect.Size = new System.Drawing.Size(264, 28);
            this.cmbDirect.StockTypeID = "";
            this.cmbDirect.TabIndex = 2;
            this.btnOrder.SetValidateFailText(this.cmbDirect, "");
            this.btnOrder.SetValidateGroup(this.cmbDirect, "");
            // 
            // btnSet
            // 
            this.btnSet.ButtonStyle = O.BizControl.BaseControl.OButtonStyle.Setting;
            this.btnSet.Location = new System.Drawing.Point(80, 168);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(32, 24);
            this.btnSet.TabIndex = 7;
            this.btnSet.TabStop = false;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Confirm;
            this.btnOrder.EnabledValidate = true;
            this.btnOrder.Font = new System.Drawing.Font("", 10F);
            this.btnOrder.Location = new System.Drawing.Point(202, 166);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(76, 30);
            this.btnOrder.TabIndex = 5;
            this.btnOrder.Text = "输出";
            this.btnOrder.ValidateGroup = "";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.DataRangeType = HSUCF.Controls.NumericRangeType.Nonnegative;
            this.txtAmount.EnableEmpty = true;
            this.txtAmount.ErrorMessage = "";
            this.txtAmount.Font = new System.Drawing.Font("", 10F);
            this.txtAmount.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtAmount.LabelText = "";
            this.txtAmount.LabelUnitWidth = 24;
            this.txtAmount.LabelWidth = 0;
            this.txtAmount.Location = new System.Drawing.Point(82, 120);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAmount.MaxAllow = true;
            this.txtAmount.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.txtAmount.Minimum = new decimal(new int[] {
            0,
            -2147483648,
            0,
            -2147483648});
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.NumericUpDownUnit = "股";
            this.txtAmount.Size = new System.Drawing.Size(197, 28);
            this.txtAmount.TabIndex = 4;
            this.txtAmount.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.txtAmount, "");
            this.txtAmount.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.txtAmount_HSValidating);
            this.txtAmount.ValueChanged += new System.EventHandler(this.txtAmount_ValueChanged);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // txtInsPrice
            // 
            this.txtInsPrice.DecimalPlaces = 2;
            this.txtInsPrice.EnableEmpty = true;
            this.txtInsPrice.ErrorMessage = "";
            this.txtInsPrice.Font = new System.Drawing.Font("", 10F);
            this.txtInsPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txtInsPrice.LabelText = "";
            this.txtInsPrice.LabelUnitWidth = 24;
            this.txtInsPrice.LabelWidth = 67;
            this.txtInsPrice.Location = new System.Drawing.Point(15, 85);
            this.txtInsPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInsPrice.MaxAllow = true;
            this.txtInsPrice.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.txtInsPrice.Name = "txtInsPrice";
            this.txtInsPrice.NumericUpDownUnit = "元";
            this.txtInsPrice.Size = new System.Drawing.Size(264, 28);
            this.txtInsPrice.TabIndex = 3;
            this.btnOrder.SetValidateGroup(this.txtInsPrice, "");
            this.txtInsPrice.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.txtInsPrice_HSValidating);
            this.txtInsPrice.ValueChanged += new System.EventHandler(this.txtInsPrice_ValueChanged);
            // 
            // btnReset
            // 
            this.btnReset.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Normal;
            this.btnReset.Font = new System.Drawing.Font("", 10F);
            this.btnReset.Location = new System.Drawing.Point(120, 165);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(76, 30);
            this.btnReset.TabIndex = 6;
            this.btnReset.Text = "";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtStockCode
            // 
            this.txtStockCode.AllowEmpty = false;
            this.txtStockCode.AssetTypeLimit = "";
            this.txtStockCode.EmptyTextTip = null;
            this.txtStockCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.txtStockCode.Enabled = false;
            this.txtStockCode.EnableWhiteList = false;
            this.txtStockCode.Font = new System.Drawing.Font("", 10F);
            this.txtStockCode.LabelWidth = 67;
            this.txtStockCode.Location = new System.Drawing.Point(15, 15);
            this.txtStockCode.MarketLimit = "";
            this.txtStockCode.MarketNo = 0;
            this.txtStockCode.Name = "txtStockCode";
            this.txtStockCode.Size = new System.Drawing.Size(264, 28);
            this.txtStockCode.StockTypeLimit = "";
            this.txtStockCode.TabIndex = 1;
            this.txtStockCode.UsableRange = O.BizControl.BaseControl.OUsableRange.Stock;
            // 
            // spbEntrustAmountType
            // 
            this.spbEntrustAmountType.FlatSplitButtonStyle = O.BizControl.BaseControl.OFlatSplitButtonStyle.Toolbar;
            this.spbEntrustAmountType.Font = new System.Drawing.Font("", 10F);
            this.spbEntrustAmountType.Items.Add("数量");
            this.spbEntrustAmountType.Items.Add("");
            this.spbEntrustAmountType.Location = new System.Drawing.Point(14, 121);
            this.spbEntrustAmountType.MinimumSize = new System.Drawing.Size(0, 26);
            this.spbEntrustAmountType.Name = "spbEntrustAmountType";
            this.spbEntrustAmountType.SelectedItem = "数量";
            this.spbEntrustAmountType.Size = new System.Drawing.Size(56, 27);
            this.spbEntrustAmountType.TabIndex = 99;
            this.spbEntrustAmountType.TabStop = false;
            this.spbEntrustAmountType.Text = "数量";
            this.spbEntrustAmountType.SelectedIndexChanged += new System.EventHandler<HSUCF.Controls.SplitItemEventArgs>(this.spbEntrustAmountType_SelectedIndexChanged);
            // 
            // InsFairTreadePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.oSeparateLabel2);
            this.Controls.Add(this.oSeparateLabel1);
            this.Name = "InsFairTreadePanel";
            this.Size = new System.Drawing.Size(1215, 579);
            this.context.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlstInsOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvlist)).EndInit();
            this.pnlOrder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Holds designer components such as the context menu and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private O.BizControl.BaseControl.OFlatButton oFlatButton1;
        private O.BizControl.BaseControl.OFlatButton oFlatButton2;
        private O.BizControl.BaseControl.OFlatButton oFlatButton3;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel2;
        /// <summary>
        /// Context menu of the tree, holding the two new-flag items.
        /// </summary>
        private O.BizControl.BaseControl.OContextMenuStrip context;
        /// <summary>
        /// Marks the selected instructions as no longer new through selectItem_Click.
        /// </summary>
        private HSUCF.Controls.hsToolStripMenuItem selectItem;
        /// <summary>
        /// Flags the selected instructions as new again through UnselectItem_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem UnselectItem;
        /// <summary>
        /// Horizontal split between the instruction tree and the order area.
        /// </summary>
        private O.BizControl.BaseControl.OSplitContainer splitContainer;
        /// <summary>
        /// Instruction tree filled by _insCacheView. Double-clicking loads an instruction, and its
        /// selection drives the context menu and the fill-amount reset.
        /// </summary>
        private O.BizControl.GridControls.OTreeList tlstInsOrder;
        /// <summary>
        /// Created without being made visible.
        /// </summary>
        private O.BizControl.GridControls.OTreeListColumn col_PrimaryKey;
        private O.BizControl.GridControls.OTreeListColumn col_ParentKey;
        private O.BizControl.GridControls.OTreeListColumn col_InsBatchSerialNo;
        private O.BizControl.GridControls.OTreeListColumn col_InsId;
        /// <summary>
        /// Image column for the new flag, drawn in tlstIns_TreeListImageCellCustomImage.
        /// </summary>
        private O.BizControl.GridControls.OTreeListColumn col_new;
        /// <summary>
        /// Image column for priority, drawn through SetInsPriortyStatusImage.
        /// </summary>
        private O.BizControl.GridControls.OTreeListColumn col_InsPriority;
        /// <summary>
        /// Status column, coloured in SetInsStatusImage or given a fixed label for split rows.
        /// </summary>
        private O.BizControl.GridControls.OTreeListColumn col_InsStatus;
        private O.BizControl.GridControls.OTreeListColumn col_MarketName;
        private O.BizControl.GridControls.OTreeListColumn col_ReportCode;
        private O.BizControl.GridControls.OTreeListColumn col_StockName;
        private O.BizControl.GridControls.OTreeListColumn col_EntrustDirection;
        private O.BizControl.GridControls.OTreeListColumn col_InsPrice;
        private O.BizControl.GridControls.OTreeListColumn col_InsAmount;
        private O.BizControl.GridControls.OTreeListColumn col_InsBalance;
        private O.BizControl.GridControls.OTreeListColumn col_LastPrice;
        private O.BizControl.GridControls.OTreeListColumn col_TradeStatus;
        private O.BizControl.GridControls.OTreeListColumn col_EntrustRatio;
        private O.BizControl.GridControls.OTreeListColumn col_DealRatio;
        private O.BizControl.GridControls.OTreeListColumn col_UnEntrustAmount;
        private O.BizControl.GridControls.OTreeListColumn col_EntrustAmount;
        private O.BizControl.GridControls.OTreeListColumn col_TodayDealAmount;
        private O.BizControl.GridControls.OTreeListColumn col_UnEntrustBalance;
        private O.BizControl.GridControls.OTreeListColumn col_EntrustBalance;
        private O.BizControl.GridControls.OTreeListColumn col_DealBalance;
        /// <summary>
        /// Bound to the DealBalance field name but filled with the average deal price text.
        /// </summary>
        private O.BizControl.GridControls.OTreeListColumn col_DealAvgPrice;
        private O.BizControl.GridControls.OTreeListColumn col_InsEndDate;
        private O.BizControl.GridControls.OTreeListColumn col_InsBeginDate;
        private O.BizControl.GridControls.OTreeListColumn col_FundName;
        private O.BizControl.GridControls.OTreeListColumn col_AssetName;
        private O.BizControl.GridControls.OTreeListColumn col_Combi;
        private O.BizControl.GridControls.OTreeListColumn col_DirectOperator;
        private O.BizControl.GridControls.OTreeListColumn col_Remark;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Bar under the tree holding the new-only box, the status radios and the assistant and
        /// fill-amount buttons.
        /// </summary>
        private O.BizControl.BaseControl.OPanel pnlBottom;
        /// <summary>
        /// Status radio buttons. FilterInsStatus reads their choice each time the view is
        /// evaluated.
        /// </summary>
        private O.BizControl.BaseControl.ORadioButton rbtDealFinish;
        private O.BizControl.BaseControl.ORadioButton rbtEntrustFinish;
        private O.BizControl.BaseControl.ORadioButton rbtEntrustUnfinish;
        private O.BizControl.BaseControl.ORadioButton rbtAll;
        private O.BizControl.BaseControl.ORadioButton rbtCancel;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel;
        /// <summary>
        /// Left part of the lower area, holding the security, direction, price, amount and buttons.
        /// </summary>
        private O.BizControl.BaseControl.OPanel pnlOrder;
        /// <summary>
        /// Opens the price and odd-lot parameter dialog.
        /// </summary>
        private O.BizControl.BaseControl.OButton btnSet;
        /// <summary>
        /// Send button. Its text also holds state: 输出 while pending rows remain and 重置 after.
        /// </summary>
        private O.BizControl.BaseControl.OFlatButtonH30 btnOrder;
        /// <summary>
        /// Reset button, which asks first only while the send button reads 输出.
        /// </summary>
        private O.BizControl.BaseControl.OFlatButtonH30 btnReset;
        /// <summary>
        /// Read-only display of the loaded security.
        /// </summary>
        private O.BizControl.ComboStockHorizontal txtStockCode;
        /// <summary>
        /// Switch between quantity and percentage mode, read by its displayed text.
        /// </summary>
        private O.BizControl.BaseControl.OFlatSplitButton spbEntrustAmountType;
        /// <summary>
        /// Amount box whose value becomes GAmount and triggers each allocation.
        /// </summary>
        private O.BizControl.BaseControl.OLabelNumericUpDown txtAmount;
        /// <summary>
        /// Price box whose value becomes GPrice while rows are loaded. It is validated against zero
        /// and the HKT tick.
        /// </summary>
        private O.BizControl.BaseControl.OLabelNumericUpDown txtInsPrice;
        /// <summary>
        /// Read-only display of the loaded direction.
        /// </summary>
        private O.EquityCommon.ComboEntrustDirection cmbDirect;
        /// <summary>
        /// Grid listing the allocated orders, protected along with its view.
        /// </summary>
        protected O.BizControl.GridControls.OGridControl gv;
        /// <summary>
        /// View of gv. It is refreshed after each allocation and send, and searched by id to focus
        /// the sent row.
        /// </summary>
        protected O.BizControl.GridControls.OGridView gvlist;
        /// <summary>
        /// Opens the assistant settings dialog.
        /// </summary>
        private O.BizControl.BaseControl.OFlatButton btnActive;
        /// <summary>
        /// Fill-amount column of the tree.
        /// </summary>
        private O.BizControl.GridControls.OTreeListColumn col_InsFillAmount;
        /// <summary>
        /// Resets the fill amounts of the selected instructions.
        /// </summary>
        private O.BizControl.BaseControl.OFlatButton btnReSetFillAmount;
        /// <summary>
        /// New-only check box. Its state is saved in PackageInsExport and read by InsCacheFilter.
        /// </summary>
        private O.BizControl.BaseControl.OCheckBox cbNewShow;
        #endregion
    }
}
