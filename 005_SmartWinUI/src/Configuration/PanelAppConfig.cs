using System.IO;
using System.Windows.Forms;
using Smart.Basic.Configuration;

namespace PanelApp.Configuration
{
    /// <summary>
    /// The configuration this program shares with the companion PanelApp.exe (AppConfig.xml beside
    /// the exe): the main window writes its language there before starting PanelApp. Read on first
    /// use; a missing file starts from an empty configuration.
    /// </summary>
    public class PanelAppConfig
    {
        private static AppConfig appConfig;

        private static string AppConfigFilePath
        {
            get { return Path.Combine(Application.StartupPath, "AppConfig.xml"); }
        }

        /// <summary>
        /// PanelApp程序的配置
        /// </summary>
        public static AppConfig AppConfig
        {
            get
            {
                if (appConfig == null)
                {
                    appConfig = File.Exists(AppConfigFilePath) ? ConfigFile.ReadConfig<AppConfig>(AppConfigFilePath) : new AppConfig();
                }
                return appConfig;
            }
        }

        /// <summary>
        /// 保存程序配置
        /// </summary>
        public static void SaveAppConfig()
        {
            ConfigFile.SaveConfig(AppConfig, AppConfigFilePath);
        }
    }

    /// <summary>
    /// AppConfig.xml: the language (culture name) PanelApp opens in.
    /// </summary>
    public class AppConfig
    {
        public string Language { get; set; }
    }
}
