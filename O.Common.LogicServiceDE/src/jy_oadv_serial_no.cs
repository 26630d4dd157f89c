/*
 * Carries a pair of integers, adv_serial_no and advise_id, as one T2 row. PackRowHeader declares
 * both int columns, PackRow writes the two values in that same order, and UnpackRow reads them
 * back by name. Neither setter checks its value. Both fields start at 0, the same value UnpackRow
 * passes as each GetInt call's second argument.
 */
using System.Runtime.CompilerServices;
using O.Common.LogicService;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    public class jy_oadv_serial_no : LSParamBase
    {
        ///<summary>
        ///	alias: -
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:adv_serial_no
        /// 	colalias:
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _adv_serial_no;

        ///<summary>
        ///	alias: -
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:advise_id
        /// 	colalias:
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _advise_id;


        ///<summary>
        /// alias:
        ///</summary>
        public int AdvSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _adv_serial_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _adv_serial_no = value;}
        }

        ///<summary>
        /// alias:
        ///</summary>
        public int AdviseId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _advise_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _advise_id = value;}
        }


        ///<summary>
        /// PackRowHeader
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            
            // The order here fixes column positions, and PackRow relies on adv_serial_no being
            // first and advise_id second.
            pack.AddFieldInt("adv_serial_no"); 
            
            pack.AddFieldInt("advise_id"); 
            
        }

        ///<summary>
        /// PackRow
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            
            // AddValue is positional. Because both columns are int, swapping these two lines would
            // put advise_id under adv_serial_no with no type mismatch to reveal it.
            pack.AddValue(_adv_serial_no);
            
            pack.AddValue(_advise_id);
            
        }

        ///<summary>
        /// UnpackRow
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            
            // Lookups are by name, so this order need not match the header, and both fields are
            // overwritten on every call.
            _adv_serial_no = unpack.GetInt("adv_serial_no",0);
            
            _advise_id = unpack.GetInt("advise_id",0);
            
        }
		
    }
}
