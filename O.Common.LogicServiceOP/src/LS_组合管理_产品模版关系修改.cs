/*
 * Wraps four remote calls on product-template relations: add, modify, delete and change of data
 * source. Each sends one input row and expects no output data. Every wrapper's constructor sets a
 * function id, name, subsystem, single-row input mode, no output mode and a 60-second timeout, and
 * its Call forwards to CallService and discards the result. Three inputs carry a list of
 * yh_ofundmodel rows packed into one raw ROWS field. The data-source input carries two strings
 * instead. Output classes have empty UnpackRow bodies, matching the no-output mode.
 */
namespace O.Common.LogicServiceOP
{
    /**
     * 修改组合产品策略关联
     */
    public class LS_组合管理_产品模版关系修改 :LogicServiceBase<LSINPUT_组合管理_产品模版关系修改, LSOUTPUT_组合管理_产品模版关系修改>
    {
        public LS_组合管理_产品模版关系修改()
        {
            Info.FunctionId = 1810301;
            Info.Name = "组合管理_产品模版关系修改";
            Info.SubSystem = O.Common.LogicServiceOP.SubSystem.证投;
            Info.InputParamMode = LogicServiceOP.ParamMode.单行;
            // With output mode 无, Call returns nothing, and the output class serves only as the
            // second type argument.
            Info.OutputParamMode = LogicServiceOP.ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        public void Call(LSINPUT_组合管理_产品模版关系修改 input, int companyId = -1)
        {
            // Whatever CallService returns is dropped; a companyId of -1 is forwarded when the
            // caller gives none.
            CallService(input, companyId);
        }
    }
    public class LSINPUT_组合管理_产品模版关系修改 : LSParamBase
    {
        
        /// <summary>
        /// Created once in the constructor. Callers add the relation rows before Call.
        /// </summary>
        private readonly System.Collections.Generic.List<yh_ofundmodel> _rows;
        public System.Collections.Generic.List<yh_ofundmodel> Rows
        {
            get { return _rows; }
        }


        
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // One raw field sized 16000000 carries the whole packed list, so every relation
            // travels inside a single request row.
            pack.AddFieldRaw("ROWS",           16000000);
        }
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // The only value, matching the single ROWS field declared in the header. An empty list
            // is still packed and sent.
            pack.AddValue(PackBizObjectList(_rows));
        }
        public LSINPUT_组合管理_产品模版关系修改()
        {
            _rows = new System.Collections.Generic.List<yh_ofundmodel>();
        }
    }
    public class LSOUTPUT_组合管理_产品模版关系修改 : LSParamBase
    {
        
        /// <summary>
        /// Empty because the service declares no output; nothing is read from the unpacker.
        /// </summary>
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {}
        public LSOUTPUT_组合管理_产品模版关系修改()
        {
        }
    }
    
    
    
    /**
     * 删除组合管理的产品策略关联.
     */
    public class LS_组合管理_产品模版关系删除 :LogicServiceBase<LSINPUT_组合管理_产品模版关系删除, LSOUTPUT_组合管理_产品模版关系删除>
    {
        public LS_组合管理_产品模版关系删除()
        {
            Info.FunctionId = 1810302;
            Info.Name = "组合管理_产品模版关系删除";
            Info.SubSystem = O.Common.LogicServiceOP.SubSystem.证投;
            Info.InputParamMode = LogicServiceOP.ParamMode.单行;
            Info.OutputParamMode = LogicServiceOP.ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        public void Call(LSINPUT_组合管理_产品模版关系删除 input, int companyId = -1)
        {
            CallService(input, companyId);
        }
    }
    public class LSINPUT_组合管理_产品模版关系删除 : LSParamBase
    {
        
        /// <summary>
        /// Same yh_ofundmodel row type and packing as the add and modify inputs; only the function
        /// id and name in the wrappers differ.
        /// </summary>
        private readonly System.Collections.Generic.List<yh_ofundmodel> _rows;
        public System.Collections.Generic.List<yh_ofundmodel> Rows
        {
            get { return _rows; }
        }


        
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // Declaration and value must stay paired with PackRow, which adds exactly one value.
            pack.AddFieldRaw("ROWS",           16000000);
        }
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_rows));
        }
        public LSINPUT_组合管理_产品模版关系删除()
        {
            _rows = new System.Collections.Generic.List<yh_ofundmodel>();
        }
    }
    public class LSOUTPUT_组合管理_产品模版关系删除 : LSParamBase
    {
        
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {}
        public LSOUTPUT_组合管理_产品模版关系删除()
        {
        }
    }
    
    
    
    /**
     * 修改组合产品策略关联中的数据来源
     */
    public class LS_组合管理_产品模版关系数据来源修改 :LogicServiceBase<LSINPUT_组合管理_产品模版关系数据来源修改, LSOUTPUT_组合管理_产品模版关系数据来源修改>
    {
        public LS_组合管理_产品模版关系数据来源修改()
        {
            Info.FunctionId = 1810313;
            Info.Name = "组合管理_产品模版关系数据来源修改";
            Info.SubSystem = O.Common.LogicServiceOP.SubSystem.证投;
            Info.InputParamMode = LogicServiceOP.ParamMode.单行;
            Info.OutputParamMode = LogicServiceOP.ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        public void Call(LSINPUT_组合管理_产品模版关系数据来源修改 input, int companyId = -1)
        {
            CallService(input, companyId);
        }
    }
    public class LSINPUT_组合管理_产品模版关系数据来源修改 : LSParamBase
    {
        
        private  string     _origin;
        public string Origin
        {
            get { return _origin;   }
            // The setter checks the value against a limit of 128, the same length declared for
            // ORIGIN in PackRowHeader.
            set { CheckString(ref value, "ORIGIN",                            128); _origin = value; } 
        }
        
        private  string     _config_name;
        public string ConfigName
        {
            get { return _config_name;   }
            set { CheckString(ref value, "CONFIG_NAME",                       128); _config_name = value; } 
        }


        
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // Two plain string fields replace the raw row list used by the other three inputs.
            pack.AddFieldStr("ORIGIN",                              128);
            pack.AddFieldStr("CONFIG_NAME",                         128);
        }
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // Order matches the header: ORIGIN then CONFIG_NAME. If either was never set, the
            // empty string from the constructor is sent.
            pack.AddValue(_origin);
            pack.AddValue(_config_name);
        }
        public LSINPUT_组合管理_产品模版关系数据来源修改()
        {
            _origin = "";
            _config_name = "";
        }
    }
    public class LSOUTPUT_组合管理_产品模版关系数据来源修改 : LSParamBase
    {
        
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {}
        public LSOUTPUT_组合管理_产品模版关系数据来源修改()
        {
        }
    }
    
    
    
    /**
     * 新增组合管理的产品策略关联
     */
    public class LS_组合管理_产品模版关系新增 :LogicServiceBase<LSINPUT_组合管理_产品模版关系新增, LSOUTPUT_组合管理_产品模版关系新增>
    {
        public LS_组合管理_产品模版关系新增()
        {
            Info.FunctionId = 1810300;
            Info.Name = "组合管理_产品模版关系新增";
            Info.SubSystem = O.Common.LogicServiceOP.SubSystem.证投;
            Info.InputParamMode = LogicServiceOP.ParamMode.单行;
            Info.OutputParamMode = LogicServiceOP.ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        public void Call(LSINPUT_组合管理_产品模版关系新增 input, int companyId = -1)
        {
            // Like the other wrappers in this file, the call returns no result to the caller.
            CallService(input, companyId);
        }
    }
    public class LSINPUT_组合管理_产品模版关系新增 : LSParamBase
    {
        
        private readonly System.Collections.Generic.List<yh_ofundmodel> _rows;
        public System.Collections.Generic.List<yh_ofundmodel> Rows
        {
            get { return _rows; }
        }


        
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddFieldRaw("ROWS",           16000000);
        }
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // Packs the list the caller filled through Rows into the one raw value declared in the
            // header.
            pack.AddValue(PackBizObjectList(_rows));
        }
        public LSINPUT_组合管理_产品模版关系新增()
        {
            _rows = new System.Collections.Generic.List<yh_ofundmodel>();
        }
    }
    public class LSOUTPUT_组合管理_产品模版关系新增 : LSParamBase
    {
        
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {}
        public LSOUTPUT_组合管理_产品模版关系新增()
        {
        }
    }
}
