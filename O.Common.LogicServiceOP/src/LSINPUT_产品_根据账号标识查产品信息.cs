/*
 * Defines the request and reply shapes for a call that looks up product information by account
 * identifier. The request carries a list of yh_capitalaccount_in objects and sends it as one raw
 * field named "input". The reply reads one raw field named "output" back into a list of
 * yh_capitalaccount_out objects. Both lists are created once in the constructors, and callers fill
 * or read them through the getter-only properties.
 */
using System.Collections.Generic;
using HSUCF.Core;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// LS_产品_根据账号标识查产品信息 的输入参数类
	/// </summary>
	public class LSINPUT_产品_根据账号标识查产品信息 : LSParamBase
	{
		// input
		private readonly List<yh_capitalaccount_in> _input;

		/// <summary>
		/// input
		/// </summary>
		public List<yh_capitalaccount_in> Input
		{
			get { return _input;}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			// The whole list travels as one raw field with a declared capacity of 16000000. The
			// header therefore has a single column.
			pack.AddFieldRaw("input", 16000000);
		}

        public override void PackRow(IT2Packer pack)
        {
			// The list is serialized into one value, which fills the single raw column declared in
			// PackRowHeader.
			pack.AddValue(PackBizObjectList(_input));
		}

		/// <summary>
		/// LSINPUT_产品_根据账号标识查产品信息 的构造函数
		/// </summary>
		public LSINPUT_产品_根据账号标识查产品信息()
		{
			_input = new List<yh_capitalaccount_in>();
		}
    }

	/// <summary>
	/// LS_产品_根据账号标识查产品信息 的输出参数类
	/// </summary>
    public class LSOUTPUT_产品_根据账号标识查产品信息 : LSParamBase
	{
		// output
		private readonly List<yh_capitalaccount_out> _output;

		/// <summary>
		/// output
		/// </summary>
		public List<yh_capitalaccount_out> Output
		{
			get { return _output;}
		}

        public override void UnpackRow(IT2UnPacker unpack)
        {
			// The unpacker is cast to IT2ResultSet to read the raw "output" field by name. The
			// list fills the one created in the constructor.
			UnpackBizObjectList((unpack as IT2ResultSet).GetRaw("output"), _output);
		}
	
		/// <summary>
		/// LSOUTPUT_产品_根据账号标识查产品信息 的构造函数
		/// </summary>
		public LSOUTPUT_产品_根据账号标识查产品信息()
		{
			_output = new List<yh_capitalaccount_out>();
		}
    }
}
