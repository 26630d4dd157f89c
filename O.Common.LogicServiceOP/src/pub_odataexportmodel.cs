/*
 * Holds one row of seven columns and converts it to and from the T2 packer format through three
 * LSParamBase overrides. PackRowHeader declares the columns, PackRow adds values by position in
 * that same order, and UnpackRow fills the fields by column name. The string setters pass each
 * value to CheckString with the same name and width the header declares. UnpackRow assigns the
 * fields directly, so values it reads skip that call.
 */
using System;
using O.Common.GlobalContext;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class pub_odataexportmodel : LSParamBase
	{
		private Int32 _model_id;
		public Int32 ModelId
		{
			get { return _model_id; }
			set { _model_id = value; }
		}
		
		private String _sync_model_name;
		public String SyncModelName
		{
			get { return _sync_model_name; }
			set
			{
				// The name and the 128 here must stay equal to the SYNC_MODEL_NAME declaration in
				// PackRowHeader.
				CheckString(ref value, "SYNC_MODEL_NAME", 128);
				_sync_model_name = value;
			}
		}
		
		private String _target_table_name;
		public String TargetTableName
		{
			get { return _target_table_name; }
			set
			{
				CheckString(ref value, "TARGET_TABLE_NAME", 128);
				_target_table_name = value;
			}
		}
		
		private Int32 _company_id;
		public Int32 CompanyId
		{
			get { return _company_id; }
			set { _company_id = value; }
		}
		
		private Int32 _process_time;
		public Int32 ProcessTime
		{
			get { return _process_time; }
			set { _process_time = value; }
		}
		
		private Char _sync_model_status;
		public Char SyncModelStatus
		{
			get { return _sync_model_status; }
			set { _sync_model_status = value; }
		}
		
		private Char _sync_model_type;
		public Char SyncModelType
		{
			get { return _sync_model_type; }
			set { _sync_model_type = value; }
		}
		
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("MODEL_ID");
			pack.AddFieldStr("SYNC_MODEL_NAME", 128);
			pack.AddFieldStr("TARGET_TABLE_NAME", 128);
			pack.AddFieldInt("COMPANY_ID");
			pack.AddFieldInt("PROCESS_TIME");
			pack.AddFieldChar("SYNC_MODEL_STATUS");
			pack.AddFieldChar("SYNC_MODEL_TYPE");
		}
		
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_model_id);
			pack.AddValue(_sync_model_name);
			pack.AddValue(_target_table_name);
			pack.AddValue(_company_id);
			pack.AddValue(_process_time);
			pack.AddValue(_sync_model_status);
			pack.AddValue(_sync_model_type);
		}
		
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_model_id = unpack.GetInt("MODEL_ID", 0);
			_sync_model_name = unpack.GetStr("SYNC_MODEL_NAME", "");
			_target_table_name = unpack.GetStr("TARGET_TABLE_NAME", "");
			_company_id = unpack.GetInt("COMPANY_ID", 0);
			_process_time = unpack.GetInt("PROCESS_TIME", 0);
			_sync_model_status = unpack.GetChar("SYNC_MODEL_STATUS", ' ');
			_sync_model_type = unpack.GetChar("SYNC_MODEL_TYPE", ' ');
		}
		
		public pub_odataexportmodel()
		{
			_sync_model_name = "";
			_target_table_name = "";
			_sync_model_status = ' ';
			_sync_model_type = ' ';
		}
	}
}
