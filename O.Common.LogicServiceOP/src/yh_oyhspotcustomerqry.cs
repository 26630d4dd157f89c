/*
 * Carries one spot-customer row: customer code, short name, full name, counterparty code and
 * department id. Each string setter passes the value through CheckString with its field name and
 * the same maximum width declared in PackRowHeader. PackRowHeader and PackRow write the five
 * columns in one order, and UnpackRow reads them back by name, so a column must be changed in all
 * three together.
 */
using System;
using HSUCF.Communication; //<--从这里引用框架对象
using O.Common.Public; //<--这个是强制需要的

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 现货客户定义
    /// </summary>
    public class yh_oyhspotcustomerqry : LSParamBase
    {
        /// <summary>
        /// The string fields start empty, so a row packed before any setter runs sends empty
        /// strings.
        /// </summary>
        private string _spot_customer_code = "";
        private string _customer_shortname = "";
        private string _spot_customer_name = "";
        private string _fzdm1 = "";
        /// <summary>
        /// This defaults to 0, the same value UnpackRow uses when the column is absent, so an unset
        /// id and a missing one look alike.
        /// </summary>
        private Int32 _dept_id;
        #region 属性
        public string SpotCustomerCode
        {
            get { return _spot_customer_code; }
            // The limit of 64 matches the width declared for this column in PackRowHeader; if one
            // changes, the other must change with it.
            set { CheckString(ref value, "spot_customer_code", 64);_spot_customer_code = value; }
        }

        public string CustomerShortname
        {
            get { return _customer_shortname; }
            set { CheckString(ref value, "customer_shortname", 256);_customer_shortname = value; }
        }

        public string SpotCustomerName
        {
            get { return _spot_customer_name; }
            set { CheckString(ref value, "spot_customer_name", 256);_spot_customer_name = value; }
        }

        public string Fzdm1
        {
            get { return _fzdm1; }
            set { CheckString(ref value, "fzdm1", 32);_fzdm1 = value; }
        }

        public Int32 DeptId
        {
            get { return _dept_id; }
            set { _dept_id = value; }
        }

        #endregion
        /// <summary>
        /// The column order here must match the value order in PackRow, because values are matched
        /// to columns by position.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("spot_customer_code",64); //现货客户代码
            pack.AddFieldStr("customer_shortname",256); //现货客户名
            pack.AddFieldStr("spot_customer_name",256); //客户名称
            pack.AddFieldStr("fzdm1",32); //往来单位代码（正）
            pack.AddFieldInt("dept_id"); //部门ID
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._spot_customer_code); //现货客户代码
            pack.AddValue(this._customer_shortname); //现货客户名
            pack.AddValue(this._spot_customer_name); //客户名称
            pack.AddValue(this._fzdm1); //往来单位代码（正）
            pack.AddValue(this._dept_id); //部门ID
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Columns that are absent from the reply fall back to empty strings rather than null.
            this._spot_customer_code = unpack.GetStr("spot_customer_code",""); //现货客户代码
            this._customer_shortname = unpack.GetStr("customer_shortname",""); //现货客户名
            this._spot_customer_name = unpack.GetStr("spot_customer_name",""); //客户名称
            this._fzdm1 = unpack.GetStr("fzdm1",""); //往来单位代码（正）
            this._dept_id = unpack.GetInt("dept_id", 0); //部门ID
        }
    
    }
}
