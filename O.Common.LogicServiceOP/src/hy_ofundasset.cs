/*
 * Holds one row of company, fund and asset ids and names plus a permitted-markets string, and
 * moves it to and from IT2Packer and IT2UnPacker datasets. PackRowHeader declares the seven
 * columns and PackRow appends the values, which match those columns only by position. UnpackRow
 * fills the private fields by column name. Each text setter passes its value to CheckString by
 * reference, with the same column name and width that the header declares. UnpackRow assigns the
 * fields directly and skips that step. The constructor starts all four strings as empty.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
    public class hy_ofundasset : LSParamBase
    {
        private int _company_id;
        private string _company_name;
        private int _fund_id;
        private string _fund_name;
        private int _asset_id;
        private string _asset_name;
        private string _permit_markets;
        public int CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._company_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._company_id = value;
            }
        }

        public string CompanyName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._company_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The value is passed by ref, so CheckString can replace it before it is stored.
                // The 128 here must stay equal to the width PackRowHeader gives c128_companyname.
                CheckString(ref value, "c128_companyname", 128);
                this._company_name = value;
            }
        }

        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._fund_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._fund_id = value;
            }
        }

        public string FundName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._fund_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // This is the same check with width 256, matching the c256_fundname declaration in
                // PackRowHeader.
                CheckString(ref value, "c256_fundname", 256);
                this._fund_name = value;
            }
        }

        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._asset_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._asset_id = value;
            }
        }

        public string AssetName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._asset_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "c128_assetname", 128);
                this._asset_name = value;
            }
        }

        public string PermitMarkets
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._permit_markets;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "c256_permitmarkets", 256);
                this._permit_markets = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Column order here is the contract for PackRow. Its AddValue calls carry no column
            // name, so reordering or inserting a column here without the same change there shifts
            // every later value into the wrong column.
            pack.AddFieldInt("i4_companyid");
            pack.AddFieldStr("c128_companyname", 128);
            pack.AddFieldInt("i4_fundid");
            pack.AddFieldStr("c256_fundname", 256);
            pack.AddFieldInt("i4_assetid");
            pack.AddFieldStr("c128_assetname", 128);
            pack.AddFieldStr("c256_permitmarkets", 256);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values are appended in exactly the header's order: int, string, int, string, int,
            // string, string.
            pack.AddValue(this._company_id);
            pack.AddValue(this._company_name);
            pack.AddValue(this._fund_id);
            pack.AddValue(this._fund_name);
            pack.AddValue(this._asset_id);
            pack.AddValue(this._asset_name);
            pack.AddValue(this._permit_markets);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Reads go by column name, so this order is free. Assigning the fields bypasses the
            // setters and their CheckString calls. The second arguments, 0 and empty string, match
            // what a new instance starts with.
            this._company_id = unpack.GetInt("i4_companyid", 0);
            this._company_name = unpack.GetStr("c128_companyname", "");
            this._fund_id = unpack.GetInt("i4_fundid", 0);
            this._fund_name = unpack.GetStr("c256_fundname", "");
            this._asset_id = unpack.GetInt("i4_assetid", 0);
            this._asset_name = unpack.GetStr("c128_assetname", "");
            this._permit_markets = unpack.GetStr("c256_permitmarkets", "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public hy_ofundasset()
        {
            // The integer ids already start at 0. Only the strings are set, so an untouched row
            // packs empty strings rather than null.
            _company_name = "";
            _fund_name = "";
            _asset_name = "";
            _permit_markets = "";
        }
    }
}
