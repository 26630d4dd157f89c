/*
 * Holds one result row of eight columns (a scheme code, three integer serial numbers, a
 * one-character flag, an error number and two error texts) and moves it to and from a T2 packet
 * through the LSParamBase overrides. A sender calls PackRowHeader to declare column names, types
 * and widths, then PackRow to write the values. A receiver calls UnpackRow, which fills every
 * field by column name. Each string setter passes its value through CheckString with the same
 * width the header declares, which keeps the properties and the wire schema in step.
 */
using System.Data;
using System.Runtime.CompilerServices;
using O.Common.LogicService;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// Fields start at "", 0 or ' ', the same values UnpackRow passes as each Get call's second
    /// argument.
    /// </summary>
    public class jy_oadv_scheme_new_return_detail : LSParamBase
    {
        ///<summary>
        ///	alias:sch_code
        /// datatype:string
        /// maxlength:64
        /// defined column info
        /// 	colname:scheme_code
        /// 	colalias:sch_code
        /// 	coltype:string
        /// 	colwidth:64
        /// 	colprec:0
        ///</summary>
        private string _scheme_code = "";

        ///<summary>
        ///	alias: -
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:risk_serial_no
        /// 	colalias:
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _risk_serial_no;

        ///<summary>
        ///	alias:oinitial_no
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:adv_serial_no
        /// 	colalias:oinitial_no
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _adv_serial_no;

        ///<summary>
        ///	alias:oinitial_date
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:adv_batch_serial_no
        /// 	colalias:oinitial_date
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _adv_batch_serial_no;

        ///<summary>
        ///	alias: -
        /// datatype:char
        /// maxlength:
        /// defined column info
        /// 	colname:risk_warning_flag
        /// 	colalias:
        /// 	coltype:char
        /// 	colwidth:1
        /// 	colprec:0
        ///</summary>
        private char _risk_warning_flag = ' ';

        ///<summary>
        ///	alias:oerror_no
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:error_no
        /// 	colalias:oerror_no
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _error_no;

        ///<summary>
        ///	alias:msg_text
        /// datatype:string
        /// maxlength:1024
        /// defined column info
        /// 	colname:error_info
        /// 	colalias:msg_text
        /// 	coltype:string
        /// 	colwidth:1024
        /// 	colprec:0
        ///</summary>
        private string _error_info = "";

        ///<summary>
        ///	alias:ostring_0
        /// datatype:string
        /// maxlength:4000
        /// defined column info
        /// 	colname:error_pathinfo
        /// 	colalias:ostring_0
        /// 	coltype:string
        /// 	colwidth:4000
        /// 	colprec:0
        ///</summary>
        private string _error_pathinfo = "";

        ///<summary>
        ///	alias:sch_code
        ///</summary>
        public string SchemeCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _scheme_code; }
			// CheckString receives the value by ref, together with the column name and the width
			// 64 declared in PackRowHeader. The field is assigned only after that call returns, so
			// it holds the value as CheckString leaves it.
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value,"scheme_code",64);_scheme_code = value;}
        }

        ///<summary>
        /// alias:
        ///</summary>
        public int RiskSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _risk_serial_no; }
			// Integer setters store any int as is, including zero and negatives.
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _risk_serial_no = value;}
        }

        ///<summary>
        ///	alias:oinitial_no
        ///</summary>
        public int AdvSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _adv_serial_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _adv_serial_no = value;}
        }

        ///<summary>
        ///	alias:oinitial_date
        ///</summary>
        public int AdvBatchSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _adv_batch_serial_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _adv_batch_serial_no = value;}
        }

        ///<summary>
        /// alias:
        ///</summary>
        public char RiskWarningFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _risk_warning_flag; }
			// The single char matches the width-1 char column, and its unset value is a space
			// rather than '\0'.
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _risk_warning_flag = value;}
        }

        ///<summary>
        ///	alias:oerror_no
        ///</summary>
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value;}
        }

        ///<summary>
        ///	alias:msg_text
        ///</summary>
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
			// This is the same check as SchemeCode, against the width 1024 that error_info is
			// declared with.
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value,"error_info",1024);_error_info = value;}
        }

        ///<summary>
        ///	alias:ostring_0
        ///</summary>
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
			// Keep 4000 equal to the width passed to AddFieldStr for error_pathinfo so the setter
			// and the declared column agree.
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value,"error_pathinfo",4000);_error_pathinfo = value;}
        }


        ///<summary>
        /// PackRowHeader
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            
            // Declaration order fixes the column positions that PackRow fills, so any column
            // added, removed or moved here needs the same change there. String columns carry their
            // width; the int and char columns carry none.
            pack.AddFieldStr("scheme_code",64);  
            
            pack.AddFieldInt("risk_serial_no"); 
            
            pack.AddFieldInt("adv_serial_no"); 
            
            pack.AddFieldInt("adv_batch_serial_no"); 
            
            pack.AddFieldChar("risk_warning_flag"); 
            
            pack.AddFieldInt("error_no"); 
            
            pack.AddFieldStr("error_info",1024);  
            
            pack.AddFieldStr("error_pathinfo",4000);  
            
        }

        ///<summary>
        /// PackRow
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            
            // AddValue takes no column name, so each value lands in the column at the same
            // position in PackRowHeader. The field's C# type picks the overload, which must match
            // the int, char or string type declared at that position.
            pack.AddValue(_scheme_code);
            
            pack.AddValue(_risk_serial_no);
            
            pack.AddValue(_adv_serial_no);
            
            pack.AddValue(_adv_batch_serial_no);
            
            pack.AddValue(_risk_warning_flag);
            
            pack.AddValue(_error_no);
            
            pack.AddValue(_error_info);
            
            pack.AddValue(_error_pathinfo);
            
        }

        ///<summary>
        /// UnpackRow
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            
            // Reads go by column name, so their order is free. All eight fields are assigned, so
            // nothing from a previously unpacked row survives a call.
            _scheme_code = unpack.GetStr("scheme_code","");
            
            _risk_serial_no = unpack.GetInt("risk_serial_no",0);
            
            _adv_serial_no = unpack.GetInt("adv_serial_no",0);
            
            _adv_batch_serial_no = unpack.GetInt("adv_batch_serial_no",0);
            
            _risk_warning_flag = unpack.GetChar("risk_warning_flag",' ');
            
            _error_no = unpack.GetInt("error_no",0);
            
            // Strings read here do not go through CheckString, unlike values set through the
            // ErrorInfo and ErrorPathinfo setters.
            _error_info = unpack.GetStr("error_info","");
            
            _error_pathinfo = unpack.GetStr("error_pathinfo","");
            
        }
		
    }
}
