using System;
using System.Drawing;
using System.Windows.Forms;
using O.BizControl.BaseControl;

namespace O.BizControl.Bank
{
    /// <summary>
    /// Adds a pledged bond to a pledged-repo deal: the holding double-clicked in the position list
    /// (SetDetail) with the face to pledge (万元, up to what is free) and the pledge ratio (%);
    /// 添加 raises AddMortgageStock with the bond. ChangeAsset clears it when the deal's unit changes.
    /// </summary>
    public class AddMortgageStockPanel : OUserControl
    {
        public delegate void AddMortgageStockEventHandler(object sender, MortgageStockInfo info);

        private readonly Label lblStock = new Label { AutoSize = true, Left = 8, Top = 10 };
        private readonly OLabelNumericUpDown nudFaceAmount = new OLabelNumericUpDown { LabelText = "质押数量", NumericUpDownUnit = "万元", DecimalPlaces = 2, Maximum = 99999999, Left = 8, Top = 36, Width = 220, Height = 26 };
        private readonly OLabelNumericUpDown nudRate = new OLabelNumericUpDown { LabelText = "折算比例", NumericUpDownUnit = "%", DecimalPlaces = 2, Maximum = 100, Left = 8, Top = 66, Width = 220, Height = 26 };
        private readonly OFlatButtonH28 btnAdd = new OFlatButtonH28 { Text = "添加", Left = 240, Top = 64, Width = 70 };
        private RepoTradePositionViewModel _position;

        public AddMortgageStockPanel()
        {
            Controls.Add(lblStock);
            Controls.Add(nudFaceAmount);
            Controls.Add(nudRate);
            Controls.Add(btnAdd);
            btnAdd.Click += btnAdd_Click;
            nudRate.Value = 100;
            btnAdd.Enabled = false;
        }

        public event AddMortgageStockEventHandler AddMortgageStock;

        /// <summary>The fund, unit and combination the deal is of.</summary>
        public AssetCombiEventArgs AssetInfo { get; set; }

        public void ChangeAsset(int fundId, int assetId, int combiId)
        {
            AssetInfo = new AssetCombiEventArgs { FundId = fundId, AssetId = assetId, CombiId = combiId };
            SetDetail(null, 0);
        }

        /// <summary>Shows the holding to pledge, offering what of it is free (at the clearing speed's T+0 or T+1).</summary>
        public void SetDetail(RepoTradePositionViewModel position, int clearSpeed)
        {
            _position = position;
            btnAdd.Enabled = position != null;
            if (position == null)
            {
                lblStock.Text = "";
                nudFaceAmount.Value = 0;
                return;
            }
            var free = clearSpeed == 0 ? position.T0Avail : position.T1Avail;
            lblStock.Text = string.Format("{0} {1}  可用：{2:N2}万元", position.StockCode, position.StockName, free);
            nudFaceAmount.Value = (decimal)Math.Max(0d, free);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (_position == null || nudFaceAmount.Value <= 0 || AddMortgageStock == null) return;
            AddMortgageStock(this, new MortgageStockInfo
            {
                FundId = _position.FundId,
                AssetId = _position.AssetId,
                CombiId = _position.ComboId,
                StockCode = _position.StockCode,
                MarketNo = _position.MarketNo,
                StockName = _position.StockName,
                FaceAmount = nudFaceAmount.ToDouble(),
                Rate = nudRate.ToDouble(),
                ExpireDate = _position.ExpireDate,
                RemainDays = _position.RemainDays
            });
        }
    }
}
