/*
 * Holds the inputs of one futures service request, which are a list of business-object rows plus
 * eight scalar settings, and writes them into an IT2Packer. The caller fills the list and sets the
 * properties. PackRowHeader declares the columns and PackRow then adds one row of values. Both
 * methods must name the same fields in the same order, or a value lands under the wrong column.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期货策略投资建议_期货埋单方案时间单新建 : LSParamBase
    {
        /// <summary>
        /// Readonly and exposed only through a getter, so callers add rows to this one list rather
        /// than replace it. It is packed as the first column.
        /// </summary>
        private readonly List<jy_ofutures_adv_scheme_new_price> _jy_ofutures_adv_scheme_new_time;
        private char _algo_entrust_price_type;
        private Int32 _algo_entrust_price_interval;
        private char _valid_time_type;
        private Int32 _reentrust_time;
        private Int32 _max_withdraw_times;
        private Int32 _trigger_time;
        private char _risk_warning_interactive;
        private Int32 _trade_interface_type;

        public List<jy_ofutures_adv_scheme_new_price> JyOfuturesAdvSchemeNewTime
        {
            get { return _jy_ofutures_adv_scheme_new_time; }
        }


        public char AlgoEntrustPriceType
        {
            get { return _algo_entrust_price_type; }
            set { _algo_entrust_price_type = value; }
        }


        public Int32 AlgoEntrustPriceInterval
        {
            get { return _algo_entrust_price_interval; }
            set { _algo_entrust_price_interval = value; }
        }


        public char ValidTimeType
        {
            get { return _valid_time_type; }
            set { _valid_time_type = value; }
        }


        public Int32 ReentrustTime
        {
            get { return _reentrust_time; }
            set { _reentrust_time = value; }
        }


        public Int32 MaxWithdrawTimes
        {
            get { return _max_withdraw_times; }
            set { _max_withdraw_times = value; }
        }


        public Int32 TriggerTime
        {
            get { return _trigger_time; }
            set { _trigger_time = value; }
        }


        public char RiskWarningInteractive
        {
            get { return _risk_warning_interactive; }
            set { _risk_warning_interactive = value; }
        }


        public Int32 TradeInterfaceType
        {
            get { return _trade_interface_type; }
            set { _trade_interface_type = value; }
        }



        /// <summary>
        /// Declares nine columns by key. The list column comes first through AddFieldRaw, and the
        /// char and int columns after it match the char and Int32 fields that PackRow writes at the
        /// same positions.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("\x34\x31\x34\x36\x32\x30\x30\x30", 16000000);
            pack.AddFieldChar("\x30\x30\x30\x34\x31\x30");
            pack.AddFieldInt("\x32\x32\x30\x30");
            pack.AddFieldChar("\x32\x36\x33\x30");
            pack.AddFieldInt("\x33\x30\x31\x31");
            pack.AddFieldInt("\x33\x38\x31\x30");
            pack.AddFieldInt("\x33\x38\x31\x31");
            pack.AddFieldChar("\x34\x38\x33\x30");
            pack.AddFieldInt("\x34\x38\x30\x37");
        }

        /// <summary>
        /// Adds values in exactly the header order. The list becomes a single value through
        /// PackBizObjectList, and that call is made even when the list is empty.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_jy_ofutures_adv_scheme_new_time));
            pack.AddValue(_algo_entrust_price_type);
            pack.AddValue(_algo_entrust_price_interval);
            pack.AddValue(_valid_time_type);
            pack.AddValue(_reentrust_time);
            pack.AddValue(_max_withdraw_times);
            pack.AddValue(_trigger_time);
            pack.AddValue(_risk_warning_interactive);
            pack.AddValue(_trade_interface_type);
        }

        /// <summary>
        /// Char fields start as a space rather than the default null character. The Int32 fields
        /// stay 0 unless set, and the list starts empty.
        /// </summary>
        public LSINPUT_期货策略投资建议_期货埋单方案时间单新建()
        {
            _jy_ofutures_adv_scheme_new_time = new List<jy_ofutures_adv_scheme_new_price>();
            _algo_entrust_price_type = ' ';
            _valid_time_type = ' ';
            _risk_warning_interactive = ' ';
        }
    }
}
