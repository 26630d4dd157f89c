/*
 * Runs a dialog for creating or editing one contact record of a trading counterparty. The
 * constructor stores the record and the mode. OnLoad fills the fields, looking up the
 * counterparty's display name in the client cache by RivalId. OK writes the trimmed field values
 * into the held record, which is exposed through LinkInfo; Cancel writes nothing. AsyncDone and
 * FailHandle pass completion or failure to the form's UI thread through BeginInvoke.
 */
using System;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.BizControl.Bank
{
    public partial class RivalTraderEditForm : FlatForm,IBankBaseView
    {
        private EditMode _editMode;
        private LinkInfoRecord _linkInfo;
        public LinkInfoRecord LinkInfo
        {
            get
            {
                return _linkInfo;
            }
            set
            {
                _linkInfo = value;
            }
        }
        public RivalTraderEditForm(LinkInfoRecord args,EditMode editMode)
        {
            InitializeComponent();
            // In design mode the record and mode are not stored, so the designer can build the
            // form without real arguments.
            if(FormHelper.IsDesignMode())
                return;
            _editMode = editMode;
            _linkInfo = args;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if(FormHelper.IsDesignMode())
                return;
            this.SetControlDisplay();
        }

        private void SetControlDisplay()
        {
            if(_editMode == EditMode.ModifyMode)
            {
                this.txtRivalName.Value = GContext.Get<IClientCacheReader>().TradeRival.GetPK(_linkInfo.RivalId,false).TraderivalName;
                // Trim is called directly on each stored field, so none of them may be null in
                // modify mode.
                this.txtAddress.Value = _linkInfo.Address.Trim();
                this.txtEmail.Value = _linkInfo.Email.Trim();
                this.txtFaxNo.Value = _linkInfo.FaxNo.Trim();
                this.txtName.Value = _linkInfo.LinkManName.Trim();
                this.txtPhone.Value = _linkInfo.Phone.Trim();
                return;
            }
            // New mode shows only the counterparty name; the contact fields keep their
            // designer-set empty state.
            this.txtRivalName.Value = GContext.Get<IClientCacheReader>().TradeRival.GetPK(_linkInfo.RivalId,false).TraderivalName;
        }

        private void btnCancel_Click(object sender,EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender,EventArgs e)
        {
            // Both branches store the same five contact fields, each trimmed.
            if(_editMode == EditMode.NewMode)
            {
                _linkInfo.RivalCode = _linkInfo.RivalCode;
                _linkInfo.LinkManName = txtName.Value.Trim();
                _linkInfo.Email = txtEmail.Value.Trim();
                _linkInfo.Address= txtAddress.Value.Trim();
                _linkInfo.FaxNo = txtFaxNo.Value.Trim();
                _linkInfo.Phone = txtPhone.Value.Trim();
            }
            else
            {
                _linkInfo.RivalCode = _linkInfo.RivalCode;
                _linkInfo.ContactId = _linkInfo.ContactId;
                _linkInfo.LinkManName = txtName.Value.Trim();
                _linkInfo.Email = txtEmail.Value.Trim();
                _linkInfo.Address= txtAddress.Value.Trim();
                _linkInfo.FaxNo = txtFaxNo.Value.Trim();
                _linkInfo.Phone = txtPhone.Value.Trim();
            }
            DialogResult = DialogResult.OK;
        }

        public void AsyncDone()
        {
            // BeginInvoke queues the completion onto the thread that owns the form's handle.
            this.BeginInvoke(new Action(InnerDoneRivalTrader));
        }
        private void InnerDoneRivalTrader()
        {
            this.btnOK.Enabled = true;
            this.DialogResult = DialogResult.OK;
        }

        public void FailHandle(Exception ex)
        {
            // BeginInvoke needs a live handle, so a disposed form is skipped. InnerFailHandle
            // checks again because the form can close before the queued call runs.
            if(this.IsDisposed || Disposing)
                return;
            BeginInvoke(new Action<Exception>(InnerFailHandle),ex);
        }
        private void InnerFailHandle(Exception ex)
        {
            if(this.IsDisposed || Disposing)
                return;
            this.btnOK.Enabled = true;
            // The dialog stays open with OK enabled again, so the user can retry.
            OMsgBoxUtility.ShowException(this.FindForm(),ex,true);
        }
    }
}
