/*
 * Loads the application settings from DCConfig.xml next to the executable on first access, caches
 * them in a static field, and writes the cached object back on demand. Reading goes through the
 * DCConfig property, and SaveAppConfig saves whatever that property last cached.
 */
using System.IO;
using System.Windows.Forms;
using Smart.Basic.Configuration;

namespace DCApp
{
    public class DanteAppConfig
    {
        private static DCConfig dcConfig;

        /// <summary>
        /// DC配置文件的完整路径
        /// </summary>
        private static string AppCofigFilePath
        {
            get
            {
                return Path.Combine(Application.StartupPath, "DCConfig.xml");
            }
        }

        /// <summary>
        /// 获取本机程序的配置
        /// </summary>
        public static DCConfig DCConfig
        {
            get
            {
                // A failed read shows the error and leaves the field null, so the property returns
                // null and the next access tries the file again.
                if (dcConfig == null)
                {
                    try
                    {
                        dcConfig = ConfigFile.ReadConfig<DCConfig>(AppCofigFilePath);
                    }
                    catch (System.Exception e)
                    {
                        MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                return dcConfig;
            }
        }

        /// <summary>
        /// 保存程序配置
        /// </summary>        
        public static void SaveAppConfig()
        {
            // Saves the cached object without reading it first, so if DCConfig was never read, or
            // its read failed, null is passed to ConfigFile.SaveConfig.
            ConfigFile.SaveConfig(dcConfig, AppCofigFilePath);
        }
    }
}
