/*
 * Maps a FundId, CombiId, EntDirectionId and RivalNo key to a TemplatePath, using a static list
 * read lazily from an XML settings file in the configured application path. GetTemplatePath loads
 * the list when needed and returns the path of the first exact match, or an empty string. Update
 * calls it first so the list is loaded, then adds or edits an entry and writes the whole list back
 * through Save. Read and write errors are logged, not thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Menu.Trade.FixedIncome.Properties;

namespace O.Menu.Trade.FixedIncome
{
    public class TemplatePathConfig
    {
        private static string templateXmlName="TemplatePathConfig.cfg";

        /// <summary>
        /// Shared by every caller and never locked; null until the first lookup.
        /// </summary>
        private static List<TemplatePathConfig> lstTemplatePath;

        // Set while the settings file exists but could not be read, so a save does not overwrite it.
        private static bool loadFailed;

        public string TemplatePath
        {
            get;
            set;
        }

        public string FundId
        {
            get;
            set;
        }

        public string CombiId
        {
            get;
            set;
        }

        public string EntDirectionId
        {
            get;
            set;
        }

        public string RivalNo
        {
            get;
            set;
        }

        public static string GetTemplatePath(string fundId,string combiId,string entDirectionId,string rivalNo)
        {

            // An empty list counts as not loaded, so after a failed read or an empty file each
            // call reads the file again.
            if (lstTemplatePath==null||lstTemplatePath.Count==0)
            {
                lstTemplatePath = new List<TemplatePathConfig>();
                string filename = Path.Combine(GContext.Get<IAppPath>().ConfigPath, templateXmlName);
                FileInfo fi = new FileInfo(filename);
                // A missing file leaves loadFailed unchanged, so a later Update can still create
                // the file by saving.
                if (!fi.Exists)
                {
                    return string.Empty;
                }
                try
                {
                    // If reading fails, the empty list created above stays in place, so the search
                    // below still runs, and Update keeps its changes without overwriting the file.
                    lstTemplatePath = FormHelper.XmlDeserializeObject<List<TemplatePathConfig>>(File.ReadAllText(filename));
                    loadFailed = false;
                }
                catch (Exception ex)
                {
                    loadFailed = true;
                    GContext.Get<ILogManager>().LogException(Resources.PrintDealRtf, Resources.SaveTemplateFail, ex);
                }
            }

            // Matching uses exact string equality, so a null RivalNo matches only a null RivalNo,
            // not an empty string.
            var template = lstTemplatePath.Find(x =>
                x.FundId==fundId &&
                x.CombiId == combiId &&
                x.EntDirectionId == entDirectionId &&
                x.RivalNo == rivalNo);

            if (template!=null)
            {
                return template.TemplatePath;
            }

            return string.Empty;

        }          

        public static void Update(TemplatePathConfig args)
        {
            // RivalNo is not checked and may be blank.
            if (string.IsNullOrWhiteSpace(args.FundId) || string.IsNullOrWhiteSpace(args.CombiId) || string.IsNullOrWhiteSpace(args.EntDirectionId))
            {
                return;
            }
            GetTemplatePath(args.FundId, args.CombiId, args.EntDirectionId, args.RivalNo);
            var template = lstTemplatePath.Find(x =>
                x.FundId == args.FundId &&
                x.CombiId == args.CombiId &&
                x.EntDirectionId == args.EntDirectionId &&
                x.RivalNo == args.RivalNo);

            if (template == null)
            {
                // Stores the caller's object itself, so later changes to args also change the
                // cached entry.
                lstTemplatePath.Add(args);
            }
            else
            {
                template.TemplatePath = args.TemplatePath;
            }
            if (!loadFailed)
                Save(lstTemplatePath);
         }

        public static void Save(List<TemplatePathConfig> temp)
        {
            try
            {
                string filename = Path.Combine(GContext.Get<IAppPath>().ConfigPath, templateXmlName);
                // CreateText truncates any existing file before the XML is written.
                using (StreamWriter sr = File.CreateText(filename))
                {
                    sr.Write(FormHelper.ObjectSerializeXml(temp));
                }
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException(Resources.PrintDealRtf, Resources.SaveTemplateFail, ex);
            }
        }
    }
}
