/*
 * Defines the response of a strategy-operation-record query, plus request, response and wrapper
 * classes for two client update calls. Each wrapper's constructor fills Info with a function id,
 * name, subsystem, single-row input and output modes and a 60-second timeout. Its Call passes the
 * input object to CallService and returns the first output. Input classes declare their wire
 * fields in PackRowHeader and then add values in the same order in PackRow. Output classes read
 * fields back by name in UnpackRow and decode row lists into their own readonly lists.
 */
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Response of the query call: an error number, error text, error path text and a list of
    /// ostratryoperqry rows, all filled by UnpackRow.
    /// </summary>
    public class LSOUTPUT_算法服务模拟接口_策略操作记录客户端查询 : LSParamBase
    {
        
        private  int     _error_no;
        public int ErrorNo
        {
            get { return _error_no;   }
            set { _error_no = value; } 
        }
        
        private  string     _error_info;
        public string ErrorInfo
        {
            get { return _error_info;   }
            // The setter passes the value by ref through CheckString, with the wire field name and
            // a limit of 1024, before storing it. UnpackRow writes the backing field directly, so
            // received text skips this step.
            set { CheckString(ref value, "ERROR_INFO",               1024); _error_info = value; } 
        }
        
        private  string     _error_pathinfo;
        public string ErrorPathinfo
        {
            get { return _error_pathinfo;   }
            set { CheckString(ref value, "ERROR_PATHINFO",          4000); _error_pathinfo = value; } 
        }
        
        /// <summary>
        /// Readonly and created in the constructor, so Rows always returns the same list instance.
        /// Callers can read it or add to it but cannot replace it.
        /// </summary>
        private readonly System.Collections.Generic.List<ostratryoperqry> _rows;
        public System.Collections.Generic.List<ostratryoperqry> Rows
        {
            get { return _rows; }
        }


        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // Fields are fetched by name, so the order of these reads is free. They go straight
            // into backing fields, bypassing the property setters.
            _error_no                           = unpack.GetInt("ERROR_NO");
            _error_info                         = unpack.GetStr("ERROR_INFO");
            _error_pathinfo                     = unpack.GetStr("ERROR_PATHINFO");
            // ROWS arrives as one raw block. UnpackBizObjectList decodes it into the existing
            // list, because the readonly field cannot be pointed at a new one.
            UnpackBizObjectList(unpack.GetRaw("ROWS"), _rows);
        }
        public LSOUTPUT_算法服务模拟接口_策略操作记录客户端查询()
        {
            // Strings start empty rather than null, so the properties return a value even before
            // UnpackRow has run.
            _error_info = "";
            _error_pathinfo = "";
            _rows = new System.Collections.Generic.List<ostratryoperqry>();
        }
    }
    public class LS_算法服务模拟接口_策略操作记录状态客户端更新 :LogicServiceBase<LSINPUT_算法服务模拟接口_策略操作记录状态客户端更新, LSOUTPUT_算法服务模拟接口_策略操作记录状态客户端更新>
    {
        public LS_算法服务模拟接口_策略操作记录状态客户端更新()
        {
            // Selects the remote function that CallService targets; each wrapper in this file sets
            // its own id.
            Info.FunctionId = 1832809;
            Info.Name = "算法服务模拟接口_策略操作记录状态客户端更新";
            Info.SubSystem = O.Common.LogicServiceOP.SubSystem.证投;
            // Single-row output mode matches Call, which reads just one response object.
            Info.InputParamMode = LogicServiceOP.ParamMode.单行;
            Info.OutputParamMode = LogicServiceOP.ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_算法服务模拟接口_策略操作记录状态客户端更新 Call(LSINPUT_算法服务模拟接口_策略操作记录状态客户端更新 input, int companyId = -1)
        {
            // Takes element 0 of whatever CallService returns. When the caller omits companyId, -1
            // is forwarded unchanged.
            return CallService(input, companyId)[0];
        }
    }
    public class LSINPUT_算法服务模拟接口_策略操作记录状态客户端更新 : LSParamBase
    {
        
        /// <summary>
        /// Filled by the caller before Call and packed whole into the ROWS_IN field.
        /// </summary>
        private readonly System.Collections.Generic.List<ostratryoperstatusupdate> _rows_in;
        public System.Collections.Generic.List<ostratryoperstatusupdate> RowsIn
        {
            get { return _rows_in; }
        }
        
        private  string     _id_no;
        public string IdNo
        {
            get { return _id_no;   }
            set { CheckString(ref value, "ID_NO",                             128); _id_no = value; } 
        }


        
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // Declares the wire layout: ROWS_IN as a raw field sized 16000000, which carries the
            // packed row list, then ID_NO as a string of up to 128.
            pack.AddFieldRaw("ROWS_IN",           16000000);
            pack.AddFieldStr("ID_NO",                              128);
        }
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // Values are added without names, so they must follow the order declared in
            // PackRowHeader: the packed row list first, then the id. An empty list is still packed
            // and sent.
            pack.AddValue(PackBizObjectList(_rows_in));
            pack.AddValue(_id_no);
        }
        public LSINPUT_算法服务模拟接口_策略操作记录状态客户端更新()
        {
            _rows_in = new System.Collections.Generic.List<ostratryoperstatusupdate>();
            _id_no = "";
        }
    }
    public class LSOUTPUT_算法服务模拟接口_策略操作记录状态客户端更新 : LSParamBase
    {
        
        /// <summary>
        /// Receives the rows the service sends back. The list is decoded in place by UnpackRow, so
        /// callers should read it only after Call returns.
        /// </summary>
        private readonly System.Collections.Generic.List<ostratryoperstatusupdate> _rows_out;
        public System.Collections.Generic.List<ostratryoperstatusupdate> RowsOut
        {
            get { return _rows_out; }
        }
        
        private  int     _error_no;
        public int ErrorNo
        {
            get { return _error_no;   }
            set { _error_no = value; } 
        }
        
        private  string     _error_info;
        public string ErrorInfo
        {
            get { return _error_info;   }
            set { CheckString(ref value, "ERROR_INFO",               1024); _error_info = value; } 
        }
        
        private  string     _error_pathinfo;
        public string ErrorPathinfo
        {
            get { return _error_pathinfo;   }
            set { CheckString(ref value, "ERROR_PATHINFO",          4000); _error_pathinfo = value; } 
        }


        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // The returned rows come under ROWS_OUT alongside the three error fields, each read by
            // name.
            UnpackBizObjectList(unpack.GetRaw("ROWS_OUT"), _rows_out);
            _error_no                           = unpack.GetInt("ERROR_NO");
            _error_info                         = unpack.GetStr("ERROR_INFO");
            _error_pathinfo                     = unpack.GetStr("ERROR_PATHINFO");
        }
        public LSOUTPUT_算法服务模拟接口_策略操作记录状态客户端更新()
        {
            // The list exists from construction, so RowsOut is non-null even when no rows come
            // back.
            _rows_out = new System.Collections.Generic.List<ostratryoperstatusupdate>();
            _error_info = "";
            _error_pathinfo = "";
        }
    }
    
    
    
    
    public class LS_算法服务模拟接口_策略明细状态客户端更新 :LogicServiceBase<LSINPUT_算法服务模拟接口_策略明细状态客户端更新, LSOUTPUT_算法服务模拟接口_策略明细状态客户端更新>
    {
        public LS_算法服务模拟接口_策略明细状态客户端更新()
        {
            Info.FunctionId = 1832810;
            Info.Name = "算法服务模拟接口_策略明细状态客户端更新";
            Info.SubSystem = O.Common.LogicServiceOP.SubSystem.证投;
            Info.InputParamMode = LogicServiceOP.ParamMode.单行;
            Info.OutputParamMode = LogicServiceOP.ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_算法服务模拟接口_策略明细状态客户端更新 Call(LSINPUT_算法服务模拟接口_策略明细状态客户端更新 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }
    public class LSINPUT_算法服务模拟接口_策略明细状态客户端更新 : LSParamBase
    {
        
        /// <summary>
        /// Input rows here are ostratryexportfeedback, while the matching output returns
        /// ostratryoperstatusupdate rows.
        /// </summary>
        private readonly System.Collections.Generic.List<ostratryexportfeedback> _rows_in;
        public System.Collections.Generic.List<ostratryexportfeedback> RowsIn
        {
            get { return _rows_in; }
        }
        
        private  string     _id_no;
        public string IdNo
        {
            get { return _id_no;   }
            set { CheckString(ref value, "ID_NO",                             128); _id_no = value; } 
        }


        
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // Same layout as the status-update input: a raw ROWS_IN of size 16000000, then a
            // 128-long ID_NO.
            pack.AddFieldRaw("ROWS_IN",           16000000);
            pack.AddFieldStr("ID_NO",                              128);
        }
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // Order must match the header declared above: packed list, then id.
            pack.AddValue(PackBizObjectList(_rows_in));
            pack.AddValue(_id_no);
        }
        public LSINPUT_算法服务模拟接口_策略明细状态客户端更新()
        {
            _rows_in = new System.Collections.Generic.List<ostratryexportfeedback>();
            _id_no = "";
        }
    }
    public class LSOUTPUT_算法服务模拟接口_策略明细状态客户端更新 : LSParamBase
    {
        
        private readonly System.Collections.Generic.List<ostratryoperstatusupdate> _rows_out;
        public System.Collections.Generic.List<ostratryoperstatusupdate> RowsOut
        {
            get { return _rows_out; }
        }
        
        private  int     _error_no;
        public int ErrorNo
        {
            get { return _error_no;   }
            set { _error_no = value; } 
        }
        
        private  string     _error_info;
        public string ErrorInfo
        {
            get { return _error_info;   }
            set { CheckString(ref value, "ERROR_INFO",               1024); _error_info = value; } 
        }
        
        private  string     _error_pathinfo;
        public string ErrorPathinfo
        {
            get { return _error_pathinfo;   }
            set { CheckString(ref value, "ERROR_PATHINFO",          4000); _error_pathinfo = value; } 
        }


        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // Decodes ROWS_OUT into the existing list before reading the error fields by name.
            UnpackBizObjectList(unpack.GetRaw("ROWS_OUT"), _rows_out);
            _error_no                           = unpack.GetInt("ERROR_NO");
            _error_info                         = unpack.GetStr("ERROR_INFO");
            _error_pathinfo                     = unpack.GetStr("ERROR_PATHINFO");
        }
        public LSOUTPUT_算法服务模拟接口_策略明细状态客户端更新()
        {
            _rows_out = new System.Collections.Generic.List<ostratryoperstatusupdate>();
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
