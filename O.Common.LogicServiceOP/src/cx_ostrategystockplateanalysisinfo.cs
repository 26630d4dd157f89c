/*
 * Holds one row that pairs a strategy asset with one plate, identified by the int dim_id and the
 * name dim_name, and gives its security asset and stock position ratio. It moves that row to and
 * from a T2 record set. PackRowHeader declares six columns, PackRow appends the fields in that
 * order, and UnpackRow reads them back by column name.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    ///<summary>
    /// OP_策略板块分析表
    ///记录策略资产持仓板块的证券资产和股票持仓比例的情况 记录策略资产持仓板块的证券资产和股票持仓比例的情况 
    ///</summary>
    public class cx_ostrategystockplateanalysisinfo:LSParamBase
    {
        private int _asset_id;
        private string _asset_name;
        /// <summary>
        /// The plate key is sent as an int column and read back with GetInt, unlike the two name
        /// fields, which are strings.
        /// </summary>
        private int _dim_id;
        private string _dim_name;
        private double _security_asset;
        private double _stock_position_ratio;

		///<summary>
		///策略资产ID(*)
		///</summary>
        public int AssetId
        {
            get { return _asset_id;}
	        set{_asset_id = value;}
        }
		///<summary>
		///资产名称(*)
		///</summary>
        public string AssetName
        {
            get { return _asset_name;}
	        set{CheckString(ref value, "asset_name", 128); _asset_name = value;}
        }
		///<summary>
		///板块ID(*)
		///</summary>
        public int DimId
        {
            get { return _dim_id;}
	        set{_dim_id = value;}
        }
		///<summary>
		///板块名称(*)
		///</summary>
        public string DimName
        {
            get { return _dim_name;}
	        // The 128 here matches the dim_name width in PackRowHeader, and the two must change
	        // together.
	        set{CheckString(ref value, "dim_name", 128); _dim_name = value;}
        }
		///<summary>
		///证券资产(*)
		///</summary>
        public double SecurityAsset
        {
            get { return _security_asset;}
	        set{_security_asset = value;}
        }
		///<summary>
		///股票持仓比例(*)
		///</summary>
        public double StockPositionRatio
        {
            get { return _stock_position_ratio;}
	        set{_stock_position_ratio = value;}
        }
        /// <summary>
        /// 打包记录集头
        /// </summary>
        /// <param name="pack">包体</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            // The int, string, int, string, double, double order here must line up with the six
            // AddValue calls in PackRow.
            pack.AddFieldInt("asset_id");
            pack.AddFieldStr("asset_name", 128);
            pack.AddFieldInt("dim_id");
            pack.AddFieldStr("dim_name", 128);
            pack.AddFieldDouble("security_asset", 18, 2);
			pack.AddFieldDouble("stock_position_ratio", 15, 8);
        }

        /// <summary>
        /// 打包记录集的一行记录
        /// </summary>
        /// <param name="pack">包体</param>
        public override void PackRow(IT2Packer pack)
        {
            // Each AddValue fills the next header column, so _dim_id must stay third and _dim_name
            // fourth.
            pack.AddValue(_asset_id);
            pack.AddValue(_asset_name);
            pack.AddValue(_dim_id);
            pack.AddValue(_dim_name);
            pack.AddValue(_security_asset);
            pack.AddValue(_stock_position_ratio);
        }

        /// <summary>
        /// 解包记录集的一行记录
        /// </summary>
        /// <param name="unpack">解包器</param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The fields are read by name, so the incoming column order does not matter. Missing
            // values get the same 0, empty-string and 0d arguments as in the other row classes.
            IT2ResultSet resultSet = unpack;

            _asset_id = resultSet.GetInt("asset_id", 0);
            _asset_name = resultSet.GetStr("asset_name", "");
            _dim_id = resultSet.GetInt("dim_id", 0);
            _dim_name = resultSet.GetStr("dim_name", "");
            _security_asset = resultSet.GetDouble("security_asset", 0d);
            _stock_position_ratio = resultSet.GetDouble("stock_position_ratio", 0d);
        }
        /// <summary>
        /// 业务参数类构造函数
        /// </summary>
        public cx_ostrategystockplateanalysisinfo()
        {
        // The two string fields start empty, so a fresh object packs empty text instead of null.
        _asset_name = "";
        _dim_name = "";
        }
    }
}
