/*
 * Holds one request row for adding a pre-contract and writes it into an IT2Packer. Callers set the
 * scalar properties and fill the two lists through their getters. PackRowHeader declares fourteen
 * columns, and PackRow supplies their values in that same order. Each string setter passes its
 * value through CheckString with the same length limit the header declares for that column. The
 * constructor leaves every string empty, both chars as a space and both lists empty, so an
 * untouched instance packs no nulls.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.GlobalContext;


namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///LSINPUT_期现投资预合同_预合同信息新增 [期现投资预合同_预合同信息新增] 的输入功能:<br/>
    ///期现投资预合同_预合同信息新增
    /// </summary>
    public class LSINPUT_期现投资预合同_预合同信息新增 : LSParamBase
    {
        /// <summary>
        /// The setter passes the value by ref to CheckString with the column name and the 64 limit
        /// that PackRowHeader also declares for out_org_code, so the stored value is whatever
        /// CheckString leaves in it.
        /// </summary>
        private string _out_org_code;
        /// <summary>
        ///外部机构代号<br/>
        ///外部机构号，与system_id唯一确定一个外部机构
        /// </summary>
        public string OutOrgCode
        {
            get { return _out_org_code; }
            set { CheckString(ref value, "out_org_code",64);this._out_org_code = value;}
        }
        

        /// <summary>
        /// The int properties have no checks; an unset DeptId or StrategyId is packed as the
        /// language default 0.
        /// </summary>
        private Int32 _dept_id;
        /// <summary>
        ///内部部门id<br/>
        ///委托人所在的内部部门id
        /// </summary>
        public Int32 DeptId
        {
            get { return _dept_id; }
            set { this._dept_id = value;}
        }
        

        private Int32 _strategy_id;
        /// <summary>
        ///交易策略id<br/>
        ///业务交易策略id,交易打分决策和预合同关联
        /// </summary>
        public Int32 StrategyId
        {
            get { return _strategy_id; }
            set { this._strategy_id = value;}
        }
        

        /// <summary>
        /// Each CheckString limit (256 here, 128 for the mode, warehouse and time strings) equals
        /// the width given to the matching AddFieldStr call, so when editing either number, keep
        /// the two equal.
        /// </summary>
        private string _customer_shortname;
        /// <summary>
        ///客户简称<br/>
        ///客户简称多个简称用逗号隔开
        /// </summary>
        public string CustomerShortname
        {
            get { return _customer_shortname; }
            set { CheckString(ref value, "customer_shortname",256);this._customer_shortname = value;}
        }
        

        private string _future_kind_id_list;
        /// <summary>
        ///期货品种id列表<br/>
        ///期货品种id列表
        /// </summary>
        public string FutureKindIdList
        {
            get { return _future_kind_id_list; }
            set { CheckString(ref value, "future_kind_id_list",256);this._future_kind_id_list = value;}
        }
        

        /// <summary>
        /// The setter stores any char without comparing it to the documented '0' and '1'; the
        /// constructor starts it as a space, which is packed as-is if the property is never set.
        /// </summary>
        private char _spot_direction;
        /// <summary>
        ///现货头寸方向<br/>
        ///现货头寸方向'0':现货多头，预期卖出开始拆货的日子
        ///'1':现货空头，预期基差走强进行头寸冲销
        /// </summary>
        public char SpotDirection
        {
            get { return _spot_direction; }
            set { this._spot_direction = value;}
        }
        

        private string _transaction_mode;
        /// <summary>
        ///交易模式<br/>
        ///交易模式（"买方定价","卖方定价","比例定价"）
        /// </summary>
        public string TransactionMode
        {
            get { return _transaction_mode; }
            set { CheckString(ref value, "transaction_mode",128);this._transaction_mode = value;}
        }
        

        private string _deliver_mode;
        /// <summary>
        ///交货方式<br/>
        ///交货方式（"供方负责送货","客户负责自提"）
        /// </summary>
        public string DeliverMode
        {
            get { return _deliver_mode; }
            set { CheckString(ref value, "deliver_mode",128);this._deliver_mode = value;}
        }
        

        private string _warehouse_name;
        /// <summary>
        ///交割仓库名称<br/>
        ///交割仓库名称
        /// </summary>
        public string WarehouseName
        {
            get { return _warehouse_name; }
            set { CheckString(ref value, "warehouse_name",128);this._warehouse_name = value;}
        }
        

        /// <summary>
        /// Only the length goes through CheckString; the setter does not parse the documented
        /// date-range format, so the text is packed exactly as given.
        /// </summary>
        private string _deliver_time;
        /// <summary>
        ///交割时间<br/>
        ///交割可选时间范围格式如下:<br/>
        ///示例: '2016_7_9_2016_8_8'<br/>
        ///长度128
        /// </summary>
        public string DeliverTime
        {
            get { return _deliver_time; }
            set { CheckString(ref value, "deliver_time",128);this._deliver_time = value;}
        }
        

        private string _remark;
        /// <summary>
        ///策略名称<br/>
        ///策略名称，可以用现货品种名称加现货方向
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { CheckString(ref value, "remark",256);this._remark = value;}
        }
        

        /// <summary>
        /// Like SpotDirection, any char is accepted here, and an unset flag is packed as the
        /// constructor's space.
        /// </summary>
        private char _duration_flag;
        /// <summary>
        ///合同时限类型<br/>
        ///合同时限类型
        ///0:短期
        ///1:中长期
        /// </summary>
        public char DurationFlag
        {
            get { return _duration_flag; }
            set { this._duration_flag = value;}
        }
        /// <summary>
        /// The list is readonly and created in the constructor, so it is never null and cannot be
        /// replaced; callers add spot quote items through the getter.
        /// </summary>
        private readonly List<jy_ojygoodsdetailinfo> _goodsdetail_list;
        /// <summary>
        ///现货报价列表
        /// </summary>
        public List<jy_ojygoodsdetailinfo> GoodsdetailList
        {
            get { return _goodsdetail_list; }
        }

        /// <summary>
        /// Same pattern as the spot list: created once, filled by callers through the getter, and
        /// packed as the last column.
        /// </summary>
        private readonly List<jy_ojymatchedinstruction> _matched_list;
        /// <summary>
        ///期货报价列表
        /// </summary>
        public List<jy_ojymatchedinstruction> MatchedList
        {
            get { return _matched_list; }
        }

        /// <summary>
        /// 打包输入行头函数
        /// </summary>
        /// <param name="pack">It2打包对象</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            // Declares column names, types and string widths. AddValue in PackRow takes no field
            // name, so its calls must follow this exact order, or values land in the wrong
            // columns.
            pack.AddFieldStr(@"out_org_code",64);
            pack.AddFieldInt(@"dept_id");
            pack.AddFieldInt(@"strategy_id");
            pack.AddFieldStr(@"customer_shortname",256);
            pack.AddFieldStr(@"future_kind_id_list",256);
            pack.AddFieldChar(@"spot_direction");
            pack.AddFieldStr(@"transaction_mode",128);
            pack.AddFieldStr(@"deliver_mode",128);
            pack.AddFieldStr(@"warehouse_name",128);
            pack.AddFieldStr(@"deliver_time",128);
            pack.AddFieldStr(@"remark",256);
            pack.AddFieldChar(@"duration_flag");
            // Both lists go out as raw fields sized 16000000, each holding whatever
            // PackBizObjectList returns for the matching list.
            pack.AddFieldRaw(@"goodsdetail_list",16000000);
            pack.AddFieldRaw(@"matched_list",16000000);
        }
        /// <summary>
        /// 打包输入行函数
        /// </summary>
        /// <param name="pack">It2打包对象</param>
        public override void PackRow(IT2Packer pack)
        {
            // Values come straight from the backing fields in the header's order, so the property
            // setters and their CheckString calls are not run again here.
            pack.AddValue(this._out_org_code);
            pack.AddValue(this._dept_id);
            pack.AddValue(this._strategy_id);
            pack.AddValue(this._customer_shortname);
            pack.AddValue(this._future_kind_id_list);
            pack.AddValue(this._spot_direction);
            pack.AddValue(this._transaction_mode);
            pack.AddValue(this._deliver_mode);
            pack.AddValue(this._warehouse_name);
            pack.AddValue(this._deliver_time);
            pack.AddValue(this._remark);
            pack.AddValue(this._duration_flag);
            // PackBizObjectList always receives a list, even an empty one, because the constructor
            // guarantees both fields exist.
            pack.AddValue(PackBizObjectList<jy_ojygoodsdetailinfo>(this._goodsdetail_list));
            pack.AddValue(PackBizObjectList<jy_ojymatchedinstruction>(this._matched_list));
        }
        
        /// <summary>
        /// 构造输入参数
        /// </summary>
        public LSINPUT_期现投资预合同_预合同信息新增()
        {
            // Strings start empty and the chars start as a space, so an instance packed without
            // setting them sends blank values instead of null strings or '\0' chars.
            _out_org_code = "";
            _customer_shortname = "";
            _future_kind_id_list = "";
            _spot_direction = ' ';
            _transaction_mode = "";
            _deliver_mode = "";
            _warehouse_name = "";
            _deliver_time = "";
            _remark = "";
            _duration_flag = ' ';
            // These are the only assignments the readonly lists can receive, so every instance
            // starts with two empty lists.
            this._goodsdetail_list = new List<jy_ojygoodsdetailinfo>();
            this._matched_list = new List<jy_ojymatchedinstruction>();
        }
    }

}
