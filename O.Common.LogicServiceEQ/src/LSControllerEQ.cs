/*
 * Builds one instance of each equity (权益类业务) logic service the screens call and keeps each in a
 * readonly field of its own type. The constructor is the only place these fields are set. After
 * building the services, it lists each one's Info in LogicServiceInfoList in field order. As an
 * IContextPlugin, the class reports its runtime type name as PluginName, and its start, login,
 * logout and dispose hooks do nothing. The services made at construction therefore stay the same
 * for the plugin's whole life.
 */
using System.Collections.Generic;
using O.Common.GlobalContext;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// Plugin holding one instance of each 权益类业务 (equity) logic service the screens call, in the
    /// form of 009's LSControllerOP: readonly fields built in the constructor, their Info listed in
    /// LogicServiceInfoList.
    /// </summary>
    public class LSControllerEQ : IContextPlugin
    {
        /// <summary>
        /// Each field here needs a matching line in both constructor blocks below. Without them the
        /// field stays null, or its Info is missing from LogicServiceInfoList or out of order
        /// there.
        /// </summary>
        public readonly LS_沪深投资建议_根据投资建议获取策略参数 LS_沪深投资建议_根据投资建议获取策略参数;
        public readonly LS_沪深投资建议_投资建议审批 LS_沪深投资建议_投资建议审批;
        public readonly LS_指定交易_单元信息查询 LS_指定交易_单元信息查询;
        public readonly LS_权益查询_指令查看状态更新 LS_权益查询_指令查看状态更新;
        public readonly LS_沪深交易_指令成交录入 LS_沪深交易_指令成交录入;
        public readonly LS_沪深交易_现货委托 LS_沪深交易_现货委托;
        public readonly LS_沪深交易_现货撤补委托 LS_沪深交易_现货撤补委托;
        public readonly LS_沪深业务公共_沪深交易按委托序号撤单 LS_沪深业务公共_沪深交易按委托序号撤单;
        public readonly LS_股转交易_委托 LS_股转交易_委托;
        public readonly LS_股转交易_改单 LS_股转交易_改单;
        public readonly LS_股转交易_按委托序号撤单 LS_股转交易_按委托序号撤单;
        public readonly LS_固定收益_固收交易成交确认 LS_固定收益_固收交易成交确认;
        public readonly LS_固定收益_固收交易成交确认回溯 LS_固定收益_固收交易成交确认回溯;
        public readonly LS_固定收益_债转股委托确认 LS_固定收益_债转股委托确认;
        public readonly LS_固定收益_债转股委托确认回溯 LS_固定收益_债转股委托确认回溯;
        public readonly LS_质押式协议回购_协议回购成交确认 LS_质押式协议回购_协议回购成交确认;
        public readonly LS_质押式协议回购_协议回购成交确认回溯 LS_质押式协议回购_协议回购成交确认回溯;
        public readonly LS_策略备注_委托类型新增 LS_策略备注_委托类型新增;
        public readonly LS_策略备注_委托类型变更 LS_策略备注_委托类型变更;

        /// <summary>
        /// The Info of every service above, in the same order.
        /// </summary>
        public readonly List<LogicServiceInfo> LogicServiceInfoList;

        public LSControllerEQ()
        {
            // The Info read below is filled in by these constructors, as 固定收益_债转股委托确认's
            // constructor shows. That is why every service is built before any Info is added.
            LS_沪深投资建议_根据投资建议获取策略参数 = new LS_沪深投资建议_根据投资建议获取策略参数();
            LS_沪深投资建议_投资建议审批 = new LS_沪深投资建议_投资建议审批();
            LS_指定交易_单元信息查询 = new LS_指定交易_单元信息查询();
            LS_权益查询_指令查看状态更新 = new LS_权益查询_指令查看状态更新();
            LS_沪深交易_指令成交录入 = new LS_沪深交易_指令成交录入();
            LS_沪深交易_现货委托 = new LS_沪深交易_现货委托();
            LS_沪深交易_现货撤补委托 = new LS_沪深交易_现货撤补委托();
            LS_沪深业务公共_沪深交易按委托序号撤单 = new LS_沪深业务公共_沪深交易按委托序号撤单();
            LS_股转交易_委托 = new LS_股转交易_委托();
            LS_股转交易_改单 = new LS_股转交易_改单();
            LS_股转交易_按委托序号撤单 = new LS_股转交易_按委托序号撤单();
            LS_固定收益_固收交易成交确认 = new LS_固定收益_固收交易成交确认();
            LS_固定收益_固收交易成交确认回溯 = new LS_固定收益_固收交易成交确认回溯();
            LS_固定收益_债转股委托确认 = new LS_固定收益_债转股委托确认();
            LS_固定收益_债转股委托确认回溯 = new LS_固定收益_债转股委托确认回溯();
            LS_质押式协议回购_协议回购成交确认 = new LS_质押式协议回购_协议回购成交确认();
            LS_质押式协议回购_协议回购成交确认回溯 = new LS_质押式协议回购_协议回购成交确认回溯();
            LS_策略备注_委托类型新增 = new LS_策略备注_委托类型新增();
            LS_策略备注_委托类型变更 = new LS_策略备注_委托类型变更();

            // The list has 19 entries, one per field, in the field order above. Code that pairs a
            // list index with a field relies on the two orders staying the same.
            LogicServiceInfoList = new List<LogicServiceInfo>();
            LogicServiceInfoList.Add(LS_沪深投资建议_根据投资建议获取策略参数.Info);
            LogicServiceInfoList.Add(LS_沪深投资建议_投资建议审批.Info);
            LogicServiceInfoList.Add(LS_指定交易_单元信息查询.Info);
            LogicServiceInfoList.Add(LS_权益查询_指令查看状态更新.Info);
            LogicServiceInfoList.Add(LS_沪深交易_指令成交录入.Info);
            LogicServiceInfoList.Add(LS_沪深交易_现货委托.Info);
            LogicServiceInfoList.Add(LS_沪深交易_现货撤补委托.Info);
            LogicServiceInfoList.Add(LS_沪深业务公共_沪深交易按委托序号撤单.Info);
            LogicServiceInfoList.Add(LS_股转交易_委托.Info);
            LogicServiceInfoList.Add(LS_股转交易_改单.Info);
            LogicServiceInfoList.Add(LS_股转交易_按委托序号撤单.Info);
            LogicServiceInfoList.Add(LS_固定收益_固收交易成交确认.Info);
            LogicServiceInfoList.Add(LS_固定收益_固收交易成交确认回溯.Info);
            LogicServiceInfoList.Add(LS_固定收益_债转股委托确认.Info);
            LogicServiceInfoList.Add(LS_固定收益_债转股委托确认回溯.Info);
            LogicServiceInfoList.Add(LS_质押式协议回购_协议回购成交确认.Info);
            LogicServiceInfoList.Add(LS_质押式协议回购_协议回购成交确认回溯.Info);
            LogicServiceInfoList.Add(LS_策略备注_委托类型新增.Info);
            LogicServiceInfoList.Add(LS_策略备注_委托类型变更.Info);
        }

        public string PluginName
        {
            // GetType gives the runtime type, so this returns "LSControllerEQ", or a subclass's
            // own name if a subclass is used.
            get { return GetType().Name; }
        }

        /// <summary>
        /// Nothing is created or released on app start, on disposal or around login and logout. The
        /// services built in the constructor are reused across sessions.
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
