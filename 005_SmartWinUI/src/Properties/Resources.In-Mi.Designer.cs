namespace Smart.WinUI.Properties {
    internal partial class Resources {
        
        /// <summary>
        ///   查找类似 GEN 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_GEN {
            get {
                return ResourceManager.GetString("InputSourceView_GEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 GEN源 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_GENSource {
            get {
                return ResourceManager.GetString("InputSourceView_GENSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 女声 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_Girl {
            get {
                return ResourceManager.GetString("InputSourceView_Girl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 INPUT源 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_InputIndex {
            get {
                return ResourceManager.GetString("InputSourceView_InputIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反相 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_Invert {
            get {
                return ResourceManager.GetString("InputSourceView_Invert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 音量 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_Level {
            get {
                return ResourceManager.GetString("InputSourceView_Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 关麦控制 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_MicCtrlOFF {
            get {
                return ResourceManager.GetString("InputSourceView_MicCtrlOFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开麦控制 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_MicCtrlON {
            get {
                return ResourceManager.GetString("InputSourceView_MicCtrlON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 类型 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_Mode {
            get {
                return ResourceManager.GetString("InputSourceView_Mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 静音 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_Mute {
            get {
                return ResourceManager.GetString("InputSourceView_Mute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 幻象电源 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_Phant {
            get {
                return ResourceManager.GetString("InputSourceView_Phant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 粉红噪音 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_Pink {
            get {
                return ResourceManager.GetString("InputSourceView_Pink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 噪声发生器 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_Pitch {
            get {
                return ResourceManager.GetString("InputSourceView_Pitch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 噪声发生控制 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_PitchControl {
            get {
                return ResourceManager.GetString("InputSourceView_PitchControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 灵敏度 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_Sensitivity {
            get {
                return ResourceManager.GetString("InputSourceView_Sensitivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 频率 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_SiFreQ {
            get {
                return ResourceManager.GetString("InputSourceView_SiFreQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 强度 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_SiIntensity {
            get {
                return ResourceManager.GetString("InputSourceView_SiIntensity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 正弦发生器 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_Sine {
            get {
                return ResourceManager.GetString("InputSourceView_Sine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电话线 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_Tel {
            get {
                return ResourceManager.GetString("InputSourceView_Tel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测试 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_Test {
            get {
                return ResourceManager.GetString("InputSourceView_Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 文本 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_Text {
            get {
                return ResourceManager.GetString("InputSourceView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Dolby音效 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_Timbre {
            get {
                return ResourceManager.GetString("InputSourceView_Timbre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 白噪音 的本地化字符串。
        /// </summary>
        internal static string InputSourceView_White {
            get {
                return ResourceManager.GetString("InputSourceView_White", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 取消 的本地化字符串。
        /// </summary>
        internal static string IPLink_Cancel {
            get {
                return ResourceManager.GetString("IPLink_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IP地址: 的本地化字符串。
        /// </summary>
        internal static string IPLink_Ip {
            get {
                return ResourceManager.GetString("IPLink_Ip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确认 的本地化字符串。
        /// </summary>
        internal static string IPLink_OK {
            get {
                return ResourceManager.GetString("IPLink_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请输入要连接的IP地址 的本地化字符串。
        /// </summary>
        internal static string IPLink_Text {
            get {
                return ResourceManager.GetString("IPLink_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Knob_Big {
            get {
                object obj = ResourceManager.GetObject("Knob_Big", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Knob_Big_BG {
            get {
                object obj = ResourceManager.GetObject("Knob_Big_BG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Knob_Small {
            get {
                object obj = ResourceManager.GetObject("Knob_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Label_TelNumber {
            get {
                object obj = ResourceManager.GetObject("Label_TelNumber", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Lamp_Off {
            get {
                object obj = ResourceManager.GetObject("Lamp_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Lamp_On {
            get {
                object obj = ResourceManager.GetObject("Lamp_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Level_Dispaly_Bg_Chan {
            get {
                object obj = ResourceManager.GetObject("Level_Dispaly_Bg_Chan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Level_Dispaly_Chan {
            get {
                object obj = ResourceManager.GetObject("Level_Dispaly_Chan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Level_Display {
            get {
                object obj = ResourceManager.GetObject("Level_Display", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Level_Display_Bg {
            get {
                object obj = ResourceManager.GetObject("Level_Display_Bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Level_DownToUp {
            get {
                object obj = ResourceManager.GetObject("Level_DownToUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Level_UpToDown {
            get {
                object obj = ResourceManager.GetObject("Level_UpToDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 ByPass 的本地化字符串。
        /// </summary>
        internal static string LimiterNewView_ByPass {
            get {
                return ResourceManager.GetString("LimiterNewView_ByPass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 释放 的本地化字符串。
        /// </summary>
        internal static string LimiterNewView_Decay {
            get {
                return ResourceManager.GetString("LimiterNewView_Decay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全部恢复 的本地化字符串。
        /// </summary>
        internal static string LimiterNewView_ResetAll {
            get {
                return ResourceManager.GetString("LimiterNewView_ResetAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 限幅器 的本地化字符串。
        /// </summary>
        internal static string LimiterNewView_Text {
            get {
                return ResourceManager.GetString("LimiterNewView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 阈值 的本地化字符串。
        /// </summary>
        internal static string LimiterNewView_ThresHold {
            get {
                return ResourceManager.GetString("LimiterNewView_ThresHold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ByPass 的本地化字符串。
        /// </summary>
        internal static string LimiterView_ByPass {
            get {
                return ResourceManager.GetString("LimiterView_ByPass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 释放 的本地化字符串。
        /// </summary>
        internal static string LimiterView_Decay {
            get {
                return ResourceManager.GetString("LimiterView_Decay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未使能 的本地化字符串。
        /// </summary>
        internal static string LimiterView_EffectsDis {
            get {
                return ResourceManager.GetString("LimiterView_EffectsDis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出 的本地化字符串。
        /// </summary>
        internal static string LimiterView_Output {
            get {
                return ResourceManager.GetString("LimiterView_Output", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全部恢复 的本地化字符串。
        /// </summary>
        internal static string LimiterView_ResetAll {
            get {
                return ResourceManager.GetString("LimiterView_ResetAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 限幅器 的本地化字符串。
        /// </summary>
        internal static string LimiterView_Text {
            get {
                return ResourceManager.GetString("LimiterView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 阈值 的本地化字符串。
        /// </summary>
        internal static string LimiterView_ThresHold {
            get {
                return ResourceManager.GetString("LimiterView_ThresHold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap link_enable {
            get {
                object obj = ResourceManager.GetObject("link_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap link_unable {
            get {
                object obj = ResourceManager.GetObject("link_unable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 AFC 的本地化字符串。
        /// </summary>
        internal static string LocalAECMixerView_AFC {
            get {
                return ResourceManager.GetString("LocalAECMixerView_AFC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 噪声抑制 的本地化字符串。
        /// </summary>
        internal static string LocalAECMixerView_ANS {
            get {
                return ResourceManager.GetString("LocalAECMixerView_ANS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 混音 的本地化字符串。
        /// </summary>
        internal static string LocalAECMixerView_AutoMixer {
            get {
                return ResourceManager.GetString("LocalAECMixerView_AutoMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 压抑 的本地化字符串。
        /// </summary>
        internal static string LocalAECMixerView_Ducker {
            get {
                return ResourceManager.GetString("LocalAECMixerView_Ducker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 门限控制 的本地化字符串。
        /// </summary>
        internal static string LocalAECMixerView_GateAutoMixer {
            get {
                return ResourceManager.GetString("LocalAECMixerView_GateAutoMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 灵敏度 的本地化字符串。
        /// </summary>
        internal static string LocalAECMixerView_Level {
            get {
                return ResourceManager.GetString("LocalAECMixerView_Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SPL 的本地化字符串。
        /// </summary>
        internal static string LocalAECMixerView_SPL {
            get {
                return ResourceManager.GetString("LocalAECMixerView_SPL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 回音消除 的本地化字符串。
        /// </summary>
        internal static string LocalAECMixerView_Text {
            get {
                return ResourceManager.GetString("LocalAECMixerView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登陆失败 的本地化字符串。
        /// </summary>
        internal static string Login_LoginFailed {
            get {
                return ResourceManager.GetString("Login_LoginFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登陆超时请重新登录 的本地化字符串。
        /// </summary>
        internal static string Login_TimeOut {
            get {
                return ResourceManager.GetString("Login_TimeOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户名或者密码不能为空 的本地化字符串。
        /// </summary>
        internal static string LoginForm_UserOrPwdNull {
            get {
                return ResourceManager.GetString("LoginForm_UserOrPwdNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Icon Logo {
            get {
                object obj = ResourceManager.GetObject("Logo", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Logo_About {
            get {
                object obj = ResourceManager.GetObject("Logo_About", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Logo_Main {
            get {
                object obj = ResourceManager.GetObject("Logo_Main", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 关于 的本地化字符串。
        /// </summary>
        internal static string MainForm_About {
            get {
                return ResourceManager.GetString("MainForm_About", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 添加用户失败，用户冲突 的本地化字符串。
        /// </summary>
        internal static string MainForm_AddRepeatUserFailed {
            get {
                return ResourceManager.GetString("MainForm_AddRepeatUserFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 添加用户失败，新建用户账户上限5个 的本地化字符串。
        /// </summary>
        internal static string MainForm_AddUserFailed {
            get {
                return ResourceManager.GetString("MainForm_AddUserFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 添加用户成功 的本地化字符串。
        /// </summary>
        internal static string MainForm_AddUserSucceed {
            get {
                return ResourceManager.GetString("MainForm_AddUserSucceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 中控命令配置 的本地化字符串。
        /// </summary>
        internal static string MainForm_CenterControlCommand {
            get {
                return ResourceManager.GetString("MainForm_CenterControlCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复制 的本地化字符串。
        /// </summary>
        internal static string MainForm_Copy {
            get {
                return ResourceManager.GetString("MainForm_Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 音频传输控制 的本地化字符串。
        /// </summary>
        internal static string MainForm_DanteController {
            get {
                return ResourceManager.GetString("MainForm_DanteController", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DC配置工具 的本地化字符串。
        /// </summary>
        internal static string MainForm_DCService {
            get {
                return ResourceManager.GetString("MainForm_DCService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除用户失败，该用户不存在 的本地化字符串。
        /// </summary>
        internal static string MainForm_DelUserFailed {
            get {
                return ResourceManager.GetString("MainForm_DelUserFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除用户成功 的本地化字符串。
        /// </summary>
        internal static string MainForm_DelUserSucceed {
            get {
                return ResourceManager.GetString("MainForm_DelUserSucceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 | 设备版本：{0} DSP版本：{1} 的本地化字符串。
        /// </summary>
        internal static string MainForm_DeviceVersion {
            get {
                return ResourceManager.GetString("MainForm_DeviceVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设备列表 的本地化字符串。
        /// </summary>
        internal static string MainForm_DevList {
            get {
                return ResourceManager.GetString("MainForm_DevList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 配置 的本地化字符串。
        /// </summary>
        internal static string MainForm_DevSet {
            get {
                return ResourceManager.GetString("MainForm_DevSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 正在下载拓扑 的本地化字符串。
        /// </summary>
        internal static string MainForm_DownLoadTopo {
            get {
                return ResourceManager.GetString("MainForm_DownLoadTopo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下载拓扑完成 的本地化字符串。
        /// </summary>
        internal static string MainForm_DownLoadTopoComplete {
            get {
                return ResourceManager.GetString("MainForm_DownLoadTopoComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下载拓扑异常 的本地化字符串。
        /// </summary>
        internal static string MainForm_DownLoadTopoException {
            get {
                return ResourceManager.GetString("MainForm_DownLoadTopoException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下载拓扑失败 的本地化字符串。
        /// </summary>
        internal static string MainForm_DownLoadTopoFailed {
            get {
                return ResourceManager.GetString("MainForm_DownLoadTopoFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下载拓扑中断 的本地化字符串。
        /// </summary>
        internal static string MainForm_DownLoadTopoInterrupt {
            get {
                return ResourceManager.GetString("MainForm_DownLoadTopoInterrupt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DSP1负载过高 的本地化字符串。
        /// </summary>
        internal static string MainForm_Dsp1RatioHigh {
            get {
                return ResourceManager.GetString("MainForm_Dsp1RatioHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DSP2负载过高 的本地化字符串。
        /// </summary>
        internal static string MainForm_Dsp2RatioHigh {
            get {
                return ResourceManager.GetString("MainForm_Dsp2RatioHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DSP上传预设失败 的本地化字符串。
        /// </summary>
        internal static string MainForm_DSPDownPresetFailed {
            get {
                return ResourceManager.GetString("MainForm_DSPDownPresetFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 正在加载拓扑 的本地化字符串。
        /// </summary>
        internal static string MainForm_DspLoadTopo {
            get {
                return ResourceManager.GetString("MainForm_DspLoadTopo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 加载拓扑失败 的本地化字符串。
        /// </summary>
        internal static string MainForm_DspLoadTopoFailed {
            get {
                return ResourceManager.GetString("MainForm_DspLoadTopoFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DSP升级 的本地化字符串。
        /// </summary>
        internal static string MainForm_DspUpgrade {
            get {
                return ResourceManager.GetString("MainForm_DspUpgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 退出 的本地化字符串。
        /// </summary>
        internal static string MainForm_Exit {
            get {
                return ResourceManager.GetString("MainForm_Exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 扩展 的本地化字符串。
        /// </summary>
        internal static string MainForm_Extend {
            get {
                return ResourceManager.GetString("MainForm_Extend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 故障 的本地化字符串。
        /// </summary>
        internal static string MainForm_Failure {
            get {
                return ResourceManager.GetString("MainForm_Failure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 文件 的本地化字符串。
        /// </summary>
        internal static string MainForm_File {
            get {
                return ResourceManager.GetString("MainForm_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前打开的文件类型不是平板或DSP文件 的本地化字符串。
        /// </summary>
        internal static string MainForm_FileTypeError {
            get {
                return ResourceManager.GetString("MainForm_FileTypeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出增益 的本地化字符串。
        /// </summary>
        internal static string MainForm_Gain {
            get {
                return ResourceManager.GetString("MainForm_Gain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 GPIO 的本地化字符串。
        /// </summary>
        internal static string MainForm_GPIO {
            get {
                return ResourceManager.GetString("MainForm_GPIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道 的本地化字符串。
        /// </summary>
        internal static string MainForm_Group {
            get {
                return ResourceManager.GetString("MainForm_Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道配置(输入) 的本地化字符串。
        /// </summary>
        internal static string MainForm_GroupInput {
            get {
                return ResourceManager.GetString("MainForm_GroupInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道配置(输出) 的本地化字符串。
        /// </summary>
        internal static string MainForm_GroupOutput {
            get {
                return ResourceManager.GetString("MainForm_GroupOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道配置 的本地化字符串。
        /// </summary>
        internal static string MainForm_GroupSetting {
            get {
                return ResourceManager.GetString("MainForm_GroupSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 打开设备控制手册 的本地化字符串。
        /// </summary>
        internal static string MainForm_Help {
            get {
                return ResourceManager.GetString("MainForm_Help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 控制手册{0}_jc.pdf 的本地化字符串。
        /// </summary>
        internal static string MainForm_HelpFile {
            get {
                return ResourceManager.GetString("MainForm_HelpFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 高级用户同时登陆，您已被强制下线 的本地化字符串。
        /// </summary>
        internal static string MainForm_HighUserOnLine {
            get {
                return ResourceManager.GetString("MainForm_HighUserOnLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入输出配置 的本地化字符串。
        /// </summary>
        internal static string MainForm_InOutpGroupConfig {
            get {
                return ResourceManager.GetString("MainForm_InOutpGroupConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IP连接 的本地化字符串。
        /// </summary>
        internal static string MainForm_IPLink {
            get {
                return ResourceManager.GetString("MainForm_IPLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 使用期限 的本地化字符串。
        /// </summary>
        internal static string MainForm_LICENCE_PERIOD {
            get {
                return ResourceManager.GetString("MainForm_LICENCE_PERIOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 连接 的本地化字符串。
        /// </summary>
        internal static string MainForm_Link {
            get {
                return ResourceManager.GetString("MainForm_Link", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 连接远端设备 的本地化字符串。
        /// </summary>
        internal static string MainForm_LinkToolButton {
            get {
                return ResourceManager.GetString("MainForm_LinkToolButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 该操作只有管理员账户才能进行 的本地化字符串。
        /// </summary>
        internal static string MainForm_LinuxLoadPreset {
            get {
                return ResourceManager.GetString("MainForm_LinuxLoadPreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 本地设置 的本地化字符串。
        /// </summary>
        internal static string MainForm_LocalSet {
            get {
                return ResourceManager.GetString("MainForm_LocalSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登录 的本地化字符串。
        /// </summary>
        internal static string MainForm_Login {
            get {
                return ResourceManager.GetString("MainForm_Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登陆失败，密码错误！ 的本地化字符串。
        /// </summary>
        internal static string MainForm_LoginFailed {
            get {
                return ResourceManager.GetString("MainForm_LoginFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 管理员登陆，您已被强制下线 的本地化字符串。
        /// </summary>
        internal static string MainForm_LoginOtherUserOnLine {
            get {
                return ResourceManager.GetString("MainForm_LoginOtherUserOnLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 注销失败，请强制断开连接 的本地化字符串。
        /// </summary>
        internal static string MainForm_LogOutFailed {
            get {
                return ResourceManager.GetString("MainForm_LogOutFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 修改用户失败，该用户不存在 的本地化字符串。
        /// </summary>
        internal static string MainForm_ModifyUserFailed {
            get {
                return ResourceManager.GetString("MainForm_ModifyUserFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 修改用户成功 的本地化字符串。
        /// </summary>
        internal static string MainForm_ModifyUserSucceed {
            get {
                return ResourceManager.GetString("MainForm_ModifyUserSucceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 静音 的本地化字符串。
        /// </summary>
        internal static string MainForm_Mute {
            get {
                return ResourceManager.GetString("MainForm_Mute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DSP需要升级 的本地化字符串。
        /// </summary>
        internal static string MainForm_NeedDspUpgrade {
            get {
                return ResourceManager.GetString("MainForm_NeedDspUpgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设备需要升级 的本地化字符串。
        /// </summary>
        internal static string MainForm_NeedSoftUpgrade {
            get {
                return ResourceManager.GetString("MainForm_NeedSoftUpgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 需要更新 的本地化字符串。
        /// </summary>
        internal static string MainForm_NeedUpdate {
            get {
                return ResourceManager.GetString("MainForm_NeedUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 网络参数 的本地化字符串。
        /// </summary>
        internal static string MainForm_NetCfg {
            get {
                return ResourceManager.GetString("MainForm_NetCfg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 新建 的本地化字符串。
        /// </summary>
        internal static string MainForm_New {
            get {
                return ResourceManager.GetString("MainForm_New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 新建配置文件 的本地化字符串。
        /// </summary>
        internal static string MainForm_NewToolButton {
            get {
                return ResourceManager.GetString("MainForm_NewToolButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否马上下载拓扑？
        ///        选择是则立刻下载拓扑。 的本地化字符串。
        /// </summary>
        internal static string MainForm_NewTopAsk {
            get {
                return ResourceManager.GetString("MainForm_NewTopAsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 系统连接超时，请稍后再试 的本地化字符串。
        /// </summary>
        internal static string MainForm_NextTimeValible {
            get {
                return ResourceManager.GetString("MainForm_NextTimeValible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 打开 的本地化字符串。
        /// </summary>
        internal static string MainForm_Open {
            get {
                return ResourceManager.GetString("MainForm_Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 打开配置文件 的本地化字符串。
        /// </summary>
        internal static string MainForm_OpenToolButton {
            get {
                return ResourceManager.GetString("MainForm_OpenToolButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 操控面板应用 的本地化字符串。
        /// </summary>
        internal static string MainForm_PanelApp {
            get {
                return ResourceManager.GetString("MainForm_PanelApp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 粘贴 的本地化字符串。
        /// </summary>
        internal static string MainForm_Paste {
            get {
                return ResourceManager.GetString("MainForm_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 注册 的本地化字符串。
        /// </summary>
        internal static string MainForm_Register {
            get {
                return ResourceManager.GetString("MainForm_Register", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存 的本地化字符串。
        /// </summary>
        internal static string MainForm_Save {
            get {
                return ResourceManager.GetString("MainForm_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存配置文件 的本地化字符串。
        /// </summary>
        internal static string MainForm_SaveToolButton {
            get {
                return ResourceManager.GetString("MainForm_SaveToolButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存拓扑失败 的本地化字符串。
        /// </summary>
        internal static string MainForm_SaveTopoFailed {
            get {
                return ResourceManager.GetString("MainForm_SaveTopoFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 场景预设 的本地化字符串。
        /// </summary>
        internal static string MainForm_Scene {
            get {
                return ResourceManager.GetString("MainForm_Scene", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 指令发送失败 的本地化字符串。
        /// </summary>
        internal static string MainForm_Scene_ExecuteFail {
            get {
                return ResourceManager.GetString("MainForm_Scene_ExecuteFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 场景文件 的本地化字符串。
        /// </summary>
        internal static string MainForm_SceneFile {
            get {
                return ResourceManager.GetString("MainForm_SceneFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 串口 的本地化字符串。
        /// </summary>
        internal static string MainForm_Serial {
            get {
                return ResourceManager.GetString("MainForm_Serial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 正在查找从设备 的本地化字符串。
        /// </summary>
        internal static string MainForm_SlaveDeviceLoading {
            get {
                return ResourceManager.GetString("MainForm_SlaveDeviceLoading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 采样率 的本地化字符串。
        /// </summary>
        internal static string MainForm_SmpRate {
            get {
                return ResourceManager.GetString("MainForm_SmpRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 有新的用户登陆，当前用户已被强制注销。 的本地化字符串。
        /// </summary>
        internal static string MainForm_SomeOneOccupyYourUser {
            get {
                return ResourceManager.GetString("MainForm_SomeOneOccupyYourUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已连接 的本地化字符串。
        /// </summary>
        internal static string MainForm_StatusLink {
            get {
                return ResourceManager.GetString("MainForm_StatusLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已登录 的本地化字符串。
        /// </summary>
        internal static string MainForm_StatusLogin {
            get {
                return ResourceManager.GetString("MainForm_StatusLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未连接 的本地化字符串。
        /// </summary>
        internal static string MainForm_StatusUnlink {
            get {
                return ResourceManager.GetString("MainForm_StatusUnlink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未登录 的本地化字符串。
        /// </summary>
        internal static string MainForm_StatusUnLogin {
            get {
                return ResourceManager.GetString("MainForm_StatusUnLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TCP客户端设置 的本地化字符串。
        /// </summary>
        internal static string MainForm_TCPClientSetting {
            get {
                return ResourceManager.GetString("MainForm_TCPClientSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登录超时 的本地化字符串。
        /// </summary>
        internal static string MainForm_TimeOut {
            get {
                return ResourceManager.GetString("MainForm_TimeOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 拓扑解析失败 的本地化字符串。
        /// </summary>
        internal static string MainForm_TopoDataError {
            get {
                return ResourceManager.GetString("MainForm_TopoDataError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下载拓扑超时 的本地化字符串。
        /// </summary>
        internal static string MainForm_TopoDownLoadTimeout {
            get {
                return ResourceManager.GetString("MainForm_TopoDownLoadTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 断开 的本地化字符串。
        /// </summary>
        internal static string MainForm_UnLink {
            get {
                return ResourceManager.GetString("MainForm_UnLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 断开远端设备 的本地化字符串。
        /// </summary>
        internal static string MainForm_UnlinkToolButton {
            get {
                return ResourceManager.GetString("MainForm_UnlinkToolButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 固件升级 的本地化字符串。
        /// </summary>
        internal static string MainForm_Upgrade {
            get {
                return ResourceManager.GetString("MainForm_Upgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 升级完成 的本地化字符串。
        /// </summary>
        internal static string MainForm_UpgradeComplete {
            get {
                return ResourceManager.GetString("MainForm_UpgradeComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 向设备下载程序失败 的本地化字符串。
        /// </summary>
        internal static string MainForm_UpgradeDevfail {
            get {
                return ResourceManager.GetString("MainForm_UpgradeDevfail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 升级中断 的本地化字符串。
        /// </summary>
        internal static string MainForm_UpgradeInterrupt {
            get {
                return ResourceManager.GetString("MainForm_UpgradeInterrupt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 正在上传拓扑 的本地化字符串。
        /// </summary>
        internal static string MainForm_UploadTopo {
            get {
                return ResourceManager.GetString("MainForm_UploadTopo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上传拓扑成功 的本地化字符串。
        /// </summary>
        internal static string MainForm_UploadTopoComplete {
            get {
                return ResourceManager.GetString("MainForm_UploadTopoComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上传拓扑异常 的本地化字符串。
        /// </summary>
        internal static string MainForm_UploadTopoException {
            get {
                return ResourceManager.GetString("MainForm_UploadTopoException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上传拓扑失败 的本地化字符串。
        /// </summary>
        internal static string MainForm_UploadTopoFailed {
            get {
                return ResourceManager.GetString("MainForm_UploadTopoFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上传拓扑中断 的本地化字符串。
        /// </summary>
        internal static string MainForm_UploadTopoInterrupt {
            get {
                return ResourceManager.GetString("MainForm_UploadTopoInterrupt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 不是预设文件 的本地化字符串。
        /// </summary>
        internal static string MainForm_UpScene_IllegalFile {
            get {
                return ResourceManager.GetString("MainForm_UpScene_IllegalFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户 的本地化字符串。
        /// </summary>
        internal static string MainForm_User {
            get {
                return ResourceManager.GetString("MainForm_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请求文件版本失败 的本地化字符串。
        /// </summary>
        internal static string MainForm_VersionSelect {
            get {
                return ResourceManager.GetString("MainForm_VersionSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 语音 的本地化字符串。
        /// </summary>
        internal static string MainForm_Voice {
            get {
                return ResourceManager.GetString("MainForm_Voice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 正在等待场景面板发送拓扑完成通知 的本地化字符串。
        /// </summary>
        internal static string MainForm_WaitSceneLoaded {
            get {
                return ResourceManager.GetString("MainForm_WaitSceneLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 图形界面下控制设备 的本地化字符串。
        /// </summary>
        internal static string MainForm_WithControl {
            get {
                return ResourceManager.GetString("MainForm_WithControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 收藏 的本地化字符串。
        /// </summary>
        internal static string MainText5 {
            get {
                return ResourceManager.GetString("MainText5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 载入 的本地化字符串。
        /// </summary>
        internal static string MainView_load {
            get {
                return ResourceManager.GetString("MainView_load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存: 的本地化字符串。
        /// </summary>
        internal static string MainView_save {
            get {
                return ResourceManager.GetString("MainView_save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 预设管理 的本地化字符串。
        /// </summary>
        internal static string MainView_scenManager {
            get {
                return ResourceManager.GetString("MainView_scenManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 预设 的本地化字符串。
        /// </summary>
        internal static string MainView_Text {
            get {
                return ResourceManager.GetString("MainView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上载 的本地化字符串。
        /// </summary>
        internal static string MainView_upload {
            get {
                return ResourceManager.GetString("MainView_upload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Icon MatrixLogo {
            get {
                object obj = ResourceManager.GetObject("MatrixLogo", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 模拟芯片 的本地化字符串。
        /// </summary>
        internal static string MenuView_ {
            get {
                return ResourceManager.GetString("MenuView_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 回音消除 的本地化字符串。
        /// </summary>
        internal static string MenuView_AECMixer {
            get {
                return ResourceManager.GetString("MenuView_AECMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AFC 的本地化字符串。
        /// </summary>
        internal static string MenuView_AFCMixer {
            get {
                return ResourceManager.GetString("MenuView_AFCMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 混音 的本地化字符串。
        /// </summary>
        internal static string MenuView_AllMixerView {
            get {
                return ResourceManager.GetString("MenuView_AllMixerView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 噪声消除 的本地化字符串。
        /// </summary>
        internal static string MenuView_ANC {
            get {
                return ResourceManager.GetString("MenuView_ANC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 噪声抑制 的本地化字符串。
        /// </summary>
        internal static string MenuView_ANSMixer {
            get {
                return ResourceManager.GetString("MenuView_ANSMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 混音 的本地化字符串。
        /// </summary>
        internal static string MenuView_AutoMixer {
            get {
                return ResourceManager.GetString("MenuView_AutoMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 音频传输 的本地化字符串。
        /// </summary>
        internal static string MenuView_Cobranet {
            get {
                return ResourceManager.GetString("MenuView_Cobranet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 D混音 的本地化字符串。
        /// </summary>
        internal static string MenuView_DAllMixer {
            get {
                return ResourceManager.GetString("MenuView_DAllMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 压抑 的本地化字符串。
        /// </summary>
        internal static string MenuView_Ducker {
            get {
                return ResourceManager.GetString("MenuView_Ducker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 门限控制 的本地化字符串。
        /// </summary>
        internal static string MenuView_GateAutoMixer {
            get {
                return ResourceManager.GetString("MenuView_GateAutoMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 I2S混音 的本地化字符串。
        /// </summary>
        internal static string MenuView_I2SMixer {
            get {
                return ResourceManager.GetString("MenuView_I2SMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入 的本地化字符串。
        /// </summary>
        internal static string MenuView_Input {
            get {
                return ResourceManager.GetString("MenuView_Input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 主界面 的本地化字符串。
        /// </summary>
        internal static string MenuView_Main {
            get {
                return ResourceManager.GetString("MenuView_Main", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 矩阵 的本地化字符串。
        /// </summary>
        internal static string MenuView_MatrixMixer {
            get {
                return ResourceManager.GetString("MenuView_MatrixMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入配置 的本地化字符串。
        /// </summary>
        internal static string MenuView_MixerInput {
            get {
                return ResourceManager.GetString("MenuView_MixerInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出配置 的本地化字符串。
        /// </summary>
        internal static string MenuView_MixerOutput {
            get {
                return ResourceManager.GetString("MenuView_MixerOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出 的本地化字符串。
        /// </summary>
        internal static string MenuView_Output {
            get {
                return ResourceManager.GetString("MenuView_Output", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 录播 的本地化字符串。
        /// </summary>
        internal static string MenuView_RecordAndPlay {
            get {
                return ResourceManager.GetString("MenuView_RecordAndPlay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 语音处理 的本地化字符串。
        /// </summary>
        internal static string MenuView_Speech {
            get {
                return ResourceManager.GetString("MenuView_Speech", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电话线 的本地化字符串。
        /// </summary>
        internal static string MenuView_Tel {
            get {
                return ResourceManager.GetString("MenuView_Tel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 灌包传输 的本地化字符串。
        /// </summary>
        internal static string MenuView_TransVoice {
            get {
                return ResourceManager.GetString("MenuView_TransVoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 录音 的本地化字符串。
        /// </summary>
        internal static string MenuView_VoiceBox {
            get {
                return ResourceManager.GetString("MenuView_VoiceBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 取消 的本地化字符串。
        /// </summary>
        internal static string MessageBox_Cancel {
            get {
                return ResourceManager.GetString("MessageBox_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 不能保存到默认配置。 的本地化字符串。
        /// </summary>
        internal static string MessageBox_CannotSaveToDefault {
            get {
                return ResourceManager.GetString("MessageBox_CannotSaveToDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 错误 的本地化字符串。
        /// </summary>
        internal static string MessageBox_Error {
            get {
                return ResourceManager.GetString("MessageBox_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IP地址需要在网段99内 !!! 的本地化字符串。
        /// </summary>
        internal static string MessageBox_IPNotInSameNet {
            get {
                return ResourceManager.GetString("MessageBox_IPNotInSameNet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 否 的本地化字符串。
        /// </summary>
        internal static string MessageBox_No {
            get {
                return ResourceManager.GetString("MessageBox_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确认 的本地化字符串。
        /// </summary>
        internal static string MessageBox_OK {
            get {
                return ResourceManager.GetString("MessageBox_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 解析数据失败 的本地化字符串。
        /// </summary>
        internal static string MessageBox_ParseDataFailed {
            get {
                return ResourceManager.GetString("MessageBox_ParseDataFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 提示 的本地化字符串。
        /// </summary>
        internal static string MessageBox_Tip {
            get {
                return ResourceManager.GetString("MessageBox_Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 提示 的本地化字符串。
        /// </summary>
        internal static string MessageBox_Tips {
            get {
                return ResourceManager.GetString("MessageBox_Tips", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是 的本地化字符串。
        /// </summary>
        internal static string MessageBox_Yes {
            get {
                return ResourceManager.GetString("MessageBox_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 音频传输控制应用无法打开。 的本地化字符串。
        /// </summary>
        internal static string MianForm_DanteControllerUnExist {
            get {
                return ResourceManager.GetString("MianForm_DanteControllerUnExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登录失败。
        ///请重新登录 的本地化字符串。
        /// </summary>
        internal static string MianForm_LoginFailed {
            get {
                return ResourceManager.GetString("MianForm_LoginFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 操控面板应用无法打开。 的本地化字符串。
        /// </summary>
        internal static string MianForm_PanelAppUnExist {
            get {
                return ResourceManager.GetString("MianForm_PanelAppUnExist", resourceCulture);
            }
        }
    }
}
