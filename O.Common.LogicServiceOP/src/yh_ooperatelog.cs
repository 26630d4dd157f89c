/*
 * Builds one operation log row to send: PackRowHeader declares eight fields, and PackRow adds
 * their values in that order because AddValue is positional. The class has no UnpackRow override,
 * so the row is written and never read back here. Dates and the time are plain ints, and the three
 * string setters hand CheckString the width their field is packed with.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// An operation log row recorded with a change.
    /// </summary>
    public class yh_ooperatelog : LSParamBase
    {
        private int _business_date;
        private int _func_id;
        private int _menu_id;
        /// <summary>
        /// OperateDate and OperateTime are separate ints, each packed as its own field. Nothing
        /// here derives one from the other or from BusinessDate.
        /// </summary>
        private int _operate_date;
        private int _operate_time;
        private string _operator_detailinfo;
        private string _operator_name;
        private string _remark_long;

        /// <summary>
        /// 属性：业务日期
        /// </summary>
        public int BusinessDate
        {
            get {return _business_date;}
            set {_business_date = value;}
        }

        /// <summary>
        /// 属性：功能号
        /// </summary>
        public int FuncId
        {
            get {return _func_id;}
            set {_func_id = value;}
        }

        /// <summary>
        /// 属性：菜单序号
        /// </summary>
        public int MenuId
        {
            get {return _menu_id;}
            set {_menu_id = value;}
        }

        /// <summary>
        /// 属性：操作日期
        /// </summary>
        public int OperateDate
        {
            get {return _operate_date;}
            set {_operate_date = value;}
        }

        /// <summary>
        /// 属性：操作时间
        /// </summary>
        public int OperateTime
        {
            get {return _operate_time;}
            set {_operate_time = value;}
        }

        /// <summary>
        /// 属性：操作详细信息
        /// </summary>
        public string OperatorDetailinfo
        {
            get {return _operator_detailinfo;}
            // The 2000 here matches the operator_detailinfo width in PackRowHeader, so a change to
            // one needs the same change to the other.
            set { CheckString(ref value, "operator_detailinfo", 2000);  _operator_detailinfo = value;}
        }

        /// <summary>
        /// 属性：操作员名称
        /// </summary>
        public string OperatorName
        {
            get {return _operator_name;}
            set { CheckString(ref value, "operator_name", 128);  _operator_name = value;}
        }

        /// <summary>
        /// 属性：备注
        /// </summary>
        public string RemarkLong
        {
            get {return _remark_long;}
            // The 4000 matches remark_long in PackRowHeader, the widest of the three strings.
            set { CheckString(ref value, "remark_long", 4000);  _remark_long = value;}
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("business_date");
            pack.AddFieldInt("func_id");
            pack.AddFieldInt("menu_id");
            pack.AddFieldInt("operate_date");
            pack.AddFieldInt("operate_time");
            pack.AddFieldStr("operator_detailinfo", 2000);
            pack.AddFieldStr("operator_name", 128);
            pack.AddFieldStr("remark_long", 4000);
        }

        /// <summary>
        /// Values follow the header's order field for field. The first five are all ints, so
        /// swapping two of them keeps the types matching while sending each value under the other's
        /// name.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_business_date);
            pack.AddValue(_func_id);
            pack.AddValue(_menu_id);
            pack.AddValue(_operate_date);
            pack.AddValue(_operate_time);
            pack.AddValue(_operator_detailinfo);
            pack.AddValue(_operator_name);
            pack.AddValue(_remark_long);
        }

        /// <summary>
        /// The strings start empty rather than null, so PackRow has text for each of them even if a
        /// setter never ran.
        /// </summary>
        public yh_ooperatelog()
        {
            _operator_detailinfo = "";
            _operator_name = "";
            _remark_long = "";
        }
    }
}
