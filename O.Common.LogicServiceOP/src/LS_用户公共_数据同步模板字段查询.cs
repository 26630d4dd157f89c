/*
 * Requests pub_odataexportmodelfield rows for a given ItemList string and returns the first result
 * object. The input sends ItemList as its only string field, passing it through CheckString when
 * it is set. The output reads the raw ROWS field into its Rows list. Call passes the input and
 * company id to CallService and keeps index 0 of the returned result.
 */
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 交易后台调用，查询数据同步模板字段
    /// </summary>
    public class LS_用户公共_数据同步模板字段查询 : LogicServiceBase<LSINPUT_用户公共_数据同步模板字段查询, LSOUTPUT_用户公共_数据同步模板字段查询>
    {
        public LS_用户公共_数据同步模板字段查询()
        {
            Info.FunctionId = 1810101;
            Info.Name = "用户公共_数据同步模板字段查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 用户公共_数据同步模板字段查询
        /// 交易后台调用，查询数据同步模板字段
        /// </summary>
        public LSOUTPUT_用户公共_数据同步模板字段查询 Call(LSINPUT_用户公共_数据同步模板字段查询 input,int companyId = -1)
        {
            // Any elements after index 0 of the CallService result are dropped.
            return CallService<LSINPUT_用户公共_数据同步模板字段查询, LSOUTPUT_用户公共_数据同步模板字段查询>(input, companyId)[0];
        }
    }

    /// <summary>
    /// 输入参数
    /// </summary>
    public class LSINPUT_用户公共_数据同步模板字段查询 :LSParamBase
    {
        private  string _item_list;

        /// <summary>
        /// string 3459;
        /// ItemList
        /// </summary>
        public string ItemList
        {
            get { return _item_list; }
            set
            {
                // CheckString gets value by ref, so the stored string is whatever it leaves. It
                // receives the same field name and 4000 that AddFieldStr uses below, so those two
                // values should stay equal.
                CheckString(ref value, "ITEM_LIST", 4000);
                _item_list = value;
            }
        }

        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // Declares the single field whose value PackRow adds, so header and row stay
            // one-to-one.
            pack.AddFieldStr("ITEM_LIST", 4000);
        }

        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddValue(_item_list);
        }

        public LSINPUT_用户公共_数据同步模板字段查询()
        {
            // Starts as an empty string, not null, so PackRow has a string to add even when
            // ItemList is never set.
            _item_list = "";
        }
    }

    /// <summary>
    /// 输出参数
    /// </summary>
    public class LSOUTPUT_用户公共_数据同步模板字段查询 : LSParamBase
    {
        private readonly System.Collections.Generic.List<pub_odataexportmodelfield> _rows;

        /// <summary>
        /// pub_odataexportmodelfield;
        /// 数据集
        /// </summary>
        public System.Collections.Generic.List<pub_odataexportmodelfield> Rows { get { return _rows; } }

        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // The explicit cast to IT2ResultSet throws if the unpacker does not implement it. The
            // raw ROWS bytes are decoded into pub_odataexportmodelfield objects, with _rows as the
            // target list.
            UnpackBizObjectList(((HSUCF.Communication.IT2ResultSet)unpack).GetRaw("ROWS"), _rows);
        }

        public LSOUTPUT_用户公共_数据同步模板字段查询()
        {
            _rows = new System.Collections.Generic.List<pub_odataexportmodelfield>();;
        }
    }
}
