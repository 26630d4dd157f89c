/*
 * Declares client-side request and response types for five remote offline-import logic services in
 * the 证投 subsystem, with function IDs 1830203, 1830205, 1830204, 1830226 and 1830220. Each service
 * class fills the inherited Info object in its constructor. Its Call method hands an input object
 * and a company id to the inherited CallService. Input classes write column headers and then
 * values through an IT2Packer in matching order, and output classes read named columns back
 * through an IT2UnPacker, one object per returned row. Services set to single-row output return
 * only the first row, while the flag query returns the whole list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUCF.Communication.DataMapping;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
    #region LS_离线导入_覆盖导入成交回滚

    /// <summary>
    ///覆盖导入成交回滚
    ///</summary>
    ///<remarks>
    /// 对应LBD 1830203
    ///
    ///主表TABLE:jy_il_fund_info  金融工具信息表	
    ///
    ///相关表TABLE:	
    ///
    /// 错误代码:
    ///  2000 离线导入-'删除金融工具信息表内容失败！
    ///  2000 离线导入-'删除资产内容失败！
    ///  2000 离线导入-'更新资产内容失败！
    /// </remarks>
    public class LS_离线导入_覆盖导入成交回滚 : LogicServiceBase<LSINPUT_离线导入_覆盖导入成交回滚, LSOUTPUT_离线导入_覆盖导入成交回滚>
    {
        /// <summary>
        /// Every service constructor in this file follows one sequence: InitMe first, then function
        /// ID, name, subsystem, input and output param modes, and timeout are written to the
        /// inherited Info object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_离线导入_覆盖导入成交回滚() //constructor
        {
            InitCheckTimeClass.InitMe();
            Info.FunctionId = 1830203;
            Info.Name = "覆盖导入成交回滚";
            // The rollback service registers as 1830203 in the 证投 subsystem, so a change to
            // FunctionId here changes which remote function Call reaches.
            Info.SubSystem = SubSystem.证投;
            // Both modes are 单行, which matches Call below indexing a single output row.
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            // The rollback gets 60 seconds, the same as every service here except the confirm
            // service.
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        ///调用
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_覆盖导入成交回滚 Call(LSINPUT_离线导入_覆盖导入成交回滚 input, Int32 companyId = -1)
        {
            // CallService yields a list of output rows, as the flag service's Call shows by
            // returning it directly; indexing [0] keeps only the first row. An empty result makes
            // this index throw instead of returning null.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    ///LS_离线导入_覆盖导入成交回滚 入参类
    ///</summary>
    public class LSINPUT_离线导入_覆盖导入成交回滚 : LSParamBase
    {
        /// <summary>
        /// Both key fields start at the int default 0, and PackRow sends whatever they hold
        /// unchanged, because nothing in this class checks them before packing.
        /// </summary>
        private Int32 _fund_id;

        /// <summary>
        ///基金代码
        ///</summary>
        public Int32 FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }

        private Int32 _asset_id;

        /// <summary>
        ///资产代码
        ///</summary>
        public Int32 AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value; }
        }

        /// <summary>
        ///打包列头
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Header order fixes column order, fund_id first and asset_id second. PackRow must add
            // values in this same order, or each value would sit under the other column's name.
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
        }

        /// <summary>
        ///按列头打包
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values come straight from the backing fields in header order; for example, FundId 12
            // and AssetId 3 pack one row with fund_id = 12 and asset_id = 3.
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
        }


        /// <summary>
        ///构造函数
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_离线导入_覆盖导入成交回滚() //constructor
        {
            InitCheckTimeClass.InitMe();

        }

    }

    /// <summary>
    ///LS_离线导入_覆盖导入成交回滚 出参类
    ///</summary>
    public class LSOUTPUT_离线导入_覆盖导入成交回滚 : LSParamBase
    {
        /// <summary>
        /// Output fields are filled by UnpackRow or by the setters; a caller that reads ErrorNo
        /// before either gets the int default 0.
        /// </summary>
        private Int32 _error_no;

        /// <summary>
        ///错误编码
        ///</summary>
        public Int32 ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }

        private string _error_info;

        /// <summary>
        ///执行结果信息
        ///SIZE:1024
        ///</summary>
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            // The setter passes the value by ref to the inherited CheckString with the column name
            // and 1024, the SIZE given above, and stores whatever CheckString leaves in it.
            // UnpackRow assigns the field directly and does not pass through this check.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        /// <summary>
        /// Same pattern as ErrorInfo, but the setter checks against 4000, the larger SIZE given for
        /// the path information column.
        /// </summary>
        private string _error_pathinfo;

        /// <summary>
        ///接口返回的Path信息建议内容格式“<MSGPATH>检查点</MSGPATH><MSGINFO>原因<MSGINFO>”,PB客户端提示框分成两部分显示
        ///SIZE:4000
        ///</summary>
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
        }


        /// <summary>
        ///从UnPacker拿结果集
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Columns are fetched by name rather than by position, so only the names error_no,
            // error_info and error_pathinfo must match what the service returns.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        /// <summary>
        ///构造函数
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_覆盖导入成交回滚() //constructor
        {
            InitCheckTimeClass.InitMe();
            // Both strings start as "" rather than null, so reading ErrorInfo or ErrorPathinfo on
            // an object that was never unpacked gives an empty string.
            _error_info = "";
            _error_pathinfo = "";
        }
    }



    #endregion

    #region LS_离线导入_覆盖导入成交确认

    /// <summary>
    ///覆盖导入成交确认
    ///</summary>
    ///<remarks>
    /// 对应LBD 1830205
    ///
    ///
    ///主表TABLE:jy_il_fund_info  金融工具信息表		
    ///
    ///相关表TABLE:	
    ///
    /// 错误代码:
    ///  1400 已经执行离线导入覆盖导入成交确认,不能再次执行！
    /// </remarks>
    public class LS_离线导入_覆盖导入成交确认 : LogicServiceBase<LSINPUT_离线导入_覆盖导入成交确认, LSOUTPUT_离线导入_覆盖导入成交确认>
    {
        /// <summary>
        /// The confirm service registers as 1830205 with single-row input and output. Its remark
        /// lists error 1400 for running the confirm a second time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_离线导入_覆盖导入成交确认() //constructor
        {
            InitCheckTimeClass.InitMe();
            Info.FunctionId = 1830205;
            Info.Name = "覆盖导入成交确认";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            // The confirm service allows 360 seconds, six times the 60 used by the other four
            // services in this file.
            Info.TimeoutSeconds = 360;
        }

        /// <summary>
        ///调用
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_覆盖导入成交确认 Call(LSINPUT_离线导入_覆盖导入成交确认 input, Int32 companyId = -1)
        {
            // Same first-row pick as the rollback Call: any rows after the first are dropped, and
            // an empty result throws here.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    ///LS_离线导入_覆盖导入成交确认 入参类
    ///</summary>
    public class LSINPUT_离线导入_覆盖导入成交确认 : LSParamBase
    {
        private Int32 _fund_id;

        /// <summary>
        ///基金代码
        ///</summary>
        public Int32 FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }

        private Int32 _asset_id;

        /// <summary>
        ///资产代码
        ///</summary>
        public Int32 AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value; }
        }

        /// <summary>
        ///打包列头
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Same two-column header as the rollback input, fund_id then asset_id, and PackRow
            // below must keep this order.
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
        }

        /// <summary>
        ///按列头打包
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
        }


        /// <summary>
        ///构造函数
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_离线导入_覆盖导入成交确认() //constructor
        {
            InitCheckTimeClass.InitMe();

        }

    }

    /// <summary>
    ///LS_离线导入_覆盖导入成交确认 出参类
    ///</summary>
    public class LSOUTPUT_离线导入_覆盖导入成交确认 : LSParamBase
    {
        private Int32 _error_no;

        /// <summary>
        ///错误编码
        ///</summary>
        public Int32 ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }

        private string _error_info;

        /// <summary>
        ///执行结果信息
        ///SIZE:1024
        ///</summary>
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        private string _error_pathinfo;

        /// <summary>
        ///接口返回的Path信息建议内容格式“<MSGPATH>检查点</MSGPATH><MSGINFO>原因<MSGINFO>”,PB客户端提示框分成两部分显示
        ///SIZE:4000
        ///</summary>
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
        }

        /// <summary>
        /// ProcessFlag is documented as 0 for not executed and 1 for executed, and it is the one
        /// field this output has beyond the common error fields.
        /// </summary>
        private Char _process_flag;

        /// <summary>
        ///执行标志 0 未执行 1 已执行
        ///</summary>
        public Char ProcessFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _process_flag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _process_flag = value; }
        }


        /// <summary>
        ///从UnPacker拿结果集
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // process_flag is read with GetChar, so the column yields a single character, compared
            // against the documented '0' and '1'.
            _process_flag = unpack.GetChar("process_flag");
        }

        /// <summary>
        ///构造函数
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_覆盖导入成交确认() //constructor
        {
            InitCheckTimeClass.InitMe();
            _error_info = "";
            _error_pathinfo = "";
            // The space default is neither documented value, so a flag never filled by UnpackRow
            // can be told apart from a returned '0' or '1'.
            _process_flag = ' ';
        }
    }



    #endregion

    #region LS_离线导入_覆盖导入标志获取

    /// <summary>
    ///离线导入-覆盖导入标志获取
    ///</summary>
    ///<remarks>
    /// 应用在离线导入交易管理功能的选择资金导入数据类型
    ///
    ///主表TABLE:		
    ///
    ///相关表TABLE:	
    ///
    /// 错误代码:
    ///  2000 未找到证券基础参数配置资产对应的设置参数！
    ///  2000 资产的覆盖导入标志与参数设置不等！
    /// </remarks>
    public class LS_离线导入_覆盖导入标志获取 : LogicServiceBase<LSINPUT_离线导入_覆盖导入标志获取, LSOUTPUT_离线导入_覆盖导入标志获取>
    {
        /// <summary>
        /// The flag query registers as 1830204 and pairs single-row input with multi-row (多行)
        /// output.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_离线导入_覆盖导入标志获取() //constructor
        {
            InitCheckTimeClass.InitMe();
            Info.FunctionId = 1830204;
            Info.Name = "覆盖导入标志获取";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // 多行 output is why this service's Call, unlike the other four, returns the list
            // instead of one object.
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        ///调用
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<LSOUTPUT_离线导入_覆盖导入标志获取> Call(LSINPUT_离线导入_覆盖导入标志获取 input, Int32 companyId = -1)
        {
            // The list comes back as CallService returned it, so the caller must handle zero, one
            // or many rows; no element is picked here.
            return CallService(input, companyId);
        }
    }

    /// <summary>
    ///LS_离线导入_覆盖导入标志获取 入参类
    ///</summary>
    public class LSINPUT_离线导入_覆盖导入标志获取 : LSParamBase
    {
        private Int32 _fund_id;

        /// <summary>
        ///基金代码
        ///</summary>
        public Int32 FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }

        private Int32 _asset_id;

        /// <summary>
        ///资产代码
        ///</summary>
        public Int32 AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value; }
        }

        /// <summary>
        ///打包列头
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The flag query takes the same fund_id and asset_id key pair as the rollback and
            // confirm inputs, packed in the same order.
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
        }

        /// <summary>
        ///按列头打包
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
        }


        /// <summary>
        ///构造函数
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_离线导入_覆盖导入标志获取() //constructor
        {
            InitCheckTimeClass.InitMe();

        }

    }

    /// <summary>
    ///LS_离线导入_覆盖导入标志获取 出参类
    ///</summary>
    public class LSOUTPUT_离线导入_覆盖导入标志获取 : LSParamBase
    {
        /// <summary>
        /// UseFlag carries the per-row 覆盖导入 flag; the class remark lists error 2000 for a flag that
        /// differs from the parameter setting.
        /// </summary>
        private Char _use_flag;

        /// <summary>
        ///离线导入-覆盖导入标志
        ///</summary>
        public Char UseFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _use_flag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _use_flag = value; }
        }

        private Int32 _error_no;

        /// <summary>
        ///错误编码
        ///</summary>
        public Int32 ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }

        private string _error_info;

        /// <summary>
        ///执行结果信息
        ///SIZE:1024
        ///</summary>
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        private string _error_pathinfo;

        /// <summary>
        ///接口返回的Path信息建议内容格式“<MSGPATH>检查点</MSGPATH><MSGINFO>原因<MSGINFO>”,PB客户端提示框分成两部分显示
        ///SIZE:4000
        ///</summary>
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
        }


        /// <summary>
        ///从UnPacker拿结果集
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // use_flag is read first, but every read here is by name, so the order of these GetX
            // calls is not tied to the service's column order.
            _use_flag = unpack.GetChar("use_flag");
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        /// <summary>
        ///构造函数
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_覆盖导入标志获取() //constructor
        {
            InitCheckTimeClass.InitMe();
            // UseFlag defaults to a space, so a row object built but never unpacked shows a blank
            // flag instead of the char default '\0'.
            _use_flag = ' ';
            _error_info = "";
            _error_pathinfo = "";
        }
    }



    #endregion

    #region LS_离线导入_资金余额更新

    /// <summary>
    ///离线导入-资金余额更新
    ///</summary>
    ///<remarks>
    /// 在做离线导入的选择资金导入数据类型的资金导入。只能更新T0下的头寸或余额
    ///
    ///主表TABLE:		
    ///
    ///相关表TABLE:	
    ///
    /// 错误代码:
    ///  2000 非T0交易日，不能做资金导入
    /// </remarks>
    public class LS_离线导入_资金余额更新 : LogicServiceBase<LSINPUT_离线导入_资金余额更新, LSOUTPUT_离线导入_资金余额更新>
    {
        /// <summary>
        /// The cash balance update registers as 1830226. Its remark limits it to T0, with error
        /// 2000 on a non-T0 trading day.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_离线导入_资金余额更新() //constructor
        {
            InitCheckTimeClass.InitMe();
            Info.FunctionId = 1830226;
            Info.Name = "资金余额更新";
            Info.SubSystem = SubSystem.证投;
            // Input mode is 单行 although many cash rows can be sent, because PackRow packs the
            // whole list into one raw value of that single row.
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        ///调用
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_资金余额更新 Call(LSINPUT_离线导入_资金余额更新 input, Int32 companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    ///LS_离线导入_资金余额更新 入参类
    ///</summary>
    public class LSINPUT_离线导入_资金余额更新 : LSParamBase
    {
        /// <summary>
        /// The list is readonly, created in the constructor and exposed without a setter. Callers
        /// fill it through Rows.Add and cannot replace it, so PackRow always has a list, possibly
        /// empty.
        /// </summary>
        private readonly List<jy_oimport_cashupdate_inparam> _rows;

        /// <summary>
        ///ROW:    
        ///</summary>
        public List<jy_oimport_cashupdate_inparam> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rows; }
        }

        /// <summary>
        ///打包列头
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Unlike the other inputs, the header declares one raw column named after the row type
            // with a trailing asterisk instead of one column per field.
            pack.AddFieldRaw("jy_oimport_cashupdate_inparam*", 16000000);
        }

        /// <summary>
        ///按列头打包
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The inherited PackBizObjectList turns the whole _rows list into the one raw value
            // for that column; an empty list is still passed to it and packed.
            pack.AddValue(PackBizObjectList(_rows));
        }


        /// <summary>
        ///构造函数
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_离线导入_资金余额更新() //constructor
        {
            // InitMe runs before the list is created, matching the constructor order used
            // throughout this file.
            InitCheckTimeClass.InitMe();
            //ROW
            _rows = new List<jy_oimport_cashupdate_inparam>();
        }

    }

    /// <summary>
    ///LS_离线导入_资金余额更新 出参类
    ///</summary>
    public class LSOUTPUT_离线导入_资金余额更新 : LSParamBase
    {
        private Int32 _error_no;

        /// <summary>
        ///错误编码
        ///</summary>
        public Int32 ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }

        private string _error_info;

        /// <summary>
        ///执行结果信息
        ///
        ///SIZE:1024
        ///</summary>
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            // Same 1024 check as the other ErrorInfo setters, applied only on assignment and not
            // inside UnpackRow.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        private string _error_pathinfo;

        /// <summary>
        ///接口返回的Path信息建议内容格式“<MSGPATH>检查点</MSGPATH><MSGINFO>原因<MSGINFO>”,PB客户端提示框分成两部分显示
        ///SIZE:4000
        ///</summary>
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
        }


        /// <summary>
        ///从UnPacker拿结果集
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The cash update returns only the three common error columns; there is no per-row
            // result for the rows that were sent.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        /// <summary>
        ///构造函数
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_资金余额更新() //constructor
        {
            InitCheckTimeClass.InitMe();
            // Strings start empty so an unpacked or unused result never exposes null text.
            _error_info = "";
            _error_pathinfo = "";
        }
    }



    #endregion

    #region LS_离线导入_资金导入数据查询

    /// <summary>
    ///离线导入-资金导入数据查询
    ///</summary>
    ///<remarks>
    /// 在做离线导入的选择资金导入数据类型的资金导入。只能更新T0下的头寸或余额
    ///主表TABLE:		
    ///
    ///相关表TABLE:	
    ///
    /// 错误代码:
    ///  2000 非T0交易日，不能做资金导入
    /// </remarks>
    public class LS_离线导入_资金导入数据查询 : LogicServiceBase<LSINPUT_离线导入_资金导入数据查询, LSOUTPUT_离线导入_资金导入数据查询>
    {
        /// <summary>
        /// The cash data query registers as 1830220 with single-row input and output and a
        /// 60-second timeout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_离线导入_资金导入数据查询() //constructor
        {
            InitCheckTimeClass.InitMe();
            Info.FunctionId = 1830220;
            Info.Name = "资金导入数据查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        ///调用
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_资金导入数据查询 Call(LSINPUT_离线导入_资金导入数据查询 input, Int32 companyId = -1)
        {
            // Only the first output row is returned, as with the other single-row services; an
            // empty result throws here.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    ///LS_离线导入_资金导入数据查询 入参类
    ///</summary>
    public class LSINPUT_离线导入_资金导入数据查询 : LSParamBase
    {
        /// <summary>
        /// StartRow and PageSize default to 0 when unset and are packed unchanged. Nothing here
        /// checks them for zero, negative or oversized values before sending.
        /// </summary>
        private Int32 _start_row;

        /// <summary>
        ///起始行数
        ///</summary>
        public Int32 StartRow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _start_row; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _start_row = value; }
        }

        private Int32 _page_size;

        /// <summary>
        ///一次查询最大行数
        ///</summary>
        public Int32 PageSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _page_size; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _page_size = value; }
        }

        /// <summary>
        ///打包列头
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The paging header is start_row then page_size, and PackRow must add values in
            // exactly this order.
            pack.AddFieldInt("start_row");
            pack.AddFieldInt("page_size");
        }

        /// <summary>
        ///按列头打包
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // For StartRow 1 and PageSize 100, the single packed row reads start_row = 1 and
            // page_size = 100, taken straight from the backing fields.
            pack.AddValue(_start_row);
            pack.AddValue(_page_size);
        }


        /// <summary>
        ///构造函数
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_离线导入_资金导入数据查询() //constructor
        {
            InitCheckTimeClass.InitMe();

        }

    }
    #endregion
}
