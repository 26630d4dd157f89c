/*
 * Dialog for choosing the spot and futures price types, each from a two-item combo box. The
 * constructor loads ForceClearLocalParam and copies its stored spot and futures types into the
 * fields through the setters. Only then does it run Init, which turns those fields into combo
 * selections; the setters never touch the combos themselves. The getters read the combos' current
 * text back through getPriceType.
 */
using O.BizControl.GridControls.Columns;
using O.BizControl.GridControls.DataSource;
using O.BizControl.GridControls.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace O.Menu.Manage.RiskQuery
{
    public partial class ForceClearPriceTypeForm : ForceClearFlatForm
    {
        private PriceType _spotPriceType;
        private PriceType _futurePriceType;

        public ForceClearPriceTypeForm()
        {
            InitializeComponent();

            ForceClearLocalParam.Get();
            this.FuturePriceType = ForceClearLocalParam.GetInstance().FutureForceClearPriceType;
            this.SpotPriceType = ForceClearLocalParam.GetInstance().SpotForceClearPriceType;
            this.Init();
        }

        /// <summary>
        /// Setting this after construction changes only the field. The combo keeps showing what
        /// Init selected.
        /// </summary>
        public PriceType SpotPriceType
        {
            get
            {
                return getPriceType(spotPriceType.Value);
            }
            set
            {
                _spotPriceType = value;
            }
        }

        public PriceType FuturePriceType
        {
            get
            {
                return getPriceType(futurePriceType.Value);
            }
            set
            {
                _futurePriceType = value;
            }
        }

        public void Init()
        {
            List<string> dataList = new List<string>();
            dataList.Add("盘口价");
            dataList.Add("涨跌停价");

            this.spotPriceType.DataSource = dataList;
            // Both combos are bound to the same list instance.
            this.futurePriceType.DataSource = dataList;

            this.spotPriceType.ItemIndex = this.getPriceTypeIndex(_spotPriceType);
            this.futurePriceType.ItemIndex = this.getPriceTypeIndex(_futurePriceType);

            this.pictureBox1.ImageStyle = Common.Skin.OSkinManager.ImageSetEnum.TIP___6;

            // The separator sits at y 195 with height 1, so both buttons move to y 206.
            this._btnOk.Location = new System.Drawing.Point(_btnOk.Location.X, separateLabel1.Bottom + 10);
            this._btnCancel.Location = new System.Drawing.Point(_btnCancel.Location.X, separateLabel1.Bottom + 10);
        }

        /// <summary>
        /// Inverse of getPriceType, following the list order built in Init. Any other enum value
        /// falls back to index 0.
        /// </summary>
        public int getPriceTypeIndex(PriceType priceType)
        {
            if (priceType == PriceType.盘口价)
                return 0;
            else if (priceType == PriceType.涨跌停价)
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Null or unrecognized text maps to PriceType.盘口价.
        /// </summary>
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
