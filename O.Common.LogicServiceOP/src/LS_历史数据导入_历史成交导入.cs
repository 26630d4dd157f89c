using System.Collections.Generic;
using System.Runtime.CompilerServices;

using HSUCF.Communication;

using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
    public class LS_历史数据导入_历史成交导入 : LogicServiceBase<LSINPUT_历史数据导入_历史成交导入, LSOUTPUT_历史数据导入_历史成交导入>
    {
        public LS_历史数据导入_历史成交导入()
        {
            Info.FunctionId = 1830405;
            Info.Name = @"历史数据导入_历史成交导入";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据导入_历史成交导入 Call(LSINPUT_历史数据导入_历史成交导入 input, int companyId = -1)
        {
            // The single-row output mode means only element 0 is used. If CallService returned an
            // empty list, this index would throw.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_历史数据导入_历史成交导入 : LSParamBase
    {
        /// <summary>
        /// This field is readonly and created in the constructor, so DealIn never returns null and
        /// callers add rows to this list.
        /// </summary>
        private readonly List<jy_odeal_in> _deal_in;
        private string _import_file;
        private int _config_id;
        private int _fund_id;
        private int _asset_id;
        private int _batch_id;

        public List<jy_odeal_in> DealIn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _deal_in;
            }
        }
        public string ImportFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _import_file;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The 512 limit passed to CheckString matches the width declared for import_file
                // in PackRowHeader.
                CheckString(ref value, @"import_file", 512);
                _import_file = value;
            }
        }
        public int ConfigId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _config_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _config_id = value;
            }
        }
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fund_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fund_id = value;
            }
        }
        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _asset_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _asset_id = value;
            }
        }
        public int BatchId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _batch_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _batch_id = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Field order here must match the value order in PackRow, because values are matched
            // to fields by position. The raw field for the deal list may hold up to 16000000
            // bytes.
            pack.AddFieldRaw(@"deal_in", 16000000);
            pack.AddFieldStr(@"import_file", 512);
            pack.AddFieldInt(@"config_id");
            pack.AddFieldInt(@"fund_id");
            pack.AddFieldInt(@"asset_id");
            pack.AddFieldInt(@"batch_id");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The entire deal list is serialized into a single raw value, so an empty list still
            // sends one value.
            pack.AddValue(PackBizObjectList(_deal_in));
            pack.AddValue(_import_file);
            pack.AddValue(_config_id);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_batch_id);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_历史数据导入_历史成交导入()
        {
            _deal_in = new List<jy_odeal_in>();
            // The file name starts as "" rather than null, so an unset ImportFile is packed as an
            // empty string. The integer ids default to 0.
            _import_file = "";
        }
    }

    public class LSOUTPUT_历史数据导入_历史成交导入 : LSParamBase
    {
        private readonly List<jy_odeal_out> _deal_out;

        public List<jy_odeal_out> DealOut
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _deal_out;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // UnpackRow casts the unpacker to IT2ResultSet to reach GetRaw. It then decodes the
            // raw deal_out field into the _deal_out list that the constructor created.
            UnpackBizObjectList(((IT2ResultSet)unpack).GetRaw(@"deal_out"), _deal_out);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据导入_历史成交导入()
        {
            _deal_out = new List<jy_odeal_out>();
        }
    }
}
