/*
 * Reads one query reply from an IT2UnPacker. UnpackRow takes the error number, error text and
 * error path. It then passes the raw nested result set to UnpackBizObjectList, which fills Rows
 * with cx_orptfundstockdimqry objects. The list is created in the constructor, is readonly and has
 * only a getter, so callers inspect the same list UnpackRow filled.
 */
namespace O.Common.LogicServiceOP
{
    using HSUCF.Communication;
    using O.Common.Public;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using StringProtection;
    using ModuleProtection;

    public class LSOUTPUT_标准报表_产品持仓维度查询 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// Made once and kept for the life of the instance; Rows returns it directly.
        /// </summary>
        private readonly List<cx_orptfundstockdimqry> _rows;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Direct assignment means the CheckString limits in the ErrorInfo and ErrorPathinfo
            // setters are not applied to unpacked values.
            this._error_no = unpack.GetInt(StringTable.Get(0x3234));
            this._error_info = unpack.GetStr(StringTable.Get(0x3126));
            this._error_pathinfo = unpack.GetStr(StringTable.Get(0x32da));
            // The result rows are a nested raw result set under key 0x623c, read after the error
            // fields.
            IT2ResultSet raw = unpack.GetRaw(StringTable.Get(0x623c));
            this.UnpackBizObjectList<cx_orptfundstockdimqry>(raw, this._rows);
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
                // ErrorInfo is checked with 0x400 (1024), ErrorPathinfo with 0xfa0 (4000), each
                // with the key UnpackRow reads that field by.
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
        public LSOUTPUT_标准报表_产品持仓维度查询()
        {
            ModuleGuard.Initialize();
            // Empty defaults keep both error strings non-null before any reply is read.
            this._error_info = "";
            this._error_pathinfo = "";
            this._rows = new List<cx_orptfundstockdimqry>();
        }

        public List<cx_orptfundstockdimqry> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._rows;
        }
    }
}
