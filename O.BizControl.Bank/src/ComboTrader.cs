using System.Linq;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.BizControl.Bank
{
    /// <summary>
    /// The trader an instruction is given to: the company's traders (Operator cache, IsTrader), less
    /// ExcludeOperator; OperatorNo is the chosen trader's number (0 for none).
    /// </summary>
    public class ComboTrader : hsLabelComboBox, IHSValidatingControl
    {
        private string _excludeOperator = "";

        public ComboTrader()
        {
            LabelText = "交易员";
            KeyName = "OperatorNo";
            VisibleColumnNames = "OperatorNo,OperatorName";
        }

        /// <summary>The combination the instruction is of.</summary>
        public string CombiID { get; set; }

        /// <summary>An operator not offered (the one giving the instruction, where he may not trade it himself).</summary>
        public string ExcludeOperator
        {
            get { return _excludeOperator; }
            set
            {
                _excludeOperator = value ?? "";
                Excludes = _excludeOperator;
            }
        }

        public int OperatorNo
        {
            get { return Value.ToInt32(); }
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            if (FormHelper.IsDesignMode() || DataSource != null) return;
            DataSource = GContext.Get<IClientCacheReader>().Operator.GetAll()
                .Where(o => o.IsTrader).OrderBy(o => o.OperatorNo).ToList();
        }
    }
}
