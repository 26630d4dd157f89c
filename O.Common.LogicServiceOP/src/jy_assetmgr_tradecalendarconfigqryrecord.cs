/*
 * Carries one row with an integer business number, its name, an integer cash change direction and
 * a single-character stock flag, and converts it to and from T2 packer columns. PackRowHeader
 * declares four columns and PackRow appends the values in that same order, because values are
 * matched to columns by position. UnpackRow reads them back by column name.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
    public class jy_assetmgr_tradecalendarconfigqryrecord : LSParamBase
    {
        private int _busin_no;
        private string _busin_name;
        private int _cash_change_direction;
        private char _stock_flag;
        public int BusinNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._busin_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._busin_no = value;
            }
        }

        public string BusinName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._busin_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CheckString receives the value by ref with width 128, the same width
                // PackRowHeader gives c128_businname.
                CheckString(ref value, "c128_businname", 128);
                this._busin_name = value;
            }
        }

        public int CashChangeDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._cash_change_direction;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._cash_change_direction = value;
            }
        }

        public char StockFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._stock_flag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._stock_flag = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("i4_businno");
            pack.AddFieldStr("c128_businname", 128);
            pack.AddFieldInt("i4_cashchangedirection");
            // This is the only char column here, declared with AddFieldChar and no width.
            pack.AddFieldChar("c1_stockflag");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._busin_no);
            pack.AddValue(this._busin_name);
            pack.AddValue(this._cash_change_direction);
            pack.AddValue(this._stock_flag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._busin_no = unpack.GetInt("i4_businno", 0);
            this._busin_name = unpack.GetStr("c128_businname", "");
            this._cash_change_direction = unpack.GetInt("i4_cashchangedirection", 0);
            // The second argument is ' ', the same character the constructor starts with, not the
            // '\0' a char field would otherwise hold.
            this._stock_flag = unpack.GetChar("c1_stockflag", ' ');
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_assetmgr_tradecalendarconfigqryrecord()
        {
            _busin_name = "";
            // The flag starts as a space rather than the default '\0', so a fresh row packs a
            // space into c1_stockflag.
            _stock_flag = ' ';
        }
    }
}
