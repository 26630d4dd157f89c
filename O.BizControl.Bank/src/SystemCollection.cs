using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using System.Windows.Forms;

using O.Common.LogicService;
using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;
using O.Common.Public;
using O.Common.Thread;
using O.Common.Skin;
using O.BizControl.Bank.Properties;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 偿还期
    /// </summary>
    public class PayPeriodType
    {
        /// <summary>
        /// 0天
        /// </summary>
        public const string CNS_0D = "0D";
        /// <summary>
        /// 1天
        /// </summary>
        public const string CNS_1D = "1D";
        /// <summary>
        /// 1周
        /// </summary>
        public const string CNS_1W = "1W";
        /// <summary>
        /// 2周
        /// </summary>
        public const string CNS_2W = "2W";
        /// <summary>
        /// 1月
        /// </summary>
        public const string CNS_1M = "1M";
        /// <summary>
        /// 3月
        /// </summary>
        public const string CNS_3M = "3M";
        /// <summary>
        /// 6月
        /// </summary>
        public const string CNS_6M = "6M";
        /// <summary>
        /// 1年
        /// </summary>
        public const string CNS_1Y = "1Y";
    }

    /// <summary>
    /// 重定价
    /// </summary>
    public class ResetRateType
    {
        /// <summary>
        /// 1日
        /// </summary>
        public const string CNS_1D = "1D";
        /// <summary>
        /// 1周
        /// </summary>
        public const string CNS_1W = "1W";
        /// <summary>
        /// 2周
        /// </summary>
        public const string CNS_2W = "2W";
        /// <summary>
        /// 1月
        /// </summary>
        public const string CNS_1M = "1M";
        /// <summary>
        /// 3月
        /// </summary>
        public const string CNS_3M = "3M";
        /// <summary>
        /// 6月
        /// </summary>
        public const string CNS_6M = "6M";
        /// <summary>
        /// 1年
        /// </summary>
        public const string CNS_1Y = "1Y";
    }

    /// <summary>
    /// 利率互换业务类型
    /// * 支付固定利率
    /// * 收取固定利率
    /// * 基准互换
    /// </summary>
    public class IrsType
    {
        /// <summary>
        /// 1-支付固定利率
        /// </summary>
        public const char CNS_1_支付固定利率 = '1';
        /// <summary>
        /// 2-收取固定利率
        /// </summary>
        public const char CNS_2_收取固定利率 = '2';
        /// <summary>
        /// 3-基准互换
        /// </summary>
        public const char CNS_3_基准互换 = '3';
    }

    /// <summary>
    /// 利率互换冲销终止状态
    /// </summary>
    public class IrsContraStatus
    {
        /// <summary>
        /// 0-已部分冲销
        /// </summary>
        public const char CNS_0_已部分冲销 = '0';
        /// <summary>
        /// 1-已部分终止
        /// </summary>
        public const char CNS_1_已部分终止 = '1';
        /// <summary>
        /// 2-已全部冲销
        /// </summary>
        public const char CNS_2_已全部冲销 = '2';
        /// <summary>
        /// 3-已全部终止
        /// </summary>
        public const char CNS_3_已全部终止 = '3';
        /// <summary>
        /// 4-废止
        /// </summary>
        public const char CNS_4_废止 = '4';
    }

    /// <summary>
    /// 冲销终止状态
    /// </summary>
    public class ContraStatus
    {
        /// <summary>
        /// 0-未匹配
        /// </summary>
        public const char CNS_0_未匹配 = '0';
        /// <summary>
        /// 1-已匹配未处理
        /// </summary>
        public const char CNS_1_已匹配未处理 = '1';
        /// <summary>
        /// 2-已匹配已处理
        /// </summary>
        public const char CNS_2_已匹配已处理 = '2';
        /// <summary>
        /// 3-已全部终止
        /// </summary>
        public const char CNS_3_已全部终止 = '3';
        /// <summary>
        /// 4-已作废
        /// </summary>
        public const char CNS_4_已作废 = '4';
        /// <summary>
        /// 5-冲销已提交
        /// </summary>
        public const char CNS_5_冲销已提交 = '5';
        /// <summary>
        /// 6-终止已提交
        /// </summary>
        public const char CNS_6_终止已提交 = '6';
        /// <summary>
        /// 7-已全部冲销
        /// </summary>
        public const char CNS_7_已全部冲销 = '7';
        /// <summary>
        /// 8-已付息终止
        /// </summary>
        public const char CNS_8_已付息终止 = '8';
    }

    /// <summary>
    /// 交割状态
    /// </summary>
    public class DeliverStatus
    {
        /// <summary>
        /// 0-未结算
        /// </summary>
        public const char CNS_0_未结算 = '0';
        /// <summary>
        /// 1-已结算
        /// </summary>
        public const char CNS_1_已结算 = '1';
    }

    /// <summary>
    /// 掉期费用类型
    /// </summary>
    public class PayChargeType
    {
        /// <summary>
        /// 1-支付
        /// </summary>
        public const char CNS_1_支付 = '1';
        /// <summary>
        /// 2-收取
        /// </summary>
        public const char CNS_2_收取 = '2';
    }
    /// <summary>
    /// 计息方式
    /// </summary>
    public class CalMethod
    {
        /// <summary>
        /// 0-单利
        /// </summary>
        public const char CNS_0_单利 = '0';
        /// <summary>
        /// 1-复利
        /// </summary>
        public const char CNS_1_复利 = '1';
    }

    /// <summary>
    /// 适用类型
    /// </summary>
    public class TemplatePathConfig
    {
        /// <summary>
        /// 模板路径
        /// </summary>
        public string templatePath { get; set; }

        /// <summary>
        /// 基金Id
        /// </summary>
        public string fundId { get; set; }

        /// <summary>
        /// 组合ID
        /// </summary>
        public string combiId { get; set; }

        /// <summary>
        /// 方向ID
        /// </summary>
        public string entDirectionId { get; set; }

        /// <summary>
        /// 对手方ID
        /// </summary>
        public string rivalNo { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string insDisplayType { get; set; }

        /// <summary>
        /// TemplatePathw文件路径
        /// </summary>
        private static string templateXmlName;

        /// <summary>
        /// The settings file name comes from resources and is read once, before any lookup or save.
        /// </summary>
        static TemplatePathConfig()
        { 
            templateXmlName = ResourceHelper.GetString(Resources.SavePrintRtf_XmlName);
        }

        /// <summary>
        /// 配置
        /// </summary>
        private static List<TemplatePathConfig> lstTemplatePath;

        /// <summary>
        /// Set while the settings file exists but could not be read, so a save does not overwrite it.
        /// </summary>
        private static bool loadFailed;

        /// <summary>
        /// 获取模板路径
        /// </summary>
        /// <param name="fundId"></param>
        /// <param name="combiId"></param>
        /// <param name="entDirectionId"></param>
        /// <param name="rivalNo"></param>
        /// <param name="insDisplayType"></param>
        public static string GetTemplatePath(string fundId, string combiId, string entDirectionId, string rivalNo, string insDisplayType)
        {
            // The cache is loaded on first use and reloaded whenever it is empty, so a missing,
            // empty or unreadable file is read again on each lookup.
            if (lstTemplatePath == null || lstTemplatePath.Count == 0)
            {
                // The list is created before the file check, so a later Update has a list to add
                // to even when no settings file exists yet.
                lstTemplatePath = new List<TemplatePathConfig>();
                var xmlPath = Path.Combine(GContext.Get<IAppPath>().ConfigPath, templateXmlName);
                 // No file means no template. The empty list stays, so the next call checks for
                 // the file again.
                 if (!File.Exists(xmlPath))
                        return string.Empty;

                try
                {
                    // The whole file holds one serialized list of these entries.
                    lstTemplatePath = FormHelper.XmlDeserializeObject<List<TemplatePathConfig>>(File.ReadAllText(xmlPath));
                    loadFailed = false;
                }
                catch (Exception ex)
                {
                    // A load failure is logged and marks the file as unread, so Update keeps its
                    // changes in the cache without overwriting the file. The cache stays the empty
                    // list created above, and the lookup below returns an empty string.
                    loadFailed = true;
                    GContext.Get<ILogManager>().LogException(Resources.PrintDealRtf, Resources.SaveTemplateFail, ex);
                }
            }

            // All five keys must match by plain string equality, so null and empty differ. An
            // entry saved with rivalNo null is not found by a lookup passing "". With duplicate
            // entries the first one wins.
            var config = lstTemplatePath.Find(x => x.fundId == fundId && x.combiId == combiId && x.entDirectionId == entDirectionId && x.rivalNo == rivalNo && x.insDisplayType == insDisplayType);
            if (config != null) 
            {
                return config.templatePath;
            }

            // An empty string means no template is set for this combination.
            return string.Empty;
        }

        /// <summary>
        /// 更新配置
        /// </summary>
        public static void Update(TemplatePathConfig args)
        {
            // Fund, portfolio and direction are required. rivalNo and insDisplayType may be blank
            // or null and still count as part of the key. Incomplete input is dropped without a
            // message.
            if (string.IsNullOrWhiteSpace(args.fundId) ||
                string.IsNullOrWhiteSpace(args.combiId) ||
                string.IsNullOrWhiteSpace(args.entDirectionId))
            {
                return;
            }

            // This uses the same five-field key as GetTemplatePath, so an update replaces exactly
            // the entry a lookup would return. The list searched here is the one GetTemplatePath
            // fills.
            var item = lstTemplatePath.Find(x => x.fundId == args.fundId && x.combiId == args.combiId && x.entDirectionId == args.entDirectionId &&
                    x.rivalNo == args.rivalNo && x.insDisplayType == args.insDisplayType);

            if (item == null)
            {
                // The caller's object itself goes into the cache, so changing it afterwards also
                // changes the cached entry.
                lstTemplatePath.Add(args);
            }
            else
            {
                // Only the path is replaced. The key fields of the stored entry keep their old
                // values.
                item.templatePath = args.templatePath;
            }

            // Every update rewrites the whole file from the cached list, unless the file could not
            // be read: the cached list then lacks its entries.
            if (!loadFailed)
                Save(lstTemplatePath);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="temp"></param>
        public static void Save(List<TemplatePathConfig> temp)
        {
            // A failed write is only logged. The cache keeps the change, so memory and file can
            // differ until a later save succeeds.
            try
            {
                var xmlPath = Path.Combine(GContext.Get<IAppPath>().ConfigPath, templateXmlName);
                // File.CreateText overwrites any existing file and writes UTF-8.
                using (StreamWriter sw = File.CreateText(xmlPath))
                {
                    sw.Write(FormHelper.ObjectSerializeXml(temp));
                }
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException(Resources.PrintDealRtf, Resources.SaveTemplateFail, ex);
            }
        }

    }

    /// <summary>
    /// 成交状态
    /// </summary>
    public class DealStatus
    {
        /// <summary>
        /// 0-已完成
        /// </summary>
        public const char CNS_0_已完成 = '0';
        /// <summary>
        /// 1-已回溯
        /// </summary>
        public const char CNS_1_已回溯 = '1';
    }

    /// <summary>
    /// 成交来源
    /// </summary>
    public class DealSource
    {
        /// <summary>
        /// 1-手工录入
        /// </summary>
        public const char CNS_1_手工录入 = '1';
        /// <summary>
        /// 2-下行回报
        /// </summary>
        public const char CNS_2_下行回报 = '2';
    }
    /// <summary>
    /// 下行状态
    /// </summary>
    public class BankDownDealStatus
    {
        /// <summary>
        /// 0-正常
        /// </summary>
        public const string CNS_0_正常 = "0";
        /// <summary>
        /// 4-撤销申请
        /// </summary>
        public const string CNS_4_撤销 = "4";
        /// <summary>
        /// 5-更新申请
        /// </summary>
        public const string CNS_5_更新 = "5";
        /// <summary>
        /// 7-停止交易
        /// </summary>
        public const string CNS_7_停止 = "7";
        /// <summary>
        /// 8-交易拒绝
        /// </summary>
        public const string CNS_8_拒绝 = "8";
        /// <summary>
        /// F-交易成交
        /// </summary>
        public const string CNS_F_已成交 = "F";
        /// <summary>
        /// H-交易撤销
        /// </summary>
        public const string CNS_H_交易撤销 = "H";
        /// <summary>
        /// 101-应急交易
        /// </summary>
        public const string CNS_101_应急 = "101";
    }

    /// <summary>
    /// 处理状态
    /// </summary>
    public class ProcessStatus
    {
        /// <summary>
        /// 0-未处理
        /// </summary>
        public const char CNS_0_未处理 = '0';
        /// <summary>
        /// 1-处理成功
        /// </summary>
        public const char CNS_1_处理成功 = '1';
        /// <summary>
        /// 2-处理失败
        /// </summary>
        public const char CNS_2_处理失败 = '2';
        /// <summary>
        /// 3-已撤销
        /// </summary>
        public const char CNS_3_已撤销 = '3';
        /// <summary>
        /// 4-已修改
        /// </summary>
        public const char CNS_4_已修改 = '4';
    }

    /// <summary>
    /// 市场标识
    /// 1-信用拆借
    /// 2-利率互换
    /// 3-远期利率协议
    /// 4-现券买卖
    /// 5-债券远期
    /// 6-资产支持证券
    /// 7-ETF
    /// 8-债券借贷
    /// 9-质押式回购
    /// 10-买断式回购
    /// 18-信用风险缓释凭证
    /// </summary>
    public class MarketIndicator
    {
        /// <summary>
        /// 信用拆借
        /// </summary>
        public const string CNS_1_信用拆借 = "1";
        /// <summary>
        /// 利率互换
        /// </summary>
        public const string CNS_2_利率互换 = "2";
        /// <summary>
        /// 远期利率协议
        /// </summary>
        public const string CNS_3_远期利率协议 = "3";
        /// <summary>
        /// 现券买卖
        /// </summary>        
        public const string CNS_4_现券买卖 = "4";
        /// <summary>
        /// 债券远期
        /// </summary>
        public const string CNS_5_债券远期 = "5";
        /// <summary>
        /// 资产支持证券
        /// </summary>
        public const string CNS_6_资产支持证券 = "6";
        /// <summary>
        /// ETF
        /// </summary>
        public const string CNS_7_ETF = "7";
        /// <summary>
        /// 债券借贷
        /// </summary>
        public const string CNS_8_债券借贷 = "8";
        /// <summary>
        /// 质押式回购
        /// </summary>
        public const string CNS_9_质押式回购 = "9";
        /// <summary>
        /// 买断式回购
        /// </summary>
        public const string CNS_10_买断式回购 = "10";
        /// <summary>
        /// 信用风险缓释凭证
        /// </summary>
        public const string CNS_18_信用风险缓释凭证 = "18";
    }

    /// <summary>
    /// 成交类型
    /// </summary>
    public class DealType
    {
        /// <summary>
        /// 0-成交录入
        /// </summary>
        public const char CNS_0_成交录入 = '0';
        /// <summary>
        /// 1-成交修改
        /// </summary>
        public const char CNS_1_成交修改 = '1';
        /// <summary>
        /// 2-成交撤销
        /// </summary>
        public const char CNS_2_成交撤销 = '2';
        /// <summary>
        /// 成交的交易接口类型：2-质押式回购
        /// </summary>
        public const int Repo = 2;
    }
}
