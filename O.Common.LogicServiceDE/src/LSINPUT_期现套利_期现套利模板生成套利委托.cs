/*
 * Holds the four request values for one call and writes them out as a single T2 row. PackRowHeader
 * declares the columns by wire name and type, then PackRow appends the values. AddValue takes no
 * column name, so each value lands in a column by position. The two methods must keep the same
 * column sequence.
 */
namespace O.Common.LogicServiceDE
{
	using HSUCF.Communication;
	using O.Common.LogicService;
	using O.Common.LogicService.SubSysMgr;
	using O.Common.T2;
	
	// <summary>
	// 输入参数_期现套利_期现套利模板生成套利委托
	// </summary>
	public class LSINPUT_期现套利_期现套利模板生成套利委托 : LSParamBase
	{
		#region Private Members
		
		private int _arbibusin_direction;
		private int _arbicombi_id;
		private int _combi_model_param_id;
		private double _oper_num;
		
		#endregion
		
		#region Public Properties
		
		public int ArbibusinDirection
		{
			get { return _arbibusin_direction; }
			set { _arbibusin_direction = value; }
		}
		
		public int ArbicombiId
		{
			get { return _arbicombi_id; }
			set { _arbicombi_id = value; }
		}
		
		public int CombiModelParamId
		{
			get { return _combi_model_param_id; }
			set { _combi_model_param_id = value; }
		}
		
		public double OperNum
		{
			get { return _oper_num; }
			set { _oper_num = value; }
		}
		
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Declares three int columns and one double column, in the order that PackRow must follow.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("arbibusin_direction");
			pack.AddFieldInt("arbicombi_id");
			pack.AddFieldInt("combi_model_param_id");
			// This is the only column here given extra size arguments, 20 and 4, passed as they
			// stand to AddFieldDouble.
			pack.AddFieldDouble("oper_num",20, 4);
		}
		
		/// <summary>
		/// Values are written in the header's order; reordering either method alone would shift
		/// every later value into the wrong column.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_arbibusin_direction);
			pack.AddValue(_arbicombi_id);
			pack.AddValue(_combi_model_param_id);
			pack.AddValue(_oper_num);
		}
		
		#endregion
		
		#region Constructor
		
		public LSINPUT_期现套利_期现套利模板生成套利委托()
		{
		}
		#endregion
	}
}
