using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 期货直接指令修改
	/// </summary>
	public class zl_ofutinsmodify_in : LSParamBase
	{
		/// <summary>
		/// 委托编号
		/// </summary>
		private int _ins_id;
		/// <summary>
		/// 修改数量
		/// </summary>
		private double _ins_target_amount;
		/// <summary>
		/// 修改价格
		/// </summary>
		private double _ins_price;
		/// <summary>
		/// 备注
		/// </summary>
		private string _remark;
		/// <summary>
		/// 委托编号
		/// </summary>
		public int InsId
		{
		    get{ return _ins_id; }
		    set{ _ins_id = value; }
		}
		/// <summary>
		/// 修改数量
		/// </summary>
		public double InsTargetAmount
		{
		    get{ return _ins_target_amount; }
		    set{ _ins_target_amount = value; }
		}
		/// <summary>
		/// 修改价格
		/// </summary>
		public double InsPrice
		{
		    get{ return _ins_price; }
		    set{ _ins_price = value; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
		    get{ return _remark; }
		    set
			{ 
			    base.CheckString(ref value,"Remark",256);
			    _remark = value; 
		     }
		}
		/// <summary>
		/// 生成调用入口参数包的包头
		/// </summary>
		/// <param name="pack">包</param>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("ins_id");
			pack.AddFieldDouble("ins_target_amount",20,4);
			pack.AddFieldDouble("ins_price",20,12);
			pack.AddFieldStr("remark",256);
		}
			
		/// <summary>
		/// 生成调用入口参数包的数据行.向包中加入一行数据
		/// </summary>
		/// <param name="pack">包</param>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_ins_id);
			pack.AddValue(_ins_target_amount);
			pack.AddValue(_ins_price);
			pack.AddValue(_remark);
		}
		
		/// <summary>
		///  将返回包解析到成员变量中.
		/// </summary>
		/// <param name="unpack">返回包</param>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_ins_id = unpack.GetInt("ins_id",0);
			_ins_target_amount = unpack.GetDouble("ins_target_amount",0);
			_ins_price = unpack.GetDouble("ins_price",0);
			_remark = unpack.GetStr("remark","");
		}
		
		/// <summary>
		///  构造函数
		/// </summary>
		public zl_ofutinsmodify_in()
		{
			//先初始化成员变量o
			Init();
 
			_remark = "";
		}
	}
}
