/*
 * Carries one combination's weights within a fund group, packed for a request or read from a
 * reply. In LSOUTPUT_证投用户公共_投资组查询 these rows come as a flat list beside the groups, and each
 * belongs to the yh_ofundgroup with the same FundgroupId. As in yh_ofundgroup, values are added by
 * position, so PackRow must follow the order of PackRowHeader.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// A combination of a fund group with its weights.
    /// </summary>
    public class yh_ofundgroupconfig : LSParamBase
    {
        /// <summary>
        /// Config rows are not nested under a group, so this id is their only link back to the
        /// owning yh_ofundgroup.
        /// </summary>
        private int _fundgroup_id;
        private int _combi_id;
        private double _weights;
        private double _amount_weight;
        private double _weight_replace;

        /// <summary>
        /// 属性：投资组序号
        /// </summary>
        public int FundgroupId
        {
            get {return _fundgroup_id;}
            set {_fundgroup_id = value;}
        }

        /// <summary>
        /// 属性：组合序号
        /// </summary>
        public int CombiId
        {
            get {return _combi_id;}
            set {_combi_id = value;}
        }

        /// <summary>
        /// 属性：权重
        /// </summary>
        public double Weights
        {
            get {return _weights;}
            set {_weights = value;}
        }

        /// <summary>
        /// 属性：数量权重
        /// </summary>
        public double AmountWeight
        {
            get {return _amount_weight;}
            set {_amount_weight = value;}
        }

        /// <summary>
        /// 属性：替代权重
        /// </summary>
        public double WeightReplace
        {
            get {return _weight_replace;}
            set {_weight_replace = value;}
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fundgroup_id");
            pack.AddFieldInt("combi_id");
            // All three weights are declared 18 wide with 8 decimal places, against 0 decimals for
            // the order_id of a group.
            pack.AddFieldDouble("weights", 18, 8);
            pack.AddFieldDouble("amount_weight", 18, 8);
            pack.AddFieldDouble("weight_replace", 18, 8);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fundgroup_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_weights);
            pack.AddValue(_amount_weight);
            pack.AddValue(_weight_replace);
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Reads the five names that PackRowHeader declares, so a packed row reads back into
            // the same properties.
            _fundgroup_id = unpack.GetInt("fundgroup_id");
            _combi_id = unpack.GetInt("combi_id");
            _weights = unpack.GetDouble("weights");
            _amount_weight = unpack.GetDouble("amount_weight");
            _weight_replace = unpack.GetDouble("weight_replace");
        }
    }
}
