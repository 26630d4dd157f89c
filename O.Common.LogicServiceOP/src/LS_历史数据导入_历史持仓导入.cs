/*
 * Defines the typed request for function 1830403 of subsystem 证投, which sends one row and reads
 * back one row. The request holds a packed list of jy_ounitstock_in objects, an import file name
 * and four integer ids. The six header fields and six packed values must stay in step. The reply
 * row's raw unitstock_out field is decoded into a list of jy_ounitstock_out objects.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using HSUCF.Communication;

using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
    public class LS_历史数据导入_历史持仓导入 : LogicServiceBase<LSINPUT_历史数据导入_历史持仓导入, LSOUTPUT_历史数据导入_历史持仓导入>
    {
        public LS_历史数据导入_历史持仓导入()
        {
            Info.FunctionId = 1830403;
            Info.Name = @"历史数据导入_历史持仓导入";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            // The timeout is 500 seconds, while the other functions in this group use 60.
            Info.TimeoutSeconds = 500;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据导入_历史持仓导入 Call(LSINPUT_历史数据导入_历史持仓导入 input, int companyId = -1)
        {
            // The first row is returned, in line with the single-row output mode. An empty result
            // would make this index throw.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_历史数据导入_历史持仓导入 : LSParamBase
    {
        /// <summary>
        /// The list is readonly and created in the constructor, so callers fill it through
        /// UnitstockIn rather than replacing it.
        /// </summary>
        private readonly List<jy_ounitstock_in> _unitstock_in;
        private int _fund_id;
        private int _asset_id;
        private string _import_file;
        private int _config_id;
        private int _batch_id;

        public List<jy_ounitstock_in> UnitstockIn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _unitstock_in;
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
            // In this header, fund_id and asset_id come before import_file, unlike the deal import
            // request. PackRow follows this same order, and any change must be made in both
            // methods.
            pack.AddFieldRaw(@"unitstock_in", 16000000);
            pack.AddFieldInt(@"fund_id");
            pack.AddFieldInt(@"asset_id");
            pack.AddFieldStr(@"import_file", 512);
            pack.AddFieldInt(@"config_id");
            pack.AddFieldInt(@"batch_id");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The whole list is packed into one raw value, which can be up to 16000000 bytes as
            // declared in the header.
            pack.AddValue(PackBizObjectList(_unitstock_in));
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_import_file);
            pack.AddValue(_config_id);
            pack.AddValue(_batch_id);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_历史数据导入_历史持仓导入()
        {
            _unitstock_in = new List<jy_ounitstock_in>();
            // The file name starts as "", so an unset ImportFile is packed as an empty string, and
            // the ids are packed as 0.
            _import_file = "";
        }
    }

    public class LSOUTPUT_历史数据导入_历史持仓导入 : LSParamBase
    {
        private readonly List<jy_ounitstock_out> _unitstock_out;

        public List<jy_ounitstock_out> UnitstockOut
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _unitstock_out;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // UnpackRow casts the unpacker to IT2ResultSet to read the raw unitstock_out field. It
            // then decodes that field into the list that the constructor created.
            UnpackBizObjectList(((IT2ResultSet)unpack).GetRaw(@"unitstock_out"), _unitstock_out);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据导入_历史持仓导入()
        {
            _unitstock_out = new List<jy_ounitstock_out>();
        }
    }
}
