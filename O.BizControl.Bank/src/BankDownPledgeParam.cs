/*
 * Keeps two visibility flags for the repo (pledge) order screens in one shared instance. The first
 * read of Instance loads them from BankDownPledgeParam.xml in the application config folder, and
 * Save writes the current values back to the same file.
 */
using O.Common.GlobalContext;
using O.Common.Public;
using System;
using System.IO;

namespace O.BizControl.Bank
{
    /// <summary>
    /// xml管理的回购下达参数
    /// </summary>
    public class BankDownPledgeParam
    {
        /// <summary>
        /// Created lazily by Instance and then reused by every later caller.
        /// </summary>
        private static BankDownPledgeParam instance;

        private bool bankDownDealPledgeVisible;
        private bool bankDownInsPledgeVisible;
        public bool BankDownDealPledgeVisible
        {
            get { return bankDownDealPledgeVisible; }
            set { bankDownDealPledgeVisible = value; }
        }

        public bool BankDownInsPledgeVisible
        {
            get { return bankDownInsPledgeVisible; }
            set { bankDownInsPledgeVisible = value; }
        }

        public static BankDownPledgeParam Instance
        {
            get
            {
                if (instance == null)
                {
                    // A default object is assigned before the read so that the catch block has an
                    // instance to fill in if the file cannot be loaded.
                    instance = new BankDownPledgeParam();
                    string fileName = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "BankDownPledgeParam.xml");
                    try
                    {
                        // Any failure, such as a missing file or XML that does not deserialize,
                        // falls through to the catch, so Instance itself never throws for file
                        // problems.
                        instance = FormHelper.XmlDeserializeObject<BankDownPledgeParam>(File.ReadAllText(fileName));
                    }
                    catch
                    {
                        // The fallback shows both pledge screens.
                        instance.BankDownDealPledgeVisible = true;
                        instance.BankDownInsPledgeVisible = true;
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            try
            {
                string fileName = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "BankDownPledgeParam.xml");
                // CreateText overwrites any existing file with the serialized public properties of
                // this object.
                using (StreamWriter sr = File.CreateText(fileName))
                {
                    sr.Write(FormHelper.ObjectSerializeXml(this));
                }
            }
            catch (Exception e)
            {
                // A failed save is logged under "Common" and is not rethrown, so the caller is not
                // told that the file was not updated.
                GContext.Get<ILogManager>().LogException("Common", "保存回购下达参数失败", e);
            }
        }
    }
}
