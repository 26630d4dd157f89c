using System.Windows.Forms;
using AMF.BaseControlWF;
using AMF.BizControlWF.GridControls;
using HSUCF.Controls;
namespace O.FundGroupCommon
{
    partial class FundGroupSetView
    {
        private void InitializeComponent()
        {
            this.savePanel = new OPanel();
            this.oSeparateLabel1 = new OSeparateLabel();
            this.oLabel1 = new OLabel();
            this.btnSave = new OFlatButtonH30();
            this.oSplitContainer1 = new OSplitContainer();
            this.fundGroupOperate = new OPanel();
            this.fundGroupPanel = new OPanel();
            this.tlstGroup = new OTreeList();
            this.adjBtnPanel = new OPanel();
            this.accountMultiComb = new OLabelMultiComboBox();
            this.oSeparateLabel7 = new OSeparateLabel();
            this.btnGroupMoveBottom = new OButton();
            this.btnGroupMoveTop = new OButton();
            this.btnGroupMoveDown = new OButton();
            this.btnGroupMoveUp = new OButton();
            this.btnNewGroup = new OFlatButtonH28();
            this.oSplitContainer2 = new OSplitContainer();
            this.waitingArea = new OPanel();
            this.filterPanel = new OPanel();
            this.waitingGroup = new OGridControl();
            this.waitingGroupView = new OGridView();
            this.filterHead = new OPanel();
            this.assetUnitValue = new OLabelNumericUpDown();
            this.oSeparateLabel6 = new OSeparateLabel();
            this.fundIni = new OLabelNumericUpDown();
            this.fundUnitValue = new OLabelNumericUpDown();
            this.lblReportName = new OLabelTextBox();
            this.selectedDetailArea = new OPanel();
            this.detailPanel = new OPanel();
            this.selectedGroup = new OGridControl();
            this.selectedGroupView = new OGridView();
            this.detailHead = new OPanel();
            this.oSeparateLabel4 = new OSeparateLabel();
            this.oLabel2 = new OLabel();
            this.oPanel2 = new OPanel();
            this.oSeparateLabel5 = new OSeparateLabel();
            this.btnWeightExport = new OFlatButtonH30();
            this.btnWeightImport = new OFlatButtonH30();
            this.moveArea = new OPanel();
            this.btnRemoveAll = new OButton();
            this.btnRemove = new OButton();
            this.btnAddAll = new OButton();
            this.btnAdd = new OButton();
            this.oSeparateLabel2 = new OSeparateLabel();
            this.savePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oSplitContainer1)).BeginInit();
            this.oSplitContainer1.Panel1.SuspendLayout();
            this.oSplitContainer1.Panel2.SuspendLayout();
            this.oSplitContainer1.SuspendLayout();
            this.fundGroupOperate.SuspendLayout();
            this.fundGroupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlstGroup)).BeginInit();
            this.adjBtnPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oSplitContainer2)).BeginInit();
            this.oSplitContainer2.Panel1.SuspendLayout();
            this.oSplitContainer2.Panel2.SuspendLayout();
            this.oSplitContainer2.SuspendLayout();
            this.waitingArea.SuspendLayout();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waitingGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitingGroupView)).BeginInit();
            this.filterHead.SuspendLayout();
            this.selectedDetailArea.SuspendLayout();
            this.detailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectedGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedGroupView)).BeginInit();
            this.detailHead.SuspendLayout();
            this.oPanel2.SuspendLayout();
            this.moveArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // savePanel
            // 
            this.savePanel.Controls.Add(this.oSeparateLabel1);
            this.savePanel.Controls.Add(this.oLabel1);
            this.savePanel.Controls.Add(this.btnSave);
            this.savePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.savePanel.Location = new System.Drawing.Point(0, 453);
            this.savePanel.Name = "savePanel";
            this.savePanel.Size = new System.Drawing.Size(1630, 43);
            this.savePanel.TabIndex = 4;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateLine3 = AMF.BaseControlWF.OBorderColorStyle.Blue_f0f4f7;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1630, 1);
            this.oSeparateLabel1.TabIndex = 5;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // oLabel1
            // 
            this.oLabel1.ForeColorStyle = AMF.BaseControlWF.LblForeColorEnum.BLUE_4d7ec4;
            this.oLabel1.Location = new System.Drawing.Point(4, 16);
            this.oLabel1.Name = "oLabel1";
            this.oLabel1.Size = new System.Drawing.Size(343, 23);
            this.oLabel1.TabIndex = 2;
            this.oLabel1.Text = "提示:双击基金可以选择基金然后进行确定";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DialogName = null;
            this.btnSave.EButtonType = AMF.BaseControlWF.EButtonTypeH30.主;
            this.btnSave.Font = new System.Drawing.Font("宋体", 10F);
            this.btnSave.Location = new System.Drawing.Point(1536, 7);
            this.btnSave.MenuName2 = null;
            this.btnSave.MenuName3 = null;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // oSplitContainer1
            // 
            this.oSplitContainer1._minSize = 0;
            this.oSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.oSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oSplitContainer1.DoubleBuffered = true;
            this.oSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.oSplitContainer1.Name = "oSplitContainer1";
            // 
            // oSplitContainer1.Panel1
            // 
            this.oSplitContainer1.Panel1.Controls.Add(this.fundGroupOperate);
            this.oSplitContainer1.Panel1MinSize = 300;
            // 
            // oSplitContainer1.Panel2
            // 
            this.oSplitContainer1.Panel2.Controls.Add(this.oSplitContainer2);
            this.oSplitContainer1.Panel2MinSize = 970;
            this.oSplitContainer1.percentPanel1 = new double?(0D);
            this.oSplitContainer1.Size = new System.Drawing.Size(1630, 453);
            this.oSplitContainer1.SpliterPanelState = HSUCF.Controls.SplitContainer.hsSpliterPanelState.Spliter1_Normal;
            this.oSplitContainer1.SplitterDistance = 450;
            this.oSplitContainer1.SplitterWidth = 3;
            this.oSplitContainer1.TabIndex = 23;
            // 
            // fundGroupOperate
            // 
            this.fundGroupOperate.Controls.Add(this.fundGroupPanel);
            this.fundGroupOperate.Controls.Add(this.adjBtnPanel);
            this.fundGroupOperate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fundGroupOperate.Location = new System.Drawing.Point(0, 0);
            this.fundGroupOperate.Name = "fundGroupOperate";
            this.fundGroupOperate.Size = new System.Drawing.Size(450, 453);
            this.fundGroupOperate.TabIndex = 1;
            // 
            // fundGroupPanel
            // 
            this.fundGroupPanel.BackColorStyle = AMF.BaseControlWF.PnlBackColorEnum.White_ffffff;
            this.fundGroupPanel.Controls.Add(this.tlstGroup);
            this.fundGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fundGroupPanel.Location = new System.Drawing.Point(0, 53);
            this.fundGroupPanel.Name = "fundGroupPanel";
            this.fundGroupPanel.Size = new System.Drawing.Size(450, 400);
            this.fundGroupPanel.TabIndex = 3;
            // 
            // tlstGroup
            // 
            this.tlstGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlstGroup.FixedLineWidth = 1;
            this.tlstGroup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlstGroup.KeyFieldName = "GroupCode";
            this.tlstGroup.Location = new System.Drawing.Point(0, 0);
            this.tlstGroup.Name = "tlstGroup";
            this.tlstGroup.NodeDoubleClick = false;
            this.tlstGroup.NodeDoubleClickExpaned = true;
            this.tlstGroup.OptionsBehavior.AutoNodeHeight = false;
            this.tlstGroup.OptionsBehavior.Editable = false;
            this.tlstGroup.OptionsBehavior.EnableFiltering = true;
            this.tlstGroup.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
            this.tlstGroup.OptionsPrint.AutoRowHeight = false;
            this.tlstGroup.OptionsPrint.AutoWidth = false;
            this.tlstGroup.OptionsPrint.PrintHorzLines = false;
            this.tlstGroup.OptionsPrint.PrintVertLines = false;
            this.tlstGroup.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlstGroup.OptionsSelection.MultiSelect = true;
            this.tlstGroup.OptionsView.AutoWidth = false;
            this.tlstGroup.OptionsView.EnableAppearanceEvenRow = true;
            this.tlstGroup.OptionsView.EnableAppearanceOddRow = true;
            this.tlstGroup.OptionsView.ShowFocusedFrame = false;
            this.tlstGroup.OptionsView.ShowHorzLines = false;
            this.tlstGroup.OptionsView.ShowIndicator = false;
            this.tlstGroup.OptionsView.ShowVertLines = false;
            this.tlstGroup.ParentFieldName = "ParentGroupCode";
            this.tlstGroup.RestoreNodeData = false;
            this.tlstGroup.SetFocusedNoded = false;
            this.tlstGroup.Size = new System.Drawing.Size(450, 400);
            this.tlstGroup.TabIndex = 0;
            this.tlstGroup.TreeListName = "tlstGroup";
            this.tlstGroup.UseDisabledStatePainter = false;
            this.tlstGroup.TreeListImageCellCustomImage += new System.EventHandler<AMF.BizControlWF.GridControls.TreeListImageCellCustomImageArgs>(this.tlstGroup_TreeListImageCellCustomImage);
            this.tlstGroup.CustomNodeCellEditForEditing += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.tlstGroup_CustomNodeCellEditForEditing);
            this.tlstGroup.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tlstGroup_AfterFocusNode);
            this.tlstGroup.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tlstGroup_CellValueChanging);
            this.tlstGroup.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tlstGroup_CellValueChanged);
            this.tlstGroup.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.tlstGroup_ShowingEditor);
            this.tlstGroup.Click += new System.EventHandler(this.tlstGroup_Click);
            this.tlstGroup.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tlstGroup_MouseMove);
            // 
            // adjBtnPanel
            // 
            this.adjBtnPanel.BackColorStyle = AMF.BaseControlWF.PnlBackColorEnum.White_ffffff;
            this.adjBtnPanel.Controls.Add(this.accountMultiComb);
            this.adjBtnPanel.Controls.Add(this.oSeparateLabel7);
            this.adjBtnPanel.Controls.Add(this.btnGroupMoveBottom);
            this.adjBtnPanel.Controls.Add(this.btnGroupMoveTop);
            this.adjBtnPanel.Controls.Add(this.btnGroupMoveDown);
            this.adjBtnPanel.Controls.Add(this.btnGroupMoveUp);
            this.adjBtnPanel.Controls.Add(this.btnNewGroup);
            this.adjBtnPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.adjBtnPanel.Location = new System.Drawing.Point(0, 0);
            this.adjBtnPanel.Name = "adjBtnPanel";
            this.adjBtnPanel.Size = new System.Drawing.Size(450, 53);
            this.adjBtnPanel.TabIndex = 1;
            // 
            // accountMultiComb
            // 
            this.accountMultiComb.AllowEmpty = false;
            this.accountMultiComb.BackColor = System.Drawing.Color.Transparent;
            this.accountMultiComb.ErrorMessage = null;
            this.accountMultiComb.Font = new System.Drawing.Font("宋体", 10F);
            this.accountMultiComb.LabelText = "账套:";
            this.accountMultiComb.LabelWidth = CNS_MaxGroupCount;
            this.accountMultiComb.Location = new System.Drawing.Point(186, 11);
            this.accountMultiComb.Name = "accountMultiComb";
            this.accountMultiComb.Size = new System.Drawing.Size(230, 28);
            this.accountMultiComb.TabIndex = 24;
            this.accountMultiComb.ValueChanged += new System.EventHandler(this.accountMultiComb_ValueChanged);
            // 
            // oSeparateLabel7
            // 
            this.oSeparateLabel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oSeparateLabel7.Location = new System.Drawing.Point(0, 52);
            this.oSeparateLabel7.Name = "oSeparateLabel7";
            this.oSeparateLabel7.SeparateLine3 = AMF.BaseControlWF.OBorderColorStyle.Blue_f0f4f7;
            this.oSeparateLabel7.Size = new System.Drawing.Size(450, 1);
            this.oSeparateLabel7.TabIndex = 21;
            this.oSeparateLabel7.UseBorderColorStyle = true;
            // 
            // btnGroupMoveBottom
            // 
            this.btnGroupMoveBottom.ButtonStyle = AMF.BaseControlWF.OButtonStyle.上移到尾加底线;
            this.btnGroupMoveBottom.Location = new System.Drawing.Point(161, 15);
            this.btnGroupMoveBottom.Name = "btnGroupMoveBottom";
            this.btnGroupMoveBottom.Size = new System.Drawing.Size(24, 22);
            this.btnGroupMoveBottom.TabIndex = 20;
            this.btnGroupMoveBottom.Click += new System.EventHandler(this.btnGroupMoveBottom_Click);
            // 
            // btnGroupMoveTop
            // 
            this.btnGroupMoveTop.ButtonStyle = AMF.BaseControlWF.OButtonStyle.上移到头加顶线;
            this.btnGroupMoveTop.Location = new System.Drawing.Point(132, 15);
            this.btnGroupMoveTop.Name = "btnGroupMoveTop";
            this.btnGroupMoveTop.Size = new System.Drawing.Size(24, 22);
            this.btnGroupMoveTop.TabIndex = 19;
            this.btnGroupMoveTop.Click += new System.EventHandler(this.btnGroupMoveTop_Click);
            // 
            // btnGroupMoveDown
            // 
            this.btnGroupMoveDown.ButtonStyle = AMF.BaseControlWF.OButtonStyle.下移;
            this.btnGroupMoveDown.Location = new System.Drawing.Point(104, 15);
            this.btnGroupMoveDown.Name = "btnGroupMoveDown";
            this.btnGroupMoveDown.Size = new System.Drawing.Size(24, 22);
            this.btnGroupMoveDown.TabIndex = 18;
            this.btnGroupMoveDown.Click += new System.EventHandler(this.btnGroupMoveDown_Click);
            // 
            // btnGroupMoveUp
            // 
            this.btnGroupMoveUp.ButtonStyle = AMF.BaseControlWF.OButtonStyle.上移;
            this.btnGroupMoveUp.Location = new System.Drawing.Point(76, 15);
            this.btnGroupMoveUp.Name = "btnGroupMoveUp";
            this.btnGroupMoveUp.Size = new System.Drawing.Size(24, 22);
            this.btnGroupMoveUp.TabIndex = 17;
            this.btnGroupMoveUp.Click += new System.EventHandler(this.btnGroupMoveUp_Click);
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.DialogName = null;
            this.btnNewGroup.EButtonType = AMF.BaseControlWF.EButtonTypeH28.新建;
            this.btnNewGroup.Location = new System.Drawing.Point(15, 12);
            this.btnNewGroup.MenuName2 = null;
            this.btnNewGroup.MenuName3 = null;
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.Size = new System.Drawing.Size(50, 28);
            this.btnNewGroup.TabIndex = 1;
            this.btnNewGroup.Text = "新建";
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // oSplitContainer2
            // 
            this.oSplitContainer2._minSize = 500;
            this.oSplitContainer2.Cursor = System.Windows.Forms.Cursors.Default;
            this.oSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oSplitContainer2.DoubleBuffered = true;
            this.oSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.oSplitContainer2.Name = "oSplitContainer2";
            // 
            // oSplitContainer2.Panel1
            // 
            this.oSplitContainer2.Panel1.Controls.Add(this.waitingArea);
            this.oSplitContainer2.Panel1MinSize = 300;
            // 
            // oSplitContainer2.Panel2
            // 
            this.oSplitContainer2.Panel2.Controls.Add(this.selectedDetailArea);
            this.oSplitContainer2.Panel2.Controls.Add(this.moveArea);
            this.oSplitContainer2.Panel2MinSize = 300;
            this.oSplitContainer2.percentPanel1 = new double?(0.54599659284497448D);
            this.oSplitContainer2.Size = new System.Drawing.Size(1177, 453);
            this.oSplitContainer2.SpliterPanelState = HSUCF.Controls.SplitContainer.hsSpliterPanelState.Spliter1_Normal;
            this.oSplitContainer2.SplitterDistance = 641;
            this.oSplitContainer2.SplitterWidth = 3;
            this.oSplitContainer2.TabIndex = 4;
            // 
            // waitingArea
            // 
            this.waitingArea.Controls.Add(this.filterPanel);
            this.waitingArea.Controls.Add(this.filterHead);
            this.waitingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waitingArea.Location = new System.Drawing.Point(0, 0);
            this.waitingArea.Name = "waitingArea";
            this.waitingArea.Size = new System.Drawing.Size(641, 453);
            this.waitingArea.TabIndex = 3;
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.waitingGroup);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterPanel.Location = new System.Drawing.Point(0, 53);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(641, 400);
            this.filterPanel.TabIndex = 3;
            // 
            // waitingGroup
            // 
            this.waitingGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waitingGroup.Location = new System.Drawing.Point(0, 0);
            this.waitingGroup.MainView = this.waitingGroupView;
            this.waitingGroup.Name = "waitingGroup";
            this.waitingGroup.Size = new System.Drawing.Size(641, 400);
            this.waitingGroup.TabIndex = 1;
            this.waitingGroup.UseDisabledStatePainter = false;
            this.waitingGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.waitingGroupView});
            // 
            // waitingGroupView
            // 
            this.waitingGroupView.GridControl = this.waitingGroup;
            this.waitingGroupView.GridViewName = "waitingGroupView";
            this.waitingGroupView.IsCustomSort = false;
            this.waitingGroupView.Name = "waitingGroupView";
            this.waitingGroupView.OFindControlView = null;
            this.waitingGroupView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.waitingGroupView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.waitingGroupView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.waitingGroupView.RefreshDataAction = null;
            this.waitingGroupView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.waitingGroupView_CustomDrawCell);
            // 
            // filterHead
            // 
            this.filterHead.BackColorStyle = AMF.BaseControlWF.PnlBackColorEnum.White_ffffff;
            this.filterHead.Controls.Add(this.assetUnitValue);
            this.filterHead.Controls.Add(this.oSeparateLabel6);
            this.filterHead.Controls.Add(this.fundIni);
            this.filterHead.Controls.Add(this.fundUnitValue);
            this.filterHead.Controls.Add(this.lblReportName);
            this.filterHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterHead.Location = new System.Drawing.Point(0, 0);
            this.filterHead.Name = "filterHead";
            this.filterHead.Size = new System.Drawing.Size(641, 53);
            this.filterHead.TabIndex = 2;
            // 
            // assetUnitValue
            // 
            this.assetUnitValue.DecimalPlaces = 4;
            this.assetUnitValue.ErrorMessage = null;
            this.assetUnitValue.Font = new System.Drawing.Font("宋体", 10F);
            this.assetUnitValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.assetUnitValue.LabelText = "资产总额";
            this.assetUnitValue.LabelUnitWidth = 0;
            this.assetUnitValue.LabelWidth = CNS_MaxGroupCount;
            this.assetUnitValue.Location = new System.Drawing.Point(361, 11);
            this.assetUnitValue.Margin = new System.Windows.Forms.Padding(15, 5, 3, 0);
            this.assetUnitValue.MaxAllow = true;
            this.assetUnitValue.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.assetUnitValue.Name = "assetUnitValue";
            this.assetUnitValue.Size = new System.Drawing.Size(193, 28);
            this.assetUnitValue.TabIndex = 17;
            this.assetUnitValue.TabStop = false;
            this.assetUnitValue.ThousandsSeparator = true;
            this.assetUnitValue.WatermarkWidth = 0;
            this.assetUnitValue.ValueChanged += new System.EventHandler(this.assetUnitValue_ValueChanged);
            // 
            // oSeparateLabel6
            // 
            this.oSeparateLabel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oSeparateLabel6.Location = new System.Drawing.Point(0, 52);
            this.oSeparateLabel6.Name = "oSeparateLabel6";
            this.oSeparateLabel6.SeparateLine3 = AMF.BaseControlWF.OBorderColorStyle.Blue_f0f4f7;
            this.oSeparateLabel6.Size = new System.Drawing.Size(641, 1);
            this.oSeparateLabel6.TabIndex = 16;
            this.oSeparateLabel6.UseBorderColorStyle = true;
            // 
            // fundIni
            // 
            this.fundIni.DecimalPlaces = 2;
            this.fundIni.ErrorMessage = null;
            this.fundIni.Font = new System.Drawing.Font("宋体", 10F);
            this.fundIni.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.fundIni.LabelText = "期初份额";
            this.fundIni.LabelUnitWidth = 0;
            this.fundIni.LabelWidth = 80;
            this.fundIni.Location = new System.Drawing.Point(560, 11);
            this.fundIni.Margin = new System.Windows.Forms.Padding(15, 5, 3, 0);
            this.fundIni.MaxAllow = true;
            this.fundIni.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.fundIni.Name = "fundIni";
            this.fundIni.Size = new System.Drawing.Size(193, 28);
            this.fundIni.TabIndex = 15;
            this.fundIni.TabStop = false;
            this.fundIni.ThousandsSeparator = true;
            this.fundIni.WatermarkWidth = 0;
            this.fundIni.ValueChanged += new System.EventHandler(this.fundIni_ValueChanged);
            // 
            // fundUnitValue
            // 
            this.fundUnitValue.DecimalPlaces = 4;
            this.fundUnitValue.ErrorMessage = null;
            this.fundUnitValue.Font = new System.Drawing.Font("宋体", 10F);
            this.fundUnitValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.fundUnitValue.LabelText = "基金单位净值";
            this.fundUnitValue.LabelUnitWidth = 0;
            this.fundUnitValue.LabelWidth = CNS_MaxGroupCount;
            this.fundUnitValue.Location = new System.Drawing.Point(164, 11);
            this.fundUnitValue.Margin = new System.Windows.Forms.Padding(15, 5, 3, 0);
            this.fundUnitValue.MaxAllow = true;
            this.fundUnitValue.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.fundUnitValue.Name = "fundUnitValue";
            this.fundUnitValue.Size = new System.Drawing.Size(193, 28);
            this.fundUnitValue.TabIndex = 12;
            this.fundUnitValue.TabStop = false;
            this.fundUnitValue.ThousandsSeparator = true;
            this.fundUnitValue.WatermarkWidth = 0;
            this.fundUnitValue.ValueChanged += new System.EventHandler(this.fundUnitValue_ValueChanged);
            // 
            // lblReportName
            // 
            this.lblReportName.Font = new System.Drawing.Font("宋体", 10F);
            this.lblReportName.LabelText = "账户名称:";
            this.lblReportName.LabelWidth = 65;
            this.lblReportName.Location = new System.Drawing.Point(3, 10);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(156, 30);
            this.lblReportName.TabIndex = 8;
            this.lblReportName.ValueChanged += new System.EventHandler(this.lblReportName_ValueChanged);
            // 
            // selectedDetailArea
            // 
            this.selectedDetailArea.Controls.Add(this.detailPanel);
            this.selectedDetailArea.Controls.Add(this.detailHead);
            this.selectedDetailArea.Controls.Add(this.oPanel2);
            this.selectedDetailArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectedDetailArea.Location = new System.Drawing.Point(51, 0);
            this.selectedDetailArea.Name = "selectedDetailArea";
            this.selectedDetailArea.Size = new System.Drawing.Size(482, 453);
            this.selectedDetailArea.TabIndex = 4;
            // 
            // detailPanel
            // 
            this.detailPanel.Controls.Add(this.selectedGroup);
            this.detailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanel.Location = new System.Drawing.Point(0, 53);
            this.detailPanel.Name = "detailPanel";
            this.detailPanel.Size = new System.Drawing.Size(482, 347);
            this.detailPanel.TabIndex = 4;
            // 
            // selectedGroup
            // 
            this.selectedGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectedGroup.Location = new System.Drawing.Point(0, 0);
            this.selectedGroup.MainView = this.selectedGroupView;
            this.selectedGroup.Name = "selectedGroup";
            this.selectedGroup.Size = new System.Drawing.Size(482, 347);
            this.selectedGroup.TabIndex = 0;
            this.selectedGroup.UseDisabledStatePainter = false;
            this.selectedGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectedGroupView});
            // 
            // selectedGroupView
            // 
            this.selectedGroupView.GridControl = this.selectedGroup;
            this.selectedGroupView.GridViewName = "selectedGroupView";
            this.selectedGroupView.IsCustomSort = false;
            this.selectedGroupView.Name = "selectedGroupView";
            this.selectedGroupView.OFindControlView = null;
            this.selectedGroupView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.selectedGroupView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.selectedGroupView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.selectedGroupView.RefreshDataAction = null;
            this.selectedGroupView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.selectedGroupView_CustomDrawCell);
            this.selectedGroupView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.selectedGroupView_ShowingEditor);
            this.selectedGroupView.ShownEditor += new System.EventHandler(this.selectedGroupView_ShownEditor);
            this.selectedGroupView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.selectedGroupView_CellValueChanged);
            this.selectedGroupView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.selectedGroupView_CellValueChanging);
            // 
            // detailHead
            // 
            this.detailHead.BackColorStyle = AMF.BaseControlWF.PnlBackColorEnum.White_ffffff;
            this.detailHead.Controls.Add(this.oSeparateLabel4);
            this.detailHead.Controls.Add(this.oLabel2);
            this.detailHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.detailHead.Location = new System.Drawing.Point(0, 0);
            this.detailHead.Name = "detailHead";
            this.detailHead.Size = new System.Drawing.Size(482, 53);
            this.detailHead.TabIndex = 2;
            // 
            // oSeparateLabel4
            // 
            this.oSeparateLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oSeparateLabel4.Location = new System.Drawing.Point(0, 52);
            this.oSeparateLabel4.Name = "oSeparateLabel4";
            this.oSeparateLabel4.SeparateLine3 = AMF.BaseControlWF.OBorderColorStyle.Blue_f0f4f7;
            this.oSeparateLabel4.Size = new System.Drawing.Size(482, 1);
            this.oSeparateLabel4.TabIndex = 5;
            this.oSeparateLabel4.UseBorderColorStyle = true;
            // 
            // oLabel2
            // 
            this.oLabel2.ForeColorStyle = AMF.BaseControlWF.LblForeColorEnum.BlueOrange_ff8e1b;
            this.oLabel2.Location = new System.Drawing.Point(260, 21);
            this.oLabel2.Name = "oLabel2";
            this.oLabel2.Size = new System.Drawing.Size(94, 23);
            this.oLabel2.TabIndex = 3;
            this.oLabel2.Text = "权重总和：0";
            // 
            // oPanel2
            // 
            this.oPanel2.Controls.Add(this.oSeparateLabel5);
            this.oPanel2.Controls.Add(this.btnWeightExport);
            this.oPanel2.Controls.Add(this.btnWeightImport);
            this.oPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oPanel2.Location = new System.Drawing.Point(0, 400);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new System.Drawing.Size(482, 53);
            this.oPanel2.TabIndex = 5;
            // 
            // oSeparateLabel5
            // 
            this.oSeparateLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel5.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel5.Name = "oSeparateLabel5";
            this.oSeparateLabel5.SeparateLine3 = AMF.BaseControlWF.OBorderColorStyle.Blue_f0f4f7;
            this.oSeparateLabel5.Size = new System.Drawing.Size(482, 1);
            this.oSeparateLabel5.TabIndex = 5;
            this.oSeparateLabel5.UseBorderColorStyle = true;
            // 
            // btnWeightExport
            // 
            this.btnWeightExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWeightExport.DialogName = null;
            this.btnWeightExport.EButtonType = AMF.BaseControlWF.EButtonTypeH30.辅;
            this.btnWeightExport.Font = new System.Drawing.Font("宋体", 10F);
            this.btnWeightExport.Location = new System.Drawing.Point(403, 11);
            this.btnWeightExport.MenuName2 = null;
            this.btnWeightExport.MenuName3 = null;
            this.btnWeightExport.Name = "btnWeightExport";
            this.btnWeightExport.Size = new System.Drawing.Size(76, 30);
            this.btnWeightExport.TabIndex = 3;
            this.btnWeightExport.Text = "批量导出";
            this.btnWeightExport.Click += new System.EventHandler(this.btnWeightExport_Click);
            // 
            // btnWeightImport
            // 
            this.btnWeightImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWeightImport.DialogName = null;
            this.btnWeightImport.EButtonType = AMF.BaseControlWF.EButtonTypeH30.辅;
            this.btnWeightImport.Font = new System.Drawing.Font("宋体", 10F);
            this.btnWeightImport.Location = new System.Drawing.Point(321, 11);
            this.btnWeightImport.MenuName2 = null;
            this.btnWeightImport.MenuName3 = null;
            this.btnWeightImport.Name = "btnWeightImport";
            this.btnWeightImport.Size = new System.Drawing.Size(76, 30);
            this.btnWeightImport.TabIndex = 2;
            this.btnWeightImport.Text = "批量导入";
            this.btnWeightImport.Click += new System.EventHandler(this.btnWeightImport_Click);
            // 
            // moveArea
            // 
            this.moveArea.BackColorStyle = AMF.BaseControlWF.PnlBackColorEnum.White_ffffff;
            this.moveArea.Controls.Add(this.btnRemoveAll);
            this.moveArea.Controls.Add(this.btnRemove);
            this.moveArea.Controls.Add(this.btnAddAll);
            this.moveArea.Controls.Add(this.btnAdd);
            this.moveArea.Controls.Add(this.oSeparateLabel2);
            this.moveArea.Dock = System.Windows.Forms.DockStyle.Left;
            this.moveArea.Location = new System.Drawing.Point(0, 0);
            this.moveArea.Name = "moveArea";
            this.moveArea.Size = new System.Drawing.Size(51, 453);
            this.moveArea.TabIndex = 3;
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.ButtonStyle = AMF.BaseControlWF.OButtonStyle.自动选择星移除所有;
            this.btnRemoveAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveAll.Location = new System.Drawing.Point(12, 209);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(28, 28);
            this.btnRemoveAll.TabIndex = 10;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.ButtonStyle = AMF.BaseControlWF.OButtonStyle.移除选择星投资经理移除选定;
            this.btnRemove.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(12, 157);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(28, 28);
            this.btnRemove.TabIndex = 9;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.ButtonStyle = AMF.BaseControlWF.OButtonStyle.自动选择星全部选定;
            this.btnAddAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddAll.Location = new System.Drawing.Point(12, 105);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(28, 28);
            this.btnAddAll.TabIndex = 8;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonStyle = AMF.BaseControlWF.OButtonStyle.移到右边返回所选择的;
            this.btnAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(12, 53);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(28, 28);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.oSeparateLabel2.Location = new System.Drawing.Point(50, 0);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateDirection = AMF.BaseControlWF.SeparateDirection.Left;
            this.oSeparateLabel2.SeparateLine3 = AMF.BaseControlWF.OBorderColorStyle.Blue_f0f4f7;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1, 453);
            this.oSeparateLabel2.TabIndex = 5;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // FundGroupSetView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oSplitContainer1);
            this.Controls.Add(this.savePanel);
            this.Name = "FundGroupSetView";
            this.Size = new System.Drawing.Size(1630, 496);
            this.savePanel.ResumeLayout(false);
            this.oSplitContainer1.Panel1.ResumeLayout(false);
            this.oSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oSplitContainer1)).EndInit();
            this.oSplitContainer1.ResumeLayout(false);
            this.fundGroupOperate.ResumeLayout(false);
            this.fundGroupPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlstGroup)).EndInit();
            this.adjBtnPanel.ResumeLayout(false);
            this.oSplitContainer2.Panel1.ResumeLayout(false);
            this.oSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oSplitContainer2)).EndInit();
            this.oSplitContainer2.ResumeLayout(false);
            this.waitingArea.ResumeLayout(false);
            this.filterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.waitingGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitingGroupView)).EndInit();
            this.filterHead.ResumeLayout(false);
            this.selectedDetailArea.ResumeLayout(false);
            this.detailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectedGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedGroupView)).EndInit();
            this.detailHead.ResumeLayout(false);
            this.oPanel2.ResumeLayout(false);
            this.moveArea.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
