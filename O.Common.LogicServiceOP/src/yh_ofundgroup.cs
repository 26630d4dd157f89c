/*
 * Carries one fund group row both ways: PackRowHeader and PackRow write it into a request, and
 * UnpackRow fills it from a reply, as in the FundgroupListOut list of LSOUTPUT_证投用户公共_投资组查询.
 * Header and values are written in two passes, so the eleven AddField calls and the eleven
 * AddValue calls must stay in the same order. The three string setters pass CheckString the width
 * their field is packed with, and the constructor starts those strings empty.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// A fund group: FundgroupNo is its number (sent negated for a new group, -1 for a type's "all" group), FundgroupId the id its config rows refer to.
    /// </summary>
    public class yh_ofundgroup : LSParamBase
    {
        private int _fundgroup_id;
        private int _fundgroup_no;
        private string _fundgroup_name;
        private char _fundgroup_type;
        private string _group_field_list;
        /// <summary>
        /// Held as a double but declared with 0 decimal places (order_id, 18, 0), unlike the
        /// weights in yh_ofundgroupconfig, which are declared with 8.
        /// </summary>
        private double _order_id;
        private int _update_order;
        private char _common_flag;
        private int _operator_no;
        private int _first_combi_id;
        private string _combi_id_list;

        /// <summary>
        /// 属性：投资组序号
        /// </summary>
        public int FundgroupId
        {
            get {return _fundgroup_id;}
            set {_fundgroup_id = value;}
        }

        /// <summary>
        /// 属性：投资组编号
        /// </summary>
        public int FundgroupNo
        {
            get {return _fundgroup_no;}
            set {_fundgroup_no = value;}
        }

        /// <summary>
        /// 属性：投资组名称
        /// </summary>
        public string FundgroupName
        {
            get {return _fundgroup_name;}
            // The 128 passed here is the same width PackRowHeader declares for fundgroup_name, so
            // a change to one needs the same change to the other.
            set { CheckString(ref value, "fundgroup_name", 128);  _fundgroup_name = value;}
        }

        /// <summary>
        /// 属性：投资组类型
        /// </summary>
        public char FundgroupType
        {
            get {return _fundgroup_type;}
            set {_fundgroup_type = value;}
        }

        /// <summary>
        /// 属性：投资组类型列表
        /// </summary>
        public string GroupFieldList
        {
            get {return _group_field_list;}
            // As with FundgroupName, the 256 here must match the group_field_list width in
            // PackRowHeader.
            set { CheckString(ref value, "group_field_list", 256);  _group_field_list = value;}
        }

        /// <summary>
        /// 属性：排序号
        /// </summary>
        public double OrderId
        {
            get {return _order_id;}
            set {_order_id = value;}
        }

        /// <summary>
        /// 属性：修改排序号
        /// </summary>
        public int UpdateOrder
        {
            get {return _update_order;}
            set {_update_order = value;}
        }

        /// <summary>
        /// 属性：公共标志
        /// </summary>
        public char CommonFlag
        {
            get {return _common_flag;}
            set {_common_flag = value;}
        }

        /// <summary>
        /// 属性：操作员序号
        /// </summary>
        public int OperatorNo
        {
            get {return _operator_no;}
            set {_operator_no = value;}
        }

        /// <summary>
        /// 属性：首组合序号
        /// </summary>
        public int FirstCombiId
        {
            get {return _first_combi_id;}
            set {_first_combi_id = value;}
        }

        /// <summary>
        /// 属性：组合序号列表
        /// </summary>
        public string CombiIdList
        {
            get {return _combi_id_list;}
            // The 4000 matches combi_id_list in PackRowHeader, which is the widest field this row
            // packs.
            set { CheckString(ref value, "combi_id_list", 4000);  _combi_id_list = value;}
        }

        /// <summary>
        /// Declares the eleven fields by name, type and width. AddValue in PackRow takes no name,
        /// so each value goes into the field at its position in this list.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fundgroup_id");
            pack.AddFieldInt("fundgroup_no");
            pack.AddFieldStr("fundgroup_name", 128);
            pack.AddFieldChar("fundgroup_type");
            pack.AddFieldStr("group_field_list", 256);
            pack.AddFieldDouble("order_id", 18, 0);
            pack.AddFieldInt("update_order");
            pack.AddFieldChar("common_flag");
            pack.AddFieldInt("operator_no");
            pack.AddFieldInt("first_combi_id");
            pack.AddFieldStr("combi_id_list", 4000);
        }

        /// <summary>
        /// Adds the values in exactly the order PackRowHeader declared the fields. A reordered or
        /// missing line here would shift every later value into the wrong field.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fundgroup_id);
            pack.AddValue(_fundgroup_no);
            pack.AddValue(_fundgroup_name);
            pack.AddValue(_fundgroup_type);
            pack.AddValue(_group_field_list);
            pack.AddValue(_order_id);
            pack.AddValue(_update_order);
            pack.AddValue(_common_flag);
            pack.AddValue(_operator_no);
            pack.AddValue(_first_combi_id);
            pack.AddValue(_combi_id_list);
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Reads the same eleven names that PackRowHeader declares, so a row this class packs
            // can be read back into it field for field.
            _fundgroup_id = unpack.GetInt("fundgroup_id");
            _fundgroup_no = unpack.GetInt("fundgroup_no");
            _fundgroup_name = unpack.GetStr("fundgroup_name");
            _fundgroup_type = unpack.GetChar("fundgroup_type");
            _group_field_list = unpack.GetStr("group_field_list");
            _order_id = unpack.GetDouble("order_id");
            _update_order = unpack.GetInt("update_order");
            _common_flag = unpack.GetChar("common_flag");
            _operator_no = unpack.GetInt("operator_no");
            _first_combi_id = unpack.GetInt("first_combi_id");
            _combi_id_list = unpack.GetStr("combi_id_list");
        }

        /// <summary>
        /// The strings start empty rather than null, so PackRow hands the packer text for all three
        /// even if their setters never ran.
        /// </summary>
        public yh_ofundgroup()
        {
            _fundgroup_name = "";
            _group_field_list = "";
            _combi_id_list = "";
        }
    }
}
