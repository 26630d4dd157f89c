/*
 * Carries a three-column row made of two ints, INS_ID and BUSINESS_DATE, and a char flag through
 * the same LSParamBase header, pack and unpack hooks. PackRowHeader declares the columns, PackRow
 * appends the values in that order, and UnpackRow reads them back by name. The char field defaults
 * to a space both in the constructor and as UnpackRow's fallback.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    public class jy_ojymatchedinstruction : LSParamBase
    {
        public int InsId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ins_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ins_id = value; }
        }
        public int BusinessDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _business_date;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _business_date = value; }
        }
        public char IsForeignmarketFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _is_foreignmarket_flag;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _is_foreignmarket_flag = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("INS_ID");
            pack.AddFieldInt("BUSINESS_DATE");
            pack.AddFieldChar("IS_FOREIGNMARKET_FLAG");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_ins_id);
            pack.AddValue(_business_date);
            pack.AddValue(_is_foreignmarket_flag);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _ins_id = unpack.GetInt("INS_ID", 0);
            _business_date = unpack.GetInt("BUSINESS_DATE", 0);
            _is_foreignmarket_flag = unpack.GetChar("IS_FOREIGNMARKET_FLAG", ' ');
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ojymatchedinstruction()
        {
            // A space, not the char default '\0', is the unset value. Keep it equal to the
            // UnpackRow fallback so that new rows and unpacked rows agree.
            _is_foreignmarket_flag = ' ';
        }
        private int _ins_id;
        private int _business_date;
        private char _is_foreignmarket_flag;
    }
}
