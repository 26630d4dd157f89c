/*
 * Carries one operator row, a number plus code and name text, through a T2 packet. The packer gets
 * columns from PackRowHeader and then values from PackRow in matching order, and UnpackRow reads
 * them back by field name.
 */
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.T2;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 资金提醒设置操作员查询
	/// </summary>
	public class yh_otfundremindsetqry_out : LSParamBase
	{
		private int _operator_no;
		public int OperatorNo
		{
			get
			{
				return _operator_no;
			}
			set
			{
				_operator_no = value;
			}
		}

		private string _operator_code;
		public string OperatorCode
		{
			get
			{
				return _operator_code;
			}
			set
			{
				// Code and name are both checked against 128, the width their columns are declared
				// with in PackRowHeader.
				CheckString(ref value, FieldName.OPERATOR_CODE, 128);
				_operator_code = value;
			}
		}

		private string _operator_name;
		public string OperatorName
		{
			get
			{
				return _operator_name;
			}
			set
			{
				CheckString(ref value, FieldName.OPERATOR_NAME, 128);
				_operator_name = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(FieldName.OPERATOR_NO);
			pack.AddFieldStr(FieldName.OPERATOR_CODE, 128);
			pack.AddFieldStr(FieldName.OPERATOR_NAME, 128);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_operator_no);
			pack.AddValue(_operator_code);
			pack.AddValue(_operator_name);
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_operator_no = unpack.GetInt(FieldName.OPERATOR_NO, 0);
			_operator_code = unpack.GetStr(FieldName.OPERATOR_CODE, "");
			_operator_name = unpack.GetStr(FieldName.OPERATOR_NAME, "");

		}

		/// <summary>
		/// Both strings start empty, so a fresh object packs empty text rather than null; the
		/// number starts at 0.
		/// </summary>
		public yh_otfundremindsetqry_out()
		{
			_operator_code = "";
			_operator_name = "";
		}
	}
}
