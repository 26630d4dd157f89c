/*
 * Defines the request and reply row types for one remote call. The input class holds eight values:
 * serial_no, capital account, business date, a char flag, currency, amount, future kind and
 * remark. It writes them through an IT2Packer, and the output class reads back an error number,
 * message and path. Callers fill the input through its properties, whose two string setters pass
 * to CheckString the same widths the header declares. PackRowHeader names and types each column,
 * and PackRow then supplies bare values in that same order, so the two methods must stay aligned.
 */
using HSUCF.Communication;
using HSUCF.Core.Common;
using O.Common.T2;
using O.Common.T2.Business;
using O.Common.Public;
using O.Common.LogicService;
using O.Common.Public.LogicService;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Function:LS_期现投资_出入金明细修改
    /// FileName: O.期现投资出入金明细修改.cs
    /// </summary>
    public class LSINPUT_期现投资_出入金明细修改 : LSParamBase
    {
        /// <summary>
        /// 自动生成代码:{5C03F1F7-9862-4689-BB8B-24083BA35839}
        /// </summary>
        private int _serial_no;
        /// <summary>
        /// 自动生成代码:{C84859CB-D3FB-448b-B403-8B407C51B2ED}
        /// </summary>
        private int _capital_account_id;
        /// <summary>
        /// 自动生成代码:{B10FE7A2-0CA4-4e58-94B0-A504A034EBFC}
        /// </summary>
        private int _business_date;
        /// <summary>
        /// 自动生成代码:{AF668AAC-3F31-4510-A975-292A1A55E23F}
        /// </summary>
        private char _inout_balance_flag;
        /// <summary>
        /// 自动生成代码:{2EAC6643-6FCD-4d16-AC40-7B7CFD09D46F}
        /// </summary>
        private string _currency_no;
        /// <summary>
        /// 自动生成代码:{F247F902-55DD-40c8-BDF3-DD3448F078D8}
        /// </summary>
        private double _occur_balance;
        /// <summary>
        /// 自动生成代码:{ACD8A342-8BF6-4c85-B956-3AF3D11D7926}
        /// </summary>
        private int _future_kind_id;
        /// <summary>
        /// 自动生成代码:{CFB93DB9-BBF9-4da7-B0BA-93B4FD93F95D}
        /// </summary>
        private string _remark;

        /// <summary>
        /// 自动生成代码:{DE1BB040-4AF7-42a0-9AC6-F2FB22F61CA0}
        /// </summary>
        public int SerialNo
        {
            get
            {
                return _serial_no;
            }
            set
            {
                _serial_no = value;
            }
        }

        /// <summary>
        /// 自动生成代码:{DE1BB040-4AF7-42a0-9AC6-F2FB22F61CA0}
        /// </summary>
        public int CapitalAccountId
        {
            get
            {
                return _capital_account_id;
            }
            set
            {
                _capital_account_id = value;
            }
        }

        /// <summary>
        /// 自动生成代码:{DE1BB040-4AF7-42a0-9AC6-F2FB22F61CA0}
        /// </summary>
        public int BusinessDate
        {
            get
            {
                return _business_date;
            }
            set
            {
                _business_date = value;
            }
        }

        /// <summary>
        /// 自动生成代码:{DE1BB040-4AF7-42a0-9AC6-F2FB22F61CA0}
        /// </summary>
        public char InoutBalanceFlag
        {
            get
            {
                return _inout_balance_flag;
            }
            set
            {
                _inout_balance_flag = value;
            }
        }

        /// <summary>
        /// 自动生成代码:{2CB84043-CC36-4ec4-B569-079F09B607C6}
        /// </summary>
        public string CurrencyNo
        {
            get
            {
                return _currency_no;
            }
            set
            {
                // The value goes by ref, so CheckString can hand back a changed string before it
                // is stored; the limit of 3 is the same width given to currency_no in
                // PackRowHeader.
                CheckString(ref value, "CurrencyNo", 3);
                _currency_no = value;
            }
        }

        /// <summary>
        /// 自动生成代码:{DE1BB040-4AF7-42a0-9AC6-F2FB22F61CA0}
        /// </summary>
        public double OccurBalance
        {
            get
            {
                return _occur_balance;
            }
            set
            {
                _occur_balance = value;
            }
        }

        /// <summary>
        /// 自动生成代码:{DE1BB040-4AF7-42a0-9AC6-F2FB22F61CA0}
        /// </summary>
        public int FutureKindId
        {
            get
            {
                return _future_kind_id;
            }
            set
            {
                _future_kind_id = value;
            }
        }

        /// <summary>
        /// 自动生成代码:{9C94E028-B3ED-41c1-9415-4D00599F911C}
        /// </summary>
        public string Remark
        {
            get
            {
                return _remark;
            }
            set
            {
                // Same check with 256, the width declared for remark in the header.
                CheckString(ref value, "Remark", 256);
                _remark = value;
            }
        }

        /// <summary>
        /// Declares the column layout of the single input row: names, types and, for the two
        /// strings, the widths 3 and 256 that the setters also pass to CheckString.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("serial_no");
            pack.AddFieldInt("capital_account_id");
            pack.AddFieldInt("business_date");
            pack.AddFieldChar("inout_balance_flag");
            pack.AddFieldStr("currency_no", 3);
            // The amount column is declared through the ExtendPackMethod helper rather than a
            // packer method, with 18 and 2 as its size arguments.
            ExtendPackMethod.AddFieldDouble(pack, "occur_balance", 18, 2);
            pack.AddFieldInt("future_kind_id");
            pack.AddFieldStr("remark", 256);
        }

        /// <summary>
        /// Values carry no names, so position alone ties each one to its column. The eight AddValue
        /// calls follow the header one to one; adding or moving a field in only one of the two
        /// methods would shift every later value into the wrong column.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_serial_no);
            pack.AddValue(_capital_account_id);
            pack.AddValue(_business_date);
            pack.AddValue(_inout_balance_flag);
            pack.AddValue(_currency_no);
            pack.AddValue(_occur_balance);
            pack.AddValue(_future_kind_id);
            pack.AddValue(_remark);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LSINPUT_期现投资_出入金明细修改()
        {
            // Strings start empty rather than null and the flag starts as a space, so a request
            // with these left unset still packs a value for every string and char column. The int
            // and double fields start at 0 by language default.
            _inout_balance_flag=' ';
            _currency_no="";
            _remark="";
        }

    }

    /// <summary>
    /// Reply row of the same call: it declares no packing overrides, only UnpackRow, which fills
    /// its three fields.
    /// </summary>
    public class LSOUTPUT_期现投资_出入金明细修改 : LSParamBase
    {
        /// <summary>
        /// 自动生成代码:{97A3E6D7-99A0-4a47-BCD1-8AC53BA24560}
        /// </summary>
        private int _error_no;
        /// <summary>
        /// 自动生成代码:{DCE9E83B-6659-4fca-A26C-EDF0F847C67A}
        /// </summary>
        private string _error_info;
        /// <summary>
        /// 自动生成代码:{45CED473-3900-4410-ADA8-0640AEC89B7C}
        /// </summary>
        private string _error_pathinfo;

        /// <summary>
        /// 自动生成代码:{6F3F423E-1A8C-4fbc-9CA2-EC8F023BF226}
        /// </summary>
        public int ErrorNo
        {
            get
            {
                return _error_no;
            }
            set
            {
                _error_no = value;
            }
        }

        /// <summary>
        /// 自动生成代码:{9612350F-4843-40a6-9C9A-68B38E8F39F8}
        /// </summary>
        public string ErrorInfo
        {
            get
            {
                return _error_info;
            }
            set
            {
                // 1024 here and 4000 below are the limits CheckString gets when a caller sets
                // these messages through the properties; UnpackRow does not go through them.
                CheckString(ref value, "ErrorInfo", 1024);
                _error_info = value;
            }
        }

        /// <summary>
        /// 自动生成代码:{292DBB7E-A19F-446d-9879-470997FECF6E}
        /// </summary>
        public string ErrorPathinfo
        {
            get
            {
                return _error_pathinfo;
            }
            set
            {
                CheckString(ref value, "ErrorPathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        /// <summary>
        /// Reads each column by name, so order does not matter here. It writes the backing fields
        /// directly, which skips the CheckString calls in the setters.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no=unpack.GetInt("error_no");
            _error_info=unpack.GetStr("error_info");
            _error_pathinfo=unpack.GetStr("error_pathinfo");
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LSOUTPUT_期现投资_出入金明细修改()
        {
            // Empty defaults mean ErrorInfo and ErrorPathinfo read as empty, not null, before any
            // reply has been unpacked.
            _error_info="";
            _error_pathinfo="";
        }

    }
}
