/*
 * Turns a query reply into an object. UnpackRow reads three scalar fields (error number, error
 * text, error path) by StringTable key. It then pulls the nested raw result set and hands it to
 * UnpackBizObjectList, which fills the readonly list exposed as Rows with cx_ofundstockdimtop10qry
 * objects. Callers read ErrorNo and Rows from this instance after unpacking.
 */
namespace O.Common.LogicServiceOP
{
    using HSUCF.Communication;
    using O.Common.Public;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using StringProtection;
    using ModuleProtection;

    public class LSOUTPUT_标准报表_产品持仓维度前十查询 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// Built once in the constructor and never replaced; Rows hands out this live list, so
        /// changes by callers are seen by later reads.
        /// </summary>
        private readonly List<cx_ofundstockdimtop10qry> _rows;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Direct field writes bypass the setters, so the 0x400 and 0xfa0 checks do not apply
            // to values coming from the reply.
            this._error_no = unpack.GetInt(StringTable.Get(0x3234));
            this._error_info = unpack.GetStr(StringTable.Get(0x3126));
            this._error_pathinfo = unpack.GetStr(StringTable.Get(0x32da));
            // The result rows sit in a separate raw result set under key 0x623c, apart from the
            // error fields.
            IT2ResultSet raw = unpack.GetRaw(StringTable.Get(0x623c));
            this.UnpackBizObjectList<cx_ofundstockdimtop10qry>(raw, this._rows);
        }

        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._error_no;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._error_no = value;
            }
        }

        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._error_info;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Limit 0x400 (1024) for ErrorInfo, against 0xfa0 (4000) for ErrorPathinfo below;
                // both reuse the key UnpackRow reads the field by.
                base.CheckString(ref value, StringTable.Get(0x3126), 0x400);
                this._error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._error_pathinfo;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base.CheckString(ref value, StringTable.Get(0x32da), 0xfa0);
                this._error_pathinfo = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_标准报表_产品持仓维度前十查询()
        {
            ModuleGuard.Initialize();
            // The error strings start empty, not null, so reading them before an unpack is
            // harmless.
            this._error_info = "";
            this._error_pathinfo = "";
            this._rows = new List<cx_ofundstockdimtop10qry>();
        }

        public List<cx_ofundstockdimtop10qry> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._rows;
        }
    }
}
