namespace Smart.WinUI.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class Resources {
        
        internal static string VoiceBoxManagerView2_HighByPassButtonText {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_HighByPassButtonText", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_InputMeter {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_InputMeter", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_Invert {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_Invert", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_LowByPassButtonText {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_LowByPassButtonText", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_Mute {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_Mute", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_OutputMeter {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_OutputMeter", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_ResetAll {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_ResetAll", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_SpeakerByPassAll {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_SpeakerByPassAll", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_Text {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_Text", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_ByPassAll {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_ByPassAll", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_ByPassButtonText0 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_ByPassButtonText0", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_ByPassButtonText1 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_ByPassButtonText1", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_ByPassButtonText2 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_ByPassButtonText2", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_ByPassButtonText3 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_ByPassButtonText3", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_ByPassButtonText4 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_ByPassButtonText4", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_ByPassButtonText5 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_ByPassButtonText5", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_ByPassButtonText6 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_ByPassButtonText6", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_ByPassButtonText7 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_ByPassButtonText7", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_ChanSelect {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_ChanSelect", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_DelayByPass {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_DelayByPass", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_EQByPassAll {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_EQByPassAll", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_FalttenAll {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_FalttenAll", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_HighByPassButtonText {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_HighByPassButtonText", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_InputMeter {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_InputMeter", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_Invert {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_Invert", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_LowByPassButtonText {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_LowByPassButtonText", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_Mute {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_Mute", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_Narrow {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_Narrow", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_Normal {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_Normal", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_OutputMeter {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_OutputMeter", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_ResetAll {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_ResetAll", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_SpeakerByPassAll {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_SpeakerByPassAll", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_Text {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_Text", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView3_Wide {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView3_Wide", resourceCulture);
            }
        }
        
        internal static string VoiceForm {
            get {
                return ResourceManager.GetString("VoiceForm", resourceCulture);
            }
        }
        
        internal static string VoiceForm_16 {
            get {
                return ResourceManager.GetString("VoiceForm_16", resourceCulture);
            }
        }
        
        internal static string VoiceForm_AperBig {
            get {
                return ResourceManager.GetString("VoiceForm_AperBig", resourceCulture);
            }
        }
        
        internal static string VoiceForm_AperSmall {
            get {
                return ResourceManager.GetString("VoiceForm_AperSmall", resourceCulture);
            }
        }
        
        internal static string VoiceForm_AutoTrace {
            get {
                return ResourceManager.GetString("VoiceForm_AutoTrace", resourceCulture);
            }
        }
        
        internal static string VoiceForm_BandPreset {
            get {
                return ResourceManager.GetString("VoiceForm_BandPreset", resourceCulture);
            }
        }
        
        internal static string VoiceForm_BoundMic {
            get {
                return ResourceManager.GetString("VoiceForm_BoundMic", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Call {
            get {
                return ResourceManager.GetString("VoiceForm_Call", resourceCulture);
            }
        }
        
        internal static string VoiceForm_CameraAddr {
            get {
                return ResourceManager.GetString("VoiceForm_CameraAddr", resourceCulture);
            }
        }
        
        internal static string VoiceForm_CameraSettings {
            get {
                return ResourceManager.GetString("VoiceForm_CameraSettings", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Clear {
            get {
                return ResourceManager.GetString("VoiceForm_Clear", resourceCulture);
            }
        }
        
        internal static string VoiceForm_CustomCMD {
            get {
                return ResourceManager.GetString("VoiceForm_CustomCMD", resourceCulture);
            }
        }
        
        internal static string VoiceForm_CustomSent {
            get {
                return ResourceManager.GetString("VoiceForm_CustomSent", resourceCulture);
            }
        }
        
        internal static string VoiceForm_DefaultMic {
            get {
                return ResourceManager.GetString("VoiceForm_DefaultMic", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Down {
            get {
                return ResourceManager.GetString("VoiceForm_Down", resourceCulture);
            }
        }
        
        internal static string VoiceForm_EnabledCustomCMD {
            get {
                return ResourceManager.GetString("VoiceForm_EnabledCustomCMD", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Export {
            get {
                return ResourceManager.GetString("VoiceForm_Export", resourceCulture);
            }
        }
        
        internal static string VoiceForm_FocusFar {
            get {
                return ResourceManager.GetString("VoiceForm_FocusFar", resourceCulture);
            }
        }
        
        internal static string VoiceForm_FocusNear {
            get {
                return ResourceManager.GetString("VoiceForm_FocusNear", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Independent {
            get {
                return ResourceManager.GetString("VoiceForm_Independent", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Inport {
            get {
                return ResourceManager.GetString("VoiceForm_Inport", resourceCulture);
            }
        }
        
        internal static string VoiceForm_label_retryCount {
            get {
                return ResourceManager.GetString("VoiceForm_label_retryCount", resourceCulture);
            }
        }
        
        internal static string VoiceForm_lblActTime {
            get {
                return ResourceManager.GetString("VoiceForm_lblActTime", resourceCulture);
            }
        }
        
        internal static string VoiceForm_lblInter {
            get {
                return ResourceManager.GetString("VoiceForm_lblInter", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Left {
            get {
                return ResourceManager.GetString("VoiceForm_Left", resourceCulture);
            }
        }
        
        internal static string VoiceForm_LN {
            get {
                return ResourceManager.GetString("VoiceForm_LN", resourceCulture);
            }
        }
        
        internal static string VoiceForm_MicGroup {
            get {
                return ResourceManager.GetString("VoiceForm_MicGroup", resourceCulture);
            }
        }
        
        internal static string VoiceForm_MicNum {
            get {
                return ResourceManager.GetString("VoiceForm_MicNum", resourceCulture);
            }
        }
        
        internal static string VoiceForm_MicPriority {
            get {
                return ResourceManager.GetString("VoiceForm_MicPriority", resourceCulture);
            }
        }
        
        internal static string VoiceForm_MicSave {
            get {
                return ResourceManager.GetString("VoiceForm_MicSave", resourceCulture);
            }
        }
        
        internal static string VoiceForm_MicTraceSet {
            get {
                return ResourceManager.GetString("VoiceForm_MicTraceSet", resourceCulture);
            }
        }
        
        internal static string VoiceForm_MicTraceSeting {
            get {
                return ResourceManager.GetString("VoiceForm_MicTraceSeting", resourceCulture);
            }
        }
        
        internal static string VoiceForm_PresetCtrl {
            get {
                return ResourceManager.GetString("VoiceForm_PresetCtrl", resourceCulture);
            }
        }
        
        internal static string VoiceForm_PresetNum {
            get {
                return ResourceManager.GetString("VoiceForm_PresetNum", resourceCulture);
            }
        }
        
        internal static string VoiceForm_ProtocalType {
            get {
                return ResourceManager.GetString("VoiceForm_ProtocalType", resourceCulture);
            }
        }
        
        internal static string VoiceForm_PZTSave {
            get {
                return ResourceManager.GetString("VoiceForm_PZTSave", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Right {
            get {
                return ResourceManager.GetString("VoiceForm_Right", resourceCulture);
            }
        }
        
        internal static string VoiceForm_SaveCustomCmdFailed {
            get {
                return ResourceManager.GetString("VoiceForm_SaveCustomCmdFailed", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Send {
            get {
                return ResourceManager.GetString("VoiceForm_Send", resourceCulture);
            }
        }
        
        internal static string VoiceForm_SerialNO {
            get {
                return ResourceManager.GetString("VoiceForm_SerialNO", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Speedlabel {
            get {
                return ResourceManager.GetString("VoiceForm_Speedlabel", resourceCulture);
            }
        }
        
        internal static string VoiceForm_SwitchTime {
            get {
                return ResourceManager.GetString("VoiceForm_SwitchTime", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Threshold {
            get {
                return ResourceManager.GetString("VoiceForm_Threshold", resourceCulture);
            }
        }
        
        internal static string VoiceForm_TraceSettings {
            get {
                return ResourceManager.GetString("VoiceForm_TraceSettings", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Track {
            get {
                return ResourceManager.GetString("VoiceForm_Track", resourceCulture);
            }
        }
        
        internal static string VoiceForm_TrackClose {
            get {
                return ResourceManager.GetString("VoiceForm_TrackClose", resourceCulture);
            }
        }
        
        internal static string VoiceForm_TrackOpen {
            get {
                return ResourceManager.GetString("VoiceForm_TrackOpen", resourceCulture);
            }
        }
        
        internal static string VoiceForm_txtCmd {
            get {
                return ResourceManager.GetString("VoiceForm_txtCmd", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Up {
            get {
                return ResourceManager.GetString("VoiceForm_Up", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Vidicon {
            get {
                return ResourceManager.GetString("VoiceForm_Vidicon", resourceCulture);
            }
        }
        
        internal static string VoiceForm_ZoomIn {
            get {
                return ResourceManager.GetString("VoiceForm_ZoomIn", resourceCulture);
            }
        }
        
        internal static string VoiceForm_ZoomOut {
            get {
                return ResourceManager.GetString("VoiceForm_ZoomOut", resourceCulture);
            }
        }
        
        internal static System.Drawing.Icon VELRONIALogo {
            get {
                object obj = ResourceManager.GetObject("VELRONIALogo", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
