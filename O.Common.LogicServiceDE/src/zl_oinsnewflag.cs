/*
 * Maps a two-column row, an int ins_id and a char newins_flag, to and from T2 packets through the
 * LSParamBase overrides. PackRowHeader declares the columns, PackRow appends values in that same
 * order, and UnpackRow reads them back by name.
 */
using O.Common.T2;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{

    /// <summary>
    /// zl_oinsnewflagparam
    /// </summary>
    public class zl_oinsnewflag : LSParamBase
    {
    	/// <summary>
        /// 金融工具ID
        /// </summary>
         private int _ins_id;
    	/// <summary>
        /// 金融工具新规标志
        /// </summary>
         private char _newins_flag;

    	/// <summary>
        /// 金融工具ID
        /// </summary>
        public int InsId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _ins_id; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _ins_id=value; }
        }
    	/// <summary>
        /// 金融工具新规标志
        /// </summary>
        public char NewinsFlag
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _newins_flag; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _newins_flag=value; }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("ins_id");
            pack.AddFieldChar("newins_flag");
        }

        /// <summary>
        /// Values go in by position, so ins_id must stay ahead of newins_flag, as in PackRowHeader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_ins_id);
            pack.AddValue(_newins_flag);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _ins_id= unpack.GetInt("ins_id",0);
            // A row without newins_flag leaves the field as ' ', the same value the constructor
            // sets, so an unpacked object and a fresh one agree.
            _newins_flag= unpack.GetChar("newins_flag",' ');
        }

        /// <summary>
        /// 初始化zl_oinsnewflagparam
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public zl_oinsnewflag()
        {
            // Without this the flag would start as '\0', and PackRow would send that for an object
            // whose flag was never set.
            _newins_flag=' ';
        }

    }
}
