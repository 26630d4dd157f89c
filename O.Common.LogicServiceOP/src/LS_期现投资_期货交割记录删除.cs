/*
 * Defines the call that deletes a futures delivery record, together with its input and output row
 * models. The service class fixes function 1831018, single-row input and output, and a 60-second
 * timeout. Call passes the input and company id to CallService and returns the first result row.
 * The input packs the serial number and begin date as two int columns, and the output unpacks the
 * error number, message and path.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 期现投资-期货交割记录删除
    /// </summary>
    public class LS_期现投资_期货交割记录删除 : LogicServiceBase<LSINPUT_期现投资_期货交割记录删除, LSOUTPUT_期现投资_期货交割记录删除>
    {
        public LS_期现投资_期货交割记录删除()
        {
            Info.FunctionId = 1831018;
            Info.Name = "期现投资-期货交割记录删除";
            Info.SubSystem = SubSystem.证投;

            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_期现投资_期货交割记录删除 Call(LSINPUT_期现投资_期货交割记录删除 input, int companyId = -1)
        {
            // With single-row output, only element 0 is read. The default companyId of -1 is
            // handed to CallService unchanged.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 期现投资-期货交割记录删除 输入参数模型
    /// </summary>
    public class LSINPUT_期现投资_期货交割记录删除 : LSParamBase
    {
        private int _pendsettle_serial_no;
        private int _settle_begin_date;

        public int PendsettleSerialNo
        {
            get => _pendsettle_serial_no;
            set => _pendsettle_serial_no = value;
        }

        public int SettleBeginDate
        {
            get => _settle_begin_date;
            set => _settle_begin_date = value;
        }

        /// <summary>
        /// 打包表头
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            // The header and PackRow must list the two keys in the same order: serial number
            // first, then begin date.
            pack.AddFieldInt("PENDSETTLE_SERIAL_NO");
            pack.AddFieldInt("SETTLE_BEGIN_DATE");
        }

        /// <summary>
        /// 打包Row
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_pendsettle_serial_no);
            pack.AddValue(_settle_begin_date);
        }

        public LSINPUT_期现投资_期货交割记录删除()
        {
        }
    }

    /// <summary>
    /// 期现投资-期货交割记录删除 输出模型
    /// </summary>
    public class LSOUTPUT_期现投资_期货交割记录删除 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;

        public int ErrorNo
        {
            get => _error_no;
            set => _error_no = value;
        }

        public string ErrorInfo
        {
            get => _error_info;
            set
            {
                CheckString(ref value, "ErrorInfo", 1024); _error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            get => _error_pathinfo;
            set
            {
                CheckString(ref value, "ErrorPathinfo", 4000); _error_pathinfo = value;
            }
        }

        /// <summary>
        /// 解包输出行
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Read by column name. The fields are assigned directly, which bypasses the setters'
            // length checks.
            _error_no = unpack.GetInt("ERROR_NO");
            _error_info = unpack.GetStr("ERROR_INFO");
            _error_pathinfo = unpack.GetStr("ERROR_PATHINFO");
        }

        public LSOUTPUT_期现投资_期货交割记录删除()
        {
            // Empty-string defaults keep ErrorInfo and ErrorPathinfo non-null before UnpackRow
            // runs.
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
