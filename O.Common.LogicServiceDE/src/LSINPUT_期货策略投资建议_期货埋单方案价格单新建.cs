/*
 * Input parameters for LS_期货策略投资建议_期货埋单方案价格单新建: a list of jy_ofutures_adv_scheme_new_price records
 * plus eleven scalar settings that apply to the whole request. PackRowHeader declares twelve
 * fields and PackRow appends twelve values with no names, so they are matched by position. Adding
 * a setting therefore means adding a header call and a value call at the same place in both
 * methods. The wire names are short forms that differ from the property names.
 */
using System;
using System.Collections.Generic;

using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;


namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// 逻辑服务LS_期货策略投资建议_期货埋单方案价格单新建的输入参数类。
    /// 功能描述：需方新建当前所购买的期货品种策略投资建议的价格单方案，不可越级输入。
    /// 创建时间：2013-10-23。
    /// </summary>
    public class LSINPUT_期货策略投资建议_期货埋单方案价格单新建 : LSParamBase
    {
        // 投资建议价格单信息表。
        private readonly List<jy_ofutures_adv_scheme_new_price> _jy_ofutures_adv_scheme_new_price = null;
        /// <summary>
        /// Getter only, so fill this list in place. It is the first value packed, into the raw
        /// field jy_ofut_new_price.
        /// </summary>
        public List<jy_ofutures_adv_scheme_new_price> JyOfuturesAdvSchemeNewPrice
        {
            get
            {
                return _jy_ofutures_adv_scheme_new_price;
            }
        }

        // 委托价格类型。
        private Char _quote_price_type = ' ';
        /// <summary>
        /// Defaults to a space, and that space is what gets packed under quot_price_type if the
        /// caller never sets it.
        /// </summary>
        public Char QuotePriceType
        {
            get
            {
                return _quote_price_type;
            }
            set
            {
                _quote_price_type = value;
            }
        }

        // 触发价格类型。
        private Char _trigger_price_type = ' ';
        /// <summary>
        /// Packed under trig_price_type. It is a space when unset.
        /// </summary>
        public Char TriggerPriceType
        {
            get
            {
                return _trigger_price_type;
            }
            set
            {
                _trigger_price_type = value;
            }
        }

        // 比较方向。
        private Int32 _compare_direction;
        /// <summary>
        /// Has no initializer, so it is 0 unless set. It is packed as an int under comp_direction.
        /// </summary>
        public Int32 CompareDirection
        {
            get
            {
                return _compare_direction;
            }
            set
            {
                _compare_direction = value;
            }
        }

        // 触发价。
        private Double _trigger_price;
        /// <summary>
        /// Starts at 0 and is packed under trig_price as a double field.
        /// </summary>
        public Double TriggerPrice
        {
            get
            {
                return _trigger_price;
            }
            set
            {
                _trigger_price = value;
            }
        }

        // 算法委托价格类型。0－对手价委托；1－委托簿档价委托。
        private Char _algo_entrust_price_type = ' ';
        /// <summary>
        /// Packed under algo_enty_price_type. If unset it stays a space, which is neither of the
        /// codes listed above.
        /// </summary>
        public Char AlgoEntrustPriceType
        {
            get
            {
                return _algo_entrust_price_type;
            }
            set
            {
                _algo_entrust_price_type = value;
            }
        }

        // 算法委托价格档位。
        private Int32 _algo_entrust_price_interval;
        /// <summary>
        /// An int that is 0 unless set. It is packed under algo_enty_price_intr, right after the
        /// price type.
        /// </summary>
        public Int32 AlgoEntrustPriceInterval
        {
            get
            {
                return _algo_entrust_price_interval;
            }
            set
            {
                _algo_entrust_price_interval = value;
            }
        }

        // 是否委托有效期设置。
        private Char _valid_time_type = ' ';
        /// <summary>
        /// Packed under valid_time_type. It is a space when unset.
        /// </summary>
        public Char ValidTimeType
        {
            get
            {
                return _valid_time_type;
            }
            set
            {
                _valid_time_type = value;
            }
        }

        // 作废重报时间。
        private Int32 _reentrust_time;
        /// <summary>
        /// Packed under reentrust_time. It is 0 when unset.
        /// </summary>
        public Int32 ReentrustTime
        {
            get
            {
                return _reentrust_time;
            }
            set
            {
                _reentrust_time = value;
            }
        }

        // 最大撤单次数。
        private Int32 _max_withdraw_times;
        /// <summary>
        /// The header spells this field max_withdrawl_tims. PackRow relies on position, not on that
        /// name.
        /// </summary>
        public Int32 MaxWithdrawTimes
        {
            get
            {
                return _max_withdraw_times;
            }
            set
            {
                _max_withdraw_times = value;
            }
        }

        // 是否风控提示交互。
        private Char _risk_warning_interactive = ' ';
        /// <summary>
        /// Packed under risk_warn_interactive. It is a space when unset.
        /// </summary>
        public Char RiskWarningInteractive
        {
            get
            {
                return _risk_warning_interactive;
            }
            set
            {
                _risk_warning_interactive = value;
            }
        }

        // 交易接口类型。
        private Int32 _trade_interface_type;
        /// <summary>
        /// The last field in both the header and the row. It is packed under trade_itfc_type and is
        /// 0 when unset.
        /// </summary>
        public Int32 TradeInterfaceType
        {
            get
            {
                return _trade_interface_type;
            }
            set
            {
                _trade_interface_type = value;
            }
        }


        /// <summary>
        /// 打包数据集字段头信息。
        /// </summary>
        /// <param name="pack">数据集API接口。</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            // The raw list column comes first, so PackRow's first AddValue must be the packed list
            // to line up with it.
            pack.AddFieldRaw("jy_ofut_new_price", 16000000);
            pack.AddFieldChar("quot_price_type");
            pack.AddFieldChar("trig_price_type");
            pack.AddFieldInt("comp_direction");
            pack.AddFieldDouble("trig_price", 20, 12);
            pack.AddFieldChar("algo_enty_price_type");
            pack.AddFieldInt("algo_enty_price_intr");
            pack.AddFieldChar("valid_time_type");
            pack.AddFieldInt("reentrust_time");
            pack.AddFieldInt("max_withdrawl_tims");
            pack.AddFieldChar("risk_warn_interactive");
            pack.AddFieldInt("trade_itfc_type");
        }

        /// <summary>
        /// 数据打包到数据集。
        /// </summary>
        /// <param name="pack">数据集API接口。</param>
        public override void PackRow(IT2Packer pack)
        {
            // Values follow the header order exactly: the list, then the eleven scalars from
            // quot_price_type to trade_itfc_type. Swapping two lines would put values under the
            // wrong fields.
            pack.AddValue(PackBizObjectList(this._jy_ofutures_adv_scheme_new_price));
            pack.AddValue(_quote_price_type);
            pack.AddValue(_trigger_price_type);
            pack.AddValue(_compare_direction);
            pack.AddValue(_trigger_price);
            pack.AddValue(_algo_entrust_price_type);
            pack.AddValue(_algo_entrust_price_interval);
            pack.AddValue(_valid_time_type);
            pack.AddValue(_reentrust_time);
            pack.AddValue(_max_withdraw_times);
            pack.AddValue(_risk_warning_interactive);
            pack.AddValue(_trade_interface_type);
        }

        /// <summary>
        /// 类构造函数。
        /// </summary>
        public LSINPUT_期货策略投资建议_期货埋单方案价格单新建()
        {
            // The list is readonly, so it can only be created here. The Char settings are set to a
            // space, and the numeric settings keep their 0 defaults.
            _jy_ofutures_adv_scheme_new_price = new List<jy_ofutures_adv_scheme_new_price>();
            _quote_price_type = ' ';
            _trigger_price_type = ' ';
            _algo_entrust_price_type = ' ';
            _valid_time_type = ' ';
            _risk_warning_interactive = ' ';
        }
    }
}
