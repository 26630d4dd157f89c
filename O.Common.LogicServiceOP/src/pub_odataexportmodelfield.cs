/*
 * Carries one field entry with a MODEL_ID column, like pub_odataexportmodel, and moves it to and
 * from T2 packets. PackRowHeader declares six columns, PackRow adds their values in the same
 * order, and UnpackRow reads them back by name with defaults.
 */
using System;
using O.Common.GlobalContext;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class pub_odataexportmodelfield : LSParamBase
	{
		private Int32 _model_id;
		public Int32 ModelId
		{
			get { return _model_id; }
			set { _model_id = value; }
		}
		
		private String _field_name;
		public String FieldName
		{
			get { return _field_name; }
			set
			{
				CheckString(ref value, "FIELD_NAME", 128);
				_field_name = value;
			}
		}
		
		private String _field_caption;
		public String FieldCaption
		{
			get { return _field_caption; }
			set
			{
				CheckString(ref value, "FIELD_CAPTION", 128);
				_field_caption = value;
			}
		}
		
		private Char _field_type;
		public Char FieldType
		{
			get { return _field_type; }
			set { _field_type = value; }
		}
		
		private Char _keyfield_flag;
		public Char KeyfieldFlag
		{
			get { return _keyfield_flag; }
			set { _keyfield_flag = value; }
		}
		
		/// <summary>
		/// OrderId is a Double, packed with AddFieldDouble and read with GetDouble, unlike the
		/// integer id columns.
		/// </summary>
		private Double _order_id;
		public Double OrderId
		{
			get { return _order_id; }
			set { _order_id = value; }
		}
		
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("MODEL_ID");
			pack.AddFieldStr("FIELD_NAME", 128);
			pack.AddFieldStr("FIELD_CAPTION", 128);
			pack.AddFieldChar("FIELD_TYPE");
			pack.AddFieldChar("KEYFIELD_FLAG");
			// ORDER_ID is the only double column; 20 and 12 are its size arguments to the packer.
			pack.AddFieldDouble("ORDER_ID", 20, 12);
		}
		
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_model_id);
			pack.AddValue(_field_name);
			pack.AddValue(_field_caption);
			pack.AddValue(_field_type);
			pack.AddValue(_keyfield_flag);
			pack.AddValue(_order_id);
		}
		
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_model_id = unpack.GetInt("MODEL_ID", 0);
			_field_name = unpack.GetStr("FIELD_NAME", "");
			_field_caption = unpack.GetStr("FIELD_CAPTION", "");
			_field_type = unpack.GetChar("FIELD_TYPE", ' ');
			_keyfield_flag = unpack.GetChar("KEYFIELD_FLAG", ' ');
			// An absent ORDER_ID reads as 0, the same value a new object holds.
			_order_id = unpack.GetDouble("ORDER_ID", 0);
		}
		
		public pub_odataexportmodelfield()
		{
			_field_name = "";
			_field_caption = "";
			_field_type = ' ';
			_keyfield_flag = ' ';
		}
	}
}
