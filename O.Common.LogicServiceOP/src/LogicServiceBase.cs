/*
 * Runs one request/response round trip to a backend function and turns the reply into a list of
 * typed rows. CallService packs the session fields together with the input row, sends the message
 * to Info's subsystem and function within Info's timeout, and unpacks each returned row into a new
 * TOUT. Subclasses can change the message layout by overriding PackInput and UnpackOutput. Every
 * failure reaches the caller as a ServiceCallerException. Each call, whether it succeeds or fails,
 * records its outcome on Info and writes one timed log entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HSUCF.Communication; //<--从这里引用框架对象
using O.Common.Public; //<--这个是强制需要的
using System.Diagnostics;
using O.Common;
using O.Common.GlobalContext;
using O.Common.T2;


namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 通用逻辑服务基类
    /// <seealso cref="LSParamBase" />
    /// </summary>
    public class LogicServiceBase<TIN,TOUT> 
        where TIN : LSParamBase, new() 
        where TOUT : LSParamBase, new()
    {
        /// <summary>
        /// Holds the function id, name, subsystem, timeout and parameter modes that every call
        /// reads; OnSucc and OnFail record each call's outcome on it.
        /// </summary>
        public readonly LogicServiceInfo Info = new LogicServiceInfo();

        protected List<TOUT> CallService(TIN input, int companyId = -1)
        {
            // A negative companyId means "use the session's company"; for example,
            // CallService(input) uses the session's CompanyId, while CallService(input, 0) sends
            // company 0 unchanged.
            if (companyId < 0) companyId = GContext.Get<IAppSession>().CompanyId;
            var logItem = GContext.Get<ILogManager>().GetNewT2LogContent();
            // Captures the calling stack with file and line details so the log entry can show
            // where the call came from.
            logItem.CallStack = new System.Diagnostics.StackTrace(true);
            logItem.CompanyId = companyId;
            logItem.FunctionId = this.Info.FunctionId;
            logItem.ServerAddress = GContext.Get<IAppSession>().ServerAddress;
            logItem.ServiceName = this.Info.Name;
            logItem.SubSystemNo = (Int32)(this.Info.SubSystem);
            logItem.TimeOutSeconds = this.Info.TimeoutSeconds;

            List<TOUT> output = new List<TOUT>();

            logItem.BeginTime = DateTime.Now;
            ServiceCaller caller = new ServiceCaller();
            try
            {
                //1.PACK
                logItem.Start(T2StopwatchLogName.打包);
                caller.Packer.BeginPack();
                this.PackInput(caller, input);
                caller.Packer.EndPack();                    
                logItem.Stop(T2StopwatchLogName.打包);

                //2.SEND
                int subsystemId = (int)this.Info.SubSystem;

                logItem.Start(T2StopwatchLogName.调用);
                // The timeout is converted from seconds to milliseconds for the transport; for
                // example, TimeoutSeconds 30 becomes 30000.
                caller.Send(subsystemId, companyId, this.Info.FunctionId, (UInt32)(this.Info.TimeoutSeconds * 1000), this.Info.Name);
                logItem.Stop(T2StopwatchLogName.调用);
                //3.UNPACK
                try
                {
                    logItem.Start(T2StopwatchLogName.读取返回);
                    this.UnpackOutput(caller, output);
                }
                catch (Exception exServerCall)
                {
                    ServiceCallerException ex = new ServiceCallerException(this.Info.FunctionId, 0, "服务端返回处理异常：" + exServerCall.Message + "", exServerCall);
                    ex.FuncName = this.Info.Name;
                    throw ex;
                }
                finally
                {
                    // Stopping the timer here means the read phase is timed even when unpacking
                    // throws.
                    logItem.Stop(T2StopwatchLogName.读取返回);
                }
                logItem.EndTime = DateTime.Now;
                this.Info.OnSucc(logItem.BeginTime, logItem.SendTime, logItem.EndTime);
            }

            catch(ServiceCallerException ex)
            {
                Info.OnFail(ex);

                logItem.Exception = ex;

                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }
            catch (Exception exGeneral)
            {
                // Any other failure, whether in packing or sending, is wrapped with the function
                // id and name. Info gets the wrapper, while the log keeps the original exception.
                ServiceCallerException ex = new ServiceCallerException(this.Info.FunctionId, 0, "通讯端处理异常：" + exGeneral.Message + "", exGeneral);
                ex.FuncName = this.Info.Name;
                this.Info.OnFail(ex);
                logItem.Exception = exGeneral;

                throw ex;
            }
            finally
            {
                // The log entry, with both message buffers, is written on every path, both on
                // success and after an exception.
                caller.Dispose();
                logItem.EndTime = DateTime.Now;
                logItem.SendBuffer = caller.SendData;
                logItem.RecvBuffer = caller.RecvData;
                GContext.Get<ILogManager>().LogT2(logItem);
            }

            // The list is empty when OutputParamMode is the no-parameter mode, because
            // UnpackOutput then reads nothing.
            return output;
        }

        /// <summary>
        /// The same call, in the form that names its parameter types.
        /// </summary>
        protected List<TOUT> CallService<TI, TO>(TIN input, int companyId = -1)
        {
            return CallService(input, companyId);
        }

        /// <summary>
        /// 隐藏字符串：交由保护运行库的查找，得到占位文本
        /// </summary>
        protected string Decode(string value)
        {
            return StringProtection.Placeholder.Of(value);
        }

        /// <summary>
        /// Called by a service's constructor once its Info is set; nothing more to set up here.
        /// </summary>
        protected virtual void InitService()
        {
        }

        protected virtual void PackInput(ServiceCaller s, TIN input)
        {
            // With no input, only the session columns and values are packed, so the server still
            // receives the session.
            if (Info.InputParamMode == ParamMode.无参数 || input == null)
            {
                SessionHelper.PackSessionField(s.Packer);
                SessionHelper.PackSessionValue(s.Packer);

                return;
            }
            // Column definitions must all come before the values: session columns and then input
            // columns, followed by session values and then input values. This keeps each value
            // lined up with its column.
            SessionHelper.PackSessionField(s.Packer);
            input.PackRowHeader(s.Packer);
            SessionHelper.PackSessionValue(s.Packer);
            input.PackRow(s.Packer);
            
        }

        protected virtual void UnpackOutput(ServiceCaller s, List<TOUT> output)
        {
            if (Info.OutputParamMode == ParamMode.无参数)
            {
                return;
            }
            // Clearing the list first means that a reused list holds only this reply's rows.
            output.Clear();
            while (!s.Unpacker.IsEOF)
            {
                TOUT result = new TOUT();
                result.UnpackRow(s.Unpacker);
                output.Add(result);
                // Next advances the reader to the following row; without it the loop would keep
                // reading the same row and never reach EOF.
                s.Unpacker.Next();
            }
            // In single-row mode exactly one row is required; for example, a reply with 0 rows
            // throws "expected 1 row, but actually returned 0".
            if(Info.OutputParamMode == ParamMode.单行 && output.Count != 1)
            {
                throw new ServiceCallerException(Info.FunctionId, 0, "预期返回1行，但实际返回了" + output.Count);
                
            }
        }
    }
}
