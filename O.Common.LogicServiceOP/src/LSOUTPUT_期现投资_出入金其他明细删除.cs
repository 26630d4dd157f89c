/*
 * Holds the reply for the delete call: an error number, error text and an error path. UnpackRow
 * fills it from the unpacker by column name. The string properties pass values through CheckString
 * with widths of 1024 and 4000 when a caller sets them.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.T2;
using O.Common.T2.ConvertableTypes;

namespace O.Common.LogicServiceOP
{
    //期现投资_出入金其他明细删除的输出参数结构
    public class LSOUTPUT_期现投资_出入金其他明细删除 : LSParamBase
    {
        ///错误号
        private int _error_no;
        //错误号属性
        public int ErrorNo
        {
            get { return _error_no; }
            set
            {
                _error_no = value;
            }
        }

        ///错误信息
        private string _error_info;
        //错误信息属性
        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }

        ///错误路径
        private string _error_pathinfo;
        //错误路径属性
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }


        //解析数据
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Writes the backing fields directly, so received strings bypass the CheckString calls
            // in the setters. Columns are looked up by name, so order does not matter here.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        public LSOUTPUT_期现投资_出入金其他明细删除()
        {
            // The strings start empty so the getters do not return null before UnpackRow runs.
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
