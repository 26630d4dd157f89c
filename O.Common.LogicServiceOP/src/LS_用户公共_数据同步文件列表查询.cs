/*
 * Queries yh_odataexportfile records and returns one result object holding a ROW_COUNT integer and
 * a Rows list. Callers set PageIndex, PageSize, ItemList, BeginDate and EndDate on the input. Call
 * then passes the input and a company id to CallService and keeps only the first element returned.
 * The input class declares five fields in PackRowHeader and writes their values in the same order
 * in PackRow. The output class reads ROW_COUNT by name and expands the raw ROWS block into its
 * list.
 */
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 交易后台调用，查询数据同步文件
    /// </summary>
    public class LS_用户公共_数据同步文件列表查询 : LogicServiceBase<LSINPUT_用户公共_数据同步文件列表查询, LSOUTPUT_用户公共_数据同步文件列表查询>
    {
        public LS_用户公共_数据同步文件列表查询()
        {
            Info.FunctionId = 1810102;
            Info.Name = "用户公共_数据同步文件列表查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 用户公共_数据同步文件列表查询
        /// 交易后台调用，查询数据同步文件
        /// </summary>
        public LSOUTPUT_用户公共_数据同步文件列表查询 Call(LSINPUT_用户公共_数据同步文件列表查询 input,int companyId = -1)
        {
            // Only index 0 of the CallService result is returned, and any further elements are
            // dropped.
            return CallService<LSINPUT_用户公共_数据同步文件列表查询, LSOUTPUT_用户公共_数据同步文件列表查询>(input, companyId)[0];
        }
    }

    /// <summary>
    /// 输入参数
    /// </summary>
    public class LSINPUT_用户公共_数据同步文件列表查询 :LSParamBase
    {
        /// <summary>
        /// The integer fields start at 0 until assigned, and that 0 is what PackRow sends.
        /// </summary>
        private  int _page_index;
        private  int _page_size;
        private  string _item_list;
        private  int _begin_date;
        private  int _end_date;

        /// <summary>
        /// int pageIndex；
        /// PageIndex
        /// </summary>
        public int PageIndex
        {
            get { return _page_index; }
            set { _page_index = value; }
        }

        /// <summary>
        /// int pageSize；
        /// PageSize
        /// </summary>
        public int PageSize
        {
            get { return _page_size; }
            set { _page_size = value; }
        }

        /// <summary>
        /// string 3459;
        /// ItemList
        /// </summary>
        public string ItemList
        {
            get { return _item_list; }
            set
            {
                // Because value is passed by ref, the stored string is whatever CheckString leaves
                // in it. Its field name and 4000 match the ITEM_LIST declaration in PackRowHeader,
                // so the two should change together.
                CheckString(ref value, "ITEM_LIST", 4000);
                _item_list = value;
            }
        }

        /// <summary>
        /// int BEGIN_DATE;
        /// BeginDate
        /// </summary>
        public int BeginDate
        {
            get { return _begin_date; }
            set { _begin_date = value; }
        }

        /// <summary>
        /// int END_DATE;
        /// EndDate
        /// </summary>
        public int EndDate
        {
            get { return _end_date; }
            set { _end_date = value; }
        }

        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // Values are added in PackRow without names, so the order of these declarations must
            // match the order of the AddValue calls there.
            pack.AddFieldInt("PAGE_INDEX");
            pack.AddFieldInt("PAGE_SIZE");
            pack.AddFieldStr("ITEM_LIST", 4000);
            pack.AddFieldInt("BEGIN_DATE");
            pack.AddFieldInt("END_DATE");
        }

        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // The order here is PAGE_INDEX, PAGE_SIZE, ITEM_LIST, BEGIN_DATE, END_DATE, as in the
            // header. Reordering one method without the other would put values under the wrong
            // fields.
            pack.AddValue(_page_index);
            pack.AddValue(_page_size);
            pack.AddValue(_item_list);
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
        }

        public LSINPUT_用户公共_数据同步文件列表查询()
        {
            // Starts as an empty string rather than null, so PackRow has a string to add even if
            // ItemList is never assigned.
            _item_list = "";
        }
    }

    /// <summary>
    /// 输出参数
    /// </summary>
    public class LSOUTPUT_用户公共_数据同步文件列表查询 : LSParamBase
    {
        /// <summary>
        /// Filled from the reply's ROW_COUNT field independently of Rows, and nothing here compares
        /// it with Rows.Count.
        /// </summary>
        private  int _row_count;
        private readonly System.Collections.Generic.List<yh_odataexportfile> _rows;

        /// <summary>
        /// int;
        /// RowCount
        /// </summary>
        public int RowCount
        {
            get { return _row_count; }
            set { _row_count = value; }
        }

        /// <summary>
        /// yh_odataexportfile;
        /// 数据集
        /// </summary>
        public System.Collections.Generic.List<yh_odataexportfile> Rows { get { return _rows; } }

        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // The explicit cast to IT2ResultSet throws InvalidCastException if the unpacker does
            // not implement that interface. The cast is what allows fields to be read by name.
            _row_count = ((HSUCF.Communication.IT2ResultSet)unpack).GetInt("ROW_COUNT");
            // UnpackBizObjectList decodes the raw ROWS bytes into yh_odataexportfile objects, with
            // the readonly _rows list from the constructor as the target.
            UnpackBizObjectList(((HSUCF.Communication.IT2ResultSet)unpack).GetRaw("ROWS"), _rows);
        }

        public LSOUTPUT_用户公共_数据同步文件列表查询()
        {
            _rows = new System.Collections.Generic.List<yh_odataexportfile>();;
        }
    }
}
