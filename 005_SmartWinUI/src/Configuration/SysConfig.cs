namespace Smart.WinUI.Configuration
{
    /// <summary>
    /// 软件打开的时候的配置参数
    /// 例如语言设置等等
    /// </summary>
    
    public class SysConfig
    {
        /// <summary>
        /// 语言
        /// </summary>
        
        public string Language { get; set; }

        /// <summary>
        /// 登录桌面后是不是显示About
        /// </summary>
        public bool IsShowAbout { get; set; }

        /// <summary>
        /// 桌面上的版权信息
        /// </summary>
        public string CopyRight { get; set; }

        /// <summary>
        /// 在进入桌面的时候是不是需要先显示初始配置界面
        /// </summary>
        public bool IsShowInitCfgForm { get; set; }

        /// <summary>
        /// 是否显示设备的版本选择
        /// </summary>
        public bool IsShowVersionSelect { get; set; }


        /// <summary>
        /// 显示设备默认的版本
        /// </summary>
        public string DevMainVersion { get; set; }

        /// <summary>
        /// 显示指定设备版本
        /// </summary>
        public bool IsSpecificVersion { get; set; }

        /// <summary>
        /// 是不是显示RS232菜单
        /// </summary>
        public bool IsShowRs232Menu { get; set; }

        /// <summary>
        /// 是不是显示系统tdm限制自动状态
        /// </summary>
        public bool IsShowTDMState { get; set; }

        
        /// <summary>
        /// 是否显示注册菜单
        /// </summary>
        public bool IsShowRegister { get; set; }

        /// <summary>
        /// 是否显示Pitch
        /// </summary>
        public bool IsShowPitch { get; set; }

        /// <summary>
        /// 是否可更改版本名称
        /// </summary>
        public bool IsCanChangeVersionName { get; set; }

        /// <summary>
        /// 是否支持V-Lan
        /// </summary>
        public bool UseVLan { get; set; }

        /// <summary>
        /// 设置wifi版本类型，数值由设备的type1决定。
        /// 相应type1的值，则显示对向的窗口界面。
        /// </summary>
        public int WirelessVersion { get; set; }

        /// <summary>
        /// 接收命令发射功能
        /// </summary>
        public bool IsShowCommand { get; set; }

        /// <summary>
        /// 播放功能
        /// </summary>
        public bool IsShowPlay { get; set; }

        /// <summary>
        /// 录制功能
        /// </summary>
        public bool IsShowRecord { get; set; }

        /// <summary>
        /// 是否为dante控制器
        /// </summary>
        public bool IsDanteController { get; set; }

        /// <summary>
        /// AEC模式选择
        /// </summary>
        public string AECMode { get; set; }

        /// <summary>
        /// 是否为QT-DANTE
        /// </summary>
        public bool IsQTDante { get; set; }

        /// <summary>
        /// 是否显示群组功能
        /// </summary>
        public bool IsShowGroup { get; set; }

        /// <summary>
        /// 是否有定制
        /// </summary>
        public bool IsCustom { get; set; }

        /// <summary>
        /// 得到设备主版本
        /// </summary>
        /// <returns></returns>
        public string GetDevMainVersion()
        {
            int num = 0;
            // DevMainVersion must be set; a null value throws here.
            for (int i = 0; i < DevMainVersion.Length; i++)
            {
                if (DevMainVersion[i] == '.')
                {
                    num++;
                }
                if (num == 2)
                {
                    return DevMainVersion.Substring(0, i);
                }
            }
            return DevMainVersion;
        }
    }
}
