/*
 * Does all its work in the constructor, since OnAppStarted, OnAppDisposed, OnLogin and OnLogout
 * are empty. It creates twenty-four services into readonly fields, then copies each one's Info
 * into LogicServiceInfoList in the same sequence, so field order and list order match one to one.
 * The fields, the assignments and the Add calls all list the names in ordinal string order, which
 * keeps the three sequences easy to compare when a service is added or removed.
 */
using System.Collections.Generic;
using O.Common.GlobalContext;
using O.Common.LogicServiceOP;

namespace O.Common.LogicService
{
    /// <summary>
    /// Plugin that holds one instance of each logic service the screens call on LSController and
    /// exposes their descriptors through LogicServiceInfoList, as LSControllerOP does. Every service
    /// is built in the constructor.
    /// </summary>
    public class LSController : IContextPlugin
    {
        /// <summary>
        /// Readonly, so each service is set exactly once, in the constructor, and every caller
        /// holding this controller reaches the same instance for as long as the controller lives.
        /// </summary>
        public readonly LS_产品_产品交易状态修改 LS_产品_产品交易状态修改;
        public readonly LS_产品_产品交易状态查询 LS_产品_产品交易状态查询;
        public readonly LS_产品_组合股东获取 LS_产品_组合股东获取;
        public readonly LS_基础信息_中途付息应计利息获取 LS_基础信息_中途付息应计利息获取;
        public readonly LS_基础信息_交易对手联系人修改 LS_基础信息_交易对手联系人修改;
        public readonly LS_基础信息_交易对手联系人删除 LS_基础信息_交易对手联系人删除;
        public readonly LS_基础信息_交易对手联系人新增 LS_基础信息_交易对手联系人新增;
        public readonly LS_基础信息_债券付息周期表最近起息日获取 LS_基础信息_债券付息周期表最近起息日获取;
        public readonly LS_基础信息_债券全价获取 LS_基础信息_债券全价获取;
        public readonly LS_基础信息_债券到期收益率获取 LS_基础信息_债券到期收益率获取;
        public readonly LS_基础信息_债券应计利息获取 LS_基础信息_债券应计利息获取;
        public readonly LS_基础信息_最近付息日至到期交割日天数 LS_基础信息_最近付息日至到期交割日天数;
        public readonly LS_基础信息_汇率信息获取 LS_基础信息_汇率信息获取;
        public readonly LS_基础信息_证券信息获取 LS_基础信息_证券信息获取;
        public readonly LS_基础信息_麦氏久期获取 LS_基础信息_麦氏久期获取;
        public readonly LS_操作员_公司下操作员查询 LS_操作员_公司下操作员查询;
        public readonly LS_操作员_在线操作员列表查询 LS_操作员_在线操作员列表查询;
        public readonly LS_日志上传_客户端日志获取消息发布 LS_日志上传_客户端日志获取消息发布;
        public readonly LS_系统类_N天后首个交易日获取 LS_系统类_N天后首个交易日获取;
        public readonly LS_系统类_下N个交易日获取 LS_系统类_下N个交易日获取;
        public readonly LS_系统类_根据节点公司集合查询 LS_系统类_根据节点公司集合查询;
        public readonly LS_财务管理_资产信息获取 LS_财务管理_资产信息获取;
        public readonly LS_风险监控与处置_强平联系人查询 LS_风险监控与处置_强平联系人查询;
        public readonly LS_风险监控与处置_监控结果查询 LS_风险监控与处置_监控结果查询;

        /// <summary>
        /// The descriptors, in the order of the Add calls in the constructor.
        /// </summary>
        public readonly List<LogicServiceInfo> LogicServiceInfoList;

        /// <summary>
        /// The services are created before the list is built, and that order matters: each Add
        /// below reads a field's Info, so a field not yet assigned would be null there and throw
        /// NullReferenceException.
        /// </summary>
        public LSController()
        {
            LS_产品_产品交易状态修改 = new LS_产品_产品交易状态修改();
            LS_产品_产品交易状态查询 = new LS_产品_产品交易状态查询();
            LS_产品_组合股东获取 = new LS_产品_组合股东获取();
            LS_基础信息_中途付息应计利息获取 = new LS_基础信息_中途付息应计利息获取();
            LS_基础信息_交易对手联系人修改 = new LS_基础信息_交易对手联系人修改();
            LS_基础信息_交易对手联系人删除 = new LS_基础信息_交易对手联系人删除();
            LS_基础信息_交易对手联系人新增 = new LS_基础信息_交易对手联系人新增();
            LS_基础信息_债券付息周期表最近起息日获取 = new LS_基础信息_债券付息周期表最近起息日获取();
            LS_基础信息_债券全价获取 = new LS_基础信息_债券全价获取();
            LS_基础信息_债券到期收益率获取 = new LS_基础信息_债券到期收益率获取();
            LS_基础信息_债券应计利息获取 = new LS_基础信息_债券应计利息获取();
            LS_基础信息_最近付息日至到期交割日天数 = new LS_基础信息_最近付息日至到期交割日天数();
            LS_基础信息_汇率信息获取 = new LS_基础信息_汇率信息获取();
            LS_基础信息_证券信息获取 = new LS_基础信息_证券信息获取();
            LS_基础信息_麦氏久期获取 = new LS_基础信息_麦氏久期获取();
            LS_操作员_公司下操作员查询 = new LS_操作员_公司下操作员查询();
            LS_操作员_在线操作员列表查询 = new LS_操作员_在线操作员列表查询();
            LS_日志上传_客户端日志获取消息发布 = new LS_日志上传_客户端日志获取消息发布();
            LS_系统类_N天后首个交易日获取 = new LS_系统类_N天后首个交易日获取();
            LS_系统类_下N个交易日获取 = new LS_系统类_下N个交易日获取();
            LS_系统类_根据节点公司集合查询 = new LS_系统类_根据节点公司集合查询();
            LS_财务管理_资产信息获取 = new LS_财务管理_资产信息获取();
            LS_风险监控与处置_强平联系人查询 = new LS_风险监控与处置_强平联系人查询();
            LS_风险监控与处置_监控结果查询 = new LS_风险监控与处置_监控结果查询();

            // Only the list reference is readonly; its entries can still change after
            // construction. A service left out of this block keeps its field but has no descriptor
            // here, so a new service needs a field, an assignment above and an Add below.
            LogicServiceInfoList = new List<LogicServiceInfo>();
            LogicServiceInfoList.Add(LS_产品_产品交易状态修改.Info);
            LogicServiceInfoList.Add(LS_产品_产品交易状态查询.Info);
            LogicServiceInfoList.Add(LS_产品_组合股东获取.Info);
            LogicServiceInfoList.Add(LS_基础信息_中途付息应计利息获取.Info);
            LogicServiceInfoList.Add(LS_基础信息_交易对手联系人修改.Info);
            LogicServiceInfoList.Add(LS_基础信息_交易对手联系人删除.Info);
            LogicServiceInfoList.Add(LS_基础信息_交易对手联系人新增.Info);
            LogicServiceInfoList.Add(LS_基础信息_债券付息周期表最近起息日获取.Info);
            LogicServiceInfoList.Add(LS_基础信息_债券全价获取.Info);
            LogicServiceInfoList.Add(LS_基础信息_债券到期收益率获取.Info);
            LogicServiceInfoList.Add(LS_基础信息_债券应计利息获取.Info);
            LogicServiceInfoList.Add(LS_基础信息_最近付息日至到期交割日天数.Info);
            LogicServiceInfoList.Add(LS_基础信息_汇率信息获取.Info);
            LogicServiceInfoList.Add(LS_基础信息_证券信息获取.Info);
            LogicServiceInfoList.Add(LS_基础信息_麦氏久期获取.Info);
            LogicServiceInfoList.Add(LS_操作员_公司下操作员查询.Info);
            LogicServiceInfoList.Add(LS_操作员_在线操作员列表查询.Info);
            LogicServiceInfoList.Add(LS_日志上传_客户端日志获取消息发布.Info);
            LogicServiceInfoList.Add(LS_系统类_N天后首个交易日获取.Info);
            LogicServiceInfoList.Add(LS_系统类_下N个交易日获取.Info);
            LogicServiceInfoList.Add(LS_系统类_根据节点公司集合查询.Info);
            LogicServiceInfoList.Add(LS_财务管理_资产信息获取.Info);
            LogicServiceInfoList.Add(LS_风险监控与处置_强平联系人查询.Info);
            LogicServiceInfoList.Add(LS_风险监控与处置_监控结果查询.Info);
        }

        /// <summary>
        /// Uses the runtime type, so a subclass would report its own name rather than LSController.
        /// </summary>
        public string PluginName
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// Nothing to start: every service already exists once the constructor returns.
        /// </summary>
        public void OnAppStarted()
        {
        }

        /// <summary>
        /// Empty: the controller disposes or releases none of its services.
        /// </summary>
        public void OnAppDisposed()
        {
        }

        /// <summary>
        /// Empty: nothing here is rebuilt for a new session.
        /// </summary>
        public void OnLogin()
        {
        }

        /// <summary>
        /// Empty: services and descriptors outlive the session unchanged.
        /// </summary>
        public void OnLogout()
        {
        }
    }
}
