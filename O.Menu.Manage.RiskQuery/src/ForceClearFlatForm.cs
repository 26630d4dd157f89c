/*
 * Base dialog with an OK and a Cancel button that runs actions through an AsyncManager. Exceptions
 * passed to its handler are logged and then shown in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using O.Common.Thread;

namespace O.Menu.Manage.RiskQuery
{
    public class ForceClearFlatForm : BizControl.BaseControl.FlatForm
    {
        protected BizControl.BaseControl.OFlatButtonH30 _btnCancel;
        protected BizControl.BaseControl.OFlatButtonH30 _btnOk;
        protected AsyncManager _asynManager;

        public ForceClearFlatForm()
        {
            InitializeComponent();

            // The manager is given Exception as its error callback.
            _asynManager = new AsyncManager(p => Exception(p));
        }

        private void InitializeComponent()
        {
            this._btnOk = new BizControl.BaseControl.OFlatButtonH30();
            this._btnCancel = new BizControl.BaseControl.OFlatButtonH30();
            this.SuspendLayout();
            // 
            // _btnOk
            // 
            this._btnOk.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.我的_强制平仓买买;
            this._btnOk.Font = new System.Drawing.Font("宋体", 10F);
            this._btnOk.Location = new System.Drawing.Point(399, 279);
            this._btnOk.Name = "_btnOk";
            this._btnOk.Size = new System.Drawing.Size(79, 30);
            this._btnOk.TabIndex = 0;
            this._btnOk.Text = "确定";
            // 
            // _btnCancel
            // 
            this._btnCancel.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.我的_灰;
            this._btnCancel.Font = new System.Drawing.Font("宋体", 10F);
            this._btnCancel.Location = new System.Drawing.Point(493, 279);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(79, 30);
            this._btnCancel.TabIndex = 1;
            this._btnCancel.Text = "取消";
            // 
            // ForceClearFlatForm
            // 
            this.ClientSize = new System.Drawing.Size(595, 405);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ForceClearFlatForm";
            this.ResumeLayout(false);

        }

        public void Exception(Exception exception)
        {
            // An OException is shown with its own content, while any other exception gets a fixed
            // timeout-or-connection-lost retry message. Both kinds are logged first.
            if (exception is Common.Public.OException)
            {
                Common.Public.OException ex = exception as Common.Public.OException;
                Common.GlobalContext.GContext.Get<Common.GlobalContext.ILogManager>().LogException("ExceptionHelper", "异常", ex);
                BizControl.BaseControl.OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
            }
            else
            {
                Common.GlobalContext.GContext.Get<Common.GlobalContext.ILogManager>().LogException("ExceptionHelper", "异常", exception);

                BizControl.BaseControl.OMsgBoxUtility.ShowException(this.FindForm(), exception, string.Format("操作失败，超时或连接失效，请重试！"), true);
            }
        }

        // 继续操作之异步线程执行
        protected void AsynTaskRunner(Action<AsyncContext> action)
        {
            // An action that is already running is stopped before it is started again, so a
            // repeated request restarts it instead of running alongside it.
            if (_asynManager.IsRunning(action))
            {
                _asynManager.StopInvoke(action);
            }
            _asynManager.BeginInvoke(action);
        }
    }
}
