/*
 * Holds one brand's configuration: a name, model-availability flags and a list of branding
 * entries, one per language. SmartConfig loads it from the config folder and picks the CompanyInfo
 * whose LanguageCode matches the system language. Each CompanyInfo carries its texts as XML
 * attributes and can be cloned.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Smart.WinUI.Configuration
{
    public class CompanyConfig
    {
        /// <summary>
        /// A new instance starts with a non-null ModelInfo and an empty CompanyInfos list, so
        /// callers can add entries without a null check.
        /// </summary>
        public CompanyConfig()
        {
            this.ModelInfo = new CompanyModelInfo();
            this.CompanyInfos = new List<CompanyInfo>();
        }

        public string Name { get; set; }
        public CompanyModelInfo ModelInfo { get; set; }
        public List<CompanyInfo> CompanyInfos { get; set; }
    }

    /// <summary>
    /// SmartConfig matches an entry by comparing LanguageCode with SysConfig.Language using ordinal
    /// string equality, so the case must match exactly.
    /// </summary>
    public class CompanyInfo : ICloneable
    {        
        /// <summary>
        /// 语言编码
        /// </summary>
        [XmlAttribute]
        public string LanguageCode { get; set; }

        /// <summary>
        /// 语言名称
        /// </summary>
        [XmlAttribute]
        public string LanguageName { get; set; }

        /// <summary>
        /// 应用软件名称
        /// </summary>
        [XmlAttribute]
        public string SoftwareName { get; set; }

        /// <summary>
        /// 应用软件标题名称(工具的名字)
        /// </summary>
        [XmlAttribute]
        public string SoftTitleName { get; set; }

        /// <summary>
        /// 帮助文件的名字
        /// </summary>
        [XmlAttribute]
        public string HelpFileName { get; set; }

        /// <summary>
        /// 软件标题名称是通过公司名称+处理器名称，或者直接是处理器名称
        /// </summary>
        [XmlAttribute]
        public bool ShowTitleByCompanyOrModule { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [XmlAttribute]
        public string CompanyName { get; set; }

        /// <summary>
        /// 公司地址
        /// </summary>
        [XmlAttribute]
        public string CompanyAddr { get; set; }

        /// <summary>
        /// 公司网址
        /// </summary>
        [XmlAttribute]
        public string WebSites { get; set; }

        /// <summary>
        /// 售后服务电话
        /// </summary>
        [XmlAttribute]
        public string AfterSaleServiceTelephone { get; set; }
        /// <summary>
        /// 公司电话
        /// </summary>
        [XmlAttribute]
        public string CompanyTel { get; set; }

        /// <summary>
        /// 公司传真
        /// </summary>
        [XmlAttribute]
        public string CompanyFax { get; set; }
       

        /// <summary>
        /// Builds a new CompanyInfo with an object initializer from this instance's values. The
        /// members are strings and a bool, so the copy shares no mutable state with the source.
        /// </summary>
        public object Clone()
        {
            return new CompanyInfo()
            {
                LanguageCode = this.LanguageCode,
                SoftwareName = this.SoftwareName,
                CompanyName = this.CompanyName,
                CompanyAddr = this.CompanyAddr,
                CompanyTel = this.CompanyTel,
                CompanyFax = this.CompanyFax,
                AfterSaleServiceTelephone = this.AfterSaleServiceTelephone,
                WebSites = this.WebSites,
                SoftTitleName = this.SoftTitleName,
                HelpFileName = this.HelpFileName,
                ShowTitleByCompanyOrModule = this.ShowTitleByCompanyOrModule
            };
            
        }

    }

    /// <summary>
    /// Boolean availability flags stored as XML attributes. Each flag is false on a new instance.
    /// </summary>
    public class CompanyModelInfo
    {
        [XmlAttribute]
        public bool IsHaveV_4x4 { get; set; }

        [XmlAttribute]
        public bool IsHaveV_8x8 { get; set; }

        [XmlAttribute]
        public bool IsHaveV_12x8 { get; set; }

        [XmlAttribute]
        public bool IsHaveV_12x12 { get; set; }

        [XmlAttribute]
        public bool IsHaveV_16x16 { get; set; }

        [XmlAttribute]
        public bool IsHaveM_S { get; set; }

        [XmlAttribute]
        public bool IsHaveM_A { get; set; }

        [XmlAttribute]
        public bool IsHaveM_C { get; set; }

        [XmlAttribute]
        public bool IsHaveM_CT { get; set; }

        [XmlAttribute]
        public bool IsHaveM_EX { get; set; }

        [XmlAttribute]
        public bool IsHaveM_Cobranet { get; set; }

        [XmlAttribute]
        public bool IsHaveM_Dante { get; set; }

        [XmlAttribute]
        public bool IsHaveM_CA { get; set; }
    }
}
