/*
 * Carries one row of two string columns, MAIL_SENDER and REMARK, between this object and a T2
 * packer or unpacker. A sender calls PackRowHeader once to declare the columns, then PackRow for
 * each row; a receiver calls UnpackRow, which fills the fields by column name. The setters pass
 * new values to CheckString with the same lengths, 128 and 256, that the header declares.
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
    public class jy_ojyautoimp_mailfilter: LSParamBase
    {
        #region Fields

		private String _mail_sender;
		private String _remark;

        #endregion Fields

        #region Properties

        public String MailSender
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _mail_sender; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "MAIL_SENDER", 128); _mail_sender = value; }
        }
        public String Remark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _remark; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "REMARK", 256); _remark = value; }
        }

        #endregion Properties

        #region Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {

            pack.AddFieldStr("MAIL_SENDER", 128);
            pack.AddFieldStr("REMARK", 256);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // AddValue names no column, so these values must follow the order PackRowHeader
            // declared.
            pack.AddValue(_mail_sender);
            pack.AddValue(_remark);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {

            // UnpackRow writes the fields directly, so received values do not go through the
            // setters' CheckString.
            _mail_sender = unpack.GetStr("MAIL_SENDER", "");
            _remark = unpack.GetStr("REMARK", "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ojyautoimp_mailfilter()
        {
            // Starting at "" matches the fallback argument UnpackRow passes for both columns.
            _mail_sender = "";
            _remark = "";
        }
        #endregion Methods

    }
}
