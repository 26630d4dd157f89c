/*
 * Single-row input of eight values: four integers, three length-limited strings and one char.
 * PackRowHeader declares each column's name, type and width. PackRow must add the values in
 * exactly that order, because AddValue takes no column name. Each string setter runs CheckString
 * with the width used in the header.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	public class LSINPUT_自动导入_邮箱设置更新 : LSParamBase 
	{
		private int _company_id;
		private int _update_type;
		private int _mail_server_type;
		private string _email;
		private string _auth_password;
		private string _address;
		private int _port;
		/// <summary>
		/// Declared with AddFieldChar, so this column carries a single character.
		/// </summary>
		private char _mail_server_ssl;

		public int CompanyId
		{
			get { return _company_id; }
			set { _company_id = value; }
		}
		public int UpdateType
		{
			get { return _update_type; }
			set { _update_type = value; }
		}
		public int MailServerType
		{
			get { return _mail_server_type; }
			set { _mail_server_type = value; }
		}
		public string Email
		{
			get { return _email; }
			set
			{
				CheckString(ref value, "email", 128);
				_email = value;
			}
		}
		public string AuthPassword
		{
			get { return _auth_password; }
			set
			{
				// The limit of 64 must stay equal to the auth_password width in PackRowHeader.
				CheckString(ref value, "auth_password", 64);
				_auth_password = value;
			}
		}
		public string Address
		{
			get { return _address; }
			set
			{
				CheckString(ref value, "address", 128);
				_address = value;
			}
		}
		public int Port
		{
			get { return _port; }
			set { _port = value; }
		}
		public char MailServerSsl
		{
			get { return _mail_server_ssl; }
			set { _mail_server_ssl = value; }
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("company_id");
			pack.AddFieldInt("update_type");
			pack.AddFieldInt("mail_server_type");
			pack.AddFieldStr("email", 128);
			pack.AddFieldStr("auth_password", 64);
			pack.AddFieldStr("address", 128);
			pack.AddFieldInt("port");
			pack.AddFieldChar("mail_server_ssl");
		}
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_company_id);
			pack.AddValue(_update_type);
			pack.AddValue(_mail_server_type);
			pack.AddValue(_email);
			pack.AddValue(_auth_password);
			pack.AddValue(_address);
			pack.AddValue(_port);
			pack.AddValue(_mail_server_ssl);
		}

		/// <summary>
		/// Strings start empty and the char starts as a space rather than '\0', so every column has
		/// a value even if the caller sets only some properties.
		/// </summary>
		public LSINPUT_自动导入_邮箱设置更新()
		{
			this._email = "";
			this._auth_password = "";
			this._address = "";
			this._mail_server_ssl = ' ';
		}
	}
}
