/*
 * Wraps a remote query whose input is a capital account id plus a begin and end date, all ints.
 * Its reply holds the error fields and a list of result records. The service class sets number,
 * name, subsystem, single-row modes and a 60-second timeout, and Call keeps the first reply row.
 * Inside that row, the records come from a raw "rows" column that UnpackRow hands to
 * UnpackBizObjectList. That helper fills the list created in the output constructor, so many
 * records arrive inside one single-row reply.
 */
using System.Collections.Generic;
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
    /// Function:LS_期现投资_出入金明细查询
    /// FileName: O.期现投资出入金明细查询.cs
    /// </summary>
    public class LS_期现投资_出入金明细查询 : LogicServiceBase<LSINPUT_期现投资_出入金明细查询, LSOUTPUT_期现投资_出入金明细查询>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LS_期现投资_出入金明细查询()
        {
            // Number and name differ from the sibling services; the modes and timeout are the
            // same.
            Info.FunctionId = 1831007;
            Info.Name = "LS_期现投资_出入金明细查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only element 0 is returned; a caller reads the records from that element's Rows.
        /// </summary>
        public LSOUTPUT_期现投资_出入金明细查询 Call(LSINPUT_期现投资_出入金明细查询 input, int companyId = -1)
        {
            return this.CallService(input, companyId)[0];
        }

    }

    /// <summary>
    /// Function:LSINPUT_期现投资_出入金明细查询
    /// </summary>
    public class LSINPUT_期现投资_出入金明细查询 : LSParamBase
    {
        /// <summary>
        /// 自动生成代码:{19EE5A6D-4E94-47d1-BC65-06DD75B7C771}
        /// </summary>
        private int _capital_account_id;
        /// <summary>
        /// 自动生成代码:{16D4EE2C-10D5-4f4f-B7DD-5A3FF5F04B7F}
        /// </summary>
        private int _begin_date;
        /// <summary>
        /// 自动生成代码:{871BD054-86A2-46c5-89A4-09A4A14407EF}
        /// </summary>
        private int _end_date;

        /// <summary>
        /// 自动生成代码:{2CF97BF3-6CF6-433d-8C1E-B8B3FB57DCD7}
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
        /// 自动生成代码:{2CF97BF3-6CF6-433d-8C1E-B8B3FB57DCD7}
        /// </summary>
        public int BeginDate
        {
            get
            {
                return _begin_date;
            }
            set
            {
                _begin_date = value;
            }
        }

        /// <summary>
        /// 自动生成代码:{2CF97BF3-6CF6-433d-8C1E-B8B3FB57DCD7}
        /// </summary>
        public int EndDate
        {
            get
            {
                return _end_date;
            }
            set
            {
                _end_date = value;
            }
        }

        /// <summary>
        /// Three int columns; the dates are ints like business_date in the other requests.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("capital_account_id");
            pack.AddFieldInt("begin_date");
            pack.AddFieldInt("end_date");
        }

        /// <summary>
        /// Values in header order: account, then begin date, then end date.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_capital_account_id);
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LSINPUT_期现投资_出入金明细查询()
        {
        }

    }

    /// <summary>
    /// Reply row that carries, besides the error fields, a nested list of
    /// jy_ofutspot_inoutbaldtl_out records.
    /// </summary>
    public class LSOUTPUT_期现投资_出入金明细查询 : LSParamBase
    {
        /// <summary>
        /// 自动生成代码:{1BF0E804-1BA3-4941-B363-C407A5F08FAF}
        /// </summary>
        private int _error_no;
        /// <summary>
        /// 自动生成代码:{1C764C0F-5958-466f-B0C6-2CD76A742EED}
        /// </summary>
        private string _error_info;
        /// <summary>
        /// 自动生成代码:{F991F42C-39F3-4674-A280-023096BAFB8A}
        /// </summary>
        private string _error_pathinfo;
        /// <summary>
        /// 自动生成代码:{80BAD3B0-9505-4B89-8F63-6510FEBDDB5E}
        /// </summary>
        private readonly List<jy_ofutspot_inoutbaldtl_out> _rows;

        /// <summary>
        /// 自动生成代码:{68E8BED4-2C89-4347-857A-A2AF646DC0EE}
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
        /// 自动生成代码:{01F7F780-525C-41d6-8A38-B0DC6A347AE2}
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
        /// 自动生成代码:{D8CAFDE7-F708-4f4a-A079-C1337A4E0C2F}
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
        /// 自动生成代码:{6EFBE703-CD3A-4ae4-A8F9-289E75466A67}
        /// </summary>
        public List<jy_ofutspot_inoutbaldtl_out> Rows
        {
            // Getter only, over a readonly field, so callers always get the list instance the
            // constructor created, though they can still change its contents.
            get
            {
                return _rows;
            }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no=unpack.GetInt("error_no");
            _error_info=unpack.GetStr("error_info");
            _error_pathinfo=unpack.GetStr("error_pathinfo");
            // GetRaw takes the rows column without decoding it, and UnpackBizObjectList turns that
            // payload into jy_ofutspot_inoutbaldtl_out objects in _rows.
            UnpackBizObjectList<jy_ofutspot_inoutbaldtl_out>(unpack.GetRaw("rows"), _rows);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LSOUTPUT_期现投资_出入金明细查询()
        {
            _error_info="";
            _error_pathinfo="";
            // Created here because the field is readonly and UnpackRow passes it to
            // UnpackBizObjectList as the target list.
            _rows=new List<jy_ofutspot_inoutbaldtl_out>();
        }

    }
}
