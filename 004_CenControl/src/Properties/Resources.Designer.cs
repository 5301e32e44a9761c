namespace CenControl.Properties {
    using System;
    
    
    /// <summary>
    /// Strongly typed access to the strings of Resources.resx (CenControl.Properties.Resources).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("CenControl.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string AEC_aec {
            get {
                return ResourceManager.GetString("AEC_aec", resourceCulture);
            }
        }

        internal static string AEC_ns {
            get {
                return ResourceManager.GetString("AEC_ns", resourceCulture);
            }
        }

        internal static string AEC_param {
            get {
                return ResourceManager.GetString("AEC_param", resourceCulture);
            }
        }

        internal static string AGC_TargetLevel {
            get {
                return ResourceManager.GetString("AGC_TargetLevel", resourceCulture);
            }
        }

        internal static string ANS_Dynamics {
            get {
                return ResourceManager.GetString("ANS_Dynamics", resourceCulture);
            }
        }

        internal static string AttackTime {
            get {
                return ResourceManager.GetString("AttackTime", resourceCulture);
            }
        }

        internal static string AutoMixer_Channel_reserve {
            get {
                return ResourceManager.GetString("AutoMixer_Channel_reserve", resourceCulture);
            }
        }

        internal static string AutoMixer_Channel_tip {
            get {
                return ResourceManager.GetString("AutoMixer_Channel_tip", resourceCulture);
            }
        }

        internal static string AutoMixer_Response {
            get {
                return ResourceManager.GetString("AutoMixer_Response", resourceCulture);
            }
        }

        internal static string AutoMixer_Slope {
            get {
                return ResourceManager.GetString("AutoMixer_Slope", resourceCulture);
            }
        }

        internal static string Band {
            get {
                return ResourceManager.GetString("Band", resourceCulture);
            }
        }

        internal static string Bandwidth {
            get {
                return ResourceManager.GetString("Bandwidth", resourceCulture);
            }
        }

        internal static string BeginChannel {
            get {
                return ResourceManager.GetString("BeginChannel", resourceCulture);
            }
        }

        internal static string CenControlForm_Text {
            get {
                return ResourceManager.GetString("CenControlForm_Text", resourceCulture);
            }
        }

        internal static string CheckSum {
            get {
                return ResourceManager.GetString("CheckSum", resourceCulture);
            }
        }

        internal static string CmdData {
            get {
                return ResourceManager.GetString("CmdData", resourceCulture);
            }
        }

        internal static string Crossor_HighBypass {
            get {
                return ResourceManager.GetString("Crossor_HighBypass", resourceCulture);
            }
        }

        internal static string Crossor_HighFreq {
            get {
                return ResourceManager.GetString("Crossor_HighFreq", resourceCulture);
            }
        }

        internal static string Crossor_HighGain {
            get {
                return ResourceManager.GetString("Crossor_HighGain", resourceCulture);
            }
        }

        internal static string Crossor_HighType {
            get {
                return ResourceManager.GetString("Crossor_HighType", resourceCulture);
            }
        }

        internal static string Crossor_LowBypass {
            get {
                return ResourceManager.GetString("Crossor_LowBypass", resourceCulture);
            }
        }

        internal static string Crossor_LowFreq {
            get {
                return ResourceManager.GetString("Crossor_LowFreq", resourceCulture);
            }
        }

        internal static string Crossor_LowGain {
            get {
                return ResourceManager.GetString("Crossor_LowGain", resourceCulture);
            }
        }

        internal static string Crossor_LowType {
            get {
                return ResourceManager.GetString("Crossor_LowType", resourceCulture);
            }
        }

        internal static string DecayTime {
            get {
                return ResourceManager.GetString("DecayTime", resourceCulture);
            }
        }

        internal static string Delay_Time {
            get {
                return ResourceManager.GetString("Delay_Time", resourceCulture);
            }
        }

        internal static string Direct {
            get {
                return ResourceManager.GetString("Direct", resourceCulture);
            }
        }

        internal static string EndChannel {
            get {
                return ResourceManager.GetString("EndChannel", resourceCulture);
            }
        }

        internal static string Frequency {
            get {
                return ResourceManager.GetString("Frequency", resourceCulture);
            }
        }

        internal static string Gain {
            get {
                return ResourceManager.GetString("Gain", resourceCulture);
            }
        }

        internal static string Gain_Master {
            get {
                return ResourceManager.GetString("Gain_Master", resourceCulture);
            }
        }

        internal static string GateAutoMixer_AlwaysOpens {
            get {
                return ResourceManager.GetString("GateAutoMixer_AlwaysOpens", resourceCulture);
            }
        }

        internal static string GateAutoMixer_Atten {
            get {
                return ResourceManager.GetString("GateAutoMixer_Atten", resourceCulture);
            }
        }

        internal static string GateAutoMixer_Auto {
            get {
                return ResourceManager.GetString("GateAutoMixer_Auto", resourceCulture);
            }
        }

        internal static string GateAutoMixer_Channel_alwaysopens {
            get {
                return ResourceManager.GetString("GateAutoMixer_Channel_alwaysopens", resourceCulture);
            }
        }

        internal static string GateAutoMixer_Channel_mute {
            get {
                return ResourceManager.GetString("GateAutoMixer_Channel_mute", resourceCulture);
            }
        }

        internal static string GateAutoMixer_Channel_participation {
            get {
                return ResourceManager.GetString("GateAutoMixer_Channel_participation", resourceCulture);
            }
        }

        internal static string GateAutoMixer_Channel_priority {
            get {
                return ResourceManager.GetString("GateAutoMixer_Channel_priority", resourceCulture);
            }
        }

        internal static string GateAutoMixer_HoldTime {
            get {
                return ResourceManager.GetString("GateAutoMixer_HoldTime", resourceCulture);
            }
        }

        internal static string GateAutoMixer_InGain {
            get {
                return ResourceManager.GetString("GateAutoMixer_InGain", resourceCulture);
            }
        }

        internal static string GateAutoMixer_InMute {
            get {
                return ResourceManager.GetString("GateAutoMixer_InMute", resourceCulture);
            }
        }

        internal static string GateAutoMixer_LastOneEnable {
            get {
                return ResourceManager.GetString("GateAutoMixer_LastOneEnable", resourceCulture);
            }
        }

        internal static string GateAutoMixer_LimitNum {
            get {
                return ResourceManager.GetString("GateAutoMixer_LimitNum", resourceCulture);
            }
        }

        internal static string GateAutoMixer_OutGain {
            get {
                return ResourceManager.GetString("GateAutoMixer_OutGain", resourceCulture);
            }
        }

        internal static string GateAutoMixer_OutMute {
            get {
                return ResourceManager.GetString("GateAutoMixer_OutMute", resourceCulture);
            }
        }

        internal static string GateAutoMixer_Priority {
            get {
                return ResourceManager.GetString("GateAutoMixer_Priority", resourceCulture);
            }
        }

        internal static string GateAutoMixer_Sensitivity {
            get {
                return ResourceManager.GetString("GateAutoMixer_Sensitivity", resourceCulture);
            }
        }

        internal static string Group_Add {
            get {
                return ResourceManager.GetString("Group_Add", resourceCulture);
            }
        }

        internal static string Group_InOut {
            get {
                return ResourceManager.GetString("Group_InOut", resourceCulture);
            }
        }

        internal static string Group_Remove {
            get {
                return ResourceManager.GetString("Group_Remove", resourceCulture);
            }
        }

        internal static string GuideCode_query {
            get {
                return ResourceManager.GetString("GuideCode_query", resourceCulture);
            }
        }

        internal static string GuideCode_set {
            get {
                return ResourceManager.GetString("GuideCode_set", resourceCulture);
            }
        }

        internal static string InputCtrl_Phantom {
            get {
                return ResourceManager.GetString("InputCtrl_Phantom", resourceCulture);
            }
        }

        internal static string InputCtrl_Pitch {
            get {
                return ResourceManager.GetString("InputCtrl_Pitch", resourceCulture);
            }
        }

        internal static string InputCtrl_PitchParam {
            get {
                return ResourceManager.GetString("InputCtrl_PitchParam", resourceCulture);
            }
        }

        internal static string InputCtrl_Type {
            get {
                return ResourceManager.GetString("InputCtrl_Type", resourceCulture);
            }
        }

        internal static string InputCtrl_Voice {
            get {
                return ResourceManager.GetString("InputCtrl_Voice", resourceCulture);
            }
        }

        internal static string Invert {
            get {
                return ResourceManager.GetString("Invert", resourceCulture);
            }
        }

        internal static string Item {
            get {
                return ResourceManager.GetString("Item", resourceCulture);
            }
        }

        internal static string Level {
            get {
                return ResourceManager.GetString("Level", resourceCulture);
            }
        }

        internal static string Limiter_Effects {
            get {
                return ResourceManager.GetString("Limiter_Effects", resourceCulture);
            }
        }

        internal static string Mixer_In {
            get {
                return ResourceManager.GetString("Mixer_In", resourceCulture);
            }
        }

        internal static string Mixer_Out {
            get {
                return ResourceManager.GetString("Mixer_Out", resourceCulture);
            }
        }

        internal static string Mixer_Route {
            get {
                return ResourceManager.GetString("Mixer_Route", resourceCulture);
            }
        }

        internal static string Mute {
            get {
                return ResourceManager.GetString("Mute", resourceCulture);
            }
        }

        internal static string OutputCtrl_AllMute {
            get {
                return ResourceManager.GetString("OutputCtrl_AllMute", resourceCulture);
            }
        }

        internal static string ParamEQ_BandBypass {
            get {
                return ResourceManager.GetString("ParamEQ_BandBypass", resourceCulture);
            }
        }

        internal static string ParamEQ_Q {
            get {
                return ResourceManager.GetString("ParamEQ_Q", resourceCulture);
            }
        }

        internal static string ParamEQ_QType {
            get {
                return ResourceManager.GetString("ParamEQ_QType", resourceCulture);
            }
        }

        internal static string Pre {
            get {
                return ResourceManager.GetString("Pre", resourceCulture);
            }
        }

        internal static string ProcessorIndex {
            get {
                return ResourceManager.GetString("ProcessorIndex", resourceCulture);
            }
        }

        internal static string ProcessorType {
            get {
                return ResourceManager.GetString("ProcessorType", resourceCulture);
            }
        }

        internal static string ProcessorType_AEC {
            get {
                return ResourceManager.GetString("ProcessorType_AEC", resourceCulture);
            }
        }

        internal static string ProcessorType_AFC {
            get {
                return ResourceManager.GetString("ProcessorType_AFC", resourceCulture);
            }
        }

        internal static string ProcessorType_AGC {
            get {
                return ResourceManager.GetString("ProcessorType_AGC", resourceCulture);
            }
        }

        internal static string ProcessorType_ANS {
            get {
                return ResourceManager.GetString("ProcessorType_ANS", resourceCulture);
            }
        }

        internal static string ProcessorType_AutoMixer {
            get {
                return ResourceManager.GetString("ProcessorType_AutoMixer", resourceCulture);
            }
        }

        internal static string ProcessorType_Compressor {
            get {
                return ResourceManager.GetString("ProcessorType_Compressor", resourceCulture);
            }
        }

        internal static string ProcessorType_Crossor {
            get {
                return ResourceManager.GetString("ProcessorType_Crossor", resourceCulture);
            }
        }

        internal static string ProcessorType_DCA {
            get {
                return ResourceManager.GetString("ProcessorType_DCA", resourceCulture);
            }
        }

        internal static string ProcessorType_Delay {
            get {
                return ResourceManager.GetString("ProcessorType_Delay", resourceCulture);
            }
        }

        internal static string ProcessorType_Expand {
            get {
                return ResourceManager.GetString("ProcessorType_Expand", resourceCulture);
            }
        }

        internal static string ProcessorType_Gain {
            get {
                return ResourceManager.GetString("ProcessorType_Gain", resourceCulture);
            }
        }

        internal static string ProcessorType_GraphicEQ {
            get {
                return ResourceManager.GetString("ProcessorType_GraphicEQ", resourceCulture);
            }
        }

        internal static string ProcessorType_Group {
            get {
                return ResourceManager.GetString("ProcessorType_Group", resourceCulture);
            }
        }

        internal static string ProcessorType_InputCtrl {
            get {
                return ResourceManager.GetString("ProcessorType_InputCtrl", resourceCulture);
            }
        }

        internal static string ProcessorType_Inverted {
            get {
                return ResourceManager.GetString("ProcessorType_Inverted", resourceCulture);
            }
        }

        internal static string ProcessorType_Limiter {
            get {
                return ResourceManager.GetString("ProcessorType_Limiter", resourceCulture);
            }
        }

        internal static string ProcessorType_Mixer {
            get {
                return ResourceManager.GetString("ProcessorType_Mixer", resourceCulture);
            }
        }

        internal static string ProcessorType_OutPutCtrl {
            get {
                return ResourceManager.GetString("ProcessorType_OutPutCtrl", resourceCulture);
            }
        }

        internal static string ProcessorType_ParamEQ {
            get {
                return ResourceManager.GetString("ProcessorType_ParamEQ", resourceCulture);
            }
        }

        internal static string ProcessorType_RecordOrPlay {
            get {
                return ResourceManager.GetString("ProcessorType_RecordOrPlay", resourceCulture);
            }
        }

        internal static string ProcessorType_Router {
            get {
                return ResourceManager.GetString("ProcessorType_Router", resourceCulture);
            }
        }

        internal static string ProcessorType_ScenenManager {
            get {
                return ResourceManager.GetString("ProcessorType_ScenenManager", resourceCulture);
            }
        }

        internal static string ProcessorType_SingalGen {
            get {
                return ResourceManager.GetString("ProcessorType_SingalGen", resourceCulture);
            }
        }

        internal static string ProcessorType_Speech {
            get {
                return ResourceManager.GetString("ProcessorType_Speech", resourceCulture);
            }
        }

        internal static string Ratio {
            get {
                return ResourceManager.GetString("Ratio", resourceCulture);
            }
        }

        internal static string RecordOrPlay_PlayMode {
            get {
                return ResourceManager.GetString("RecordOrPlay_PlayMode", resourceCulture);
            }
        }

        internal static string RecordOrPlay_mode_strBandwidth {
            get {
                return ResourceManager.GetString("RecordOrPlay_mode_strBandwidth", resourceCulture);
            }
        }

        internal static string RecordOrPlay_play_Last {
            get {
                return ResourceManager.GetString("RecordOrPlay_play_Last", resourceCulture);
            }
        }

        internal static string RecordOrPlay_play_Next {
            get {
                return ResourceManager.GetString("RecordOrPlay_play_Next", resourceCulture);
            }
        }

        internal static string RecordOrPlay_play_Pause {
            get {
                return ResourceManager.GetString("RecordOrPlay_play_Pause", resourceCulture);
            }
        }

        internal static string RecordOrPlay_play_Play {
            get {
                return ResourceManager.GetString("RecordOrPlay_play_Play", resourceCulture);
            }
        }

        internal static string RecordOrPlay_play_PlayMode {
            get {
                return ResourceManager.GetString("RecordOrPlay_play_PlayMode", resourceCulture);
            }
        }

        internal static string RecordOrPlay_play_Stop {
            get {
                return ResourceManager.GetString("RecordOrPlay_play_Stop", resourceCulture);
            }
        }

        internal static string RecordOrPlay_record_Continue {
            get {
                return ResourceManager.GetString("RecordOrPlay_record_Continue", resourceCulture);
            }
        }

        internal static string RecordOrPlay_record_Pause {
            get {
                return ResourceManager.GetString("RecordOrPlay_record_Pause", resourceCulture);
            }
        }

        internal static string RecordOrPlay_record_Record {
            get {
                return ResourceManager.GetString("RecordOrPlay_record_Record", resourceCulture);
            }
        }

        internal static string RecordOrPlay_record_Stop {
            get {
                return ResourceManager.GetString("RecordOrPlay_record_Stop", resourceCulture);
            }
        }

        internal static string Router_Route {
            get {
                return ResourceManager.GetString("Router_Route", resourceCulture);
            }
        }

        internal static string Router_Switch {
            get {
                return ResourceManager.GetString("Router_Switch", resourceCulture);
            }
        }

        internal static string SceneManager_Load {
            get {
                return ResourceManager.GetString("SceneManager_Load", resourceCulture);
            }
        }

        internal static string SceneManager_Preset {
            get {
                return ResourceManager.GetString("SceneManager_Preset", resourceCulture);
            }
        }

        internal static string SceneManager_Restore {
            get {
                return ResourceManager.GetString("SceneManager_Restore", resourceCulture);
            }
        }

        internal static string SceneManager_RestoreAll {
            get {
                return ResourceManager.GetString("SceneManager_RestoreAll", resourceCulture);
            }
        }

        internal static string SceneManager_Save {
            get {
                return ResourceManager.GetString("SceneManager_Save", resourceCulture);
            }
        }

        internal static string Sensitivity {
            get {
                return ResourceManager.GetString("Sensitivity", resourceCulture);
            }
        }

        internal static string SingalGen_Avail {
            get {
                return ResourceManager.GetString("SingalGen_Avail", resourceCulture);
            }
        }

        internal static string SingalGen_Type {
            get {
                return ResourceManager.GetString("SingalGen_Type", resourceCulture);
            }
        }

        internal static string Tel {
            get {
                return ResourceManager.GetString("Tel", resourceCulture);
            }
        }

        internal static string YseNoTip {
            get {
                return ResourceManager.GetString("YseNoTip", resourceCulture);
            }
        }

        internal static string button_copy {
            get {
                return ResourceManager.GetString("button_copy", resourceCulture);
            }
        }

        internal static string button_copyx {
            get {
                return ResourceManager.GetString("button_copyx", resourceCulture);
            }
        }

        internal static string checkBox_mostTop_text {
            get {
                return ResourceManager.GetString("checkBox_mostTop_text", resourceCulture);
            }
        }

        internal static string noReply {
            get {
                return ResourceManager.GetString("noReply", resourceCulture);
            }
        }

        internal static string normalButton_Close {
            get {
                return ResourceManager.GetString("normalButton_Close", resourceCulture);
            }
        }

        internal static string reply {
            get {
                return ResourceManager.GetString("reply", resourceCulture);
            }
        }

        internal static string threshold {
            get {
                return ResourceManager.GetString("threshold", resourceCulture);
            }
        }
    }
}
