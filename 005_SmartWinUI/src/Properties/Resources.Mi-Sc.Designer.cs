namespace Smart.WinUI.Properties {
    internal partial class Resources {

        internal static string MidForm_Scene0 {
            get {
                return ResourceManager.GetString("MidForm_Scene0", resourceCulture);
            }
        }
        
        internal static string MidForm_Scene1 {
            get {
                return ResourceManager.GetString("MidForm_Scene1", resourceCulture);
            }
        }
        
        internal static string MidForm_Scene2 {
            get {
                return ResourceManager.GetString("MidForm_Scene2", resourceCulture);
            }
        }
        
        internal static string MidForm_Scene3 {
            get {
                return ResourceManager.GetString("MidForm_Scene3", resourceCulture);
            }
        }

        internal static string MidForm_Scene4 {
            get {
                return ResourceManager.GetString("MidForm_Scene4", resourceCulture);
            }
        }
        
        internal static string MidForm_Scene5 {
            get {
                return ResourceManager.GetString("MidForm_Scene5", resourceCulture);
            }
        }
        
        internal static string MidForm_Scene6 {
            get {
                return ResourceManager.GetString("MidForm_Scene6", resourceCulture);
            }
        }
        
        internal static string MidForm_Scene7 {
            get {
                return ResourceManager.GetString("MidForm_Scene7", resourceCulture);
            }
        }

        internal static string MidForm_Scene8 {
            get {
                return ResourceManager.GetString("MidForm_Scene8", resourceCulture);
            }
        }
        
        internal static string MidTel_callfrom {
            get {
                return ResourceManager.GetString("MidTel_callfrom", resourceCulture);
            }
        }
        
        internal static string MidTel_calling2 {
            get {
                return ResourceManager.GetString("MidTel_calling2", resourceCulture);
            }
        }
        
        internal static string MidTel_callto {
            get {
                return ResourceManager.GetString("MidTel_callto", resourceCulture);
            }
        }

        internal static string MixerView_AnalogInput {
            get {
                return ResourceManager.GetString("MixerView_AnalogInput", resourceCulture);
            }
        }

        internal static string MixerView_AnalogOutput {
            get {
                return ResourceManager.GetString("MixerView_AnalogOutput", resourceCulture);
            }
        }
        
        internal static string MixerView_DanteInput {
            get {
                return ResourceManager.GetString("MixerView_DanteInput", resourceCulture);
            }
        }

        internal static string MixerView_DanteOutput {
            get {
                return ResourceManager.GetString("MixerView_DanteOutput", resourceCulture);
            }
        }

        internal static string MixerView_PlayLeft {
            get {
                return ResourceManager.GetString("MixerView_PlayLeft", resourceCulture);
            }
        }

        internal static string MixerView_PlayRight {
            get {
                return ResourceManager.GetString("MixerView_PlayRight", resourceCulture);
            }
        }

        internal static string MixerView_REC {
            get {
                return ResourceManager.GetString("MixerView_REC", resourceCulture);
            }
        }
        
        internal static string MonoFilterDetailControl_Reset {
            get {
                return ResourceManager.GetString("MonoFilterDetailControl_Reset", resourceCulture);
            }
        }
        
        internal static string MonoFilterSimpleControl_Bessel {
            get {
                return ResourceManager.GetString("MonoFilterSimpleControl_Bessel", resourceCulture);
            }
        }
        
        internal static string MonoFilterSimpleControl_ButterWorth {
            get {
                return ResourceManager.GetString("MonoFilterSimpleControl_ButterWorth", resourceCulture);
            }
        }
        
        internal static string MonoFilterSimpleControl_ByPass {
            get {
                return ResourceManager.GetString("MonoFilterSimpleControl_ByPass", resourceCulture);
            }
        }
        
        internal static string MonoFilterSimpleControl_Linkwitz {
            get {
                return ResourceManager.GetString("MonoFilterSimpleControl_Linkwitz", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Name_Back {
            get {
                object obj = ResourceManager.GetObject("Name_Back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string NetCfg_SetNetCfgFailure {
            get {
                return ResourceManager.GetString("NetCfg_SetNetCfgFailure", resourceCulture);
            }
        }
        
        internal static string NetCfg_SetNetCfgSuccess {
            get {
                return ResourceManager.GetString("NetCfg_SetNetCfgSuccess", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg1 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg1", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg2 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg2", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg3 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg3", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg4 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg4", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg5 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg5", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg6 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg6", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg7 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg7", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg8 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg8", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg9 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg9", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_btnSave {
            get {
                return ResourceManager.GetString("NetCfgForm_btnSave", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_DHCP {
            get {
                return ResourceManager.GetString("NetCfgForm_DHCP", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_GateWay {
            get {
                return ResourceManager.GetString("NetCfgForm_GateWay", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_GetInfoError {
            get {
                return ResourceManager.GetString("NetCfgForm_GetInfoError", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_groupCfg {
            get {
                return ResourceManager.GetString("NetCfgForm_groupCfg", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_IP {
            get {
                return ResourceManager.GetString("NetCfgForm_IP", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_Mask {
            get {
                return ResourceManager.GetString("NetCfgForm_Mask", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_Text {
            get {
                return ResourceManager.GetString("NetCfgForm_Text", resourceCulture);
            }
        }
        
        internal static string NGAN_MessageBox_SetNetCfgFailure {
            get {
                return ResourceManager.GetString("NGAN_MessageBox_SetNetCfgFailure", resourceCulture);
            }
        }
        
        internal static string NGAN_MessageBox_SetNetCfgSuccess {
            get {
                return ResourceManager.GetString("NGAN_MessageBox_SetNetCfgSuccess", resourceCulture);
            }
        }
        
        internal static string NGAN_MessageBox_SetSerialFailure {
            get {
                return ResourceManager.GetString("NGAN_MessageBox_SetSerialFailure", resourceCulture);
            }
        }
        
        internal static string NGAN_MessageBox_SetSerialSuccess {
            get {
                return ResourceManager.GetString("NGAN_MessageBox_SetSerialSuccess", resourceCulture);
            }
        }
        
        internal static string NGAN_MessageBox_SetSmpFail {
            get {
                return ResourceManager.GetString("NGAN_MessageBox_SetSmpFail", resourceCulture);
            }
        }
        
        internal static string NGAN_MessageBox_SetSmpSuccess {
            get {
                return ResourceManager.GetString("NGAN_MessageBox_SetSmpSuccess", resourceCulture);
            }
        }

        internal static System.Drawing.Icon LORSANORLogo {
            get {
                object obj = ResourceManager.GetObject("LORSANORLogo", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string OutputMixerView_Text {
            get {
                return ResourceManager.GetString("OutputMixerView_Text", resourceCulture);
            }
        }
        
        internal static string OutputSensitivityView_BundleIndex {
            get {
                return ResourceManager.GetString("OutputSensitivityView_BundleIndex", resourceCulture);
            }
        }
        
        internal static string OutputSensitivityView_InputIndex {
            get {
                return ResourceManager.GetString("OutputSensitivityView_InputIndex", resourceCulture);
            }
        }
        
        internal static string OutputSensitivityView_Mute {
            get {
                return ResourceManager.GetString("OutputSensitivityView_Mute", resourceCulture);
            }
        }
        
        internal static string OutputSensitivityView_Sensitivity {
            get {
                return ResourceManager.GetString("OutputSensitivityView_Sensitivity", resourceCulture);
            }
        }
        
        internal static string OutputSensitivityView_Tel {
            get {
                return ResourceManager.GetString("OutputSensitivityView_Tel", resourceCulture);
            }
        }
        
        internal static string OutputSensitivityView_Text {
            get {
                return ResourceManager.GetString("OutputSensitivityView_Text", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Phone_Back {
            get {
                object obj = ResourceManager.GetObject("Phone_Back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_CallText {
            get {
                object obj = ResourceManager.GetObject("Phone_CallText", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_CallTextG {
            get {
                object obj = ResourceManager.GetObject("Phone_CallTextG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_CheckedLog {
            get {
                object obj = ResourceManager.GetObject("Phone_CheckedLog", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_CheckedLogTime {
            get {
                object obj = ResourceManager.GetObject("Phone_CheckedLogTime", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_CheckedPB {
            get {
                object obj = ResourceManager.GetObject("Phone_CheckedPB", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ckecked_0 {
            get {
                object obj = ResourceManager.GetObject("Phone_ckecked_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ckecked_1 {
            get {
                object obj = ResourceManager.GetObject("Phone_ckecked_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ckecked_2 {
            get {
                object obj = ResourceManager.GetObject("Phone_ckecked_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ckecked_3 {
            get {
                object obj = ResourceManager.GetObject("Phone_ckecked_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ckecked_4 {
            get {
                object obj = ResourceManager.GetObject("Phone_ckecked_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ckecked_5 {
            get {
                object obj = ResourceManager.GetObject("Phone_ckecked_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ckecked_6 {
            get {
                object obj = ResourceManager.GetObject("Phone_ckecked_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ckecked_7 {
            get {
                object obj = ResourceManager.GetObject("Phone_ckecked_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ckecked_8 {
            get {
                object obj = ResourceManager.GetObject("Phone_ckecked_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ckecked_9 {
            get {
                object obj = ResourceManager.GetObject("Phone_ckecked_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Ckecked_Dail {
            get {
                object obj = ResourceManager.GetObject("Phone_Ckecked_Dail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Ckecked_Del {
            get {
                object obj = ResourceManager.GetObject("Phone_Ckecked_Del", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Ckecked_Hangup {
            get {
                object obj = ResourceManager.GetObject("Phone_Ckecked_Hangup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ckecked_Pointer {
            get {
                object obj = ResourceManager.GetObject("Phone_ckecked_Pointer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ckecked_Pound {
            get {
                object obj = ResourceManager.GetObject("Phone_ckecked_Pound", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ENCheckedLog {
            get {
                object obj = ResourceManager.GetObject("Phone_ENCheckedLog", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ENCheckedLogTime {
            get {
                object obj = ResourceManager.GetObject("Phone_ENCheckedLogTime", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ENCheckedPB {
            get {
                object obj = ResourceManager.GetObject("Phone_ENCheckedPB", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ENUnCheckedLog {
            get {
                object obj = ResourceManager.GetObject("Phone_ENUnCheckedLog", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ENUnCheckedLogTime {
            get {
                object obj = ResourceManager.GetObject("Phone_ENUnCheckedLogTime", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_ENUnCheckedPB {
            get {
                object obj = ResourceManager.GetObject("Phone_ENUnCheckedPB", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_KeyZone {
            get {
                object obj = ResourceManager.GetObject("Phone_KeyZone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Line {
            get {
                object obj = ResourceManager.GetObject("Phone_Line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Log {
            get {
                object obj = ResourceManager.GetObject("Phone_Log", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_LogTime {
            get {
                object obj = ResourceManager.GetObject("Phone_LogTime", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_PbAndLog_Back {
            get {
                object obj = ResourceManager.GetObject("Phone_PbAndLog_Back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_PbCheck_Back {
            get {
                object obj = ResourceManager.GetObject("Phone_PbCheck_Back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_PbCheck_Back_left {
            get {
                object obj = ResourceManager.GetObject("Phone_PbCheck_Back_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_PbCheck_Back_right {
            get {
                object obj = ResourceManager.GetObject("Phone_PbCheck_Back_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_PbUnCheck_Back {
            get {
                object obj = ResourceManager.GetObject("Phone_PbUnCheck_Back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_PbUnCheck_Back_left {
            get {
                object obj = ResourceManager.GetObject("Phone_PbUnCheck_Back_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_PbUnCheck_Back_Right {
            get {
                object obj = ResourceManager.GetObject("Phone_PbUnCheck_Back_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_UnCheckedLog {
            get {
                object obj = ResourceManager.GetObject("Phone_UnCheckedLog", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_UnCheckedLogTime {
            get {
                object obj = ResourceManager.GetObject("Phone_UnCheckedLogTime", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_UnCheckedPB {
            get {
                object obj = ResourceManager.GetObject("Phone_UnCheckedPB", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Unckecked_0 {
            get {
                object obj = ResourceManager.GetObject("Phone_Unckecked_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Unckecked_1 {
            get {
                object obj = ResourceManager.GetObject("Phone_Unckecked_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Unckecked_2 {
            get {
                object obj = ResourceManager.GetObject("Phone_Unckecked_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Unckecked_3 {
            get {
                object obj = ResourceManager.GetObject("Phone_Unckecked_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Unckecked_4 {
            get {
                object obj = ResourceManager.GetObject("Phone_Unckecked_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Unckecked_5 {
            get {
                object obj = ResourceManager.GetObject("Phone_Unckecked_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Unckecked_6 {
            get {
                object obj = ResourceManager.GetObject("Phone_Unckecked_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Unckecked_7 {
            get {
                object obj = ResourceManager.GetObject("Phone_Unckecked_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Unckecked_8 {
            get {
                object obj = ResourceManager.GetObject("Phone_Unckecked_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Unckecked_9 {
            get {
                object obj = ResourceManager.GetObject("Phone_Unckecked_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Unckecked_Dail {
            get {
                object obj = ResourceManager.GetObject("Phone_Unckecked_Dail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Unckecked_Del {
            get {
                object obj = ResourceManager.GetObject("Phone_Unckecked_Del", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Unckecked_Hangup {
            get {
                object obj = ResourceManager.GetObject("Phone_Unckecked_Hangup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Unckecked_Pointer {
            get {
                object obj = ResourceManager.GetObject("Phone_Unckecked_Pointer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Phone_Unckecked_Pound {
            get {
                object obj = ResourceManager.GetObject("Phone_Unckecked_Pound", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PhoneBackGround {
            get {
                object obj = ResourceManager.GetObject("PhoneBackGround", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string PhoneView_Log {
            get {
                return ResourceManager.GetString("PhoneView_Log", resourceCulture);
            }
        }
        
        internal static string PhoneView_LogTime {
            get {
                return ResourceManager.GetString("PhoneView_LogTime", resourceCulture);
            }
        }
        
        internal static string PhoneView_PB {
            get {
                return ResourceManager.GetString("PhoneView_PB", resourceCulture);
            }
        }
        
        internal static string PhoneView_R {
            get {
                return ResourceManager.GetString("PhoneView_R", resourceCulture);
            }
        }
        
        internal static string PhoneView_Text {
            get {
                return ResourceManager.GetString("PhoneView_Text", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap play_CycleMode_Checked {
            get {
                object obj = ResourceManager.GetObject("play_CycleMode_Checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_CycleMode_UnChecked {
            get {
                object obj = ResourceManager.GetObject("play_CycleMode_UnChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_Order_Checked {
            get {
                object obj = ResourceManager.GetObject("play_Order_Checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_Order_UnChecked {
            get {
                object obj = ResourceManager.GetObject("play_Order_UnChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_Random_Checked {
            get {
                object obj = ResourceManager.GetObject("play_Random_Checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_Random_UnChecked {
            get {
                object obj = ResourceManager.GetObject("play_Random_UnChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_SingleMode_Checked {
            get {
                object obj = ResourceManager.GetObject("play_SingleMode_Checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_SingleMode_UnChecked {
            get {
                object obj = ResourceManager.GetObject("play_SingleMode_UnChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PlayView_FileListFailed {
            get {
                return ResourceManager.GetString("PlayView_FileListFailed", resourceCulture);
            }
        }
        
        internal static string PlayView_FileName {
            get {
                return ResourceManager.GetString("PlayView_FileName", resourceCulture);
            }
        }
        
        internal static string PlayView_Text {
            get {
                return ResourceManager.GetString("PlayView_Text", resourceCulture);
            }
        }
        
        internal static string Program_CreateNewInstance {
            get {
                return ResourceManager.GetString("Program_CreateNewInstance", resourceCulture);
            }
        }
        
        internal static string Program_PortUsed {
            get {
                return ResourceManager.GetString("Program_PortUsed", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Progress_BackImage {
            get {
                object obj = ResourceManager.GetObject("Progress_BackImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Progress_ForeImage {
            get {
                object obj = ResourceManager.GetObject("Progress_ForeImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap radioButton_unChecked {
            get {
                object obj = ResourceManager.GetObject("radioButton_unChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RadioChecked {
            get {
                object obj = ResourceManager.GetObject("RadioChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadioUnChecked {
            get {
                object obj = ResourceManager.GetObject("RadioUnChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string RecordView_M {
            get {
                return ResourceManager.GetString("RecordView_M", resourceCulture);
            }
        }
        
        internal static string RecordView_Text {
            get {
                return ResourceManager.GetString("RecordView_Text", resourceCulture);
            }
        }

        internal static string Register_SetError {
            get {
                return ResourceManager.GetString("Register_SetError", resourceCulture);
            }
        }
        
        internal static string Register_SetFailure {
            get {
                return ResourceManager.GetString("Register_SetFailure", resourceCulture);
            }
        }
        
        internal static string Register_SetSuccess {
            get {
                return ResourceManager.GetString("Register_SetSuccess", resourceCulture);
            }
        }
        
        internal static string RegisterForm_DevMAC {
            get {
                return ResourceManager.GetString("RegisterForm_DevMAC", resourceCulture);
            }
        }

        internal static string RegisterForm_InvalidTime {
            get {
                return ResourceManager.GetString("RegisterForm_InvalidTime", resourceCulture);
            }
        }
        
        internal static string RegisterForm_Key {
            get {
                return ResourceManager.GetString("RegisterForm_Key", resourceCulture);
            }
        }

        internal static string RegisterForm_KeyActive {
            get {
                return ResourceManager.GetString("RegisterForm_KeyActive", resourceCulture);
            }
        }

        internal static string RegisterForm_KeyError {
            get {
                return ResourceManager.GetString("RegisterForm_KeyError", resourceCulture);
            }
        }

        internal static string RegisterForm_KeyLock {
            get {
                return ResourceManager.GetString("RegisterForm_KeyLock", resourceCulture);
            }
        }
        
        internal static string RegisterForm_OK {
            get {
                return ResourceManager.GetString("RegisterForm_OK", resourceCulture);
            }
        }
        
        internal static string RegisterForm_State {
            get {
                return ResourceManager.GetString("RegisterForm_State", resourceCulture);
            }
        }
        
        internal static string RegisterForm_Text {
            get {
                return ResourceManager.GetString("RegisterForm_Text", resourceCulture);
            }
        }
        
        internal static string RegisterForm_txtError {
            get {
                return ResourceManager.GetString("RegisterForm_txtError", resourceCulture);
            }
        }
        
        internal static string RemoteAECMixerView_AFC {
            get {
                return ResourceManager.GetString("RemoteAECMixerView_AFC", resourceCulture);
            }
        }
        
        internal static string RemoteAECMixerView_ANS {
            get {
                return ResourceManager.GetString("RemoteAECMixerView_ANS", resourceCulture);
            }
        }
        
        internal static string RemoteAECMixerView_AutoMixer {
            get {
                return ResourceManager.GetString("RemoteAECMixerView_AutoMixer", resourceCulture);
            }
        }
        
        internal static string RemoteAECMixerView_Ducker {
            get {
                return ResourceManager.GetString("RemoteAECMixerView_Ducker", resourceCulture);
            }
        }
        
        internal static string RemoteAECMixerView_Level {
            get {
                return ResourceManager.GetString("RemoteAECMixerView_Level", resourceCulture);
            }
        }
        
        internal static string RemoteAECMixerView_SPL {
            get {
                return ResourceManager.GetString("RemoteAECMixerView_SPL", resourceCulture);
            }
        }
        
        internal static string RemoteAECMixerView_Tail {
            get {
                return ResourceManager.GetString("RemoteAECMixerView_Tail", resourceCulture);
            }
        }
        
        internal static string RemoteAECMixerView_Text {
            get {
                return ResourceManager.GetString("RemoteAECMixerView_Text", resourceCulture);
            }
        }

        internal static string RouterMixerControl_MixMatrix_Checked {
            get {
                return ResourceManager.GetString("RouterMixerControl_MixMatrix_Checked", resourceCulture);
            }
        }
        
        internal static string RouterMixerControl_MixMatrix_UnChecked {
            get {
                return ResourceManager.GetString("RouterMixerControl_MixMatrix_UnChecked", resourceCulture);
            }
        }
        
        internal static string SceneForm {
            get {
                return ResourceManager.GetString("SceneForm", resourceCulture);
            }
        }
        
        internal static string SceneForm_Close {
            get {
                return ResourceManager.GetString("SceneForm_Close", resourceCulture);
            }
        }
        
        internal static string SceneForm_Current {
            get {
                return ResourceManager.GetString("SceneForm_Current", resourceCulture);
            }
        }
        
        internal static string SceneForm_Default {
            get {
                return ResourceManager.GetString("SceneForm_Default", resourceCulture);
            }
        }
        
        internal static string SceneForm_DownloadtoLocal {
            get {
                return ResourceManager.GetString("SceneForm_DownloadtoLocal", resourceCulture);
            }
        }
        
        internal static string SceneForm_Empty {
            get {
                return ResourceManager.GetString("SceneForm_Empty", resourceCulture);
            }
        }
        
        internal static string SceneForm_ID {
            get {
                return ResourceManager.GetString("SceneForm_ID", resourceCulture);
            }
        }
        
        internal static string SceneForm_LoadScene {
            get {
                return ResourceManager.GetString("SceneForm_LoadScene", resourceCulture);
            }
        }
        
        internal static string SceneForm_NameState {
            get {
                return ResourceManager.GetString("SceneForm_NameState", resourceCulture);
            }
        }
        
        internal static string SceneForm_Recover {
            get {
                return ResourceManager.GetString("SceneForm_Recover", resourceCulture);
            }
        }
        
        internal static string SceneForm_RecoverAll {
            get {
                return ResourceManager.GetString("SceneForm_RecoverAll", resourceCulture);
            }
        }
        
        internal static string SceneForm_RenameScene {
            get {
                return ResourceManager.GetString("SceneForm_RenameScene", resourceCulture);
            }
        }
        
        internal static string SceneForm_SavetoScene {
            get {
                return ResourceManager.GetString("SceneForm_SavetoScene", resourceCulture);
            }
        }
        
        internal static string SceneForm_SceneList {
            get {
                return ResourceManager.GetString("SceneForm_SceneList", resourceCulture);
            }
        }
        
        internal static string SceneForm_SetDefault {
            get {
                return ResourceManager.GetString("SceneForm_SetDefault", resourceCulture);
            }
        }
        
        internal static string SceneForm_SetUnDefault {
            get {
                return ResourceManager.GetString("SceneForm_SetUnDefault", resourceCulture);
            }
        }
        
        internal static string SceneForm_UploadtoDevice {
            get {
                return ResourceManager.GetString("SceneForm_UploadtoDevice", resourceCulture);
            }
        }
        
        internal static string SceneLoad_Failed {
            get {
                return ResourceManager.GetString("SceneLoad_Failed", resourceCulture);
            }
        }
        
        internal static string SceneLoad_tip {
            get {
                return ResourceManager.GetString("SceneLoad_tip", resourceCulture);
            }
        }
    }
}
