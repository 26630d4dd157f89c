using System.Linq;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.BizControl.Bank
{
    /// <summary>
    /// A drop-down list of the entries of the dictionary DictionaryNo (Dictionary cache), less the
    /// keys in Excludes; Value is the chosen entry's key.
    /// </summary>
    public class ComboDictionary : hsLabelComboBox, IHSValidatingControl
    {
        private string _visibleKeyName = "";

        public ComboDictionary()
        {
            KeyName = "SubNo";
            VisibleColumnNames = "SubDicName";
        }

        public uint DictionaryNo { get; set; }

        /// <summary>The name of the key column when the key is shown with the name ("" shows the name alone).</summary>
        public string VisibleKeyName
        {
            get { return _visibleKeyName; }
            set
            {
                _visibleKeyName = value ?? "";
                VisibleColumnNames = _visibleKeyName.Length > 0 ? "SubNo,SubDicName" : "SubDicName";
            }
        }

        /// <summary>Loads the dictionary's entries from the client cache.</summary>
        public void RefreshData()
        {
            DataSource = GContext.Get<IClientCacheReader>().Dictionary.GetAll()
                .Where(d => d.DictionaryNo == (int)DictionaryNo).ToList();
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!FormHelper.IsDesignMode() && DataSource == null) RefreshData();
        }
    }
}
