/*
 * Receives the result of the same query. UnpackRow reads the error number, error text, error path,
 * row count and the nested Rows data set from an IT2UnPacker by field name. Rows is a list created
 * once in the constructor and handed to UnpackBizObjectList.
 */
using System.Collections.Generic;
using HSUCF.Communication;



namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_风险指标_指标按单元查询 : LSParamBase
	{
		private int _error_no;
		public int ErrorNo
		{
			get {return _error_no;}
		    set {_error_no=value;}
		}
		private string _error_info;
		public string ErrorInfo
		{
			get {return _error_info;}
		    set 
			{
				CheckString(ref value, "ErrorInfo", 1024);
				_error_info=value;
			}
		}
		private string _error_pathinfo;
		public string ErrorPathinfo
		{
			get {return _error_pathinfo;}
		    set 
			{
				CheckString(ref value, "ErrorPathinfo", 4000);
				_error_pathinfo=value;
			}
		}
		private int _row_count;
		public int RowCount
		{
			get {return _row_count;}
		    set {_row_count=value;}
		}
		/// <summary>
		/// Readonly, so the list instance stays the same for the object's lifetime and only its
		/// contents change.
		/// </summary>
		private readonly List<cx_oindicator> _rows;
		public List<cx_oindicator> Rows  //数据集
		{
			get {return _rows;}
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no  =unpack.GetInt("ErrorNo" );
			_error_info  =unpack.GetStr("ErrorInfo" );
			_error_pathinfo  =unpack.GetStr("ErrorPathinfo" );
			_row_count  =unpack.GetInt("RowCount" );
			// Rows is read as a raw value and unpacked into the existing _rows list rather than
			// into a new one.
			UnpackBizObjectList<cx_oindicator>(unpack.GetRaw("Rows"), _rows);
		}
		
		#region ctor

              public LSOUTPUT_风险指标_指标按单元查询()
              {
				//初始化字符串类型
				_error_info="";
				_error_pathinfo="";

                     _rows = new List<cx_oindicator>();//初始化集合类型
              }
        #endregion

	}
}
