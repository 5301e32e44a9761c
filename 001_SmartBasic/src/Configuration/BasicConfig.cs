/*
 * Loads device-wide settings once and exposes them through static properties that all share one
 * lazily created instance. The first read of DspConfigs, DspConfigs1616, ModuleConfig or
 * ModuleInfo runs Init. Init reads ModuleConfig.xml and then two DSP lists from the application
 * startup folder. SaveModuleConfig writes the module part back to disk. The topology key is
 * separate state: it is set only by initTopoKey and stays 0 until that runs.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ZenriLor;
namespace Smart.Basic.Configuration
{
    /// <summary>
    /// 一些配置参数在这里进行加载，如果各个设备不同，可在该文件内进行配置相应的设备
    /// </summary>
    public class BasicConfig
    {
        /// <summary>
        /// Null until the first access through Instanc. Init assigns it before reading any file, so
        /// lookups made during loading reuse this object instead of starting a second load.
        /// </summary>
        private static BasicConfig instanc = null;
        private static uint topoKye = 0;
        private BasicConfig()
        {

        }
        private static BasicConfig Instanc
        {
            get { if (instanc == null) { Init(); }  return instanc; }
            set { instanc = value; }
        }


        /// <summary>
        /// 最大输出接口数量
        /// </summary>
        public static int MaxOutChannelCount { get { return 13; } }


        /// <summary>
        /// 最大模数输出通道计数
        /// </summary>
        public static int MaxOutChannelNumCount { get { return 16; } }

        /// <summary>
        /// 最大数字输出通道计数
        /// </summary>
        public static int MaxOutDigitalChannelCount { get { return 16; } }


        /// <summary>
        /// 最大数字输入接口输出通道计数
        /// </summary>
        public static int MaxInDigitalChannelCount { get { return 16; } }




        /// <summary>
        /// 最大输入通道计数
        /// </summary>
        public static int MaxInChannelCount { get { return 18; } }

        public static uint TopoKey
        {
            get { return topoKye; }
        }
        /// <summary>
        /// Reads the topology file at the given path and keeps only its key. TopoKey returns this
        /// cached number until this method runs again.
        /// </summary>
        public static void initTopoKey(string DefaultTopoPath)
        {
            
  
                 topoKye = FileTopoConvert.FiletoTopomatStruct(DefaultTopoPath).Topokey;          
        }

        /// <summary>
        /// Dsp配置列表
        /// </summary>
        private List<DspConfig> dspConfigs { get; set; }
        public static List<DspConfig> DspConfigs { get { return Instanc.dspConfigs; } set { Instanc.dspConfigs = value; } }

        /// <summary>
        /// 16231616设备的DSP配置列表
        /// </summary>
        private List<DspConfig> dspConfigs1616 { get; set; }
        /// <summary>
        /// 16231616设备的DSP配置列表
        /// </summary>
        public static List<DspConfig> DspConfigs1616 { get { return Instanc.dspConfigs1616; } set { Instanc.dspConfigs1616 = value; } }

        public static ModuleConfig ModuleConfig
        {
            get { return Instanc.moduleConfig; }
        }
        private ModuleConfig moduleConfig { get; set; }


        /// <summary>
        /// 模块配置文件名称
        /// </summary>
        private static string ModuleConfigFileName
        {
            get { return Path.Combine(Application.StartupPath, "ModuleConfig.xml"); }
        }

        /// <summary>
        /// Dsp配置文件名称
        /// </summary>
        public static string DspConfigFileName
        {
            // Reading ModuleInfo here forces the module config to load first. For example, an
            // OutChnnNum of 16 is above 13 and selects DspConfig1616.xml, while 13 or fewer
            // selects DspConfig.xml. In the 16 case, DspConfigs and DspConfigs1616 are both read
            // from the same file.
            get
            {
                //判断是否是8*16设备，使用对应的模式配置文档

                if (BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount)
                {
                    return Path.Combine(Application.StartupPath, "DspConfig1616.xml");
                }
                else
                {
                    return Path.Combine(Application.StartupPath, "DspConfig.xml");
                }
            }
        }

        /// <summary>
        /// Dsp配置文件名称
        /// </summary>
        public static string DspConfigFileName1616
        {
            get { return Path.Combine(Application.StartupPath, "DspConfig1616.xml"); }
        }


        #region 配置项具体内容

        /// <summary>
        /// 设备基本信息
        /// </summary>
        public static VersionModuleInfo ModuleInfo
        {
            // Changes made through the setter stay in memory until SaveModuleConfig writes them.
            get { return ModuleConfig.ModuleInfo; }
            set { ModuleConfig.ModuleInfo = value; }
        }

        #endregion
        /// <summary>
        /// 保存模块配置
        /// </summary>
        public static void SaveModuleConfig()
        {
            // Writes the in-memory module config, replacing the existing file.
            ConfigFile.SaveConfig(Instanc.moduleConfig, ModuleConfigFileName);
        }


        private static void Init()
        {
            // The order of these steps matters. instanc must be set first and moduleConfig before
            // the DSP lists, because DspConfigFileName reaches ModuleInfo through Instanc. In the
            // reverse order, that lookup would find moduleConfig still null.
            instanc = new BasicConfig();
            instanc.moduleConfig = ConfigFile.ReadConfig<ModuleConfig>(ModuleConfigFileName);            
            instanc.dspConfigs = ConfigFile.ReadConfig<List<DspConfig>>(DspConfigFileName);
            instanc.dspConfigs1616 = ConfigFile.ReadConfig<List<DspConfig>>(DspConfigFileName1616);

        }
    }
}
