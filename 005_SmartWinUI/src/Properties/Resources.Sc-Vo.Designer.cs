namespace Smart.WinUI.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class Resources {

        internal static string SceneNameForm_Cancel {
            get {
                return ResourceManager.GetString("SceneNameForm_Cancel", resourceCulture);
            }
        }
        
        internal static string SceneNameForm_Name {
            get {
                return ResourceManager.GetString("SceneNameForm_Name", resourceCulture);
            }
        }
        
        internal static string SceneNameForm_OK {
            get {
                return ResourceManager.GetString("SceneNameForm_OK", resourceCulture);
            }
        }
        
        internal static string SceneNameForm_Text {
            get {
                return ResourceManager.GetString("SceneNameForm_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Sence_header {
            get {
                object obj = ResourceManager.GetObject("Sence_header", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SetserialForm_Baud {
            get {
                return ResourceManager.GetString("SetserialForm_Baud", resourceCulture);
            }
        }
        
        internal static string SetserialForm_Data {
            get {
                return ResourceManager.GetString("SetserialForm_Data", resourceCulture);
            }
        }
        
        internal static string SetserialForm_FormText {
            get {
                return ResourceManager.GetString("SetserialForm_FormText", resourceCulture);
            }
        }
        
        internal static string SetserialForm_Parity {
            get {
                return ResourceManager.GetString("SetserialForm_Parity", resourceCulture);
            }
        }
        
        internal static string SetserialForm_Reply {
            get {
                return ResourceManager.GetString("SetserialForm_Reply", resourceCulture);
            }
        }
        
        internal static string SetserialForm_Reset {
            get {
                return ResourceManager.GetString("SetserialForm_Reset", resourceCulture);
            }
        }
        
        internal static string SetserialForm_SerialNum {
            get {
                return ResourceManager.GetString("SetserialForm_SerialNum", resourceCulture);
            }
        }
        
        internal static string SetserialForm_SerialSave {
            get {
                return ResourceManager.GetString("SetserialForm_SerialSave", resourceCulture);
            }
        }
        
        internal static string SetserialForm_SerialSettings {
            get {
                return ResourceManager.GetString("SetserialForm_SerialSettings", resourceCulture);
            }
        }
        
        internal static string SetserialForm_Stop {
            get {
                return ResourceManager.GetString("SetserialForm_Stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap SmallButton_PageDown_OFF {
            get {
                object obj = ResourceManager.GetObject("SmallButton_PageDown_OFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap SmallButton_PageDown_ON {
            get {
                object obj = ResourceManager.GetObject("SmallButton_PageDown_ON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap SmallButton_PageDown_UnEnabled {
            get {
                object obj = ResourceManager.GetObject("SmallButton_PageDown_UnEnabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Smart44A {
            get {
                return ResourceManager.GetString("Smart44A", resourceCulture);
            }
        }
        
        internal static string Smart44C {
            get {
                return ResourceManager.GetString("Smart44C", resourceCulture);
            }
        }
        
        internal static string Smart44Dante {
            get {
                return ResourceManager.GetString("Smart44Dante", resourceCulture);
            }
        }
        
        internal static string Smart44Ex {
            get {
                return ResourceManager.GetString("Smart44Ex", resourceCulture);
            }
        }
        
        internal static string Smart44S {
            get {
                return ResourceManager.GetString("Smart44S", resourceCulture);
            }
        }
        
        internal static string SmartN44A {
            get {
                return ResourceManager.GetString("SmartN44A", resourceCulture);
            }
        }
        
        internal static string SmartN44ANS {
            get {
                return ResourceManager.GetString("SmartN44ANS", resourceCulture);
            }
        }
        
        internal static string SmartN44C {
            get {
                return ResourceManager.GetString("SmartN44C", resourceCulture);
            }
        }
        
        internal static string SmartN44Dante {
            get {
                return ResourceManager.GetString("SmartN44Dante", resourceCulture);
            }
        }
        
        internal static string SmartN44Ex {
            get {
                return ResourceManager.GetString("SmartN44Ex", resourceCulture);
            }
        }
        
        internal static string SmartN44S {
            get {
                return ResourceManager.GetString("SmartN44S", resourceCulture);
            }
        }
        
        internal static string SmartN44USB {
            get {
                return ResourceManager.GetString("SmartN44USB", resourceCulture);
            }
        }
        
        internal static string SmartN44USBDante {
            get {
                return ResourceManager.GetString("SmartN44USBDante", resourceCulture);
            }
        }
        
        internal static string SmpRateForm_Save {
            get {
                return ResourceManager.GetString("SmpRateForm_Save", resourceCulture);
            }
        }
        
        internal static string SmpRateForm_SmpRate {
            get {
                return ResourceManager.GetString("SmpRateForm_SmpRate", resourceCulture);
            }
        }
        
        internal static string SmpRateForm_Text {
            get {
                return ResourceManager.GetString("SmpRateForm_Text", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_AEC {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_AEC", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_AFC {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_AFC", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_ANS {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_ANS", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_AutoMixer {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_AutoMixer", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_DuckerSPL {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_DuckerSPL", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_Function {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_Function", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_I2S {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_I2S", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_IsHaveUSB {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_IsHaveUSB", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_Module {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_Module", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_selectedVersion {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_selectedVersion", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_SelectError {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_SelectError", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_showAgain {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_showAgain", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_Speech {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_Speech", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_Submit {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_Submit", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_TEL {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_TEL", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_Text {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_Text", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_Version {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_Version", resourceCulture);
            }
        }
        
        internal static string SpecificVersionSelectForm_vEX {
            get {
                return ResourceManager.GetString("SpecificVersionSelectForm_vEX", resourceCulture);
            }
        }

        internal static string SpeechView_ByPass {
            get {
                return ResourceManager.GetString("SpeechView_ByPass", resourceCulture);
            }
        }
        
        internal static string SpeechView_DelayTime {
            get {
                return ResourceManager.GetString("SpeechView_DelayTime", resourceCulture);
            }
        }
        
        internal static string SpeechView_MaxMicNum {
            get {
                return ResourceManager.GetString("SpeechView_MaxMicNum", resourceCulture);
            }
        }
        
        internal static string SpeechView_ResetAll {
            get {
                return ResourceManager.GetString("SpeechView_ResetAll", resourceCulture);
            }
        }
        
        internal static string SpeechView_Text {
            get {
                return ResourceManager.GetString("SpeechView_Text", resourceCulture);
            }
        }
        
        internal static string SpeechView_Threshold {
            get {
                return ResourceManager.GetString("SpeechView_Threshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap TabButton_NEW {
            get {
                object obj = ResourceManager.GetObject("TabButton_NEW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap TabButton_UnW {
            get {
                object obj = ResourceManager.GetObject("TabButton_UnW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Icon TAP8100Logo {
            get {
                object obj = ResourceManager.GetObject("TAP8100Logo", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string TAPHelpFileName {
            get {
                return ResourceManager.GetString("TAPHelpFileName", resourceCulture);
            }
        }
        
        internal static string TelInfoForm_CallIn {
            get {
                return ResourceManager.GetString("TelInfoForm.CallIn", resourceCulture);
            }
        }
        
        internal static string TelInfoForm_CallInOrOut {
            get {
                return ResourceManager.GetString("TelInfoForm.CallInOrOut", resourceCulture);
            }
        }
        
        internal static string TelInfoForm_CallNumber {
            get {
                return ResourceManager.GetString("TelInfoForm.CallNumber", resourceCulture);
            }
        }
        
        internal static string TelInfoForm_CallOut {
            get {
                return ResourceManager.GetString("TelInfoForm.CallOut", resourceCulture);
            }
        }
        
        internal static string TelInfoForm_CallStart {
            get {
                return ResourceManager.GetString("TelInfoForm.CallStart", resourceCulture);
            }
        }
        
        internal static string TelInfoForm_CallStatus {
            get {
                return ResourceManager.GetString("TelInfoForm.CallStatus", resourceCulture);
            }
        }
        
        internal static string TelInfoForm_CallStatus0 {
            get {
                return ResourceManager.GetString("TelInfoForm.CallStatus0", resourceCulture);
            }
        }
        
        internal static string TelInfoForm_CallStatus1 {
            get {
                return ResourceManager.GetString("TelInfoForm.CallStatus1", resourceCulture);
            }
        }
        
        internal static string TelInfoForm_CallText {
            get {
                return ResourceManager.GetString("TelInfoForm.CallText", resourceCulture);
            }
        }
        
        internal static string TelInfoForm_PBName {
            get {
                return ResourceManager.GetString("TelInfoForm.PBName", resourceCulture);
            }
        }
        
        internal static string TelInfoForm_PBNumber {
            get {
                return ResourceManager.GetString("TelInfoForm.PBNumber", resourceCulture);
            }
        }
        
        internal static string TelInfoForm_PBResv {
            get {
                return ResourceManager.GetString("TelInfoForm.PBResv", resourceCulture);
            }
        }
        
        internal static string TelInfoForm_PBText {
            get {
                return ResourceManager.GetString("TelInfoForm.PBText", resourceCulture);
            }
        }
        
        internal static string TelInfoForm_Text {
            get {
                return ResourceManager.GetString("TelInfoForm.Text", resourceCulture);
            }
        }
        
        internal static string TelReg_UserAndNumError {
            get {
                return ResourceManager.GetString("TelReg_UserAndNumError", resourceCulture);
            }
        }
        
        internal static string TelRegForm_Cancel {
            get {
                return ResourceManager.GetString("TelRegForm_Cancel", resourceCulture);
            }
        }
        
        internal static string TelRegForm_EditText {
            get {
                return ResourceManager.GetString("TelRegForm_EditText", resourceCulture);
            }
        }
        
        internal static string TelRegForm_OK {
            get {
                return ResourceManager.GetString("TelRegForm_OK", resourceCulture);
            }
        }
        
        internal static string TelRegForm_TelNumber {
            get {
                return ResourceManager.GetString("TelRegForm_TelNumber", resourceCulture);
            }
        }
        
        internal static string TelRegForm_Text {
            get {
                return ResourceManager.GetString("TelRegForm_Text", resourceCulture);
            }
        }
        
        internal static string TelRegForm_User {
            get {
                return ResourceManager.GetString("TelRegForm_User", resourceCulture);
            }
        }
        
        internal static string TelView_Accept {
            get {
                return ResourceManager.GetString("TelView_Accept", resourceCulture);
            }
        }
        
        internal static string TelView_Add {
            get {
                return ResourceManager.GetString("TelView_Add", resourceCulture);
            }
        }
        
        internal static string TelView_Addr {
            get {
                return ResourceManager.GetString("TelView_Addr", resourceCulture);
            }
        }
        
        internal static string TelView_AddToPB {
            get {
                return ResourceManager.GetString("TelView_AddToPB", resourceCulture);
            }
        }
        
        internal static string TelView_AECByPass {
            get {
                return ResourceManager.GetString("TelView_AECByPass", resourceCulture);
            }
        }
        
        internal static string TelView_AllDelete {
            get {
                return ResourceManager.GetString("TelView_AllDelete", resourceCulture);
            }
        }
        
        internal static string TelView_ATRingTip {
            get {
                return ResourceManager.GetString("TelView_ATRingTip", resourceCulture);
            }
        }
        
        internal static string TelView_CallHistory {
            get {
                return ResourceManager.GetString("TelView_CallHistory", resourceCulture);
            }
        }
        
        internal static string TelView_CancelAddTel {
            get {
                return ResourceManager.GetString("TelView_CancelAddTel", resourceCulture);
            }
        }
        
        internal static string telView_CloseAutoHangup {
            get {
                return ResourceManager.GetString("telView_CloseAutoHangup", resourceCulture);
            }
        }
        
        internal static string TelView_Comp {
            get {
                return ResourceManager.GetString("TelView_Comp", resourceCulture);
            }
        }
        
        internal static string TelView_Contact {
            get {
                return ResourceManager.GetString("TelView_Contact", resourceCulture);
            }
        }
        
        internal static string TelView_Del {
            get {
                return ResourceManager.GetString("TelView_Del", resourceCulture);
            }
        }
        
        internal static string TelView_Delete {
            get {
                return ResourceManager.GetString("TelView_Delete", resourceCulture);
            }
        }
        
        internal static string TelView_Dial {
            get {
                return ResourceManager.GetString("TelView_Dial", resourceCulture);
            }
        }
        
        internal static string TelView_HangUp {
            get {
                return ResourceManager.GetString("TelView_HangUp", resourceCulture);
            }
        }
        
        internal static string TelView_InOrOut {
            get {
                return ResourceManager.GetString("TelView_InOrOut", resourceCulture);
            }
        }
        
        internal static string TelView_Interval {
            get {
                return ResourceManager.GetString("TelView_Interval", resourceCulture);
            }
        }
        
        internal static string TelView_IsHaveTelNumber {
            get {
                return ResourceManager.GetString("TelView_IsHaveTelNumber", resourceCulture);
            }
        }
        
        internal static string TelView_Log {
            get {
                return ResourceManager.GetString("TelView_Log", resourceCulture);
            }
        }
        
        internal static string TelView_LogTelNum {
            get {
                return ResourceManager.GetString("TelView_LogTelNum", resourceCulture);
            }
        }
        
        internal static string TelView_LogType {
            get {
                return ResourceManager.GetString("TelView_LogType", resourceCulture);
            }
        }
        
        internal static string TelView_MenuItemClose {
            get {
                return ResourceManager.GetString("TelView_MenuItemClose", resourceCulture);
            }
        }
        
        internal static string TelView_MenuItemOpen {
            get {
                return ResourceManager.GetString("TelView_MenuItemOpen", resourceCulture);
            }
        }
        
        internal static string TelView_Modify {
            get {
                return ResourceManager.GetString("TelView_Modify", resourceCulture);
            }
        }
        
        internal static string TelView_No {
            get {
                return ResourceManager.GetString("TelView_No", resourceCulture);
            }
        }
        
        internal static string TelView_Open {
            get {
                return ResourceManager.GetString("TelView_Open", resourceCulture);
            }
        }
        
        internal static string telView_OpenAutoHangup {
            get {
                return ResourceManager.GetString("telView_OpenAutoHangup", resourceCulture);
            }
        }
        
        internal static string TelView_PageDown {
            get {
                return ResourceManager.GetString("TelView_PageDown", resourceCulture);
            }
        }
        
        internal static string TelView_PageUp {
            get {
                return ResourceManager.GetString("TelView_PageUp", resourceCulture);
            }
        }
        
        internal static string TelView_PB {
            get {
                return ResourceManager.GetString("TelView_PB", resourceCulture);
            }
        }
        
        internal static string TelView_PBTelNum {
            get {
                return ResourceManager.GetString("TelView_PBTelNum", resourceCulture);
            }
        }
        
        internal static string TelView_Refuse {
            get {
                return ResourceManager.GetString("TelView_Refuse", resourceCulture);
            }
        }
        
        internal static string TelView_StartTime {
            get {
                return ResourceManager.GetString("TelView_StartTime", resourceCulture);
            }
        }
        
        internal static string TelView_Status {
            get {
                return ResourceManager.GetString("TelView_Status", resourceCulture);
            }
        }
        
        internal static string TelView_TelControl {
            get {
                return ResourceManager.GetString("TelView_TelControl", resourceCulture);
            }
        }
        
        internal static string TelView_TelName {
            get {
                return ResourceManager.GetString("TelView_TelName", resourceCulture);
            }
        }
        
        internal static string TelView_TelNumber {
            get {
                return ResourceManager.GetString("TelView_TelNumber", resourceCulture);
            }
        }
        
        internal static string TelView_TelTime {
            get {
                return ResourceManager.GetString("TelView_TelTime", resourceCulture);
            }
        }
        
        internal static string TelView_Type {
            get {
                return ResourceManager.GetString("TelView_Type", resourceCulture);
            }
        }
        
        internal static string TelView_Unline {
            get {
                return ResourceManager.GetString("TelView_Unline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap TendZone_Digital {
            get {
                object obj = ResourceManager.GetObject("TendZone_Digital", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Textbox {
            get {
                object obj = ResourceManager.GetObject("Textbox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap TextBox_ChanName {
            get {
                object obj = ResourceManager.GetObject("TextBox_ChanName", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string TimonEHelpFileName {
            get {
                return ResourceManager.GetString("TimonEHelpFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Track_Horizontal {
            get {
                object obj = ResourceManager.GetObject("Track_Horizontal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Track_HorizontalBtn {
            get {
                object obj = ResourceManager.GetObject("Track_HorizontalBtn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Track_Vertical {
            get {
                object obj = ResourceManager.GetObject("Track_Vertical", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Track_Vertical_Mark {
            get {
                object obj = ResourceManager.GetObject("Track_Vertical_Mark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Track_Vertical_Mark_Group {
            get {
                object obj = ResourceManager.GetObject("Track_Vertical_Mark_Group", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Track_VerticalBtn {
            get {
                object obj = ResourceManager.GetObject("Track_VerticalBtn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Track_VerticalBtn_Chan {
            get {
                object obj = ResourceManager.GetObject("Track_VerticalBtn_Chan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap unanbel {
            get {
                object obj = ResourceManager.GetObject("unanbel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap uncheck {
            get {
                object obj = ResourceManager.GetObject("uncheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap UNCheckedBackPic {
            get {
                object obj = ResourceManager.GetObject("UNCheckedBackPic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap UNEnabledBackPic {
            get {
                object obj = ResourceManager.GetObject("UNEnabledBackPic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap unlink_enable {
            get {
                object obj = ResourceManager.GetObject("unlink_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap unlink_unable {
            get {
                object obj = ResourceManager.GetObject("unlink_unable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Upgrating_tip {
            get {
                return ResourceManager.GetString("Upgrating_tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap user_header {
            get {
                object obj = ResourceManager.GetObject("user_header", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string UserForm {
            get {
                return ResourceManager.GetString("UserForm", resourceCulture);
            }
        }
        
        internal static string UserForm_Add {
            get {
                return ResourceManager.GetString("UserForm_Add", resourceCulture);
            }
        }
        
        internal static string UserForm_Admin {
            get {
                return ResourceManager.GetString("UserForm_Admin", resourceCulture);
            }
        }
        
        internal static string UserForm_CommonUser {
            get {
                return ResourceManager.GetString("UserForm_CommonUser", resourceCulture);
            }
        }
        
        internal static string UserForm_CurrentUser {
            get {
                return ResourceManager.GetString("UserForm_CurrentUser", resourceCulture);
            }
        }
        
        internal static string UserForm_Delete {
            get {
                return ResourceManager.GetString("UserForm_Delete", resourceCulture);
            }
        }
        
        internal static string UserForm_Designer {
            get {
                return ResourceManager.GetString("UserForm_Designer", resourceCulture);
            }
        }
        
        internal static string UserForm_Exit {
            get {
                return ResourceManager.GetString("UserForm_Exit", resourceCulture);
            }
        }
        
        internal static string UserForm_ListviewID {
            get {
                return ResourceManager.GetString("UserForm_ListviewID", resourceCulture);
            }
        }
        
        internal static string UserForm_ListviewType {
            get {
                return ResourceManager.GetString("UserForm_ListviewType", resourceCulture);
            }
        }
        
        internal static string UserForm_ListviewUser {
            get {
                return ResourceManager.GetString("UserForm_ListviewUser", resourceCulture);
            }
        }
        
        internal static string UserForm_Modify {
            get {
                return ResourceManager.GetString("UserForm_Modify", resourceCulture);
            }
        }
        
        internal static string UserForm_Operator {
            get {
                return ResourceManager.GetString("UserForm_Operator", resourceCulture);
            }
        }
        
        internal static string UserForm_Pwd {
            get {
                return ResourceManager.GetString("UserForm_Pwd", resourceCulture);
            }
        }
        
        internal static string UserForm_PwdOutOfLenth {
            get {
                return ResourceManager.GetString("UserForm_PwdOutOfLenth", resourceCulture);
            }
        }
        
        internal static string UserForm_SelectUser {
            get {
                return ResourceManager.GetString("UserForm_SelectUser", resourceCulture);
            }
        }
        
        internal static string UserForm_Supervisor {
            get {
                return ResourceManager.GetString("UserForm_Supervisor", resourceCulture);
            }
        }
        
        internal static string UserForm_UserName {
            get {
                return ResourceManager.GetString("UserForm_UserName", resourceCulture);
            }
        }
        
        internal static string UserForm_UserNameorPassWordIsNull {
            get {
                return ResourceManager.GetString("UserForm_UserNameorPassWordIsNull", resourceCulture);
            }
        }
        
        internal static string UserForm_UserNameOutOfLenth {
            get {
                return ResourceManager.GetString("UserForm_UserNameOutOfLenth", resourceCulture);
            }
        }
        
        internal static string UserForm_UserType {
            get {
                return ResourceManager.GetString("UserForm_UserType", resourceCulture);
            }
        }
        
        internal static string UserForm_Viewer {
            get {
                return ResourceManager.GetString("UserForm_Viewer", resourceCulture);
            }
        }
        
        internal static string VersionSelectForm_AEC {
            get {
                return ResourceManager.GetString("VersionSelectForm_AEC", resourceCulture);
            }
        }
        
        internal static string VersionSelectForm_AFC {
            get {
                return ResourceManager.GetString("VersionSelectForm_AFC", resourceCulture);
            }
        }
        
        internal static string VersionSelectForm_ANS {
            get {
                return ResourceManager.GetString("VersionSelectForm_ANS", resourceCulture);
            }
        }
        
        internal static string VersionSelectForm_AutoMixer {
            get {
                return ResourceManager.GetString("VersionSelectForm_AutoMixer", resourceCulture);
            }
        }
        
        internal static string VersionSelectForm_DuckerSPL {
            get {
                return ResourceManager.GetString("VersionSelectForm_DuckerSPL", resourceCulture);
            }
        }
        
        internal static string VersionSelectForm_Function {
            get {
                return ResourceManager.GetString("VersionSelectForm_Function", resourceCulture);
            }
        }
        
        internal static string VersionSelectForm_Module {
            get {
                return ResourceManager.GetString("VersionSelectForm_Module", resourceCulture);
            }
        }
        
        internal static string VersionSelectForm_selectedVersion {
            get {
                return ResourceManager.GetString("VersionSelectForm_selectedVersion", resourceCulture);
            }
        }
        
        internal static string VersionSelectForm_SelectError {
            get {
                return ResourceManager.GetString("VersionSelectForm_SelectError", resourceCulture);
            }
        }
        
        internal static string VersionSelectForm_showAgain {
            get {
                return ResourceManager.GetString("VersionSelectForm_showAgain", resourceCulture);
            }
        }
        
        internal static string VersionSelectForm_Submit {
            get {
                return ResourceManager.GetString("VersionSelectForm_Submit", resourceCulture);
            }
        }
        
        internal static string VersionSelectForm_TEL {
            get {
                return ResourceManager.GetString("VersionSelectForm_TEL", resourceCulture);
            }
        }
        
        internal static string VersionSelectForm_Text {
            get {
                return ResourceManager.GetString("VersionSelectForm_Text", resourceCulture);
            }
        }
        
        internal static string VersionSelectForm_Version {
            get {
                return ResourceManager.GetString("VersionSelectForm_Version", resourceCulture);
            }
        }
        
        internal static string VersionSelectForm_vEX {
            get {
                return ResourceManager.GetString("VersionSelectForm_vEX", resourceCulture);
            }
        }

        internal static string VoiceBoxManagerView1_ByPassAll {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView1_ByPassAll", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView1_DelayByPass {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView1_DelayByPass", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView1_FalttenAll {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView1_FalttenAll", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView1_InputMeter {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView1_InputMeter", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView1_Invert {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView1_Invert", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView1_Narrow {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView1_Narrow", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView1_Normal {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView1_Normal", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView1_OutputMeter {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView1_OutputMeter", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView1_ResetAll {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView1_ResetAll", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView1_SpeakerByPassAll {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView1_SpeakerByPassAll", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView1_Text {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView1_Text", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView1_Wide {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView1_Wide", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_ByPassButtonText0 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_ByPassButtonText0", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_ByPassButtonText1 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_ByPassButtonText1", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_ByPassButtonText2 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_ByPassButtonText2", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_ByPassButtonText3 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_ByPassButtonText3", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_ByPassButtonText4 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_ByPassButtonText4", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_ByPassButtonText5 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_ByPassButtonText5", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_ByPassButtonText6 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_ByPassButtonText6", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_ByPassButtonText7 {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_ByPassButtonText7", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_ChanSelect {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_ChanSelect", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_DelayByPass {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_DelayByPass", resourceCulture);
            }
        }
        
        internal static string VoiceBoxManagerView2_EQByPassAll {
            get {
                return ResourceManager.GetString("VoiceBoxManagerView2_EQByPassAll", resourceCulture);
            }
        }
    }
}
