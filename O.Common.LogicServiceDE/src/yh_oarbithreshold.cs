/*
 * Holds one row of three integers (arbicombi id, company id, operator number) and four doubles
 * (open and close nominal and model basis) and moves it through T2 packing. PackRowHeader declares
 * the seven columns, PackRow writes the field values, and UnpackRow refills the fields by looking
 * each column up by name. The names in the header and in UnpackRow must be identical, and PackRow
 * must list its values in header order.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    public class yh_oarbithreshold : LSParamBase
    {
        private int _arbicombi_id; 
        private int _company_id; 
        private int _operator_no; 
        private double _open_nominal_basis; 
        private double _open_model_basis; 
        private double _close_nominal_basis; 
        private double _close_model_basis; 

        public int ArbicombiId
        {
            get { return _arbicombi_id; }
            set { _arbicombi_id = value; }
        }

        public int CompanyId
        {
            get { return _company_id; }
            set { _company_id = value; }
        }

        public int OperatorNo
        {
            get { return _operator_no; }
            set { _operator_no = value; }
        }

        public double OpenNominalBasis
        {
            get { return _open_nominal_basis; }
            set { _open_nominal_basis = value; }
        }

        public double OpenModelBasis
        {
            get { return _open_model_basis; }
            set { _open_model_basis = value; }
        }

        public double CloseNominalBasis
        {
            get { return _close_nominal_basis; }
            set { _close_nominal_basis = value; }
        }

        public double CloseModelBasis
        {
            get { return _close_model_basis; }
            set { _close_model_basis = value; }
        }

        /// <summary>
        /// The double columns use the int_field_ names given here, and UnpackRow reads them with
        /// GetDouble under those same names, so renaming a column means changing both methods.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
			pack.AddFieldInt("int_field_1");
			pack.AddFieldInt("int_field_3");
			pack.AddFieldInt("int_field_5");
			pack.AddFieldDouble("int_field_6", 18, 2);
			pack.AddFieldDouble("int_field_8", 18, 2);
			pack.AddFieldDouble("int_field_10", 18, 2);
			pack.AddFieldDouble("int_field_12", 18, 2);
		}

        /// <summary>
        /// AddValue takes no column name, so each value lines up with a PackRowHeader column only
        /// by position; reordering or inserting a line here without the matching header change
        /// would put values under the wrong columns.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
			pack.AddValue(_arbicombi_id); 
			pack.AddValue(_company_id); 
			pack.AddValue(_operator_no); 
			pack.AddValue(_open_nominal_basis); 
			pack.AddValue(_open_model_basis); 
			pack.AddValue(_close_nominal_basis); 
			pack.AddValue(_close_model_basis); 
        }

        /// <summary>
        /// Every lookup passes a zero default, the same value the fields start with.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
			_arbicombi_id = unpack.GetInt("int_field_1", 0);
			_company_id = unpack.GetInt("int_field_3", 0);
			_operator_no = unpack.GetInt("int_field_5", 0);
			_open_nominal_basis = unpack.GetDouble("int_field_6", 0d);
			_open_model_basis = unpack.GetDouble("int_field_8", 0d);
			_close_nominal_basis = unpack.GetDouble("int_field_10", 0d);
			_close_model_basis = unpack.GetDouble("int_field_12", 0d);
		}
    }
}
