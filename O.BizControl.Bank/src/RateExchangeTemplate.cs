/*
 * Keeps the list of rate-swap entry templates loaded from IrsTemplate.xml in the application's
 * config folder and writes that list back. TemplatesInstance loads and caches the list on first
 * access, and SaveTemplate takes that same cached list and serializes it over the file. Instance
 * is a separate, lazily created single template object that no code here adds to the list. Each
 * template carries a name and a set of floating-rate settings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 利率互换录入模板
    /// </summary>
    public class RateExchangeTemplate
    {
        private const string templateFileName = "IrsTemplate.xml";
        /// <summary>
        /// Shared cache for all callers; null means not yet loaded, or that the last load failed on
        /// an existing file.
        /// </summary>
        private static List<RateExchangeTemplate> templateInstance;

        /// <summary>
        /// Private, so code outside this class cannot call new on it.
        /// </summary>
        private RateExchangeTemplate()
        {
        }

        /// <summary>
        /// 多种模板列表
        /// </summary>
        public static List<RateExchangeTemplate> TemplatesInstance
        {
            get
            {
                if (templateInstance == null)
                {
                    // Assigned before the read so that a missing file leaves an empty list
                    // instead of null.
                    templateInstance = new List<RateExchangeTemplate>();
                    string templatePath = System.IO.Path.Combine(O.Common.GlobalContext.GContext.Get<O.Common.GlobalContext.IAppPath>().ConfigPath, templateFileName);
                    try
                    {
                        templateInstance = O.Common.Public.FormHelper.XmlDeserializeObject<List<RateExchangeTemplate>>(System.IO.File.ReadAllText(templatePath));
                    }
                    catch
                    {
                        // A missing file keeps the cached empty list, so templates added to it can
                        // be saved later and create the file.
                        if (System.IO.File.Exists(templatePath))
                        {
                            // Not cached, so the next access reads the file again.
                            templateInstance = null;
                            return new List<RateExchangeTemplate>();
                        }
                    }
                }
                // Callers that add to the returned list change the cache itself, which is what
                // SaveTemplate later writes.
                return templateInstance;
            }
        }

        private static RateExchangeTemplate instance;

        public static RateExchangeTemplate Instance
        {
            get
            {
                if (instance == null)
                {
                    // Created on first read; a value assigned through the setter replaces it, and
                    // assigning null makes the next read create a new one.
                    instance = new RateExchangeTemplate();
                }
                return instance;
            }
            set
            {
                if (instance != value)
                {
                    instance = value;
                }
            }
        }

        private string templateName;

        public string TemplateName
        {
            get { return templateName; }
            set { templateName = value; }
        }

        private char floatRateType;

        public char FloatRateType
        {
            get { return floatRateType; }
            set { floatRateType = value; }
        }

        private char floatCalcMethod;

        public char FloatCalcMethod
        {
            get { return floatCalcMethod; }
            set { floatCalcMethod = value; }
        }

        private char floatCalcStandard;

        public char FloatCalcStandard
        {
            get { return floatCalcStandard; }
            set { floatCalcStandard = value; }
        }

        private string floatPayPeriod;

        public string FloatPayPeriod
        {
            get { return floatPayPeriod; }
            set { floatPayPeriod = value; }
        }

        private string floatResetRate;

        public string FloatResetRate
        {
            get { return floatResetRate; }
            set { floatResetRate = value; }
        }

        /// <summary>
        /// 保存模板文件
        /// </summary>
        public void SaveTemplate()
        {
            try
            {
                string templateFile = System.IO.Path.Combine(O.Common.GlobalContext.GContext.Get<O.Common.GlobalContext.IAppPath>().ConfigPath, templateFileName);
                // Read first so that the cache is loaded; this call sets templateInstance to null
                // when an existing file fails to parse.
                List<RateExchangeTemplate> templates = TemplatesInstance;
                // An existing file that could not be read is kept rather than replaced.
                if (templateInstance == null && System.IO.File.Exists(templateFile))
                {
                    return;
                }
                // CreateText overwrites the whole file with the current list.
                using (System.IO.StreamWriter sw = System.IO.File.CreateText(templateFile))
                {
                    sw.Write(O.Common.Public.FormHelper.ObjectSerializeXml(templates));
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so callers cannot tell whether the save
                // happened.
                O.Common.GlobalContext.GContext.Get<O.Common.GlobalContext.ILogManager>().LogException("SaveRateExchangeTemplateError", "保存利率互换录入模板时发生错误", ex);
            }
        }
    }
}
