/*
 * Holds one row of 28 named fields (five ints, three doubles and twenty strings) and moves it
 * through the T2 packer and unpacker passed to the three LSParamBase overrides. PackRowHeader
 * declares the columns, PackRow appends the current field values in that same order, and UnpackRow
 * fills the fields back by column name, with 0 or an empty string as the fallback argument. Each
 * string setter passes its value to CheckString with the column name and the same length limit
 * that PackRowHeader declares for that column. The int and double setters store values unchanged.
 * The constructor seeds every string field with an empty string, so a freshly built row has no
 * null strings to pack.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Supplies the header, pack and unpack hooks that LSParamBase declares. Its only state is the
    /// private fields at the bottom, and every override reads or writes those fields directly.
    /// </summary>
    public class jy_ojygoodsdetailinfo : LSParamBase
    {
        /// <summary>
        /// This property and the other four int properties and three double properties are plain
        /// pass-throughs with no range or sign check. Whatever is set here is what PackRow later
        /// appends.
        /// </summary>
        public int UpdateType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _update_type;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _update_type = value; }
        }
        public int PrecontractId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _precontract_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _precontract_id = value; }
        }
        public int BusinessDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _business_date;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _business_date = value; }
        }
        public int GoodsId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _goods_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _goods_id = value; }
        }
        public int ModifyIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _modify_index;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _modify_index = value; }
        }
        public string SpotProductName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _spot_product_name;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               // The value goes in by reference together with the column name and the limit 128,
               // which is the width PackRowHeader gives SPOT_PRODUCT_NAME. CheckString can
               // therefore replace the value before it is stored. If a column is renamed or
               // resized, change the name and limit here and in the header together.
               CheckString(ref value, "SPOT_PRODUCT_NAME", 128);
               _spot_product_name = value;
            }
        }
        /// <summary>
        /// The double columns are stored unchecked. In the header each one has its own pair of size
        /// arguments: 20 and 12 here, 20 and 4 for TRADE_AMOUNT, and 18 and 2 for DEAL_BALANCE.
        /// </summary>
        public double SpotPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _spot_price;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _spot_price = value; }
        }
        public double TradeAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trade_amount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _trade_amount = value; }
        }
        public double DealBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_balance;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _deal_balance = value; }
        }
        public string SpotUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _spot_unit;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               // SPOT_UNIT uses a limit of 32 instead of the usual 128. This matches its
               // declaration in PackRowHeader.
               CheckString(ref value, "SPOT_UNIT", 32);
               _spot_unit = value;
            }
        }
        public string SpotBrandName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _spot_brand_name;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "SPOT_BRAND_NAME", 128);
               _spot_brand_name = value;
            }
        }
        public string TradeCurrencyNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trade_currency_no;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               // The limit of 3 is the smallest of any string column, and the header declares
               // TRADE_CURRENCY_NO with the same width of 3.
               CheckString(ref value, "TRADE_CURRENCY_NO", 3);
               _trade_currency_no = value;
            }
        }
        /// <summary>
        /// This setter and the string setters after it, up to SpotGrade, all share the limit of
        /// 128, matching their header widths.
        /// </summary>
        public string SpotType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _spot_type;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "SPOT_TYPE", 128);
               _spot_type = value;
            }
        }
        public string MoreorlessProportion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _moreorless_proportion;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "MOREORLESS_PROPORTION", 128);
               _moreorless_proportion = value;
            }
        }
        public string SpotStandard
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _spot_standard;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "SPOT_STANDARD", 128);
               _spot_standard = value;
            }
        }
        public string SpotMaterial
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _spot_material;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "SPOT_MATERIAL", 128);
               _spot_material = value;
            }
        }
        public string BatchNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _batch_number;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "BATCH_NUMBER", 128);
               _batch_number = value;
            }
        }
        public string SpotPriceCategory
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _spot_price_category;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "SPOT_PRICE_CATEGORY", 128);
               _spot_price_category = value;
            }
        }
        public string SpotProductionArea
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _spot_production_area;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "SPOT_PRODUCTION_AREA", 128);
               _spot_production_area = value;
            }
        }
        public string SpotDeliveryPlace
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _spot_delivery_place;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "SPOT_DELIVERY_PLACE", 128);
               _spot_delivery_place = value;
            }
        }
        public string TotalMoisture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _total_moisture;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "TOTAL_MOISTURE", 128);
               _total_moisture = value;
            }
        }
        public string VolatileMatter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _volatile_matter;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "VOLATILE_MATTER", 128);
               _volatile_matter = value;
            }
        }
        public string AshContent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ash_content;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "ASH_CONTENT", 128);
               _ash_content = value;
            }
        }
        public string CharcoalHeat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _charcoal_heat;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "CHARCOAL_HEAT", 128);
               _charcoal_heat = value;
            }
        }
        public string SulfurContent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _sulfur_content;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "SULFUR_CONTENT", 128);
               _sulfur_content = value;
            }
        }
        public string SpotModelNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _spot_model_number;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "SPOT_MODEL_NUMBER", 128);
               _spot_model_number = value;
            }
        }
        public string SpotGrade
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _spot_grade;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               CheckString(ref value, "SPOT_GRADE", 128);
               _spot_grade = value;
            }
        }
        public string Remark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _remark;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {  
               // REMARK is the widest string column at 256, both here and in PackRowHeader.
               CheckString(ref value, "REMARK", 256);
               _remark = value;
            }
        }
        /// <summary>
        /// Declares each column's name and type: ints without sizes, strings with a width, and
        /// doubles with two size arguments. PackRow's AddValue calls carry no column name, so this
        /// order is the only thing that ties each value to its column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("UPDATE_TYPE");
            pack.AddFieldInt("PRECONTRACT_ID");
            pack.AddFieldInt("BUSINESS_DATE");
            pack.AddFieldInt("GOODS_ID");
            pack.AddFieldInt("MODIFY_INDEX");
            pack.AddFieldStr("SPOT_PRODUCT_NAME", 128);
            pack.AddFieldDouble("SPOT_PRICE", 20, 12);
            pack.AddFieldDouble("TRADE_AMOUNT", 20, 4);
            pack.AddFieldDouble("DEAL_BALANCE", 18, 2);
            pack.AddFieldStr("SPOT_UNIT", 32);
            pack.AddFieldStr("SPOT_BRAND_NAME", 128);
            // Width 3 must stay equal to the CheckString limit in the TradeCurrencyNo setter.
            // Otherwise a value the setter accepts may not fit the declared column, or the
            // reverse.
            pack.AddFieldStr("TRADE_CURRENCY_NO", 3);
            pack.AddFieldStr("SPOT_TYPE", 128);
            pack.AddFieldStr("MOREORLESS_PROPORTION", 128);
            pack.AddFieldStr("SPOT_STANDARD", 128);
            pack.AddFieldStr("SPOT_MATERIAL", 128);
            pack.AddFieldStr("BATCH_NUMBER", 128);
            pack.AddFieldStr("SPOT_PRICE_CATEGORY", 128);
            pack.AddFieldStr("SPOT_PRODUCTION_AREA", 128);
            pack.AddFieldStr("SPOT_DELIVERY_PLACE", 128);
            pack.AddFieldStr("TOTAL_MOISTURE", 128);
            pack.AddFieldStr("VOLATILE_MATTER", 128);
            pack.AddFieldStr("ASH_CONTENT", 128);
            pack.AddFieldStr("CHARCOAL_HEAT", 128);
            pack.AddFieldStr("SULFUR_CONTENT", 128);
            pack.AddFieldStr("SPOT_MODEL_NUMBER", 128);
            pack.AddFieldStr("SPOT_GRADE", 128);
            // REMARK is the last column. A field appended after it must also be appended after
            // _remark at the end of PackRow, so the positions stay aligned.
            pack.AddFieldStr("REMARK", 256);
        }
        /// <summary>
        /// Appends one value per declared column, in exactly the header's order. Inserting a value
        /// at a different position than in PackRowHeader would shift every later value under the
        /// wrong column. The fields are read directly, so CheckString is not applied again here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_update_type);
            pack.AddValue(_precontract_id);
            pack.AddValue(_business_date);
            pack.AddValue(_goods_id);
            pack.AddValue(_modify_index);
            // Strings are appended as currently held. The constructor makes sure each one starts
            // as an empty string rather than null.
            pack.AddValue(_spot_product_name);
            pack.AddValue(_spot_price);
            pack.AddValue(_trade_amount);
            pack.AddValue(_deal_balance);
            pack.AddValue(_spot_unit);
            pack.AddValue(_spot_brand_name);
            pack.AddValue(_trade_currency_no);
            pack.AddValue(_spot_type);
            pack.AddValue(_moreorless_proportion);
            pack.AddValue(_spot_standard);
            pack.AddValue(_spot_material);
            pack.AddValue(_batch_number);
            pack.AddValue(_spot_price_category);
            pack.AddValue(_spot_production_area);
            pack.AddValue(_spot_delivery_place);
            pack.AddValue(_total_moisture);
            pack.AddValue(_volatile_matter);
            pack.AddValue(_ash_content);
            pack.AddValue(_charcoal_heat);
            pack.AddValue(_sulfur_content);
            pack.AddValue(_spot_model_number);
            pack.AddValue(_spot_grade);
            pack.AddValue(_remark);
        }
        /// <summary>
        /// Reads each column by its name, so the order of these lines does not depend on the
        /// header. Values are written straight to the backing fields and skip the setters. An
        /// unpacked string is therefore stored as received, without the CheckString length
        /// handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each int and double read passes 0 as its fallback argument, and each string read
            // passes an empty string.
            _update_type = unpack.GetInt("UPDATE_TYPE", 0);
            _precontract_id = unpack.GetInt("PRECONTRACT_ID", 0);
            _business_date = unpack.GetInt("BUSINESS_DATE", 0);
            _goods_id = unpack.GetInt("GOODS_ID", 0);
            _modify_index = unpack.GetInt("MODIFY_INDEX", 0);
            _spot_product_name = unpack.GetStr("SPOT_PRODUCT_NAME", "");
            _spot_price = unpack.GetDouble("SPOT_PRICE", 0);
            _trade_amount = unpack.GetDouble("TRADE_AMOUNT", 0);
            _deal_balance = unpack.GetDouble("DEAL_BALANCE", 0);
            _spot_unit = unpack.GetStr("SPOT_UNIT", "");
            _spot_brand_name = unpack.GetStr("SPOT_BRAND_NAME", "");
            _trade_currency_no = unpack.GetStr("TRADE_CURRENCY_NO", "");
            _spot_type = unpack.GetStr("SPOT_TYPE", "");
            _moreorless_proportion = unpack.GetStr("MOREORLESS_PROPORTION", "");
            _spot_standard = unpack.GetStr("SPOT_STANDARD", "");
            _spot_material = unpack.GetStr("SPOT_MATERIAL", "");
            _batch_number = unpack.GetStr("BATCH_NUMBER", "");
            _spot_price_category = unpack.GetStr("SPOT_PRICE_CATEGORY", "");
            _spot_production_area = unpack.GetStr("SPOT_PRODUCTION_AREA", "");
            _spot_delivery_place = unpack.GetStr("SPOT_DELIVERY_PLACE", "");
            _total_moisture = unpack.GetStr("TOTAL_MOISTURE", "");
            _volatile_matter = unpack.GetStr("VOLATILE_MATTER", "");
            _ash_content = unpack.GetStr("ASH_CONTENT", "");
            _charcoal_heat = unpack.GetStr("CHARCOAL_HEAT", "");
            _sulfur_content = unpack.GetStr("SULFUR_CONTENT", "");
            _spot_model_number = unpack.GetStr("SPOT_MODEL_NUMBER", "");
            _spot_grade = unpack.GetStr("SPOT_GRADE", "");
            _remark = unpack.GetStr("REMARK", "");
        }
		/// <summary>
		/// Only the 20 string fields need seeding here, because the int and double fields already
		/// start at 0 by language default. Starting every string empty means PackRow never meets a
		/// null in a column the caller left unset.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ojygoodsdetailinfo()
        {
            _spot_product_name = "";
            _spot_unit = "";
            _spot_brand_name = "";
            _trade_currency_no = "";
            _spot_type = "";
            _moreorless_proportion = "";
            _spot_standard = "";
            _spot_material = "";
            _batch_number = "";
            _spot_price_category = "";
            _spot_production_area = "";
            _spot_delivery_place = "";
            _total_moisture = "";
            _volatile_matter = "";
            _ash_content = "";
            _charcoal_heat = "";
            _sulfur_content = "";
            _spot_model_number = "";
            _spot_grade = "";
            _remark = "";
        }
        /// <summary>
        /// The backing fields are listed in the same order as the columns. UnpackRow and the
        /// constructor write them directly; callers outside the class change them through the
        /// properties.
        /// </summary>
        private int _update_type;
        private int _precontract_id;
        private int _business_date;
        private int _goods_id;
        private int _modify_index;
        private string _spot_product_name;
        private double _spot_price;
        private double _trade_amount;
        private double _deal_balance;
        private string _spot_unit;
        private string _spot_brand_name;
        private string _trade_currency_no;
        private string _spot_type;
        private string _moreorless_proportion;
        private string _spot_standard;
        private string _spot_material;
        private string _batch_number;
        private string _spot_price_category;
        private string _spot_production_area;
        private string _spot_delivery_place;
        private string _total_moisture;
        private string _volatile_matter;
        private string _ash_content;
        private string _charcoal_heat;
        private string _sulfur_content;
        private string _spot_model_number;
        private string _spot_grade;
        private string _remark;

    }
}
