/*
 * Builds the inter-bank fixed-income logic service objects as a context plugin and publishes a
 * descriptor list for them. The constructor creates one instance of each of the thirty service
 * classes, then reads each instance's Info into LogicServiceInfoList in the same order. Both the
 * fields and the list are therefore complete as soon as the object exists. The plugin lifecycle
 * hooks do no work, so nothing here depends on app start, login or logout having happened.
 */
using System.Collections.Generic;
using O.Common.GlobalContext;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// The fixed-income (固收) logic services that 006's inter-bank screens call: one instance of each,
    /// created in the constructor, and their descriptors in LogicServiceInfoList (as LSControllerOP).
    /// </summary>
    public class LSControllerFIX : IContextPlugin
    {
        /// <summary>
        /// Each service has one public readonly field, assigned only in the constructor. Callers
        /// reach a service through its field, for example LS_银行间交易_一级市场成交确认服务.Call(input).
        /// </summary>
        public readonly LS_银行间交易_一级市场成交确认服务 LS_银行间交易_一级市场成交确认服务;
        public readonly LS_银行间交易_买断式回购成交确认服务 LS_银行间交易_买断式回购成交确认服务;
        public readonly LS_银行间交易_债券买卖成交确认服务 LS_银行间交易_债券买卖成交确认服务;
        public readonly LS_银行间交易_债券回购成交确认服务 LS_银行间交易_债券回购成交确认服务;
        public readonly LS_银行间交易_债券撮合成交确认服务 LS_银行间交易_债券撮合成交确认服务;
        public readonly LS_银行间交易_利率互换兑息回溯 LS_银行间交易_利率互换兑息回溯;
        public readonly LS_银行间交易_利率互换兑息服务 LS_银行间交易_利率互换兑息服务;
        public readonly LS_银行间交易_利率互换冲销回溯 LS_银行间交易_利率互换冲销回溯;
        public readonly LS_银行间交易_利率互换冲销执行确认 LS_银行间交易_利率互换冲销执行确认;
        public readonly LS_银行间交易_利率互换冲销提交 LS_银行间交易_利率互换冲销提交;
        public readonly LS_银行间交易_利率互换成交确认服务 LS_银行间交易_利率互换成交确认服务;
        public readonly LS_银行间交易_利率互换未来现金流重新计算 LS_银行间交易_利率互换未来现金流重新计算;
        public readonly LS_银行间交易_成交确认回溯 LS_银行间交易_成交确认回溯;
        public readonly LS_银行间交易_银行间下行匹配回溯处理 LS_银行间交易_银行间下行匹配回溯处理;
        public readonly LS_银行间交易_银行间下行手工匹配处理 LS_银行间交易_银行间下行手工匹配处理;
        public readonly LS_银行间公共_利率互换到期日获取 LS_银行间公共_利率互换到期日获取;
        public readonly LS_银行间公共_利率互换支付日获取 LS_银行间公共_利率互换支付日获取;
        public readonly LS_银行间公共_银行间场外可卖数量查询 LS_银行间公共_银行间场外可卖数量查询;
        public readonly LS_银行间公共_银行间数量可用查询 LS_银行间公共_银行间数量可用查询;
        public readonly LS_银行间公共_银行间费用计算 LS_银行间公共_银行间费用计算;
        public readonly LS_银行间指令_银行间买断式回购指令下达 LS_银行间指令_银行间买断式回购指令下达;
        public readonly LS_银行间指令_银行间买断式回购指令风控试算 LS_银行间指令_银行间买断式回购指令风控试算;
        public readonly LS_银行间指令_银行间债券买卖指令下达 LS_银行间指令_银行间债券买卖指令下达;
        public readonly LS_银行间指令_银行间债券买卖指令风控试算 LS_银行间指令_银行间债券买卖指令风控试算;
        public readonly LS_银行间指令_银行间债券撮合指令下达 LS_银行间指令_银行间债券撮合指令下达;
        public readonly LS_银行间指令_银行间债券撮合指令风控试算 LS_银行间指令_银行间债券撮合指令风控试算;
        public readonly LS_银行间指令_银行间利率互换指令下达 LS_银行间指令_银行间利率互换指令下达;
        public readonly LS_银行间指令_银行间指令已读状态更新 LS_银行间指令_银行间指令已读状态更新;
        public readonly LS_银行间指令_银行间质押式回购指令下达 LS_银行间指令_银行间质押式回购指令下达;
        public readonly LS_银行间指令_银行间质押式回购指令风控试算 LS_银行间指令_银行间质押式回购指令风控试算;

        /// <summary>
        /// Holds one descriptor per service field, filled in the constructor. Readonly fixes only
        /// the list reference, not its contents.
        /// </summary>
        public readonly List<LogicServiceInfo> LogicServiceInfoList;

        /// <summary>
        /// Runs once per plugin instance. Constructing a second LSControllerFIX creates a second
        /// full set of thirty service objects and a separate list.
        /// </summary>
        public LSControllerFIX()
        {
            // Every service is created before any Info is read below. Reading Info through a field
            // not yet assigned would throw a NullReferenceException.
            LS_银行间交易_一级市场成交确认服务 = new LS_银行间交易_一级市场成交确认服务();
            LS_银行间交易_买断式回购成交确认服务 = new LS_银行间交易_买断式回购成交确认服务();
            LS_银行间交易_债券买卖成交确认服务 = new LS_银行间交易_债券买卖成交确认服务();
            LS_银行间交易_债券回购成交确认服务 = new LS_银行间交易_债券回购成交确认服务();
            LS_银行间交易_债券撮合成交确认服务 = new LS_银行间交易_债券撮合成交确认服务();
            LS_银行间交易_利率互换兑息回溯 = new LS_银行间交易_利率互换兑息回溯();
            LS_银行间交易_利率互换兑息服务 = new LS_银行间交易_利率互换兑息服务();
            LS_银行间交易_利率互换冲销回溯 = new LS_银行间交易_利率互换冲销回溯();
            LS_银行间交易_利率互换冲销执行确认 = new LS_银行间交易_利率互换冲销执行确认();
            LS_银行间交易_利率互换冲销提交 = new LS_银行间交易_利率互换冲销提交();
            LS_银行间交易_利率互换成交确认服务 = new LS_银行间交易_利率互换成交确认服务();
            LS_银行间交易_利率互换未来现金流重新计算 = new LS_银行间交易_利率互换未来现金流重新计算();
            LS_银行间交易_成交确认回溯 = new LS_银行间交易_成交确认回溯();
            LS_银行间交易_银行间下行匹配回溯处理 = new LS_银行间交易_银行间下行匹配回溯处理();
            LS_银行间交易_银行间下行手工匹配处理 = new LS_银行间交易_银行间下行手工匹配处理();
            LS_银行间公共_利率互换到期日获取 = new LS_银行间公共_利率互换到期日获取();
            LS_银行间公共_利率互换支付日获取 = new LS_银行间公共_利率互换支付日获取();
            LS_银行间公共_银行间场外可卖数量查询 = new LS_银行间公共_银行间场外可卖数量查询();
            LS_银行间公共_银行间数量可用查询 = new LS_银行间公共_银行间数量可用查询();
            LS_银行间公共_银行间费用计算 = new LS_银行间公共_银行间费用计算();
            LS_银行间指令_银行间买断式回购指令下达 = new LS_银行间指令_银行间买断式回购指令下达();
            LS_银行间指令_银行间买断式回购指令风控试算 = new LS_银行间指令_银行间买断式回购指令风控试算();
            LS_银行间指令_银行间债券买卖指令下达 = new LS_银行间指令_银行间债券买卖指令下达();
            LS_银行间指令_银行间债券买卖指令风控试算 = new LS_银行间指令_银行间债券买卖指令风控试算();
            LS_银行间指令_银行间债券撮合指令下达 = new LS_银行间指令_银行间债券撮合指令下达();
            LS_银行间指令_银行间债券撮合指令风控试算 = new LS_银行间指令_银行间债券撮合指令风控试算();
            LS_银行间指令_银行间利率互换指令下达 = new LS_银行间指令_银行间利率互换指令下达();
            LS_银行间指令_银行间指令已读状态更新 = new LS_银行间指令_银行间指令已读状态更新();
            LS_银行间指令_银行间质押式回购指令下达 = new LS_银行间指令_银行间质押式回购指令下达();
            LS_银行间指令_银行间质押式回购指令风控试算 = new LS_银行间指令_银行间质押式回购指令风控试算();

            // The list follows the field order: thirty entries, the first being the 一级市场 confirm
            // service with function id 1992001 and the second the 买断式回购 confirm service with
            // 1992002.
            LogicServiceInfoList = new List<LogicServiceInfo>();
            LogicServiceInfoList.Add(LS_银行间交易_一级市场成交确认服务.Info);
            LogicServiceInfoList.Add(LS_银行间交易_买断式回购成交确认服务.Info);
            LogicServiceInfoList.Add(LS_银行间交易_债券买卖成交确认服务.Info);
            LogicServiceInfoList.Add(LS_银行间交易_债券回购成交确认服务.Info);
            LogicServiceInfoList.Add(LS_银行间交易_债券撮合成交确认服务.Info);
            LogicServiceInfoList.Add(LS_银行间交易_利率互换兑息回溯.Info);
            LogicServiceInfoList.Add(LS_银行间交易_利率互换兑息服务.Info);
            LogicServiceInfoList.Add(LS_银行间交易_利率互换冲销回溯.Info);
            LogicServiceInfoList.Add(LS_银行间交易_利率互换冲销执行确认.Info);
            LogicServiceInfoList.Add(LS_银行间交易_利率互换冲销提交.Info);
            LogicServiceInfoList.Add(LS_银行间交易_利率互换成交确认服务.Info);
            LogicServiceInfoList.Add(LS_银行间交易_利率互换未来现金流重新计算.Info);
            LogicServiceInfoList.Add(LS_银行间交易_成交确认回溯.Info);
            LogicServiceInfoList.Add(LS_银行间交易_银行间下行匹配回溯处理.Info);
            LogicServiceInfoList.Add(LS_银行间交易_银行间下行手工匹配处理.Info);
            LogicServiceInfoList.Add(LS_银行间公共_利率互换到期日获取.Info);
            LogicServiceInfoList.Add(LS_银行间公共_利率互换支付日获取.Info);
            LogicServiceInfoList.Add(LS_银行间公共_银行间场外可卖数量查询.Info);
            LogicServiceInfoList.Add(LS_银行间公共_银行间数量可用查询.Info);
            LogicServiceInfoList.Add(LS_银行间公共_银行间费用计算.Info);
            LogicServiceInfoList.Add(LS_银行间指令_银行间买断式回购指令下达.Info);
            LogicServiceInfoList.Add(LS_银行间指令_银行间买断式回购指令风控试算.Info);
            LogicServiceInfoList.Add(LS_银行间指令_银行间债券买卖指令下达.Info);
            LogicServiceInfoList.Add(LS_银行间指令_银行间债券买卖指令风控试算.Info);
            LogicServiceInfoList.Add(LS_银行间指令_银行间债券撮合指令下达.Info);
            LogicServiceInfoList.Add(LS_银行间指令_银行间债券撮合指令风控试算.Info);
            LogicServiceInfoList.Add(LS_银行间指令_银行间利率互换指令下达.Info);
            LogicServiceInfoList.Add(LS_银行间指令_银行间指令已读状态更新.Info);
            LogicServiceInfoList.Add(LS_银行间指令_银行间质押式回购指令下达.Info);
            LogicServiceInfoList.Add(LS_银行间指令_银行间质押式回购指令风控试算.Info);
        }

        /// <summary>
        /// Reports the runtime type name, so this class answers "LSControllerFIX" and a derived
        /// class would answer its own name.
        /// </summary>
        public string PluginName
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// The start, dispose, login and logout hooks are empty. The services are already built by
        /// the constructor, and this plugin does no per-session setup.
        /// </summary>
        public void OnAppStarted()
        {
        }

        public void OnAppDisposed()
        {
        }

        public void OnLogin()
        {
        }

        public void OnLogout()
        {
        }
    }
}
