/*
 * Carries one row of four values (an integer group id and three text fields) to and from a T2
 * packet. PackRowHeader declares the columns, PackRow appends the values in the same order, and
 * UnpackRow reads them back by column name. Each string setter calls CheckString with the limit
 * declared for its column: 128, 128 and 256.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;
namespace O.Common.LogicServiceOP
{
    public class jy_ojysecinvestmgr_group_out : LSParamBase
    {
		#region 私有变量
        private int _fundgroup_id;
        private string _fundgroup_name="";
        private string _transactor_name="";
        private string _remark="";
		#endregion
        #region 公共属性
        public int FundgroupId
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _fundgroup_id;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _fundgroup_id = value;
            }
        }
        public string FundgroupName
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _fundgroup_name;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The limit 128 matches the width of FA015001 in PackRowHeader. A change to one
				// should be mirrored in the other.
				CheckString( ref value,"资金组名称" , 128);
                _fundgroup_name = value;
            }
        }
        public string TransactorName
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _transactor_name;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString( ref value,"操作员" , 128);
                _transactor_name = value;
            }
        }
        public string Remark
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _remark;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString( ref value,"备注" , 256);
                _remark = value;
            }
        }
        #endregion
        #region 公共方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader( IT2Packer pack )
        {
            // This declaration order must match PackRow: the id comes first, then the name, the
            // operator and the remark.
            pack.AddFieldInt("FA015002");//资金组代码
            pack.AddFieldStr( "FA015001" ,128);//资金组名称
            pack.AddFieldStr( "F0001133" ,128);//操作员
            pack.AddFieldStr( "F0001081" ,256);//备注
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow( IT2Packer pack )
        {
			// The values are positional, so if these lines were reordered the name and operator
			// strings would land in each other's columns without any type mismatch to show it.
			pack.AddValue(_fundgroup_id);
			pack.AddValue(_fundgroup_name);
			pack.AddValue(_transactor_name);
			pack.AddValue(_remark);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow( IT2UnPacker unpack )
        {
            // Each read uses the same column name as the header. The second argument matches the
            // field's initializer (0 or an empty string).
            _fundgroup_id = unpack.GetInt( "FA015002",0 );//资金组代码
            _fundgroup_name = unpack.GetStr( "FA015001","" );//资金组名称
            _transactor_name = unpack.GetStr( "F0001133","" );//操作员
            _remark = unpack.GetStr( "F0001081","" );//备注
        }

		#endregion
        #region 构造
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ojysecinvestmgr_group_out()
        {
			// Runs after the field initializers, so the three strings are already empty when
			// LSInit is called.
			this.LSInit();
		}
		#endregion
    }
}
