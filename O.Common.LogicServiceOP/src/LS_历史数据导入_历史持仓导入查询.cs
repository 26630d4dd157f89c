/*
 * Defines the typed request for function 1830406 of subsystem 证投, which sends one row and reads
 * back one row. The request packs only fund_id and asset_id. The reply row's raw jy_stockimp field
 * is decoded into a list of jy_ostockimp objects exposed through JyStockimp.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using HSUCF.Communication;

using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
    public class LS_历史数据导入_历史持仓导入查询 : LogicServiceBase<LSINPUT_历史数据导入_历史持仓导入查询, LSOUTPUT_历史数据导入_历史持仓导入查询>
    {
        public LS_历史数据导入_历史持仓导入查询()
        {
            Info.FunctionId = 1830406;
            Info.Name = @"历史数据导入_历史持仓导入查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据导入_历史持仓导入查询 Call(LSINPUT_历史数据导入_历史持仓导入查询 input, int companyId = -1)
        {
            // Only the first row is used, in line with the single-row output mode. An empty result
            // would make this index throw.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_历史数据导入_历史持仓导入查询 : LSParamBase
    {
        private int _fund_id;
        private int _asset_id;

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

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The header declares fund_id then asset_id, and PackRow must add the values in that
            // same order because they are matched by position.
            pack.AddFieldInt(@"fund_id");
            pack.AddFieldInt(@"asset_id");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
        }
        /// <summary>
        /// Nothing is set here, so both ids are packed as 0 unless the caller assigns them first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_历史数据导入_历史持仓导入查询()
        {
        }
    }

    public class LSOUTPUT_历史数据导入_历史持仓导入查询 : LSParamBase
    {
        private readonly List<jy_ostockimp> _jy_stockimp;

        public List<jy_ostockimp> JyStockimp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _jy_stockimp;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The unpacker must also be an IT2ResultSet so that GetRaw is available. The raw bytes
            // are decoded into the readonly list that was created in the constructor.
            UnpackBizObjectList(((IT2ResultSet)unpack).GetRaw(@"jy_stockimp"), _jy_stockimp);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据导入_历史持仓导入查询()
        {
            _jy_stockimp = new List<jy_ostockimp>();
        }
    }
}
