namespace O.Menu.Manage.InsTradeScreen

{
    partial class InsExportPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
#if DUPLICATE_COPY // Dispose(bool) is built from InsExportPanel.DealImport.cs
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
#endif

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlBottom = new O.BizControl.BaseControl.OPanel();
            this.pnlselectbasket = new O.BizControl.BaseControl.OPanel();
            this.oSeparateLabel3 = new O.BizControl.BaseControl.OSeparateLabel();
            this.rbPkgAll = new O.BizControl.BaseControl.ORadioButton();
            this.cbPkgShow = new O.BizControl.BaseControl.OCheckBox();
            this.rbPkgExported = new O.BizControl.BaseControl.ORadioButton();
            this.rbPkgUnExport = new O.BizControl.BaseControl.ORadioButton();
            this.pnlState = new O.BizControl.BaseControl.OPanel();
            this.cbNewShow = new O.BizControl.BaseControl.OCheckBox();
            this.rbtDealFinish = new O.BizControl.BaseControl.ORadioButton();
            this.rbtEntrustFinish = new O.BizControl.BaseControl.ORadioButton();
            this.rbtEntrustUnfinish = new O.BizControl.BaseControl.ORadioButton();
            this.rbtAll = new O.BizControl.BaseControl.ORadioButton();
            this.rbtCancel = new O.BizControl.BaseControl.ORadioButton();
            this.oSeparateLabel = new O.BizControl.BaseControl.OSeparateLabel();
            this.pnlSelect = new O.BizControl.BaseControl.OPanel();
            this.btnReverse = new O.BizControl.BaseControl.OFlatButton();
            this.btnNone = new O.BizControl.BaseControl.OFlatButton();
            this.btnAll = new O.BizControl.BaseControl.OFlatButton();
            this.pnlTop = new O.BizControl.BaseControl.OPanel();
            this.btnReSetFillAmount = new O.BizControl.BaseControl.OFlatButton();
            this.txtFilePath = new O.BizControl.BaseControl.OLabelTextBox();
            this.btnDeal = new O.BizControl.BaseControl.OFlatButton();
            this.btnDealBack = new O.BizControl.BaseControl.OFlatButton();
            this.btnSet = new O.BizControl.BaseControl.OButton();
            this.btnOpenPath = new O.BizControl.BaseControl.OFlatButton();
            this.btnPathSelect = new O.BizControl.BaseControl.OFlatButton();
            this.btnExport = new O.BizControl.BaseControl.OFlatButton();
            this.oFlatButton1 = new O.BizControl.BaseControl.OFlatButton();
            this.oFlatButton2 = new O.BizControl.BaseControl.OFlatButton();
            this.oFlatButton3 = new O.BizControl.BaseControl.OFlatButton();
            this.tlstIns = new O.BizControl.GridControls.OTreeList();
            this.col_PrimaryKey = new O.BizControl.GridControls.OTreeListColumn();
            this.col_ParentKey = new O.BizControl.GridControls.OTreeListColumn();
            this.col_Selected = new O.BizControl.GridControls.OTreeListColumn();
            this.col_InsBatchSerialNo = new O.BizControl.GridControls.OTreeListColumn();
            this.col_InsId = new O.BizControl.GridControls.OTreeListColumn();
            this.col_new = new O.BizControl.GridControls.OTreeListColumn();
            this.col_InsPriority = new O.BizControl.GridControls.OTreeListColumn();
            this.col_IsInsExportText = new O.BizControl.GridControls.OTreeListColumn();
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
            this.col_TargetAssetName = new O.BizControl.GridControls.OTreeListColumn();
            this.col_TargetCombiName = new O.BizControl.GridControls.OTreeListColumn();
            this.col_DirectOperator = new O.BizControl.GridControls.OTreeListColumn();
            this.col_Remark = new O.BizControl.GridControls.OTreeListColumn();
            this.context = new O.BizControl.BaseControl.OContextMenuStrip(this.components);
            this.selectItem = new HSUCF.Controls.hsToolStripMenuItem();
            this.UnselectItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.pnlBottom.SuspendLayout();
            this.pnlselectbasket.SuspendLayout();
            this.pnlState.SuspendLayout();
            this.pnlSelect.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlstIns)).BeginInit();
            this.context.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.BackgroundColor;
            this.pnlBottom.Controls.Add(this.pnlselectbasket);
            this.pnlBottom.Controls.Add(this.pnlState);
            this.pnlBottom.Controls.Add(this.oSeparateLabel);
            this.pnlBottom.Controls.Add(this.pnlSelect);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 543);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1215, 36);
            this.pnlBottom.TabIndex = 5;
            // 
            // pnlselectbasket
            // 
            this.pnlselectbasket.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.BackgroundColor;
            this.pnlselectbasket.Controls.Add(this.oSeparateLabel3);
            this.pnlselectbasket.Controls.Add(this.rbPkgAll);
            this.pnlselectbasket.Controls.Add(this.cbPkgShow);
            this.pnlselectbasket.Controls.Add(this.rbPkgExported);
            this.pnlselectbasket.Controls.Add(this.rbPkgUnExport);
            this.pnlselectbasket.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlselectbasket.Location = new System.Drawing.Point(730, 0);
            this.pnlselectbasket.Margin = new System.Windows.Forms.Padding(0);
            this.pnlselectbasket.Name = "pnlselectbasket";
            this.pnlselectbasket.Size = new System.Drawing.Size(439, 36);
            this.pnlselectbasket.TabIndex = 9;
            // 
            // oSeparateLabel3
            // 
            this.oSeparateLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.oSeparateLabel3.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel3.Name = "oSeparateLabel3";
            this.oSeparateLabel3.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel3.SeparateLine = O.BizControl.BaseControl.OBorderColorStyle.TradeWaBorderColorStyle;
            this.oSeparateLabel3.Size = new System.Drawing.Size(2, 36);
            this.oSeparateLabel3.TabIndex = 5;
            this.oSeparateLabel3.UseBorderColorStyle = true;
            this.oSeparateLabel3.UseCompatibleTextRendering = true;
            // 
            // rbPkgAll
            // 
            this.rbPkgAll.BackColor = System.Drawing.Color.Transparent;
            this.rbPkgAll.Enabled = false;
            this.rbPkgAll.Font = new System.Drawing.Font("宋体", 9F);
            this.rbPkgAll.Location = new System.Drawing.Point(112, 9);
            this.rbPkgAll.Name = "rbPkgAll";
            this.rbPkgAll.Size = new System.Drawing.Size(75, 19);
            this.rbPkgAll.TabIndex = 2;
            this.rbPkgAll.Text = "全部包含";
            this.rbPkgAll.UseVisualStyleBackColor = false;
            this.rbPkgAll.Click += new System.EventHandler(this.rbt_Click);
            // 
            // cbPkgShow
            // 
            this.cbPkgShow.CheckBoxColorStyle = O.BizControl.BaseControl.OCheckBoxColorStyle.OrdinaryCheckBoxColorStyle;
            this.cbPkgShow.Location = new System.Drawing.Point(13, 9);
            this.cbPkgShow.Name = "cbPkgShow";
            this.cbPkgShow.Size = new System.Drawing.Size(90, 19);
            this.cbPkgShow.TabIndex = 1;
            this.cbPkgShow.Text = "打包单过滤";
            this.cbPkgShow.UseVisualStyleBackColor = false;
            this.cbPkgShow.Click += new System.EventHandler(this.cbPkgShow_Click);
            // 
            // rbPkgExported
            // 
            this.rbPkgExported.BackColor = System.Drawing.Color.Transparent;
            this.rbPkgExported.Enabled = false;
            this.rbPkgExported.Font = new System.Drawing.Font("宋体", 9F);
            this.rbPkgExported.Location = new System.Drawing.Point(306, 9);
            this.rbPkgExported.Margin = new System.Windows.Forms.Padding(0);
            this.rbPkgExported.Name = "rbPkgExported";
            this.rbPkgExported.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbPkgExported.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.MarketTDRadioButtonStyle;
            this.rbPkgExported.Size = new System.Drawing.Size(107, 19);
            this.rbPkgExported.TabIndex = 4;
            this.rbPkgExported.Text = "已落地包含";
            this.rbPkgExported.UseVisualStyleBackColor = true;
            this.rbPkgExported.Click += new System.EventHandler(this.rbt_Click);
            // 
            // rbPkgUnExport
            // 
            this.rbPkgUnExport.BackColor = System.Drawing.Color.Transparent;
            this.rbPkgUnExport.Enabled = false;
            this.rbPkgUnExport.Font = new System.Drawing.Font("宋体", 9F);
            this.rbPkgUnExport.Location = new System.Drawing.Point(192, 9);
            this.rbPkgUnExport.Margin = new System.Windows.Forms.Padding(0);
            this.rbPkgUnExport.Name = "rbPkgUnExport";
            this.rbPkgUnExport.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbPkgUnExport.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.MarketTDRadioButtonStyle;
            this.rbPkgUnExport.Size = new System.Drawing.Size(107, 19);
            this.rbPkgUnExport.TabIndex = 3;
            this.rbPkgUnExport.Text = "未落地包含";
            this.rbPkgUnExport.UseVisualStyleBackColor = true;
            this.rbPkgUnExport.Click += new System.EventHandler(this.rbt_Click);
            // 
            // pnlState
            // 
            this.pnlState.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.BackgroundColor;
            this.pnlState.Controls.Add(this.cbNewShow);
            this.pnlState.Controls.Add(this.rbtDealFinish);
            this.pnlState.Controls.Add(this.rbtEntrustFinish);
            this.pnlState.Controls.Add(this.rbtEntrustUnfinish);
            this.pnlState.Controls.Add(this.rbtAll);
            this.pnlState.Controls.Add(this.rbtCancel);
            this.pnlState.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlState.Location = new System.Drawing.Point(172, 0);
            this.pnlState.Margin = new System.Windows.Forms.Padding(0);
            this.pnlState.Name = "pnlState";
            this.pnlState.Size = new System.Drawing.Size(558, 36);
            this.pnlState.TabIndex = 8;
            // 
            // cbNewShow
            // 
            this.cbNewShow.CheckBoxColorStyle = O.BizControl.BaseControl.OCheckBoxColorStyle.OrdinaryCheckBoxColorStyle;
            this.cbNewShow.Location = new System.Drawing.Point(13, 9);
            this.cbNewShow.Name = "cbNewShow";
            this.cbNewShow.Size = new System.Drawing.Size(117, 19);
            this.cbNewShow.TabIndex = 6;
            this.cbNewShow.Text = "只显示当日交易";
            this.cbNewShow.UseVisualStyleBackColor = false;
            this.cbNewShow.Click += new System.EventHandler(this.cbNewShow_Click);
            // 
            // rbtDealFinish
            // 
            this.rbtDealFinish.BackColor = System.Drawing.Color.Transparent;
            this.rbtDealFinish.Font = new System.Drawing.Font("宋体", 9F);
            this.rbtDealFinish.Location = new System.Drawing.Point(388, 9);
            this.rbtDealFinish.Margin = new System.Windows.Forms.Padding(0);
            this.rbtDealFinish.Name = "rbtDealFinish";
            this.rbtDealFinish.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbtDealFinish.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.MarketTDRadioButtonStyle;
            this.rbtDealFinish.Size = new System.Drawing.Size(93, 19);
            this.rbtDealFinish.TabIndex = 4;
            this.rbtDealFinish.Text = "全部成交";
            this.rbtDealFinish.UseVisualStyleBackColor = true;
            this.rbtDealFinish.Click += new System.EventHandler(this.rbt_Click);
            // 
            // rbtEntrustFinish
            // 
            this.rbtEntrustFinish.BackColor = System.Drawing.Color.Transparent;
            this.rbtEntrustFinish.Font = new System.Drawing.Font("宋体", 9F);
            this.rbtEntrustFinish.Location = new System.Drawing.Point(292, 9);
            this.rbtEntrustFinish.Margin = new System.Windows.Forms.Padding(0);
            this.rbtEntrustFinish.Name = "rbtEntrustFinish";
            this.rbtEntrustFinish.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbtEntrustFinish.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.MarketTDRadioButtonStyle;
            this.rbtEntrustFinish.Size = new System.Drawing.Size(93, 19);
            this.rbtEntrustFinish.TabIndex = 3;
            this.rbtEntrustFinish.Text = "全部已报";
            this.rbtEntrustFinish.UseVisualStyleBackColor = true;
            this.rbtEntrustFinish.Click += new System.EventHandler(this.rbt_Click);
            // 
            // rbtEntrustUnfinish
            // 
            this.rbtEntrustUnfinish.BackColor = System.Drawing.Color.Transparent;
            this.rbtEntrustUnfinish.Checked = true;
            this.rbtEntrustUnfinish.Font = new System.Drawing.Font("宋体", 9F);
            this.rbtEntrustUnfinish.Location = new System.Drawing.Point(188, 9);
            this.rbtEntrustUnfinish.Margin = new System.Windows.Forms.Padding(0);
            this.rbtEntrustUnfinish.Name = "rbtEntrustUnfinish";
            this.rbtEntrustUnfinish.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbtEntrustUnfinish.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.MarketTDRadioButtonStyle;
            this.rbtEntrustUnfinish.Size = new System.Drawing.Size(107, 19);
            this.rbtEntrustUnfinish.TabIndex = 2;
            this.rbtEntrustUnfinish.TabStop = true;
            this.rbtEntrustUnfinish.Text = "部分已报";
            this.rbtEntrustUnfinish.UseVisualStyleBackColor = true;
            this.rbtEntrustUnfinish.Click += new System.EventHandler(this.rbt_Click);
            // 
            // rbtAll
            // 
            this.rbtAll.BackColor = System.Drawing.Color.Transparent;
            this.rbtAll.Font = new System.Drawing.Font("宋体", 9F);
            this.rbtAll.Location = new System.Drawing.Point(127, 9);
            this.rbtAll.Margin = new System.Windows.Forms.Padding(0);
            this.rbtAll.Name = "rbtAll";
            this.rbtAll.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbtAll.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.MarketTDRadioButtonStyle;
            this.rbtAll.Size = new System.Drawing.Size(66, 19);
            this.rbtAll.TabIndex = 1;
            this.rbtAll.Text = "全  部";
            this.rbtAll.UseVisualStyleBackColor = true;
            this.rbtAll.Click += new System.EventHandler(this.rbt_Click);
            // 
            // rbtCancel
            // 
            this.rbtCancel.BackColor = System.Drawing.Color.Transparent;
            this.rbtCancel.Font = new System.Drawing.Font("宋体", 9F);
            this.rbtCancel.Location = new System.Drawing.Point(475, 9);
            this.rbtCancel.Margin = new System.Windows.Forms.Padding(0);
            this.rbtCancel.Name = "rbtCancel";
            this.rbtCancel.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbtCancel.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.MarketTDRadioButtonStyle;
            this.rbtCancel.Size = new System.Drawing.Size(80, 19);
            this.rbtCancel.TabIndex = 5;
            this.rbtCancel.Text = "全部废单";
            this.rbtCancel.UseVisualStyleBackColor = true;
            this.rbtCancel.Click += new System.EventHandler(this.rbt_Click);
            // 
            // oSeparateLabel
            // 
            this.oSeparateLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.oSeparateLabel.Location = new System.Drawing.Point(171, 0);
            this.oSeparateLabel.Name = "oSeparateLabel";
            this.oSeparateLabel.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel.Size = new System.Drawing.Size(1, 36);
            this.oSeparateLabel.TabIndex = 15;
            this.oSeparateLabel.UseBorderColorStyle = true;
            // 
            // pnlSelect
            // 
            this.pnlSelect.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.BackgroundColor;
            this.pnlSelect.Controls.Add(this.btnReverse);
            this.pnlSelect.Controls.Add(this.btnNone);
            this.pnlSelect.Controls.Add(this.btnAll);
            this.pnlSelect.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSelect.Location = new System.Drawing.Point(0, 0);
            this.pnlSelect.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSelect.Name = "pnlSelect";
            this.pnlSelect.Size = new System.Drawing.Size(171, 36);
            this.pnlSelect.TabIndex = 1;
            // 
            // btnReverse
            // 
            this.btnReverse.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.MarketTdFlatButtonStyle;
            this.btnReverse.Font = new System.Drawing.Font("宋体", 9F);
            this.btnReverse.Location = new System.Drawing.Point(112, 4);
            this.btnReverse.Name = "btnReverse";
            this.btnReverse.RadioStyle = HSUCF.Controls.RadioStyle.Left;
            this.btnReverse.Size = new System.Drawing.Size(45, 28);
            this.btnReverse.TabIndex = 8;
            this.btnReverse.Text = "反选";
            this.btnReverse.Click += new System.EventHandler(this.btnReverse_Click);
            // 
            // btnNone
            // 
            this.btnNone.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.MarketTdFlatButtonStyle;
            this.btnNone.Font = new System.Drawing.Font("宋体", 9F);
            this.btnNone.Location = new System.Drawing.Point(55, 4);
            this.btnNone.Name = "btnNone";
            this.btnNone.RadioStyle = HSUCF.Controls.RadioStyle.Middle;
            this.btnNone.Size = new System.Drawing.Size(57, 28);
            this.btnNone.TabIndex = 7;
            this.btnNone.Text = "全不选";
            this.btnNone.Click += new System.EventHandler(this.btnNone_Click);
            // 
            // btnAll
            // 
            this.btnAll.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.MarketTdFlatButtonStyle;
            this.btnAll.Font = new System.Drawing.Font("宋体", 9F);
            this.btnAll.Location = new System.Drawing.Point(10, 4);
            this.btnAll.Name = "btnAll";
            this.btnAll.RadioStyle = HSUCF.Controls.RadioStyle.both;
            this.btnAll.Size = new System.Drawing.Size(45, 28);
            this.btnAll.TabIndex = 6;
            this.btnAll.Text = "全选";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.BackgroundColor;
            this.pnlTop.Controls.Add(this.btnReSetFillAmount);
            this.pnlTop.Controls.Add(this.txtFilePath);
            this.pnlTop.Controls.Add(this.btnDeal);
            this.pnlTop.Controls.Add(this.btnDealBack);
            this.pnlTop.Controls.Add(this.btnSet);
            this.pnlTop.Controls.Add(this.btnOpenPath);
            this.pnlTop.Controls.Add(this.btnPathSelect);
            this.pnlTop.Controls.Add(this.btnExport);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1215, 40);
            this.pnlTop.TabIndex = 1;
            // 
            // btnReSetFillAmount
            // 
            this.btnReSetFillAmount.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.MarketTdFlatButtonStyle;
            this.btnReSetFillAmount.Font = new System.Drawing.Font("宋体", 9F);
            this.btnReSetFillAmount.Location = new System.Drawing.Point(250, 6);
            this.btnReSetFillAmount.Name = "btnReSetFillAmount";
            this.btnReSetFillAmount.Size = new System.Drawing.Size(117, 28);
            this.btnReSetFillAmount.TabIndex = 3;
            this.btnReSetFillAmount.TabStop = false;
            this.btnReSetFillAmount.Text = "重置落地交易量";
            this.btnReSetFillAmount.Click += new System.EventHandler(this.btnReSetFillAmount_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Font = new System.Drawing.Font("宋体", 9F);
            this.txtFilePath.LabelText = "";
            this.txtFilePath.LabelVisible = false;
            this.txtFilePath.Location = new System.Drawing.Point(511, 6);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(368, 28);
            this.txtFilePath.TabIndex = 6;
            this.txtFilePath.Leave += new System.EventHandler(this.txtFilePath_Leave);
            // 
            // btnDeal
            // 
            this.btnDeal.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.RedFlatButtonStyle;
            this.btnDeal.Font = new System.Drawing.Font("宋体", 9F);
            this.btnDeal.Location = new System.Drawing.Point(10, 6);
            this.btnDeal.Name = "btnDeal";
            this.btnDeal.Size = new System.Drawing.Size(68, 28);
            this.btnDeal.TabIndex = 0;
            this.btnDeal.Text = "运行";
            this.btnDeal.Click += new System.EventHandler(this.btnDeal_Click);
            // 
            // btnDealBack
            // 
            this.btnDealBack.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.MarketTdFlatButtonStyle;
            this.btnDealBack.Font = new System.Drawing.Font("宋体", 9F);
            this.btnDealBack.Location = new System.Drawing.Point(90, 6);
            this.btnDealBack.Name = "btnDealBack";
            this.btnDealBack.Size = new System.Drawing.Size(68, 28);
            this.btnDealBack.TabIndex = 1;
            this.btnDealBack.Text = "停止";
            this.btnDealBack.Click += new System.EventHandler(this.btnDealBack_Click);
            // 
            // btnSet
            // 
            this.btnSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSet.ButtonStyle = O.BizControl.BaseControl.OButtonStyle.ToolSetButtonStyle;
            this.btnSet.Location = new System.Drawing.Point(1172, 8);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(32, 24);
            this.btnSet.TabIndex = 7;
            this.btnSet.TabStop = false;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnOpenPath
            // 
            this.btnOpenPath.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.MarketTdFlatButtonStyle;
            this.btnOpenPath.Font = new System.Drawing.Font("宋体", 9F);
            this.btnOpenPath.Location = new System.Drawing.Point(447, 6);
            this.btnOpenPath.Name = "btnOpenPath";
            this.btnOpenPath.RadioStyle = HSUCF.Controls.RadioStyle.Middle;
            this.btnOpenPath.Size = new System.Drawing.Size(66, 28);
            this.btnOpenPath.TabIndex = 5;
            this.btnOpenPath.Text = "打开路径";
            this.btnOpenPath.Click += new System.EventHandler(this.btnOpenPath_Click);
            // 
            // btnPathSelect
            // 
            this.btnPathSelect.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.MarketTdFlatButtonStyle;
            this.btnPathSelect.Font = new System.Drawing.Font("宋体", 9F);
            this.btnPathSelect.Location = new System.Drawing.Point(381, 6);
            this.btnPathSelect.Name = "btnPathSelect";
            this.btnPathSelect.RadioStyle = HSUCF.Controls.RadioStyle.Middle;
            this.btnPathSelect.Size = new System.Drawing.Size(66, 28);
            this.btnPathSelect.TabIndex = 4;
            this.btnPathSelect.Text = "浏览路径";
            this.btnPathSelect.Click += new System.EventHandler(this.btnPathSelect_Click);
            // 
            // btnExport
            // 
            this.btnExport.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.MarketTdFlatButtonStyle;
            this.btnExport.Font = new System.Drawing.Font("宋体", 9F);
            this.btnExport.Location = new System.Drawing.Point(170, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(68, 28);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "另存为..";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // oFlatButton1
            // 
            this.oFlatButton1.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.MarketTdFlatButtonStyle;
            this.oFlatButton1.Font = new System.Drawing.Font("宋体", 9F);
            this.oFlatButton1.Location = new System.Drawing.Point(117, 4);
            this.oFlatButton1.Name = "oFlatButton1";
            this.oFlatButton1.RadioStyle = HSUCF.Controls.RadioStyle.Left;
            this.oFlatButton1.Size = new System.Drawing.Size(45, 28);
            this.oFlatButton1.TabIndex = 1;
            this.oFlatButton1.Text = "反选";
            // 
            // oFlatButton2
            // 
            this.oFlatButton2.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.MarketTdFlatButtonStyle;
            this.oFlatButton2.Font = new System.Drawing.Font("宋体", 9F);
            this.oFlatButton2.Location = new System.Drawing.Point(60, 4);
            this.oFlatButton2.Name = "oFlatButton2";
            this.oFlatButton2.RadioStyle = HSUCF.Controls.RadioStyle.Middle;
            this.oFlatButton2.Size = new System.Drawing.Size(57, 28);
            this.oFlatButton2.TabIndex = 2;
            this.oFlatButton2.Text = "全不选";
            // 
            // oFlatButton3
            // 
            this.oFlatButton3.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.MarketTdFlatButtonStyle;
            this.oFlatButton3.Font = new System.Drawing.Font("宋体", 9F);
            this.oFlatButton3.Location = new System.Drawing.Point(15, 4);
            this.oFlatButton3.Name = "oFlatButton3";
            this.oFlatButton3.RadioStyle = HSUCF.Controls.RadioStyle.both;
            this.oFlatButton3.Size = new System.Drawing.Size(45, 28);
            this.oFlatButton3.TabIndex = 3;
            this.oFlatButton3.Text = "全选";
            // 
            // tlstIns
            // 
            this.tlstIns.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.col_PrimaryKey,
            this.col_ParentKey,
            this.col_Selected,
            this.col_InsBatchSerialNo,
            this.col_InsId,
            this.col_new,
            this.col_InsPriority,
            this.col_IsInsExportText,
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
            this.col_TargetAssetName,
            this.col_TargetCombiName,
            this.col_DirectOperator,
            this.col_Remark});
            this.tlstIns.ContextMenuStrip = this.context;
            this.tlstIns.CustomizationFormBounds = new System.Drawing.Rectangle(1150, 348, 216, 236);
            this.tlstIns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlstIns.FixedLineWidth = 1;
            this.tlstIns.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlstIns.KeyFieldName = "PrimaryKey";
            this.tlstIns.Location = new System.Drawing.Point(0, 40);
            this.tlstIns.Name = "tlstIns";
            this.tlstIns.OptionsBehavior.Editable = false;
            this.tlstIns.OptionsView.AutoWidth = false;
            this.tlstIns.OptionsView.ShowCheckBoxes = true;
            this.tlstIns.ParentFieldName = "ParentKey";
            this.tlstIns.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.tlstIns.Size = new System.Drawing.Size(1215, 503);
            this.tlstIns.TabIndex = 28;
            this.tlstIns.TreeListName = "ManageInsExpPanel";
            this.tlstIns.UseDisabledStatePainter = false;
            this.tlstIns.TreeListImageCellCustomImage += new System.EventHandler<O.BizControl.GridControls.TreeListImageCellCustomImageArgs>(this.tlstIns_TreeListImageCellCustomImage);
            this.tlstIns.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.tlstIns_CustomDrawNodeCell);
            this.tlstIns.CustomDrawNodeCheckBox += new DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventHandler(this.tlstIns_CustomDrawNodeCheckBox);
            this.tlstIns.DoubleClick += new System.EventHandler(this.tlstIns_DoubleClick);
            // 
            // col_PrimaryKey
            // 
            this.col_PrimaryKey.Caption = "主键";
            this.col_PrimaryKey.FieldName = "PrimaryKey";
            this.col_PrimaryKey.IsCustomImageColumn = false;
            this.col_PrimaryKey.Name = "col_PrimaryKey";
            this.col_PrimaryKey.OptionsColumn.AllowEdit = false;
            // 
            // col_ParentKey
            // 
            this.col_ParentKey.Caption = "父键";
            this.col_ParentKey.FieldName = "ParentKey";
            this.col_ParentKey.IsCustomImageColumn = false;
            this.col_ParentKey.Name = "col_ParentKey";
            this.col_ParentKey.OptionsColumn.AllowEdit = false;
            // 
            // col_Selected
            // 
            this.col_Selected.Caption = "选";
            this.col_Selected.FieldName = "Selected";
            this.col_Selected.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.col_Selected.IsCustomImageColumn = false;
            this.col_Selected.MinWidth = 32;
            this.col_Selected.Name = "col_Selected";
            this.col_Selected.OptionsColumn.AllowEdit = false;
            this.col_Selected.Visible = true;
            this.col_Selected.VisibleIndex = 0;
            this.col_Selected.Width = 40;
            // 
            // col_InsBatchSerialNo
            // 
            this.col_InsBatchSerialNo.Caption = "批次号";
            this.col_InsBatchSerialNo.FieldName = "BatchSerialNo";
            this.col_InsBatchSerialNo.IsCustomImageColumn = false;
            this.col_InsBatchSerialNo.MinWidth = 32;
            this.col_InsBatchSerialNo.Name = "col_InsBatchSerialNo";
            this.col_InsBatchSerialNo.OptionsColumn.AllowEdit = false;
            this.col_InsBatchSerialNo.Visible = true;
            this.col_InsBatchSerialNo.VisibleIndex = 1;
            // 
            // col_InsId
            // 
            this.col_InsId.Caption = "订单号";
            this.col_InsId.FieldName = "InsId";
            this.col_InsId.IsCustomImageColumn = false;
            this.col_InsId.Name = "col_InsId";
            this.col_InsId.OptionsColumn.AllowEdit = false;
            this.col_InsId.Visible = true;
            this.col_InsId.VisibleIndex = 2;
            this.col_InsId.Width = 59;
            // 
            // col_new
            // 
            this.col_new.Caption = "新";
            this.col_new.FieldName = "IsNew";
            this.col_new.IsCustomImageColumn = false;
            this.col_new.Name = "col_new";
            this.col_new.OptionsColumn.AllowEdit = false;
            this.col_new.Visible = true;
            this.col_new.VisibleIndex = 3;
            this.col_new.Width = 32;
            // 
            // col_InsPriority
            // 
            this.col_InsPriority.Caption = "单列";
            this.col_InsPriority.FieldName = "InsPriority";
            this.col_InsPriority.IsCustomImageColumn = false;
            this.col_InsPriority.Name = "col_InsPriority";
            this.col_InsPriority.OptionsColumn.AllowEdit = false;
            this.col_InsPriority.Visible = true;
            this.col_InsPriority.VisibleIndex = 4;
            // 
            // col_IsInsExportText
            // 
            this.col_IsInsExportText.Caption = "落地";
            this.col_IsInsExportText.FieldName = "IsInsExportText";
            this.col_IsInsExportText.IsCustomImageColumn = false;
            this.col_IsInsExportText.Name = "col_IsInsExportText";
            this.col_IsInsExportText.OptionsColumn.AllowEdit = false;
            this.col_IsInsExportText.Visible = true;
            this.col_IsInsExportText.VisibleIndex = 5;
            // 
            // col_InsStatus
            // 
            this.col_InsStatus.Caption = "交易状态";
            this.col_InsStatus.FieldName = "InsTdtStatusText";
            this.col_InsStatus.IsCustomImageColumn = false;
            this.col_InsStatus.Name = "col_InsStatus";
            this.col_InsStatus.OptionsColumn.AllowEdit = false;
            this.col_InsStatus.Visible = true;
            this.col_InsStatus.VisibleIndex = 6;
            // 
            // col_MarketName
            // 
            this.col_MarketName.Caption = "交易市场";
            this.col_MarketName.FieldName = "MarketName";
            this.col_MarketName.IsCustomImageColumn = false;
            this.col_MarketName.Name = "col_MarketName";
            this.col_MarketName.OptionsColumn.AllowEdit = false;
            this.col_MarketName.Visible = true;
            this.col_MarketName.VisibleIndex = 7;
            // 
            // col_ReportCode
            // 
            this.col_ReportCode.Caption = "交易单元";
            this.col_ReportCode.FieldName = "ReportCode";
            this.col_ReportCode.IsCustomImageColumn = false;
            this.col_ReportCode.Name = "col_ReportCode";
            this.col_ReportCode.OptionsColumn.AllowEdit = false;
            this.col_ReportCode.Visible = true;
            this.col_ReportCode.VisibleIndex = 8;
            // 
            // col_StockName
            // 
            this.col_StockName.Caption = "证券名称";
            this.col_StockName.FieldName = "StockName";
            this.col_StockName.IsCustomImageColumn = false;
            this.col_StockName.Name = "col_StockName";
            this.col_StockName.OptionsColumn.AllowEdit = false;
            this.col_StockName.Visible = true;
            this.col_StockName.VisibleIndex = 9;
            // 
            // col_EntrustDirection
            // 
            this.col_EntrustDirection.Caption = "买卖方向";
            this.col_EntrustDirection.FieldName = "EntrustDirectionText";
            this.col_EntrustDirection.IsCustomImageColumn = false;
            this.col_EntrustDirection.Name = "col_EntrustDirection";
            this.col_EntrustDirection.OptionsColumn.AllowEdit = false;
            this.col_EntrustDirection.Visible = true;
            this.col_EntrustDirection.VisibleIndex = 10;
            // 
            // col_InsPrice
            // 
            this.col_InsPrice.Caption = "委托价格";
            this.col_InsPrice.FieldName = "EntrustPrice";
            this.col_InsPrice.IsCustomImageColumn = false;
            this.col_InsPrice.Name = "col_InsPrice";
            this.col_InsPrice.OptionsColumn.AllowEdit = false;
            this.col_InsPrice.Visible = true;
            this.col_InsPrice.VisibleIndex = 11;
            // 
            // col_InsAmount
            // 
            this.col_InsAmount.Caption = "委托数量";
            this.col_InsAmount.FieldName = "EntrustAmount1";
            this.col_InsAmount.IsCustomImageColumn = false;
            this.col_InsAmount.Name = "col_InsAmount";
            this.col_InsAmount.OptionsColumn.AllowEdit = false;
            this.col_InsAmount.Visible = true;
            this.col_InsAmount.VisibleIndex = 12;
            this.col_InsAmount.Width = 62;
            // 
            // col_InsBalance
            // 
            this.col_InsBalance.Caption = "委托金额";
            this.col_InsBalance.FieldName = "EntrustBalance";
            this.col_InsBalance.IsCustomImageColumn = false;
            this.col_InsBalance.Name = "col_InsBalance";
            this.col_InsBalance.OptionsColumn.AllowEdit = false;
            this.col_InsBalance.Visible = true;
            this.col_InsBalance.VisibleIndex = 13;
            // 
            // col_LastPrice
            // 
            this.col_LastPrice.Caption = "最新价";
            this.col_LastPrice.FieldName = "LastPrice";
            this.col_LastPrice.IsCustomImageColumn = false;
            this.col_LastPrice.Name = "col_LastPrice";
            this.col_LastPrice.OptionsColumn.AllowEdit = false;
            this.col_LastPrice.Visible = true;
            this.col_LastPrice.VisibleIndex = 14;
            // 
            // col_TradeStatus
            // 
            this.col_TradeStatus.Caption = "交易状态";
            this.col_TradeStatus.FieldName = "TradeStatus";
            this.col_TradeStatus.IsCustomImageColumn = false;
            this.col_TradeStatus.Name = "col_TradeStatus";
            this.col_TradeStatus.OptionsColumn.AllowEdit = false;
            this.col_TradeStatus.Visible = true;
            this.col_TradeStatus.VisibleIndex = 15;
            // 
            // col_EntrustRatio
            // 
            this.col_EntrustRatio.Caption = "委托比例";
            this.col_EntrustRatio.FieldName = "EntrustRatio";
            this.col_EntrustRatio.IsCustomImageColumn = false;
            this.col_EntrustRatio.Name = "col_EntrustRatio";
            this.col_EntrustRatio.OptionsColumn.AllowEdit = false;
            this.col_EntrustRatio.Visible = true;
            this.col_EntrustRatio.VisibleIndex = 16;
            // 
            // col_DealRatio
            // 
            this.col_DealRatio.Caption = "成交比例";
            this.col_DealRatio.FieldName = "FillRatio";
            this.col_DealRatio.IsCustomImageColumn = false;
            this.col_DealRatio.Name = "col_DealRatio";
            this.col_DealRatio.OptionsColumn.AllowEdit = false;
            this.col_DealRatio.Visible = true;
            this.col_DealRatio.VisibleIndex = 17;
            // 
            // col_UnEntrustAmount
            // 
            this.col_UnEntrustAmount.Caption = "未报数量";
            this.col_UnEntrustAmount.FieldName = "UnEntrustAmount";
            this.col_UnEntrustAmount.IsCustomImageColumn = false;
            this.col_UnEntrustAmount.Name = "col_UnEntrustAmount";
            this.col_UnEntrustAmount.OptionsColumn.AllowEdit = false;
            this.col_UnEntrustAmount.Visible = true;
            this.col_UnEntrustAmount.VisibleIndex = 18;
            // 
            // col_InsFillAmount
            // 
            this.col_InsFillAmount.Caption = "落地量\\合计";
            this.col_InsFillAmount.FieldName = "ExportAmount";
            this.col_InsFillAmount.IsCustomImageColumn = false;
            this.col_InsFillAmount.Name = "col_InsFillAmount";
            this.col_InsFillAmount.OptionsColumn.AllowEdit = false;
            this.col_InsFillAmount.Visible = true;
            this.col_InsFillAmount.VisibleIndex = 19;
            this.col_InsFillAmount.Width = 110;
            // 
            // col_EntrustAmount
            // 
            this.col_EntrustAmount.Caption = "已报数量";
            this.col_EntrustAmount.FieldName = "EntrustAmount2";
            this.col_EntrustAmount.IsCustomImageColumn = false;
            this.col_EntrustAmount.Name = "col_EntrustAmount";
            this.col_EntrustAmount.OptionsColumn.AllowEdit = false;
            this.col_EntrustAmount.Visible = true;
            this.col_EntrustAmount.VisibleIndex = 20;
            // 
            // col_TodayDealAmount
            // 
            this.col_TodayDealAmount.Caption = "成交量";
            this.col_TodayDealAmount.FieldName = "DealAmount";
            this.col_TodayDealAmount.IsCustomImageColumn = false;
            this.col_TodayDealAmount.Name = "col_TodayDealAmount";
            this.col_TodayDealAmount.OptionsColumn.AllowEdit = false;
            this.col_TodayDealAmount.Visible = true;
            this.col_TodayDealAmount.VisibleIndex = 21;
            // 
            // col_UnEntrustBalance
            // 
            this.col_UnEntrustBalance.Caption = "未报金额";
            this.col_UnEntrustBalance.FieldName = "UnEntrustBalance";
            this.col_UnEntrustBalance.IsCustomImageColumn = false;
            this.col_UnEntrustBalance.Name = "col_UnEntrustBalance";
            this.col_UnEntrustBalance.OptionsColumn.AllowEdit = false;
            this.col_UnEntrustBalance.Visible = true;
            this.col_UnEntrustBalance.VisibleIndex = 22;
            // 
            // col_EntrustBalance
            // 
            this.col_EntrustBalance.Caption = "已报金额";
            this.col_EntrustBalance.FieldName = "EntrustBalance2";
            this.col_EntrustBalance.IsCustomImageColumn = false;
            this.col_EntrustBalance.Name = "col_EntrustBalance";
            this.col_EntrustBalance.OptionsColumn.AllowEdit = false;
            this.col_EntrustBalance.Visible = true;
            this.col_EntrustBalance.VisibleIndex = 23;
            // 
            // col_DealBalance
            // 
            this.col_DealBalance.Caption = "成交金额";
            this.col_DealBalance.FieldName = "DealBalance";
            this.col_DealBalance.IsCustomImageColumn = false;
            this.col_DealBalance.Name = "col_DealBalance";
            this.col_DealBalance.OptionsColumn.AllowEdit = false;
            this.col_DealBalance.Visible = true;
            this.col_DealBalance.VisibleIndex = 24;
            // 
            // col_DealAvgPrice
            // 
            this.col_DealAvgPrice.Caption = "成交均价";
            this.col_DealAvgPrice.FieldName = "DealAvgPrice";
            this.col_DealAvgPrice.IsCustomImageColumn = false;
            this.col_DealAvgPrice.Name = "col_DealAvgPrice";
            this.col_DealAvgPrice.OptionsColumn.AllowEdit = false;
            this.col_DealAvgPrice.Visible = true;
            this.col_DealAvgPrice.VisibleIndex = 25;
            // 
            // col_InsEndDate
            // 
            this.col_InsEndDate.Caption = "截止时间";
            this.col_InsEndDate.FieldName = "InsEndDate";
            this.col_InsEndDate.IsCustomImageColumn = false;
            this.col_InsEndDate.Name = "col_InsEndDate";
            this.col_InsEndDate.OptionsColumn.AllowEdit = false;
            this.col_InsEndDate.Visible = true;
            this.col_InsEndDate.VisibleIndex = 26;
            // 
            // col_InsBeginDate
            // 
            this.col_InsBeginDate.Caption = "委托时间";
            this.col_InsBeginDate.FieldName = "InsBeginDate";
            this.col_InsBeginDate.IsCustomImageColumn = false;
            this.col_InsBeginDate.Name = "col_InsBeginDate";
            this.col_InsBeginDate.OptionsColumn.AllowEdit = false;
            this.col_InsBeginDate.Visible = true;
            this.col_InsBeginDate.VisibleIndex = 27;
            // 
            // col_FundName
            // 
            this.col_FundName.Caption = "投资组合";
            this.col_FundName.FieldName = "FundName";
            this.col_FundName.IsCustomImageColumn = false;
            this.col_FundName.Name = "col_FundName";
            this.col_FundName.OptionsColumn.AllowEdit = false;
            this.col_FundName.Visible = true;
            this.col_FundName.VisibleIndex = 28;
            this.col_FundName.Width = 92;
            // 
            // col_AssetName
            // 
            this.col_AssetName.Caption = "资产单元";
            this.col_AssetName.FieldName = "AssetName";
            this.col_AssetName.IsCustomImageColumn = false;
            this.col_AssetName.Name = "col_AssetName";
            this.col_AssetName.OptionsColumn.AllowEdit = false;
            this.col_AssetName.Visible = true;
            this.col_AssetName.VisibleIndex = 29;
            this.col_AssetName.Width = 95;
            // 
            // col_Combi
            // 
            this.col_Combi.Caption = "投资组合群";
            this.col_Combi.FieldName = "CombiName";
            this.col_Combi.IsCustomImageColumn = false;
            this.col_Combi.Name = "col_Combi";
            this.col_Combi.OptionsColumn.AllowEdit = false;
            this.col_Combi.Visible = true;
            this.col_Combi.VisibleIndex = 30;
            this.col_Combi.Width = 101;
            // 
            // col_TargetAssetName
            // 
            this.col_TargetAssetName.Caption = "对方资产单元";
            this.col_TargetAssetName.FieldName = "TargetAssetName";
            this.col_TargetAssetName.IsCustomImageColumn = false;
            this.col_TargetAssetName.Name = "col_TargetAssetName";
            this.col_TargetAssetName.OptionsColumn.AllowEdit = false;
            this.col_TargetAssetName.Visible = true;
            this.col_TargetAssetName.VisibleIndex = 33;
            this.col_TargetAssetName.Width = 100;
            // 
            // col_TargetCombiName
            // 
            this.col_TargetCombiName.Caption = "对方投资组合群";
            this.col_TargetCombiName.FieldName = "TargetCombiName";
            this.col_TargetCombiName.IsCustomImageColumn = false;
            this.col_TargetCombiName.Name = "col_TargetCombiName";
            this.col_TargetCombiName.OptionsColumn.AllowEdit = false;
            this.col_TargetCombiName.Visible = true;
            this.col_TargetCombiName.VisibleIndex = 34;
            this.col_TargetCombiName.Width = 100;
            // 
            // col_DirectOperator
            // 
            this.col_DirectOperator.Caption = "交易员";
            this.col_DirectOperator.FieldName = "OperatorName";
            this.col_DirectOperator.IsCustomImageColumn = false;
            this.col_DirectOperator.Name = "col_DirectOperator";
            this.col_DirectOperator.OptionsColumn.AllowEdit = false;
            this.col_DirectOperator.Visible = true;
            this.col_DirectOperator.VisibleIndex = 31;
            // 
            // col_Remark
            // 
            this.col_Remark.Caption = "指令备注";
            this.col_Remark.FieldName = "Remark";
            this.col_Remark.IsCustomImageColumn = false;
            this.col_Remark.Name = "col_Remark";
            this.col_Remark.OptionsColumn.AllowEdit = false;
            this.col_Remark.Visible = true;
            this.col_Remark.VisibleIndex = 32;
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
            this.selectItem.Text = "选中显示对象";
            this.selectItem.Click += new System.EventHandler(this.selectItem_Click);
            // 
            // UnselectItem
            // 
            this.UnselectItem.Name = "UnselectItem";
            this.UnselectItem.Size = new System.Drawing.Size(124, 22);
            this.UnselectItem.Text = "反选显示对象";
            this.UnselectItem.Click += new System.EventHandler(this.UnselectItem_Click);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 40);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateLine3 = O.BizControl.BaseControl.OBorderColorStyle.TopBottomStationLabelMenuBorderColorStyle;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1215, 1);
            this.oSeparateLabel1.TabIndex = 29;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oSeparateLabel2.Location = new System.Drawing.Point(0, 542);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateLine3 = O.BizControl.BaseControl.OBorderColorStyle.TopBottomStationLabelMenuBorderColorStyle;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1215, 1);
            this.oSeparateLabel2.TabIndex = 30;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // InsExportPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oSeparateLabel2);
            this.Controls.Add(this.oSeparateLabel1);
            this.Controls.Add(this.tlstIns);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Name = "InsExportPanel";
            this.Size = new System.Drawing.Size(1215, 579);
            this.pnlBottom.ResumeLayout(false);
            this.pnlselectbasket.ResumeLayout(false);
            this.pnlselectbasket.PerformLayout();
            this.pnlState.ResumeLayout(false);
            this.pnlState.PerformLayout();
            this.pnlSelect.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlstIns)).EndInit();
            this.context.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.BaseControl.OPanel pnlBottom;

        private O.BizControl.BaseControl.OPanel pnlSelect;
        private O.BizControl.BaseControl.OPanel pnlTop;
        private O.BizControl.GridControls.OTreeList tlstIns;
        private O.BizControl.BaseControl.OCheckBox cbPkgShow;
        private O.BizControl.BaseControl.OPanel pnlState;
        private O.BizControl.BaseControl.ORadioButton rbtDealFinish;
        private O.BizControl.BaseControl.ORadioButton rbtEntrustFinish;
        private O.BizControl.BaseControl.ORadioButton rbtEntrustUnfinish;
        private O.BizControl.BaseControl.ORadioButton rbtAll;
        private O.BizControl.BaseControl.OPanel pnlselectbasket;
        private O.BizControl.BaseControl.ORadioButton rbPkgExported;
        private O.BizControl.BaseControl.ORadioButton rbPkgUnExport;
        private O.BizControl.BaseControl.ORadioButton rbPkgAll;
        private O.BizControl.GridControls.OTreeListColumn col_PrimaryKey;
        private O.BizControl.GridControls.OTreeListColumn col_ParentKey;
        private O.BizControl.GridControls.OTreeListColumn col_Selected;
        private O.BizControl.GridControls.OTreeListColumn col_InsBatchSerialNo;
        private O.BizControl.GridControls.OTreeListColumn col_InsId;
        private O.BizControl.GridControls.OTreeListColumn col_new;
        private O.BizControl.GridControls.OTreeListColumn col_InsPriority;
        private O.BizControl.GridControls.OTreeListColumn col_IsInsExportText;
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
        private O.BizControl.GridControls.OTreeListColumn col_InsFillAmount;
        private O.BizControl.GridControls.OTreeListColumn col_EntrustAmount;
        private O.BizControl.GridControls.OTreeListColumn col_TodayDealAmount;
        private O.BizControl.GridControls.OTreeListColumn col_UnEntrustBalance;
        private O.BizControl.GridControls.OTreeListColumn col_EntrustBalance;
        private O.BizControl.GridControls.OTreeListColumn col_DealBalance;
        private O.BizControl.GridControls.OTreeListColumn col_DealAvgPrice;
        private O.BizControl.GridControls.OTreeListColumn col_InsEndDate;
        private O.BizControl.GridControls.OTreeListColumn col_InsBeginDate;
        private O.BizControl.GridControls.OTreeListColumn col_FundName;
        private O.BizControl.GridControls.OTreeListColumn col_AssetName;
        private O.BizControl.GridControls.OTreeListColumn col_Combi;
        private O.BizControl.GridControls.OTreeListColumn col_TargetAssetName;
        private O.BizControl.GridControls.OTreeListColumn col_TargetCombiName;
        private O.BizControl.GridControls.OTreeListColumn col_DirectOperator;
        private O.BizControl.GridControls.OTreeListColumn col_Remark;
        private O.BizControl.BaseControl.OContextMenuStrip context;
        private HSUCF.Controls.hsToolStripMenuItem selectItem;
        private System.Windows.Forms.ToolStripMenuItem UnselectItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private O.BizControl.BaseControl.OLabelTextBox txtFilePath;
        private O.BizControl.BaseControl.OFlatButton btnPathSelect;
        private O.BizControl.BaseControl.OFlatButton btnExport;
        private O.BizControl.BaseControl.OFlatButton oFlatButton1;
        private O.BizControl.BaseControl.OFlatButton oFlatButton2;
        private O.BizControl.BaseControl.OFlatButton oFlatButton3;
        private O.BizControl.BaseControl.OFlatButton btnAll;
        private O.BizControl.BaseControl.OFlatButton btnNone;
        private O.BizControl.BaseControl.OFlatButton btnReverse;
        private O.BizControl.BaseControl.OFlatButton btnOpenPath;
        private O.BizControl.BaseControl.ORadioButton rbtCancel;
        private O.BizControl.BaseControl.OFlatButton btnDealBack;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel;
        private O.BizControl.BaseControl.OFlatButton btnDeal;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel2;
        private O.BizControl.BaseControl.OFlatButton btnReSetFillAmount;
        private O.BizControl.BaseControl.OButton btnSet;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel3;
        private O.BizControl.BaseControl.OCheckBox cbNewShow;
    }
}
