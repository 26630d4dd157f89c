/*
 * Defines a service that sends one request row holding a deal date, an operate-enable date and
 * three record lists, and gets back one row with an error number, error text and path text. The
 * three lists travel as raw columns, each built by PackBizObjectList from whatever the caller
 * added through the getter-only properties. The result is read by column name, so callers inspect
 * ErrorNo, ErrorInfo and ErrorPathinfo after Call returns.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.BizData;
using O.Common.LogicServiceBase;
using VarType = O.Common.LogicServiceBase.VarType;

namespace O.Common.LogicServiceOP
{
    public class LS_历史数据调整_保存资产
        : LogicServiceBase<LSINPUT_历史数据调整_保存资产, LSOUTPUT_历史数据调整_保存资产>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_历史数据调整_保存资产()
        {
            Info.FunctionId = 1831704;
            Info.Name = "历史数据调整_保存资产";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 历史数据调整_保存资产 的服务调用
        /// </summary>
        /// <param name="input">调用服务输入参数</param>
        /// <param name="companyId">由总线分配的通讯子系统（例如：deal、adata）实例编号。取值范围见<see cref="O.Common.Global.ConstDefine"/>。为-1时代表由总线自动分配任意编号。</param>
        /// <returns>服务输出参数，只有一行记录</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据调整_保存资产 Call(LSINPUT_历史数据调整_保存资产 input, int companyId = -1)
        {
            // Only the first row of the returned list is used, matching single-row output; an
            // empty list would make [0] throw ArgumentOutOfRangeException.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_历史数据调整_保存资产 : LSParamBase
    {
        private int _deal_date;  //成交日期
        private int _operate_enable_date;  //操作有效日期
        /// <summary>
        /// The three lists are readonly and created in the constructor, so callers add rows to the
        /// instances returned by Adjustlist, Stockrows and Assetrows rather than assigning new
        /// lists.
        /// </summary>
        private readonly List<jy_oadjustdeallist> _adjustlist;
        private readonly List<jy_oadjustdealcalcstockt> _stockrows;
        private readonly List<jy_oadjustdealcalcasset> _assetrows;

        public int DealDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _deal_date = value; }
        }

        public int OperateEnableDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _operate_enable_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _operate_enable_date = value; }
        }

        public List<jy_oadjustdeallist> Adjustlist
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _adjustlist; }
        }

        public List<jy_oadjustdealcalcstockt> Stockrows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stockrows; }
        }

        public List<jy_oadjustdealcalcasset> Assetrows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _assetrows; }
        }

        /// <summary>
        /// Columns are declared as two integers followed by three raw columns; PackRow writes
        /// values in exactly this order, so any change must be made in both methods or values land
        /// under the wrong names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("_deal_date");
            pack.AddFieldInt("_operate_enable_date");
            pack.AddFieldRaw("_adjustlist", 16000000);
            pack.AddFieldRaw("_stockrows", 16000000);
            pack.AddFieldRaw("_assetrows", 16000000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_deal_date);  //成交日期
            pack.AddValue(_operate_enable_date);  //操作有效日期
            // AddValue runs for each list whatever its size, so every declared column gets a
            // value.
            pack.AddValue(
                PackBizObjectList(_adjustlist)   //记录集
            );
            pack.AddValue(
                PackBizObjectList(_stockrows)   //记录集
            );
            pack.AddValue(
                PackBizObjectList(_assetrows)   //记录集
            );
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_历史数据调整_保存资产()
        {
            _adjustlist = new List<jy_oadjustdeallist>();
            _stockrows = new List<jy_oadjustdealcalcstockt>();
            _assetrows = new List<jy_oadjustdealcalcasset>();
        }
    }

    public class LSOUTPUT_历史数据调整_保存资产 : LSParamBase
    {
        #region 私有数据及属性

        private int _error_no;  //错误号
        private string _error_info;  //出错信息
        private string _error_pathinfo;  //路径信息

        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }

        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Error text is capped at 1024 and path text at 4000 by CheckString in the
                // setters; UnpackRow assigns the fields directly, so values from the result skip
                // these checks.
                CheckString(ref value, "_error_info", 1024);
                _error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "_error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Reads the three columns by name through an IT2ResultSet cast; an unpacker that does
            // not implement it throws InvalidCastException.
            _error_no = ((IT2ResultSet)unpack).GetInt("_error_no");
            _error_info = ((IT2ResultSet)unpack).GetStr("_error_info");
            _error_pathinfo = ((IT2ResultSet)unpack).GetStr("_error_pathinfo");
        }

        /// <summary>
        /// Strings start empty so ErrorInfo and ErrorPathinfo return "" rather than null before
        /// unpacking; ErrorNo starts at 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据调整_保存资产()
        {
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
