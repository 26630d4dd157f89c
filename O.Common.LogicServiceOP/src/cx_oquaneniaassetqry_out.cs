/*
 * Carries one row of the asset query result as nine fields and moves it through the T2 packer and
 * unpacker. PackRowHeader declares the columns with their widths, and PackRow then appends this
 * object's values in the same order. UnpackRow fills the fields back from a returned row by column
 * name. The string setters pass each value through CheckString with a column name and a length
 * before storing it, while UnpackRow writes the fields directly.
 */
using System;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 研究组dll
    /// 文件： cx_oquaneniaassetqry.dll
    /// 摘要： 用于财务公司资产情况查询界面的查询资产数据
    /// </summary>
    public class cx_oquaneniaassetqry_out : LSParamBase
    {
        private int _fund_id;
        private string _fund_name = String.Empty;
        /// <summary>
        /// Exposed as DebtAsset but sent and read as the TOTAL_CREDIT column, so no column carries
        /// the DEBT_ASSET name.
        /// </summary>
        private double _debt_asset;
        private double _acc_assure_ratio;
        /// <summary>
        /// The four string fields start as String.Empty, which is also the fallback value UnpackRow
        /// passes for each string column.
        /// </summary>
        private string _ye1 = String.Empty;
        private string _ye2 = String.Empty;
        private string _je1 = String.Empty;
        private string _je2 = String.Empty;
        private double _initial_investment;

        #region 属性
        /// <summary>
        /// 组合编码
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }
        /// <summary>
        /// 基金名称
        /// </summary>
        public string FundName
        {
            get { return _fund_name; }
            set
            {
                // The name FUND_NAME and the limit 256 match the FUND_NAME column declared in
                // PackRowHeader, so change both together if the width changes.
                CheckString(ref value, "FUND_NAME", 256);
                _fund_name = value;
            }
        }
        /// <summary>
        /// 负债
        /// </summary>
        public double DebtAsset
        {
            get { return _debt_asset; }
            set { _debt_asset = value; }
        }
        /// <summary>
        /// 累计兑取基准比
        /// </summary>
        public double AccAssureRatio
        {
            get { return _acc_assure_ratio; }
            set { _acc_assure_ratio = value; }
        }
        /// <summary>
        /// 余额1
        /// </summary>
        public string Ye1
        {
            get { return _ye1; }
            set
            {
                // YE1 and YE2 are limited to 16 here and declared 16 wide in PackRowHeader, while
                // JE1 and JE2 use 19 in both places.
                CheckString(ref value, "YE1", 16);
                _ye1 = value;
            }
        }
        /// <summary>
        /// 余额2
        /// </summary>
        public string Ye2
        {
            get { return _ye2; }
            set
            {
                CheckString(ref value, "YE2", 16);
                _ye2 = value;
            }
        }
        /// <summary>
        /// 金额1
        /// </summary>
        public string Je1
        {
            get { return _je1; }
            set
            {
                CheckString(ref value, "JE1", 19);
                _je1 = value;
            }
        }
        /// <summary>
        /// 金额2
        /// </summary>
        public string Je2
        {
            get { return _je2; }
            set
            {
                CheckString(ref value, "JE2", 19);
                _je2 = value;
            }
        }
        /// <summary>
        /// 新增出资额
        /// </summary>
        public double InitialInvestment
        {
            get { return _initial_investment; }
            set { _initial_investment = value; }
        }

        #endregion
        /// <summary>
        /// 打包交易请求的数据区
        /// </summary>
        /// <param name="pack">数据包IT2Packer类</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            // PackRow appends values in this column order, because AddValue takes no column name.
            // FUND_ID comes first and INITIAL_INVESTMENT last in both methods.
            pack.AddFieldInt("FUND_ID");
            pack.AddFieldStr("FUND_NAME", 256);
            // The two numbers after the name go to ExtendPackMethod.AddFieldDouble. Both money
            // columns use 18 and 2, while ACC_ASSURE_RATIO uses 15 and 8.
            ExtendPackMethod.AddFieldDouble(pack, "TOTAL_CREDIT", 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, "ACC_ASSURE_RATIO", 15, 8);
            pack.AddFieldStr("YE1", 16);
            pack.AddFieldStr("YE2", 16);
            pack.AddFieldStr("JE1", 19);
            pack.AddFieldStr("JE2", 19);
            ExtendPackMethod.AddFieldDouble(pack, "INITIAL_INVESTMENT", 18, 2);
        }
        /// <summary>
        /// 插入请求数据区的记录
        /// </summary>
        /// <param name="pack">数据包IT2Packer类</param>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_fund_name);
            // _debt_asset is the third value, so it fills the TOTAL_CREDIT column declared third
            // in PackRowHeader.
            pack.AddValue(_debt_asset);
            pack.AddValue(_acc_assure_ratio);
            pack.AddValue(_ye1);
            pack.AddValue(_ye2);
            pack.AddValue(_je1);
            pack.AddValue(_je2);
            pack.AddValue(_initial_investment);
        }
        /// <summary>
        /// 解交易返回数据区的记录
        /// </summary>
        /// <param name="unpack">数据解包IT2UnPacker类</param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Reads by column name, so the order of these lines does not matter. The values bypass
            // the property setters, so returned strings are stored without going through
            // CheckString.
            _fund_id = unpack.GetInt("FUND_ID", 0);
            _fund_name = unpack.GetStr("FUND_NAME", String.Empty);
            // TOTAL_CREDIT is read back into _debt_asset, mirroring PackRow.
            _debt_asset = unpack.GetDouble("TOTAL_CREDIT", 0);
            _acc_assure_ratio = unpack.GetDouble("ACC_ASSURE_RATIO", 0);
            _ye1 = unpack.GetStr("YE1", String.Empty);
            _ye2 = unpack.GetStr("YE2", String.Empty);
            _je1 = unpack.GetStr("JE1", String.Empty);
            _je2 = unpack.GetStr("JE2", String.Empty);
            _initial_investment = unpack.GetDouble("INITIAL_INVESTMENT", 0);
        }
    }
}
