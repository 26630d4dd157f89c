/*
 * Wraps a remote call that takes one row of seven values and returns error_no, error_info and
 * error_pathinfo. The service class sets function number, name, subsystem, single-row modes and a
 * 60-second timeout, and Call forwards the input to CallService and keeps the first reply. The
 * input carries the same columns as LSINPUT_期现投资_出入金明细修改 without serial_no, with the same types,
 * widths and constructor defaults. The output reads its three fields by name.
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
    /// Function:LS_期现投资_出入金明细新增
    /// FileName: O.期现投资出入金明细新增.cs
    /// </summary>
    public class LS_期现投资_出入金明细新增 : LogicServiceBase<LSINPUT_期现投资_出入金明细新增, LSOUTPUT_期现投资_出入金明细新增>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LS_期现投资_出入金明细新增()
        {
            // Info is completed in the constructor, so an instance can be called straight away;
            // only the number and name set it apart from the other services here.
            Info.FunctionId = 1831008;
            Info.Name = "LS_期现投资_出入金明细新增";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Returns index 0 of CallService's result; companyId keeps its -1 default unless the
        /// caller passes one.
        /// </summary>
        public LSOUTPUT_期现投资_出入金明细新增 Call(LSINPUT_期现投资_出入金明细新增 input, int companyId = -1)
        {
            return this.CallService(input, companyId)[0];
        }

    }

    /// <summary>
    /// Function:LSINPUT_期现投资_出入金明细新增
    /// </summary>
    public class LSINPUT_期现投资_出入金明细新增 : LSParamBase
    {
        /// <summary>
        /// 自动生成代码:{3F56791D-A35A-4de4-8F60-91FCEBC08BA9}
        /// </summary>
        private int _capital_account_id;
        /// <summary>
        /// 自动生成代码:{BDDC9220-DAF0-4058-9630-C35BBAD45A0D}
        /// </summary>
        private int _business_date;
        /// <summary>
        /// 自动生成代码:{6B259300-ECE2-4c86-8BED-B3E584E1CCD1}
        /// </summary>
        private char _inout_balance_flag;
        /// <summary>
        /// 自动生成代码:{EFB3C301-7DC6-4108-BE2C-9CC4C8C7EB1A}
        /// </summary>
        private string _currency_no;
        /// <summary>
        /// 自动生成代码:{88A3FE05-3CAB-4a80-8F26-835AF4E06A82}
        /// </summary>
        private double _occur_balance;
        /// <summary>
        /// 自动生成代码:{A69BE062-9308-429e-AF86-024C8C5A491B}
        /// </summary>
        private int _future_kind_id;
        /// <summary>
        /// 自动生成代码:{90913C59-A63C-4c40-953C-D28AA7021D8E}
        /// </summary>
        private string _remark;

        /// <summary>
        /// 自动生成代码:{7AD319F1-2576-4aab-9CEF-D5C488F88F66}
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
        /// 自动生成代码:{7AD319F1-2576-4aab-9CEF-D5C488F88F66}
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
        /// 自动生成代码:{7AD319F1-2576-4aab-9CEF-D5C488F88F66}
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
        /// 自动生成代码:{3EB89860-44E2-44dd-B9B3-5F9951068F8C}
        /// </summary>
        public string CurrencyNo
        {
            get
            {
                return _currency_no;
            }
            set
            {
                // By ref so CheckString may replace the string before it is kept; 3 is the width
                // of currency_no in the header.
                CheckString(ref value, "CurrencyNo", 3);
                _currency_no = value;
            }
        }

        /// <summary>
        /// 自动生成代码:{7AD319F1-2576-4aab-9CEF-D5C488F88F66}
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
        /// 自动生成代码:{7AD319F1-2576-4aab-9CEF-D5C488F88F66}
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
        /// 自动生成代码:{62020195-0107-4828-A6AC-4F20FC6E911B}
        /// </summary>
        public string Remark
        {
            get
            {
                return _remark;
            }
            set
            {
                // 256 matches the width declared for remark in PackRowHeader.
                CheckString(ref value, "Remark", 256);
                _remark = value;
            }
        }

        /// <summary>
        /// Seven columns in the same relative order as the request in LSINPUT_期现投资_出入金明细修改, so the
        /// two layouts agree once that one's leading serial_no is set aside.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("capital_account_id");
            pack.AddFieldInt("business_date");
            pack.AddFieldChar("inout_balance_flag");
            pack.AddFieldStr("currency_no", 3);
            // 18 and 2 go to the ExtendPackMethod helper as the amount's size arguments, the same
            // as in the other request.
            ExtendPackMethod.AddFieldDouble(pack, "occur_balance", 18, 2);
            pack.AddFieldInt("future_kind_id");
            pack.AddFieldStr("remark", 256);
        }

        /// <summary>
        /// Positional packing: the seven values must follow the header's order, for example the
        /// char flag third and the double amount fifth. Otherwise a value lands in another column's
        /// slot.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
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
        public LSINPUT_期现投资_出入金明细新增()
        {
            // A space for the flag and empty strings mean every char and string column packs a
            // non-null value even if the caller never sets them; ints and the double default to 0.
            _inout_balance_flag=' ';
            _currency_no="";
            _remark="";
        }

    }

    /// <summary>
    /// Reply row with the same three error fields as the other replies, filled only by UnpackRow.
    /// </summary>
    public class LSOUTPUT_期现投资_出入金明细新增 : LSParamBase
    {
        /// <summary>
        /// 自动生成代码:{5863BA22-DB18-47fd-B5AB-066CDF69A092}
        /// </summary>
        private int _error_no;
        /// <summary>
        /// 自动生成代码:{0D5D270F-4DE2-42d3-A5A4-7F38F8946536}
        /// </summary>
        private string _error_info;
        /// <summary>
        /// 自动生成代码:{48DBA42C-A731-4fec-A220-BE8EB66C92C8}
        /// </summary>
        private string _error_pathinfo;

        /// <summary>
        /// 自动生成代码:{6CC3EED3-4D93-4129-9515-FBDEA1288E47}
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
        /// 自动生成代码:{13E63A01-1E5A-43ef-A83F-C39C3BFF55DE}
        /// </summary>
        public string ErrorInfo
        {
            get
            {
                return _error_info;
            }
            set
            {
                CheckString(ref value, "ErrorInfo", 1024);
                _error_info = value;
            }
        }

        /// <summary>
        /// 自动生成代码:{3A29A031-ADB6-4faf-85A3-D796D637EDB0}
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
        /// Reads by column name and assigns the backing fields directly, so the CheckString limits
        /// of 1024 and 4000 are not applied to values coming back.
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
        public LSOUTPUT_期现投资_出入金明细新增()
        {
            // Empty defaults keep ErrorInfo and ErrorPathinfo non-null before a reply is unpacked.
            _error_info="";
            _error_pathinfo="";
        }

    }
}
