/*
 * Wraps one remote query, function 1810303, that takes a single filter row of company, fund,
 * capital account type and asset values and returns a list of result rows. The constructor sets
 * the call's metadata. Call hands the input to the base class's CallService, which builds the
 * request from the input's PackRowHeader and PackRow and reads each reply row through the output's
 * UnpackRow. Input and output keep plain backing fields behind their properties, and the output
 * also carries an origin string that the input lacks.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
namespace O.Common.LogicServiceOP
{
    ///<summary>
    ///产品模板关系查询
    ///</summary>
    public class LS_组合管理_产品模版关系查询 : LogicServiceBase<LSINPUT_组合管理_产品模版关系查询, LSOUTPUT_组合管理_产品模版关系查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_组合管理_产品模版关系查询()
            : base()
        {
            // The function number, subsystem, row modes and timeout together define the remote
            // call; a single-row input and a many-row output match Call handing back the whole
            // list.
            Info.FunctionId = 1810303;
            Info.Name = "产品模板关系查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<LSOUTPUT_组合管理_产品模版关系查询> Call(LSINPUT_组合管理_产品模版关系查询 input, int companyId = -1)
        {
            // companyId defaults to -1 and is passed on unchanged, so what -1 means is decided
            // inside CallService; the list comes back to the caller as it is.
            return CallService(input, companyId);
        }

    }
    ///<summary>
    ///输入变量
    ///</summary>
    public class LSINPUT_组合管理_产品模版关系查询 : LSParamBase
    {
        //	字段名：company_id	类型:Int	valid:10
        //  公司编号
        int _company_id;
        //	字段名：fund_id	类型:Int	valid:10
        //  产品编号
        int _fund_id;
        //	字段名：capital_account_type	类型:Char	valid:1
        //  资金账户标识
        char _capital_account_type;
        //	字段名：asset_id	类型:Int	valid:10
        //  单元编号
        int _asset_id;
        //	字段名：company_id	类型:Int	valid:10
        //  公司编号
        public int CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _company_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ _company_id = value;}
        }
        //	字段名：fund_id	类型:Int	valid:10
        //  产品编号
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _fund_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ _fund_id = value;}
        }
        //	字段名：capital_account_type	类型:Char	valid:1
        //  资金账户标识
        public char CapitalAccountType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _capital_account_type;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ _capital_account_type = value;}
        }
        //	字段名：asset_id	类型:Int	valid:10
        //  单元编号
        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _asset_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ _asset_id = value;}
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Declares the request columns. AddValue in PackRow names no field, so values pair
            // with these columns by position only, and the two methods must keep the same order
            // and count.
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("fund_id");
            pack.AddFieldChar("capital_account_type");
            pack.AddFieldInt("asset_id");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values follow the header order: company_id, fund_id, capital_account_type, asset_id.
            // Adding a value here without the matching AddField call above would shift every later
            // value into the wrong column.
            pack.AddValue(_company_id);
            pack.AddValue(_fund_id);
            pack.AddValue(_capital_account_type);
            pack.AddValue(_asset_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_组合管理_产品模版关系查询()
            : base()
        {
            // A char field otherwise defaults to '\0'; with this, an untouched CapitalAccountType
            // is packed as a space.
            _capital_account_type = ' ';
        }
    }
    ///<summary>
    ///输出变量
    ///</summary>
    public class LSOUTPUT_组合管理_产品模版关系查询 : LSParamBase
    {
        //	字段名：company_id	类型:Int	valid:10
        //  公司编号
        int _company_id;
        //	字段名：fund_id	类型:Int	valid:10
        //  产品编号
        int _fund_id;
        //	字段名：capital_account_type	类型:Char	valid:1
        //  资金账户标识
        char _capital_account_type;
        //	字段名：origin	类型:String	valid:128
        //  修改人
        string _origin;
        //	字段名：asset_id	类型:Int	valid:10
        //  单元编号
        int _asset_id;
        //	字段名：company_id	类型:Int	valid:10
        //  公司编号
        public int CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _company_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ _company_id = value;}
        }
        //	字段名：fund_id	类型:Int	valid:10
        //  产品编号
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _fund_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ _fund_id = value;}
        }
        //	字段名：capital_account_type	类型:Char	valid:1
        //  资金账户标识
        public char CapitalAccountType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _capital_account_type;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ _capital_account_type = value;}
        }
        //	字段名：origin	类型:String	valid:128
        //  修改人
        public string Origin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _origin;}
            // CheckString gets value by ref along with the column name and the 128 limit, so
            // whatever it leaves in value is what gets stored.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ CheckString(ref value, "origin", 128); _origin = value;}
        }
        //	字段名：asset_id	类型:Int	valid:10
        //  单元编号
        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _asset_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ _asset_id = value;}
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each column is read by name, so this order need not match the reply's column order;
            // these assignments go straight to the fields and skip the CheckString step in the
            // Origin setter.
            _company_id = unpack.GetInt("company_id");
            _fund_id = unpack.GetInt("fund_id");
            _capital_account_type = unpack.GetChar("capital_account_type");
            _origin = unpack.GetStr("origin");
            _asset_id = unpack.GetInt("asset_id");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_组合管理_产品模版关系查询()
            : base()
        {
            _capital_account_type = ' ';
            // Origin starts as an empty string rather than null before any row is unpacked.
            _origin = "";
        }
    }
}
