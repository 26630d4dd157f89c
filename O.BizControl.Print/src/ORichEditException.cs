/*
 * Routes exceptions that an ORichEditControl reports through its UnhandledException event into
 * logging and the application's OException type. Install subscribes the handler. The handler
 * rethrows the exception carried by the event arguments, so a chain of catch clauses can classify
 * it, log it under a message chosen by its type and throw an OException in its place.
 */
using System;
using DevExpress.XtraRichEdit;
using O.Common.Public.Extended;
using O.Common.GlobalContext;
using System.IO;
using O.Common.Public;
using System.Runtime.InteropServices;
namespace O.BizControl.Print
{
    /// <summary>
    /// 异常基类处理类
    /// </summary>
    internal class ORichEditException
    {
        #region field
        /// <summary>
        /// Control whose event gets subscribed; when it is null, Install attaches nothing.
        /// </summary>
        private readonly ORichEditControl _control;
        #endregion

        #region ctor
        public ORichEditException(ORichEditControl control)
        {
            this._control = control;
        }
        #endregion

        #region method

        /// <summary>
        /// Each call adds another subscription to the event. AddDocument calls it only when it
        /// first loads a document, so each control gets one subscription.
        /// </summary>
        public void Install()
        {
            if (_control != null)
                _control.UnhandledException += new RichEditUnhandledExceptionEventHandler(OnRichEditControlUnhandledException);
        }

        protected virtual void OnRichEditControlUnhandledException(object sender, RichEditUnhandledExceptionEventArgs e)
        {
            // This event arises if a thrown exception has no suitable catch handle and occurs in code supplied by the user of this API,
            // e.g. in the ICustomEditorAdapter.CreateCustomEditor method, or in event handlers.
            try
            {
                if (e.Exception != null)
                {
                    // Rethrowing inside the try lets the catch clauses select by type, and the
                    // first matching clause wins, so the general Exception clause has to stay
                    // last. When e.Exception is null nothing is thrown and Handled is left
                    // unchanged.
                    throw e.Exception;
                }
            }
            //不支持的Rtf文件格式
            catch (RichEditUnsupportedFormatException ex)
            {
                // The three typed cases mark the event handled before logging and raising an
                // OException with a fixed title and the original message. The general case does
                // not set Handled and passes the whole exception as the inner one.
                e.Handled = true;
                GContext.Get<ILogManager>().LogException("打印模块", "不支持的打印格式", ex);
                throw new OException("不支持的打印格式", ex.Message, true);
            }
            //COM互操作和结构异常
            catch (ExternalException ex)
            {
                e.Handled = true;
                GContext.Get<ILogManager>().LogException("打印模块", "COM互操作与结构化异常", ex);
                throw new OException("COM互操作与结构化异常", ex.Message, true);
            }
            //IO错误，用户取消没有相关的进程等
            catch (IOException ex)
            {
                e.Handled = true;
                GContext.Get<ILogManager>().LogException("打印模块", "IO错误引发异常", ex);
                throw new OException("IO错误引发异常", ex.Message, true);
            }
            //其他异常
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("打印模块", "打印异常", ex);
                throw new OException(ex.Message, ex, true);
            }
        }
        #endregion
    }
}
