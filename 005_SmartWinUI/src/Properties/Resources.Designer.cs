namespace Smart.WinUI.Properties {
    internal partial class Resources {
        
        internal static System.Drawing.Bitmap ComboBox_Checked {
            get {
                object obj = ResourceManager.GetObject("ComboBox_Checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ComboBox_Small_Checked {
            get {
                object obj = ResourceManager.GetObject("ComboBox_Small_Checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ComboBox_Small_Unchecked {
            get {
                object obj = ResourceManager.GetObject("ComboBox_Small_Unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ComboBox_Unchecked {
            get {
                object obj = ResourceManager.GetObject("ComboBox_Unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string CommandView_BaudRate {
            get {
                return ResourceManager.GetString("CommandView_BaudRate", resourceCulture);
            }
        }
        
        internal static string CommandView_DataBits {
            get {
                return ResourceManager.GetString("CommandView_DataBits", resourceCulture);
            }
        }
        
        internal static string CommandView_OpenPort {
            get {
                return ResourceManager.GetString("CommandView_OpenPort", resourceCulture);
            }
        }
        
        internal static string CommandView_Parity {
            get {
                return ResourceManager.GetString("CommandView_Parity", resourceCulture);
            }
        }
        
        internal static string CommandView_PortName {
            get {
                return ResourceManager.GetString("CommandView_PortName", resourceCulture);
            }
        }
        
        internal static string CommandView_SerialPortSet {
            get {
                return ResourceManager.GetString("CommandView_SerialPortSet", resourceCulture);
            }
        }
        
        internal static string CommandView_StopBits {
            get {
                return ResourceManager.GetString("CommandView_StopBits", resourceCulture);
            }
        }
        
        internal static string CommandView_Text {
            get {
                return ResourceManager.GetString("CommandView_Text", resourceCulture);
            }
        }
        
        internal static string CompressView_Attack {
            get {
                return ResourceManager.GetString("CompressView_Attack", resourceCulture);
            }
        }
        
        internal static string CompressView_ByPass {
            get {
                return ResourceManager.GetString("CompressView_ByPass", resourceCulture);
            }
        }
        
        internal static string CompressView_Decay {
            get {
                return ResourceManager.GetString("CompressView_Decay", resourceCulture);
            }
        }
        
        internal static string CompressView_GR {
            get {
                return ResourceManager.GetString("CompressView_GR", resourceCulture);
            }
        }
        
        internal static string CompressView_Output {
            get {
                return ResourceManager.GetString("CompressView_Output", resourceCulture);
            }
        }
        
        internal static string CompressView_Ratio {
            get {
                return ResourceManager.GetString("CompressView_Ratio", resourceCulture);
            }
        }
        
        internal static string CompressView_ResetAll {
            get {
                return ResourceManager.GetString("CompressView_ResetAll", resourceCulture);
            }
        }
        
        internal static string CompressView_Text {
            get {
                return ResourceManager.GetString("CompressView_Text", resourceCulture);
            }
        }
        
        internal static string CompressView_ThresHold {
            get {
                return ResourceManager.GetString("CompressView_ThresHold", resourceCulture);
            }
        }
        
        internal static string Config_High {
            get {
                return ResourceManager.GetString("Config_High", resourceCulture);
            }
        }
        
        internal static string Config_High_A {
            get {
                return ResourceManager.GetString("Config_High_A", resourceCulture);
            }
        }
        
        internal static string Config_High_D {
            get {
                return ResourceManager.GetString("Config_High_D", resourceCulture);
            }
        }
        
        internal static string Config_Low {
            get {
                return ResourceManager.GetString("Config_Low", resourceCulture);
            }
        }
        
        internal static string Config_Low_C {
            get {
                return ResourceManager.GetString("Config_Low_C", resourceCulture);
            }
        }
        
        internal static string Config_Low_F {
            get {
                return ResourceManager.GetString("Config_Low_F", resourceCulture);
            }
        }
        
        internal static string Config_Middle {
            get {
                return ResourceManager.GetString("Config_Middle", resourceCulture);
            }
        }
        
        internal static string Config_Middle_B {
            get {
                return ResourceManager.GetString("Config_Middle_B", resourceCulture);
            }
        }
        
        internal static string Config_Middle_E {
            get {
                return ResourceManager.GetString("Config_Middle_E", resourceCulture);
            }
        }
        
        internal static string ConnectLogin_Cancel {
            get {
                return ResourceManager.GetString("ConnectLogin_Cancel", resourceCulture);
            }
        }
        
        internal static string ConnectLogin_Login {
            get {
                return ResourceManager.GetString("ConnectLogin_Login", resourceCulture);
            }
        }
        
        internal static string ConnectLogin_PassWord {
            get {
                return ResourceManager.GetString("ConnectLogin_PassWord", resourceCulture);
            }
        }
        
        internal static string ConnectLogin_test {
            get {
                return ResourceManager.GetString("ConnectLogin_test", resourceCulture);
            }
        }
        
        internal static string ConnectLogin_UserName {
            get {
                return ResourceManager.GetString("ConnectLogin_UserName", resourceCulture);
            }
        }
        
        internal static string ContextMenuService_AddToInputDCA {
            get {
                return ResourceManager.GetString("ContextMenuService_AddToInputDCA", resourceCulture);
            }
        }
        
        internal static string ContextMenuService_AddToInputGanning {
            get {
                return ResourceManager.GetString("ContextMenuService_AddToInputGanning", resourceCulture);
            }
        }
        
        internal static string ContextMenuService_AddToInputGroup {
            get {
                return ResourceManager.GetString("ContextMenuService_AddToInputGroup", resourceCulture);
            }
        }
        
        internal static string ContextMenuService_AddToOutputDCA {
            get {
                return ResourceManager.GetString("ContextMenuService_AddToOutputDCA", resourceCulture);
            }
        }
        
        internal static string ContextMenuService_AddToOutputGanning {
            get {
                return ResourceManager.GetString("ContextMenuService_AddToOutputGanning", resourceCulture);
            }
        }
        
        internal static string ContextMenuService_AddToOutputGroup {
            get {
                return ResourceManager.GetString("ContextMenuService_AddToOutputGroup", resourceCulture);
            }
        }
        
        internal static string ContextMenuService_Delete {
            get {
                return ResourceManager.GetString("ContextMenuService_Delete", resourceCulture);
            }
        }
        
        internal static string ContextMenuService_DeleteFromDCA {
            get {
                return ResourceManager.GetString("ContextMenuService_DeleteFromDCA", resourceCulture);
            }
        }
        
        internal static string ContextMenuService_DeleteFromGroup {
            get {
                return ResourceManager.GetString("ContextMenuService_DeleteFromGroup", resourceCulture);
            }
        }
        
        internal static string ContextMenuService_Hide {
            get {
                return ResourceManager.GetString("ContextMenuService_Hide", resourceCulture);
            }
        }
        
        internal static string ContextMenuService_Show {
            get {
                return ResourceManager.GetString("ContextMenuService_Show", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_A {
            get {
                return ResourceManager.GetString("DAllMixerView_A", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_AEC {
            get {
                return ResourceManager.GetString("DAllMixerView_AEC", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_AFC {
            get {
                return ResourceManager.GetString("DAllMixerView_AFC", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_ANS {
            get {
                return ResourceManager.GetString("DAllMixerView_ANS", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_AutoMixer {
            get {
                return ResourceManager.GetString("DAllMixerView_AutoMixer", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_CText {
            get {
                return ResourceManager.GetString("DAllMixerView_CText", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_DCobranet {
            get {
                return ResourceManager.GetString("DAllMixerView_DCobranet", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_DDante {
            get {
                return ResourceManager.GetString("DAllMixerView_DDante", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_DEx {
            get {
                return ResourceManager.GetString("DAllMixerView_DEx", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_DI2S {
            get {
                return ResourceManager.GetString("DAllMixerView_DI2S", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_Ducker {
            get {
                return ResourceManager.GetString("DAllMixerView_Ducker", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_EText {
            get {
                return ResourceManager.GetString("DAllMixerView_EText", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_I2SText {
            get {
                return ResourceManager.GetString("DAllMixerView_I2SText", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_InputBundleIndex {
            get {
                return ResourceManager.GetString("DAllMixerView_InputBundleIndex", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_OutputBundleIndex {
            get {
                return ResourceManager.GetString("DAllMixerView_OutputBundleIndex", resourceCulture);
            }
        }
        
        internal static string DAllMixerView_SPL {
            get {
                return ResourceManager.GetString("DAllMixerView_SPL", resourceCulture);
            }
        }
        
        internal static string DanteDeviceView_CurrentDeivce {
            get {
                return ResourceManager.GetString("DanteDeviceView_CurrentDeivce", resourceCulture);
            }
        }
        
        internal static string DanteDeviceView_Text {
            get {
                return ResourceManager.GetString("DanteDeviceView_Text", resourceCulture);
            }
        }
        
        internal static string DanteMixerMatrixView_ClearAll {
            get {
                return ResourceManager.GetString("DanteMixerMatrixView_ClearAll", resourceCulture);
            }
        }
        
        internal static string DanteMixerMatrixView_InputChannel {
            get {
                return ResourceManager.GetString("DanteMixerMatrixView_InputChannel", resourceCulture);
            }
        }
        
        internal static string DanteMixerMatrixView_Invert {
            get {
                return ResourceManager.GetString("DanteMixerMatrixView_Invert", resourceCulture);
            }
        }
        
        internal static string DanteMixerMatrixView_Local {
            get {
                return ResourceManager.GetString("DanteMixerMatrixView_Local", resourceCulture);
            }
        }
        
        internal static string DanteMixerMatrixView_LocalInput {
            get {
                return ResourceManager.GetString("DanteMixerMatrixView_LocalInput", resourceCulture);
            }
        }
        
        internal static string DanteMixerMatrixView_Remote {
            get {
                return ResourceManager.GetString("DanteMixerMatrixView_Remote", resourceCulture);
            }
        }
        
        internal static string DanteMixerMatrixView_SelectAll {
            get {
                return ResourceManager.GetString("DanteMixerMatrixView_SelectAll", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_Channel {
            get {
                return ResourceManager.GetString("DanteMixerView_Channel", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_ChannelReName {
            get {
                return ResourceManager.GetString("DanteMixerView_ChannelReName", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_ClearAll {
            get {
                return ResourceManager.GetString("DanteMixerView_ClearAll", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_DanteName {
            get {
                return ResourceManager.GetString("DanteMixerView_DanteName", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_Input {
            get {
                return ResourceManager.GetString("DanteMixerView_Input", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_InputChannel {
            get {
                return ResourceManager.GetString("DanteMixerView_InputChannel", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_InputNo {
            get {
                return ResourceManager.GetString("DanteMixerView_InputNo", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_Invert {
            get {
                return ResourceManager.GetString("DanteMixerView_Invert", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_Local {
            get {
                return ResourceManager.GetString("DanteMixerView_Local", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_LocalInput {
            get {
                return ResourceManager.GetString("DanteMixerView_LocalInput", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_Output {
            get {
                return ResourceManager.GetString("DanteMixerView_Output", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_Remote {
            get {
                return ResourceManager.GetString("DanteMixerView_Remote", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_RouteIp {
            get {
                return ResourceManager.GetString("DanteMixerView_RouteIp", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_SelectAll {
            get {
                return ResourceManager.GetString("DanteMixerView_SelectAll", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_Service {
            get {
                return ResourceManager.GetString("DanteMixerView_Service", resourceCulture);
            }
        }
        
        internal static string DanteMixerView_Transmiter {
            get {
                return ResourceManager.GetString("DanteMixerView_Transmiter", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap DanteText_Horizon {
            get {
                object obj = ResourceManager.GetObject("DanteText_Horizon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DanteText_Vertical {
            get {
                object obj = ResourceManager.GetObject("DanteText_Vertical", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string DAPHelpFileName {
            get {
                return ResourceManager.GetString("DAPHelpFileName", resourceCulture);
            }
        }

        internal static string DELTAHelpFileName {
            get {
                return ResourceManager.GetString("DELTAHelpFileName", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap dev_close {
            get {
                object obj = ResourceManager.GetObject("dev_close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dev_none {
            get {
                object obj = ResourceManager.GetObject("dev_none", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dev_open {
            get {
                object obj = ResourceManager.GetObject("dev_open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DevForm {
            get {
                return ResourceManager.GetString("DevForm", resourceCulture);
            }
        }
        
        internal static string DevForm_Add {
            get {
                return ResourceManager.GetString("DevForm_Add", resourceCulture);
            }
        }
        
        internal static string DevForm_Connect {
            get {
                return ResourceManager.GetString("DevForm_Connect", resourceCulture);
            }
        }
        
        internal static string DevForm_ConnectOrNot {
            get {
                return ResourceManager.GetString("DevForm_ConnectOrNot", resourceCulture);
            }
        }
        
        internal static string DevForm_CustomDevice {
            get {
                return ResourceManager.GetString("DevForm_CustomDevice", resourceCulture);
            }
        }
        
        internal static string DevForm_Del {
            get {
                return ResourceManager.GetString("DevForm_Del", resourceCulture);
            }
        }
        
        internal static string DevForm_DevDisConnect {
            get {
                return ResourceManager.GetString("DevForm_DevDisConnect", resourceCulture);
            }
        }
        
        internal static string DevForm_DevLabel {
            get {
                return ResourceManager.GetString("DevForm_DevLabel", resourceCulture);
            }
        }
        
        internal static string DevForm_DevName {
            get {
                return ResourceManager.GetString("DevForm_DevName", resourceCulture);
            }
        }
        
        internal static string DevForm_DevType {
            get {
                return ResourceManager.GetString("DevForm_DevType", resourceCulture);
            }
        }
        
        internal static string DevForm_DisConnect {
            get {
                return ResourceManager.GetString("DevForm_DisConnect", resourceCulture);
            }
        }
        
        internal static string DevForm_InformationNotConsistent {
            get {
                return ResourceManager.GetString("DevForm_InformationNotConsistent", resourceCulture);
            }
        }
        
        internal static string DevForm_InvalidIP {
            get {
                return ResourceManager.GetString("DevForm_InvalidIP", resourceCulture);
            }
        }
        
        internal static string DevForm_IP {
            get {
                return ResourceManager.GetString("DevForm_IP", resourceCulture);
            }
        }
        
        internal static string DevForm_Mask {
            get {
                return ResourceManager.GetString("DevForm_Mask", resourceCulture);
            }
        }
        
        internal static string DevForm_Modify {
            get {
                return ResourceManager.GetString("DevForm_Modify", resourceCulture);
            }
        }
        
        internal static string DevForm_ModifyDevIP {
            get {
                return ResourceManager.GetString("DevForm_ModifyDevIP", resourceCulture);
            }
        }
        
        internal static string DevForm_ModifyDevName {
            get {
                return ResourceManager.GetString("DevForm_ModifyDevName", resourceCulture);
            }
        }
        
        internal static string DevForm_OnlineIP {
            get {
                return ResourceManager.GetString("DevForm_OnlineIP", resourceCulture);
            }
        }
        
        internal static string DevForm_SearchBt {
            get {
                return ResourceManager.GetString("DevForm_SearchBt", resourceCulture);
            }
        }
        
        internal static string DevForm_Status {
            get {
                return ResourceManager.GetString("DevForm_Status", resourceCulture);
            }
        }
        
        internal static string DevForm_UnConnect {
            get {
                return ResourceManager.GetString("DevForm_UnConnect", resourceCulture);
            }
        }
        
        internal static string DevForm_Version {
            get {
                return ResourceManager.GetString("DevForm_Version", resourceCulture);
            }
        }
        
        internal static string DeviceLink_TimeOut {
            get {
                return ResourceManager.GetString("DeviceLink_TimeOut", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Diagram_EqBg {
            get {
                object obj = ResourceManager.GetObject("Diagram_EqBg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diagram_EqGridBack {
            get {
                object obj = ResourceManager.GetObject("Diagram_EqGridBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DigitalInputChanAlias {
            get {
                return ResourceManager.GetString("DigitalInputChanAlias", resourceCulture);
            }
        }
        
        internal static string DigitalOutputMixerView_EXTInput {
            get {
                return ResourceManager.GetString("DigitalOutputMixerView_EXTInput", resourceCulture);
            }
        }
        
        internal static string DigitalOutputMixerView_EXTOutput {
            get {
                return ResourceManager.GetString("DigitalOutputMixerView_EXTOutput", resourceCulture);
            }
        }
        
        internal static string DigitalOutputMixerView_Input {
            get {
                return ResourceManager.GetString("DigitalOutputMixerView_Input", resourceCulture);
            }
        }
        
        internal static string DigitalOutputMixerView_lDevIndex {
            get {
                return ResourceManager.GetString("DigitalOutputMixerView_lDevIndex", resourceCulture);
            }
        }
        
        internal static string DigitalOutputMixerView_lDevType {
            get {
                return ResourceManager.GetString("DigitalOutputMixerView_lDevType", resourceCulture);
            }
        }
        
        internal static string DigitalOutputMixerView_Output {
            get {
                return ResourceManager.GetString("DigitalOutputMixerView_Output", resourceCulture);
            }
        }
        
        internal static string DigitalOutputMixerView_RecvChanIndex {
            get {
                return ResourceManager.GetString("DigitalOutputMixerView_RecvChanIndex", resourceCulture);
            }
        }
        
        internal static string DigitalOutputMixerView_RecvDevIndex {
            get {
                return ResourceManager.GetString("DigitalOutputMixerView_RecvDevIndex", resourceCulture);
            }
        }
        
        internal static string DigitalOutputMixerView_TDMInput {
            get {
                return ResourceManager.GetString("DigitalOutputMixerView_TDMInput", resourceCulture);
            }
        }
        
        internal static string DigitalOutputMixerView_TDMOutput {
            get {
                return ResourceManager.GetString("DigitalOutputMixerView_TDMOutput", resourceCulture);
            }
        }
        
        internal static string DigitalOutputMixerView_text {
            get {
                return ResourceManager.GetString("DigitalOutputMixerView_text", resourceCulture);
            }
        }
        
        internal static System.Drawing.Icon DSPARLogo {
            get {
                object obj = ResourceManager.GetObject("DSPARLogo", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string DSPTCPClientForm_AutoChange {
            get {
                return ResourceManager.GetString("DSPTCPClientForm_AutoChange", resourceCulture);
            }
        }
        
        internal static string DSPTCPClientForm_AutoChange_Auto {
            get {
                return ResourceManager.GetString("DSPTCPClientForm_AutoChange_Auto", resourceCulture);
            }
        }
        
        internal static string DSPTCPClientForm_AutoChange_Manual {
            get {
                return ResourceManager.GetString("DSPTCPClientForm_AutoChange_Manual", resourceCulture);
            }
        }
        
        internal static string DSPTCPClientForm_ChangeTel {
            get {
                return ResourceManager.GetString("DSPTCPClientForm_ChangeTel", resourceCulture);
            }
        }
        
        internal static string DSPTCPClientForm_Input {
            get {
                return ResourceManager.GetString("DSPTCPClientForm_Input", resourceCulture);
            }
        }
        
        internal static string DSPTCPClientForm_Ip {
            get {
                return ResourceManager.GetString("DSPTCPClientForm_Ip", resourceCulture);
            }
        }
        
        internal static string DSPTCPClientForm_left {
            get {
                return ResourceManager.GetString("DSPTCPClientForm_left", resourceCulture);
            }
        }
        
        internal static string DSPTCPClientForm_LinkCount {
            get {
                return ResourceManager.GetString("DSPTCPClientForm_LinkCount", resourceCulture);
            }
        }
        
        internal static string DSPTCPClientForm_Output {
            get {
                return ResourceManager.GetString("DSPTCPClientForm_Output", resourceCulture);
            }
        }
        
        internal static string DSPTCPClientForm_Port {
            get {
                return ResourceManager.GetString("DSPTCPClientForm_Port", resourceCulture);
            }
        }
        
        internal static string DSPTCPClientForm_right {
            get {
                return ResourceManager.GetString("DSPTCPClientForm_right", resourceCulture);
            }
        }
        
        internal static string DSPTCPClientForm_Summit {
            get {
                return ResourceManager.GetString("DSPTCPClientForm_Summit", resourceCulture);
            }
        }
        
        internal static string DSPTCPClientForm_Text {
            get {
                return ResourceManager.GetString("DSPTCPClientForm_Text", resourceCulture);
            }
        }
        
        internal static string DSPTCPClientForm_TimeOut {
            get {
                return ResourceManager.GetString("DSPTCPClientForm_TimeOut", resourceCulture);
            }
        }
        
        internal static string DuckerView_AFC {
            get {
                return ResourceManager.GetString("DuckerView_AFC", resourceCulture);
            }
        }
        
        internal static string DuckerView_ANS {
            get {
                return ResourceManager.GetString("DuckerView_ANS", resourceCulture);
            }
        }
        
        internal static string DuckerView_AttackTime {
            get {
                return ResourceManager.GetString("DuckerView_AttackTime", resourceCulture);
            }
        }
        
        internal static string DuckerView_ByPass {
            get {
                return ResourceManager.GetString("DuckerView_ByPass", resourceCulture);
            }
        }
        
        internal static string DuckerView_Depth {
            get {
                return ResourceManager.GetString("DuckerView_Depth", resourceCulture);
            }
        }
        
        internal static string DuckerView_DuckerControl {
            get {
                return ResourceManager.GetString("DuckerView_DuckerControl", resourceCulture);
            }
        }
        
        internal static string DuckerView_FlattenAll {
            get {
                return ResourceManager.GetString("DuckerView_FlattenAll", resourceCulture);
            }
        }
        
        internal static string DuckerView_Gain {
            get {
                return ResourceManager.GetString("DuckerView_Gain", resourceCulture);
            }
        }
        
        internal static string DuckerView_HoldTime {
            get {
                return ResourceManager.GetString("DuckerView_HoldTime", resourceCulture);
            }
        }
        
        internal static string DuckerView_Mixer {
            get {
                return ResourceManager.GetString("DuckerView_Mixer", resourceCulture);
            }
        }
        
        internal static string DuckerView_MixerTitle {
            get {
                return ResourceManager.GetString("DuckerView_MixerTitle", resourceCulture);
            }
        }
        
        internal static string DuckerView_Reduction {
            get {
                return ResourceManager.GetString("DuckerView_Reduction", resourceCulture);
            }
        }
        
        internal static string DuckerView_ReleaseTime {
            get {
                return ResourceManager.GetString("DuckerView_ReleaseTime", resourceCulture);
            }
        }
        
        internal static string DuckerView_ResetAll {
            get {
                return ResourceManager.GetString("DuckerView_ResetAll", resourceCulture);
            }
        }
        
        internal static string DuckerView_RouterTitle {
            get {
                return ResourceManager.GetString("DuckerView_RouterTitle", resourceCulture);
            }
        }
        
        internal static string DuckerView_Text {
            get {
                return ResourceManager.GetString("DuckerView_Text", resourceCulture);
            }
        }
        
        internal static string DuckerView_ThresHold {
            get {
                return ResourceManager.GetString("DuckerView_ThresHold", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Dynamic_DynamicGridBack {
            get {
                object obj = ResourceManager.GetObject("Dynamic_DynamicGridBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dynamic_XoverGridBack {
            get {
                object obj = ResourceManager.GetObject("Dynamic_XoverGridBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string EQView_ByPass0 {
            get {
                return ResourceManager.GetString("EQView_ByPass0", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass1 {
            get {
                return ResourceManager.GetString("EQView_ByPass1", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass2 {
            get {
                return ResourceManager.GetString("EQView_ByPass2", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass3 {
            get {
                return ResourceManager.GetString("EQView_ByPass3", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass4 {
            get {
                return ResourceManager.GetString("EQView_ByPass4", resourceCulture);
            }
        }
        
        internal static string EQView_ByPassAll {
            get {
                return ResourceManager.GetString("EQView_ByPassAll", resourceCulture);
            }
        }
        
        internal static string EQView_Freq {
            get {
                return ResourceManager.GetString("EQView_Freq", resourceCulture);
            }
        }
        
        internal static string EQView_Gain {
            get {
                return ResourceManager.GetString("EQView_Gain", resourceCulture);
            }
        }
        
        internal static string EQView_QValue {
            get {
                return ResourceManager.GetString("EQView_QValue", resourceCulture);
            }
        }
        
        internal static string EQView_ResetAll {
            get {
                return ResourceManager.GetString("EQView_ResetAll", resourceCulture);
            }
        }
        
        internal static string EQView_Text {
            get {
                return ResourceManager.GetString("EQView_Text", resourceCulture);
            }
        }
        
        internal static string EQView_Type {
            get {
                return ResourceManager.GetString("EQView_Type", resourceCulture);
            }
        }
        
        internal static string Error_Scene_Topo_Type {
            get {
                return ResourceManager.GetString("Error_Scene_Topo_Type", resourceCulture);
            }
        }
        
        internal static string Error_Scene_Topo_UnKnow {
            get {
                return ResourceManager.GetString("Error_Scene_Topo_UnKnow", resourceCulture);
            }
        }
        
        internal static string Error_Scene_Topo_Uploading {
            get {
                return ResourceManager.GetString("Error_Scene_Topo_Uploading", resourceCulture);
            }
        }
        
        internal static string Errot_ProgramIsRunning {
            get {
                return ResourceManager.GetString("Errot_ProgramIsRunning", resourceCulture);
            }
        }
        
        internal static string ExpanderView_Attack {
            get {
                return ResourceManager.GetString("ExpanderView_Attack", resourceCulture);
            }
        }
        
        internal static string ExpanderView_ByPass {
            get {
                return ResourceManager.GetString("ExpanderView_ByPass", resourceCulture);
            }
        }
        
        internal static string ExpanderView_Decay {
            get {
                return ResourceManager.GetString("ExpanderView_Decay", resourceCulture);
            }
        }
        
        internal static string ExpanderView_GR {
            get {
                return ResourceManager.GetString("ExpanderView_GR", resourceCulture);
            }
        }
        
        internal static string ExpanderView_Ratio {
            get {
                return ResourceManager.GetString("ExpanderView_Ratio", resourceCulture);
            }
        }
        
        internal static string ExpanderView_ResetAll {
            get {
                return ResourceManager.GetString("ExpanderView_ResetAll", resourceCulture);
            }
        }
        
        internal static string ExpanderView_Text {
            get {
                return ResourceManager.GetString("ExpanderView_Text", resourceCulture);
            }
        }
        
        internal static string ExpanderView_ThresHold {
            get {
                return ResourceManager.GetString("ExpanderView_ThresHold", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_Cancel {
            get {
                return ResourceManager.GetString("ExtendDevForm_Cancel", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_CurDevChan {
            get {
                return ResourceManager.GetString("ExtendDevForm_CurDevChan", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_DevState {
            get {
                return ResourceManager.GetString("ExtendDevForm_DevState", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_EXT {
            get {
                return ResourceManager.GetString("ExtendDevForm_EXT", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_Ext_Receive {
            get {
                return ResourceManager.GetString("ExtendDevForm_Ext_Receive", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_Ext_Send {
            get {
                return ResourceManager.GetString("ExtendDevForm_Ext_Send", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_ID {
            get {
                return ResourceManager.GetString("ExtendDevForm_ID", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_RecvDev {
            get {
                return ResourceManager.GetString("ExtendDevForm_RecvDev", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_RecvDevChan {
            get {
                return ResourceManager.GetString("ExtendDevForm_RecvDevChan", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_Submit {
            get {
                return ResourceManager.GetString("ExtendDevForm_Submit", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_TDM {
            get {
                return ResourceManager.GetString("ExtendDevForm_TDM", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_Tdm_Receive {
            get {
                return ResourceManager.GetString("ExtendDevForm_Tdm_Receive", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_Tdm_Send {
            get {
                return ResourceManager.GetString("ExtendDevForm_Tdm_Send", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_Text {
            get {
                return ResourceManager.GetString("ExtendDevForm_Text", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_Type {
            get {
                return ResourceManager.GetString("ExtendDevForm_Type", resourceCulture);
            }
        }
        
        internal static string ExtendDevForm_TypeMaster {
            get {
                return ResourceManager.GetString("ExtendDevForm_TypeMaster", resourceCulture);
            }
        }
    }
}
