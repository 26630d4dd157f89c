/*
 * Carries one instruction's id and its read flag as a single packed row. PackRowHeader declares an
 * int and a char field, PackRow appends their values in that order, and UnpackRow reads them back
 * by name.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// An instruction's read flag (1 read, 0 new).
    /// </summary>
    public class zl_oinsnewflag : LSParamBase
    {
        private int _ins_id;
        /// <summary>
        /// Held as a char and packed with AddFieldChar. It defaults to '\0' when never set, which
        /// matches neither flag value.
        /// </summary>
        private char _newins_flag;

        /// <summary>
        /// 属性：指令序号
        /// </summary>
        public int InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }

        /// <summary>
        /// 属性：新指令标志
        /// </summary>
        public char NewinsFlag
        {
            get { return _newins_flag; }
            set { _newins_flag = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("ins_id");
            pack.AddFieldChar("newins_flag");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_ins_id);
            pack.AddValue(_newins_flag);
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _ins_id = unpack.GetInt("ins_id");
            _newins_flag = unpack.GetChar("newins_flag");
        }
    }
}
