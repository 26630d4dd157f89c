/*
 * Holds the five request values of one query and writes them into an IT2Packer. PackRowHeader
 * declares the field layout: four int fields and one string field. PackRow adds one row of values
 * in that same order. Every property is a plain store except FundIdList, whose setter first runs
 * the value through CheckString.
 */
namespace O.Common.LogicServiceOP
{
    using HSUCF.Communication;
    using O.Common.Public;
    using System.Runtime.CompilerServices;
    using StringProtection;
    using ModuleProtection;

    public class LSINPUT_标准报表_产品持仓维度前十查询 : LSParamBase
    {
        /// <summary>
        /// Int fields hold 0 until a setter runs, and PackRow sends whatever they hold, so an unset
        /// date or id goes out as 0.
        /// </summary>
        private int _begin_date;
        private int _end_date;
        private int _dimclass_id;
        private string _fund_id_list;
        private int _rpt_id;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // AddValue carries no field name, so values are matched to the header only by position
            // and kind (int, int, int, string, int). Adding, removing or reordering a line here
            // needs the same change in PackRowHeader.
            pack.AddValue(this._begin_date);
            pack.AddValue(this._end_date);
            pack.AddValue(this._dimclass_id);
            pack.AddValue(this._fund_id_list);
            pack.AddValue(this._rpt_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Field names come from StringTable keys. The string field uses key 0x61fe and the
            // figure 0xfa0 (4000), the same pair the FundIdList setter passes to CheckString, so
            // change them together.
            pack.AddFieldInt(StringTable.Get(0x1fe0));
            pack.AddFieldInt(StringTable.Get(0x23b8));
            pack.AddFieldInt(StringTable.Get(0x6bb4));
            pack.AddFieldStr(StringTable.Get(0x61fe), 0xfa0);
            pack.AddFieldInt(StringTable.Get(0x57f6));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_标准报表_产品持仓维度前十查询()
        {
            ModuleGuard.Initialize();
            // An instance whose FundIdList is never set packs an empty string rather than null.
            this._fund_id_list = "";
        }

        public int BeginDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._begin_date;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._begin_date = value;
            }
        }

        public int EndDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._end_date;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._end_date = value;
            }
        }

        public int DimclassId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._dimclass_id;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._dimclass_id = value;
            }
        }

        public string FundIdList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._fund_id_list;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CheckString takes the value by ref, so the stored value is whatever CheckString
                // leaves in it. It uses the same key and 0xfa0 figure as the header field.
                base.CheckString(ref value, StringTable.Get(0x61fe), 0xfa0);
                this._fund_id_list = value;
            }
        }

        public int RptId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._rpt_id;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._rpt_id = value;
            }
        }
    }
}
