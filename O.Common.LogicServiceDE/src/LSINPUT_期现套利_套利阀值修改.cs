/*
 * Holds the input row for function 1403017, which changes the thresholds of one arbitrage
 * combination. The caller sets the combination id, company, operator and four basis values.
 * PackRowHeader then declares three int fields followed by four double fields, and PackRow appends
 * the seven values in that same order. No setter checks its value, so any int or double is packed
 * as given.
 */
namespace O.Common.LogicServiceDE
{
    using O.Common.LogicService;
    using O.Common.T2;
    using HSUCF.Communication;

    
    /// <summary>
    /// 1403017.LSINPUT_期现套利_套利阀值修改.
    /// </summary>
    public class LSINPUT_期现套利_套利阀值修改 : LSParamBase
    {
        
        /// <summary>
        /// Packed first, ahead of company and operator, in both the header and the row.
        /// </summary>
        private int _arbicombi_id;
        
        private int _company_id;
        
        private int _operator_no;
        
        /// <summary>
        /// Open thresholds come in a nominal and a model form, and so do close thresholds; each
        /// pair is packed with open before close.
        /// </summary>
        private double _open_nominal_basis;
        
        private double _open_model_basis;
        
        private double _close_nominal_basis;
        
        private double _close_model_basis;
        
        public int ArbicombiId
        {
            get
            {
                return _arbicombi_id;
            }
            set
            {
                _arbicombi_id = value;
            }
        }
        
        public int CompanyId
        {
            get
            {
                return _company_id;
            }
            set
            {
                _company_id = value;
            }
        }
        
        public int OperatorNo
        {
            get
            {
                return _operator_no;
            }
            set
            {
                _operator_no = value;
            }
        }
        
        public double OpenNominalBasis
        {
            get
            {
                return _open_nominal_basis;
            }
            set
            {
                _open_nominal_basis = value;
            }
        }
        
        public double OpenModelBasis
        {
            get
            {
                return _open_model_basis;
            }
            set
            {
                _open_model_basis = value;
            }
        }
        
        public double CloseNominalBasis
        {
            get
            {
                return _close_nominal_basis;
            }
            set
            {
                _close_nominal_basis = value;
            }
        }
        
        public double CloseModelBasis
        {
            get
            {
                return _close_model_basis;
            }
            set
            {
                _close_model_basis = value;
            }
        }
        
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("arbicombi_id");
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("operator_no");
            // Each basis field is declared with the arguments 18 and 2, unlike the 20 and 4 used
            // for future_amount in the combination input.
            pack.AddFieldDouble("open_nominal_basis", 18, 2);
            pack.AddFieldDouble("open_model_basis", 18, 2);
            pack.AddFieldDouble("close_nominal_basis", 18, 2);
            pack.AddFieldDouble("close_model_basis", 18, 2);
        }
        
        /// <summary>
        /// Value order must follow PackRowHeader field by field; since all four basis values are
        /// doubles, swapping two of them here would send one threshold under another's name without
        /// any type error.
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
        /// All thresholds start at 0.0, so an unset one is sent as zero rather than left out.
        /// </summary>
        public LSINPUT_期现套利_套利阀值修改() : 
                base()
        {
        }
    }
}
