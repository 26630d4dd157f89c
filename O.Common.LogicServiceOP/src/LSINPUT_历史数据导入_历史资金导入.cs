/*
 * Declares the request and result objects for sending a batch of jy_ofund_in records to the bus,
 * plus a query service whose request and result have their own types. Each request object declares
 * its columns in PackRowHeader and writes one value per column in PackRow, in the same order. Each
 * result object reads its columns back by name in UnpackRow. Record lists are created once in
 * constructors and handed to callers through getter-only properties, so callers fill them in place
 * before the call and read them after it.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.BizData;
using O.Common.LogicServiceBase;
using VarType = O.Common.LogicServiceBase.VarType;

namespace O.Common.LogicServiceOP
{
    public class LSINPUT_历史数据导入_历史资金导入 : LSParamBase
    {
        /// <summary>
        /// Created once in the constructor and never replaced; callers add records through FundIn,
        /// and PackRow serialises whatever the list holds when it runs.
        /// </summary>
        private readonly List<jy_ofund_in> _fund_in;
        private string _import_file;  //导入文件。全路径和文件名称
        private int _config_id;  //模板类别。取值请参考代码表“导入数据模板”
        private int _fund_id;  //单元标识
        private int _asset_id;  //组合标识
        private int _batch_id;  //批次标识(了解)

        public List<jy_ofund_in> FundIn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_in; }
        }

        public string ImportFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _import_file; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CheckString takes value by ref, so whatever it leaves there is what gets stored;
                // its 512 limit matches the width PackRowHeader declares for _import_file.
                CheckString(ref value, "_import_file", 512);
                _import_file = value;
            }
        }

        public int ConfigId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _config_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _config_id = value; }
        }

        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }

        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value; }
        }

        public int BatchId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _batch_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _batch_id = value; }
        }

        /// <summary>
        /// Declares the six columns in the order PackRow writes their values: the raw record column
        /// first, then the file path, then the four integer fields. Adding, removing or moving a
        /// column here without the same change in PackRow puts values under the wrong names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("_fund_in", 16000000);
            pack.AddFieldStr("_import_file", 512);
            pack.AddFieldInt("_config_id");
            pack.AddFieldInt("_fund_id");
            pack.AddFieldInt("_asset_id");
            pack.AddFieldInt("_batch_id");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The whole record list becomes a single raw value in the _fund_in column rather than
            // separate rows.
            pack.AddValue(
                PackBizObjectList(_fund_in)   //记录集
            );
            pack.AddValue(_import_file);  //导入文件。全路径和文件名称
            pack.AddValue(_config_id);  //模板类别。取值请参考代码表“导入数据模板”
            pack.AddValue(_fund_id);  //单元标识
            pack.AddValue(_asset_id);  //组合标识
            pack.AddValue(_batch_id);  //批次标识(了解)
        }

        /// <summary>
        /// The list and an empty path are assigned directly, bypassing the setter's CheckString;
        /// the four integers start at 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_历史数据导入_历史资金导入()
        {
            _fund_in = new List<jy_ofund_in>();
            _import_file = "";
        }
    }

    public class LSOUTPUT_历史数据导入_历史资金导入 : LSParamBase
    {
        private readonly List<jy_ofund_out> _fund_out;

        public List<jy_ofund_out> FundOut
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_out; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The unpacker is cast to IT2ResultSet to read the raw _fund_out column by name, so an
            // unpacker that does not implement it throws InvalidCastException; the decoded records
            // go into the existing _fund_out list, which FundOut exposes.
            UnpackBizObjectList(((IT2ResultSet)unpack).GetRaw("_fund_out"),
                                        _fund_out); //记录集
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据导入_历史资金导入()
        {
            _fund_out = new List<jy_ofund_out>();
        }
    }

    public class LS_历史数据导入_历史资金导入查询
        : LogicServiceBase<LSINPUT_历史数据导入_历史资金导入查询, LSOUTPUT_历史数据导入_历史资金导入查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_历史数据导入_历史资金导入查询()
        {
            // Single-row input and output match Call below, which sends one input object and
            // returns one result; the timeout is 60 seconds.
            Info.FunctionId = 1830407;
            Info.Name = "历史数据导入_历史资金导入查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 历史数据导入_历史资金导入查询 的服务调用
        /// </summary>
        /// <param name="input">调用服务输入参数</param>
        /// <param name="companyId">由总线分配的通讯子系统（例如：deal、adata）实例编号。取值范围见<see cref="O.Common.Global.ConstDefine"/>。为-1时代表由总线自动分配任意编号。</param>
        /// <returns>服务输出参数，只有一行记录</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据导入_历史资金导入查询 Call(LSINPUT_历史数据导入_历史资金导入查询 input, int companyId = -1)
        {
            // CallService returns a list; only its first element is returned, and an empty list
            // would make the [0] index throw ArgumentOutOfRangeException.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_历史数据导入_历史资金导入查询 : LSParamBase
    {
        private int _fund_id;  //单元标识
        private int _asset_id;  //组合标识

        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }

        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Both integers are declared and then written in the same order, _fund_id before
            // _asset_id.
            pack.AddFieldInt("_fund_id");
            pack.AddFieldInt("_asset_id");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);  //单元标识
            pack.AddValue(_asset_id);  //组合标识
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_历史数据导入_历史资金导入查询()
        {
        }
    }

    public class LSOUTPUT_历史数据导入_历史资金导入查询 : LSParamBase
    {
        private readonly List<jy_ofundimp> _jy_fundimp;

        public List<jy_ofundimp> JyFundimp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_fundimp; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Reads the raw _jy_fundimp column by name and decodes it into the list JyFundimp
            // exposes; the same IT2ResultSet cast applies as in the import result.
            UnpackBizObjectList(((IT2ResultSet)unpack).GetRaw("_jy_fundimp"),
                                        _jy_fundimp); //记录集
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据导入_历史资金导入查询()
        {
            _jy_fundimp = new List<jy_ofundimp>();
        }
    }
}
