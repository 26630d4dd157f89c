/*
 * Holds four row types that carry typed values through the T2 pack and unpack interfaces, each
 * deriving from LSParamBase. In each class, PackRowHeader declares column names, types and string
 * widths, PackRow then adds the field values positionally, and UnpackRow reads them back by column
 * name with a fallback for each. The header and row methods of a class must list columns in the
 * same order, because AddValue takes no column name. String setters pass the incoming value
 * through CheckString by reference, with the column name and the width used in the header.
 */
using System.Net.Sockets;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Row of three columns: two integers and a string declared 128 wide.
	/// </summary>
	public class pub_orptmodelfunc: LSParamBase
	{
		private int	_rpt_id;
		public	int	RptId
		{ 
			get
			{
				return _rpt_id;
			}
			set
			{
				_rpt_id = value;
			}
		}
		
		private int	_function_id;
		public	int	FunctionId
		{ 
			get
			{
				return _function_id;
			}
			set
			{
				_function_id = value;
			}
		}
		
		private string	_dataset_name;
		public	string	DatasetName
		{ 
			get
			{
				return _dataset_name;
			}
			set
			{
				// CheckString receives value by ref, so the stored string is whatever it leaves
				// there; its name and limit match the dataset_name column declared in
				// PackRowHeader, and changing one without the other lets them drift apart.
				CheckString(ref  value, "dataset_name", 128);
				_dataset_name = value;
			}
		}
		
		/// <summary>
		/// The column order here (rpt_id, function_id, dataset_name) is the order PackRow must add
		/// values in; swapping two lines in only one method would put values under the wrong column
		/// and type.
		/// </summary>
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldInt("rpt_id");
			pack.AddFieldInt("function_id");
			pack.AddFieldStr("dataset_name", 128);
		}
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			
			pack.AddValue(_rpt_id);
			pack.AddValue(_function_id);
			pack.AddValue(_dataset_name);
			
		}
		/// <summary>
		/// Reads go by column name, so their order does not matter here; a column that cannot be
		/// read yields the fallback given, 0 or an empty string.
		/// </summary>
		public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			_rpt_id		= unpack.GetInt( "rpt_id", 0 );
			_function_id		= unpack.GetInt( "function_id", 0 );
			_dataset_name		= unpack.GetStr( "dataset_name", "" );
		}

		/// <summary>
		/// Starting the string as empty means an instance whose setter was never called packs ""
		/// rather than null.
		/// </summary>
		public	pub_orptmodelfunc()
		{
			_dataset_name = "";
		}

	}

    /// <summary>
    /// Row of three columns: company and broker integers around a 128-wide account string.
    /// </summary>
    public class yh_capitalaccount_in : LSParamBase
    {
        private int _company_id;
        public int CompanyId
        {
            get
            {
                return _company_id;
            }
            set
            {
                _company_id = value;
            }
        }

        private string _account_str;
        public string AccountStr
        {
            get
            {
                return _account_str;
            }
            set
            {
                CheckString(ref value, "account_str", 128);
                _account_str = value;
            }
        }

        private int _broker_id;
        public int BrokerId
        {
            get
            {
                return _broker_id;
            }
            set
            {
                _broker_id = value;
            }
        }

        /// <summary>
        /// Declared order company_id, account_str, broker_id is mirrored by PackRow below.
        /// </summary>
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
             pack.AddFieldInt("company_id");
             pack.AddFieldStr("account_str", 128);
             pack.AddFieldInt("broker_id");
        }
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddValue(_company_id);
            pack.AddValue(_account_str);
            pack.AddValue(_broker_id);
        }
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            _company_id = unpack.GetInt("company_id", 0);
            _account_str = unpack.GetStr("account_str", "");
            _broker_id = unpack.GetInt("broker_id", 0);
        }

        /// <summary>
        /// Only the string needs setting; the two integers already default to 0, the same value
        /// UnpackRow falls back to.
        /// </summary>
        public yh_capitalaccount_in()
        {
            _account_str = "";
        }
    }
    /// <summary>
    /// Row of seven columns mixing integers, two 128-wide strings and two single-character columns.
    /// </summary>
    public class yh_capitalaccount_out : LSParamBase
    {
        private int _fund_id;
        public int FundId
        {
            get
            {
                return _fund_id;
            }
            set
            {
                _fund_id = value;
            }
        }

        private string _capital_account_no;
        public string CapitalAccountNo
        {
            get
            {
                return _capital_account_no;
            }
            set
            {
                CheckString(ref value, "capital_account_no", 128);
                _capital_account_no = value;
            }
        }

        private int _default_asset;
        public int DefaultAsset
        {
            get
            {
                return _default_asset;
            }
            set
            {
                _default_asset = value;
            }
        }

        /// <summary>
        /// Char columns use a space as their empty value, both in the constructor and as the
        /// UnpackRow fallback, rather than the char default '\0'.
        /// </summary>
        private char _capital_account_type;
        public char CapitalAccountType
        {
            get
            {
                return _capital_account_type;
            }
            set
            {
                _capital_account_type = value;
            }
        }

        private char _capital_account_liq_type;
        public char CapitalAccountLiqType
        {
            get
            {
                return _capital_account_liq_type;
            }
            set
            {
                _capital_account_liq_type = value;
            }
        }

        private int _broker_id;
        public int BrokerId
        {
            get
            {
                return _broker_id;
            }
            set
            {
                _broker_id = value;
            }
        }

        private string _account_str;
        public string AccountStr
        {
            get
            {
                return _account_str;
            }
            set
            {
                CheckString(ref value, "account_str", 128);
                _account_str = value;
            }
        }

        /// <summary>
        /// Seven columns are declared here, and PackRow adds seven values in the same order and
        /// with matching types; adding a column means adding it to all three methods.
        /// </summary>
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
             pack.AddFieldInt("fund_id");
             pack.AddFieldStr("capital_account_no", 128);
             pack.AddFieldInt("default_asset");
             pack.AddFieldChar("capital_account_type");
             pack.AddFieldChar("capital_account_liq_type");
             pack.AddFieldInt("broker_id");
             pack.AddFieldStr("account_str", 128);
        }
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_capital_account_no);
            pack.AddValue(_default_asset);
            pack.AddValue(_capital_account_type);
            pack.AddValue(_capital_account_liq_type);
            pack.AddValue(_broker_id);
            pack.AddValue(_account_str);
        }
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt("fund_id", 0);
            _capital_account_no = unpack.GetStr("capital_account_no", "");
            _default_asset = unpack.GetInt("default_asset", 0);
            // The fallback ' ' matches the constructor, so an unread column and a fresh instance
            // look the same.
            _capital_account_type = unpack.GetChar("capital_account_type", ' ');
            _capital_account_liq_type = unpack.GetChar("capital_account_liq_type", ' ');
            _broker_id = unpack.GetInt("broker_id", 0);
            _account_str = unpack.GetStr("account_str", "");
        }

        public yh_capitalaccount_out()
        {
            _capital_account_no = "";
            _capital_account_type = ' ';
            _capital_account_liq_type = ' ';
            _account_str = "";
        }
    }
    /// <summary>
    /// Row of an integer id and two double columns.
    /// </summary>
    public class yh_oassetadditionalinfo : LSParamBase
    {
        private int _asset_id;
        public int AssetId
        {
            get
            {
                return _asset_id;
            }
            set
            {
                _asset_id = value;
            }
        }

        private double _deposit_up_ratio;
        public double DepositUpRatio
        {
            get
            {
                return _deposit_up_ratio;
            }
            set
            {
                _deposit_up_ratio = value;
            }
        }

        private double _fee_up_ratio;
        public double FeeUpRatio
        {
            get
            {
                return _fee_up_ratio;
            }
            set
            {
                _fee_up_ratio = value;
            }
        }

        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
             pack.AddFieldInt("asset_id");
             // Double columns are declared through the ExtendPackMethod static helper, not a
             // method on pack, with the arguments 15 and 8; both ratio columns use the same pair.
             ExtendPackMethod.AddFieldDouble(pack, "deposit_up_ratio", 15, 8);
             ExtendPackMethod.AddFieldDouble(pack, "fee_up_ratio", 15, 8);
        }
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddValue(_asset_id);
            // Both double fields are added in header order, right after asset_id.
            pack.AddValue(_deposit_up_ratio);
            pack.AddValue(_fee_up_ratio);
        }
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            _asset_id = unpack.GetInt("asset_id", 0);
            // A ratio column that cannot be read falls back to 0.0, which is also the field's
            // value in a new instance.
            _deposit_up_ratio = unpack.GetDouble("deposit_up_ratio", 0.0);
            _fee_up_ratio = unpack.GetDouble("fee_up_ratio", 0.0);
        }

        /// <summary>
        /// The body is empty because every field is numeric and already starts at 0 or 0.0,
        /// matching UnpackRow's fallbacks.
        /// </summary>
        public yh_oassetadditionalinfo()
        {
        }
    }
}
