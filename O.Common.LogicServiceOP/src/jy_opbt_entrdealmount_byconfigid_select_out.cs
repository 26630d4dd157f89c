/*
 * Holds one result row for a config id: an entrust amount, a deal amount, and an error number with
 * two error texts. The header, row and unpack methods all use the same six column names. The
 * header and row methods must also keep the same order, because values are matched to columns by
 * position.
 */
using HSFrame.Common;
using HSFrame.Constant;
using HSFrame.LogicModel;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class jy_opbt_entrdealmount_byconfigid_select_out : LSParamBase
	{
		private int _config_id;
		private double _entrust_amount;
		private double _deal_amount;
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;

		public int ConfigId
		{
			get
			{
				return _config_id;
			}
			set
			{
				_config_id = value;
			}
		}

		
		public double EntrustAmount
		{
			get
			{
				return _entrust_amount;
			}
			set
			{
				_entrust_amount = value;
			}
		}

		
		public double DealAmount
		{
			get
			{
				return _deal_amount;
			}
			set
			{
				_deal_amount = value;
			}
		}

		
		public int ErrorNo
		{
			get
			{
				return _error_no;
			}
			set
			{
				_error_no = value;
			}
		}

		
		public string ErrorInfo
		{
			get
			{
				return _error_info;
			}
			set
			{
				// The error texts go through CheckString with limits of 1024 and 4000, the widths
				// declared in PackRowHeader. UnpackRow assigns the fields directly, so strings
				// read from a packet do not pass through it.
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		
		public string ErrorPathinfo
		{
			get
			{
				return _error_pathinfo;
			}
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		
		public override void PackRowHeader(IT2Packer pack)
		{			
			pack.AddFieldInt("config_id");
			// Both amounts are declared with the arguments 20 and 4, and UnpackRow reads either
			// one as 0 when it is absent.
			pack.AddFieldDouble("entrust_amount", 20,4);
			pack.AddFieldDouble("deal_amount", 20,4);
			pack.AddFieldInt("error_no");
			pack.AddFieldStr("error_info", 1024);
			pack.AddFieldStr("error_pathinfo", 4000);

		}
		
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_config_id);
			pack.AddValue(_entrust_amount);
			pack.AddValue(_deal_amount);
			pack.AddValue(_error_no);
			pack.AddValue(_error_info);
			pack.AddValue(_error_pathinfo);

		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_config_id = unpack.GetInt("config_id", 0);
			_entrust_amount = unpack.GetDouble("entrust_amount", 0);
			_deal_amount = unpack.GetDouble("deal_amount", 0);
			_error_no = unpack.GetInt("error_no", 0);
			_error_info = unpack.GetStr("error_info", "");
			_error_pathinfo = unpack.GetStr("error_pathinfo", "");

		}
		public jy_opbt_entrdealmount_byconfigid_select_out()
		{
			// Only the two strings need setting, so a new object packs empty error texts instead
			// of null.
			_error_info = "";
			_error_pathinfo = "";
			
		}		
	}
}
