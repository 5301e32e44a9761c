/*
 * Gives static access to the application's configuration. The static constructor runs once, before
 * any member is first used, and reads the system, company and custom-device files through
 * ConfigFile.ReadConfig. SysConfig and CustomDeviceInfo are public fields that callers change and
 * then write back with the two Save methods. CurrentCompanyConfig can only be set from inside the
 * class. The CompanyInfo and HelpFilePath properties are recomputed on each access from the
 * current language.
 */
using System.Linq;
using System.Xml.Serialization;
using Smart.Basic.Configuration;
using Smart.WinUI.Properties;
using Smart.Basic;
using System.IO;
using System.Windows.Forms;

namespace Smart.WinUI.Configuration
{
    /// <summary>
    /// 这个类作为一个单例类
    /// </summary>
    class SmartConfig
    {
        /// <summary>
        /// 软件默认的设置，
        /// 下次打开软件例如：语言设置
        /// 
        /// </summary>
        public static SysConfig SysConfig;
        /// <summary>
        /// 输入输出属性的自定义名称（颜色，名称，组等）
        /// </summary>
        public static string InputAndOutputConfigFileName
        {
            get
            {
                // Resolved against Application.StartupPath, the executable's folder, not the
                // current directory.
                return Path.Combine(Application.StartupPath, "InputAndOutputConfig.xml");
            }
        }
        /// <summary>
        /// 配置文件信息
        /// </summary>
        public static CompanyInfo CompanyInfo { get { return CurrentCompanyConfig.CompanyInfos.FirstOrDefault(c => c.LanguageCode == SysConfig.Language); } }
     
        //具体的自定义设备信息属性文件
        public static string CustomDeviceConfigFileName
        {
            get
            {
                return Path.Combine(Application.StartupPath, "CustomDevice.xml");
            }
        }
        /// <summary>
        /// 具体的自定义设备信息属性
        /// </summary>
        public static CustomDevice CustomDeviceInfo;       
        /// <summary>
        /// 当前设备的公司版本配置
        /// </summary>
        public static CompanyConfig CurrentCompanyConfig { get; private set; }

        
        public static string SysConfigFileName
        {
            get
            {
                return Path.Combine(Application.StartupPath, "SysConfig.xml");
            }
        }

        /// <summary>
        /// 文件名称
        /// </summary>
        public static string CompanyConfigFileName
        {
            get
            {
                // A bare file name, which the static constructor joins with
                // CompanyConfigDicFullPath.
                return "CompanyConfig.xml";
            }
        }
        /// <summary>
        /// 配置文件夹全路径
        /// </summary>
        public static string CompanyConfigDicFullPath
        {
            get
            {
                return Path.Combine(Application.StartupPath, "config");
            }
        }

        /// <summary>
        /// 模块名字所发生改变
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static string GetHXModuleName(VersionModuleInfo info)
        {
            // The mapping depends on the input count and I2SEx. With I2SEx, 5, 14 and 16 map to
            // resource names. Without it, 13, 16 and 5 do. Any other combination falls back to
            // VersionName; for example, 14 without I2SEx returns VersionName.
            string moduleName = "";
            if (info.InChnnNum == 5 && info.I2SEx)
            {
                moduleName = Resources.Config_Low_F;
            }
            else if (info.InChnnNum == 14 && info.I2SEx)
            {
                moduleName = Resources.Config_Middle_E;
            }
            else if (info.InChnnNum == 16 && info.I2SEx)
            {
                moduleName = Resources.Config_High_D;
            }
            else if (info.InChnnNum == 13 && !info.I2SEx)
            {
                moduleName = Resources.Config_Middle_B;
            }
            else if (info.InChnnNum == 16 && !info.I2SEx)
            {
                moduleName = Resources.Config_High_A;
            }
            else if (info.InChnnNum == 5 && !info.I2SEx)
            {
                moduleName = Resources.Config_Low_C;
            }
            else
            {
                moduleName = info.VersionName;
            }

            return moduleName;

        }
        /// <summary>
        /// 帮助文件的绝对路径
        /// </summary>
        public static string HelpFilePath
        {
            get
            {
                // Requires a CompanyInfo that matches the current language, otherwise this line
                // throws NullReferenceException. For example, HelpFileName "Manual" looks for
                // Manual.pdf in the config folder first, then in the startup folder.
                string helpFile = CompanyInfo.HelpFileName + ".pdf";
                string helpFileFullPath = Path.Combine(SmartConfig.CompanyConfigDicFullPath, helpFile);
                if (File.Exists(helpFileFullPath))
                {
                    return helpFileFullPath;
                }
                else
                {
                    string tempStartUpPathFile = Path.Combine(Application.StartupPath, helpFile);
                    if (File.Exists(tempStartUpPathFile))
                    {
                        return tempStartUpPathFile;
                    }               
                }
                // An empty string means neither location had the file.
                return string.Empty;
            }
        }
        /// <summary>
        /// SysConfig is loaded first, so Language is ready before CompanyInfo is read. An exception
        /// from a read surfaces as TypeInitializationException, and the class stays unusable for
        /// the rest of the process.
        /// </summary>
        static SmartConfig()
        {          
            //加载
            SysConfig = ConfigFile.ReadConfig<SysConfig>(SysConfigFileName);

            CurrentCompanyConfig = ConfigFile.ReadConfig<CompanyConfig>(Path.Combine(CompanyConfigDicFullPath, CompanyConfigFileName));

            CustomDeviceInfo = ConfigFile.ReadConfig<CustomDevice>(CustomDeviceConfigFileName);
        }

        /// <summary>
        /// Writes the current in-memory SysConfig back to SysConfig.xml.
        /// </summary>
        public static void SaveSysConfig()
        {
            ConfigFile.SaveConfig(SysConfig, SysConfigFileName);
        }
        public static void SaveCustomDeviceConfig()
        {
            ConfigFile.SaveConfig(CustomDeviceInfo, CustomDeviceConfigFileName);
        }
    }
}
