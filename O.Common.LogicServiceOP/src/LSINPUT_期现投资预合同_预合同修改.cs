/*
 * Holds one request row for modifying an existing pre-contract, selected by PrecontractId, and
 * writes it into an IT2Packer. PackRowHeader declares ten columns and PackRow adds the values by
 * position in the same order. Here future_kind_id_list follows duration_flag, unlike the add
 * request. Only the spot quote list is carried: there is no futures quote list, out_org_code,
 * dept_id, strategy_id or spot_direction. String setters pass values through CheckString with
 * limits equal to the header widths.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.GlobalContext;


namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///LSINPUT_期现投资预合同_预合同修改 [期现投资预合同_预合同修改] 的输入功能:<br/>
    ///期现投资预合同_预合同修改
    /// </summary>
    public class LSINPUT_期现投资预合同_预合同修改 : LSParamBase
    {
        /// <summary>
        /// Not validated in the setter; the constructor does not assign it, so an unset id is
        /// packed as 0 in the first column.
        /// </summary>
        private Int32 _precontract_id;
        /// <summary>
        ///预合同ID<br/>
        ///从预合同表中获得，如果达到预合同红线查询表就不能修改预合同
        /// </summary>
        public Int32 PrecontractId
        {
            get { return _precontract_id; }
            set { this._precontract_id = value;}
        }
        

        private string _customer_shortname;
        /// <summary>
        ///客户简称<br/>
        ///客户简称多个简称用逗号隔开
        /// </summary>
        public string CustomerShortname
        {
            get { return _customer_shortname; }
            // CheckString gets the same 256 limit that PackRowHeader declares for
            // customer_shortname; keep the two equal when changing either.
            set { CheckString(ref value, "customer_shortname",256);this._customer_shortname = value;}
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
        /// Any char is stored as given; the documented values are '0' and '1', and an unset flag
        /// goes out as the constructor's space.
        /// </summary>
        private char _duration_flag;
        /// <summary>
        ///合同时限类型<br/>
        ///'0':短期
        ///'1':中长期
        /// </summary>
        public char DurationFlag
        {
            get { return _duration_flag; }
            set { this._duration_flag = value;}
        }
        

        /// <summary>
        /// This column sits after duration_flag in both PackRowHeader and PackRow, so moving it in
        /// one method means moving it in the other.
        /// </summary>
        private string _future_kind_id_list;
        /// <summary>
        ///期货品种<br/>
        ///期货品种ID用逗号（','）隔开的字符串<br/>
        ///长度256
        /// </summary>
        public string FutureKindIdList
        {
            get { return _future_kind_id_list; }
            set { CheckString(ref value, "future_kind_id_list",256);this._future_kind_id_list = value;}
        }
        /// <summary>
        /// The list is readonly and created in the constructor, so it is never null; callers add
        /// spot quote items through the getter.
        /// </summary>
        private readonly List<jy_ojygoodsdetailinfo> _goodsdetail_list;
        /// <summary>
        ///现货品种报价表
        /// </summary>
        public List<jy_ojygoodsdetailinfo> GoodsdetailList
        {
            get { return _goodsdetail_list; }
        }

        /// <summary>
        /// 打包输入行头函数
        /// </summary>
        /// <param name="pack">It2打包对象</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            // Field order, types and widths here define the row; AddValue in PackRow carries no
            // names, so it must repeat this sequence exactly.
            pack.AddFieldInt(@"precontract_id");
            pack.AddFieldStr(@"customer_shortname",256);
            pack.AddFieldStr(@"transaction_mode",128);
            pack.AddFieldStr(@"deliver_mode",128);
            pack.AddFieldStr(@"warehouse_name",128);
            pack.AddFieldStr(@"deliver_time",128);
            pack.AddFieldStr(@"remark",256);
            pack.AddFieldChar(@"duration_flag");
            pack.AddFieldStr(@"future_kind_id_list",256);
            // The spot quote list is the only raw column, sized 16000000, and it is last in both
            // methods.
            pack.AddFieldRaw(@"goodsdetail_list",16000000);
        }
        /// <summary>
        /// 打包输入行函数
        /// </summary>
        /// <param name="pack">It2打包对象</param>
        public override void PackRow(IT2Packer pack)
        {
            // Values are read from the backing fields, so the setters' CheckString calls are not
            // repeated at packing time.
            pack.AddValue(this._precontract_id);
            pack.AddValue(this._customer_shortname);
            pack.AddValue(this._transaction_mode);
            pack.AddValue(this._deliver_mode);
            pack.AddValue(this._warehouse_name);
            pack.AddValue(this._deliver_time);
            pack.AddValue(this._remark);
            pack.AddValue(this._duration_flag);
            pack.AddValue(this._future_kind_id_list);
            // Even an empty list is passed to PackBizObjectList, because the constructor
            // guarantees the field is set.
            pack.AddValue(PackBizObjectList<jy_ojygoodsdetailinfo>(this._goodsdetail_list));
        }
        
        /// <summary>
        /// 构造输入参数
        /// </summary>
        public LSINPUT_期现投资预合同_预合同修改()
        {
            // Every string is set to empty and the flag to a space, so an unset request packs
            // blanks instead of nulls; precontract_id keeps the language default 0.
            _customer_shortname = "";
            _transaction_mode = "";
            _deliver_mode = "";
            _warehouse_name = "";
            _deliver_time = "";
            _remark = "";
            _duration_flag = ' ';
            _future_kind_id_list = "";
            this._goodsdetail_list = new List<jy_ojygoodsdetailinfo>();
        }
    }

}
