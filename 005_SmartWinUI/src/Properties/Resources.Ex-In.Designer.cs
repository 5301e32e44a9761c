namespace Smart.WinUI.Properties {
    internal partial class Resources {
        
        internal static string ExtendDevForm_TypeSlave {
            get {
                return ResourceManager.GetString("ExtendDevForm_TypeSlave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap file_new {
            get {
                object obj = ResourceManager.GetObject("file_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap file_open {
            get {
                object obj = ResourceManager.GetObject("file_open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap file_save {
            get {
                object obj = ResourceManager.GetObject("file_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 ByPass——全频开关 的本地化字符串。
        /// </summary>
        internal static string FilterControl_ByPass {
            get {
                return ResourceManager.GetString("FilterControl_ByPass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 重置 的本地化字符串。
        /// </summary>
        internal static string FilterDetailControl_Reset {
            get {
                return ResourceManager.GetString("FilterDetailControl_Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap flash_1212CN {
            get {
                object obj = ResourceManager.GetObject("flash_1212CN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap flash_1212EN {
            get {
                object obj = ResourceManager.GetObject("flash_1212EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Flow_44ChinaMain {
            get {
                object obj = ResourceManager.GetObject("Flow_44ChinaMain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Flow_ChinaMain {
            get {
                object obj = ResourceManager.GetObject("Flow_ChinaMain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Flow_EnglishMain {
            get {
                object obj = ResourceManager.GetObject("Flow_EnglishMain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Flow_RussianMain {
            get {
                object obj = ResourceManager.GetObject("Flow_RussianMain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Gain {
            get {
                object obj = ResourceManager.GetObject("Gain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 常开() 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_AlwaysOpens {
            get {
                return ResourceManager.GetString("GateAutoMixerView_AlwaysOpens", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 衰减() 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_Atten {
            get {
                return ResourceManager.GetString("GateAutoMixerView_Atten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AUTO() 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_Auto {
            get {
                return ResourceManager.GetString("GateAutoMixerView_Auto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ByPass() 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_ByPass {
            get {
                return ResourceManager.GetString("GateAutoMixerView_ByPass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 GOpen(s) 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_GOpen {
            get {
                return ResourceManager.GetString("GateAutoMixerView_GOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保持时间 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_HoldTime {
            get {
                return ResourceManager.GetString("GateAutoMixerView_HoldTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LastOne模式 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_LastOne {
            get {
                return ResourceManager.GetString("GateAutoMixerView_LastOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LastOne enable() 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_LastOneEnable {
            get {
                return ResourceManager.GetString("GateAutoMixerView_LastOneEnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道限制数 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_LimitNum {
            get {
                return ResourceManager.GetString("GateAutoMixerView_LimitNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 本地 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_Local {
            get {
                return ResourceManager.GetString("GateAutoMixerView_Local", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Mute() 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_Mute {
            get {
                return ResourceManager.GetString("GateAutoMixerView_Mute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出增益 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_OutGain {
            get {
                return ResourceManager.GetString("GateAutoMixerView_OutGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出静音 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_OutMute {
            get {
                return ResourceManager.GetString("GateAutoMixerView_OutMute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 优先级 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_Priority {
            get {
                return ResourceManager.GetString("GateAutoMixerView_Priority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 灵敏度 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_Sensitivity {
            get {
                return ResourceManager.GetString("GateAutoMixerView_Sensitivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 门限自动混合器 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_Text {
            get {
                return ResourceManager.GetString("GateAutoMixerView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 门限 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_Threshold {
            get {
                return ResourceManager.GetString("GateAutoMixerView_Threshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 门限自动混合器 的本地化字符串。
        /// </summary>
        internal static string GateAutoMixerView_TitleStr {
            get {
                return ResourceManager.GetString("GateAutoMixerView_TitleStr", resourceCulture);
            }
        }
        
        internal static string GEQView_ByPassAll {
            get {
                return ResourceManager.GetString("GEQView_ByPassAll", resourceCulture);
            }
        }
        
        internal static string GEQView_FalttenAll {
            get {
                return ResourceManager.GetString("GEQView_FalttenAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 窄带 的本地化字符串。
        /// </summary>
        internal static string GEQView_Narrow {
            get {
                return ResourceManager.GetString("GEQView_Narrow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 标准 的本地化字符串。
        /// </summary>
        internal static string GEQView_Normal {
            get {
                return ResourceManager.GetString("GEQView_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 图示均衡器 的本地化字符串。
        /// </summary>
        internal static string GEQView_Text {
            get {
                return ResourceManager.GetString("GEQView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 宽频 的本地化字符串。
        /// </summary>
        internal static string GEQView_Wide {
            get {
                return ResourceManager.GetString("GEQView_Wide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 UART命令设置 的本地化字符串。
        /// </summary>
        internal static string GPIO_Cmd_cmbgbUARTCmd {
            get {
                return ResourceManager.GetString("GPIO_Cmd_cmbgbUARTCmd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 命令 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_cmbCmd {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbCmd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 解除门限禁止 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_cmbLimitDis {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbLimitDis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 混音器 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_cmbMix {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbMix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 混音器输出静音 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_cmbMute {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbMute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 解除混音器输出静音 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_cmbMuteDis {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbMuteDis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 场景切换 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_cmbScene {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbScene", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 解除场景切换 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_cmbSceneDis {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbSceneDis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 系统静音 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_cmbSysMute {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbSysMute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 解除系统静音 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_cmbSysMuteDis {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbSysMuteDis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出音量调节 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_cmbVolume {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbVolume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 配置相同。 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_ConfigurationError {
            get {
                return ResourceManager.GetString("GPIO_Form_ConfigurationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 GPIO设置，请勿同时打开多个GPIO窗口 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_gbGpioSet {
            get {
                return ResourceManager.GetString("GPIO_Form_gbGpioSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 GPIO通道： 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_lblGpioChn {
            get {
                return ResourceManager.GetString("GPIO_Form_lblGpioChn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 类型： 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_lblGpioDisType {
            get {
                return ResourceManager.GetString("GPIO_Form_lblGpioDisType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 GPIO状态: 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_lblGpioState {
            get {
                return ResourceManager.GetString("GPIO_Form_lblGpioState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 功能类型： 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_lblGpioType {
            get {
                return ResourceManager.GetString("GPIO_Form_lblGpioType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电平 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_rdoGpioLevel {
            get {
                return ResourceManager.GetString("GPIO_Form_rdoGpioLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 逻辑 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_rdoGpioLogic {
            get {
                return ResourceManager.GetString("GPIO_Form_rdoGpioLogic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 断开 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_rdoGpioOff {
            get {
                return ResourceManager.GetString("GPIO_Form_rdoGpioOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 连接 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_rdoGpioOn {
            get {
                return ResourceManager.GetString("GPIO_Form_rdoGpioOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入通道 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_szInputChn {
            get {
                return ResourceManager.GetString("GPIO_Form_szInputChn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出通道 的本地化字符串。
        /// </summary>
        internal static string GPIO_Form_szOutputChn {
            get {
                return ResourceManager.GetString("GPIO_Form_szOutputChn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 门限电平： 的本地化字符串。
        /// </summary>
        internal static string GPIO_LevelDis_lblLimitLevel {
            get {
                return ResourceManager.GetString("GPIO_LevelDis_lblLimitLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设置出错：
        ///通道已被占用，请重新选择。
        ///占用状态：{0} 的本地化字符串。
        /// </summary>
        internal static string GPIO_MessageBox_CmdError {
            get {
                return ResourceManager.GetString("GPIO_MessageBox_CmdError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存配置信息失败，查看工具-》日志信息 的本地化字符串。
        /// </summary>
        internal static string GPIO_MessageBox_CmdSaveFail {
            get {
                return ResourceManager.GetString("GPIO_MessageBox_CmdSaveFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 混音输出静音触发方式设置条件错误
        ///F代表下降沿触发，R代表上升沿触发 的本地化字符串。
        /// </summary>
        internal static string GPIO_Mix_Trigger_MixrdoF {
            get {
                return ResourceManager.GetString("GPIO_Mix_Trigger_MixrdoF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 混音输出静音触发方式设置条件错误：
        ///F代表下降沿触发，R代表上升沿触发 的本地化字符串。
        /// </summary>
        internal static string GPIO_Mix_Trigger_MixrdoFR {
            get {
                return ResourceManager.GetString("GPIO_Mix_Trigger_MixrdoFR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 混音输出静音触发方式设置条件错误：
        ///F代表下降沿触发，R代表上升沿触发 的本地化字符串。
        /// </summary>
        internal static string GPIO_Mix_Trigger_MixrdoR {
            get {
                return ResourceManager.GetString("GPIO_Mix_Trigger_MixrdoR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 混音输出静音触发方式设置条件错误：
        ///F代表下降沿触发，R代表上升沿触发 的本地化字符串。
        /// </summary>
        internal static string GPIO_Mix_Trigger_MixrdoRF {
            get {
                return ResourceManager.GetString("GPIO_Mix_Trigger_MixrdoRF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出静音触发方式设置条件错误
        ///F代表下降沿触发，R代表上升沿触发 的本地化字符串。
        /// </summary>
        internal static string GPIO_Mute_Trigger_MuterdoF {
            get {
                return ResourceManager.GetString("GPIO_Mute_Trigger_MuterdoF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出静音触发方式设置条件错误：
        ///F代表下降沿触发，R代表上升沿触发 的本地化字符串。
        /// </summary>
        internal static string GPIO_Mute_Trigger_MuterdoFR {
            get {
                return ResourceManager.GetString("GPIO_Mute_Trigger_MuterdoFR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出静音触发方式设置条件错误：
        ///F代表下降沿触发，R代表上升沿触发 的本地化字符串。
        /// </summary>
        internal static string GPIO_Mute_Trigger_MuterdoR {
            get {
                return ResourceManager.GetString("GPIO_Mute_Trigger_MuterdoR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出静音触发方式设置条件错误：
        ///F代表下降沿触发，R代表上升沿触发 的本地化字符串。
        /// </summary>
        internal static string GPIO_Mute_Trigger_MuterdoRF {
            get {
                return ResourceManager.GetString("GPIO_Mute_Trigger_MuterdoRF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap gpio_off {
            get {
                object obj = ResourceManager.GetObject("gpio_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap gpio_on {
            get {
                object obj = ResourceManager.GetObject("gpio_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 输出电平设置 的本地化字符串。
        /// </summary>
        internal static string GPIO_Outlevel_gbOutputLevelType {
            get {
                return ResourceManager.GetString("GPIO_Outlevel_gbOutputLevelType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 高电平 的本地化字符串。
        /// </summary>
        internal static string GPIO_OutlevelType_rdoLevelHigh {
            get {
                return ResourceManager.GetString("GPIO_OutlevelType_rdoLevelHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 低电平 的本地化字符串。
        /// </summary>
        internal static string GPIO_OutlevelType_rdoLevelLow {
            get {
                return ResourceManager.GetString("GPIO_OutlevelType_rdoLevelLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入 的本地化字符串。
        /// </summary>
        internal static string GPIO_Parame_cmblblInOrOut {
            get {
                return ResourceManager.GetString("GPIO_Parame_cmblblInOrOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 功能参数设置: 的本地化字符串。
        /// </summary>
        internal static string GPIO_Parame_gbParameter {
            get {
                return ResourceManager.GetString("GPIO_Parame_gbParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道选择: 的本地化字符串。
        /// </summary>
        internal static string GPIO_Parame_lblChnSelect {
            get {
                return ResourceManager.GetString("GPIO_Parame_lblChnSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入： 的本地化字符串。
        /// </summary>
        internal static string GPIO_Parame_lblIn {
            get {
                return ResourceManager.GetString("GPIO_Parame_lblIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出： 的本地化字符串。
        /// </summary>
        internal static string GPIO_Parame_lblOut {
            get {
                return ResourceManager.GetString("GPIO_Parame_lblOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 场景切换设置: 的本地化字符串。
        /// </summary>
        internal static string GPIO_Scene_lblSceneSet {
            get {
                return ResourceManager.GetString("GPIO_Scene_lblSceneSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请输入 的本地化字符串。
        /// </summary>
        internal static string GPIO_Scene_szDefaultSceneName {
            get {
                return ResourceManager.GetString("GPIO_Scene_szDefaultSceneName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 场景名： 的本地化字符串。
        /// </summary>
        internal static string GPIO_Scene_szSceneName {
            get {
                return ResourceManager.GetString("GPIO_Scene_szSceneName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 解除场景切换: 的本地化字符串。
        /// </summary>
        internal static string GPIO_SceneDis_lblSceneDis {
            get {
                return ResourceManager.GetString("GPIO_SceneDis_lblSceneDis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 配置信息设置失败，查看工具-》日志信息 的本地化字符串。
        /// </summary>
        internal static string GPIO_SetInfoFail {
            get {
                return ResourceManager.GetString("GPIO_SetInfoFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 系统静音设置: 的本地化字符串。
        /// </summary>
        internal static string GPIO_SysMute_lblSysMute {
            get {
                return ResourceManager.GetString("GPIO_SysMute_lblSysMute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 系统静音失败：
        ///存在相同GPIO通道。相同通道配置可以使用
        ///混音输出静音功能。 的本地化字符串。
        /// </summary>
        internal static string GPIO_SysMute_lblSysMuteFail {
            get {
                return ResourceManager.GetString("GPIO_SysMute_lblSysMuteFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 触发方式 的本地化字符串。
        /// </summary>
        internal static string GPIO_Trigger_gbTriggerType {
            get {
                return ResourceManager.GetString("GPIO_Trigger_gbTriggerType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下降沿 的本地化字符串。
        /// </summary>
        internal static string GPIO_Trigger_rdoF {
            get {
                return ResourceManager.GetString("GPIO_Trigger_rdoF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上升沿 的本地化字符串。
        /// </summary>
        internal static string GPIO_Trigger_rdoR {
            get {
                return ResourceManager.GetString("GPIO_Trigger_rdoR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前电平不可设置为下降 的本地化字符串。
        /// </summary>
        internal static string GPIO_Volume_rdoSetLevelDown {
            get {
                return ResourceManager.GetString("GPIO_Volume_rdoSetLevelDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前电平不可设置为最大 的本地化字符串。
        /// </summary>
        internal static string GPIO_Volume_rdoSetLevelMax {
            get {
                return ResourceManager.GetString("GPIO_Volume_rdoSetLevelMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前电平不可设置为最小 的本地化字符串。
        /// </summary>
        internal static string GPIO_Volume_rdoSetLevelMin {
            get {
                return ResourceManager.GetString("GPIO_Volume_rdoSetLevelMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前电平不可设置为上升 的本地化字符串。
        /// </summary>
        internal static string GPIO_Volume_rdoSetLevelUp {
            get {
                return ResourceManager.GetString("GPIO_Volume_rdoSetLevelUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出音量调节触发方式设置条件错误：
        ///F代表下降沿触发，R代表上升沿触发 的本地化字符串。
        /// </summary>
        internal static string GPIO_Volume_VoluemChange {
            get {
                return ResourceManager.GetString("GPIO_Volume_VoluemChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请输入合适的步进大小 的本地化字符串。
        /// </summary>
        internal static string GPIO_Volume_VolumerdoStep {
            get {
                return ResourceManager.GetString("GPIO_Volume_VolumerdoStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 应用 的本地化字符串。
        /// </summary>
        internal static string GPIOForm_btnApply {
            get {
                return ResourceManager.GetString("GPIOForm_btnApply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 取消 的本地化字符串。
        /// </summary>
        internal static string GPIOForm_btnCancel {
            get {
                return ResourceManager.GetString("GPIOForm_btnCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存 的本地化字符串。
        /// </summary>
        internal static string GPIOForm_btnSave {
            get {
                return ResourceManager.GetString("GPIOForm_btnSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 GPIO硬件IO设置 的本地化字符串。
        /// </summary>
        internal static string GPIOForm_Title {
            get {
                return ResourceManager.GetString("GPIOForm_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Group_Checked {
            get {
                object obj = ResourceManager.GetObject("Group_Checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Group_RadioChecked {
            get {
                object obj = ResourceManager.GetObject("Group_RadioChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Group_RadioUnChecked {
            get {
                object obj = ResourceManager.GetObject("Group_RadioUnChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Group_Uncheckd {
            get {
                object obj = ResourceManager.GetObject("Group_Uncheckd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 输入 的本地化字符串。
        /// </summary>
        internal static string GroupForm_InputText {
            get {
                return ResourceManager.GetString("GroupForm_InputText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出 的本地化字符串。
        /// </summary>
        internal static string GroupForm_OutputText {
            get {
                return ResourceManager.GetString("GroupForm_OutputText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SmartIPC.chm 的本地化字符串。
        /// </summary>
        internal static string HelpFileName {
            get {
                return ResourceManager.GetString("HelpFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SmartIPCC.chm 的本地化字符串。
        /// </summary>
        internal static string HelpFileName_Custom {
            get {
                return ResourceManager.GetString("HelpFileName_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap HowlingState_Dynamic {
            get {
                object obj = ResourceManager.GetObject("HowlingState_Dynamic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap HowlingState_Fixed {
            get {
                object obj = ResourceManager.GetObject("HowlingState_Fixed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap HowlingState_Hand {
            get {
                object obj = ResourceManager.GetObject("HowlingState_Hand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap HowlingState_None {
            get {
                object obj = ResourceManager.GetObject("HowlingState_None", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Image_ChanKnobBG {
            get {
                object obj = ResourceManager.GetObject("Image_ChanKnobBG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Image_Contact {
            get {
                object obj = ResourceManager.GetObject("Image_Contact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Image_FilterDitail_BG {
            get {
                object obj = ResourceManager.GetObject("Image_FilterDitail_BG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Image_FQG {
            get {
                object obj = ResourceManager.GetObject("Image_FQG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Image_Tel {
            get {
                object obj = ResourceManager.GetObject("Image_Tel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 AFC() 的本地化字符串。
        /// </summary>
        internal static string InAECMixerView_AFC {
            get {
                return ResourceManager.GetString("InAECMixerView_AFC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AFC() 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_AFC {
            get {
                return ResourceManager.GetString("InAFCMixerView_AFC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 噪声抑制() 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_ANS {
            get {
                return ResourceManager.GetString("InAFCMixerView_ANS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自动混合器() 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_AutoMixer {
            get {
                return ResourceManager.GetString("InAFCMixerView_AutoMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 清除所有() 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_ClearAll {
            get {
                return ResourceManager.GetString("InAFCMixerView_ClearAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 清除滤波器() 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_ClearFilter {
            get {
                return ResourceManager.GetString("InAFCMixerView_ClearFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 演唱会1() 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_Concert1 {
            get {
                return ResourceManager.GetString("InAFCMixerView_Concert1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 演唱会2() 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_Concert2 {
            get {
                return ResourceManager.GetString("InAFCMixerView_Concert2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 会议1() 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_Conference1 {
            get {
                return ResourceManager.GetString("InAFCMixerView_Conference1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 会议2() 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_Conference2 {
            get {
                return ResourceManager.GetString("InAFCMixerView_Conference2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 深度 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_Depth {
            get {
                return ResourceManager.GetString("InAFCMixerView_Depth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 声控() 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_Ducker {
            get {
                return ResourceManager.GetString("InAFCMixerView_Ducker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 动态() 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_Dynamic {
            get {
                return ResourceManager.GetString("InAFCMixerView_Dynamic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 滤波器个数 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_FilterNum {
            get {
                return ResourceManager.GetString("InAFCMixerView_FilterNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Oct() 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_FilterOct {
            get {
                return ResourceManager.GetString("InAFCMixerView_FilterOct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 固定() 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_Fixed {
            get {
                return ResourceManager.GetString("InAFCMixerView_Fixed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 频率 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_Freq {
            get {
                return ResourceManager.GetString("InAFCMixerView_Freq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 门限自动混合器() 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_GateAutoMixer {
            get {
                return ResourceManager.GetString("InAFCMixerView_GateAutoMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 手动() 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_Manual {
            get {
                return ResourceManager.GetString("InAFCMixerView_Manual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 深度值超限 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_MaxDepthLimit {
            get {
                return ResourceManager.GetString("InAFCMixerView_MaxDepthLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 宽度值超限 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_MaxWidthLimit {
            get {
                return ResourceManager.GetString("InAFCMixerView_MaxWidthLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 声压 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_SPL {
            get {
                return ResourceManager.GetString("InAFCMixerView_SPL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 声反馈控制 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_Text {
            get {
                return ResourceManager.GetString("InAFCMixerView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 类型 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_Type {
            get {
                return ResourceManager.GetString("InAFCMixerView_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 带宽 的本地化字符串。
        /// </summary>
        internal static string InAFCMixerView_Width {
            get {
                return ResourceManager.GetString("InAFCMixerView_Width", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AFC() 的本地化字符串。
        /// </summary>
        internal static string InANSMixerView_AFC {
            get {
                return ResourceManager.GetString("InANSMixerView_AFC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 噪声抑制() 的本地化字符串。
        /// </summary>
        internal static string InANSMixerView_ANS {
            get {
                return ResourceManager.GetString("InANSMixerView_ANS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自动混合器() 的本地化字符串。
        /// </summary>
        internal static string InANSMixerView_AutoMixer {
            get {
                return ResourceManager.GetString("InANSMixerView_AutoMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 声控() 的本地化字符串。
        /// </summary>
        internal static string InANSMixerView_Ducker {
            get {
                return ResourceManager.GetString("InANSMixerView_Ducker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 动态() 的本地化字符串。
        /// </summary>
        internal static string InANSMixerView_Dynamic {
            get {
                return ResourceManager.GetString("InANSMixerView_Dynamic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 门限自动混合器() 的本地化字符串。
        /// </summary>
        internal static string InANSMixerView_GateAutoMixer {
            get {
                return ResourceManager.GetString("InANSMixerView_GateAutoMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 噪声抑制 的本地化字符串。
        /// </summary>
        internal static string InANSMixerView_Level {
            get {
                return ResourceManager.GetString("InANSMixerView_Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 声压 的本地化字符串。
        /// </summary>
        internal static string InANSMixerView_SPL {
            get {
                return ResourceManager.GetString("InANSMixerView_SPL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 噪声抑制 的本地化字符串。
        /// </summary>
        internal static string InANSMixerView_Text {
            get {
                return ResourceManager.GetString("InANSMixerView_Text", resourceCulture);
            }
        }
        
        internal static string InitForm_AEC {
            get {
                return ResourceManager.GetString("InitForm_AEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 声反馈控制 的本地化字符串。
        /// </summary>
        internal static string InitForm_AFC {
            get {
                return ResourceManager.GetString("InitForm_AFC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自动混合器 的本地化字符串。
        /// </summary>
        internal static string InitForm_AutoMixer {
            get {
                return ResourceManager.GetString("InitForm_AutoMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 声控SPL 的本地化字符串。
        /// </summary>
        internal static string InitForm_DuckerSPL {
            get {
                return ResourceManager.GetString("InitForm_DuckerSPL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 功能 的本地化字符串。
        /// </summary>
        internal static string InitForm_Function {
            get {
                return ResourceManager.GetString("InitForm_Function", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 模块 的本地化字符串。
        /// </summary>
        internal static string InitForm_Module {
            get {
                return ResourceManager.GetString("InitForm_Module", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 本次将选择配置版本 的本地化字符串。
        /// </summary>
        internal static string InitForm_selectedVersion {
            get {
                return ResourceManager.GetString("InitForm_selectedVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择要配置的项目。 的本地化字符串。
        /// </summary>
        internal static string InitForm_SelectError {
            get {
                return ResourceManager.GetString("InitForm_SelectError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下次启动不再提示 的本地化字符串。
        /// </summary>
        internal static string InitForm_showAgain {
            get {
                return ResourceManager.GetString("InitForm_showAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开始配置 的本地化字符串。
        /// </summary>
        internal static string InitForm_Submit {
            get {
                return ResourceManager.GetString("InitForm_Submit", resourceCulture);
            }
        }
        
        internal static string InitForm_TEL {
            get {
                return ResourceManager.GetString("InitForm_TEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 初始化配置信息 的本地化字符串。
        /// </summary>
        internal static string InitForm_Text {
            get {
                return ResourceManager.GetString("InitForm_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 版本号 的本地化字符串。
        /// </summary>
        internal static string InitForm_Version {
            get {
                return ResourceManager.GetString("InitForm_Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 扩展 的本地化字符串。
        /// </summary>
        internal static string InitForm_vEX {
            get {
                return ResourceManager.GetString("InitForm_vEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 类型 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_ChanGroupType {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_ChanGroupType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 名称 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_ChanOrGroupName {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_ChanOrGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 显示 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_ChanViewType {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_ChanViewType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下移 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_Down {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_Down", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 隐藏 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_Hide {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_Hide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 次序 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_Index {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_Index", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道/组 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_InputOrGroup {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_InputOrGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入类型 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_InputType {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_InputType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否可见 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_IsVisible {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_IsVisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道/组 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_OutputOrGroup {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_OutputOrGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出类型 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_OutputType {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_OutputType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 重命名 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_Rename {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_Rename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 显示 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_Show {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_Show", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_Submit {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_Submit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入与输出 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_Text {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上移 的本地化字符串。
        /// </summary>
        internal static string InOutpGroupConfigForm_Up {
            get {
                return ResourceManager.GetString("InOutpGroupConfigForm_Up", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入通道加入： 的本地化字符串。
        /// </summary>
        internal static string InputAndOutputManager_Add {
            get {
                return ResourceManager.GetString("InputAndOutputManager_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入通道移出： 的本地化字符串。
        /// </summary>
        internal static string InputAndOutputManager_Remove {
            get {
                return ResourceManager.GetString("InputAndOutputManager_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入通道别名： 的本地化字符串。
        /// </summary>
        internal static string InputChanAlias {
            get {
                return ResourceManager.GetString("InputChanAlias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入通道号： 的本地化字符串。
        /// </summary>
        internal static string InputChanNo {
            get {
                return ResourceManager.GetString("InputChanNo", resourceCulture);
            }
        }
        
        internal static string InputSourceView_AccessCall {
            get {
                return ResourceManager.GetString("InputSourceView_AccessCall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Boy() 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_Boy {
            get {
                return ResourceManager.GetString("InputSourceView_Boy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BundleIndex 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_BundleIndex {
            get {
                return ResourceManager.GetString("InputSourceView_BundleIndex", resourceCulture);
            }
        }
        
        internal static string InputSourceView_Channel {
            get {
                return ResourceManager.GetString("InputSourceView_Channel", resourceCulture);
            }
        }
        
        internal static string InputSourceView_Freq {
            get {
                return ResourceManager.GetString("InputSourceView_Freq", resourceCulture);
            }
        }
    }
}
