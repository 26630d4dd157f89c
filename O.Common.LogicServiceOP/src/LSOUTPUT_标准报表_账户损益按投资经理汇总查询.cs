/*
 * Receives the reply of the account profit-and-loss summary query grouped by investment manager:
 * an error code, an error message, a call stack text and the result rows. The constructor
 * initialises both strings to empty and creates the list. UnpackRow copies the three scalar fields
 * from the HSUCF unpacker and lets UnpackBizObjectList fill the readonly list from the raw "rows"
 * field. Callers reach that list only through the getter-only Rows.
 */
using System.Collections.Generic;
using O.Common.Public;
using O.Common.Public.UPAST;
using HSUCF.Communication;



namespace O.Common.LogicServiceOP {
    /// <summary>
    /// 逻辑服务【标准报表-账户损益按投资经理汇总查询】输出参数
    /// </summary>
    public class LSOUTPUT_标准报表_账户损益按投资经理汇总查询 : LSParamBase {
        /// <summary>
        /// 过程执行错误码
        /// </summary>
        private int _error_no;
        /// <summary>
        /// 过程执行错误信息
        /// </summary>
        private string _error_info;
        /// <summary>
        /// 过程调用堆栈
        /// </summary>
        private string _error_pathinfo;
        /// <summary>
        /// 行记录
        /// </summary>
        private readonly List<cx_orptincomeqrybymanager> _rows;

        /// <summary>
        /// 过程执行错误码 [属性]
        /// </summary>
        public int ErrorNo {
            get { return _error_no; }
            set {
                _error_no = value;
            }
        }

        /// <summary>
        /// 过程执行错误信息 [属性]
        /// </summary>
        public string ErrorInfo {
            get { return _error_info; }
            set {
                // The value goes to the check by ref with its field name and the 1024 limit, so
                // the check can alter it before it is assigned.
                CheckString(ref value,"error_info",1024);
                _error_info = value;
            }
        }

        /// <summary>
        /// 过程调用堆栈 [属性]
        /// </summary>
        public string ErrorPathinfo {
            get { return _error_pathinfo; }
            set {
                CheckString(ref value,"error_pathinfo",4000);
                _error_pathinfo = value;
            }
        }

        /// <summary>
        /// 行记录 [属性]
        /// </summary>
        public List<cx_orptincomeqrybymanager> Rows {
            get {
                return _rows;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public LSOUTPUT_标准报表_账户损益按投资经理汇总查询() {
            _error_info = "";
            _error_pathinfo = "";
            _rows = new List<cx_orptincomeqrybymanager>();
        }

        #region 输出参数 打包/拆包 反射执行方法

        /// <summary>
        /// 拆包输出参数
        /// </summary>
        /// <param name="unpack">HSUCF通讯 拆包器</param>
        public override void UnpackRow(IT2UnPacker unpack) {
            // Direct assignment to the backing fields means the setter checks, with their 1024 and
            // 4000 limits, are not run on the unpacked strings.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
        }
        #endregion
    }
}
