/*
 * Shows a dialog where the user picks one of two price types from a combo box and reads the choice
 * back as a PriceType. The setter stores the field and moves the combo selection. The getter does
 * not read the field: it maps the combo's current text through getPriceType, so callers receive
 * whatever the combo shows.
 */
using O.BizControl.GridControls.Columns;
using O.BizControl.GridControls.DataSource;
using O.BizControl.GridControls.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace O.Menu.Manage.RiskQuery
{
    public partial class ForceClearModifyPriceTypeForm : ForceClearFlatForm
    {
        private PriceType _modifyPriceType;

        public ForceClearModifyPriceTypeForm()
        {
            _modifyPriceType = PriceType.盘口价;
            InitializeComponent();
            this.Init();
        }

        public PriceType ModifyPriceType
        {
            // Only PriceType.涨跌停价 selects index 1. Every other value selects index 0, which
            // matches the item order built in Init.
            set { _modifyPriceType = value; this.modifyPriceType.ItemIndex = value == PriceType.涨跌停价 ? 1 : 0; }
            get { return this.getPriceType(this.modifyPriceType.Value); }
        }

        public void Init()
        {
            List<string> dataList = new List<string>();
            dataList.Add("盘口价");
            dataList.Add("涨跌停价");

            this.modifyPriceType.DataSource = dataList;
            this.modifyPriceType.ItemIndex = 0;

            this.pictureBox1.ImageStyle = Common.Skin.OSkinManager.ImageSetEnum.TIP___6;

            // Buttons sit 10 px below the separator. The designer places it at y 155 with height
            // 1, so Bottom is 156 and both buttons land at y 166.
            this._btnOk.Location = new System.Drawing.Point(_btnOk.Location.X, separateLabel1.Bottom + 10);
            this._btnCancel.Location = new System.Drawing.Point(_btnCancel.Location.X, separateLabel1.Bottom + 10);
        }


        public PriceType getPriceType(string value)
        {
            if ("盘口价".Equals(value))
            {
                return PriceType.盘口价;
            }
            else if ("涨跌停价".Equals(value))
            {
                return PriceType.涨跌停价;
            }
            return PriceType.盘口价;
        }

        #region 事件
        private void BtnOk_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 检验

        private bool CheckDlgClose()
        {
            return true;
        }

        #endregion
    }
}
