using System.Linq;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.FixBizCommon
{
    /// <summary>
    /// A drop-down list of entrust directions (EntrustDirectionDefine cache), limited to Includes
    /// (directions separated by ',' or '#'); Value is the chosen direction's number. With
    /// AllowEmpty false a choice is required.
    /// </summary>
    public class ComboEntrustDirection : hsLabelComboBox, IHSValidatingControl
    {
        public ComboEntrustDirection()
        {
            LabelText = "委托方向";
            KeyName = "EntrustDirection";
            VisibleColumnNames = "EntrustDirectionName";
        }

        public bool AllowEmpty
        {
            get { return !Required; }
            set { Required = !value; }
        }

        /// <summary>The market the directions are of.</summary>
        public string MarketNo { get; set; }
        public string StockTypeID { get; set; }

        /// <summary>Loads the directions from the client cache.</summary>
        public void RefreshData()
        {
            DataSource = GContext.Get<IClientCacheReader>().EntrustDirectionDefine.GetAll()
                .OrderBy(d => d.EntrustDirection).ToList();
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!FormHelper.IsDesignMode() && DataSource == null) RefreshData();
        }
    }
}
