/*
 * Holds one row describing a mail server account for exchange through a T2 packer: server type,
 * email, auth password, address, port and an SSL flag char. A sender calls PackRowHeader to
 * declare six typed columns, then PackRow to append their values in that same order. A receiver
 * calls UnpackRow, which reads each column by name. Only the three string setters call
 * CheckString, with limits of 128, 64 and 128 that mirror the header lengths; the int and char
 * setters store what they are given.
 */
using System;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
    public class jy_ojyautoimp_mailqry_out: LSParamBase
    {
        #region Fields

		private int _mail_server_type;
		private String _email;
		private String _auth_password;
		private String _address;
		private int _port;
		private char _mail_server_ssl;

        #endregion Fields

        #region Properties

        public int MailServerType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _mail_server_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _mail_server_type = value; }
        }
        public String Email
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _email; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "EMAIL", 128); _email = value; }
        }
        public String AuthPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _auth_password; }
            // CheckString gets the value by ref, so the stored string may differ from the one
            // passed in. The 64 must stay equal to the AUTH_PASSWORD length in PackRowHeader.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "AUTH_PASSWORD", 64); _auth_password = value; }
        }
        public String Address
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _address; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "ADDRESS", 128); _address = value; }
        }
        public int Port
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _port; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _port = value; }
        }
        public char MailServerSsl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _mail_server_ssl; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _mail_server_ssl = value; }
        }

        #endregion Properties

        #region Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("MAIL_SERVER_TYPE");
            pack.AddFieldStr("EMAIL", 128);
            pack.AddFieldStr("AUTH_PASSWORD", 64);
            pack.AddFieldStr("ADDRESS", 128);
            pack.AddFieldInt("PORT");
            pack.AddFieldChar("MAIL_SERVER_SSL");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The six values line up with the six header columns only while both lists keep the
            // same order and types. For example, _port is sent as an int under PORT.
            pack.AddValue(_mail_server_type);
            pack.AddValue(_email);
            pack.AddValue(_auth_password);
            pack.AddValue(_address);
            pack.AddValue(_port);
            pack.AddValue(_mail_server_ssl);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each read names its column, so the order of these lines is free. The second argument
            // is the fallback, matching the constructor's starting values. Fields are assigned
            // directly, skipping CheckString.
            _mail_server_type = unpack.GetInt("MAIL_SERVER_TYPE", 0);
            _email = unpack.GetStr("EMAIL", "");
            _auth_password = unpack.GetStr("AUTH_PASSWORD", "");
            _address = unpack.GetStr("ADDRESS", "");
            _port = unpack.GetInt("PORT", 0);
            _mail_server_ssl = unpack.GetChar("MAIL_SERVER_SSL", ' ');
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ojyautoimp_mailqry_out()
        {
            // Strings start empty and the char starts as a space rather than '\0'. The two ints
            // keep the language default 0, so every field matches UnpackRow's fallbacks.
            _email = "";
            _auth_password = "";
            _address = "";
            _mail_server_ssl = ' ';
        }
        #endregion Methods

    }
}
