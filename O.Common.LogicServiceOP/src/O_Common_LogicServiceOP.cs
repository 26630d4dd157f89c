namespace O.Common.LogicServiceOP
{
    using HSUCF.Communication;
    using HSUCF.Communication.Reflection;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// [1831601]自动导入_邮箱设置查询
    /// </summary>
    public class LS_自动导入_邮箱设置查询 : LogicServiceBase<LSINPUT_自动导入_邮箱设置查询, LSOUTPUT_自动导入_邮箱设置查询>
    {
        /// <summary>
        /// Each call returns element [0] of the CallService result, so this wrapper assumes the
        /// service always yields at least one output record. An empty result would raise an index
        /// exception here rather than returning null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_自动导入_邮箱设置查询()
        {
            this.Info.FunctionId = 1831601;
            this.Info.Name = "自动导入_邮箱设置查询";
            this.Info.SubSystem = SubSystem.证投;
            this.Info.InputParamMode = ParamMode.单行;
            this.Info.OutputParamMode = ParamMode.单行;
            // Every service in this file sets a timeout of 60 seconds. The input and output modes
            // here are single-row (单行).
            this.Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_自动导入_邮箱设置查询 Call(LSINPUT_自动导入_邮箱设置查询 input, int companyId = -1)
        {
            // Only the first output record is kept. The companyId default of -1 is passed through
            // to CallService unchanged, so it is up to the base class to interpret that value.
            return base.CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_自动导入_邮箱设置查询 : LSParamBase
    {
        private int _company_id;

        private string _email;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_自动导入_邮箱设置查询()
        {
            // Email starts as an empty string rather than null, so PackRow can always add a value
            // even if the caller never sets Email.
            this._email = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values must be added in the same order as the fields declared in PackRowHeader
            // (company_id, then email). The packer matches values to fields by position, so
            // reordering either method alone would put values under the wrong field names.
            pack.AddValue(this._company_id);
            pack.AddValue(this._email);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The header declares two fields: company_id as an int and email as a string of width
            // 0x80 (128). These widths must agree with the limits CheckString enforces in the
            // property setters.
            pack.AddFieldInt("company_id");
            pack.AddFieldStr("email", 0x80);
        }

        /// <summary>
        /// 公司编号
        /// </summary>
        public int CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._company_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._company_id = value;
            }
        }

        public string Email
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._email;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The setter passes value by ref to CheckString with the same name and width (0x80
                // = 128) used in the header. The checked value is what gets stored, so any change
                // to the header width should be mirrored here.
                base.CheckString(ref value, "email", 0x80);
                this._email = value;
            }
        }
    }

    public class LSOUTPUT_自动导入_邮箱设置查询 : LSParamBase
    {
        private int _error_no;

        private string _error_info;

        private string _error_pathinfo;

        /// <summary>
        /// Readonly, so Rows exposes a getter only. Callers read or modify the contents of this
        /// list, but never replace the list itself.
        /// </summary>
        private readonly List<jy_ojyautoimp_mailqry_out> _rows;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_自动导入_邮箱设置查询()
        {
            // These defaults keep ErrorInfo and ErrorPathinfo non-empty-null before UnpackRow
            // runs. ErrorNo stays at its default of 0 until it is unpacked.
            this._error_info = "";
            this._error_pathinfo = "";
            this._rows = new List<jy_ojyautoimp_mailqry_out>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Fields are read by name rather than by position, so their order here does not depend
            // on the order the service writes them. The names must match the service's output
            // field names exactly.
            this._error_no = unpack.GetInt("error_no");
            this._error_info = unpack.GetStr("error_info");
            this._error_pathinfo = unpack.GetStr("error_pathinfo");
            // The rows field arrives as a raw block and is decoded into the existing _rows list.
            // Because _rows is readonly and created in the constructor, the list is always
            // non-null and callers keep the same list instance after unpacking.
            base.UnpackBizObjectList<jy_ojyautoimp_mailqry_out>(unpack.GetRaw("rows"), this._rows);
        }

        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._error_no = value;
            }
        }

        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_info;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The limit for error_info is 0x400 (1024) characters and for error_pathinfo it is
                // 0xfa0 (4000). These limits apply only when the value goes through the setters;
                // UnpackRow assigns the fields directly and bypasses CheckString.
                base.CheckString(ref value, "error_info", 0x400);
                this._error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_pathinfo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // error_pathinfo is checked against 0xfa0, which is 4000.
                base.CheckString(ref value, "error_pathinfo", 0xfa0);
                this._error_pathinfo = value;
            }
        }

        public List<jy_ojyautoimp_mailqry_out> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._rows;
            }
        }
    }

    /// <summary>
    /// [1831602]自动导入_邮箱过滤设置更新
    /// </summary>
    public class LS_自动导入_邮箱过滤设置更新 : LogicServiceBase<LSINPUT_自动导入_邮箱过滤设置更新, LSOUTPUT_自动导入_邮箱过滤设置更新>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_自动导入_邮箱过滤设置更新()
        {
            this.Info.FunctionId = 1831602;
            this.Info.Name = "自动导入_邮箱过滤设置更新";
            this.Info.SubSystem = SubSystem.证投;
            this.Info.InputParamMode = ParamMode.单行;
            this.Info.OutputParamMode = ParamMode.单行;
            this.Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_自动导入_邮箱过滤设置更新 Call(LSINPUT_自动导入_邮箱过滤设置更新 input, int companyId = -1)
        {
            return base.CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_自动导入_邮箱过滤设置更新 : LSParamBase
    {
        private int _company_id;

        private string _email;

        private readonly List<jy_ojyautoimp_mailfilter> _rows;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_自动导入_邮箱过滤设置更新()
        {
            this._email = "";
            // _rows is created here so that Rows is never null. Callers fill the list in place,
            // and PackRow packs whatever it contains at call time, including an empty list.
            this._rows = new List<jy_ojyautoimp_mailfilter>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._company_id);
            pack.AddValue(this._email);
            // The filter rows are first serialized into a single raw value and then added after
            // company_id and email. This matches the third field, rows, declared in PackRowHeader.
            pack.AddValue(base.PackBizObjectList<jy_ojyautoimp_mailfilter>(this._rows));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("company_id");
            pack.AddFieldStr("email", 0x80);
            // The rows field is declared as raw with a capacity of 0xf42400 (16,000,000). A filter
            // list whose serialized form exceeds that size would not fit in this field.
            pack.AddFieldRaw("rows", 0xf42400);
        }

        /// <summary>
        /// 公司编号
        /// </summary>
        public int CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._company_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._company_id = value;
            }
        }

        public string Email
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._email;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base.CheckString(ref value, "email", 0x80);
                this._email = value;
            }
        }

        public List<jy_ojyautoimp_mailfilter> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._rows;
            }
        }
    }

    public class LSOUTPUT_自动导入_邮箱过滤设置更新 : LSParamBase
    {
        private int _error_no;

        private string _error_info;

        private string _error_pathinfo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_自动导入_邮箱过滤设置更新()
        {
            this._error_info = "";
            this._error_pathinfo = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // This update service returns only error information and no rows. ErrorNo is the only
            // outcome the caller can check.
            this._error_no = unpack.GetInt("error_no");
            this._error_info = unpack.GetStr("error_info");
            this._error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._error_no = value;
            }
        }

        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_info;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base.CheckString(ref value, "error_info", 0x400);
                this._error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_pathinfo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base.CheckString(ref value, "error_pathinfo", 0xfa0);
                this._error_pathinfo = value;
            }
        }
    }

    /// <summary>
    /// [1831603]自动导入_邮箱过滤设置查询
    /// </summary>
    public class LS_自动导入_邮箱过滤设置查询 : LogicServiceBase<LSINPUT_自动导入_邮箱过滤设置查询, LSOUTPUT_自动导入_邮箱过滤设置查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_自动导入_邮箱过滤设置查询()
        {
            this.Info.FunctionId = 1831603;
            this.Info.Name = "自动导入_邮箱过滤设置查询";
            this.Info.SubSystem = SubSystem.证投;
            this.Info.InputParamMode = ParamMode.单行;
            this.Info.OutputParamMode = ParamMode.单行;
            this.Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_自动导入_邮箱过滤设置查询 Call(LSINPUT_自动导入_邮箱过滤设置查询 input, int companyId = -1)
        {
            return base.CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_自动导入_邮箱过滤设置查询 : LSParamBase
    {
        private int _company_id;

        private string _email;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_自动导入_邮箱过滤设置查询()
        {
            this._email = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._company_id);
            pack.AddValue(this._email);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("company_id");
            pack.AddFieldStr("email", 0x80);
        }

        /// <summary>
        /// 公司编号
        /// </summary>
        public int CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._company_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._company_id = value;
            }
        }

        public string Email
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._email;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base.CheckString(ref value, "email", 0x80);
                this._email = value;
            }
        }
    }

    public class LSOUTPUT_自动导入_邮箱过滤设置查询 : LSParamBase
    {
        private int _error_no;

        private string _error_info;

        private string _error_pathinfo;

        private readonly List<jy_ojyautoimp_mailfilter> _rows;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_自动导入_邮箱过滤设置查询()
        {
            this._error_info = "";
            this._error_pathinfo = "";
            this._rows = new List<jy_ojyautoimp_mailfilter>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._error_no = unpack.GetInt("error_no");
            this._error_info = unpack.GetStr("error_info");
            this._error_pathinfo = unpack.GetStr("error_pathinfo");
            base.UnpackBizObjectList<jy_ojyautoimp_mailfilter>(unpack.GetRaw("rows"), this._rows);
        }

        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._error_no = value;
            }
        }

        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_info;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base.CheckString(ref value, "error_info", 0x400);
                this._error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_pathinfo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base.CheckString(ref value, "error_pathinfo", 0xfa0);
                this._error_pathinfo = value;
            }
        }

        public List<jy_ojyautoimp_mailfilter> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._rows;
            }
        }
    }

    /// <summary>
    /// [1811104]自定义基准_利率信息查询
    /// </summary>
    public class LS_自定义基准_利率信息查询 : LogicServiceBase<LSINPUT_自定义基准_利率信息查询, LSOUTPUT_自定义基准_利率信息查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_自定义基准_利率信息查询()
        {
            this.Info.FunctionId = 1811104;
            this.Info.Name = "自定义基准_利率信息查询";
            this.Info.SubSystem = SubSystem.证投;
            // InputParamMode is set to 无, so this function takes no input row. Call therefore
            // passes null as the input to CallService.
            this.Info.InputParamMode = ParamMode.无;
            this.Info.OutputParamMode = ParamMode.单行;
            this.Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_自定义基准_利率信息查询 Call(int companyId = -1)
        {
            // null is passed as the input because the service takes no parameters. Any input
            // record built for this call would be ignored by this wrapper.
            return base.CallService(null, companyId)[0];
        }
    }

    public class LSINPUT_自定义基准_利率信息查询 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_自定义基准_利率信息查询()
        {
        }

        /// <summary>
        /// This input type declares no fields and packs no values, which is consistent with the 无
        /// input mode. If fields are added here, the input mode and Call's signature would also
        /// need to change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
        }
    }

    public class LSOUTPUT_自定义基准_利率信息查询 : LSParamBase
    {
        private int _error_no;

        private string _error_info;

        private string _error_pathinfo;

        private readonly List<yh_oyhcustomindexrateinfoqry> _rows;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_自定义基准_利率信息查询()
        {
            this._error_info = "";
            this._error_pathinfo = "";
            this._rows = new List<yh_oyhcustomindexrateinfoqry>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._error_no = unpack.GetInt("error_no");
            this._error_info = unpack.GetStr("error_info");
            this._error_pathinfo = unpack.GetStr("error_pathinfo");
            // Rate rows are decoded into the list created in the constructor. If the response
            // carries no rows, the list stays empty.
            base.UnpackBizObjectList<yh_oyhcustomindexrateinfoqry>(unpack.GetRaw("rows"), this._rows);
        }

        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._error_no = value;
            }
        }

        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_info;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base.CheckString(ref value, "error_info", 0x400);
                this._error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_pathinfo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base.CheckString(ref value, "error_pathinfo", 0xfa0);
                this._error_pathinfo = value;
            }
        }

        public List<yh_oyhcustomindexrateinfoqry> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._rows;
            }
        }
    }

    /// <summary>
    /// [1811100]自定义基准_更新
    /// </summary>
    public class LS_自定义基准_更新 : LogicServiceBase<LSINPUT_自定义基准_更新, LSOUTPUT_自定义基准_更新>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_自定义基准_更新()
        {
            this.Info.FunctionId = 1811100;
            this.Info.Name = "自定义基准_更新";
            this.Info.SubSystem = SubSystem.证投;
            this.Info.InputParamMode = ParamMode.单行;
            this.Info.OutputParamMode = ParamMode.单行;
            this.Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_自定义基准_更新 Call(LSINPUT_自定义基准_更新 input, int companyId = -1)
        {
            return base.CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_自定义基准_更新 : LSParamBase
    {
        /// <summary>
        /// update_type and config_id are sent exactly as they are set, with no range check in this
        /// class. Their default value is 0 if left unset.
        /// </summary>
        private int _update_type;

        private int _config_id;

        private string _config_name;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_自定义基准_更新()
        {
            this._config_name = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The order update_type, config_id, config_name must match the order of the fields
            // declared in PackRowHeader.
            pack.AddValue(this._update_type);
            pack.AddValue(this._config_id);
            pack.AddValue(this._config_name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("update_type");
            pack.AddFieldInt("config_id");
            // config_name has a declared width of 0x80 (128), which is the same limit the
            // ConfigName setter checks.
            pack.AddFieldStr("config_name", 0x80);
        }

        /// <summary>
        /// 更新类型
        /// </summary>
        public int UpdateType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._update_type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._update_type = value;
            }
        }

        public int ConfigId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._config_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._config_id = value;
            }
        }

        public string ConfigName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._config_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CheckString validates config_name against 128 characters, matching the header
                // width.
                base.CheckString(ref value, "config_name", 0x80);
                this._config_name = value;
            }
        }
    }

#if DUPLICATE_COPY // another copy, the fuller one (with config_id), is built: LS_O.Common.LogicServiceOP.cs
    public class LSOUTPUT_自定义基准_更新 : LSParamBase
    {
        private int _error_no;

        private string _error_info;

        private string _error_pathinfo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_自定义基准_更新()
        {
            this._error_info = "";
            this._error_pathinfo = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // As with the other update service, only error fields are returned and there are no
            // result rows.
            this._error_no = unpack.GetInt("error_no");
            this._error_info = unpack.GetStr("error_info");
            this._error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._error_no = value;
            }
        }

        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_info;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base.CheckString(ref value, "error_info", 0x400);
                this._error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._error_pathinfo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base.CheckString(ref value, "error_pathinfo", 0xfa0);
                this._error_pathinfo = value;
            }
        }
    }
#endif
}
