/*
 * Receives the reply of a query through an IT2UnPacker. UnpackRow reads an error number, error
 * text and error path, then takes a nested raw result set. It passes that set to
 * UnpackBizObjectList, which fills Rows with cx_orptfundstockqry objects. The list is created once
 * in the constructor and exposed only by a getter, so results are read from the same instance
 * UnpackRow filled.
 */
namespace O.Common.LogicServiceOP
{
    using HSUCF.Communication;
    using O.Common.Public;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using StringProtection;
    using ModuleProtection;

    public class LSOUTPUT_标准报表_产品持仓查询 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// Readonly and created once, so Rows always returns this same list object, and a second
        /// UnpackRow passes the same list again.
        /// </summary>
        private readonly List<cx_orptfundstockqry> _rows;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Fields are assigned directly here, so the CheckString calls in the ErrorInfo and
            // ErrorPathinfo setters do not run on unpacked values.
            this._error_no = unpack.GetInt(StringTable.Get(0x3234));
            this._error_info = unpack.GetStr(StringTable.Get(0x3126));
            this._error_pathinfo = unpack.GetStr(StringTable.Get(0x32da));
            // The rows arrive as a raw nested result set under their own key, read after the three
            // scalar fields.
            IT2ResultSet raw = unpack.GetRaw(StringTable.Get(0x623c));
            this.UnpackBizObjectList<cx_orptfundstockqry>(raw, this._rows);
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
                // ErrorInfo is checked against 0x400 (1024) and ErrorPathinfo against 0xfa0
                // (4000). Each setter reuses the StringTable key that UnpackRow reads that field
                // by.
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
        public LSOUTPUT_标准报表_产品持仓查询()
        {
            ModuleGuard.Initialize();
            // Empty defaults make both strings read as empty rather than null before any unpack.
            this._error_info = "";
            this._error_pathinfo = "";
            this._rows = new List<cx_orptfundstockqry>();
        }

        public List<cx_orptfundstockqry> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._rows;
        }
    }
}
