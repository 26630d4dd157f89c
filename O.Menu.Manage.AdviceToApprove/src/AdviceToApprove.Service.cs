/*
 * Wraps three logic-service calls for the approval screen. The spot (Shsz) strategy parameters and
 * the approval go through LSControllerEQ, the futures parameters through LSControllerDE. Each
 * method builds an LSINPUT, calls with the company id, and wraps any exception in one carrying a
 * context message.
 */
using System;
using O.Common.GlobalContext;
using O.Common.LogicServiceEQ;
using O.Common.LogicServiceDE;

namespace O.Menu.Manage.AdviceToApprove
{
    /// <summary>
    /// 建议审批页面
    /// </summary>
    public class AdviceToApproveService
    {
        /// <summary>
        /// Read once by the field initializer when the service is constructed, inside the
        /// presenter's constructor; the session must be available then, and later changes are not
        /// seen.
        /// </summary>
        int companyId = GContext.Get<IAppSession>().CompanyId;

        //获取沪深策略参数
        public LSOUTPUT_沪深投资建议_根据投资建议获取策略参数 getStrageParamServiceForShsz(int adviceId)
        {
            try
            {
                LSINPUT_沪深投资建议_根据投资建议获取策略参数 input = new LSINPUT_沪深投资建议_根据投资建议获取策略参数();
                input.AdviseId = adviceId;

                LSOUTPUT_沪深投资建议_根据投资建议获取策略参数 output = new LSOUTPUT_沪深投资建议_根据投资建议获取策略参数();
                // The controller's result is returned as is; the presenter treats null as nothing
                // to show.
                output = GContext.Get<LSControllerEQ>().LS_沪深投资建议_根据投资建议获取策略参数.Call(input, companyId);
                return output;

            }
            catch (Exception ex)
            {
                throw new Exception("获取现货策略参数失败", ex);
            }
        }

        //获取期货策略参数
        public LSOUTPUT_期货投资建议_根据投资建议获取策略参数 getStrageParamServiceForFut(int adviceId)
        {
            try
            {
                LSINPUT_期货投资建议_根据投资建议获取策略参数 input = new LSINPUT_期货投资建议_根据投资建议获取策略参数();
                input.AdviseId = adviceId;

                LSOUTPUT_期货投资建议_根据投资建议获取策略参数 output = new LSOUTPUT_期货投资建议_根据投资建议获取策略参数();
                // Mirrors the Shsz call, on the futures controller.
                output = GContext.Get<LSControllerDE>().LS_期货投资建议_根据投资建议获取策略参数.Call(input, companyId);
                return output;
            }
            catch (Exception ex)
            {
                throw new Exception("获取期货策略参数失败", ex);
            }
        }

        /// <summary>
        /// 建议审批
        /// </summary>
        /// <param name="paramInfo"></param>
        /// <returns></returns>
        public string approveService(jy_oadvise_adviseapprove paramInfo)
        {
            try
            {
                LSINPUT_沪深投资建议_投资建议审批 input = new LSINPUT_沪深投资建议_投资建议审批();
                // The request list always carries exactly this one approval record.
                input.JyOadviseAdviseapprovelist.Add(paramInfo);

                LSOUTPUT_沪深投资建议_投资建议审批 output = GContext.Get<LSControllerEQ>().LS_沪深投资建议_投资建议审批.Call(input, companyId);

                // Only the first detail row is read: none gives "", a non-zero ErrorNo gives its
                // ErrorInfo, and ErrorNo 0 gives "".
                if (output.JyOadviseApproveresultdetaillist.Count == 0) return "";
                if (output.JyOadviseApproveresultdetaillist[0].ErrorNo != 0)
                {
                    return output.JyOadviseApproveresultdetaillist[0].ErrorInfo;
                }

                return "";
            }
            catch (Exception ex)
            {
                // Any failure, including a missing output list, surfaces as this wrapped
                // exception.
                throw new Exception("投资建议审批出错", ex);
            }
        }
    }
}
