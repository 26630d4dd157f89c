using HSUCF.Communication;
using O.Common.T2;
namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 子账户外部业务现金科目类型查询
	/// </summary>
	public  class jy_ofutspot_inoutbalotherdtl_type : LSParamBase
	{
		/// <summary>
		/// 科目号
		/// </summary>
		private int _subject_no;

		/// <summary>
		/// 科目名称
		/// </summary>
		private string _subject_name;

		/// <summary>
		/// 现金调拨标志
		/// </summary>
		private char _cash_transfer_flag;

		/// <summary>
		/// 科目号
		/// </summary>
		public int SubjectNo
		{
			get{ return _subject_no; }
			set{ _subject_no = value; }
		}

		/// <summary>
		/// 科目名称
		/// </summary>
		public string SubjectName
		{
			get{ return _subject_name; }
			set
			{ 
				// The 128 limit must stay equal to the subject_name width declared in
				// PackRowHeader.
				CheckString( ref value, "subject_name", 128 );
				_subject_name = value;
			}
		}

		/// <summary>
		/// 现金调拨标志
		/// </summary>
		public char CashTransferFlag
		{
			get{ return _cash_transfer_flag; }
			set{ _cash_transfer_flag = value; }
		}

		/// <summary>
		/// PackRowHeader
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRowHeader(  IT2Packer pack )
		{
			// Header order and PackRow value order must stay identical, since values are matched
			// to columns by position.
			pack.AddFieldInt("subject_no");
			pack.AddFieldStr("subject_name", 128);
			pack.AddFieldChar("cash_transfer_flag");
		}

		/// <summary>
		/// PackRow
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRow(  IT2Packer pack )
		{
			pack.AddValue(_subject_no);
			pack.AddValue(_subject_name);
			pack.AddValue(_cash_transfer_flag);
		}

		/// <summary>
		/// UnPackRow
		/// </summary>
		/// <param name="unpack"></param>
		public override void UnpackRow( IT2UnPacker unpack )
		{
			// A missing cash_transfer_flag reads back as a space, the same value the constructor
			// sets.
			_subject_no = unpack.GetInt("subject_no",0);
			_subject_name = unpack.GetStr("subject_name","");
			_cash_transfer_flag = unpack.GetChar("cash_transfer_flag",' ');
		}

		/// <summary>
		/// 构造对象
		/// </summary>
		public jy_ofutspot_inoutbalotherdtl_type()
		{
			// subject_no stays at the int default of 0, which is also its unpack fallback.
			_subject_name = "";
			_cash_transfer_flag = ' ';
		}
	}
}
