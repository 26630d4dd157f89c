/*
 * Builds each logic service object on demand, at most once, and hands the same instance to every
 * caller. A background thread reads each service's Info and collects the values into a public
 * list. For each service, three sequences are kept in step: its lock assignment in the
 * constructor, its Add call in the startup thread, and its field, lock field and property further
 * down. The getters and the startup thread share the instance fields, so whichever thread asks
 * first for a service builds it and later askers reuse that object. If fetching the thread manager
 * or creating the thread throws, the exception leaves the constructor and no Info is gathered.
 */
using O.Common.GlobalContext;
using O.Common.LogicService;
using LogicServiceInfo = O.Common.LogicServiceOP.LogicServiceInfo;
using System;
using System.Collections.Generic;

namespace O.Common.LogicServiceDE {

    /// <summary>
    /// Context plugin that holds one shared instance of each logic service, 112 in all, each
    /// created behind its own lock object. It also keeps a list of their Info descriptions, filled
    /// once by a thread started in the constructor.
    /// </summary>
    public class LSControllerDE : IContextPlugin {
        /// <summary>
        /// Builds the lock objects first, then the empty list, then the startup thread. The thread
        /// touches every getter and the list, so both must exist before it starts.
        /// </summary>
        public LSControllerDE() {
            // A getter locks on its object, and locking on a null reference throws
            // ArgumentNullException. All locks are therefore assigned here, before CreateThread,
            // so that the startup thread can call any getter at once.
            _LS_期货策略投资建议_本地互换单期货埋单方案修改_lock = new Object();
            // The order of these assignments among themselves has no effect. No getter can run
            // before the startup thread exists, because nothing outside gets a reference to this
            // object until that thread is handed one. Only their place ahead of CreateThread
            // matters.
            _LS_期货策略投资建议_本地套利单期货埋单方案修改_lock = new Object();
            // Each assignment creates its own object. If two services were given the same object,
            // a slow constructor of one would also delay first access to the other, though each
            // would still be built only once.
            _LS_期货策略投资建议_价格单期货埋单方案修改_lock = new Object();
            _LS_期货策略投资建议_期货埋单方案本地互换单新建_lock = new Object();
            _LS_期货策略投资建议_期货埋单方案本地套利单新建_lock = new Object();
            _LS_期货策略投资建议_期货埋单方案撤销_lock = new Object();
            _LS_期货策略投资建议_期货埋单方案价格单新建_lock = new Object();
            _LS_期货策略投资建议_期货埋单方案时间单新建_lock = new Object();
            _LS_期货策略投资建议_期货埋单方案手工单新建_lock = new Object();
            _LS_期货策略投资建议_期货埋单方案止盈止损单新建_lock = new Object();
            _LS_期货策略投资建议_期货埋单方案自动单新建_lock = new Object();
            _LS_期货策略投资建议_时间单期货埋单方案修改_lock = new Object();
            _LS_期货策略投资建议_手工单期货埋单方案修改_lock = new Object();
            _LS_期货策略投资建议_投资建议撤销_lock = new Object();
            _LS_期货策略投资建议_止盈止损单期货埋单方案修改_lock = new Object();
            _LS_期货策略投资建议_自动单期货埋单方案修改_lock = new Object();
            // The lock assignments, the Add calls and the property blocks list the services in the
            // same order, group by group, so the three sequences can be checked against each other
            // line for line. This line starts the 27 期货交易 locks.
            _LS_期货交易_按委托序号撤单_lock = new Object();
            _LS_期货交易_本地互换单期货埋单方案修改_lock = new Object();
            _LS_期货交易_本地套利单期货埋单方案修改_lock = new Object();
            _LS_期货交易_拆单单笔期货委托_lock = new Object();
            _LS_期货交易_单笔期货标准组合单委托传包_lock = new Object();
            _LS_期货交易_价格单期货埋单方案修改_lock = new Object();
            _LS_期货交易_期货标准组合单委托_lock = new Object();
            _LS_期货交易_期货拆单委托_lock = new Object();
            _LS_期货交易_期货撤补委托_lock = new Object();
            _LS_期货交易_期货埋单方案本地互换单新建_lock = new Object();
            _LS_期货交易_期货埋单方案本地套利单新建_lock = new Object();
            _LS_期货交易_期货埋单方案撤销_lock = new Object();
            _LS_期货交易_期货埋单方案激活_lock = new Object();
            _LS_期货交易_期货埋单方案价格单新建_lock = new Object();
            _LS_期货交易_期货埋单方案时间单新建_lock = new Object();
            _LS_期货交易_期货埋单方案手工触发_lock = new Object();
            _LS_期货交易_期货埋单方案手工单新建_lock = new Object();
            _LS_期货交易_期货埋单方案暂停_lock = new Object();
            _LS_期货交易_期货埋单方案止盈止损单新建_lock = new Object();
            _LS_期货交易_期货埋单方案自动单新建_lock = new Object();
            _LS_期货交易_期货委托_lock = new Object();
            _LS_期货交易_期货异常撤单_lock = new Object();
            _LS_期货交易_期货指令撤单_lock = new Object();
            _LS_期货交易_时间单期货埋单方案修改_lock = new Object();
            _LS_期货交易_手工单期货埋单方案修改_lock = new Object();
            _LS_期货交易_止盈止损单期货埋单方案修改_lock = new Object();
            _LS_期货交易_自动单期货埋单方案修改_lock = new Object();
            // The single 期货交易所 lock sits between the 期货交易 and 期货投资建议 runs, just as its Add call is
            // entry 44.
            _LS_期货交易所_单笔期货委托传包_lock = new Object();
            _LS_期货投资建议_按委托序号撤单_lock = new Object();
            _LS_期货投资建议_单笔委托投资建议_lock = new Object();
            _LS_期货投资建议_单笔组合单委托投资建议_lock = new Object();
            _LS_期货投资建议_根据投资建议获取策略参数_lock = new Object();
            _LS_期货投资建议_期货拆单委托_lock = new Object();
            _LS_期货投资建议_期货撤补委托_lock = new Object();
            _LS_期货投资建议_期货单笔拆单委托_lock = new Object();
            _LS_期货投资建议_投资建议撤单_lock = new Object();
            _LS_期货投资建议_委托投资建议_lock = new Object();
            _LS_期货投资建议_组合单委托投资建议_lock = new Object();
            _LS_期货业务公共_产品资产查询_lock = new Object();
            _LS_期货业务公共_单元资产查询_lock = new Object();
            _LS_期货业务公共_各节点期货异常委托查询_lock = new Object();
            _LS_期货业务公共_柜台前置机期货委托查询_lock = new Object();
            _LS_期货业务公共_期货信息表查询_lock = new Object();
            _LS_期货业务公共_期货信息表缓存查询_lock = new Object();
            _LS_期货业务公共_期货资金可用查询_lock = new Object();
            _LS_期货指令_期货保证金可用查询_lock = new Object();
            _LS_期货指令_期货篮子指令批量下达_lock = new Object();
            _LS_期货指令_期货指令风控试算_lock = new Object();
            _LS_期货指令_期货指令批量撤销_lock = new Object();
            _LS_期货指令_期货指令批量下达_lock = new Object();
            _LS_期货指令_期货指令修改_lock = new Object();
            _LS_期货指令_期货资金查询_lock = new Object();
            _LS_期货指令_期货最大可交易数量获取_lock = new Object();
            _LS_期货指令_手工批量分发_lock = new Object();
            _LS_期货指令_指令查看状态更新_lock = new Object();
            // Every lock field is assigned in this constructor and nowhere else in the class, so
            // no lock object is swapped while a getter may be waiting on it. This line opens the
            // 16 期权交易 locks.
            _LS_期权交易_查询期权因子_lock = new Object();
            _LS_期权交易_股票期权按委托序号撤单_lock = new Object();
            _LS_期权交易_股票期权标的券锁定解锁委托_lock = new Object();
            _LS_期权交易_股票期权拆单委托_lock = new Object();
            _LS_期权交易_股票期权撤补委托_lock = new Object();
            _LS_期权交易_股票期权委托_lock = new Object();
            _LS_期权交易_股票期权异常撤单_lock = new Object();
            _LS_期权交易_股指期权按委托序号撤单_lock = new Object();
            _LS_期权交易_股指期权拆单委托_lock = new Object();
            _LS_期权交易_股指期权撤补委托_lock = new Object();
            _LS_期权交易_股指期权委托_lock = new Object();
            _LS_期权交易_股指期权异常撤单_lock = new Object();
            _LS_期权交易_商品期权按委托序号撤单_lock = new Object();
            _LS_期权交易_商品期权拆单委托_lock = new Object();
            _LS_期权交易_商品期权撤补委托_lock = new Object();
            _LS_期权交易_商品期权委托_lock = new Object();
            _LS_期权业务公共_标的券数量可用查询_lock = new Object();
            _LS_期权业务公共_各节点个股期权异常委托查询_lock = new Object();
            _LS_期权业务公共_股票期权保证金可用查询_lock = new Object();
            _LS_期权业务公共_期权保证金可用查询_lock = new Object();
            _LS_期权业务公共_期权数量可用查询_lock = new Object();
            _LS_期权业务公共_期权最大可买入数量查询_lock = new Object();
            _LS_期现套利_篮子模板查询_lock = new Object();
            _LS_期现套利_篮子模板删除_lock = new Object();
            _LS_期现套利_篮子模板修改_lock = new Object();
            _LS_期现套利_篮子模板增加_lock = new Object();
            _LS_期现套利_篮子模板证券查询_lock = new Object();
            _LS_期现套利_篮子模板证券删除_lock = new Object();
            _LS_期现套利_篮子模板证券新增_lock = new Object();
            _LS_期现套利_篮子模板证券修改_lock = new Object();
            _LS_期现套利_期现套利模板生成套利委托_lock = new Object();
            _LS_期现套利_期现套利委托下达_lock = new Object();
            _LS_期现套利_期现套利委托下达不拆单_lock = new Object();
            _LS_期现套利_套利阀值查询_lock = new Object();
            _LS_期现套利_套利阀值删除_lock = new Object();
            _LS_期现套利_套利阀值新增_lock = new Object();
            _LS_期现套利_套利阀值修改_lock = new Object();
            _LS_期现套利_套利组合查询_lock = new Object();
            _LS_期现套利_套利组合删除_lock = new Object();
            _LS_期现套利_套利组合新增_lock = new Object();
            // There is one lock per service, 112 in all, matching the 112 properties and the 112
            // Add calls below. A new service needs its field, its lock assigned here, its property
            // and its Add line. If the lock is left out here, the getter throws on first use.
            _LS_期现套利_套利组合修改_lock = new Object();
            // The list is created on the constructor's own thread before the startup thread
            // exists, so the delegate never sees a null list.
            LogicServiceInfoList = new List<LogicServiceInfo>();
            // The descriptions are gathered on a separate thread, so the constructor returns
            // without waiting for 112 service objects to be built. Entries arrive one at a time
            // after the constructor has returned. Code that reads LogicServiceInfoList soon after
            // construction can find anywhere from 0 to 112 entries.
            GContext.Get<IThreadManager>().CreateThread("O.Common.LogicService.LSController初始化", delegate (object state) {
                // Reading Info goes through the lazy getter, so this thread is what creates each
                // service, one after another in this order. The exception is a service another
                // thread has already asked for. In that case the getter hands back the existing
                // instance, and its Info is taken from that instance.
                LogicServiceInfoList.Add(LS_期货策略投资建议_本地互换单期货埋单方案修改.Info);
                // The delegate never reads its state argument, so the null passed to Start is not
                // used. Each Add runs only after its getter has returned, so entry 2 appears only
                // once service 2 exists. Moving an Add line changes the index of that entry and of
                // every entry between its old and new places, while the getters stay as they are.
                LogicServiceInfoList.Add(LS_期货策略投资建议_本地套利单期货埋单方案修改.Info);
                LogicServiceInfoList.Add(LS_期货策略投资建议_价格单期货埋单方案修改.Info);
                // By the time this fourth entry is added, the startup thread has built or reused
                // four service objects one after another. Nothing here runs them in parallel.
                LogicServiceInfoList.Add(LS_期货策略投资建议_期货埋单方案本地互换单新建.Info);
                LogicServiceInfoList.Add(LS_期货策略投资建议_期货埋单方案本地套利单新建.Info);
                LogicServiceInfoList.Add(LS_期货策略投资建议_期货埋单方案撤销.Info);
                LogicServiceInfoList.Add(LS_期货策略投资建议_期货埋单方案价格单新建.Info);
                LogicServiceInfoList.Add(LS_期货策略投资建议_期货埋单方案时间单新建.Info);
                LogicServiceInfoList.Add(LS_期货策略投资建议_期货埋单方案手工单新建.Info);
                LogicServiceInfoList.Add(LS_期货策略投资建议_期货埋单方案止盈止损单新建.Info);
                LogicServiceInfoList.Add(LS_期货策略投资建议_期货埋单方案自动单新建.Info);
                LogicServiceInfoList.Add(LS_期货策略投资建议_时间单期货埋单方案修改.Info);
                LogicServiceInfoList.Add(LS_期货策略投资建议_手工单期货埋单方案修改.Info);
                LogicServiceInfoList.Add(LS_期货策略投资建议_投资建议撤销.Info);
                LogicServiceInfoList.Add(LS_期货策略投资建议_止盈止损单期货埋单方案修改.Info);
                LogicServiceInfoList.Add(LS_期货策略投资建议_自动单期货埋单方案修改.Info);
                // Entry 17 starts the 期货交易 run. If the startup thread is inside this service's
                // constructor when another thread calls the same getter, that caller waits on the
                // service's lock until construction ends, then receives the same instance.
                LogicServiceInfoList.Add(LS_期货交易_按委托序号撤单.Info);
                // Entry 18 is the first 期货交易 entry whose suffix already appeared earlier, at entry
                // 1. The two Info values are read from separate objects.
                LogicServiceInfoList.Add(LS_期货交易_本地互换单期货埋单方案修改.Info);
                LogicServiceInfoList.Add(LS_期货交易_本地套利单期货埋单方案修改.Info);
                LogicServiceInfoList.Add(LS_期货交易_拆单单笔期货委托.Info);
                LogicServiceInfoList.Add(LS_期货交易_单笔期货标准组合单委托传包.Info);
                LogicServiceInfoList.Add(LS_期货交易_价格单期货埋单方案修改.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货标准组合单委托.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货拆单委托.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货撤补委托.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货埋单方案本地互换单新建.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货埋单方案本地套利单新建.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货埋单方案撤销.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货埋单方案激活.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货埋单方案价格单新建.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货埋单方案时间单新建.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货埋单方案手工触发.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货埋单方案手工单新建.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货埋单方案暂停.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货埋单方案止盈止损单新建.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货埋单方案自动单新建.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货委托.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货异常撤单.Info);
                LogicServiceInfoList.Add(LS_期货交易_期货指令撤单.Info);
                LogicServiceInfoList.Add(LS_期货交易_时间单期货埋单方案修改.Info);
                LogicServiceInfoList.Add(LS_期货交易_手工单期货埋单方案修改.Info);
                LogicServiceInfoList.Add(LS_期货交易_止盈止损单期货埋单方案修改.Info);
                LogicServiceInfoList.Add(LS_期货交易_自动单期货埋单方案修改.Info);
                // Entry 44 is the only Info taken from a 期货交易所 service.
                LogicServiceInfoList.Add(LS_期货交易所_单笔期货委托传包.Info);
                // Entry 45. Its suffix matches entry 17, 期货交易_按委托序号撤单, but the two getters build
                // different types, so both objects exist side by side and both are listed.
                LogicServiceInfoList.Add(LS_期货投资建议_按委托序号撤单.Info);
                LogicServiceInfoList.Add(LS_期货投资建议_单笔委托投资建议.Info);
                LogicServiceInfoList.Add(LS_期货投资建议_单笔组合单委托投资建议.Info);
                LogicServiceInfoList.Add(LS_期货投资建议_根据投资建议获取策略参数.Info);
                // A traced failure: if the constructor behind this entry, number 49, throws, the
                // list keeps the 48 entries already added. Services 49 to 112 are then neither
                // built nor listed by this thread.
                LogicServiceInfoList.Add(LS_期货投资建议_期货拆单委托.Info);
                LogicServiceInfoList.Add(LS_期货投资建议_期货撤补委托.Info);
                LogicServiceInfoList.Add(LS_期货投资建议_期货单笔拆单委托.Info);
                LogicServiceInfoList.Add(LS_期货投资建议_投资建议撤单.Info);
                LogicServiceInfoList.Add(LS_期货投资建议_委托投资建议.Info);
                LogicServiceInfoList.Add(LS_期货投资建议_组合单委托投资建议.Info);
                // Entry 55. A reader looking at the list while the thread is still inside this
                // getter finds 54 entries, because this Add has not run yet.
                LogicServiceInfoList.Add(LS_期货业务公共_产品资产查询.Info);
                LogicServiceInfoList.Add(LS_期货业务公共_单元资产查询.Info);
                LogicServiceInfoList.Add(LS_期货业务公共_各节点期货异常委托查询.Info);
                LogicServiceInfoList.Add(LS_期货业务公共_柜台前置机期货委托查询.Info);
                LogicServiceInfoList.Add(LS_期货业务公共_期货信息表查询.Info);
                LogicServiceInfoList.Add(LS_期货业务公共_期货信息表缓存查询.Info);
                LogicServiceInfoList.Add(LS_期货业务公共_期货资金可用查询.Info);
                // Entry 62 is the first Info from a 期货指令 service. Before it, 61 service objects
                // have been built by this thread or found already built.
                LogicServiceInfoList.Add(LS_期货指令_期货保证金可用查询.Info);
                LogicServiceInfoList.Add(LS_期货指令_期货篮子指令批量下达.Info);
                LogicServiceInfoList.Add(LS_期货指令_期货指令风控试算.Info);
                LogicServiceInfoList.Add(LS_期货指令_期货指令批量撤销.Info);
                LogicServiceInfoList.Add(LS_期货指令_期货指令批量下达.Info);
                LogicServiceInfoList.Add(LS_期货指令_期货指令修改.Info);
                LogicServiceInfoList.Add(LS_期货指令_期货资金查询.Info);
                LogicServiceInfoList.Add(LS_期货指令_期货最大可交易数量获取.Info);
                LogicServiceInfoList.Add(LS_期货指令_手工批量分发.Info);
                LogicServiceInfoList.Add(LS_期货指令_指令查看状态更新.Info);
                // Entry 72 opens the 期权交易 run. Counting this one, 41 services remain to be read
                // when the thread gets here, since 112 − 72 + 1 = 41.
                LogicServiceInfoList.Add(LS_期权交易_查询期权因子.Info);
                LogicServiceInfoList.Add(LS_期权交易_股票期权按委托序号撤单.Info);
                LogicServiceInfoList.Add(LS_期权交易_股票期权标的券锁定解锁委托.Info);
                LogicServiceInfoList.Add(LS_期权交易_股票期权拆单委托.Info);
                LogicServiceInfoList.Add(LS_期权交易_股票期权撤补委托.Info);
                LogicServiceInfoList.Add(LS_期权交易_股票期权委托.Info);
                LogicServiceInfoList.Add(LS_期权交易_股票期权异常撤单.Info);
                LogicServiceInfoList.Add(LS_期权交易_股指期权按委托序号撤单.Info);
                // If another thread has already called this getter, the read here finds the field
                // set, skips the lock and lists that existing instance's Info at position 80.
                LogicServiceInfoList.Add(LS_期权交易_股指期权拆单委托.Info);
                LogicServiceInfoList.Add(LS_期权交易_股指期权撤补委托.Info);
                LogicServiceInfoList.Add(LS_期权交易_股指期权委托.Info);
                LogicServiceInfoList.Add(LS_期权交易_股指期权异常撤单.Info);
                LogicServiceInfoList.Add(LS_期权交易_商品期权按委托序号撤单.Info);
                LogicServiceInfoList.Add(LS_期权交易_商品期权拆单委托.Info);
                LogicServiceInfoList.Add(LS_期权交易_商品期权撤补委托.Info);
                LogicServiceInfoList.Add(LS_期权交易_商品期权委托.Info);
                // Entry 88. In this class only the startup thread adds to the list, so entries 1
                // to 88 appear in this order whatever order other threads built the services in.
                LogicServiceInfoList.Add(LS_期权业务公共_标的券数量可用查询.Info);
                LogicServiceInfoList.Add(LS_期权业务公共_各节点个股期权异常委托查询.Info);
                LogicServiceInfoList.Add(LS_期权业务公共_股票期权保证金可用查询.Info);
                LogicServiceInfoList.Add(LS_期权业务公共_期权保证金可用查询.Info);
                LogicServiceInfoList.Add(LS_期权业务公共_期权数量可用查询.Info);
                LogicServiceInfoList.Add(LS_期权业务公共_期权最大可买入数量查询.Info);
                // Entry 94 starts the last group; its 19 entries bring the total to 112.
                LogicServiceInfoList.Add(LS_期现套利_篮子模板查询.Info);
                LogicServiceInfoList.Add(LS_期现套利_篮子模板删除.Info);
                LogicServiceInfoList.Add(LS_期现套利_篮子模板修改.Info);
                LogicServiceInfoList.Add(LS_期现套利_篮子模板增加.Info);
                LogicServiceInfoList.Add(LS_期现套利_篮子模板证券查询.Info);
                LogicServiceInfoList.Add(LS_期现套利_篮子模板证券删除.Info);
                LogicServiceInfoList.Add(LS_期现套利_篮子模板证券新增.Info);
                LogicServiceInfoList.Add(LS_期现套利_篮子模板证券修改.Info);
                LogicServiceInfoList.Add(LS_期现套利_期现套利模板生成套利委托.Info);
                LogicServiceInfoList.Add(LS_期现套利_期现套利委托下达.Info);
                LogicServiceInfoList.Add(LS_期现套利_期现套利委托下达不拆单.Info);
                LogicServiceInfoList.Add(LS_期现套利_套利阀值查询.Info);
                LogicServiceInfoList.Add(LS_期现套利_套利阀值删除.Info);
                LogicServiceInfoList.Add(LS_期现套利_套利阀值新增.Info);
                LogicServiceInfoList.Add(LS_期现套利_套利阀值修改.Info);
                LogicServiceInfoList.Add(LS_期现套利_套利组合查询.Info);
                LogicServiceInfoList.Add(LS_期现套利_套利组合删除.Info);
                // Entry 111. A count of 111 means the startup thread is still reading the final
                // service, or stopped on it.
                LogicServiceInfoList.Add(LS_期现套利_套利组合新增.Info);
                // If a service constructor or its Info throws, the delegate stops at that Add. The
                // services after it in this sequence are then neither created here nor listed.
                // Their getters can still create them later on demand.
                LogicServiceInfoList.Add(LS_期现套利_套利组合修改.Info);
            }).Start(null);
        }

        /// <summary>
        /// Uses the runtime type, so this returns "LSControllerDE" here, or a subclass's own name
        /// if a class derives from this one.
        /// </summary>
        public String PluginName {
            // GetType runs on each read, so the value is not cached. Name gives the short type
            // name only, without the O.Common.LogicServiceDE namespace.
            get { return this.GetType().Name; }
        }

        /// <summary>
        /// Nothing runs at app start. Services are created by the constructor's thread and by the
        /// getters, whatever the application state.
        /// </summary>
        public void OnAppStarted() {
        }

        /// <summary>
        /// Nothing is released here. Created services stay referenced by this plugin for as long as
        /// the plugin object lives.
        /// </summary>
        public void OnAppDisposed() {
        }

        /// <summary>
        /// Login and logout leave the created services in place, so the getters return the same
        /// instances before and after a login.
        /// </summary>
        public void OnLogin() {
        }

        /// <summary>
        /// Logout also leaves the instance fields and the list untouched, so a service built before
        /// logout is the one its getter returns afterwards.
        /// </summary>
        public void OnLogout() {
        }

        /// <summary>
        /// Each service uses the same trio: a private instance field that stays null until first
        /// access, a private lock object used only by its getter, and a public getter that creates
        /// the instance once. The lock objects are private, so no code outside this class can take
        /// them.
        /// </summary>
        private LS_期货策略投资建议_本地互换单期货埋单方案修改 _LS_期货策略投资建议_本地互换单期货埋单方案修改;
        /// <summary>
        /// Assigned once in the constructor and never replaced, so every caller of the getter below
        /// locks on the same object. The lock fields are not readonly, so this rests on no other
        /// code in the class writing them.
        /// </summary>
        private Object _LS_期货策略投资建议_本地互换单期货埋单方案修改_lock;
        /// <summary>
        /// Double-checked creation: at most one instance is built per service. Example: two callers
        /// arrive together and both see null. One takes the lock and builds the instance. The
        /// second enters the lock afterwards, finds the field set and returns that same object.
        /// </summary>
        public LS_期货策略投资建议_本地互换单期货埋单方案修改 LS_期货策略投资建议_本地互换单期货埋单方案修改 {
            // There is no setter, and no other code writes the backing field, so this accessor is
            // the only place the instance can come from. Once set, the field is never cleared.
            get {
                // After the first successful creation this test fails, so later calls cost one
                // null check and never take the lock.
                if (_LS_期货策略投资建议_本地互换单期货埋单方案修改 == null) {
                    // Each service has its own lock, so a slow constructor here blocks only
                    // callers of this service and never callers of another one.
                    lock (_LS_期货策略投资建议_本地互换单期货埋单方案修改_lock) {
                        // This second test stops a thread that was waiting on the lock from
                        // building a second instance after the first thread finished.
                        if (_LS_期货策略投资建议_本地互换单期货埋单方案修改 == null) {
                            // The type needs an accessible parameterless constructor. The field is
                            // assigned only after the constructor completes. If it throws, the
                            // field stays null, the exception reaches the caller, and the next
                            // call tries again.
                            _LS_期货策略投资建议_本地互换单期货埋单方案修改 = new LS_期货策略投资建议_本地互换单期货埋单方案修改();
                        }
                    }
                }
                // Every call after the first successful creation returns the same object,
                // whichever thread made it.
                return _LS_期货策略投资建议_本地互换单期货埋单方案修改;
            }
        }

        /// <summary>
        /// Entry 2. The 期货交易 group has a type with the same suffix at entry 19; each is built and
        /// cached on its own.
        /// </summary>
        private LS_期货策略投资建议_本地套利单期货埋单方案修改 _LS_期货策略投资建议_本地套利单期货埋单方案修改;
        private Object _LS_期货策略投资建议_本地套利单期货埋单方案修改_lock;
        public LS_期货策略投资建议_本地套利单期货埋单方案修改 LS_期货策略投资建议_本地套利单期货埋单方案修改 {
            get {
                // A null here means either that no caller has asked yet or that every earlier
                // attempt threw. Both cases take the lock and try the build again.
                if (_LS_期货策略投资建议_本地套利单期货埋单方案修改 == null) {
                    lock (_LS_期货策略投资建议_本地套利单期货埋单方案修改_lock) {
                        if (_LS_期货策略投资建议_本地套利单期货埋单方案修改 == null) {
                            _LS_期货策略投资建议_本地套利单期货埋单方案修改 = new LS_期货策略投资建议_本地套利单期货埋单方案修改();
                        }
                    }
                }
                // The value returned is never null. To reach this line the field was either
                // already set or was just assigned, and a throwing constructor leaves by exception
                // before this point.
                return _LS_期货策略投资建议_本地套利单期货埋单方案修改;
            }
        }

        /// <summary>
        /// Entry 3; its same-suffix 期货交易 counterpart is entry 22.
        /// </summary>
        private LS_期货策略投资建议_价格单期货埋单方案修改 _LS_期货策略投资建议_价格单期货埋单方案修改;
        private Object _LS_期货策略投资建议_价格单期货埋单方案修改_lock;
        public LS_期货策略投资建议_价格单期货埋单方案修改 LS_期货策略投资建议_价格单期货埋单方案修改 {
            get {
                if (_LS_期货策略投资建议_价格单期货埋单方案修改 == null) {
                    lock (_LS_期货策略投资建议_价格单期货埋单方案修改_lock) {
                        if (_LS_期货策略投资建议_价格单期货埋单方案修改 == null) {
                            _LS_期货策略投资建议_价格单期货埋单方案修改 = new LS_期货策略投资建议_价格单期货埋单方案修改();
                        }
                    }
                }
                return _LS_期货策略投资建议_价格单期货埋单方案修改;
            }
        }

        /// <summary>
        /// Entry 4, matched by suffix with entry 26.
        /// </summary>
        private LS_期货策略投资建议_期货埋单方案本地互换单新建 _LS_期货策略投资建议_期货埋单方案本地互换单新建;
        private Object _LS_期货策略投资建议_期货埋单方案本地互换单新建_lock;
        public LS_期货策略投资建议_期货埋单方案本地互换单新建 LS_期货策略投资建议_期货埋单方案本地互换单新建 {
            get {
                if (_LS_期货策略投资建议_期货埋单方案本地互换单新建 == null) {
                    lock (_LS_期货策略投资建议_期货埋单方案本地互换单新建_lock) {
                        if (_LS_期货策略投资建议_期货埋单方案本地互换单新建 == null) {
                            _LS_期货策略投资建议_期货埋单方案本地互换单新建 = new LS_期货策略投资建议_期货埋单方案本地互换单新建();
                        }
                    }
                }
                return _LS_期货策略投资建议_期货埋单方案本地互换单新建;
            }
        }

        /// <summary>
        /// Entry 5, matched by suffix with entry 27.
        /// </summary>
        private LS_期货策略投资建议_期货埋单方案本地套利单新建 _LS_期货策略投资建议_期货埋单方案本地套利单新建;
        private Object _LS_期货策略投资建议_期货埋单方案本地套利单新建_lock;
        public LS_期货策略投资建议_期货埋单方案本地套利单新建 LS_期货策略投资建议_期货埋单方案本地套利单新建 {
            get {
                if (_LS_期货策略投资建议_期货埋单方案本地套利单新建 == null) {
                    lock (_LS_期货策略投资建议_期货埋单方案本地套利单新建_lock) {
                        if (_LS_期货策略投资建议_期货埋单方案本地套利单新建 == null) {
                            _LS_期货策略投资建议_期货埋单方案本地套利单新建 = new LS_期货策略投资建议_期货埋单方案本地套利单新建();
                        }
                    }
                }
                return _LS_期货策略投资建议_期货埋单方案本地套利单新建;
            }
        }

        /// <summary>
        /// Entry 6, matched by suffix with entry 28.
        /// </summary>
        private LS_期货策略投资建议_期货埋单方案撤销 _LS_期货策略投资建议_期货埋单方案撤销;
        private Object _LS_期货策略投资建议_期货埋单方案撤销_lock;
        public LS_期货策略投资建议_期货埋单方案撤销 LS_期货策略投资建议_期货埋单方案撤销 {
            get {
                if (_LS_期货策略投资建议_期货埋单方案撤销 == null) {
                    lock (_LS_期货策略投资建议_期货埋单方案撤销_lock) {
                        // Only a thread holding this service's lock reaches this assignment, and
                        // it succeeds at most once in the controller's lifetime.
                        if (_LS_期货策略投资建议_期货埋单方案撤销 == null) {
                            _LS_期货策略投资建议_期货埋单方案撤销 = new LS_期货策略投资建议_期货埋单方案撤销();
                        }
                    }
                }
                return _LS_期货策略投资建议_期货埋单方案撤销;
            }
        }

        /// <summary>
        /// Entry 7, matched by suffix with entry 30.
        /// </summary>
        private LS_期货策略投资建议_期货埋单方案价格单新建 _LS_期货策略投资建议_期货埋单方案价格单新建;
        private Object _LS_期货策略投资建议_期货埋单方案价格单新建_lock;
        public LS_期货策略投资建议_期货埋单方案价格单新建 LS_期货策略投资建议_期货埋单方案价格单新建 {
            get {
                if (_LS_期货策略投资建议_期货埋单方案价格单新建 == null) {
                    lock (_LS_期货策略投资建议_期货埋单方案价格单新建_lock) {
                        if (_LS_期货策略投资建议_期货埋单方案价格单新建 == null) {
                            _LS_期货策略投资建议_期货埋单方案价格单新建 = new LS_期货策略投资建议_期货埋单方案价格单新建();
                        }
                    }
                }
                return _LS_期货策略投资建议_期货埋单方案价格单新建;
            }
        }

        /// <summary>
        /// Entry 8, matched by suffix with entry 31.
        /// </summary>
        private LS_期货策略投资建议_期货埋单方案时间单新建 _LS_期货策略投资建议_期货埋单方案时间单新建;
        private Object _LS_期货策略投资建议_期货埋单方案时间单新建_lock;
        public LS_期货策略投资建议_期货埋单方案时间单新建 LS_期货策略投资建议_期货埋单方案时间单新建 {
            get {
                if (_LS_期货策略投资建议_期货埋单方案时间单新建 == null) {
                    lock (_LS_期货策略投资建议_期货埋单方案时间单新建_lock) {
                        if (_LS_期货策略投资建议_期货埋单方案时间单新建 == null) {
                            _LS_期货策略投资建议_期货埋单方案时间单新建 = new LS_期货策略投资建议_期货埋单方案时间单新建();
                        }
                    }
                }
                return _LS_期货策略投资建议_期货埋单方案时间单新建;
            }
        }

        /// <summary>
        /// Entry 9, matched by suffix with entry 33.
        /// </summary>
        private LS_期货策略投资建议_期货埋单方案手工单新建 _LS_期货策略投资建议_期货埋单方案手工单新建;
        private Object _LS_期货策略投资建议_期货埋单方案手工单新建_lock;
        public LS_期货策略投资建议_期货埋单方案手工单新建 LS_期货策略投资建议_期货埋单方案手工单新建 {
            get {
                if (_LS_期货策略投资建议_期货埋单方案手工单新建 == null) {
                    lock (_LS_期货策略投资建议_期货埋单方案手工单新建_lock) {
                        if (_LS_期货策略投资建议_期货埋单方案手工单新建 == null) {
                            _LS_期货策略投资建议_期货埋单方案手工单新建 = new LS_期货策略投资建议_期货埋单方案手工单新建();
                        }
                    }
                }
                return _LS_期货策略投资建议_期货埋单方案手工单新建;
            }
        }

        /// <summary>
        /// Entry 10, matched by suffix with entry 35.
        /// </summary>
        private LS_期货策略投资建议_期货埋单方案止盈止损单新建 _LS_期货策略投资建议_期货埋单方案止盈止损单新建;
        private Object _LS_期货策略投资建议_期货埋单方案止盈止损单新建_lock;
        public LS_期货策略投资建议_期货埋单方案止盈止损单新建 LS_期货策略投资建议_期货埋单方案止盈止损单新建 {
            get {
                if (_LS_期货策略投资建议_期货埋单方案止盈止损单新建 == null) {
                    lock (_LS_期货策略投资建议_期货埋单方案止盈止损单新建_lock) {
                        if (_LS_期货策略投资建议_期货埋单方案止盈止损单新建 == null) {
                            _LS_期货策略投资建议_期货埋单方案止盈止损单新建 = new LS_期货策略投资建议_期货埋单方案止盈止损单新建();
                        }
                    }
                }
                return _LS_期货策略投资建议_期货埋单方案止盈止损单新建;
            }
        }

        /// <summary>
        /// Entry 11, matched by suffix with entry 36.
        /// </summary>
        private LS_期货策略投资建议_期货埋单方案自动单新建 _LS_期货策略投资建议_期货埋单方案自动单新建;
        private Object _LS_期货策略投资建议_期货埋单方案自动单新建_lock;
        public LS_期货策略投资建议_期货埋单方案自动单新建 LS_期货策略投资建议_期货埋单方案自动单新建 {
            get {
                if (_LS_期货策略投资建议_期货埋单方案自动单新建 == null) {
                    lock (_LS_期货策略投资建议_期货埋单方案自动单新建_lock) {
                        if (_LS_期货策略投资建议_期货埋单方案自动单新建 == null) {
                            _LS_期货策略投资建议_期货埋单方案自动单新建 = new LS_期货策略投资建议_期货埋单方案自动单新建();
                        }
                    }
                }
                return _LS_期货策略投资建议_期货埋单方案自动单新建;
            }
        }

        /// <summary>
        /// Entry 12, matched by suffix with entry 40.
        /// </summary>
        private LS_期货策略投资建议_时间单期货埋单方案修改 _LS_期货策略投资建议_时间单期货埋单方案修改;
        private Object _LS_期货策略投资建议_时间单期货埋单方案修改_lock;
        public LS_期货策略投资建议_时间单期货埋单方案修改 LS_期货策略投资建议_时间单期货埋单方案修改 {
            get {
                if (_LS_期货策略投资建议_时间单期货埋单方案修改 == null) {
                    lock (_LS_期货策略投资建议_时间单期货埋单方案修改_lock) {
                        if (_LS_期货策略投资建议_时间单期货埋单方案修改 == null) {
                            _LS_期货策略投资建议_时间单期货埋单方案修改 = new LS_期货策略投资建议_时间单期货埋单方案修改();
                        }
                    }
                }
                return _LS_期货策略投资建议_时间单期货埋单方案修改;
            }
        }

        /// <summary>
        /// Entry 13, matched by suffix with entry 41.
        /// </summary>
        private LS_期货策略投资建议_手工单期货埋单方案修改 _LS_期货策略投资建议_手工单期货埋单方案修改;
        private Object _LS_期货策略投资建议_手工单期货埋单方案修改_lock;
        public LS_期货策略投资建议_手工单期货埋单方案修改 LS_期货策略投资建议_手工单期货埋单方案修改 {
            get {
                if (_LS_期货策略投资建议_手工单期货埋单方案修改 == null) {
                    lock (_LS_期货策略投资建议_手工单期货埋单方案修改_lock) {
                        if (_LS_期货策略投资建议_手工单期货埋单方案修改 == null) {
                            _LS_期货策略投资建议_手工单期货埋单方案修改 = new LS_期货策略投资建议_手工单期货埋单方案修改();
                        }
                    }
                }
                return _LS_期货策略投资建议_手工单期货埋单方案修改;
            }
        }

        /// <summary>
        /// Entry 14. Of the 16 names in this group, it is the only one whose suffix has no 期货交易
        /// twin.
        /// </summary>
        private LS_期货策略投资建议_投资建议撤销 _LS_期货策略投资建议_投资建议撤销;
        private Object _LS_期货策略投资建议_投资建议撤销_lock;
        public LS_期货策略投资建议_投资建议撤销 LS_期货策略投资建议_投资建议撤销 {
            get {
                if (_LS_期货策略投资建议_投资建议撤销 == null) {
                    lock (_LS_期货策略投资建议_投资建议撤销_lock) {
                        if (_LS_期货策略投资建议_投资建议撤销 == null) {
                            _LS_期货策略投资建议_投资建议撤销 = new LS_期货策略投资建议_投资建议撤销();
                        }
                    }
                }
                return _LS_期货策略投资建议_投资建议撤销;
            }
        }

        /// <summary>
        /// Entry 15, matched by suffix with entry 42.
        /// </summary>
        private LS_期货策略投资建议_止盈止损单期货埋单方案修改 _LS_期货策略投资建议_止盈止损单期货埋单方案修改;
        private Object _LS_期货策略投资建议_止盈止损单期货埋单方案修改_lock;
        public LS_期货策略投资建议_止盈止损单期货埋单方案修改 LS_期货策略投资建议_止盈止损单期货埋单方案修改 {
            get {
                if (_LS_期货策略投资建议_止盈止损单期货埋单方案修改 == null) {
                    lock (_LS_期货策略投资建议_止盈止损单期货埋单方案修改_lock) {
                        if (_LS_期货策略投资建议_止盈止损单期货埋单方案修改 == null) {
                            _LS_期货策略投资建议_止盈止损单期货埋单方案修改 = new LS_期货策略投资建议_止盈止损单期货埋单方案修改();
                        }
                    }
                }
                return _LS_期货策略投资建议_止盈止损单期货埋单方案修改;
            }
        }

        /// <summary>
        /// Entry 16, matched by suffix with entry 43, closes this group. The next Add in the
        /// startup thread reads a 期货交易 service.
        /// </summary>
        private LS_期货策略投资建议_自动单期货埋单方案修改 _LS_期货策略投资建议_自动单期货埋单方案修改;
        private Object _LS_期货策略投资建议_自动单期货埋单方案修改_lock;
        public LS_期货策略投资建议_自动单期货埋单方案修改 LS_期货策略投资建议_自动单期货埋单方案修改 {
            get {
                if (_LS_期货策略投资建议_自动单期货埋单方案修改 == null) {
                    lock (_LS_期货策略投资建议_自动单期货埋单方案修改_lock) {
                        if (_LS_期货策略投资建议_自动单期货埋单方案修改 == null) {
                            _LS_期货策略投资建议_自动单期货埋单方案修改 = new LS_期货策略投资建议_自动单期货埋单方案修改();
                        }
                    }
                }
                return _LS_期货策略投资建议_自动单期货埋单方案修改;
            }
        }

        /// <summary>
        /// The 27 services prefixed 期货交易 follow the same lazy pattern, each with its own lock.
        /// Their Info entries come right after the 16 期货策略投资建议 entries, at positions 17 to 43 of
        /// the finished list, counting from 1.
        /// </summary>
        private LS_期货交易_按委托序号撤单 _LS_期货交易_按委托序号撤单;
        /// <summary>
        /// Lock for entry 17. The 期货投资建议 type with the same suffix, entry 45, has its own lock, so
        /// two threads can build the two services at the same time.
        /// </summary>
        private Object _LS_期货交易_按委托序号撤单_lock;
        /// <summary>
        /// A traced case: while the startup thread is still on entry 5, a user thread asks for this
        /// service, finds null, takes this lock and builds it. When the startup thread reaches
        /// entry 17, the first test fails and the existing object's Info is listed.
        /// </summary>
        public LS_期货交易_按委托序号撤单 LS_期货交易_按委托序号撤单 {
            get {
                if (_LS_期货交易_按委托序号撤单 == null) {
                    lock (_LS_期货交易_按委托序号撤单_lock) {
                        if (_LS_期货交易_按委托序号撤单 == null) {
                            _LS_期货交易_按委托序号撤单 = new LS_期货交易_按委托序号撤单();
                        }
                    }
                }
                return _LS_期货交易_按委托序号撤单;
            }
        }

        /// <summary>
        /// This property has the same suffix as one in the 期货策略投资建议 group, but it is a different
        /// type with its own field and lock. The two never share an instance, and both appear in
        /// the list.
        /// </summary>
        private LS_期货交易_本地互换单期货埋单方案修改 _LS_期货交易_本地互换单期货埋单方案修改;
        private Object _LS_期货交易_本地互换单期货埋单方案修改_lock;
        public LS_期货交易_本地互换单期货埋单方案修改 LS_期货交易_本地互换单期货埋单方案修改 {
            get {
                if (_LS_期货交易_本地互换单期货埋单方案修改 == null) {
                    lock (_LS_期货交易_本地互换单期货埋单方案修改_lock) {
                        if (_LS_期货交易_本地互换单期货埋单方案修改 == null) {
                            _LS_期货交易_本地互换单期货埋单方案修改 = new LS_期货交易_本地互换单期货埋单方案修改();
                        }
                    }
                }
                return _LS_期货交易_本地互换单期货埋单方案修改;
            }
        }

        private LS_期货交易_本地套利单期货埋单方案修改 _LS_期货交易_本地套利单期货埋单方案修改;
        private Object _LS_期货交易_本地套利单期货埋单方案修改_lock;
        public LS_期货交易_本地套利单期货埋单方案修改 LS_期货交易_本地套利单期货埋单方案修改 {
            get {
                if (_LS_期货交易_本地套利单期货埋单方案修改 == null) {
                    lock (_LS_期货交易_本地套利单期货埋单方案修改_lock) {
                        if (_LS_期货交易_本地套利单期货埋单方案修改 == null) {
                            _LS_期货交易_本地套利单期货埋单方案修改 = new LS_期货交易_本地套利单期货埋单方案修改();
                        }
                    }
                }
                return _LS_期货交易_本地套利单期货埋单方案修改;
            }
        }

        /// <summary>
        /// Entry 20. If its constructor throws on the startup thread, the list stays at 19 entries
        /// for good. A later call from any thread retries the build, but no code in this class adds
        /// the missing entry afterwards.
        /// </summary>
        private LS_期货交易_拆单单笔期货委托 _LS_期货交易_拆单单笔期货委托;
        private Object _LS_期货交易_拆单单笔期货委托_lock;
        public LS_期货交易_拆单单笔期货委托 LS_期货交易_拆单单笔期货委托 {
            get {
                if (_LS_期货交易_拆单单笔期货委托 == null) {
                    lock (_LS_期货交易_拆单单笔期货委托_lock) {
                        if (_LS_期货交易_拆单单笔期货委托 == null) {
                            _LS_期货交易_拆单单笔期货委托 = new LS_期货交易_拆单单笔期货委托();
                        }
                    }
                }
                return _LS_期货交易_拆单单笔期货委托;
            }
        }

        /// <summary>
        /// Entry 21. Each service is built with no arguments, so nothing from this class, including
        /// the controller itself, is passed into a service's constructor.
        /// </summary>
        private LS_期货交易_单笔期货标准组合单委托传包 _LS_期货交易_单笔期货标准组合单委托传包;
        private Object _LS_期货交易_单笔期货标准组合单委托传包_lock;
        public LS_期货交易_单笔期货标准组合单委托传包 LS_期货交易_单笔期货标准组合单委托传包 {
            get {
                if (_LS_期货交易_单笔期货标准组合单委托传包 == null) {
                    lock (_LS_期货交易_单笔期货标准组合单委托传包_lock) {
                        if (_LS_期货交易_单笔期货标准组合单委托传包 == null) {
                            _LS_期货交易_单笔期货标准组合单委托传包 = new LS_期货交易_单笔期货标准组合单委托传包();
                        }
                    }
                }
                return _LS_期货交易_单笔期货标准组合单委托传包;
            }
        }

        /// <summary>
        /// Entry 22, the 期货交易 counterpart by suffix of entry 3.
        /// </summary>
        private LS_期货交易_价格单期货埋单方案修改 _LS_期货交易_价格单期货埋单方案修改;
        private Object _LS_期货交易_价格单期货埋单方案修改_lock;
        public LS_期货交易_价格单期货埋单方案修改 LS_期货交易_价格单期货埋单方案修改 {
            get {
                if (_LS_期货交易_价格单期货埋单方案修改 == null) {
                    lock (_LS_期货交易_价格单期货埋单方案修改_lock) {
                        if (_LS_期货交易_价格单期货埋单方案修改 == null) {
                            _LS_期货交易_价格单期货埋单方案修改 = new LS_期货交易_价格单期货埋单方案修改();
                        }
                    }
                }
                return _LS_期货交易_价格单期货埋单方案修改;
            }
        }

        /// <summary>
        /// Entry 23. Once built, the instance is shared by every caller and every thread; the
        /// controller keeps no per-caller or per-login copies.
        /// </summary>
        private LS_期货交易_期货标准组合单委托 _LS_期货交易_期货标准组合单委托;
        private Object _LS_期货交易_期货标准组合单委托_lock;
        public LS_期货交易_期货标准组合单委托 LS_期货交易_期货标准组合单委托 {
            get {
                if (_LS_期货交易_期货标准组合单委托 == null) {
                    lock (_LS_期货交易_期货标准组合单委托_lock) {
                        if (_LS_期货交易_期货标准组合单委托 == null) {
                            _LS_期货交易_期货标准组合单委托 = new LS_期货交易_期货标准组合单委托();
                        }
                    }
                }
                return _LS_期货交易_期货标准组合单委托;
            }
        }

        /// <summary>
        /// Entry 24. 期货投资建议_期货拆单委托 at entry 49 has the same suffix but is a separate type and
        /// instance.
        /// </summary>
        private LS_期货交易_期货拆单委托 _LS_期货交易_期货拆单委托;
        private Object _LS_期货交易_期货拆单委托_lock;
        public LS_期货交易_期货拆单委托 LS_期货交易_期货拆单委托 {
            get {
                if (_LS_期货交易_期货拆单委托 == null) {
                    lock (_LS_期货交易_期货拆单委托_lock) {
                        if (_LS_期货交易_期货拆单委托 == null) {
                            _LS_期货交易_期货拆单委托 = new LS_期货交易_期货拆单委托();
                        }
                    }
                }
                return _LS_期货交易_期货拆单委托;
            }
        }

        /// <summary>
        /// Entry 25; its same-suffix type under 期货投资建议 is entry 50.
        /// </summary>
        private LS_期货交易_期货撤补委托 _LS_期货交易_期货撤补委托;
        private Object _LS_期货交易_期货撤补委托_lock;
        public LS_期货交易_期货撤补委托 LS_期货交易_期货撤补委托 {
            get {
                if (_LS_期货交易_期货撤补委托 == null) {
                    lock (_LS_期货交易_期货撤补委托_lock) {
                        if (_LS_期货交易_期货撤补委托 == null) {
                            _LS_期货交易_期货撤补委托 = new LS_期货交易_期货撤补委托();
                        }
                    }
                }
                return _LS_期货交易_期货撤补委托;
            }
        }

        private LS_期货交易_期货埋单方案本地互换单新建 _LS_期货交易_期货埋单方案本地互换单新建;
        private Object _LS_期货交易_期货埋单方案本地互换单新建_lock;
        public LS_期货交易_期货埋单方案本地互换单新建 LS_期货交易_期货埋单方案本地互换单新建 {
            get {
                // The unlocked test is the only read of the field outside the lock, and it only
                // decides whether the lock is needed. The test inside the lock makes the final
                // choice.
                if (_LS_期货交易_期货埋单方案本地互换单新建 == null) {
                    lock (_LS_期货交易_期货埋单方案本地互换单新建_lock) {
                        if (_LS_期货交易_期货埋单方案本地互换单新建 == null) {
                            _LS_期货交易_期货埋单方案本地互换单新建 = new LS_期货交易_期货埋单方案本地互换单新建();
                        }
                    }
                }
                return _LS_期货交易_期货埋单方案本地互换单新建;
            }
        }

        private LS_期货交易_期货埋单方案本地套利单新建 _LS_期货交易_期货埋单方案本地套利单新建;
        private Object _LS_期货交易_期货埋单方案本地套利单新建_lock;
        public LS_期货交易_期货埋单方案本地套利单新建 LS_期货交易_期货埋单方案本地套利单新建 {
            get {
                if (_LS_期货交易_期货埋单方案本地套利单新建 == null) {
                    lock (_LS_期货交易_期货埋单方案本地套利单新建_lock) {
                        if (_LS_期货交易_期货埋单方案本地套利单新建 == null) {
                            _LS_期货交易_期货埋单方案本地套利单新建 = new LS_期货交易_期货埋单方案本地套利单新建();
                        }
                    }
                }
                return _LS_期货交易_期货埋单方案本地套利单新建;
            }
        }

        private LS_期货交易_期货埋单方案撤销 _LS_期货交易_期货埋单方案撤销;
        private Object _LS_期货交易_期货埋单方案撤销_lock;
        public LS_期货交易_期货埋单方案撤销 LS_期货交易_期货埋单方案撤销 {
            get {
                if (_LS_期货交易_期货埋单方案撤销 == null) {
                    lock (_LS_期货交易_期货埋单方案撤销_lock) {
                        if (_LS_期货交易_期货埋单方案撤销 == null) {
                            _LS_期货交易_期货埋单方案撤销 = new LS_期货交易_期货埋单方案撤销();
                        }
                    }
                }
                return _LS_期货交易_期货埋单方案撤销;
            }
        }

        /// <summary>
        /// Entry 29. With entries 32 and 34, it is one of three 期货交易 埋单方案 names that have no
        /// counterpart under 期货策略投资建议.
        /// </summary>
        private LS_期货交易_期货埋单方案激活 _LS_期货交易_期货埋单方案激活;
        private Object _LS_期货交易_期货埋单方案激活_lock;
        public LS_期货交易_期货埋单方案激活 LS_期货交易_期货埋单方案激活 {
            get {
                if (_LS_期货交易_期货埋单方案激活 == null) {
                    lock (_LS_期货交易_期货埋单方案激活_lock) {
                        if (_LS_期货交易_期货埋单方案激活 == null) {
                            _LS_期货交易_期货埋单方案激活 = new LS_期货交易_期货埋单方案激活();
                        }
                    }
                }
                return _LS_期货交易_期货埋单方案激活;
            }
        }

        private LS_期货交易_期货埋单方案价格单新建 _LS_期货交易_期货埋单方案价格单新建;
        private Object _LS_期货交易_期货埋单方案价格单新建_lock;
        public LS_期货交易_期货埋单方案价格单新建 LS_期货交易_期货埋单方案价格单新建 {
            get {
                if (_LS_期货交易_期货埋单方案价格单新建 == null) {
                    lock (_LS_期货交易_期货埋单方案价格单新建_lock) {
                        if (_LS_期货交易_期货埋单方案价格单新建 == null) {
                            _LS_期货交易_期货埋单方案价格单新建 = new LS_期货交易_期货埋单方案价格单新建();
                        }
                    }
                }
                return _LS_期货交易_期货埋单方案价格单新建;
            }
        }

        private LS_期货交易_期货埋单方案时间单新建 _LS_期货交易_期货埋单方案时间单新建;
        private Object _LS_期货交易_期货埋单方案时间单新建_lock;
        public LS_期货交易_期货埋单方案时间单新建 LS_期货交易_期货埋单方案时间单新建 {
            get {
                if (_LS_期货交易_期货埋单方案时间单新建 == null) {
                    lock (_LS_期货交易_期货埋单方案时间单新建_lock) {
                        if (_LS_期货交易_期货埋单方案时间单新建 == null) {
                            _LS_期货交易_期货埋单方案时间单新建 = new LS_期货交易_期货埋单方案时间单新建();
                        }
                    }
                }
                return _LS_期货交易_期货埋单方案时间单新建;
            }
        }

        private LS_期货交易_期货埋单方案手工触发 _LS_期货交易_期货埋单方案手工触发;
        private Object _LS_期货交易_期货埋单方案手工触发_lock;
        public LS_期货交易_期货埋单方案手工触发 LS_期货交易_期货埋单方案手工触发 {
            get {
                if (_LS_期货交易_期货埋单方案手工触发 == null) {
                    lock (_LS_期货交易_期货埋单方案手工触发_lock) {
                        if (_LS_期货交易_期货埋单方案手工触发 == null) {
                            _LS_期货交易_期货埋单方案手工触发 = new LS_期货交易_期货埋单方案手工触发();
                        }
                    }
                }
                return _LS_期货交易_期货埋单方案手工触发;
            }
        }

        private LS_期货交易_期货埋单方案手工单新建 _LS_期货交易_期货埋单方案手工单新建;
        private Object _LS_期货交易_期货埋单方案手工单新建_lock;
        public LS_期货交易_期货埋单方案手工单新建 LS_期货交易_期货埋单方案手工单新建 {
            get {
                if (_LS_期货交易_期货埋单方案手工单新建 == null) {
                    lock (_LS_期货交易_期货埋单方案手工单新建_lock) {
                        if (_LS_期货交易_期货埋单方案手工单新建 == null) {
                            _LS_期货交易_期货埋单方案手工单新建 = new LS_期货交易_期货埋单方案手工单新建();
                        }
                    }
                }
                return _LS_期货交易_期货埋单方案手工单新建;
            }
        }

        private LS_期货交易_期货埋单方案暂停 _LS_期货交易_期货埋单方案暂停;
        private Object _LS_期货交易_期货埋单方案暂停_lock;
        public LS_期货交易_期货埋单方案暂停 LS_期货交易_期货埋单方案暂停 {
            get {
                if (_LS_期货交易_期货埋单方案暂停 == null) {
                    lock (_LS_期货交易_期货埋单方案暂停_lock) {
                        if (_LS_期货交易_期货埋单方案暂停 == null) {
                            _LS_期货交易_期货埋单方案暂停 = new LS_期货交易_期货埋单方案暂停();
                        }
                    }
                }
                return _LS_期货交易_期货埋单方案暂停;
            }
        }

        private LS_期货交易_期货埋单方案止盈止损单新建 _LS_期货交易_期货埋单方案止盈止损单新建;
        private Object _LS_期货交易_期货埋单方案止盈止损单新建_lock;
        public LS_期货交易_期货埋单方案止盈止损单新建 LS_期货交易_期货埋单方案止盈止损单新建 {
            get {
                if (_LS_期货交易_期货埋单方案止盈止损单新建 == null) {
                    lock (_LS_期货交易_期货埋单方案止盈止损单新建_lock) {
                        if (_LS_期货交易_期货埋单方案止盈止损单新建 == null) {
                            _LS_期货交易_期货埋单方案止盈止损单新建 = new LS_期货交易_期货埋单方案止盈止损单新建();
                        }
                    }
                }
                return _LS_期货交易_期货埋单方案止盈止损单新建;
            }
        }

        private LS_期货交易_期货埋单方案自动单新建 _LS_期货交易_期货埋单方案自动单新建;
        private Object _LS_期货交易_期货埋单方案自动单新建_lock;
        public LS_期货交易_期货埋单方案自动单新建 LS_期货交易_期货埋单方案自动单新建 {
            get {
                if (_LS_期货交易_期货埋单方案自动单新建 == null) {
                    lock (_LS_期货交易_期货埋单方案自动单新建_lock) {
                        if (_LS_期货交易_期货埋单方案自动单新建 == null) {
                            _LS_期货交易_期货埋单方案自动单新建 = new LS_期货交易_期货埋单方案自动单新建();
                        }
                    }
                }
                return _LS_期货交易_期货埋单方案自动单新建;
            }
        }

        /// <summary>
        /// Entry 37. After creation, reads from many threads pass only the unlocked test, so they
        /// run side by side without waiting on each other.
        /// </summary>
        private LS_期货交易_期货委托 _LS_期货交易_期货委托;
        private Object _LS_期货交易_期货委托_lock;
        public LS_期货交易_期货委托 LS_期货交易_期货委托 {
            get {
                if (_LS_期货交易_期货委托 == null) {
                    lock (_LS_期货交易_期货委托_lock) {
                        if (_LS_期货交易_期货委托 == null) {
                            _LS_期货交易_期货委托 = new LS_期货交易_期货委托();
                        }
                    }
                }
                return _LS_期货交易_期货委托;
            }
        }

        private LS_期货交易_期货异常撤单 _LS_期货交易_期货异常撤单;
        private Object _LS_期货交易_期货异常撤单_lock;
        public LS_期货交易_期货异常撤单 LS_期货交易_期货异常撤单 {
            get {
                if (_LS_期货交易_期货异常撤单 == null) {
                    lock (_LS_期货交易_期货异常撤单_lock) {
                        if (_LS_期货交易_期货异常撤单 == null) {
                            _LS_期货交易_期货异常撤单 = new LS_期货交易_期货异常撤单();
                        }
                    }
                }
                return _LS_期货交易_期货异常撤单;
            }
        }

        /// <summary>
        /// Entry 39 is the last 期货交易 name without a same-suffix type under 期货策略投资建议. Entries 40 to
        /// 43 close the run with four that have one.
        /// </summary>
        private LS_期货交易_期货指令撤单 _LS_期货交易_期货指令撤单;
        private Object _LS_期货交易_期货指令撤单_lock;
        public LS_期货交易_期货指令撤单 LS_期货交易_期货指令撤单 {
            get {
                if (_LS_期货交易_期货指令撤单 == null) {
                    lock (_LS_期货交易_期货指令撤单_lock) {
                        if (_LS_期货交易_期货指令撤单 == null) {
                            _LS_期货交易_期货指令撤单 = new LS_期货交易_期货指令撤单();
                        }
                    }
                }
                return _LS_期货交易_期货指令撤单;
            }
        }

        private LS_期货交易_时间单期货埋单方案修改 _LS_期货交易_时间单期货埋单方案修改;
        private Object _LS_期货交易_时间单期货埋单方案修改_lock;
        public LS_期货交易_时间单期货埋单方案修改 LS_期货交易_时间单期货埋单方案修改 {
            get {
                if (_LS_期货交易_时间单期货埋单方案修改 == null) {
                    lock (_LS_期货交易_时间单期货埋单方案修改_lock) {
                        if (_LS_期货交易_时间单期货埋单方案修改 == null) {
                            _LS_期货交易_时间单期货埋单方案修改 = new LS_期货交易_时间单期货埋单方案修改();
                        }
                    }
                }
                return _LS_期货交易_时间单期货埋单方案修改;
            }
        }

        private LS_期货交易_手工单期货埋单方案修改 _LS_期货交易_手工单期货埋单方案修改;
        private Object _LS_期货交易_手工单期货埋单方案修改_lock;
        public LS_期货交易_手工单期货埋单方案修改 LS_期货交易_手工单期货埋单方案修改 {
            get {
                if (_LS_期货交易_手工单期货埋单方案修改 == null) {
                    lock (_LS_期货交易_手工单期货埋单方案修改_lock) {
                        if (_LS_期货交易_手工单期货埋单方案修改 == null) {
                            _LS_期货交易_手工单期货埋单方案修改 = new LS_期货交易_手工单期货埋单方案修改();
                        }
                    }
                }
                return _LS_期货交易_手工单期货埋单方案修改;
            }
        }

        private LS_期货交易_止盈止损单期货埋单方案修改 _LS_期货交易_止盈止损单期货埋单方案修改;
        private Object _LS_期货交易_止盈止损单期货埋单方案修改_lock;
        public LS_期货交易_止盈止损单期货埋单方案修改 LS_期货交易_止盈止损单期货埋单方案修改 {
            get {
                if (_LS_期货交易_止盈止损单期货埋单方案修改 == null) {
                    lock (_LS_期货交易_止盈止损单期货埋单方案修改_lock) {
                        if (_LS_期货交易_止盈止损单期货埋单方案修改 == null) {
                            _LS_期货交易_止盈止损单期货埋单方案修改 = new LS_期货交易_止盈止损单期货埋单方案修改();
                        }
                    }
                }
                return _LS_期货交易_止盈止损单期货埋单方案修改;
            }
        }

        /// <summary>
        /// Entry 43, the last 期货交易 service; entry 44, the 期货交易所 type, follows.
        /// </summary>
        private LS_期货交易_自动单期货埋单方案修改 _LS_期货交易_自动单期货埋单方案修改;
        private Object _LS_期货交易_自动单期货埋单方案修改_lock;
        public LS_期货交易_自动单期货埋单方案修改 LS_期货交易_自动单期货埋单方案修改 {
            get {
                if (_LS_期货交易_自动单期货埋单方案修改 == null) {
                    lock (_LS_期货交易_自动单期货埋单方案修改_lock) {
                        if (_LS_期货交易_自动单期货埋单方案修改 == null) {
                            _LS_期货交易_自动单期货埋单方案修改 = new LS_期货交易_自动单期货埋单方案修改();
                        }
                    }
                }
                return _LS_期货交易_自动单期货埋单方案修改;
            }
        }

        /// <summary>
        /// This is the only service prefixed 期货交易所. Its Info is entry 44 of the finished list.
        /// </summary>
        private LS_期货交易所_单笔期货委托传包 _LS_期货交易所_单笔期货委托传包;
        private Object _LS_期货交易所_单笔期货委托传包_lock;
        /// <summary>
        /// The startup thread reaches this getter just after listing entry 43, unless another
        /// thread built the service earlier.
        /// </summary>
        public LS_期货交易所_单笔期货委托传包 LS_期货交易所_单笔期货委托传包 {
            get {
                if (_LS_期货交易所_单笔期货委托传包 == null) {
                    lock (_LS_期货交易所_单笔期货委托传包_lock) {
                        if (_LS_期货交易所_单笔期货委托传包 == null) {
                            _LS_期货交易所_单笔期货委托传包 = new LS_期货交易所_单笔期货委托传包();
                        }
                    }
                }
                return _LS_期货交易所_单笔期货委托传包;
            }
        }

        /// <summary>
        /// The 10 services prefixed 期货投资建议 follow the same pattern. Their Info entries are
        /// positions 45 to 54.
        /// </summary>
        private LS_期货投资建议_按委托序号撤单 _LS_期货投资建议_按委托序号撤单;
        /// <summary>
        /// Lock for entry 45. It pairs by suffix with 期货交易 entry 17 but is kept apart from that
        /// service's lock.
        /// </summary>
        private Object _LS_期货投资建议_按委托序号撤单_lock;
        public LS_期货投资建议_按委托序号撤单 LS_期货投资建议_按委托序号撤单 {
            get {
                if (_LS_期货投资建议_按委托序号撤单 == null) {
                    lock (_LS_期货投资建议_按委托序号撤单_lock) {
                        if (_LS_期货投资建议_按委托序号撤单 == null) {
                            _LS_期货投资建议_按委托序号撤单 = new LS_期货投资建议_按委托序号撤单();
                        }
                    }
                }
                return _LS_期货投资建议_按委托序号撤单;
            }
        }

        /// <summary>
        /// Entry 46 sits at LogicServiceInfoList[45]. The list is zero-based, so each entry's index
        /// is its position minus one.
        /// </summary>
        private LS_期货投资建议_单笔委托投资建议 _LS_期货投资建议_单笔委托投资建议;
        private Object _LS_期货投资建议_单笔委托投资建议_lock;
        public LS_期货投资建议_单笔委托投资建议 LS_期货投资建议_单笔委托投资建议 {
            get {
                if (_LS_期货投资建议_单笔委托投资建议 == null) {
                    lock (_LS_期货投资建议_单笔委托投资建议_lock) {
                        if (_LS_期货投资建议_单笔委托投资建议 == null) {
                            _LS_期货投资建议_单笔委托投资建议 = new LS_期货投资建议_单笔委托投资建议();
                        }
                    }
                }
                return _LS_期货投资建议_单笔委托投资建议;
            }
        }

        /// <summary>
        /// Entry 47. Add checks neither for null nor for duplicates, so whatever this service's
        /// Info returns is stored at this position as it is.
        /// </summary>
        private LS_期货投资建议_单笔组合单委托投资建议 _LS_期货投资建议_单笔组合单委托投资建议;
        private Object _LS_期货投资建议_单笔组合单委托投资建议_lock;
        public LS_期货投资建议_单笔组合单委托投资建议 LS_期货投资建议_单笔组合单委托投资建议 {
            get {
                if (_LS_期货投资建议_单笔组合单委托投资建议 == null) {
                    lock (_LS_期货投资建议_单笔组合单委托投资建议_lock) {
                        if (_LS_期货投资建议_单笔组合单委托投资建议 == null) {
                            _LS_期货投资建议_单笔组合单委托投资建议 = new LS_期货投资建议_单笔组合单委托投资建议();
                        }
                    }
                }
                return _LS_期货投资建议_单笔组合单委托投资建议;
            }
        }

        /// <summary>
        /// Entry 48. If this constructor never returned, the startup thread would wait here with
        /// the list at 47 entries. Any other caller of this getter would wait on the same lock,
        /// while the other getters keep working.
        /// </summary>
        private LS_期货投资建议_根据投资建议获取策略参数 _LS_期货投资建议_根据投资建议获取策略参数;
        private Object _LS_期货投资建议_根据投资建议获取策略参数_lock;
        public LS_期货投资建议_根据投资建议获取策略参数 LS_期货投资建议_根据投资建议获取策略参数 {
            get {
                if (_LS_期货投资建议_根据投资建议获取策略参数 == null) {
                    lock (_LS_期货投资建议_根据投资建议获取策略参数_lock) {
                        if (_LS_期货投资建议_根据投资建议获取策略参数 == null) {
                            _LS_期货投资建议_根据投资建议获取策略参数 = new LS_期货投资建议_根据投资建议获取策略参数();
                        }
                    }
                }
                return _LS_期货投资建议_根据投资建议获取策略参数;
            }
        }

        /// <summary>
        /// Entry 49; same suffix as 期货交易 entry 24, different type.
        /// </summary>
        private LS_期货投资建议_期货拆单委托 _LS_期货投资建议_期货拆单委托;
        private Object _LS_期货投资建议_期货拆单委托_lock;
        public LS_期货投资建议_期货拆单委托 LS_期货投资建议_期货拆单委托 {
            get {
                if (_LS_期货投资建议_期货拆单委托 == null) {
                    lock (_LS_期货投资建议_期货拆单委托_lock) {
                        if (_LS_期货投资建议_期货拆单委托 == null) {
                            _LS_期货投资建议_期货拆单委托 = new LS_期货投资建议_期货拆单委托();
                        }
                    }
                }
                return _LS_期货投资建议_期货拆单委托;
            }
        }

        /// <summary>
        /// Entry 50; same suffix as 期货交易 entry 25, different type.
        /// </summary>
        private LS_期货投资建议_期货撤补委托 _LS_期货投资建议_期货撤补委托;
        private Object _LS_期货投资建议_期货撤补委托_lock;
        public LS_期货投资建议_期货撤补委托 LS_期货投资建议_期货撤补委托 {
            get {
                if (_LS_期货投资建议_期货撤补委托 == null) {
                    lock (_LS_期货投资建议_期货撤补委托_lock) {
                        if (_LS_期货投资建议_期货撤补委托 == null) {
                            _LS_期货投资建议_期货撤补委托 = new LS_期货投资建议_期货撤补委托();
                        }
                    }
                }
                return _LS_期货投资建议_期货撤补委托;
            }
        }

        private LS_期货投资建议_期货单笔拆单委托 _LS_期货投资建议_期货单笔拆单委托;
        private Object _LS_期货投资建议_期货单笔拆单委托_lock;
        public LS_期货投资建议_期货单笔拆单委托 LS_期货投资建议_期货单笔拆单委托 {
            get {
                if (_LS_期货投资建议_期货单笔拆单委托 == null) {
                    lock (_LS_期货投资建议_期货单笔拆单委托_lock) {
                        if (_LS_期货投资建议_期货单笔拆单委托 == null) {
                            // The lock statement releases the lock even when this constructor
                            // throws, so a failed attempt leaves the getter free for the next
                            // caller to retry.
                            _LS_期货投资建议_期货单笔拆单委托 = new LS_期货投资建议_期货单笔拆单委托();
                        }
                    }
                }
                return _LS_期货投资建议_期货单笔拆单委托;
            }
        }

        /// <summary>
        /// Entry 52. Its suffix ends in 撤单, unlike 期货策略投资建议_投资建议撤销 at entry 14; the names and the
        /// types differ.
        /// </summary>
        private LS_期货投资建议_投资建议撤单 _LS_期货投资建议_投资建议撤单;
        private Object _LS_期货投资建议_投资建议撤单_lock;
        public LS_期货投资建议_投资建议撤单 LS_期货投资建议_投资建议撤单 {
            get {
                if (_LS_期货投资建议_投资建议撤单 == null) {
                    lock (_LS_期货投资建议_投资建议撤单_lock) {
                        if (_LS_期货投资建议_投资建议撤单 == null) {
                            _LS_期货投资建议_投资建议撤单 = new LS_期货投资建议_投资建议撤单();
                        }
                    }
                }
                return _LS_期货投资建议_投资建议撤单;
            }
        }

        private LS_期货投资建议_委托投资建议 _LS_期货投资建议_委托投资建议;
        private Object _LS_期货投资建议_委托投资建议_lock;
        public LS_期货投资建议_委托投资建议 LS_期货投资建议_委托投资建议 {
            get {
                if (_LS_期货投资建议_委托投资建议 == null) {
                    lock (_LS_期货投资建议_委托投资建议_lock) {
                        if (_LS_期货投资建议_委托投资建议 == null) {
                            _LS_期货投资建议_委托投资建议 = new LS_期货投资建议_委托投资建议();
                        }
                    }
                }
                return _LS_期货投资建议_委托投资建议;
            }
        }

        /// <summary>
        /// Entry 54, the last 期货投资建议 service; the next Add reads a 期货业务公共 service.
        /// </summary>
        private LS_期货投资建议_组合单委托投资建议 _LS_期货投资建议_组合单委托投资建议;
        private Object _LS_期货投资建议_组合单委托投资建议_lock;
        public LS_期货投资建议_组合单委托投资建议 LS_期货投资建议_组合单委托投资建议 {
            get {
                if (_LS_期货投资建议_组合单委托投资建议 == null) {
                    lock (_LS_期货投资建议_组合单委托投资建议_lock) {
                        if (_LS_期货投资建议_组合单委托投资建议 == null) {
                            _LS_期货投资建议_组合单委托投资建议 = new LS_期货投资建议_组合单委托投资建议();
                        }
                    }
                }
                return _LS_期货投资建议_组合单委托投资建议;
            }
        }

        /// <summary>
        /// The 7 services prefixed 期货业务公共 follow the same pattern. Their Info entries are positions
        /// 55 to 61.
        /// </summary>
        private LS_期货业务公共_产品资产查询 _LS_期货业务公共_产品资产查询;
        /// <summary>
        /// Lock for entry 55. Each of the seven 期货业务公共 services has its own lock, so two of them
        /// can be built at once on two threads.
        /// </summary>
        private Object _LS_期货业务公共_产品资产查询_lock;
        public LS_期货业务公共_产品资产查询 LS_期货业务公共_产品资产查询 {
            get {
                if (_LS_期货业务公共_产品资产查询 == null) {
                    lock (_LS_期货业务公共_产品资产查询_lock) {
                        if (_LS_期货业务公共_产品资产查询 == null) {
                            _LS_期货业务公共_产品资产查询 = new LS_期货业务公共_产品资产查询();
                        }
                    }
                }
                return _LS_期货业务公共_产品资产查询;
            }
        }

        private LS_期货业务公共_单元资产查询 _LS_期货业务公共_单元资产查询;
        private Object _LS_期货业务公共_单元资产查询_lock;
        public LS_期货业务公共_单元资产查询 LS_期货业务公共_单元资产查询 {
            get {
                if (_LS_期货业务公共_单元资产查询 == null) {
                    lock (_LS_期货业务公共_单元资产查询_lock) {
                        if (_LS_期货业务公共_单元资产查询 == null) {
                            _LS_期货业务公共_单元资产查询 = new LS_期货业务公共_单元资产查询();
                        }
                    }
                }
                return _LS_期货业务公共_单元资产查询;
            }
        }

        /// <summary>
        /// Entry 57. When a caller's thread gets here first, the constructor runs on that thread
        /// rather than on the startup thread. Which thread builds a given service depends only on
        /// timing.
        /// </summary>
        private LS_期货业务公共_各节点期货异常委托查询 _LS_期货业务公共_各节点期货异常委托查询;
        private Object _LS_期货业务公共_各节点期货异常委托查询_lock;
        public LS_期货业务公共_各节点期货异常委托查询 LS_期货业务公共_各节点期货异常委托查询 {
            get {
                if (_LS_期货业务公共_各节点期货异常委托查询 == null) {
                    lock (_LS_期货业务公共_各节点期货异常委托查询_lock) {
                        if (_LS_期货业务公共_各节点期货异常委托查询 == null) {
                            _LS_期货业务公共_各节点期货异常委托查询 = new LS_期货业务公共_各节点期货异常委托查询();
                        }
                    }
                }
                return _LS_期货业务公共_各节点期货异常委托查询;
            }
        }

        private LS_期货业务公共_柜台前置机期货委托查询 _LS_期货业务公共_柜台前置机期货委托查询;
        private Object _LS_期货业务公共_柜台前置机期货委托查询_lock;
        public LS_期货业务公共_柜台前置机期货委托查询 LS_期货业务公共_柜台前置机期货委托查询 {
            get {
                if (_LS_期货业务公共_柜台前置机期货委托查询 == null) {
                    lock (_LS_期货业务公共_柜台前置机期货委托查询_lock) {
                        if (_LS_期货业务公共_柜台前置机期货委托查询 == null) {
                            _LS_期货业务公共_柜台前置机期货委托查询 = new LS_期货业务公共_柜台前置机期货委托查询();
                        }
                    }
                }
                return _LS_期货业务公共_柜台前置机期货委托查询;
            }
        }

        /// <summary>
        /// Entry 59, found at LogicServiceInfoList[58] once listed.
        /// </summary>
        private LS_期货业务公共_期货信息表查询 _LS_期货业务公共_期货信息表查询;
        private Object _LS_期货业务公共_期货信息表查询_lock;
        public LS_期货业务公共_期货信息表查询 LS_期货业务公共_期货信息表查询 {
            get {
                if (_LS_期货业务公共_期货信息表查询 == null) {
                    lock (_LS_期货业务公共_期货信息表查询_lock) {
                        if (_LS_期货业务公共_期货信息表查询 == null) {
                            _LS_期货业务公共_期货信息表查询 = new LS_期货业务公共_期货信息表查询();
                        }
                    }
                }
                return _LS_期货业务公共_期货信息表查询;
            }
        }

        private LS_期货业务公共_期货信息表缓存查询 _LS_期货业务公共_期货信息表缓存查询;
        private Object _LS_期货业务公共_期货信息表缓存查询_lock;
        public LS_期货业务公共_期货信息表缓存查询 LS_期货业务公共_期货信息表缓存查询 {
            get {
                if (_LS_期货业务公共_期货信息表缓存查询 == null) {
                    lock (_LS_期货业务公共_期货信息表缓存查询_lock) {
                        if (_LS_期货业务公共_期货信息表缓存查询 == null) {
                            _LS_期货业务公共_期货信息表缓存查询 = new LS_期货业务公共_期货信息表缓存查询();
                        }
                    }
                }
                return _LS_期货业务公共_期货信息表缓存查询;
            }
        }

        /// <summary>
        /// Entry 61, the last 期货业务公共 service.
        /// </summary>
        private LS_期货业务公共_期货资金可用查询 _LS_期货业务公共_期货资金可用查询;
        private Object _LS_期货业务公共_期货资金可用查询_lock;
        public LS_期货业务公共_期货资金可用查询 LS_期货业务公共_期货资金可用查询 {
            get {
                if (_LS_期货业务公共_期货资金可用查询 == null) {
                    lock (_LS_期货业务公共_期货资金可用查询_lock) {
                        if (_LS_期货业务公共_期货资金可用查询 == null) {
                            _LS_期货业务公共_期货资金可用查询 = new LS_期货业务公共_期货资金可用查询();
                        }
                    }
                }
                return _LS_期货业务公共_期货资金可用查询;
            }
        }

        /// <summary>
        /// The 10 services prefixed 期货指令 follow the same pattern. Their Info entries are positions
        /// 62 to 71.
        /// </summary>
        private LS_期货指令_期货保证金可用查询 _LS_期货指令_期货保证金可用查询;
        /// <summary>
        /// Lock for entry 62. Like every lock here, it guards only the creation of its own service,
        /// not any call made on the service afterwards.
        /// </summary>
        private Object _LS_期货指令_期货保证金可用查询_lock;
        public LS_期货指令_期货保证金可用查询 LS_期货指令_期货保证金可用查询 {
            get {
                if (_LS_期货指令_期货保证金可用查询 == null) {
                    lock (_LS_期货指令_期货保证金可用查询_lock) {
                        if (_LS_期货指令_期货保证金可用查询 == null) {
                            _LS_期货指令_期货保证金可用查询 = new LS_期货指令_期货保证金可用查询();
                        }
                    }
                }
                return _LS_期货指令_期货保证金可用查询;
            }
        }

        private LS_期货指令_期货篮子指令批量下达 _LS_期货指令_期货篮子指令批量下达;
        private Object _LS_期货指令_期货篮子指令批量下达_lock;
        public LS_期货指令_期货篮子指令批量下达 LS_期货指令_期货篮子指令批量下达 {
            get {
                if (_LS_期货指令_期货篮子指令批量下达 == null) {
                    lock (_LS_期货指令_期货篮子指令批量下达_lock) {
                        if (_LS_期货指令_期货篮子指令批量下达 == null) {
                            _LS_期货指令_期货篮子指令批量下达 = new LS_期货指令_期货篮子指令批量下达();
                        }
                    }
                }
                return _LS_期货指令_期货篮子指令批量下达;
            }
        }

        /// <summary>
        /// Entry 64. The getter hands out the object without holding the lock, so nothing in this
        /// class serializes calls that callers then make on the service.
        /// </summary>
        private LS_期货指令_期货指令风控试算 _LS_期货指令_期货指令风控试算;
        private Object _LS_期货指令_期货指令风控试算_lock;
        public LS_期货指令_期货指令风控试算 LS_期货指令_期货指令风控试算 {
            get {
                if (_LS_期货指令_期货指令风控试算 == null) {
                    lock (_LS_期货指令_期货指令风控试算_lock) {
                        if (_LS_期货指令_期货指令风控试算 == null) {
                            _LS_期货指令_期货指令风控试算 = new LS_期货指令_期货指令风控试算();
                        }
                    }
                }
                return _LS_期货指令_期货指令风控试算;
            }
        }

        private LS_期货指令_期货指令批量撤销 _LS_期货指令_期货指令批量撤销;
        private Object _LS_期货指令_期货指令批量撤销_lock;
        public LS_期货指令_期货指令批量撤销 LS_期货指令_期货指令批量撤销 {
            get {
                if (_LS_期货指令_期货指令批量撤销 == null) {
                    lock (_LS_期货指令_期货指令批量撤销_lock) {
                        if (_LS_期货指令_期货指令批量撤销 == null) {
                            _LS_期货指令_期货指令批量撤销 = new LS_期货指令_期货指令批量撤销();
                        }
                    }
                }
                return _LS_期货指令_期货指令批量撤销;
            }
        }

        /// <summary>
        /// Entry 66. A reader who sees a count of 66 knows this Info is present. Whether services
        /// 67 to 112 exist yet depends on whether other threads have asked for them.
        /// </summary>
        private LS_期货指令_期货指令批量下达 _LS_期货指令_期货指令批量下达;
        private Object _LS_期货指令_期货指令批量下达_lock;
        public LS_期货指令_期货指令批量下达 LS_期货指令_期货指令批量下达 {
            get {
                if (_LS_期货指令_期货指令批量下达 == null) {
                    lock (_LS_期货指令_期货指令批量下达_lock) {
                        if (_LS_期货指令_期货指令批量下达 == null) {
                            _LS_期货指令_期货指令批量下达 = new LS_期货指令_期货指令批量下达();
                        }
                    }
                }
                return _LS_期货指令_期货指令批量下达;
            }
        }

        private LS_期货指令_期货指令修改 _LS_期货指令_期货指令修改;
        private Object _LS_期货指令_期货指令修改_lock;
        public LS_期货指令_期货指令修改 LS_期货指令_期货指令修改 {
            get {
                if (_LS_期货指令_期货指令修改 == null) {
                    lock (_LS_期货指令_期货指令修改_lock) {
                        if (_LS_期货指令_期货指令修改 == null) {
                            _LS_期货指令_期货指令修改 = new LS_期货指令_期货指令修改();
                        }
                    }
                }
                return _LS_期货指令_期货指令修改;
            }
        }

        private LS_期货指令_期货资金查询 _LS_期货指令_期货资金查询;
        private Object _LS_期货指令_期货资金查询_lock;
        public LS_期货指令_期货资金查询 LS_期货指令_期货资金查询 {
            get {
                if (_LS_期货指令_期货资金查询 == null) {
                    lock (_LS_期货指令_期货资金查询_lock) {
                        if (_LS_期货指令_期货资金查询 == null) {
                            _LS_期货指令_期货资金查询 = new LS_期货指令_期货资金查询();
                        }
                    }
                }
                return _LS_期货指令_期货资金查询;
            }
        }

        /// <summary>
        /// Entry 69. The property shares its type's name, so the startup thread's
        /// LS_期货指令_期货最大可交易数量获取.Info reaches this getter as long as Info is an instance member. A
        /// static Info would be read from the type without building anything.
        /// </summary>
        private LS_期货指令_期货最大可交易数量获取 _LS_期货指令_期货最大可交易数量获取;
        private Object _LS_期货指令_期货最大可交易数量获取_lock;
        public LS_期货指令_期货最大可交易数量获取 LS_期货指令_期货最大可交易数量获取 {
            get {
                if (_LS_期货指令_期货最大可交易数量获取 == null) {
                    lock (_LS_期货指令_期货最大可交易数量获取_lock) {
                        if (_LS_期货指令_期货最大可交易数量获取 == null) {
                            _LS_期货指令_期货最大可交易数量获取 = new LS_期货指令_期货最大可交易数量获取();
                        }
                    }
                }
                return _LS_期货指令_期货最大可交易数量获取;
            }
        }

        private LS_期货指令_手工批量分发 _LS_期货指令_手工批量分发;
        private Object _LS_期货指令_手工批量分发_lock;
        public LS_期货指令_手工批量分发 LS_期货指令_手工批量分发 {
            get {
                if (_LS_期货指令_手工批量分发 == null) {
                    lock (_LS_期货指令_手工批量分发_lock) {
                        if (_LS_期货指令_手工批量分发 == null) {
                            _LS_期货指令_手工批量分发 = new LS_期货指令_手工批量分发();
                        }
                    }
                }
                return _LS_期货指令_手工批量分发;
            }
        }

        /// <summary>
        /// Entry 71, the last 期货指令 service; entry 72 opens the 期权交易 run.
        /// </summary>
        private LS_期货指令_指令查看状态更新 _LS_期货指令_指令查看状态更新;
        private Object _LS_期货指令_指令查看状态更新_lock;
        public LS_期货指令_指令查看状态更新 LS_期货指令_指令查看状态更新 {
            get {
                if (_LS_期货指令_指令查看状态更新 == null) {
                    lock (_LS_期货指令_指令查看状态更新_lock) {
                        if (_LS_期货指令_指令查看状态更新 == null) {
                            _LS_期货指令_指令查看状态更新 = new LS_期货指令_指令查看状态更新();
                        }
                    }
                }
                return _LS_期货指令_指令查看状态更新;
            }
        }

        /// <summary>
        /// The 16 services prefixed 期权交易 follow the same pattern. Their Info entries are positions
        /// 72 to 87.
        /// </summary>
        private LS_期权交易_查询期权因子 _LS_期权交易_查询期权因子;
        private Object _LS_期权交易_查询期权因子_lock;
        public LS_期权交易_查询期权因子 LS_期权交易_查询期权因子 {
            get {
                if (_LS_期权交易_查询期权因子 == null) {
                    lock (_LS_期权交易_查询期权因子_lock) {
                        if (_LS_期权交易_查询期权因子 == null) {
                            _LS_期权交易_查询期权因子 = new LS_期权交易_查询期权因子();
                        }
                    }
                }
                return _LS_期权交易_查询期权因子;
            }
        }

        private LS_期权交易_股票期权按委托序号撤单 _LS_期权交易_股票期权按委托序号撤单;
        private Object _LS_期权交易_股票期权按委托序号撤单_lock;
        public LS_期权交易_股票期权按委托序号撤单 LS_期权交易_股票期权按委托序号撤单 {
            get {
                if (_LS_期权交易_股票期权按委托序号撤单 == null) {
                    lock (_LS_期权交易_股票期权按委托序号撤单_lock) {
                        if (_LS_期权交易_股票期权按委托序号撤单 == null) {
                            _LS_期权交易_股票期权按委托序号撤单 = new LS_期权交易_股票期权按委托序号撤单();
                        }
                    }
                }
                return _LS_期权交易_股票期权按委托序号撤单;
            }
        }

        private LS_期权交易_股票期权标的券锁定解锁委托 _LS_期权交易_股票期权标的券锁定解锁委托;
        private Object _LS_期权交易_股票期权标的券锁定解锁委托_lock;
        public LS_期权交易_股票期权标的券锁定解锁委托 LS_期权交易_股票期权标的券锁定解锁委托 {
            get {
                if (_LS_期权交易_股票期权标的券锁定解锁委托 == null) {
                    lock (_LS_期权交易_股票期权标的券锁定解锁委托_lock) {
                        if (_LS_期权交易_股票期权标的券锁定解锁委托 == null) {
                            _LS_期权交易_股票期权标的券锁定解锁委托 = new LS_期权交易_股票期权标的券锁定解锁委托();
                        }
                    }
                }
                return _LS_期权交易_股票期权标的券锁定解锁委托;
            }
        }

        private LS_期权交易_股票期权拆单委托 _LS_期权交易_股票期权拆单委托;
        private Object _LS_期权交易_股票期权拆单委托_lock;
        public LS_期权交易_股票期权拆单委托 LS_期权交易_股票期权拆单委托 {
            get {
                if (_LS_期权交易_股票期权拆单委托 == null) {
                    lock (_LS_期权交易_股票期权拆单委托_lock) {
                        if (_LS_期权交易_股票期权拆单委托 == null) {
                            _LS_期权交易_股票期权拆单委托 = new LS_期权交易_股票期权拆单委托();
                        }
                    }
                }
                return _LS_期权交易_股票期权拆单委托;
            }
        }

        private LS_期权交易_股票期权撤补委托 _LS_期权交易_股票期权撤补委托;
        private Object _LS_期权交易_股票期权撤补委托_lock;
        public LS_期权交易_股票期权撤补委托 LS_期权交易_股票期权撤补委托 {
            get {
                if (_LS_期权交易_股票期权撤补委托 == null) {
                    lock (_LS_期权交易_股票期权撤补委托_lock) {
                        if (_LS_期权交易_股票期权撤补委托 == null) {
                            _LS_期权交易_股票期权撤补委托 = new LS_期权交易_股票期权撤补委托();
                        }
                    }
                }
                return _LS_期权交易_股票期权撤补委托;
            }
        }

        private LS_期权交易_股票期权委托 _LS_期权交易_股票期权委托;
        private Object _LS_期权交易_股票期权委托_lock;
        public LS_期权交易_股票期权委托 LS_期权交易_股票期权委托 {
            get {
                if (_LS_期权交易_股票期权委托 == null) {
                    lock (_LS_期权交易_股票期权委托_lock) {
                        if (_LS_期权交易_股票期权委托 == null) {
                            _LS_期权交易_股票期权委托 = new LS_期权交易_股票期权委托();
                        }
                    }
                }
                return _LS_期权交易_股票期权委托;
            }
        }

        private LS_期权交易_股票期权异常撤单 _LS_期权交易_股票期权异常撤单;
        private Object _LS_期权交易_股票期权异常撤单_lock;
        public LS_期权交易_股票期权异常撤单 LS_期权交易_股票期权异常撤单 {
            get {
                if (_LS_期权交易_股票期权异常撤单 == null) {
                    lock (_LS_期权交易_股票期权异常撤单_lock) {
                        if (_LS_期权交易_股票期权异常撤单 == null) {
                            _LS_期权交易_股票期权异常撤单 = new LS_期权交易_股票期权异常撤单();
                        }
                    }
                }
                return _LS_期权交易_股票期权异常撤单;
            }
        }

        private LS_期权交易_股指期权按委托序号撤单 _LS_期权交易_股指期权按委托序号撤单;
        private Object _LS_期权交易_股指期权按委托序号撤单_lock;
        public LS_期权交易_股指期权按委托序号撤单 LS_期权交易_股指期权按委托序号撤单 {
            get {
                if (_LS_期权交易_股指期权按委托序号撤单 == null) {
                    lock (_LS_期权交易_股指期权按委托序号撤单_lock) {
                        if (_LS_期权交易_股指期权按委托序号撤单 == null) {
                            _LS_期权交易_股指期权按委托序号撤单 = new LS_期权交易_股指期权按委托序号撤单();
                        }
                    }
                }
                return _LS_期权交易_股指期权按委托序号撤单;
            }
        }

        private LS_期权交易_股指期权拆单委托 _LS_期权交易_股指期权拆单委托;
        private Object _LS_期权交易_股指期权拆单委托_lock;
        public LS_期权交易_股指期权拆单委托 LS_期权交易_股指期权拆单委托 {
            get {
                if (_LS_期权交易_股指期权拆单委托 == null) {
                    lock (_LS_期权交易_股指期权拆单委托_lock) {
                        if (_LS_期权交易_股指期权拆单委托 == null) {
                            _LS_期权交易_股指期权拆单委托 = new LS_期权交易_股指期权拆单委托();
                        }
                    }
                }
                return _LS_期权交易_股指期权拆单委托;
            }
        }

        private LS_期权交易_股指期权撤补委托 _LS_期权交易_股指期权撤补委托;
        private Object _LS_期权交易_股指期权撤补委托_lock;
        public LS_期权交易_股指期权撤补委托 LS_期权交易_股指期权撤补委托 {
            get {
                if (_LS_期权交易_股指期权撤补委托 == null) {
                    lock (_LS_期权交易_股指期权撤补委托_lock) {
                        if (_LS_期权交易_股指期权撤补委托 == null) {
                            _LS_期权交易_股指期权撤补委托 = new LS_期权交易_股指期权撤补委托();
                        }
                    }
                }
                return _LS_期权交易_股指期权撤补委托;
            }
        }

        /// <summary>
        /// Entry 82. The instance field is private and the property is an instance member, so
        /// callers reach the service only through this controller object.
        /// </summary>
        private LS_期权交易_股指期权委托 _LS_期权交易_股指期权委托;
        private Object _LS_期权交易_股指期权委托_lock;
        public LS_期权交易_股指期权委托 LS_期权交易_股指期权委托 {
            get {
                if (_LS_期权交易_股指期权委托 == null) {
                    lock (_LS_期权交易_股指期权委托_lock) {
                        if (_LS_期权交易_股指期权委托 == null) {
                            _LS_期权交易_股指期权委托 = new LS_期权交易_股指期权委托();
                        }
                    }
                }
                return _LS_期权交易_股指期权委托;
            }
        }

        private LS_期权交易_股指期权异常撤单 _LS_期权交易_股指期权异常撤单;
        private Object _LS_期权交易_股指期权异常撤单_lock;
        public LS_期权交易_股指期权异常撤单 LS_期权交易_股指期权异常撤单 {
            get {
                if (_LS_期权交易_股指期权异常撤单 == null) {
                    lock (_LS_期权交易_股指期权异常撤单_lock) {
                        if (_LS_期权交易_股指期权异常撤单 == null) {
                            _LS_期权交易_股指期权异常撤单 = new LS_期权交易_股指期权异常撤单();
                        }
                    }
                }
                return _LS_期权交易_股指期权异常撤单;
            }
        }

        private LS_期权交易_商品期权按委托序号撤单 _LS_期权交易_商品期权按委托序号撤单;
        private Object _LS_期权交易_商品期权按委托序号撤单_lock;
        public LS_期权交易_商品期权按委托序号撤单 LS_期权交易_商品期权按委托序号撤单 {
            get {
                if (_LS_期权交易_商品期权按委托序号撤单 == null) {
                    lock (_LS_期权交易_商品期权按委托序号撤单_lock) {
                        if (_LS_期权交易_商品期权按委托序号撤单 == null) {
                            _LS_期权交易_商品期权按委托序号撤单 = new LS_期权交易_商品期权按委托序号撤单();
                        }
                    }
                }
                return _LS_期权交易_商品期权按委托序号撤单;
            }
        }

        private LS_期权交易_商品期权拆单委托 _LS_期权交易_商品期权拆单委托;
        private Object _LS_期权交易_商品期权拆单委托_lock;
        public LS_期权交易_商品期权拆单委托 LS_期权交易_商品期权拆单委托 {
            get {
                if (_LS_期权交易_商品期权拆单委托 == null) {
                    lock (_LS_期权交易_商品期权拆单委托_lock) {
                        if (_LS_期权交易_商品期权拆单委托 == null) {
                            _LS_期权交易_商品期权拆单委托 = new LS_期权交易_商品期权拆单委托();
                        }
                    }
                }
                return _LS_期权交易_商品期权拆单委托;
            }
        }

        private LS_期权交易_商品期权撤补委托 _LS_期权交易_商品期权撤补委托;
        private Object _LS_期权交易_商品期权撤补委托_lock;
        public LS_期权交易_商品期权撤补委托 LS_期权交易_商品期权撤补委托 {
            get {
                if (_LS_期权交易_商品期权撤补委托 == null) {
                    lock (_LS_期权交易_商品期权撤补委托_lock) {
                        if (_LS_期权交易_商品期权撤补委托 == null) {
                            _LS_期权交易_商品期权撤补委托 = new LS_期权交易_商品期权撤补委托();
                        }
                    }
                }
                return _LS_期权交易_商品期权撤补委托;
            }
        }

        /// <summary>
        /// Entry 87, the last 期权交易 service.
        /// </summary>
        private LS_期权交易_商品期权委托 _LS_期权交易_商品期权委托;
        private Object _LS_期权交易_商品期权委托_lock;
        public LS_期权交易_商品期权委托 LS_期权交易_商品期权委托 {
            get {
                if (_LS_期权交易_商品期权委托 == null) {
                    lock (_LS_期权交易_商品期权委托_lock) {
                        if (_LS_期权交易_商品期权委托 == null) {
                            _LS_期权交易_商品期权委托 = new LS_期权交易_商品期权委托();
                        }
                    }
                }
                return _LS_期权交易_商品期权委托;
            }
        }

        /// <summary>
        /// The 6 services prefixed 期权业务公共 follow the same pattern. Their Info entries are positions
        /// 88 to 93.
        /// </summary>
        private LS_期权业务公共_标的券数量可用查询 _LS_期权业务公共_标的券数量可用查询;
        /// <summary>
        /// Lock for entry 88, the first of the 期权业务公共 services.
        /// </summary>
        private Object _LS_期权业务公共_标的券数量可用查询_lock;
        public LS_期权业务公共_标的券数量可用查询 LS_期权业务公共_标的券数量可用查询 {
            get {
                if (_LS_期权业务公共_标的券数量可用查询 == null) {
                    lock (_LS_期权业务公共_标的券数量可用查询_lock) {
                        if (_LS_期权业务公共_标的券数量可用查询 == null) {
                            _LS_期权业务公共_标的券数量可用查询 = new LS_期权业务公共_标的券数量可用查询();
                        }
                    }
                }
                return _LS_期权业务公共_标的券数量可用查询;
            }
        }

        private LS_期权业务公共_各节点个股期权异常委托查询 _LS_期权业务公共_各节点个股期权异常委托查询;
        private Object _LS_期权业务公共_各节点个股期权异常委托查询_lock;
        public LS_期权业务公共_各节点个股期权异常委托查询 LS_期权业务公共_各节点个股期权异常委托查询 {
            get {
                if (_LS_期权业务公共_各节点个股期权异常委托查询 == null) {
                    lock (_LS_期权业务公共_各节点个股期权异常委托查询_lock) {
                        if (_LS_期权业务公共_各节点个股期权异常委托查询 == null) {
                            _LS_期权业务公共_各节点个股期权异常委托查询 = new LS_期权业务公共_各节点个股期权异常委托查询();
                        }
                    }
                }
                return _LS_期权业务公共_各节点个股期权异常委托查询;
            }
        }

        private LS_期权业务公共_股票期权保证金可用查询 _LS_期权业务公共_股票期权保证金可用查询;
        private Object _LS_期权业务公共_股票期权保证金可用查询_lock;
        public LS_期权业务公共_股票期权保证金可用查询 LS_期权业务公共_股票期权保证金可用查询 {
            get {
                if (_LS_期权业务公共_股票期权保证金可用查询 == null) {
                    lock (_LS_期权业务公共_股票期权保证金可用查询_lock) {
                        if (_LS_期权业务公共_股票期权保证金可用查询 == null) {
                            _LS_期权业务公共_股票期权保证金可用查询 = new LS_期权业务公共_股票期权保证金可用查询();
                        }
                    }
                }
                return _LS_期权业务公共_股票期权保证金可用查询;
            }
        }

        private LS_期权业务公共_期权保证金可用查询 _LS_期权业务公共_期权保证金可用查询;
        private Object _LS_期权业务公共_期权保证金可用查询_lock;
        public LS_期权业务公共_期权保证金可用查询 LS_期权业务公共_期权保证金可用查询 {
            get {
                if (_LS_期权业务公共_期权保证金可用查询 == null) {
                    lock (_LS_期权业务公共_期权保证金可用查询_lock) {
                        if (_LS_期权业务公共_期权保证金可用查询 == null) {
                            _LS_期权业务公共_期权保证金可用查询 = new LS_期权业务公共_期权保证金可用查询();
                        }
                    }
                }
                return _LS_期权业务公共_期权保证金可用查询;
            }
        }

        private LS_期权业务公共_期权数量可用查询 _LS_期权业务公共_期权数量可用查询;
        private Object _LS_期权业务公共_期权数量可用查询_lock;
        public LS_期权业务公共_期权数量可用查询 LS_期权业务公共_期权数量可用查询 {
            get {
                if (_LS_期权业务公共_期权数量可用查询 == null) {
                    lock (_LS_期权业务公共_期权数量可用查询_lock) {
                        if (_LS_期权业务公共_期权数量可用查询 == null) {
                            _LS_期权业务公共_期权数量可用查询 = new LS_期权业务公共_期权数量可用查询();
                        }
                    }
                }
                return _LS_期权业务公共_期权数量可用查询;
            }
        }

        /// <summary>
        /// Entry 93, the last 期权业务公共 service.
        /// </summary>
        private LS_期权业务公共_期权最大可买入数量查询 _LS_期权业务公共_期权最大可买入数量查询;
        private Object _LS_期权业务公共_期权最大可买入数量查询_lock;
        public LS_期权业务公共_期权最大可买入数量查询 LS_期权业务公共_期权最大可买入数量查询 {
            get {
                if (_LS_期权业务公共_期权最大可买入数量查询 == null) {
                    lock (_LS_期权业务公共_期权最大可买入数量查询_lock) {
                        if (_LS_期权业务公共_期权最大可买入数量查询 == null) {
                            _LS_期权业务公共_期权最大可买入数量查询 = new LS_期权业务公共_期权最大可买入数量查询();
                        }
                    }
                }
                return _LS_期权业务公共_期权最大可买入数量查询;
            }
        }

        /// <summary>
        /// The 19 services prefixed 期现套利 follow the same pattern. Their Info entries are the last
        /// ones, positions 94 to 112.
        /// </summary>
        private LS_期现套利_篮子模板查询 _LS_期现套利_篮子模板查询;
        /// <summary>
        /// Lock for entry 94, the first of the 期现套利 services, which form the last run in the list.
        /// </summary>
        private Object _LS_期现套利_篮子模板查询_lock;
        public LS_期现套利_篮子模板查询 LS_期现套利_篮子模板查询 {
            get {
                if (_LS_期现套利_篮子模板查询 == null) {
                    lock (_LS_期现套利_篮子模板查询_lock) {
                        if (_LS_期现套利_篮子模板查询 == null) {
                            _LS_期现套利_篮子模板查询 = new LS_期现套利_篮子模板查询();
                        }
                    }
                }
                return _LS_期现套利_篮子模板查询;
            }
        }

        private LS_期现套利_篮子模板删除 _LS_期现套利_篮子模板删除;
        private Object _LS_期现套利_篮子模板删除_lock;
        public LS_期现套利_篮子模板删除 LS_期现套利_篮子模板删除 {
            get {
                if (_LS_期现套利_篮子模板删除 == null) {
                    lock (_LS_期现套利_篮子模板删除_lock) {
                        if (_LS_期现套利_篮子模板删除 == null) {
                            _LS_期现套利_篮子模板删除 = new LS_期现套利_篮子模板删除();
                        }
                    }
                }
                return _LS_期现套利_篮子模板删除;
            }
        }

        private LS_期现套利_篮子模板修改 _LS_期现套利_篮子模板修改;
        private Object _LS_期现套利_篮子模板修改_lock;
        public LS_期现套利_篮子模板修改 LS_期现套利_篮子模板修改 {
            get {
                if (_LS_期现套利_篮子模板修改 == null) {
                    lock (_LS_期现套利_篮子模板修改_lock) {
                        if (_LS_期现套利_篮子模板修改 == null) {
                            _LS_期现套利_篮子模板修改 = new LS_期现套利_篮子模板修改();
                        }
                    }
                }
                return _LS_期现套利_篮子模板修改;
            }
        }

        private LS_期现套利_篮子模板增加 _LS_期现套利_篮子模板增加;
        private Object _LS_期现套利_篮子模板增加_lock;
        public LS_期现套利_篮子模板增加 LS_期现套利_篮子模板增加 {
            get {
                if (_LS_期现套利_篮子模板增加 == null) {
                    lock (_LS_期现套利_篮子模板增加_lock) {
                        if (_LS_期现套利_篮子模板增加 == null) {
                            _LS_期现套利_篮子模板增加 = new LS_期现套利_篮子模板增加();
                        }
                    }
                }
                return _LS_期现套利_篮子模板增加;
            }
        }

        private LS_期现套利_篮子模板证券查询 _LS_期现套利_篮子模板证券查询;
        private Object _LS_期现套利_篮子模板证券查询_lock;
        public LS_期现套利_篮子模板证券查询 LS_期现套利_篮子模板证券查询 {
            get {
                if (_LS_期现套利_篮子模板证券查询 == null) {
                    lock (_LS_期现套利_篮子模板证券查询_lock) {
                        if (_LS_期现套利_篮子模板证券查询 == null) {
                            _LS_期现套利_篮子模板证券查询 = new LS_期现套利_篮子模板证券查询();
                        }
                    }
                }
                return _LS_期现套利_篮子模板证券查询;
            }
        }

        private LS_期现套利_篮子模板证券删除 _LS_期现套利_篮子模板证券删除;
        private Object _LS_期现套利_篮子模板证券删除_lock;
        public LS_期现套利_篮子模板证券删除 LS_期现套利_篮子模板证券删除 {
            get {
                if (_LS_期现套利_篮子模板证券删除 == null) {
                    lock (_LS_期现套利_篮子模板证券删除_lock) {
                        if (_LS_期现套利_篮子模板证券删除 == null) {
                            _LS_期现套利_篮子模板证券删除 = new LS_期现套利_篮子模板证券删除();
                        }
                    }
                }
                return _LS_期现套利_篮子模板证券删除;
            }
        }

        private LS_期现套利_篮子模板证券新增 _LS_期现套利_篮子模板证券新增;
        private Object _LS_期现套利_篮子模板证券新增_lock;
        public LS_期现套利_篮子模板证券新增 LS_期现套利_篮子模板证券新增 {
            get {
                if (_LS_期现套利_篮子模板证券新增 == null) {
                    lock (_LS_期现套利_篮子模板证券新增_lock) {
                        if (_LS_期现套利_篮子模板证券新增 == null) {
                            _LS_期现套利_篮子模板证券新增 = new LS_期现套利_篮子模板证券新增();
                        }
                    }
                }
                return _LS_期现套利_篮子模板证券新增;
            }
        }

        private LS_期现套利_篮子模板证券修改 _LS_期现套利_篮子模板证券修改;
        private Object _LS_期现套利_篮子模板证券修改_lock;
        public LS_期现套利_篮子模板证券修改 LS_期现套利_篮子模板证券修改 {
            get {
                if (_LS_期现套利_篮子模板证券修改 == null) {
                    lock (_LS_期现套利_篮子模板证券修改_lock) {
                        if (_LS_期现套利_篮子模板证券修改 == null) {
                            _LS_期现套利_篮子模板证券修改 = new LS_期现套利_篮子模板证券修改();
                        }
                    }
                }
                return _LS_期现套利_篮子模板证券修改;
            }
        }

        private LS_期现套利_期现套利模板生成套利委托 _LS_期现套利_期现套利模板生成套利委托;
        private Object _LS_期现套利_期现套利模板生成套利委托_lock;
        public LS_期现套利_期现套利模板生成套利委托 LS_期现套利_期现套利模板生成套利委托 {
            get {
                if (_LS_期现套利_期现套利模板生成套利委托 == null) {
                    lock (_LS_期现套利_期现套利模板生成套利委托_lock) {
                        if (_LS_期现套利_期现套利模板生成套利委托 == null) {
                            _LS_期现套利_期现套利模板生成套利委托 = new LS_期现套利_期现套利模板生成套利委托();
                        }
                    }
                }
                return _LS_期现套利_期现套利模板生成套利委托;
            }
        }

        private LS_期现套利_期现套利委托下达 _LS_期现套利_期现套利委托下达;
        private Object _LS_期现套利_期现套利委托下达_lock;
        public LS_期现套利_期现套利委托下达 LS_期现套利_期现套利委托下达 {
            get {
                if (_LS_期现套利_期现套利委托下达 == null) {
                    lock (_LS_期现套利_期现套利委托下达_lock) {
                        if (_LS_期现套利_期现套利委托下达 == null) {
                            _LS_期现套利_期现套利委托下达 = new LS_期现套利_期现套利委托下达();
                        }
                    }
                }
                return _LS_期现套利_期现套利委托下达;
            }
        }

        /// <summary>
        /// Entry 104. Its name extends 期现套利_期现套利委托下达, entry 103, with 不拆单, but it has its own type,
        /// field and lock.
        /// </summary>
        private LS_期现套利_期现套利委托下达不拆单 _LS_期现套利_期现套利委托下达不拆单;
        private Object _LS_期现套利_期现套利委托下达不拆单_lock;
        public LS_期现套利_期现套利委托下达不拆单 LS_期现套利_期现套利委托下达不拆单 {
            get {
                if (_LS_期现套利_期现套利委托下达不拆单 == null) {
                    lock (_LS_期现套利_期现套利委托下达不拆单_lock) {
                        if (_LS_期现套利_期现套利委托下达不拆单 == null) {
                            _LS_期现套利_期现套利委托下达不拆单 = new LS_期现套利_期现套利委托下达不拆单();
                        }
                    }
                }
                return _LS_期现套利_期现套利委托下达不拆单;
            }
        }

        private LS_期现套利_套利阀值查询 _LS_期现套利_套利阀值查询;
        private Object _LS_期现套利_套利阀值查询_lock;
        public LS_期现套利_套利阀值查询 LS_期现套利_套利阀值查询 {
            get {
                if (_LS_期现套利_套利阀值查询 == null) {
                    lock (_LS_期现套利_套利阀值查询_lock) {
                        if (_LS_期现套利_套利阀值查询 == null) {
                            _LS_期现套利_套利阀值查询 = new LS_期现套利_套利阀值查询();
                        }
                    }
                }
                return _LS_期现套利_套利阀值查询;
            }
        }

        private LS_期现套利_套利阀值删除 _LS_期现套利_套利阀值删除;
        private Object _LS_期现套利_套利阀值删除_lock;
        public LS_期现套利_套利阀值删除 LS_期现套利_套利阀值删除 {
            get {
                if (_LS_期现套利_套利阀值删除 == null) {
                    lock (_LS_期现套利_套利阀值删除_lock) {
                        if (_LS_期现套利_套利阀值删除 == null) {
                            _LS_期现套利_套利阀值删除 = new LS_期现套利_套利阀值删除();
                        }
                    }
                }
                return _LS_期现套利_套利阀值删除;
            }
        }

        private LS_期现套利_套利阀值新增 _LS_期现套利_套利阀值新增;
        private Object _LS_期现套利_套利阀值新增_lock;
        public LS_期现套利_套利阀值新增 LS_期现套利_套利阀值新增 {
            get {
                if (_LS_期现套利_套利阀值新增 == null) {
                    lock (_LS_期现套利_套利阀值新增_lock) {
                        if (_LS_期现套利_套利阀值新增 == null) {
                            _LS_期现套利_套利阀值新增 = new LS_期现套利_套利阀值新增();
                        }
                    }
                }
                return _LS_期现套利_套利阀值新增;
            }
        }

        private LS_期现套利_套利阀值修改 _LS_期现套利_套利阀值修改;
        private Object _LS_期现套利_套利阀值修改_lock;
        public LS_期现套利_套利阀值修改 LS_期现套利_套利阀值修改 {
            get {
                if (_LS_期现套利_套利阀值修改 == null) {
                    lock (_LS_期现套利_套利阀值修改_lock) {
                        if (_LS_期现套利_套利阀值修改 == null) {
                            _LS_期现套利_套利阀值修改 = new LS_期现套利_套利阀值修改();
                        }
                    }
                }
                return _LS_期现套利_套利阀值修改;
            }
        }

        private LS_期现套利_套利组合查询 _LS_期现套利_套利组合查询;
        private Object _LS_期现套利_套利组合查询_lock;
        public LS_期现套利_套利组合查询 LS_期现套利_套利组合查询 {
            get {
                if (_LS_期现套利_套利组合查询 == null) {
                    lock (_LS_期现套利_套利组合查询_lock) {
                        if (_LS_期现套利_套利组合查询 == null) {
                            _LS_期现套利_套利组合查询 = new LS_期现套利_套利组合查询();
                        }
                    }
                }
                return _LS_期现套利_套利组合查询;
            }
        }

        private LS_期现套利_套利组合删除 _LS_期现套利_套利组合删除;
        private Object _LS_期现套利_套利组合删除_lock;
        public LS_期现套利_套利组合删除 LS_期现套利_套利组合删除 {
            get {
                if (_LS_期现套利_套利组合删除 == null) {
                    lock (_LS_期现套利_套利组合删除_lock) {
                        if (_LS_期现套利_套利组合删除 == null) {
                            _LS_期现套利_套利组合删除 = new LS_期现套利_套利组合删除();
                        }
                    }
                }
                return _LS_期现套利_套利组合删除;
            }
        }

        private LS_期现套利_套利组合新增 _LS_期现套利_套利组合新增;
        private Object _LS_期现套利_套利组合新增_lock;
        public LS_期现套利_套利组合新增 LS_期现套利_套利组合新增 {
            get {
                if (_LS_期现套利_套利组合新增 == null) {
                    lock (_LS_期现套利_套利组合新增_lock) {
                        if (_LS_期现套利_套利组合新增 == null) {
                            _LS_期现套利_套利组合新增 = new LS_期现套利_套利组合新增();
                        }
                    }
                }
                return _LS_期现套利_套利组合新增;
            }
        }

        /// <summary>
        /// Entry 112. Its Info is the final Add, so a list count of 112 shows the startup thread
        /// has passed every service.
        /// </summary>
        private LS_期现套利_套利组合修改 _LS_期现套利_套利组合修改;
        private Object _LS_期现套利_套利组合修改_lock;
        public LS_期现套利_套利组合修改 LS_期现套利_套利组合修改 {
            get {
                if (_LS_期现套利_套利组合修改 == null) {
                    lock (_LS_期现套利_套利组合修改_lock) {
                        if (_LS_期现套利_套利组合修改 == null) {
                            _LS_期现套利_套利组合修改 = new LS_期现套利_套利组合修改();
                        }
                    }
                }
                return _LS_期现套利_套利组合修改;
            }
        }

        /// <summary>
        /// Entries follow the order of the Add calls in the startup thread, grouped by name prefix.
        /// readonly fixes only the reference. Any code holding the list can still add or remove
        /// entries, and every other reader sees those changes.
        /// </summary>
        public readonly List<LogicServiceInfo> LogicServiceInfoList;
    }
}
