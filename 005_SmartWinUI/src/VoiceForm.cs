/*
 * Edits the device's voice-tracking settings: global tracking options, per-microphone camera or
 * custom serial-command bindings, and manual pan/tilt/zoom camera control. Settings are read and
 * written through VoiceManager.VoiceParam, and replies arrive as VoiceManager events that this
 * form subscribes to on load and unsubscribes from on closing. A read reply fills the controls in
 * ShowVoiceTraceInfo while isUpdate is true, so those programmatic changes do not echo back.
 * Afterwards almost every control change rebuilds a full MeterCustomCmd in btnMicSave_Click and
 * sends it. Export and import move the commands for all microphones between the device and an XML
 * file through CmdConfigs.
 */
namespace Smart.WinUI
{
    using static ZenriLor.Protocal;
    using Smart.Basic;
    using Smart.Basic.Configuration;
    using Smart.Common.Lib;
    using Smart.WinUI.Configuration;
    using Smart.WinUI.Properties;
    using Smart.WinUI.Service;
    using Smart.WinUI.UserControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog form whose controls all come from InitializeComponent; the device-dependent item
    /// lists and visibility are added at load time, with several branches keyed on
    /// BasicConfig.ModuleInfo.TopoType (6, 0x12, 0x13, 14) and InChnnNum (5 or 13).
    /// </summary>
    public class VoiceForm : Form
    {
        /// <summary>
        /// Offset between slider dB and the device threshold for TopoType 6: subtracted when saving
        /// and added back when showing. It stays 0 until InitData sets it to 20.
        /// </summary>
        private short thresholdAdj;
        /// <summary>
        /// Suppresses the auto-save that most change handlers trigger. InitUI sets it and never
        /// clears it, so nothing is auto-saved until the first ShowVoiceTraceInfo finishes and
        /// resets it to false.
        /// </summary>
        private bool isUpdate;
        /// <summary>
        /// Re-entry guard for txtCustomCmd_TextChanged, which rewrites the box's own Text and so
        /// raises TextChanged again; textBox_ASCII_TextChanged also checks it so the two boxes do
        /// not update each other in a loop.
        /// </summary>
        private bool isCustomCmd;
        /// <summary>
        /// Set while code writes into one of the two custom-command boxes, so the other box's
        /// TextChanged handler does not convert the text back.
        /// </summary>
        private bool isASCII;
        private IContainer components;
        private GroupBox PTZGroupBox;
        private GroupBox groupPreset;
        private Button CallBt;
        private Button PTZSaveBt;
        private Button ClearBt;
        private ComboBox PreNumComboBox;
        private Label PreNumLabel;
        private ComboBox CamSerialComboBox;
        private Label CamSerialLabel;
        private ComboBox ProTypeComboBox;
        private ComboBox CamAddrComboBox;
        private Label ProTypeLabel;
        private Label CamAddrLabel;
        private Button button_PTZ_APER_SMALL;
        private Button button_PTZ_APER_BIG;
        private Button button_PTZ_FOCUS_FAR;
        private Button button_PTZ_FOCUS_NEAR;
        private Button button_PTZ_ZOOM_OUT;
        private Button button_PTZ_ZOOM_IN;
        private Button button_PTZ_DIR_RIGHT;
        private Button button_PTZ_DIR_DOWN;
        private Button button_PTZ_DIR_LEFT;
        private Button button_PTZ_DIR_UP;
        /// <summary>
        /// Backing value for MicT, in slider dB; -0x20 is -32, the designer's slider maximum and
        /// default value.
        /// </summary>
        private short micT = -0x20;
        private GroupBox MicTracegroup;
        private GroupBox Customgroup;
        public CheckBox chkCostum;
        private Button btnCustomSent;
        private TextBox txtCustomCmd;
        private ComboBox cmbCustomPort;
        private Label lblCustomPort;
        private ComboBox ChnnNumComboBox;
        private GroupBox MicGroupBox;
        private Label lblMicCamAdd;
        private ComboBox cmbPresetMic;
        private ComboBox cmbMicSPort;
        private Label lblMicPreset;
        public CheckBox chkBoundMic;
        private Label lblMicProtocl;
        private ComboBox cmbVidiconAddMic;
        private Label lblMicSPort;
        private ComboBox cmbProtoclMic;
        private Label lblMicNum;
        private Label lblMicPriority;
        private ComboBox cmbPriority;
        private Button btnMicSave;
        private GroupBox TraceGroupBox;
        private UTextBox txtThreshold;
        private ComboBox cbTime;
        private Label lblTime;
        public CheckBox chkTrial;
        public CheckBox chkVidicon;
        public TrackBar tkbMicThreshold;
        private Label lblTrackThreshold;
        private Label lblTrackType;
        public ComboBox cmbDefaultMic;
        private Label lblDefaultMic;
        private ComboBox SpeedcomboBox;
        private Label Speedlabel;
        public ComboBox cbActTime;
        private Label lblActTime;
        private Label lblInter;
        private ComboBox cbInter;
        private UTextBox uTextInter;
        private Button button_Export;
        public CheckBox checkBox_Independent;
        private Button btn_Inport;
        private Label label_retryCount;
        public ComboBox comboBox_retryCount;
        private RadioButton radioButton_16;
        private RadioButton radioButton_ASCII;
        private TextBox textBox_ASCII;
        /// <summary>
        /// Key codes that uTextInter_KeyPress always lets through: backspace (8), enter (13) and
        /// escape (0x1b).
        /// </summary>
        private int[] SpecialCharKey = new int[] { 8, 13, 0x1b };

        public VoiceForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Encodes the text as ASCII (characters outside ASCII become '?') and returns at most the
        /// first 64 bytes as two-digit upper-case hex with no separators, e.g. "AB" gives "4142";
        /// txtCustomCmd_TextChanged later inserts the spaces.
        /// </summary>
        private string AsciiToEX(string AsciiData)
        {
            byte[] bytes = new byte[0x40];
            bytes = Encoding.ASCII.GetBytes(AsciiData);
            string str = string.Empty;
            int num = (bytes.Length > 0x40) ? 0x40 : bytes.Length;
            for (int i = 0; i < num; i++)
            {
                str = str + bytes[i].ToString("X02");
            }
            return str;
        }

        /// <summary>
        /// Loads an exported XML file, rebuilds a VoiceTracCustomCmd holding every microphone's
        /// settings and sends it in one call. Any exception, such as bad hex or a channel number
        /// out of range, is swallowed by the empty catch, so a bad file does nothing and shows no
        /// message.
        /// </summary>
        private void btn_Inport_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = Resources.MainForm_SceneFile + "(*.xml)|*.xml";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CmdConfigs configs = ConfigFile.ReadConfig<CmdConfigs>(dialog.FileName);
                    // The file is used only when its entry count equals InChnnNum +
                    // MaxInDigitalChannelCount + 4 - 2, the same count the generic export branch
                    // writes; with any other count the import silently does nothing.
                    if (configs.MicAndCmdList.Count == ((BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInDigitalChannelCount) + 4L) - 2L)
                    {
                        VoiceTracCustomCmd custom = new VoiceTracCustomCmd(configs.DefaultChan);
                        custom.autoTrace = configs.AutoTrace;
                        custom.delaytime = configs.Delaytime;
                        custom.reserved = configs.IsIndependent ? ((byte) 1) : ((byte) 0);
                        custom.retrytime = configs.Retrytime;
                        custom.TurnDefaultMicTime = configs.TurnDefaultMicTime;
                        custom.threshold = configs.Threshold;
                        int index = 0;
                        for (int i = 0; i < configs.MicAndCmdList.Count; i++)
                        {
                            // ChanNum in the file is 1-based, so channel 12 fills slot 11 of each
                            // per-mic array.
                            index = configs.MicAndCmdList[i].ChanNum - 1;
                            custom.MicInfos[index].BindType = configs.MicAndCmdList[i].BindType;
                            // The file stores priority 1-based (export adds priorityBase 1), so it
                            // is stored 0-based here; a file priority of 0 would wrap the ushort.
                            custom.MicInfos[index].Priority = (ushort) (configs.MicAndCmdList[i].Priority - 1);
                            custom.UartCmd[index].SerialNum = configs.MicAndCmdList[i].SerialNo;
                            custom.ptzCtlInfo[index].PtzAddr = configs.MicAndCmdList[i].PtzAddr;
                            custom.ptzCtlInfo[index].PtzPreset = configs.MicAndCmdList[i].PtzPreset;
                            custom.ptzCtlInfo[index].PtzProtocol = configs.MicAndCmdList[i].PtzProtocol;
                            custom.ptzCtlInfo[index].SerialNum = configs.MicAndCmdList[i].PTZSerialNum;
                            if (configs.MicAndCmdList[i].SerialCommand.Length == 0)
                            {
                                custom.UartCmd[index].Length = 0;
                            }
                            // Splits the unseparated hex string into two-character pieces, the
                            // last piece taking any odd leftover: "A1B" gives byteCount 2, pieces
                            // "A1" and "B", bytes 0xA1 and 0x0B. An empty string yields zero bytes
                            // and Length 0.
                            string str = configs.MicAndCmdList[i].SerialCommand.Trim();
                            int byteCount = (str.Length / 2) + (str.Length % 2);
                            string[] strArray = new string[byteCount];
                            for (int j = 0; j < byteCount; j++)
                            {
                                if (j < (byteCount - 1))
                                {
                                    strArray[j] = strArray[j] + str.Substring(j * 2, 2);
                                }
                                else
                                {
                                    strArray[j] = strArray[j] + str.Substring(j * 2);
                                }
                            }
                            byte[] buffer = new byte[strArray.Length];
                            for (int k = 0; k < buffer.Length; k++)
                            {
                                buffer[k] = Convert.ToByte(strArray[k], 0x10);
                            }
                            // Copies no more bytes than the fixed device buffer holds; extra bytes
                            // from the file are dropped.
                            custom.UartCmd[index].Length = (byte) ((buffer.Length > custom.UartCmd[index].buffer.Length) ? custom.UartCmd[index].buffer.Length : buffer.Length);
                            Array.ConstrainedCopy(buffer, 0, custom.UartCmd[index].buffer, 0, custom.UartCmd[index].Length);
                            Console.WriteLine("i={0}麦克{1}，优先级是{2}\n", i, index, custom.MicInfos[index].Priority);
                        }
                        VoiceManager.VoiceParam.SetVoiceTraceCmdInfo(ref custom);
                        // After the bulk write, re-reads the channel currently selected so the
                        // controls show what the device now holds, using the same index remapping
                        // as ChnnNumComboBox_SelectedValueChanged.
                        if (DevManager.ConnState)
                        {
                            if ((BasicConfig.ModuleInfo.InChnnNum == 13L) && (this.ChnnNumComboBox.SelectedIndex > 9))
                            {
                                VoiceManager.VoiceParam.GetVoiceTraceInfo(this.ChnnNumComboBox.SelectedIndex + 1, 1);
                            }
                            else if ((BasicConfig.ModuleInfo.InChnnNum == 5L) && (this.ChnnNumComboBox.SelectedIndex > 1))
                            {
                                VoiceManager.VoiceParam.GetVoiceTraceInfo(this.ChnnNumComboBox.SelectedIndex + 9, 1);
                            }
                            else
                            {
                                VoiceManager.VoiceParam.GetVoiceTraceInfo(this.ChnnNumComboBox.SelectedIndex, 1);
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sends the hex bytes typed in txtCustomCmd straight out of the selected serial port as a
        /// test, without saving them. Empty text does nothing, and text with non-hex characters
        /// shows an error.
        /// </summary>
        private void btnCustomSent_Click(object sender, EventArgs e)
        {
            if (this.txtCustomCmd.Text.Length != 0)
            {
                if (!this.IsHex(this.txtCustomCmd.Text))
                {
                    MsgBoxEx.Error(Resources.VoiceForm_txtCmd);
                }
                else
                {
                    // The text is already space-separated into pairs by txtCustomCmd_TextChanged,
                    // so each split piece is one byte; a trailing single digit such as "4" becomes
                    // 0x04.
                    string[] strArray = this.txtCustomCmd.Text.Trim().Split(new char[] { ' ' });
                    byte[] buffer = new byte[strArray.Length];
                    for (int i = 0; i < buffer.Length; i++)
                    {
                        buffer[i] = Convert.ToByte(strArray[i], 0x10);
                    }
                    // Only the button named with "Sent" sends; any other sender reaches here and
                    // sends nothing.
                    if (((Button) sender).Name.Contains("Sent"))
                    {
                        // At most 64 bytes are sent. Port selection index 0 maps to the value 2
                        // and any other index to 0; the same mapping is used for every port field
                        // in this form.
                        int length = (buffer.Length > 0x40) ? 0x40 : buffer.Length;
                        VoiceManager.VoiceParam.SendSerialPortCmd((this.cmbCustomPort.SelectedIndex == 0) ? 2 : 0, length, buffer);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one MeterCustomCmd from every control on the form (global tracking settings plus
        /// the selected microphone's binding) and sends it with SetVoiceTraceInfo. It is also
        /// called with null arguments by most change handlers once isUpdate is false.
        /// </summary>
        private void btnMicSave_Click(object sender, EventArgs e)
        {
            MeterCustomCmd meterCustom;
            // Maps the combo index to the device channel index. With 5 inputs, index 2 and above
            // jump to 11 and up; with 13 inputs, index 10 and above skip one slot, so index 10
            // becomes 11. These match the channel numbers the export writes and are undone in
            // ShowVoiceTraceInfo.
            if ((BasicConfig.ModuleInfo.InChnnNum == 5L) && (this.ChnnNumComboBox.SelectedIndex > 1))
            {
                meterCustom = new MeterCustomCmd(this.ChnnNumComboBox.SelectedIndex + 9);
            }
            else if ((BasicConfig.ModuleInfo.InChnnNum == 13L) && (this.ChnnNumComboBox.SelectedIndex > 9))
            {
                meterCustom = new MeterCustomCmd(this.ChnnNumComboBox.SelectedIndex + 1);
            }
            else
            {
                meterCustom = new MeterCustomCmd(this.ChnnNumComboBox.SelectedIndex);
            }
            // The two check boxes form a 2-bit value: chkVidicon is bit 0 and chkTrial is bit 1,
            // so both checked gives 3.
            if (!this.chkVidicon.Checked && !this.chkTrial.Checked)
            {
                meterCustom.autoTrace = 0;
            }
            else if (this.chkVidicon.Checked && !this.chkTrial.Checked)
            {
                meterCustom.autoTrace = 1;
            }
            else if (!this.chkVidicon.Checked && this.chkTrial.Checked)
            {
                meterCustom.autoTrace = 2;
            }
            else if (this.chkVidicon.Checked && this.chkTrial.Checked)
            {
                meterCustom.autoTrace = 3;
            }
            // Index 0 is the "None" entry and is sent as 0xff. Other entries are shifted down by
            // one because of that entry.
            if (this.cmbDefaultMic.SelectedIndex == 0)
            {
                meterCustom.defaultChan = 0xff;
            }
            else if (BasicConfig.ModuleInfo.TopoType == 6)
            {
                // TopoType 6 remaps past the analog inputs: with 5 inputs, index 3 becomes 11;
                // with 13 inputs, index 12 and above are sent unchanged, so index 12 becomes 12
                // and index 11 becomes 10. ShowVoiceTraceInfo reverses this.
                if ((BasicConfig.ModuleInfo.InChnnNum == 5L) && (this.cmbDefaultMic.SelectedIndex > 2))
                {
                    meterCustom.defaultChan = (byte) (this.cmbDefaultMic.SelectedIndex + 8);
                }
                else if ((BasicConfig.ModuleInfo.InChnnNum == 13L) && (this.cmbDefaultMic.SelectedIndex > 11))
                {
                    meterCustom.defaultChan = (byte) this.cmbDefaultMic.SelectedIndex;
                }
                else
                {
                    meterCustom.defaultChan = (byte) (this.cmbDefaultMic.SelectedIndex - 1);
                }
            }
            else
            {
                meterCustom.defaultChan = (byte) (this.cmbDefaultMic.SelectedIndex - 1);
            }
            if (BasicConfig.ModuleInfo.TopoType == 6)
            {
                // For TopoType 6 the device value is offset, e.g. slider -32 with thresholdAdj 20
                // sends -52.
                meterCustom.threshold = (short) (this.MicT - this.thresholdAdj);
            }
            else
            {
                meterCustom.threshold = this.MicT;
            }
            // TopoType 6 accepts 0..5 retries and other types accept 0..15; anything above falls
            // back to 0.
            if (BasicConfig.ModuleInfo.TopoType == 6)
            {
                if (this.comboBox_retryCount.SelectedIndex > 5)
                {
                    meterCustom.retryCount = 0;
                }
                else
                {
                    meterCustom.retryCount = Convert.ToByte(this.comboBox_retryCount.SelectedIndex);
                }
            }
            else if (this.comboBox_retryCount.SelectedIndex > 15)
            {
                meterCustom.retryCount = 0;
            }
            else
            {
                meterCustom.retryCount = Convert.ToByte(this.comboBox_retryCount.SelectedIndex);
            }
            // The switch-time list starts at 0 for TopoTypes 6, 0x12 and 0x13 but at 3 for the
            // rest, hence the +3; with no selection, 2 is sent.
            if (this.cbTime.SelectedIndex != -1)
            {
                if ((BasicConfig.ModuleInfo.TopoType == 6) || (BasicConfig.ModuleInfo.TopoType == 0x12) || (BasicConfig.ModuleInfo.TopoType == 0x13))
                {
                    meterCustom.TurnDefaultMicTime = (byte) this.cbTime.SelectedIndex;
                }
                else
                {
                    meterCustom.TurnDefaultMicTime = (byte) (this.cbTime.SelectedIndex + 3);
                }
            }
            else
            {
                meterCustom.TurnDefaultMicTime = 2;
            }
            if (this.cbActTime.SelectedIndex != -1)
            {
                meterCustom.delaytime = Extensions.ToByte(this.cbActTime.SelectedIndex);
            }
            else
            {
                meterCustom.delaytime = 0;
            }
            meterCustom.reserved = this.checkBox_Independent.Checked ? ((byte) 1) : ((byte) 0);
            // An empty interval is replaced by "50". A value outside 50..10000 resets to 50 and
            // returns without sending anything. Text that is not a number makes uint.Parse throw.
            if ((this.cbInter.Text == string.Empty) || (this.cbInter.Text.Trim() == ""))
            {
                this.cbInter.Text = "50";
            }
            if (this.cbInter.Text.Trim() == "50")
            {
                meterCustom.retrytime = 50;
            }
            else
            {
                uint num = uint.Parse(this.cbInter.Text);
                if ((num >= 50) && (num <= 10000))
                {
                    meterCustom.retrytime = (ushort) num;
                }
                else
                {
                    meterCustom.retrytime = 50;
                    this.uTextInter.Text = "50";
                    return;
                }
            }
            // Same 2-bit encoding as autoTrace: chkBoundMic is bit 0 and chkCostum is bit 1.
            if (!this.chkBoundMic.Checked && !this.chkCostum.Checked)
            {
                meterCustom.BindType = 0;
            }
            else if (this.chkBoundMic.Checked && !this.chkCostum.Checked)
            {
                meterCustom.BindType = 1;
            }
            else if (!this.chkBoundMic.Checked && this.chkCostum.Checked)
            {
                meterCustom.BindType = 2;
            }
            else if (this.chkBoundMic.Checked && this.chkCostum.Checked)
            {
                meterCustom.BindType = 3;
            }
            meterCustom.Priority = (byte) this.cmbPriority.SelectedIndex;
            meterCustom.SerialNum = (byte) ((this.cmbMicSPort.SelectedIndex == 0) ? 2 : 0);
            // Address and preset are sent as 0-based indices, though the lists show them from 1.
            meterCustom.PtzAddr = (byte) this.cmbVidiconAddMic.SelectedIndex;
            meterCustom.PtzProtocol = (byte) this.cmbProtoclMic.SelectedIndex;
            meterCustom.PtzPreset = (byte) this.cmbPresetMic.SelectedIndex;
            meterCustom.SerialNum2 = (byte) ((this.cmbCustomPort.SelectedIndex == 0) ? 2 : 0);
            // Empty custom-command text clears the stored command. Invalid hex shows an error and
            // aborts the whole save, global settings included.
            if (this.txtCustomCmd.Text.Length == 0)
            {
                meterCustom.Length = 0;
            }
            else
            {
                if (!this.IsHex(this.txtCustomCmd.Text))
                {
                    MsgBoxEx.Error(Resources.VoiceForm_txtCmd);
                    return;
                }
                string[] strArray = this.txtCustomCmd.Text.Trim().Split(new char[] { ' ' });
                byte[] buffer = new byte[strArray.Length];
                for (int i = 0; i < buffer.Length; i++)
                {
                    buffer[i] = Convert.ToByte(strArray[i], 0x10);
                }
                // The byte count is clamped to the device buffer's size before copying.
                meterCustom.Length = (byte) ((buffer.Length > meterCustom.buffer.Length) ? meterCustom.buffer.Length : buffer.Length);
                Array.ConstrainedCopy(buffer, 0, meterCustom.buffer, 0, meterCustom.Length);
            }
            VoiceManager.VoiceParam.SetVoiceTraceInfo(ref meterCustom);
        }

        /// <summary>
        /// Only requests the full command set; the save dialog and file writing happen when the
        /// reply raises GetAutoTracedCmd.
        /// </summary>
        private void button_Export_Click(object sender, EventArgs e)
        {
            VoiceManager.VoiceParam.GetVoiceTraceCmdInfo();
        }

        /// <summary>
        /// Recalls the selected preset; the 0-based index is sent as the command parameter.
        /// </summary>
        private void CallBt_Click(object sender, EventArgs e)
        {
            this.SendPTZCmd(ZenriLor.Protocal.ePTZCMDType.PTZ_PRESET_LOAD, this.PreNumComboBox.SelectedIndex);
        }

        /// <summary>
        /// The handlers below auto-save the full configuration on each change, but only after
        /// ShowVoiceTraceInfo has cleared isUpdate.
        /// </summary>
        private void cbActTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isUpdate)
            {
                this.btnMicSave_Click(null, null);
            }
        }

        private void cbInter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isUpdate)
            {
                this.btnMicSave_Click(null, null);
            }
        }

        private void cbTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isUpdate)
            {
                this.btnMicSave_Click(null, null);
            }
        }

        private void checkBox_Independent_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.isUpdate)
            {
                this.btnMicSave_Click(null, null);
            }
        }

        /// <summary>
        /// Wired to Click rather than CheckedChanged, so programmatic Checked changes in
        /// ShowVoiceTraceInfo never trigger a save here even without the isUpdate guard.
        /// </summary>
        private void chkTrial_Click(object sender, EventArgs e)
        {
            if (!this.isUpdate)
            {
                this.btnMicSave_Click(null, null);
            }
        }

        private void chkVidicon_Click(object sender, EventArgs e)
        {
            if (!this.isUpdate)
            {
                this.btnMicSave_Click(null, null);
            }
        }

        /// <summary>
        /// Asks the device for the newly selected microphone's settings when connected; the reply
        /// comes back through VoiceManager_GetAutoTraced. The index remapping matches
        /// btnMicSave_Click.
        /// </summary>
        private void ChnnNumComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (DevManager.ConnState)
            {
                if ((BasicConfig.ModuleInfo.InChnnNum == 13L) && (this.ChnnNumComboBox.SelectedIndex > 9))
                {
                    VoiceManager.VoiceParam.GetVoiceTraceInfo(this.ChnnNumComboBox.SelectedIndex + 1, 1);
                }
                else if ((BasicConfig.ModuleInfo.InChnnNum == 5L) && (this.ChnnNumComboBox.SelectedIndex > 1))
                {
                    VoiceManager.VoiceParam.GetVoiceTraceInfo(this.ChnnNumComboBox.SelectedIndex + 9, 1);
                }
                else
                {
                    VoiceManager.VoiceParam.GetVoiceTraceInfo(this.ChnnNumComboBox.SelectedIndex, 1);
                }
            }
        }

        private void ClearBt_Click(object sender, EventArgs e)
        {
            this.SendPTZCmd(ZenriLor.Protocal.ePTZCMDType.PTZ_PRESET_REMOVE, this.PreNumComboBox.SelectedIndex);
        }

        private void cmbDefaultMic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isUpdate)
            {
                this.btnMicSave_Click(null, null);
            }
        }

        private void comboBox_retryCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isUpdate)
            {
                this.btnMicSave_Click(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reverse of AsciiToEX: parses space-separated hex pairs and decodes at most 64 bytes as
        /// ASCII. Text with a non-hex piece makes Convert.ToByte throw.
        /// </summary>
        private string EXToAscii(string EXData)
        {
            string[] strArray = EXData.Trim().Split(new char[] { ' ' });
            byte[] bytes = new byte[strArray.Length];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(strArray[i], 0x10);
            }
            int length = (bytes.Length > 0x40) ? 0x40 : bytes.Length;
            return Encoding.ASCII.GetString(bytes, 0, length);
        }

        /// <summary>
        /// Takes everything after the first underscore of the button name and parses it
        /// case-insensitively as a command type, e.g. "button_PTZ_ZOOM_IN" gives PTZ_ZOOM_IN.
        /// Renaming a PTZ button to something that is not an enum member makes Enum.Parse throw.
        /// </summary>
        private ZenriLor.Protocal.ePTZCMDType GetButtonCmdType(string buttonName)
        {
            int length = buttonName.IndexOf('_');
            string name = buttonName.Substring(length + 1, (buttonName.Length - length) - 1);
            return (ZenriLor.Protocal.ePTZCMDType) Enum.Parse(typeof(ZenriLor.Protocal.ePTZCMDType), name, true);
        }

        /// <summary>
        /// Runs after InitUI so the lists already hold their items when replies populate them. It
        /// subscribes to the four VoiceManager events and then requests the settings for channel
        /// index 0.
        /// </summary>
        private void InitData()
        {
            VoiceManager.GetAutoTraced += new EventHandler<NetEventArgs>(this.VoiceManager_GetAutoTraced);
            VoiceManager.SetAutoTraced += new EventHandler<NetEventArgs>(this.VoiceManager_SetAutoTraced);
            VoiceManager.GetAutoTracedCmd += new EventHandler<NetEventArgs>(this.VoiceManager_GetAutoTracedCmd);
            VoiceManager.SetAutoTracedCmd += new EventHandler<NetEventArgs>(this.VoiceManager_SetAutoTracedCmd);
            VoiceManager.VoiceParam.GetVoiceTraceInfo(0, 1);
            // Set after the first read request. If ShowVoiceTraceInfo ran before this line, the
            // TopoType 6 offset would still be 0.
            this.thresholdAdj = 20;
        }

        /// <summary>
        /// Sets localized texts and fills every item list. isUpdate is set first so the
        /// SelectedIndex assignments below do not auto-save; it stays true until ShowVoiceTraceInfo
        /// finishes.
        /// </summary>
        private void InitUI()
        {
            this.isUpdate = true;
            this.Text = Resources.VoiceForm;
            this.PTZGroupBox.Text = Resources.VoiceForm_CameraSettings;
            this.button_PTZ_DIR_UP.Text = Resources.VoiceForm_Up;
            this.button_PTZ_DIR_LEFT.Text = Resources.VoiceForm_Left;
            this.button_PTZ_DIR_DOWN.Text = Resources.VoiceForm_Down;
            this.button_PTZ_DIR_RIGHT.Text = Resources.VoiceForm_Right;
            this.button_PTZ_ZOOM_IN.Text = Resources.VoiceForm_ZoomIn;
            this.button_PTZ_ZOOM_OUT.Text = Resources.VoiceForm_ZoomOut;
            this.button_PTZ_FOCUS_FAR.Text = Resources.VoiceForm_FocusFar;
            this.button_PTZ_FOCUS_NEAR.Text = Resources.VoiceForm_FocusNear;
            this.button_PTZ_APER_SMALL.Text = Resources.VoiceForm_AperSmall;
            this.button_PTZ_APER_BIG.Text = Resources.VoiceForm_AperBig;
            this.radioButton_16.Text = Resources.VoiceForm_16;
            this.lblInter.Text = Resources.VoiceForm_lblInter;
            this.label_retryCount.Text = Resources.VoiceForm_label_retryCount;
            this.ClearBt.Text = Resources.VoiceForm_Clear;
            this.PTZSaveBt.Text = Resources.VoiceForm_PZTSave;
            this.CallBt.Text = Resources.VoiceForm_Call;
            this.CamAddrLabel.Text = Resources.VoiceForm_CameraAddr;
            this.ProTypeLabel.Text = Resources.VoiceForm_ProtocalType;
            this.PreNumLabel.Text = Resources.VoiceForm_PresetNum;
            this.TraceGroupBox.Text = Resources.VoiceForm_TraceSettings;
            this.lblTrackType.Text = Resources.VoiceForm_Track;
            this.lblTrackThreshold.Text = Resources.VoiceForm_Threshold;
            this.checkBox_Independent.Text = Resources.VoiceForm_Independent;
            this.lblDefaultMic.Text = Resources.VoiceForm_DefaultMic;
            this.lblMicNum.Text = Resources.VoiceForm_MicNum;
            this.lblMicPriority.Text = Resources.VoiceForm_MicPriority;
            this.lblMicSPort.Text = Resources.VoiceForm_SerialNO;
            this.lblMicCamAdd.Text = Resources.VoiceForm_CameraAddr;
            this.lblMicProtocl.Text = Resources.VoiceForm_ProtocalType;
            this.lblMicPreset.Text = Resources.VoiceForm_PresetNum;
            this.lblActTime.Text = Resources.VoiceForm_lblActTime;
            this.Speedlabel.Text = Resources.VoiceForm_Speedlabel;
            this.chkBoundMic.Text = Resources.VoiceForm_BoundMic;
            this.btnMicSave.Text = Resources.VoiceForm_MicSave;
            this.CamSerialLabel.Text = Resources.VoiceForm_SerialNO;
            this.MicGroupBox.Text = Resources.VoiceForm_MicGroup;
            this.groupPreset.Text = Resources.VoiceForm_PresetCtrl;
            this.chkVidicon.Text = Resources.VoiceForm_Vidicon;
            this.chkTrial.Text = Resources.VoiceForm_CustomCMD;
            this.Customgroup.Text = Resources.VoiceForm_CustomCMD;
            this.chkCostum.Text = Resources.VoiceForm_EnabledCustomCMD;
            this.btnCustomSent.Text = Resources.VoiceForm_CustomSent;
            this.lblTime.Text = Resources.VoiceForm_SwitchTime;
            this.MicTracegroup.Text = Resources.VoiceForm_MicTraceSeting;
            this.lblCustomPort.Text = Resources.VoiceForm_SerialNO;
            this.button_Export.Text = Resources.VoiceForm_Export;
            this.btn_Inport.Text = Resources.VoiceForm_Inport;
            // cmbDefaultMic gets a leading "None" and then the same entries as ChnnNumComboBox, so
            // its index is always the channel index plus one.
            this.cmbDefaultMic.Items.Add("None");
            int inputChan = ViewDataService.GetInputChan((int) (BasicConfig.ModuleInfo.InChnnNum - 1));
            // Two inputs are left out of the analog list unless the output count exceeds
            // MaxOutChannelCount or IsShowPlay is set.
            int skippedInputs = 2;
            if ((BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount) || SmartConfig.SysConfig.IsShowPlay)
            {
                skippedInputs = 0;
            }
            if (BasicConfig.ModuleInfo.IsDante)
            {
                // With Dante, the list holds InChnnNum - skippedInputs analog inputs, then
                // MaxInDigitalChannelCount "Dante n" entries, then four extra entries labeled with
                // "#".
                for (int j = 1; j <= ((BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInDigitalChannelCount) + 4L) - skippedInputs; j++)
                {
                    if (j > ((BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInDigitalChannelCount) - skippedInputs))
                    {
                        // The four extra labels count up from inputChan + 2 - skippedInputs; e.g.
                        // with skippedInputs 2 the first one is inputChan followed by "#".
                        this.cmbDefaultMic.Items.Add(((inputChan + j) + 1 - BasicConfig.ModuleInfo.InChnnNum) + "#");
                        this.ChnnNumComboBox.Items.Add(((inputChan + j) + 1 - BasicConfig.ModuleInfo.InChnnNum) + "#");
                    }
                    else if (j > (BasicConfig.ModuleInfo.InChnnNum - skippedInputs))
                    {
                        this.cmbDefaultMic.Items.Add("Dante " + (j - (BasicConfig.ModuleInfo.InChnnNum - skippedInputs)));
                        this.ChnnNumComboBox.Items.Add("Dante " + (j - (BasicConfig.ModuleInfo.InChnnNum - skippedInputs)));
                    }
                    else
                    {
                        this.cmbDefaultMic.Items.Add(ViewDataService.GetInputChan(j - 1) + 1);
                        this.ChnnNumComboBox.Items.Add(ViewDataService.GetInputChan(j - 1) + 1);
                    }
                }
            }
            else
            {
                // Without Dante, the list is the analog inputs followed directly by the four "#"
                // entries.
                for (int k = 1; k <= ((BasicConfig.ModuleInfo.InChnnNum + 4) - skippedInputs); k++)
                {
                    if (k > (BasicConfig.ModuleInfo.InChnnNum - skippedInputs))
                    {
                        this.cmbDefaultMic.Items.Add(((inputChan + k) + 1 - BasicConfig.ModuleInfo.InChnnNum) + "#");
                        this.ChnnNumComboBox.Items.Add(((inputChan + k) + 1 - BasicConfig.ModuleInfo.InChnnNum) + "#");
                    }
                    else
                    {
                        this.cmbDefaultMic.Items.Add(ViewDataService.GetInputChan(k - 1) + 1);
                        this.ChnnNumComboBox.Items.Add(ViewDataService.GetInputChan(k - 1) + 1);
                    }
                }
            }
            this.cmbDefaultMic.SelectedIndex = -1;
            this.ChnnNumComboBox.SelectedIndex = -1;
            // The choice lists depend on TopoType: 6, 0x12 and 0x13 get reaction time 0..5, switch
            // time 0..60 and retry count 0..5; others get 1..5, 3..15 and 0..15. btnMicSave_Click
            // and ShowVoiceTraceInfo assume these ranges.
            if ((BasicConfig.ModuleInfo.TopoType == 6) || (BasicConfig.ModuleInfo.TopoType == 0x12) || (BasicConfig.ModuleInfo.TopoType == 0x13))
            {
                for (int m = 0; m <= 5; m++)
                {
                    this.cbActTime.Items.Add(m);
                }
            }
            else
            {
                for (int n = 1; n <= 5; n++)
                {
                    this.cbActTime.Items.Add(n);
                }
            }
            this.cbActTime.SelectedIndex = 0;
            if ((BasicConfig.ModuleInfo.TopoType == 6) || (BasicConfig.ModuleInfo.TopoType == 0x12) || (BasicConfig.ModuleInfo.TopoType == 0x13))
            {
                for (int i = 0; i <= 60; i++)
                {
                    this.cbTime.Items.Add(i);
                }
            }
            else
            {
                for (int i = 3; i <= 15; i++)
                {
                    this.cbTime.Items.Add(i);
                }
            }
            this.cbTime.SelectedIndex = 0;
            if ((BasicConfig.ModuleInfo.TopoType == 6) || (BasicConfig.ModuleInfo.TopoType == 0x12) || (BasicConfig.ModuleInfo.TopoType == 0x13))
            {
                for (int i = 0; i < 6; i++)
                {
                    this.comboBox_retryCount.Items.Add(i);
                }
            }
            else
            {
                for (int i = 0; i < 0x10; i++)
                {
                    this.comboBox_retryCount.Items.Add(i);
                }
            }
            this.comboBox_retryCount.SelectedIndex = 0;
            // Interval choices in milliseconds, 100 up to 8000; all lie inside the 50..10000 range
            // btnMicSave_Click accepts.
            int[] numArray = new int[] { 
                100, 150, 200, 250, 300, 400, 500, 800, 0x3e8, 0x4b0, 0x5dc, 0x7d0, 0xbb8, 0x1388, 0x1f40
             };
            for (int i = 0; i < numArray.Length; i++)
            {
                this.cbInter.Items.Add(numArray[i]);
            }
            this.cbInter.SelectedIndex = 0;
            for (int i = 0; i < 7; i++)
            {
                this.cmbPriority.Items.Add(i + 1);
            }
            this.cmbPriority.SelectedIndex = 0;
            // Camera addresses and presets are listed as 1..32, but the 0-based index is what gets
            // sent.
            for (int i = 0; i < 0x20; i++)
            {
                this.cmbVidiconAddMic.Items.Add(i + 1);
                this.cmbPresetMic.Items.Add(i + 1);
                this.CamAddrComboBox.Items.Add(i + 1);
                this.PreNumComboBox.Items.Add(i + 1);
            }
            // Speed entries are 10..120 in steps of 10; PTZ_MouseDown derives the same number from
            // the index, and index 4 is speed 50.
            for (int i = 1; i <= 12; i++)
            {
                this.SpeedcomboBox.Items.Add(i * 10);
            }
            this.SpeedcomboBox.SelectedIndex = 4;
            this.cmbVidiconAddMic.SelectedIndex = 0;
            this.cmbPresetMic.SelectedIndex = 0;
            this.CamAddrComboBox.SelectedIndex = 0;
            this.PreNumComboBox.SelectedIndex = 0;
            // TopoType 14 offers only one serial port choice; the others offer two.
            this.cmbMicSPort.Items.Add("232");
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != 14)
            {
                this.cmbMicSPort.Items.Add("485");
            }
            this.cmbMicSPort.SelectedIndex = 0;
            this.cmbCustomPort.Items.Add("232");
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != 14)
            {
                this.cmbCustomPort.Items.Add("485");
            }
            this.cmbCustomPort.SelectedIndex = 0;
            this.cmbProtoclMic.Items.Add("PELCO_D");
            this.cmbProtoclMic.Items.Add("PELCO_P");
            this.cmbProtoclMic.Items.Add("VISCA");
            this.cmbProtoclMic.SelectedIndex = 0;
            this.CamSerialComboBox.Items.Add("232");
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != 14)
            {
                this.CamSerialComboBox.Items.Add("485");
            }
            this.CamSerialComboBox.SelectedIndex = 0;
            this.ProTypeComboBox.Items.Add("PELCO_D");
            this.ProTypeComboBox.Items.Add("PELCO_P");
            this.ProTypeComboBox.Items.Add("VISCA");
            // Setting ChnnNumComboBox here raises its SelectedIndexChanged, which requests that
            // channel's settings when connected.
            this.ChnnNumComboBox.SelectedIndex = 0;
            this.CamSerialComboBox.SelectedIndex = 0;
            this.CamAddrComboBox.SelectedIndex = 0;
            this.ProTypeComboBox.SelectedIndex = 0;
            this.PreNumComboBox.SelectedIndex = 0;
            // Runs last, after the lists are filled, because it may change the slider range that
            // MicT clamps against.
            this.RefreshUI();
        }

        private void InitializeComponent()
        {
            this.PTZGroupBox = new GroupBox();
            this.SpeedcomboBox = new ComboBox();
            this.Speedlabel = new Label();
            this.groupPreset = new GroupBox();
            this.CallBt = new Button();
            this.PTZSaveBt = new Button();
            this.ClearBt = new Button();
            this.PreNumComboBox = new ComboBox();
            this.PreNumLabel = new Label();
            this.CamSerialComboBox = new ComboBox();
            this.CamSerialLabel = new Label();
            this.ProTypeComboBox = new ComboBox();
            this.CamAddrComboBox = new ComboBox();
            this.ProTypeLabel = new Label();
            this.CamAddrLabel = new Label();
            this.button_PTZ_APER_SMALL = new Button();
            this.button_PTZ_APER_BIG = new Button();
            this.button_PTZ_FOCUS_FAR = new Button();
            this.button_PTZ_FOCUS_NEAR = new Button();
            this.button_PTZ_ZOOM_OUT = new Button();
            this.button_PTZ_ZOOM_IN = new Button();
            this.button_PTZ_DIR_RIGHT = new Button();
            this.button_PTZ_DIR_DOWN = new Button();
            this.button_PTZ_DIR_LEFT = new Button();
            this.button_PTZ_DIR_UP = new Button();
            this.MicTracegroup = new GroupBox();
            this.button_Export = new Button();
            this.uTextInter = new UTextBox();
            this.btn_Inport = new Button();
            this.Customgroup = new GroupBox();
            this.radioButton_16 = new RadioButton();
            this.radioButton_ASCII = new RadioButton();
            this.chkCostum = new CheckBox();
            this.btnCustomSent = new Button();
            this.cmbCustomPort = new ComboBox();
            this.lblCustomPort = new Label();
            this.textBox_ASCII = new TextBox();
            this.txtCustomCmd = new TextBox();
            this.ChnnNumComboBox = new ComboBox();
            this.MicGroupBox = new GroupBox();
            this.lblMicCamAdd = new Label();
            this.cmbPresetMic = new ComboBox();
            this.cmbMicSPort = new ComboBox();
            this.lblMicPreset = new Label();
            this.chkBoundMic = new CheckBox();
            this.lblMicProtocl = new Label();
            this.cmbVidiconAddMic = new ComboBox();
            this.lblMicSPort = new Label();
            this.cmbProtoclMic = new ComboBox();
            this.lblMicNum = new Label();
            this.lblMicPriority = new Label();
            this.cmbPriority = new ComboBox();
            this.btnMicSave = new Button();
            this.lblInter = new Label();
            this.cbInter = new ComboBox();
            this.TraceGroupBox = new GroupBox();
            this.comboBox_retryCount = new ComboBox();
            this.checkBox_Independent = new CheckBox();
            this.label_retryCount = new Label();
            this.cbActTime = new ComboBox();
            this.lblActTime = new Label();
            this.txtThreshold = new UTextBox();
            this.cbTime = new ComboBox();
            this.lblTime = new Label();
            this.chkTrial = new CheckBox();
            this.chkVidicon = new CheckBox();
            this.lblTrackThreshold = new Label();
            this.tkbMicThreshold = new TrackBar();
            this.lblTrackType = new Label();
            this.cmbDefaultMic = new ComboBox();
            this.lblDefaultMic = new Label();
            this.PTZGroupBox.SuspendLayout();
            this.groupPreset.SuspendLayout();
            this.MicTracegroup.SuspendLayout();
            this.Customgroup.SuspendLayout();
            this.MicGroupBox.SuspendLayout();
            this.TraceGroupBox.SuspendLayout();
            this.tkbMicThreshold.BeginInit();
            base.SuspendLayout();
            this.PTZGroupBox.Controls.Add(this.SpeedcomboBox);
            this.PTZGroupBox.Controls.Add(this.Speedlabel);
            this.PTZGroupBox.Controls.Add(this.groupPreset);
            this.PTZGroupBox.Controls.Add(this.CamSerialComboBox);
            this.PTZGroupBox.Controls.Add(this.CamSerialLabel);
            this.PTZGroupBox.Controls.Add(this.ProTypeComboBox);
            this.PTZGroupBox.Controls.Add(this.CamAddrComboBox);
            this.PTZGroupBox.Controls.Add(this.ProTypeLabel);
            this.PTZGroupBox.Controls.Add(this.CamAddrLabel);
            this.PTZGroupBox.Controls.Add(this.button_PTZ_APER_SMALL);
            this.PTZGroupBox.Controls.Add(this.button_PTZ_APER_BIG);
            this.PTZGroupBox.Controls.Add(this.button_PTZ_FOCUS_FAR);
            this.PTZGroupBox.Controls.Add(this.button_PTZ_FOCUS_NEAR);
            this.PTZGroupBox.Controls.Add(this.button_PTZ_ZOOM_OUT);
            this.PTZGroupBox.Controls.Add(this.button_PTZ_ZOOM_IN);
            this.PTZGroupBox.Controls.Add(this.button_PTZ_DIR_RIGHT);
            this.PTZGroupBox.Controls.Add(this.button_PTZ_DIR_DOWN);
            this.PTZGroupBox.Controls.Add(this.button_PTZ_DIR_LEFT);
            this.PTZGroupBox.Controls.Add(this.button_PTZ_DIR_UP);
            this.PTZGroupBox.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.PTZGroupBox.Location = new Point(9, 0x128);
            this.PTZGroupBox.Name = "PTZGroupBox";
            this.PTZGroupBox.Size = new Size(0x27a, 0xb6);
            this.PTZGroupBox.TabIndex = 2;
            this.PTZGroupBox.TabStop = false;
            this.PTZGroupBox.Text = "摄像机控制";
            this.SpeedcomboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SpeedcomboBox.FormattingEnabled = true;
            this.SpeedcomboBox.Location = new Point(120, 0x6b);
            this.SpeedcomboBox.Name = "SpeedcomboBox";
            this.SpeedcomboBox.Size = new Size(0x77, 0x19);
            this.SpeedcomboBox.TabIndex = 0x17;
            this.Speedlabel.AutoSize = true;
            this.Speedlabel.Location = new Point(9, 0x6f);
            this.Speedlabel.Name = "Speedlabel";
            this.Speedlabel.Size = new Size(0x44, 0x11);
            this.Speedlabel.TabIndex = 0x16;
            this.Speedlabel.Text = "云台转速：";
            this.Speedlabel.TextAlign = ContentAlignment.MiddleLeft;
            this.groupPreset.Controls.Add(this.CallBt);
            this.groupPreset.Controls.Add(this.PTZSaveBt);
            this.groupPreset.Controls.Add(this.ClearBt);
            this.groupPreset.Controls.Add(this.PreNumComboBox);
            this.groupPreset.Controls.Add(this.PreNumLabel);
            this.groupPreset.Location = new Point(1, 0x83);
            this.groupPreset.Name = "groupPreset";
            this.groupPreset.Size = new Size(0x24c, 0x2d);
            this.groupPreset.TabIndex = 3;
            this.groupPreset.TabStop = false;
            this.groupPreset.Text = "预置点控制";
            this.CallBt.Location = new Point(0x128, 14);
            this.CallBt.Name = "CallBt";
            this.CallBt.Size = new Size(0x40, 0x1b);
            this.CallBt.TabIndex = 2;
            this.CallBt.Text = "调用";
            this.CallBt.UseVisualStyleBackColor = true;
            this.CallBt.Click += new EventHandler(this.CallBt_Click);
            this.PTZSaveBt.Location = new Point(0x178, 14);
            this.PTZSaveBt.Name = "PTZSaveBt";
            this.PTZSaveBt.Size = new Size(0x40, 0x1b);
            this.PTZSaveBt.TabIndex = 3;
            this.PTZSaveBt.Text = "保存";
            this.PTZSaveBt.UseVisualStyleBackColor = true;
            this.PTZSaveBt.Click += new EventHandler(this.PTZSaveBt_Click);
            this.ClearBt.Location = new Point(0x1c7, 14);
            this.ClearBt.Name = "ClearBt";
            this.ClearBt.Size = new Size(0x40, 0x1b);
            this.ClearBt.TabIndex = 4;
            this.ClearBt.Text = "清除";
            this.ClearBt.UseVisualStyleBackColor = true;
            this.ClearBt.Click += new EventHandler(this.ClearBt_Click);
            this.PreNumComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PreNumComboBox.FormattingEnabled = true;
            this.PreNumComboBox.Location = new Point(0x98, 0x10);
            this.PreNumComboBox.Name = "PreNumComboBox";
            this.PreNumComboBox.Size = new Size(0x4f, 0x19);
            this.PreNumComboBox.TabIndex = 1;
            this.PreNumLabel.Location = new Point(0x3b, 0x13);
            this.PreNumLabel.Name = "PreNumLabel";
            this.PreNumLabel.Size = new Size(0x57, 0x14);
            this.PreNumLabel.TabIndex = 0;
            this.PreNumLabel.Text = "预制点编号：";
            this.PreNumLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.CamSerialComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CamSerialComboBox.FormattingEnabled = true;
            this.CamSerialComboBox.Location = new Point(120, 0x13);
            this.CamSerialComboBox.Name = "CamSerialComboBox";
            this.CamSerialComboBox.Size = new Size(0x77, 0x19);
            this.CamSerialComboBox.TabIndex = 0;
            this.CamSerialLabel.AutoSize = true;
            this.CamSerialLabel.Location = new Point(9, 0x17);
            this.CamSerialLabel.Name = "CamSerialLabel";
            this.CamSerialLabel.Size = new Size(0x38, 0x11);
            this.CamSerialLabel.TabIndex = 11;
            this.CamSerialLabel.Text = "串口号：";
            this.CamSerialLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.ProTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ProTypeComboBox.FormattingEnabled = true;
            this.ProTypeComboBox.Location = new Point(120, 0x4e);
            this.ProTypeComboBox.Name = "ProTypeComboBox";
            this.ProTypeComboBox.Size = new Size(0x77, 0x19);
            this.ProTypeComboBox.TabIndex = 2;
            this.CamAddrComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CamAddrComboBox.FormattingEnabled = true;
            this.CamAddrComboBox.Location = new Point(120, 0x31);
            this.CamAddrComboBox.Name = "CamAddrComboBox";
            this.CamAddrComboBox.Size = new Size(0x77, 0x19);
            this.CamAddrComboBox.TabIndex = 1;
            this.ProTypeLabel.AutoSize = true;
            this.ProTypeLabel.Location = new Point(9, 0x52);
            this.ProTypeLabel.Name = "ProTypeLabel";
            this.ProTypeLabel.Size = new Size(0x44, 0x11);
            this.ProTypeLabel.TabIndex = 11;
            this.ProTypeLabel.Text = "协议类型：";
            this.ProTypeLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.CamAddrLabel.AutoSize = true;
            this.CamAddrLabel.Location = new Point(9, 0x34);
            this.CamAddrLabel.Name = "CamAddrLabel";
            this.CamAddrLabel.Size = new Size(80, 0x11);
            this.CamAddrLabel.TabIndex = 10;
            this.CamAddrLabel.Text = "摄像机地址：";
            this.CamAddrLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.button_PTZ_APER_SMALL.Location = new Point(0x223, 0x61);
            this.button_PTZ_APER_SMALL.Name = "button_PTZ_APER_SMALL";
            this.button_PTZ_APER_SMALL.Size = new Size(0x4a, 0x19);
            this.button_PTZ_APER_SMALL.TabIndex = 13;
            this.button_PTZ_APER_SMALL.Text = "光圈-小";
            this.button_PTZ_APER_SMALL.UseVisualStyleBackColor = true;
            this.button_PTZ_APER_SMALL.MouseDown += new MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_APER_SMALL.MouseUp += new MouseEventHandler(this.PTZ_MouseuUp);
            this.button_PTZ_APER_BIG.Location = new Point(0x1ce, 0x61);
            this.button_PTZ_APER_BIG.Name = "button_PTZ_APER_BIG";
            this.button_PTZ_APER_BIG.Size = new Size(0x4a, 0x19);
            this.button_PTZ_APER_BIG.TabIndex = 12;
            this.button_PTZ_APER_BIG.Text = "光圈-大";
            this.button_PTZ_APER_BIG.UseVisualStyleBackColor = true;
            this.button_PTZ_APER_BIG.MouseDown += new MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_APER_BIG.MouseUp += new MouseEventHandler(this.PTZ_MouseuUp);
            this.button_PTZ_FOCUS_FAR.Location = new Point(0x223, 0x3f);
            this.button_PTZ_FOCUS_FAR.Name = "button_PTZ_FOCUS_FAR";
            this.button_PTZ_FOCUS_FAR.Size = new Size(0x4a, 0x19);
            this.button_PTZ_FOCUS_FAR.TabIndex = 11;
            this.button_PTZ_FOCUS_FAR.Text = "调焦-远";
            this.button_PTZ_FOCUS_FAR.UseVisualStyleBackColor = true;
            this.button_PTZ_FOCUS_FAR.MouseDown += new MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_FOCUS_FAR.MouseUp += new MouseEventHandler(this.PTZ_MouseuUp);
            this.button_PTZ_FOCUS_NEAR.Location = new Point(0x1ce, 0x3f);
            this.button_PTZ_FOCUS_NEAR.Name = "button_PTZ_FOCUS_NEAR";
            this.button_PTZ_FOCUS_NEAR.Size = new Size(0x4a, 0x19);
            this.button_PTZ_FOCUS_NEAR.TabIndex = 10;
            this.button_PTZ_FOCUS_NEAR.Text = "调焦-近";
            this.button_PTZ_FOCUS_NEAR.UseVisualStyleBackColor = true;
            this.button_PTZ_FOCUS_NEAR.MouseDown += new MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_FOCUS_NEAR.MouseUp += new MouseEventHandler(this.PTZ_MouseuUp);
            this.button_PTZ_ZOOM_OUT.Location = new Point(0x223, 0x1d);
            this.button_PTZ_ZOOM_OUT.Name = "button_PTZ_ZOOM_OUT";
            this.button_PTZ_ZOOM_OUT.Size = new Size(0x4a, 0x19);
            this.button_PTZ_ZOOM_OUT.TabIndex = 9;
            this.button_PTZ_ZOOM_OUT.Text = "变倍缩小";
            this.button_PTZ_ZOOM_OUT.UseVisualStyleBackColor = true;
            this.button_PTZ_ZOOM_OUT.MouseDown += new MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_ZOOM_OUT.MouseUp += new MouseEventHandler(this.PTZ_MouseuUp);
            this.button_PTZ_ZOOM_IN.Location = new Point(0x1ce, 0x1d);
            this.button_PTZ_ZOOM_IN.Name = "button_PTZ_ZOOM_IN";
            this.button_PTZ_ZOOM_IN.Size = new Size(0x4a, 0x19);
            this.button_PTZ_ZOOM_IN.TabIndex = 8;
            this.button_PTZ_ZOOM_IN.Text = "变倍放大";
            this.button_PTZ_ZOOM_IN.UseVisualStyleBackColor = true;
            this.button_PTZ_ZOOM_IN.MouseDown += new MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_ZOOM_IN.MouseUp += new MouseEventHandler(this.PTZ_MouseuUp);
            this.button_PTZ_DIR_RIGHT.Location = new Point(0x17f, 0x34);
            this.button_PTZ_DIR_RIGHT.Name = "button_PTZ_DIR_RIGHT";
            this.button_PTZ_DIR_RIGHT.Size = new Size(0x45, 0x28);
            this.button_PTZ_DIR_RIGHT.TabIndex = 6;
            this.button_PTZ_DIR_RIGHT.Text = "Right";
            this.button_PTZ_DIR_RIGHT.UseVisualStyleBackColor = true;
            this.button_PTZ_DIR_RIGHT.MouseDown += new MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_DIR_RIGHT.MouseUp += new MouseEventHandler(this.PTZ_MouseuUp);
            this.button_PTZ_DIR_DOWN.Location = new Point(0x13c, 0x5c);
            this.button_PTZ_DIR_DOWN.Name = "button_PTZ_DIR_DOWN";
            this.button_PTZ_DIR_DOWN.Size = new Size(0x45, 0x28);
            this.button_PTZ_DIR_DOWN.TabIndex = 7;
            this.button_PTZ_DIR_DOWN.Text = "Down";
            this.button_PTZ_DIR_DOWN.UseVisualStyleBackColor = true;
            this.button_PTZ_DIR_DOWN.MouseDown += new MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_DIR_DOWN.MouseUp += new MouseEventHandler(this.PTZ_MouseuUp);
            this.button_PTZ_DIR_LEFT.Location = new Point(0xfa, 0x34);
            this.button_PTZ_DIR_LEFT.Name = "button_PTZ_DIR_LEFT";
            this.button_PTZ_DIR_LEFT.Size = new Size(0x45, 0x28);
            this.button_PTZ_DIR_LEFT.TabIndex = 5;
            this.button_PTZ_DIR_LEFT.Text = "左";
            this.button_PTZ_DIR_LEFT.UseVisualStyleBackColor = true;
            this.button_PTZ_DIR_LEFT.MouseDown += new MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_DIR_LEFT.MouseUp += new MouseEventHandler(this.PTZ_MouseuUp);
            this.button_PTZ_DIR_UP.Location = new Point(0x13c, 13);
            this.button_PTZ_DIR_UP.Name = "button_PTZ_DIR_UP";
            this.button_PTZ_DIR_UP.Size = new Size(0x45, 0x28);
            this.button_PTZ_DIR_UP.TabIndex = 4;
            this.button_PTZ_DIR_UP.Text = "上";
            this.button_PTZ_DIR_UP.UseVisualStyleBackColor = true;
            this.button_PTZ_DIR_UP.MouseDown += new MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_DIR_UP.MouseUp += new MouseEventHandler(this.PTZ_MouseuUp);
            this.MicTracegroup.Controls.Add(this.button_Export);
            this.MicTracegroup.Controls.Add(this.uTextInter);
            this.MicTracegroup.Controls.Add(this.btn_Inport);
            this.MicTracegroup.Controls.Add(this.Customgroup);
            this.MicTracegroup.Controls.Add(this.ChnnNumComboBox);
            this.MicTracegroup.Controls.Add(this.MicGroupBox);
            this.MicTracegroup.Controls.Add(this.lblMicNum);
            this.MicTracegroup.Controls.Add(this.lblMicPriority);
            this.MicTracegroup.Controls.Add(this.cmbPriority);
            this.MicTracegroup.Controls.Add(this.btnMicSave);
            this.MicTracegroup.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.MicTracegroup.Location = new Point(0x10f, 14);
            this.MicTracegroup.Name = "MicTracegroup";
            this.MicTracegroup.Size = new Size(0x174, 0x11a);
            this.MicTracegroup.TabIndex = 15;
            this.MicTracegroup.TabStop = false;
            this.MicTracegroup.Text = "麦克跟踪设置";
            this.button_Export.Location = new Point(0x106, 0xf9);
            this.button_Export.Name = "button_Export";
            this.button_Export.Size = new Size(0x65, 0x19);
            this.button_Export.TabIndex = 0x23;
            this.button_Export.Text = "导出自定义命令";
            this.button_Export.UseVisualStyleBackColor = true;
            this.button_Export.Click += new EventHandler(this.button_Export_Click);
            this.uTextInter.BackAlpha = 0xff;
            this.uTextInter.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.uTextInter.BorderStyle = BorderStyle.FixedSingle;
            this.uTextInter.FocusBorderColor = Color.Black;
            this.uTextInter.IsExternalPaint = false;
            this.uTextInter.IsTrigger = false;
            this.uTextInter.Location = new Point(0x7a, 250);
            this.uTextInter.Name = "uTextInter";
            this.uTextInter.Size = new Size(0x42, 0x17);
            this.uTextInter.TabIndex = 20;
            this.uTextInter.text = "";
            this.uTextInter.TextAlign = HorizontalAlignment.Center;
            this.uTextInter.Visible = false;
            this.uTextInter.TextChanged += new EventHandler(this.uTextInter_TextChanged);
            this.uTextInter.KeyPress += new KeyPressEventHandler(this.uTextInter_KeyPress);
            this.btn_Inport.Location = new Point(9, 250);
            this.btn_Inport.Name = "btn_Inport";
            this.btn_Inport.Size = new Size(0x66, 0x19);
            this.btn_Inport.TabIndex = 0x22;
            this.btn_Inport.Text = "导入自定义命令";
            this.btn_Inport.UseVisualStyleBackColor = true;
            this.btn_Inport.Click += new EventHandler(this.btn_Inport_Click);
            this.Customgroup.Controls.Add(this.radioButton_16);
            this.Customgroup.Controls.Add(this.radioButton_ASCII);
            this.Customgroup.Controls.Add(this.chkCostum);
            this.Customgroup.Controls.Add(this.btnCustomSent);
            this.Customgroup.Controls.Add(this.cmbCustomPort);
            this.Customgroup.Controls.Add(this.lblCustomPort);
            this.Customgroup.Controls.Add(this.textBox_ASCII);
            this.Customgroup.Controls.Add(this.txtCustomCmd);
            this.Customgroup.Location = new Point(0xbc, 0x3e);
            this.Customgroup.Name = "Customgroup";
            this.Customgroup.Size = new Size(0xb7, 0xb1);
            this.Customgroup.TabIndex = 12;
            this.Customgroup.TabStop = false;
            this.Customgroup.Text = "自定义命令";
            this.radioButton_16.AutoSize = true;
            this.radioButton_16.Location = new Point(0x74, 150);
            this.radioButton_16.Name = "radioButton_16";
            this.radioButton_16.RightToLeft = RightToLeft.Yes;
            this.radioButton_16.Size = new Size(0x40, 0x15);
            this.radioButton_16.TabIndex = 0x23;
            this.radioButton_16.TabStop = true;
            this.radioButton_16.Text = "16进制";
            this.radioButton_16.UseVisualStyleBackColor = true;
            this.radioButton_16.CheckedChanged += new EventHandler(this.radioButton_16_CheckedChanged);
            this.radioButton_ASCII.AutoSize = true;
            this.radioButton_ASCII.Checked = true;
            this.radioButton_ASCII.Location = new Point(0x38, 150);
            this.radioButton_ASCII.Name = "radioButton_ASCII";
            this.radioButton_ASCII.RightToLeft = RightToLeft.Yes;
            this.radioButton_ASCII.Size = new Size(0x39, 0x15);
            this.radioButton_ASCII.TabIndex = 0x22;
            this.radioButton_ASCII.TabStop = true;
            this.radioButton_ASCII.Text = "ASCII";
            this.radioButton_ASCII.UseVisualStyleBackColor = true;
            this.radioButton_ASCII.CheckedChanged += new EventHandler(this.radioButton_ASCII_CheckedChanged);
            this.chkCostum.AutoSize = true;
            this.chkCostum.Location = new Point(9, 0x1d);
            this.chkCostum.Name = "chkCostum";
            this.chkCostum.Size = new Size(0x6f, 0x15);
            this.chkCostum.TabIndex = 0x21;
            this.chkCostum.Text = "启用自定义命令";
            this.chkCostum.TextAlign = ContentAlignment.MiddleCenter;
            this.chkCostum.UseVisualStyleBackColor = true;
            this.btnCustomSent.AutoSize = true;
            this.btnCustomSent.Location = new Point(3, 0x92);
            this.btnCustomSent.Name = "btnCustomSent";
            this.btnCustomSent.Size = new Size(50, 0x1b);
            this.btnCustomSent.TabIndex = 0x20;
            this.btnCustomSent.Text = "发送";
            this.btnCustomSent.UseVisualStyleBackColor = true;
            this.btnCustomSent.Click += new EventHandler(this.btnCustomSent_Click);
            this.cmbCustomPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCustomPort.FormattingEnabled = true;
            this.cmbCustomPort.Location = new Point(90, 60);
            this.cmbCustomPort.Name = "cmbCustomPort";
            this.cmbCustomPort.Size = new Size(0x52, 0x19);
            this.cmbCustomPort.TabIndex = 0x1c;
            this.lblCustomPort.AutoSize = true;
            this.lblCustomPort.Location = new Point(9, 0x40);
            this.lblCustomPort.Name = "lblCustomPort";
            this.lblCustomPort.Size = new Size(0x38, 0x11);
            this.lblCustomPort.TabIndex = 0x1b;
            this.lblCustomPort.Text = "串口号：";
            this.textBox_ASCII.Location = new Point(7, 0x5d);
            this.textBox_ASCII.MaxLength = 0x35;
            this.textBox_ASCII.Multiline = true;
            this.textBox_ASCII.Name = "textBox_ASCII";
            this.textBox_ASCII.Size = new Size(0xa7, 0x2f);
            this.textBox_ASCII.TabIndex = 30;
            this.textBox_ASCII.Visible = false;
            this.textBox_ASCII.TextChanged += new EventHandler(this.textBox_ASCII_TextChanged);
            this.txtCustomCmd.CharacterCasing = CharacterCasing.Upper;
            this.txtCustomCmd.Location = new Point(7, 0x5d);
            this.txtCustomCmd.MaxLength = 0x35;
            this.txtCustomCmd.Multiline = true;
            this.txtCustomCmd.Name = "txtCustomCmd";
            this.txtCustomCmd.Size = new Size(0xa7, 0x2f);
            this.txtCustomCmd.TabIndex = 0x1d;
            this.txtCustomCmd.TextChanged += new EventHandler(this.txtCustomCmd_TextChanged);
            this.txtCustomCmd.KeyPress += new KeyPressEventHandler(this.txtCustomCmd_KeyPress);
            this.ChnnNumComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ChnnNumComboBox.FormattingEnabled = true;
            this.ChnnNumComboBox.Location = new Point(0x61, 30);
            this.ChnnNumComboBox.Name = "ChnnNumComboBox";
            this.ChnnNumComboBox.Size = new Size(0x55, 0x19);
            this.ChnnNumComboBox.TabIndex = 2;
            this.ChnnNumComboBox.SelectedIndexChanged += new EventHandler(this.ChnnNumComboBox_SelectedValueChanged);
            this.MicGroupBox.Controls.Add(this.lblMicCamAdd);
            this.MicGroupBox.Controls.Add(this.cmbPresetMic);
            this.MicGroupBox.Controls.Add(this.cmbMicSPort);
            this.MicGroupBox.Controls.Add(this.lblMicPreset);
            this.MicGroupBox.Controls.Add(this.chkBoundMic);
            this.MicGroupBox.Controls.Add(this.lblMicProtocl);
            this.MicGroupBox.Controls.Add(this.cmbVidiconAddMic);
            this.MicGroupBox.Controls.Add(this.lblMicSPort);
            this.MicGroupBox.Controls.Add(this.cmbProtoclMic);
            this.MicGroupBox.Location = new Point(1, 0x3f);
            this.MicGroupBox.Name = "MicGroupBox";
            this.MicGroupBox.Size = new Size(0xb8, 0xb1);
            this.MicGroupBox.TabIndex = 8;
            this.MicGroupBox.TabStop = false;
            this.MicGroupBox.Text = "摄像机跟踪";
            this.lblMicCamAdd.AutoSize = true;
            this.lblMicCamAdd.Location = new Point(4, 90);
            this.lblMicCamAdd.Name = "lblMicCamAdd";
            this.lblMicCamAdd.Size = new Size(80, 0x11);
            this.lblMicCamAdd.TabIndex = 0x13;
            this.lblMicCamAdd.Text = "摄像机地址：";
            this.lblMicCamAdd.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbPresetMic.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPresetMic.FormattingEnabled = true;
            this.cmbPresetMic.Location = new Point(0x6b, 0x95);
            this.cmbPresetMic.Name = "cmbPresetMic";
            this.cmbPresetMic.Size = new Size(0x49, 0x19);
            this.cmbPresetMic.TabIndex = 0x18;
            this.cmbMicSPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMicSPort.FormattingEnabled = true;
            this.cmbMicSPort.Location = new Point(0x6b, 0x3b);
            this.cmbMicSPort.Name = "cmbMicSPort";
            this.cmbMicSPort.Size = new Size(0x49, 0x19);
            this.cmbMicSPort.TabIndex = 0x15;
            this.lblMicPreset.AutoSize = true;
            this.lblMicPreset.Location = new Point(4, 0x95);
            this.lblMicPreset.Name = "lblMicPreset";
            this.lblMicPreset.Size = new Size(0x38, 0x11);
            this.lblMicPreset.TabIndex = 0x13;
            this.lblMicPreset.Text = "预制点：";
            this.lblMicPreset.TextAlign = ContentAlignment.MiddleLeft;
            this.chkBoundMic.AutoSize = true;
            this.chkBoundMic.Location = new Point(4, 0x1d);
            this.chkBoundMic.Name = "chkBoundMic";
            this.chkBoundMic.Size = new Size(0x6f, 0x15);
            this.chkBoundMic.TabIndex = 3;
            this.chkBoundMic.Text = "启用摄像机跟踪";
            this.chkBoundMic.TextAlign = ContentAlignment.MiddleCenter;
            this.chkBoundMic.UseVisualStyleBackColor = true;
            this.lblMicProtocl.AutoSize = true;
            this.lblMicProtocl.Location = new Point(4, 0x79);
            this.lblMicProtocl.Name = "lblMicProtocl";
            this.lblMicProtocl.Size = new Size(0x44, 0x11);
            this.lblMicProtocl.TabIndex = 0x13;
            this.lblMicProtocl.Text = "协议类型：";
            this.lblMicProtocl.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbVidiconAddMic.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbVidiconAddMic.FormattingEnabled = true;
            this.cmbVidiconAddMic.Location = new Point(0x6b, 0x59);
            this.cmbVidiconAddMic.Name = "cmbVidiconAddMic";
            this.cmbVidiconAddMic.Size = new Size(0x49, 0x19);
            this.cmbVidiconAddMic.TabIndex = 20;
            this.lblMicSPort.AutoSize = true;
            this.lblMicSPort.Location = new Point(4, 0x3d);
            this.lblMicSPort.Name = "lblMicSPort";
            this.lblMicSPort.Size = new Size(0x38, 0x11);
            this.lblMicSPort.TabIndex = 11;
            this.lblMicSPort.Text = "串口号：";
            this.lblMicSPort.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbProtoclMic.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProtoclMic.FormattingEnabled = true;
            this.cmbProtoclMic.Location = new Point(0x6b, 0x77);
            this.cmbProtoclMic.Name = "cmbProtoclMic";
            this.cmbProtoclMic.Size = new Size(0x49, 0x19);
            this.cmbProtoclMic.TabIndex = 0x17;
            this.lblMicNum.AutoSize = true;
            this.lblMicNum.Location = new Point(4, 0x21);
            this.lblMicNum.Name = "lblMicNum";
            this.lblMicNum.Size = new Size(0x44, 0x11);
            this.lblMicNum.TabIndex = 1;
            this.lblMicNum.Text = "麦克编号：";
            this.lblMicNum.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMicPriority.Location = new Point(0xbf, 0x22);
            this.lblMicPriority.Name = "lblMicPriority";
            this.lblMicPriority.Size = new Size(0x41, 0x15);
            this.lblMicPriority.TabIndex = 5;
            this.lblMicPriority.Text = "优先级：";
            this.lblMicPriority.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPriority.FormattingEnabled = true;
            this.cmbPriority.Location = new Point(0x114, 0x20);
            this.cmbPriority.Name = "cmbPriority";
            this.cmbPriority.Size = new Size(0x56, 0x19);
            this.cmbPriority.TabIndex = 4;
            this.btnMicSave.Location = new Point(0xc1, 0xf9);
            this.btnMicSave.Name = "btnMicSave";
            this.btnMicSave.Size = new Size(0x39, 0x19);
            this.btnMicSave.TabIndex = 11;
            this.btnMicSave.Text = "保存";
            this.btnMicSave.UseVisualStyleBackColor = true;
            this.btnMicSave.Click += new EventHandler(this.btnMicSave_Click);
            this.lblInter.AutoSize = true;
            this.lblInter.Location = new Point(7, 0xe5);
            this.lblInter.Name = "lblInter";
            this.lblInter.Size = new Size(0x45, 0x11);
            this.lblInter.TabIndex = 0x24;
            this.lblInter.Text = "间隙(ms)：";
            this.lblInter.TextAlign = ContentAlignment.MiddleLeft;
            this.cbInter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbInter.FormattingEnabled = true;
            this.cbInter.Location = new Point(0xa4, 0xe2);
            this.cbInter.MaxLength = 5;
            this.cbInter.Name = "cbInter";
            this.cbInter.Size = new Size(0x55, 0x19);
            this.cbInter.TabIndex = 0x25;
            this.cbInter.SelectedIndexChanged += new EventHandler(this.cbInter_SelectedIndexChanged);
            this.TraceGroupBox.Controls.Add(this.comboBox_retryCount);
            this.TraceGroupBox.Controls.Add(this.checkBox_Independent);
            this.TraceGroupBox.Controls.Add(this.label_retryCount);
            this.TraceGroupBox.Controls.Add(this.lblInter);
            this.TraceGroupBox.Controls.Add(this.cbActTime);
            this.TraceGroupBox.Controls.Add(this.cbInter);
            this.TraceGroupBox.Controls.Add(this.lblActTime);
            this.TraceGroupBox.Controls.Add(this.txtThreshold);
            this.TraceGroupBox.Controls.Add(this.cbTime);
            this.TraceGroupBox.Controls.Add(this.lblTime);
            this.TraceGroupBox.Controls.Add(this.chkTrial);
            this.TraceGroupBox.Controls.Add(this.chkVidicon);
            this.TraceGroupBox.Controls.Add(this.lblTrackThreshold);
            this.TraceGroupBox.Controls.Add(this.tkbMicThreshold);
            this.TraceGroupBox.Controls.Add(this.lblTrackType);
            this.TraceGroupBox.Controls.Add(this.cmbDefaultMic);
            this.TraceGroupBox.Controls.Add(this.lblDefaultMic);
            this.TraceGroupBox.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.TraceGroupBox.Location = new Point(10, 14);
            this.TraceGroupBox.Name = "TraceGroupBox";
            this.TraceGroupBox.Size = new Size(0xff, 0x11a);
            this.TraceGroupBox.TabIndex = 0x10;
            this.TraceGroupBox.TabStop = false;
            this.TraceGroupBox.Text = "跟踪总设置";
            this.comboBox_retryCount.AutoCompleteCustomSource.AddRange(new string[] { 
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", 
                "15"
             });
            this.comboBox_retryCount.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBox_retryCount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_retryCount.FormattingEnabled = true;
            this.comboBox_retryCount.Location = new Point(0xa4, 0xfe);
            this.comboBox_retryCount.MaxLength = 2;
            this.comboBox_retryCount.Name = "comboBox_retryCount";
            this.comboBox_retryCount.Size = new Size(0x55, 0x19);
            this.comboBox_retryCount.TabIndex = 40;
            this.comboBox_retryCount.SelectedIndexChanged += new EventHandler(this.comboBox_retryCount_SelectedIndexChanged);
            this.checkBox_Independent.AutoSize = true;
            this.checkBox_Independent.Location = new Point(9, 0x77);
            this.checkBox_Independent.Name = "checkBox_Independent";
            this.checkBox_Independent.Size = new Size(0x57, 0x15);
            this.checkBox_Independent.TabIndex = 0x26;
            this.checkBox_Independent.Text = "独立跟踪否";
            this.checkBox_Independent.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBox_Independent.UseVisualStyleBackColor = true;
            this.checkBox_Independent.CheckedChanged += new EventHandler(this.checkBox_Independent_CheckedChanged);
            this.label_retryCount.AutoSize = true;
            this.label_retryCount.Location = new Point(6, 0x100);
            this.label_retryCount.Name = "label_retryCount";
            this.label_retryCount.Size = new Size(0x44, 0x11);
            this.label_retryCount.TabIndex = 0x27;
            this.label_retryCount.Text = "轮发次数：";
            this.label_retryCount.TextAlign = ContentAlignment.MiddleLeft;
            this.cbActTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbActTime.FormattingEnabled = true;
            this.cbActTime.Location = new Point(0xa4, 0xac);
            this.cbActTime.Name = "cbActTime";
            this.cbActTime.Size = new Size(0x55, 0x19);
            this.cbActTime.TabIndex = 0x23;
            this.cbActTime.SelectedIndexChanged += new EventHandler(this.cbActTime_SelectedIndexChanged);
            this.lblActTime.AutoSize = true;
            this.lblActTime.Location = new Point(6, 0xaf);
            this.lblActTime.Name = "lblActTime";
            this.lblActTime.Size = new Size(0x52, 0x11);
            this.lblActTime.TabIndex = 0x22;
            this.lblActTime.Text = "反应时间(s)：";
            this.lblActTime.TextAlign = ContentAlignment.MiddleLeft;
            this.txtThreshold.BackAlpha = 0xff;
            this.txtThreshold.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.txtThreshold.BorderStyle = BorderStyle.FixedSingle;
            this.txtThreshold.FocusBorderColor = Color.Black;
            this.txtThreshold.IsExternalPaint = false;
            this.txtThreshold.IsTrigger = false;
            this.txtThreshold.Location = new Point(0x7b, 0x5c);
            this.txtThreshold.Name = "txtThreshold";
            this.txtThreshold.Size = new Size(0x1f, 0x17);
            this.txtThreshold.TabIndex = 0x13;
            this.txtThreshold.text = "";
            this.txtThreshold.Text = "-32";
            this.txtThreshold.TextAlign = HorizontalAlignment.Center;
            this.txtThreshold.textchanged += new EventHandler(this.txtThreshold_TextChanged);
            this.cbTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTime.FormattingEnabled = true;
            this.cbTime.Location = new Point(0xa4, 0xc7);
            this.cbTime.Name = "cbTime";
            this.cbTime.Size = new Size(0x55, 0x19);
            this.cbTime.TabIndex = 0x1f;
            this.cbTime.SelectedIndexChanged += new EventHandler(this.cbTime_SelectedIndexChanged);
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new Point(6, 0xcb);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new Size(0x52, 0x11);
            this.lblTime.TabIndex = 30;
            this.lblTime.Text = "切换时间(s)：";
            this.chkTrial.AutoSize = true;
            this.chkTrial.Location = new Point(9, 0x49);
            this.chkTrial.Name = "chkTrial";
            this.chkTrial.Size = new Size(0x57, 0x15);
            this.chkTrial.TabIndex = 0x1d;
            this.chkTrial.Text = "自定义命令";
            this.chkTrial.TextAlign = ContentAlignment.MiddleCenter;
            this.chkTrial.UseVisualStyleBackColor = true;
            this.chkTrial.Click += new EventHandler(this.chkTrial_Click);
            this.chkVidicon.AutoSize = true;
            this.chkVidicon.Location = new Point(9, 0x2f);
            this.chkVidicon.Name = "chkVidicon";
            this.chkVidicon.Size = new Size(0x57, 0x15);
            this.chkVidicon.TabIndex = 0x1c;
            this.chkVidicon.Text = "摄像机跟踪";
            this.chkVidicon.TextAlign = ContentAlignment.MiddleCenter;
            this.chkVidicon.UseVisualStyleBackColor = true;
            this.chkVidicon.Click += new EventHandler(this.chkVidicon_Click);
            this.lblTrackThreshold.AutoSize = true;
            this.lblTrackThreshold.Location = new Point(4, 0x5e);
            this.lblTrackThreshold.Name = "lblTrackThreshold";
            this.lblTrackThreshold.Size = new Size(0x5c, 0x11);
            this.lblTrackThreshold.TabIndex = 14;
            this.lblTrackThreshold.Text = "语音阈值(dB)：";
            this.tkbMicThreshold.AutoSize = false;
            this.tkbMicThreshold.Location = new Point(0x94, 0x5d);
            this.tkbMicThreshold.Maximum = -32;
            this.tkbMicThreshold.Minimum = -60;
            this.tkbMicThreshold.Name = "tkbMicThreshold";
            this.tkbMicThreshold.Size = new Size(0x6a, 20);
            this.tkbMicThreshold.TabIndex = 0x11;
            this.tkbMicThreshold.Value = -32;
            this.tkbMicThreshold.ValueChanged += new EventHandler(this.tkbMicThreshold_ValueChanged);
            this.lblTrackType.AutoSize = true;
            this.lblTrackType.Location = new Point(9, 0x19);
            this.lblTrackType.Name = "lblTrackType";
            this.lblTrackType.Size = new Size(0x44, 0x11);
            this.lblTrackType.TabIndex = 13;
            this.lblTrackType.Text = "跟踪类型：";
            this.cmbDefaultMic.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDefaultMic.FormattingEnabled = true;
            this.cmbDefaultMic.Location = new Point(0xa4, 0x90);
            this.cmbDefaultMic.Name = "cmbDefaultMic";
            this.cmbDefaultMic.Size = new Size(0x55, 0x19);
            this.cmbDefaultMic.TabIndex = 12;
            this.cmbDefaultMic.SelectedIndexChanged += new EventHandler(this.cmbDefaultMic_SelectedIndexChanged);
            this.lblDefaultMic.AutoSize = true;
            this.lblDefaultMic.Location = new Point(6, 0x93);
            this.lblDefaultMic.Name = "lblDefaultMic";
            this.lblDefaultMic.Size = new Size(0x44, 0x11);
            this.lblDefaultMic.TabIndex = 11;
            this.lblDefaultMic.Text = "默认麦克：";
            this.lblDefaultMic.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x28f, 0x1df);
            base.Controls.Add(this.TraceGroupBox);
            base.Controls.Add(this.MicTracegroup);
            base.Controls.Add(this.PTZGroupBox);
            base.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "VoiceForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "f";
            base.FormClosing += new FormClosingEventHandler(this.VoiceForm_FormClosing);
            base.Load += new EventHandler(this.VoiceForm_Load);
            this.PTZGroupBox.ResumeLayout(false);
            this.PTZGroupBox.PerformLayout();
            this.groupPreset.ResumeLayout(false);
            this.MicTracegroup.ResumeLayout(false);
            this.MicTracegroup.PerformLayout();
            this.Customgroup.ResumeLayout(false);
            this.Customgroup.PerformLayout();
            this.MicGroupBox.ResumeLayout(false);
            this.MicGroupBox.PerformLayout();
            this.TraceGroupBox.ResumeLayout(false);
            this.TraceGroupBox.PerformLayout();
            this.tkbMicThreshold.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns true only when, after spaces are removed, the text is non-empty and every
        /// character is 0-9 or A-F in either case. Empty or all-space text returns false because
        /// flag starts false and the loop never runs.
        /// </summary>
        public bool IsHex(string str)
        {
            bool flag = false;
            str = str.Replace(" ", "");
            foreach (char ch in str.ToUpper().ToCharArray())
            {
                if (!(Regex.IsMatch(ch.ToString(), "[0-9]") || Regex.IsMatch(ch.ToString(), "[A-F]")))
                {
                    flag = false;
                    break;
                }
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Threshold in slider dB. Setting a new value clamps it to the slider's current range,
        /// e.g. 10 becomes -32 and -70 becomes -60 with the designer range. It then mirrors the
        /// value into the text box and slider and auto-saves unless isUpdate is set.
        /// </summary>
        private short MicT
        {
            get
            {
                return this.micT;
            }
            set
            {
                // The equality check stops the loop that starts because assigning
                // tkbMicThreshold.Value raises ValueChanged, which sets MicT again.
                if (this.micT != value)
                {
                    this.micT = (value > this.tkbMicThreshold.Maximum) ? ((short) this.tkbMicThreshold.Maximum) : ((value > this.tkbMicThreshold.Minimum) ? value : ((short) this.tkbMicThreshold.Minimum));
                    this.txtThreshold.text = this.micT.ToString();
                    this.tkbMicThreshold.Value = this.micT;
                    if (!this.isUpdate)
                    {
                        this.btnMicSave_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Pressing a PTZ button starts the move named by the button, at the speed chosen in the
        /// speed list: (index + 1) * 10.
        /// </summary>
        private void PTZ_MouseDown(object sender, MouseEventArgs e)
        {
            ZenriLor.Protocal.ePTZCMDType buttonCmdType = this.GetButtonCmdType((sender as Button).Name);
            int param = (this.SpeedcomboBox.SelectedIndex + 1) * 10;
            this.SendPTZCmd(buttonCmdType, param);
        }

        /// <summary>
        /// Releasing a PTZ button sends a stop. For protocol index 0 or 1 it is always
        /// PTZ_STOP_ACTION; for any other index it picks a stop matching the button group:
        /// direction, zoom or focus, with aperture buttons also sending PTZ_STOP_DIR.
        /// </summary>
        private void PTZ_MouseuUp(object sender, MouseEventArgs e)
        {
            ZenriLor.Protocal.ePTZCMDType buttonCmdType = this.GetButtonCmdType((sender as Button).Name);
            int selectedIndex = this.ProTypeComboBox.SelectedIndex;
            ZenriLor.Protocal.ePTZCMDType type2 = buttonCmdType;
            switch (selectedIndex)
            {
                case 0:
                case 1:
                    type2 = ZenriLor.Protocal.ePTZCMDType.PTZ_STOP_ACTION;
                    break;

                default:
                    switch (buttonCmdType)
                    {
                        case ZenriLor.Protocal.ePTZCMDType.PTZ_DIR_UP:
                        case ZenriLor.Protocal.ePTZCMDType.PTZ_DIR_DOWN:
                        case ZenriLor.Protocal.ePTZCMDType.PTZ_DIR_LEFT:
                        case ZenriLor.Protocal.ePTZCMDType.PTZ_DIR_RIGHT:
                            type2 = ZenriLor.Protocal.ePTZCMDType.PTZ_STOP_DIR;
                            break;

                        case ZenriLor.Protocal.ePTZCMDType.PTZ_ZOOM_OUT:
                        case ZenriLor.Protocal.ePTZCMDType.PTZ_ZOOM_IN:
                            type2 = ZenriLor.Protocal.ePTZCMDType.PTZ_STOP_ZOOM;
                            break;

                        case ZenriLor.Protocal.ePTZCMDType.PTZ_FOCUS_NEAR:
                        case ZenriLor.Protocal.ePTZCMDType.PTZ_FOCUS_FAR:
                            type2 = ZenriLor.Protocal.ePTZCMDType.PTZ_STOP_FOCUS;
                            break;

                        case ZenriLor.Protocal.ePTZCMDType.PTZ_APER_BIG:
                        case ZenriLor.Protocal.ePTZCMDType.PTZ_APER_SMALL:
                            type2 = ZenriLor.Protocal.ePTZCMDType.PTZ_STOP_DIR;
                            break;
                    }
                    break;
            }
            int param = (this.SpeedcomboBox.SelectedIndex + 1) * 10;
            this.SendPTZCmd(type2, param);
        }

        /// <summary>
        /// Stores the camera's current position as the selected preset.
        /// </summary>
        private void PTZSaveBt_Click(object sender, EventArgs e)
        {
            this.SendPTZCmd(ZenriLor.Protocal.ePTZCMDType.PTZ_PRESET_CONF, this.PreNumComboBox.SelectedIndex);
        }

        /// <summary>
        /// Both radio handlers apply the same rule: only the box for the checked format is visible,
        /// and both boxes sit at the same location.
        /// </summary>
        private void radioButton_16_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox_ASCII.Visible = this.radioButton_ASCII.Checked;
            this.txtCustomCmd.Visible = this.radioButton_16.Checked;
        }

        private void radioButton_ASCII_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox_ASCII.Visible = this.radioButton_ASCII.Checked;
            this.txtCustomCmd.Visible = this.radioButton_16.Checked;
        }

        /// <summary>
        /// TopoTypes 6, 0x12 and 0x13 show the independent-tracking option, import/export and the
        /// ASCII/hex switch. They also widen the threshold slider (-84..0 for 0x12/0x13, -60..24
        /// for 6); other types keep the designer range of -60..-32.
        /// </summary>
        private void RefreshUI()
        {
            bool flag = ((BasicConfig.ModuleInfo.TopoType == 6) || (BasicConfig.ModuleInfo.TopoType == 0x12)) || (BasicConfig.ModuleInfo.TopoType == 0x13);
            this.checkBox_Independent.Visible = flag;
            this.btn_Inport.Visible = flag;
            this.button_Export.Visible = flag;
            this.radioButton_16.Visible = flag;
            this.radioButton_ASCII.Visible = flag;
            this.textBox_ASCII.Visible = flag;
            if (flag)
            {
                if ((BasicConfig.ModuleInfo.TopoType == 0x12) || (BasicConfig.ModuleInfo.TopoType == 0x13))
                {
                    this.tkbMicThreshold.Maximum = 0;
                    this.tkbMicThreshold.Minimum = -84;
                }
                else
                {
                    this.tkbMicThreshold.Maximum = 0x18;
                    this.tkbMicThreshold.Minimum = -60;
                }
                this.btnCustomSent.Left = 7;
            }
            else
            {
                this.btnCustomSent.Left = 0x39;
            }
        }

        /// <summary>
        /// Sends one manual camera command using the camera panel's port, address and protocol
        /// selections. Nothing is sent when the device is not connected.
        /// </summary>
        private void SendPTZCmd(ZenriLor.Protocal.ePTZCMDType cmdType, int param)
        {
            if (DevManager.ConnState)
            {
                ZenriLor.Protocal.PTZCtrlInfo info = new ZenriLor.Protocal.PTZCtrlInfo((byte) ((this.CamSerialComboBox.SelectedIndex == 0) ? 2 : 0), (byte) this.CamAddrComboBox.SelectedIndex, (byte) this.ProTypeComboBox.SelectedIndex, (byte) param, cmdType);
                VoiceManager.VoiceParam.SendPtzCmd(info);
            }
        }

        /// <summary>
        /// Copies the settings most recently read into VoiceManager.VoiceParam.CustomCmd into the
        /// controls. isUpdate stays set for the whole copy so none of the triggered change events
        /// save back, and the slider is disabled meanwhile. Out-of-range device values fall back to
        /// the first list entry.
        /// </summary>
        private void ShowVoiceTraceInfo()
        {
            string str;
            this.isUpdate = true;
            this.tkbMicThreshold.Enabled = false;
            MeterCustomCmd customCmd = VoiceManager.VoiceParam.CustomCmd;
            if ((BasicConfig.ModuleInfo.TopoType == 6) || (BasicConfig.ModuleInfo.TopoType == 0x12) || (BasicConfig.ModuleInfo.TopoType == 0x13))
            {
                if ((customCmd.TurnDefaultMicTime >= 0) && (customCmd.TurnDefaultMicTime <= 0x3c))
                {
                    this.cbTime.SelectedIndex = customCmd.TurnDefaultMicTime;
                }
                else
                {
                    this.cbTime.SelectedIndex = 0;
                }
            }
            else if ((customCmd.TurnDefaultMicTime >= 3) && (customCmd.TurnDefaultMicTime <= 15))
            {
                // Reverses the +3 offset used when saving, so 3 seconds selects index 0.
                this.cbTime.SelectedIndex = customCmd.TurnDefaultMicTime - 3;
            }
            else
            {
                this.cbTime.SelectedIndex = 0;
            }
            if ((customCmd.delaytime >= 1) && (customCmd.delaytime <= 5))
            {
                this.cbActTime.SelectedIndex = customCmd.delaytime;
            }
            else
            {
                this.cbActTime.SelectedIndex = 0;
            }
            // Decodes the 2-bit autoTrace value back into the two check boxes; values above 3
            // leave them unchanged.
            if (customCmd.autoTrace == 0)
            {
                this.chkVidicon.Checked = false;
                this.chkTrial.Checked = false;
            }
            else if (customCmd.autoTrace == 1)
            {
                this.chkVidicon.Checked = true;
                this.chkTrial.Checked = false;
            }
            else if (customCmd.autoTrace == 2)
            {
                this.chkVidicon.Checked = false;
                this.chkTrial.Checked = true;
            }
            else if (customCmd.autoTrace == 3)
            {
                this.chkVidicon.Checked = true;
                this.chkTrial.Checked = true;
            }
            this.checkBox_Independent.Checked = customCmd.reserved == 1;
            // Reverses the default-channel mapping from btnMicSave_Click. For TopoType 6 with 5
            // inputs, device channel 11 shows as index 3 (11 - 8). Elsewhere the value plus one is
            // the index. Anything at or above the limit, or past the list's end, selects index 0,
            // the "None" entry.
            if ((customCmd.defaultChan >= 0) && (customCmd.defaultChan < ((BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount) + 4L)))
            {
                if ((BasicConfig.ModuleInfo.TopoType == 6) && (BasicConfig.ModuleInfo.InChnnNum == 13L))
                {
                    if (customCmd.defaultChan < 12)
                    {
                        this.cmbDefaultMic.SelectedIndex = customCmd.defaultChan + 1;
                    }
                    else if (customCmd.defaultChan > this.cmbDefaultMic.Items.Count)
                    {
                        this.cmbDefaultMic.SelectedIndex = 0;
                    }
                    else
                    {
                        this.cmbDefaultMic.SelectedIndex = customCmd.defaultChan;
                    }
                }
                else if ((BasicConfig.ModuleInfo.TopoType == 6) && (BasicConfig.ModuleInfo.InChnnNum == 5L))
                {
                    if (customCmd.defaultChan < 10)
                    {
                        this.cmbDefaultMic.SelectedIndex = customCmd.defaultChan + 1;
                    }
                    else if ((customCmd.defaultChan - 8) > this.cmbDefaultMic.Items.Count)
                    {
                        this.cmbDefaultMic.SelectedIndex = 0;
                    }
                    else
                    {
                        this.cmbDefaultMic.SelectedIndex = customCmd.defaultChan - 8;
                    }
                }
                else if (((customCmd.defaultChan + 1) > this.cmbDefaultMic.Items.Count) || ((customCmd.defaultChan + 1) < 0))
                {
                    this.cmbDefaultMic.SelectedIndex = 0;
                }
                else
                {
                    this.cmbDefaultMic.SelectedIndex = customCmd.defaultChan + 1;
                }
            }
            else
            {
                this.cmbDefaultMic.SelectedIndex = 0;
            }
            if ((customCmd.retrytime >= 50) && (customCmd.retrytime <= 10000))
            {
                this.cbInter.Text = customCmd.retrytime.ToString();
                this.uTextInter.Text = customCmd.retrytime.ToString();
            }
            else
            {
                this.cbInter.Text = "50";
                this.uTextInter.Text = "50";
            }
            // Reverses the channel remapping from btnMicSave_Click on the local copy, e.g. MicNo
            // 11 with 5 inputs becomes 2, so it can be compared with the combo index below.
            if ((BasicConfig.ModuleInfo.InChnnNum == 5L) && (customCmd.MicNo > 1))
            {
                customCmd.MicNo = Convert.ToByte((int) (customCmd.MicNo - 9));
            }
            else if ((BasicConfig.ModuleInfo.InChnnNum == 13L) && (customCmd.MicNo > 9))
            {
                customCmd.MicNo = Convert.ToByte((int) (customCmd.MicNo - 1));
            }
            if ((BasicConfig.ModuleInfo.TopoType == 6) || (BasicConfig.ModuleInfo.TopoType == 0x13) || (BasicConfig.ModuleInfo.TopoType == 0x12))
            {
                if (customCmd.retryCount <= 5)
                {
                    this.comboBox_retryCount.SelectedIndex = customCmd.retryCount;
                }
                else
                {
                    this.comboBox_retryCount.SelectedIndex = 0;
                }
            }
            else if (customCmd.retryCount <= 15)
            {
                this.comboBox_retryCount.SelectedIndex = customCmd.retryCount;
            }
            else
            {
                this.comboBox_retryCount.SelectedIndex = 0;
            }
            // Per-microphone fields are applied only when the reply belongs to the channel
            // currently selected; otherwise only the global settings above change.
            if (this.ChnnNumComboBox.SelectedIndex == customCmd.MicNo)
            {
                if (customCmd.BindType == 0)
                {
                    this.chkBoundMic.Checked = false;
                    this.chkCostum.Checked = false;
                }
                else if (customCmd.BindType == 1)
                {
                    this.chkBoundMic.Checked = true;
                    this.chkCostum.Checked = false;
                }
                else if (customCmd.BindType == 2)
                {
                    this.chkBoundMic.Checked = false;
                    this.chkCostum.Checked = true;
                }
                else if (customCmd.BindType == 3)
                {
                    this.chkBoundMic.Checked = true;
                    this.chkCostum.Checked = true;
                }
                if ((customCmd.Priority >= 0) && (customCmd.Priority < 7))
                {
                    this.cmbPriority.SelectedIndex = customCmd.Priority;
                }
                if ((customCmd.SerialNum >= 0) && (customCmd.SerialNum < 3))
                {
                    // Reverses the port mapping: device value 0 selects the second entry and any
                    // other accepted value selects the first.
                    this.cmbMicSPort.SelectedIndex = (customCmd.SerialNum == 0) ? 1 : 0;
                }
                if ((customCmd.PtzAddr >= 0) && (customCmd.PtzAddr < 0x20))
                {
                    this.cmbVidiconAddMic.SelectedIndex = customCmd.PtzAddr;
                }
                if ((customCmd.PtzProtocol >= 0) && (customCmd.PtzProtocol < 3))
                {
                    this.cmbProtoclMic.SelectedIndex = customCmd.PtzProtocol;
                }
                if ((customCmd.PtzPreset >= 0) && (customCmd.PtzPreset < 0x20))
                {
                    this.cmbPresetMic.SelectedIndex = customCmd.PtzPreset;
                }
                if ((customCmd.SerialNum2 >= 0) && (customCmd.SerialNum2 < 3))
                {
                    this.cmbCustomPort.SelectedIndex = (customCmd.SerialNum2 == 0) ? 1 : 0;
                }
                // The bytes are shown as unseparated hex; txtCustomCmd_TextChanged then spaces
                // them into pairs. isASCII keeps that handler from rebuilding the ASCII box, which
                // is filled directly from the same bytes.
                str = string.Empty;
                int num = (customCmd.Length > customCmd.buffer.Length) ? customCmd.buffer.Length : customCmd.Length;
                for (int i = 0; i < num; i++)
                {
                    str = str + customCmd.buffer[i].ToString("X02");
                }
                this.isASCII = true;
                this.txtCustomCmd.Text = str;
                this.textBox_ASCII.Text = Encoding.ASCII.GetString(customCmd.buffer, 0, num);
                this.isASCII = false;
            }
            // The range check uses the raw device value; for TopoType 6 the offset is added
            // afterwards, e.g. device -52 shows as -32.
            if ((customCmd.threshold <= this.tkbMicThreshold.Maximum) && (customCmd.threshold >= this.tkbMicThreshold.Minimum))
            {
                if (BasicConfig.ModuleInfo.TopoType == 6)
                {
                    this.MicT = (short) (customCmd.threshold + this.thresholdAdj);
                }
                else
                {
                    this.MicT = customCmd.threshold;
                }
            }
            this.tkbMicThreshold.Enabled = true;
            this.isUpdate = false;
        }

        /// <summary>
        /// Converts typed ASCII into the hex box. isASCII is held during the write so the hex box's
        /// handler does not convert it back.
        /// </summary>
        private void textBox_ASCII_TextChanged(object sender, EventArgs e)
        {
            if (!this.isASCII && !this.isCustomCmd)
            {
                this.isASCII = true;
                if (this.textBox_ASCII.Text.Trim() == "")
                {
                    this.txtCustomCmd.Text = "";
                }
                else
                {
                    this.txtCustomCmd.Text = this.AsciiToEX(this.textBox_ASCII.Text);
                }
                this.isASCII = false;
            }
        }

        /// <summary>
        /// Slider moves go through MicT, which updates the text box and auto-saves.
        /// </summary>
        private void tkbMicThreshold_ValueChanged(object sender, EventArgs e)
        {
            this.MicT = (short) this.tkbMicThreshold.Value;
        }

        /// <summary>
        /// Lets only hex digits and backspace through; spaces are never typed because
        /// txtCustomCmd_TextChanged inserts them.
        /// </summary>
        private void txtCustomCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < 'a') || (e.KeyChar > 'f')) && (((e.KeyChar < 'A') || (e.KeyChar > 'F')) && ((e.KeyChar < '0') || (e.KeyChar > '9'))))
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            else if (base.Text.Length >= 0xbf)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reformats the text into space-separated pairs after every change, e.g. "41424" becomes
        /// "41 42 4", and moves the caret to the end. Unless the change came from the ASCII box, it
        /// also refreshes the ASCII view.
        /// </summary>
        private void txtCustomCmd_TextChanged(object sender, EventArgs e)
        {
            if (!this.isCustomCmd)
            {
                this.isCustomCmd = true;
                string str = this.txtCustomCmd.Text.Replace(" ", "");
                int num = (str.Length / 2) + (str.Length % 2);
                string str2 = string.Empty;
                for (int i = 0; i < num; i++)
                {
                    if (i < (num - 1))
                    {
                        str2 = str2 + str.Substring(i * 2, 2);
                        str2 = str2 + " ";
                    }
                    else
                    {
                        str2 = str2 + str.Substring(i * 2);
                    }
                }
                this.txtCustomCmd.Text = str2;
                this.txtCustomCmd.SelectionStart = str2.Length;
                if (!this.isASCII)
                {
                    if (this.txtCustomCmd.Text.Trim() == "")
                    {
                        this.textBox_ASCII.Text = "";
                    }
                    else
                    {
                        this.textBox_ASCII.Text = this.EXToAscii(this.txtCustomCmd.Text);
                    }
                }
                this.isCustomCmd = false;
            }
        }

        /// <summary>
        /// Parses the typed threshold and clamps it per TopoType before assigning it to MicT, which
        /// clamps again to the slider range; e.g. -64 on TopoType 6 passes here but becomes -60.
        /// Text that does not parse is replaced by the slider's value.
        /// </summary>
        private void txtThreshold_TextChanged(object sender, EventArgs e)
        {
            try
            {
                short num = short.Parse(this.txtThreshold.text);
                if (6 == BasicConfig.ModuleInfo.TopoType)
                {
                    if (num > 0x18)
                    {
                        num = 0x18;
                    }
                    else if (num < -64)
                    {
                        num = -64;
                    }
                }
                else if ((0x12 == BasicConfig.ModuleInfo.TopoType) || (0x13 == BasicConfig.ModuleInfo.TopoType))
                {
                    if (num > 0)
                    {
                        num = 0;
                    }
                    else if (num < -84)
                    {
                        num = -84;
                    }
                }
                else if (num > -32)
                {
                    num = -32;
                }
                else if (num < -60)
                {
                    num = -60;
                }
                this.MicT = num;
            }
            catch (Exception)
            {
                this.txtThreshold.Text = this.tkbMicThreshold.Value.ToString();
            }
        }

        /// <summary>
        /// Accepts digits plus backspace, enter and escape, and blocks further keys once the text
        /// (trimmed of NUL characters) reaches 5 characters. Control keys return early, so
        /// backspace still works at that length.
        /// </summary>
        private void uTextInter_KeyPress(object sender, KeyPressEventArgs e)
        {
            foreach (int num in this.SpecialCharKey)
            {
                if (num == e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }
            }
            if (!new Regex("^[0-9]").IsMatch(string.Format("{0}", e.KeyChar)))
            {
                e.Handled = true;
            }
            if (this.uTextInter.text.Trim(new char[1]).Length >= 5)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The catch swallows errors from the auto-save, such as a failed parse of the interval
        /// text.
        /// </summary>
        private void uTextInter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.isUpdate)
                {
                    this.btnMicSave_Click(null, null);
                }
            }
            catch
            {
            }
        }

        private void VoiceForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.Dispose();
        }

        /// <summary>
        /// Removes the four VoiceManager handlers added in InitData so they no longer call into
        /// this form after it closes.
        /// </summary>
        private void VoiceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            VoiceManager.GetAutoTraced -= new EventHandler<NetEventArgs>(this.VoiceManager_GetAutoTraced);
            VoiceManager.SetAutoTraced -= new EventHandler<NetEventArgs>(this.VoiceManager_SetAutoTraced);
            VoiceManager.GetAutoTracedCmd -= new EventHandler<NetEventArgs>(this.VoiceManager_GetAutoTracedCmd);
            VoiceManager.SetAutoTracedCmd -= new EventHandler<NetEventArgs>(this.VoiceManager_SetAutoTracedCmd);
        }

        /// <summary>
        /// InitUI must run before InitData so every list is filled before the first read reply
        /// arrives.
        /// </summary>
        private void VoiceForm_Load(object sender, EventArgs e)
        {
            this.InitUI();
            this.InitData();
        }

        /// <summary>
        /// Reply to a settings read; a reply whose msg_ack is 2 is ignored and leaves the controls
        /// unchanged.
        /// </summary>
        private void VoiceManager_GetAutoTraced(object sender, NetEventArgs e)
        {
            if (e.msg_ack != 2)
            {
                this.ShowVoiceTraceInfo();
            }
        }

        /// <summary>
        /// Reply to the export request: asks for a file name and writes every microphone's
        /// settings, with 1-based ChanNum and priority and each serial command as unseparated hex.
        /// Cancelling the dialog discards the reply.
        /// </summary>
        private void VoiceManager_GetAutoTracedCmd(object sender, NetEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = Resources.MainForm_SceneFile + "(*.xml)|*.xml";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ZenriLor.Protocal.VoiceTracCustomCmd customCmd = (ZenriLor.Protocal.VoiceTracCustomCmd) e.obj;
                ushort priorityBase = 1;
                List<MicAndcmdConfig> micAndCmdList = new List<MicAndcmdConfig>();
                // With 13 inputs the export writes channels 1..10 and 12..20, leaving out 11; with
                // 5 inputs it writes 1..2 and 12..20. The 13 and 5 layouts follow the same channel
                // mapping as btnMicSave_Click.
                if (BasicConfig.ModuleInfo.InChnnNum == 13L)
                {
                    for (int i = 1; i <= 10; i++)
                    {
                        MicAndcmdConfig item = new MicAndcmdConfig();
                        item.ChanNum = i;
                        item.BindType = customCmd.MicInfos[i - 1].BindType;
                        item.Priority = (ushort) (priorityBase + customCmd.MicInfos[i - 1].Priority);
                        item.SerialCommand = "";
                        for (int k = 0; k < customCmd.UartCmd[i - 1].Length; k++)
                        {
                            item.SerialCommand = item.SerialCommand + customCmd.UartCmd[i - 1].buffer[k].ToString("X02");
                        }
                        item.PtzAddr = customCmd.ptzCtlInfo[i - 1].PtzAddr;
                        item.PtzPreset = customCmd.ptzCtlInfo[i - 1].PtzPreset;
                        item.PtzProtocol = customCmd.ptzCtlInfo[i - 1].PtzProtocol;
                        item.PTZSerialNum = customCmd.ptzCtlInfo[i - 1].SerialNum;
                        item.SerialNo = customCmd.UartCmd[i - 1].SerialNum;
                        micAndCmdList.Add(item);
                    }
                    for (int j = 12; j <= 20; j++)
                    {
                        MicAndcmdConfig item = new MicAndcmdConfig();
                        item.ChanNum = j;
                        item.BindType = customCmd.MicInfos[j - 1].BindType;
                        item.Priority = (ushort) (priorityBase + customCmd.MicInfos[j - 1].Priority);
                        item.SerialCommand = "";
                        for (int m = 0; m < customCmd.UartCmd[j - 1].Length; m++)
                        {
                            item.SerialCommand = item.SerialCommand + customCmd.UartCmd[j - 1].buffer[m].ToString("X02");
                        }
                        item.PtzAddr = customCmd.ptzCtlInfo[j - 1].PtzAddr;
                        item.PtzPreset = customCmd.ptzCtlInfo[j - 1].PtzPreset;
                        item.PtzProtocol = customCmd.ptzCtlInfo[j - 1].PtzProtocol;
                        item.PTZSerialNum = customCmd.ptzCtlInfo[j - 1].SerialNum;
                        item.SerialNo = customCmd.UartCmd[j - 1].SerialNum;
                        micAndCmdList.Add(item);
                    }
                }
                else if (BasicConfig.ModuleInfo.InChnnNum == 5L)
                {
                    for (int n = 1; n <= 2; n++)
                    {
                        MicAndcmdConfig item = new MicAndcmdConfig();
                        item.ChanNum = n;
                        item.BindType = customCmd.MicInfos[n - 1].BindType;
                        item.Priority = (ushort) (priorityBase + customCmd.MicInfos[n - 1].Priority);
                        item.SerialCommand = "";
                        for (int k = 0; k < customCmd.UartCmd[n - 1].Length; k++)
                        {
                            item.SerialCommand = item.SerialCommand + customCmd.UartCmd[n - 1].buffer[k].ToString("X02");
                        }
                        item.PtzAddr = customCmd.ptzCtlInfo[n - 1].PtzAddr;
                        item.PtzPreset = customCmd.ptzCtlInfo[n - 1].PtzPreset;
                        item.PtzProtocol = customCmd.ptzCtlInfo[n - 1].PtzProtocol;
                        item.PTZSerialNum = customCmd.ptzCtlInfo[n - 1].SerialNum;
                        item.SerialNo = customCmd.UartCmd[n - 1].SerialNum;
                        micAndCmdList.Add(item);
                    }
                    for (int j = 12; j <= 20; j++)
                    {
                        MicAndcmdConfig item = new MicAndcmdConfig();
                        item.ChanNum = j;
                        item.BindType = customCmd.MicInfos[j - 1].BindType;
                        item.Priority = (ushort) (priorityBase + customCmd.MicInfos[j - 1].Priority);
                        item.SerialCommand = "";
                        for (int k = 0; k < customCmd.UartCmd[j - 1].Length; k++)
                        {
                            item.SerialCommand = item.SerialCommand + customCmd.UartCmd[j - 1].buffer[k].ToString("X02");
                        }
                        item.PtzAddr = customCmd.ptzCtlInfo[j - 1].PtzAddr;
                        item.PtzPreset = customCmd.ptzCtlInfo[j - 1].PtzPreset;
                        item.PtzProtocol = customCmd.ptzCtlInfo[j - 1].PtzProtocol;
                        item.PTZSerialNum = customCmd.ptzCtlInfo[j - 1].SerialNum;
                        item.SerialNo = customCmd.UartCmd[j - 1].SerialNum;
                        micAndCmdList.Add(item);
                    }
                }
                else
                {
                    // For other devices the export writes channels 1 through InChnnNum +
                    // MaxInDigitalChannelCount + 4 - 2, the count btn_Inport_Click requires.
                    for (int k = 1; k <= ((BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInDigitalChannelCount) + 4L) - 2L; k++)
                    {
                        MicAndcmdConfig item = new MicAndcmdConfig();
                        item.ChanNum = k;
                        item.BindType = customCmd.MicInfos[k - 1].BindType;
                        item.Priority = (ushort) (priorityBase + customCmd.MicInfos[k - 1].Priority);
                        item.SerialCommand = "";
                        for (int m = 0; m < customCmd.UartCmd[k - 1].Length; m++)
                        {
                            item.SerialCommand = item.SerialCommand + customCmd.UartCmd[k - 1].buffer[m].ToString("X02");
                        }
                        item.PtzAddr = customCmd.ptzCtlInfo[k - 1].PtzAddr;
                        item.PtzPreset = customCmd.ptzCtlInfo[k - 1].PtzPreset;
                        item.PtzProtocol = customCmd.ptzCtlInfo[k - 1].PtzProtocol;
                        item.PTZSerialNum = customCmd.ptzCtlInfo[k - 1].SerialNum;
                        item.SerialNo = customCmd.UartCmd[k - 1].SerialNum;
                        micAndCmdList.Add(item);
                    }
                }
                // The file also records the device's version name and the global settings;
                // btn_Inport_Click reads everything back except Name.
                ConfigFile.SaveConfig(new CmdConfigs { AutoTrace = customCmd.autoTrace, DefaultChan = customCmd.defaultChan, Delaytime = customCmd.delaytime, IsIndependent = Convert.ToBoolean(customCmd.reserved), Name = BasicConfig.ModuleInfo.VersionName, Retrytime = customCmd.retrytime, Threshold = customCmd.threshold, TurnDefaultMicTime = customCmd.TurnDefaultMicTime, MicAndCmdList = micAndCmdList }, dialog.FileName);
            }
        }

        /// <summary>
        /// Both write replies only report failure; a success leaves the form unchanged.
        /// </summary>
        private void VoiceManager_SetAutoTraced(object sender, NetEventArgs e)
        {
            if (e.Result == ZenriLor.Protocal.strCode.Failure)
            {
                MsgBoxEx.Error(Resources.VoiceForm_SaveCustomCmdFailed);
            }
        }

        private void VoiceManager_SetAutoTracedCmd(object sender, NetEventArgs e)
        {
            if (e.Result == ZenriLor.Protocal.strCode.Failure)
            {
                MsgBoxEx.Error(Resources.VoiceForm_SaveCustomCmdFailed);
            }
        }
    }
}
