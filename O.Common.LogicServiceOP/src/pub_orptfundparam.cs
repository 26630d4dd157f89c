/*
 * Stores one named parameter value tied to a company, fund and operator number, with integer date,
 * time and index columns, and converts it to and from T2 packets. PackRowHeader declares ten
 * columns, seven integers first, then two strings and a char. PackRow must add the values in that
 * same order, while UnpackRow reads them by name. Only the two string setters go through
 * CheckString; the integer and char setters store whatever they are given.
 */
using System;
using O.Common.GlobalContext;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class pub_orptfundparam : LSParamBase
	{
		private Int32 _company_id;
		public Int32 CompanyId
		{
			get { return _company_id; }
			set { _company_id = value; }
		}
		
		private Int32 _fund_id;
		public Int32 FundId
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}
		
		private Int32 _operator_no;
		public Int32 OperatorNo
		{
			get { return _operator_no; }
			set { _operator_no = value; }
		}
		
		/// <summary>
		/// Dates and times are kept as plain Int32 values with no range check.
		/// </summary>
		private Int32 _create_date;
		public Int32 CreateDate
		{
			get { return _create_date; }
			set { _create_date = value; }
		}
		
		private Int32 _modify_date;
		public Int32 ModifyDate
		{
			get { return _modify_date; }
			set { _modify_date = value; }
		}
		
		private Int32 _modify_time;
		public Int32 ModifyTime
		{
			get { return _modify_time; }
			set { _modify_time = value; }
		}
		
		private Int32 _modify_index;
		public Int32 ModifyIndex
		{
			get { return _modify_index; }
			set { _modify_index = value; }
		}
		
		private String _param_name;
		public String ParamName
		{
			get { return _param_name; }
			set
			{
				CheckString(ref value, "PARAM_NAME", 128);
				_param_name = value;
			}
		}
		
		private String _param_value;
		public String ParamValue
		{
			get { return _param_value; }
			set
			{
				// PARAM_VALUE is 4000 wide, the widest string in these row classes; the header
				// declares the same width.
				CheckString(ref value, "PARAM_VALUE", 4000);
				_param_value = value;
			}
		}
		
		private Char _valid_flag;
		public Char ValidFlag
		{
			get { return _valid_flag; }
			set { _valid_flag = value; }
		}
		
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("COMPANY_ID");
			pack.AddFieldInt("FUND_ID");
			pack.AddFieldInt("OPERATOR_NO");
			pack.AddFieldInt("CREATE_DATE");
			pack.AddFieldInt("MODIFY_DATE");
			pack.AddFieldInt("MODIFY_TIME");
			pack.AddFieldInt("MODIFY_INDEX");
			pack.AddFieldStr("PARAM_NAME", 128);
			pack.AddFieldStr("PARAM_VALUE", 4000);
			pack.AddFieldChar("VALID_FLAG");
		}
		
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_company_id);
			pack.AddValue(_fund_id);
			pack.AddValue(_operator_no);
			pack.AddValue(_create_date);
			pack.AddValue(_modify_date);
			pack.AddValue(_modify_time);
			pack.AddValue(_modify_index);
			pack.AddValue(_param_name);
			pack.AddValue(_param_value);
			pack.AddValue(_valid_flag);
		}
		
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_company_id = unpack.GetInt("COMPANY_ID", 0);
			_fund_id = unpack.GetInt("FUND_ID", 0);
			_operator_no = unpack.GetInt("OPERATOR_NO", 0);
			_create_date = unpack.GetInt("CREATE_DATE", 0);
			_modify_date = unpack.GetInt("MODIFY_DATE", 0);
			_modify_time = unpack.GetInt("MODIFY_TIME", 0);
			_modify_index = unpack.GetInt("MODIFY_INDEX", 0);
			_param_name = unpack.GetStr("PARAM_NAME", "");
			_param_value = unpack.GetStr("PARAM_VALUE", "");
			_valid_flag = unpack.GetChar("VALID_FLAG", ' ');
		}
		
		public pub_orptfundparam()
		{
			_param_name = "";
			_param_value = "";
			_valid_flag = ' ';
		}
	}
}
