/*
 * Fills and edits the device-settings page from the device held by DanteDevices.Instance: channel
 * name boxes, receive routing controls, latency, redundancy mode and two sets of IP fields.
 * Picking a device in the name combo may request fresh info, stores the selection, then runs
 * SetControlSubData and SetDeviceSetting; the latter calls SetLatency, SetMode and SetIPAddress.
 * The latency and mode combo handlers compare MyText with OldText to spot a real change, confirm
 * with a Yes/No box, send the change through DanteDeviceCommunicate, and then either commit
 * OldText or roll the text back. Each address is held in four text boxes joined and split on dots,
 * and Apply is enabled only while the masks pass checkMask.
 */
using Smart.WinUI.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic;
namespace DCApp
{
    public partial class DanteForm : Form
    {
        /// <summary>
        /// 设置输入输出Tab中的数据
        /// </summary>
        private void SetControlSubData()
        {
            // SetMyTextBox adds each box that gets a channel name to DInputOrOutputList, so the
            // list is emptied first or every refresh would add the boxes again; the static list on
            // DanteReciverRouterControl is also emptied before the routing controls are refilled.
            DInputOrOutputList.Clear();
            DanteReciverRouterControl.tempcontrolList.Clear();
            // There can be more boxes than device channels; SetMyTextBox blanks and locks the
            // extra ones. With 8 receive names and 16 boxes, boxes 0–7 become editable and boxes
            // 8–15 are empty and read-only.
            for (int i = 0; i < DInputList.Count; i++)
            {
                SetMyTextBox(DanteDevices.Instance.DanteDevice.ChannelNames.RxChannelNames, DInputList, i);
            }
            for (int i = 0; i < DOutputList.Count; i++)
            {
                SetMyTextBox(DanteDevices.Instance.DanteDevice.ChannelNames.TxChannelNames, DOutputList, i);
            }
            // Control i takes route i when the device has one, and gets empty lists and strings
            // otherwise. Whether it is enabled is decided separately, by the receive channel count
            // below.
            for (int i = 0; i < DanteReciveRouterList.Count; i++)
            {
                if (i < DanteDevices.Instance.DanteDevice.Routs.Routs.Count)
                {
                    DanteReciveRouterList[i].DeviceName = DanteDevices.Instance.DanteDevice.Routs.Routs[i].RouteDeviceNames.NameList;
                    DanteReciveRouterList[i].ChannelName = DanteDevices.Instance.DanteDevice.Routs.Routs[i].ChannelInfo.ChannelNames.NameList;
                    DanteReciveRouterList[i].ChannelRouteName = DanteDevices.Instance.DanteDevice.Routs.Routs[i].ChannelInfo.Name;
                    DanteReciveRouterList[i].CurrentDeviceName = DanteDevices.Instance.DanteDevice.Routs.Routs[i].Current;
                    DanteReciveRouterList[i].Enabled = true;
                }
                else
                {
                    DanteReciveRouterList[i].DeviceName = new List<DorpDownPair<string, object>>();
                    DanteReciveRouterList[i].ChannelName = new List<DorpDownPair<string, object>>();
                    DanteReciveRouterList[i].ChannelRouteName = "";
                    DanteReciveRouterList[i].CurrentDeviceName = "";
                    DanteReciveRouterList[i].Enabled = true;
                }
                // This runs after both branches have set Enabled to true, so it overrides them. A
                // control with no route data stays enabled when the device has more receive
                // channels than routes.
                if (i >= DanteDevices.Instance.DanteDevice.ChannelNames.RxChannelNames.Count)
                {
                    DanteReciveRouterList[i].Enabled = false;
                }
            }
        }
        /// <summary>
        /// Does nothing while no device is loaded. SetMode also lays out the panels for the mode,
        /// so the layout follows the device on every refresh.
        /// </summary>
        private void SetDeviceSetting()
        {
            if (DanteDevices.Instance.DanteDevice != null)
            {
                SetLatency((int)DanteDevices.Instance.DanteDevice.Latency);
                SetMode(DanteDevices.Instance.DanteDevice.Iflag);
                SetIPAddress();
            }
        }

        /// <summary>
        /// Maps the enum value to a fixed position 0–4 in LatencyList, so LatencyList must list its
        /// names in the same order as these cases. Any other value clears the text.
        /// </summary>
        private void SetLatency(int latency)
        {
            switch (latency)
            {
                case (int)Latency.Latency250:
                    this.comboFormBox_Latency.MyText = this.LatencyList[0].Name;
                    break;
                case (int)Latency.Latency500:
                    this.comboFormBox_Latency.MyText = this.LatencyList[1].Name;
                    break;
                case (int)Latency.Latency1000:
                    this.comboFormBox_Latency.MyText = this.LatencyList[2].Name;
                    break;
                case (int)Latency.Latency2000:
                    this.comboFormBox_Latency.MyText = this.LatencyList[3].Name;
                    break;
                case (int)Latency.Latency5000:
                    this.comboFormBox_Latency.MyText = this.LatencyList[4].Name;
                    break;
                default:
                    this.comboFormBox_Latency.MyText = "";
                    break;
            }
            // Matching OldText to the text taken from the device keeps
            // comboFormBox_Latency_SelectItemChanged from seeing a change and prompting for it.
            comboFormBox_Latency.OldText = comboFormBox_Latency.MyText;
        }
        /// <summary>
        /// Positions 0 and 1 of ModeList must hold the Switched and Redundant names. Any other mode
        /// clears the text, and SetControlLocation then leaves the layout as it was.
        /// </summary>
        private void SetMode(int mode)
        {
            switch (mode)
            {
                case (int)DanteMode.Switched:
                    this.comboFormBox_Redundancy.MyText = this.ModeList[0].Name;

                    break;
                case (int)DanteMode.Redundant:
                    this.comboFormBox_Redundancy.MyText = this.ModeList[1].Name;

                    break;
                default:
                    this.comboFormBox_Redundancy.MyText = "";
                    break;
            }
            // The shown value counts as committed, so the change handler does not ask to send it
            // back to the device.
            comboFormBox_Redundancy.OldText = comboFormBox_Redundancy.MyText;
            this.SetControlLocation((DanteMode)mode);

        }
        /// <summary>
        /// Reads only when there is at least one DevIpInfo entry. Entry 0 fills the P fields; entry
        /// 1 fills the S fields only when NumIP is above 1.
        /// </summary>
        private void SetIPAddress()
        {
            if (DanteDevices.Instance.DanteDevice != null && DanteDevices.Instance.DanteDevice.DevIpInfo != null && DanteDevices.Instance.DanteDevice.DevIpInfo.Count > 0)
            {
                // The panel is enabled and the prompt hidden first, so the empty-IP check below
                // can still undo both.
                this.SetControlEnabled(uPanel3);
                label_prompt.Visible = false;

                this.PIPText = DanteDevices.Instance.DanteDevice.DevIpInfo[0].Ip;
                this.PNetmaskText = DanteDevices.Instance.DanteDevice.DevIpInfo[0].Mask;
                this.PDNSText = DanteDevices.Instance.DanteDevice.DevIpInfo[0].DNS;
                this.PGateText = DanteDevices.Instance.DanteDevice.DevIpInfo[0].Gateway;

                if (DanteDevices.Instance.DanteDevice.NumIP > 1)
                {
                    this.SIPText = DanteDevices.Instance.DanteDevice.DevIpInfo[1].Ip;
                    this.SNetmaskText = DanteDevices.Instance.DanteDevice.DevIpInfo[1].Mask;
                    this.SDNSText = DanteDevices.Instance.DanteDevice.DevIpInfo[1].DNS;
                    this.SGateText = DanteDevices.Instance.DanteDevice.DevIpInfo[1].Gateway;
                }
                // If entry 0 has no IP, the P box shows Ipaddr instead, and the panel's editable
                // controls are disabled with the prompt shown. This must come after the enabling
                // above to take effect.
                if (string.IsNullOrEmpty(DanteDevices.Instance.DanteDevice.DevIpInfo[0].Ip))
                {
                    this.PIPText = DanteDevices.Instance.DanteDevice.Ipaddr;
                    SetControlEnabled(uPanel3, false);
                    label_prompt.Visible = true;
                    label_prompt.Text = Properties.Resources.DanteForm_Prompt;
                }
            }
        }
        /// <summary>
        /// Recurses only into UPanel children. Labels are always enabled, and the Apply button is
        /// never changed here, so its state stays with SetApplyButtonIsEnable and Revert. Any other
        /// control follows isEnabled.
        /// </summary>
        private void SetControlEnabled(Control c, bool isEnabled = true)
        {
            if (c is UPanel)
            {
                foreach (Control cc in c.Controls)
                {
                    this.SetControlEnabled(cc, isEnabled);
                }
            }
            else if (c is Label)
            {
                c.Enabled = true;
            }
            else
            {
                if (c.Name != this.normalButton_Apply.Name)
                {
                    c.Enabled = isEnabled;
                }
            }
        }
        /// <summary>
        /// Box i is editable only when channel i exists. OldText is set to the same name as MyText,
        /// so no edit counts as pending after a refresh.
        /// </summary>
        private void SetMyTextBox(List<ChannelInfo> channelNames, List<MyTextBox> list, int i)
        {
            if (i < channelNames.Count)
            {
                list[i].MyText = channelNames[i].Name;
                list[i].OldText = channelNames[i].Name;
                // Any earlier subscription is removed before adding, so each box holds one handler
                // of each kind however often it is refreshed.
                list[i].uKeyUp -= KeyUpEventHandle;
                list[i].uKeyUp += KeyUpEventHandle;
                list[i].uLeave -= LeaveEventHandle;
                list[i].uLeave += LeaveEventHandle;
                list[i].ReadOnly = false;
                // Only boxes bound to a real channel are collected.
                DInputOrOutputList.Add(list[i]);
            }
            else
            {
                list[i].MyText = "";
                list[i].OldText = "";
                // Boxes past the device's channel count keep their handlers but cannot be typed
                // into.
                list[i].ReadOnly = true;
            }
        }

        /// <summary>
        /// Returns at once while InitializeFlag is set. An info request is sent only when
        /// DanteDeviceCommunicate.IsRefresh is set, but the selection is stored on both the form
        /// and DanteDevices.Instance before the controls are refilled from
        /// DanteDevices.Instance.DanteDevice either way.
        /// </summary>
        private void comboFormBox_DanteName_SelectItemChanged(object sender, EventArgs e)
        {
            if (InitializeFlag)
            {
                return;
            }
            if (comboFormBox_DanteName.DorpDownSelectItem != null)
            {
                if (DanteDeviceCommunicate.IsRefresh)
                {
                    DanteDeviceCommunicate.Instance.RequestInfo(comboFormBox_DanteName.DorpDownSelectItem.Name, IntPtr.Zero);
                }
                this.CurrentDanteDevice = comboFormBox_DanteName.DorpDownSelectItem;
                DanteDevices.Instance.CurrentSelect = this.CurrentDanteDevice;
                this.SetControlSubData();
                this.SetDeviceSetting();
            }
        }

        /// <summary>
        /// Key value 13 is Enter. The sender's parent is cast to MyTextBox to read the typed name,
        /// which is passed with the current device name and the combo text. The empty catch
        /// discards any exception, and the box stays read-only if that line already ran.
        /// </summary>
        private void myTextBox_DanteName_uKeyUp(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyValue == 13)
                {
                    this.myTextBox_DanteName.ReadOnly = true;
                    this.OnChangedEventArgs(DanteDevices.Instance.CurrentSelect.Name, 0, this.comboFormBox_DanteName.MyText, ((MyTextBox)((Control)sender).Parent).MyText, 0);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs in a fixed order: it raises UpdateMainFormCursor with true, uninitialises, stores
        /// RouteIp, then passes the item's Value, which must box an int, to SelectDiffIP. An
        /// exception at any step is discarded, and the steps before it stay done.
        /// </summary>
        private void comboFormBox_RouteIp_SelectItemChanged(object sender, EventArgs e)
        {
            try
            {
                if (InitializeFlag)
                {
                    return;
                }
                if (comboFormBox_RouteIp.DorpDownSelectItem != null)
                {
                    OnUpdateMainFormCursorEventArgs(true);
                    DanteDeviceCommunicate.Instance.UnInitDante();
                    this.RouteIp = comboFormBox_RouteIp.DorpDownSelectItem;
                    int index = (int)comboFormBox_RouteIp.DorpDownSelectItem.Value;
                    DanteDeviceCommunicate.Instance.SelectDiffIP(index);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both branches assign the same value, so the combo's Enabled simply follows e.IsEnable.
        /// </summary>
        public void UpdateControlEnableEventArgs(object sender, UpdateDataEventArgs e)
        {
            if (e.IsEnable)
            {
                comboFormBox_DanteName.Enabled = e.IsEnable;
            }
            else
            {
                comboFormBox_DanteName.Enabled = e.IsEnable;
            }
        }

        /// <summary>
        /// The event is static, so its subscribers are shared by every DanteForm instance, and each
        /// call to OnUpdateMainFormCursorEventArgs reaches all of them.
        /// </summary>
        public static event EventHandler<UpdateDataEventArgs> UpdateMainFormCursor;

        /// <summary>
        /// Raises nothing when there are no subscribers.
        /// </summary>
        public void OnUpdateMainFormCursorEventArgs(bool isEnable)
        {
            if (UpdateMainFormCursor != null)
            {
                UpdateMainFormCursor(this, new UpdateDataEventArgs(isEnable));
            }
        }

        /// <summary>
        /// Acts only for a selected device with a non-empty name whose text differs from OldText.
        /// On Yes it sends the selected Value together with the device's current Fpp and commits
        /// OldText. On No it puts the old text back; if that raises this handler again, the texts
        /// are equal and no second prompt appears.
        /// </summary>
        private void comboFormBox_Latency_SelectItemChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.CurrentDanteDevice != null)
                {
                    if (this.CurrentDanteDevice.Name != "")
                    {
                        if (comboFormBox_Latency.MyText != comboFormBox_Latency.OldText)
                        {
                            if (MyMsgBox.Show(Properties.Resources.DanteForm_LantecyPrompt, "Prompt", MyMsgBox.MyButtons.YesNo, MyMsgBox.MyIcon.Warning) == DialogResult.Yes)
                            {
                                int latency = (int)this.comboFormBox_Latency.DorpDownSelectItem.Value;
                                DanteDeviceCommunicate.Instance.SetLatency(this.CurrentDanteDevice.Name, latency, DanteDevices.Instance.DanteDevice.Fpp, IntPtr.Zero);
                                this.comboFormBox_Latency.OldText = this.comboFormBox_Latency.MyText;
                            }
                            else
                            {
                                this.comboFormBox_Latency.MyText = comboFormBox_Latency.OldText;
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same confirm-or-revert pattern as latency. On Yes it also re-lays the panels for the new
        /// mode right away, without waiting for device data.
        /// </summary>
        private void comboFormBox_Redundancy_SelectItemChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.CurrentDanteDevice != null)
                {
                    if (this.CurrentDanteDevice.Name != "")
                    {
                        if (comboFormBox_Redundancy.MyText != comboFormBox_Redundancy.OldText)
                        {
                            if (MyMsgBox.Show(Properties.Resources.DanteForm_ModePrompt + Properties.Resources.DanteForm_EffectPrompt, "Prompt", MyMsgBox.MyButtons.YesNo, MyMsgBox.MyIcon.Warning) == DialogResult.Yes)
                            {
                                int mode = (int)this.comboFormBox_Redundancy.DorpDownSelectItem.Value;
                                DanteDeviceCommunicate.Instance.SetRedundant(this.CurrentDanteDevice.Name, mode, IntPtr.Zero);
                                this.SetControlLocation((DanteMode)mode);
                                this.comboFormBox_Redundancy.OldText = this.comboFormBox_Redundancy.MyText;
                            }
                            else
                            {
                                this.comboFormBox_Redundancy.MyText = comboFormBox_Redundancy.OldText;
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// The P properties map to DevIpInfo[0] in SetIPAddress and to interface 0 in SetIpAddress;
        /// the S properties map to index 1. Each one gets its value by joining four boxes and sets
        /// it by splitting on dots.
        /// </summary>
        public string PIPText
        {
            get { return this.GetTextBoxString(textBox_PIP1, textBox_PIP2, textBox_PIP3, textBox_PIP4); }
            set
            {
                this.SetTextBoxString(value, textBox_PIP1, textBox_PIP2, textBox_PIP3, textBox_PIP4);
            }
        }
        public string PNetmaskText
        {
            get { return this.GetTextBoxString(textBox_PMask1, textBox_PMask2, textBox_PMask3, textBox_PMask4); }
            set
            {
                this.SetTextBoxString(value, textBox_PMask1, textBox_PMask2, textBox_PMask3, textBox_PMask4);
            }
        }
        public string PDNSText
        {
            get { return this.GetTextBoxString(textBox_PDNS1, textBox_PDNS2, textBox_PDNS3, textBox_PDNS4); }
            set
            {
                this.SetTextBoxString(value, textBox_PDNS1, textBox_PDNS2, textBox_PDNS3, textBox_PDNS4);
            }
        }
        public string PGateText
        {
            get { return this.GetTextBoxString(textBox_PGate1, textBox_PGate2, textBox_PGate3, textBox_PGate4); }
            set
            {
                this.SetTextBoxString(value, textBox_PGate1, textBox_PGate2, textBox_PGate3, textBox_PGate4);
            }
        }
        //辅连的
        public string SIPText
        {
            get { return this.GetTextBoxString(textBox_SIP1, textBox_SIP2, textBox_SIP3, textBox_SIP4); }
            set
            {
                this.SetTextBoxString(value, textBox_SIP1, textBox_SIP2, textBox_SIP3, textBox_SIP4);
            }
        }
        public string SNetmaskText
        {
            get { return this.GetTextBoxString(textBox_SMask1, textBox_SMask2, textBox_SMask3, textBox_SMask4); }
            set
            {
                this.SetTextBoxString(value, textBox_SMask1, textBox_SMask2, textBox_SMask3, textBox_SMask4);
            }
        }
        public string SDNSText
        {
            get { return this.GetTextBoxString(textBox_SDNS1, textBox_SDNS2, textBox_SDNS3, textBox_SDNS4); }
            set
            {
                this.SetTextBoxString(value, textBox_SDNS1, textBox_SDNS2, textBox_SDNS3, textBox_SDNS4);
            }
        }
        public string SGateText
        {
            get { return this.GetTextBoxString(textBox_SGate1, textBox_SGate2, textBox_SGate3, textBox_SGate4); }
            set
            {
                this.SetTextBoxString(value, textBox_SGate1, textBox_SGate2, textBox_SGate3, textBox_SGate4);
            }
        }
        /// <summary>
        /// Empty boxes still give dots: four empty boxes give "...", which checkMask rejects
        /// because an empty part fails int.TryParse.
        /// </summary>
        private string GetTextBoxString(TextBox tb1, TextBox tb2, TextBox tb3, TextBox tb4)
        {
            return tb1.Text + "." + tb2.Text + "." + tb3.Text + "." + tb4.Text;
        }
        /// <summary>
        /// The split is capped at 4 parts, so extra dots stay in the last box: "10.0.0.1.5" puts
        /// "1.5" in tb4. Fewer than four parts, such as "10.0.1", leave all boxes unchanged, while
        /// null or empty clears them.
        /// </summary>
        private void SetTextBoxString(string value, TextBox tb1, TextBox tb2, TextBox tb3, TextBox tb4)
        {
            if (!string.IsNullOrEmpty(value))
            {
                string[] ipArray = new string[4];
                ipArray = value.ToString().Split(".".ToCharArray(), 4);
                if (ipArray.Length == 4)
                {
                    tb1.Text = ipArray[0];
                    tb2.Text = ipArray[1];
                    tb3.Text = ipArray[2];
                    tb4.Text = ipArray[3];
                }
            }
            else
            {
                tb1.Text = "";
                tb2.Text = "";
                tb3.Text = "";
                tb4.Text = "";
            }
        }

        /// <summary>
        /// The mode to apply comes from the ModeList entry whose Name equals the redundancy combo
        /// text, and the address is sent only after the user confirms.
        /// </summary>
        private void normalButton_Apply_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.CurrentDanteDevice != null)
                {
                    DorpDownPair<string, object> value = this.ModeList.Find((ml) => { return ml.Name == comboFormBox_Redundancy.MyText; });
                    if (this.GetPromptApplyResult() == DialogResult.Yes)
                    {
                        SetIpAddress((DanteMode)value.Value);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The second argument is the interface index and the third is 0; the auto-address buttons
        /// pass 1 in that third position. Switched sends only index 0, Redundant sends 0 then 1,
        /// and any other mode sends nothing.
        /// </summary>
        private void SetIpAddress(DanteMode dm)
        {
            switch (dm)
            {
                case DanteMode.Switched:
                    DanteDeviceCommunicate.Instance.SetIpAddr(this.CurrentDanteDevice.Name, 0, 0, this.PIPText, this.PNetmaskText, this.PDNSText, this.PGateText, IntPtr.Zero);
                    break;
                case DanteMode.Redundant:
                    DanteDeviceCommunicate.Instance.SetIpAddr(this.CurrentDanteDevice.Name, 0, 0, this.PIPText, this.PNetmaskText, this.PDNSText, this.PGateText, IntPtr.Zero);
                    DanteDeviceCommunicate.Instance.SetIpAddr(this.CurrentDanteDevice.Name, 1, 0, this.SIPText, this.SNetmaskText, this.SDNSText, this.SGateText, IntPtr.Zero);
                    break;
            }
        }

        /// <summary>
        /// Disables Apply and reloads the fields from the device, discarding any unsent edits.
        /// </summary>
        private void normalButton_Revert_Click(object sender, EventArgs e)
        {
            this.normalButton_Apply.Enabled = false;
            this.SetIPAddress();
        }

        private void normalButton_Reboot_Click(object sender, EventArgs e)
        {
            try
            {
                if (MyMsgBox.Show(Properties.Resources.DanteForm_RebootPrompt, "Prompt", MyMsgBox.MyButtons.YesNo, MyMsgBox.MyIcon.Warning) == DialogResult.Yes)
                {
                    DanteDeviceCommunicate.Instance.SetReboot(this.CurrentDanteDevice.Name, IntPtr.Zero);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on every change of the checked state, so switching either way blanks all four P
        /// fields after setting whether they can be typed into.
        /// </summary>
        private void radioButton_PCheckedChanged(object sender, EventArgs e)
        {
            this.SetTextBoxEnable(this.radioButton_PAuto, this.panel_P);
            this.PIPText = "";
            this.PNetmaskText = "";
            this.PDNSText = "";
            this.PGateText = "";
        }
        /// <summary>
        /// Same as the P handler, for panel_S and the four S fields.
        /// </summary>
        private void radioButton_SCheckedChanged(object sender, EventArgs e)
        {
            this.SetTextBoxEnable(this.radioButton_SAuto, this.panel_S);
            this.SIPText = "";
            this.SNetmaskText = "";
            this.SDNSText = "";
            this.SGateText = "";
        }

        /// <summary>
        /// Only direct TextBox children of the panel are changed. A checked button greys them out
        /// and disables them; an unchecked one restores the edit colour and enables them.
        /// </summary>
        private void SetTextBoxEnable(RadioButton rb, Panel panel)
        {
            if (rb.Checked)
            {
                foreach (Control c in panel.Controls)
                {
                    if (c is TextBox)
                    {
                        c.BackColor = Color.DimGray;
                        c.Enabled = false;
                    }
                }
            }
            else
            {
                foreach (Control c in panel.Controls)
                {
                    if (c is TextBox)
                    {
                        c.BackColor = Color.FromArgb(48, 54, 62);
                        c.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// When NotifyChecked is true, the rename panel grows to 365 high and the route-IP combo
        /// and its label are hidden; when it is false, the panel shrinks to 55 and both are shown
        /// again.
        /// </summary>
        private void NotifyChecked_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (NotifyChecked.Value)
            {
                this.uPanel_ReName.Size = new System.Drawing.Size(277, 365);

                this.comboFormBox_RouteIp.Visible = false;
                this.label_RouteIp.Visible = false;
            }
            else
            {
                this.uPanel_ReName.Size = new System.Drawing.Size(277, 55);
                this.comboFormBox_RouteIp.Visible = true;
                this.label_RouteIp.Visible = true;
            }
        }


        private void myTextBox_DeviceName_uKeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects the ASCII punctuation ranges 0x21–0x2F, 0x3A–0x40, 0x5B–0x60 and 0x7B–0x7E,
            // for example '-' (0x2D) and '_' (0x5F). Letters, digits, space, control keys and
            // non-ASCII characters still pass.
            if ((e.KeyChar >= 0x21 && e.KeyChar <= 0x2F) || (e.KeyChar >= 0x3A && e.KeyChar <= 0x40) || (e.KeyChar >= 0x5B && e.KeyChar <= 0x60) || (e.KeyChar >= 0x7B && e.KeyChar <= 0x7E))
            {
                e.Handled = true;
                return;
            }
            e.Handled = false;
        }

        private static Control  SelectControl { get; set; }

        /// <summary>
        /// Switched uses narrow 325-pixel panels with label_Primary hidden; Redundant widens them
        /// to 645 and shows label_Primary. Any other mode leaves the layout unchanged.
        /// </summary>
        private void SetControlLocation(DanteMode mode)
        {
            switch (mode)
            {
                case DanteMode.Switched:
                    this.ControlLocation(325, 80, 135, 104, 177, 180, 170);
                    this.label_Primary.Visible = false;
                   
                    break;
                case DanteMode.Redundant:
                    this.ControlLocation(645, 237, 292, 253, 326, 20, 12);
                    this.label_Primary.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// The three panels for latency, mode and address share one width, x offsets and label
        /// column, each at its own fixed y. nor1 and nor2 place Apply and Revert, and upanel sets
        /// the panels' x.
        /// </summary>
        private void ControlLocation(int width, int label1, int comb, int nor1, int nor2, int label2, int upanel)
        {
            this.uPanel_Latency.Width = width;
            this.label_Latency.Location = new Point(label1, 7);
            this.comboFormBox_Latency.Location = new Point(comb, 9);
            this.label_DeviceLatency.Location = new Point(label2, 8);
            this.uPanel_Latency.Location = new Point(upanel, 17);

            this.uPanel_Mode.Width = width;
            this.label_Mode.Location = new Point(label1, 7);
            this.comboFormBox_Redundancy.Location = new Point(comb, 9);
            this.label_DanteMode.Location = new Point(label2, 61);
            this.uPanel_Mode.Location = new Point(upanel, 69);

            this.uPanel_Address.Width = width;
            this.normalButton_Apply.Location = new Point(nor1, 204);
            this.normalButton_Revert.Location = new Point(nor2, 204);
            this.label_Address.Location = new Point(label2, 114);
            this.uPanel_Address.Location = new Point(upanel, 123);
        }

        /// <summary>
        /// Lets through only numeric characters, Enter and backspace (0x08). A numeric character
        /// that int.TryParse cannot read is then trimmed by the KeyUp check.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 0x08)
            {
                e.Handled = true;
            }
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox tb = sender as TextBox;
            // When the text is not an integer from 0 to 255, the last character is removed, not
            // always the one just typed: typing "9" before "30" gives "930", which is trimmed to
            // "93". The caret then moves to the end.
            if (tb.Text != "")
            {
                int i;
                if (!int.TryParse(tb.Text, out i) || i < 0 || i > 255)
                {
                    e.Handled = true;
                    tb.Text = tb.Text.Substring(0, tb.Text.Length - 1);
                    tb.Select(tb.Text.Length, 0);
                    tb.ScrollToCaret();
                }
            }
            // Re-checks the masks after every edit, so Apply tracks whether the
            // current masks are valid.
            SetApplyButtonIsEnable();
        }

        private void SetApplyButtonIsEnable()
        {
            // ModeList[1] is the entry SetMode shows for Redundant. In that mode both masks must
            // pass; otherwise only the P mask is checked.
            if (comboFormBox_Redundancy.MyText == ModeList[1].Name)
            {
                if (checkMask(PNetmaskText) && checkMask(SNetmaskText))
                {
                    normalButton_Apply.Enabled = true;
                }
                else
                {
                    normalButton_Apply.Enabled = false;
                }
            }
            else
            {
                if (checkMask(PNetmaskText))
                {
                    normalButton_Apply.Enabled = true;
                }
                else
                {
                    normalButton_Apply.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Sends the P fields for interface 0 with 1 in the third position once the user confirms;
        /// the S button does the same for interface 1.
        /// </summary>
        private void normalButton_PAutoGetIP_Click(object sender, EventArgs e)
        {
            if (this.CurrentDanteDevice != null)
            {
                if (this.GetPromptApplyResult() == DialogResult.Yes)
                {
                    DanteDeviceCommunicate.Instance.SetIpAddr(this.CurrentDanteDevice.Name, 0, 1, this.PIPText, this.PNetmaskText, this.PDNSText, this.PGateText, IntPtr.Zero);
                }
            }
        }

        private void normalButton_SAutoGetIP_Click(object sender, EventArgs e)
        {
            if (this.CurrentDanteDevice != null)
            {
                if (this.GetPromptApplyResult() == DialogResult.Yes)
                {
                    DanteDeviceCommunicate.Instance.SetIpAddr(this.CurrentDanteDevice.Name, 1, 1, this.SIPText, this.SNetmaskText, this.SDNSText, this.SGateText, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// One confirmation text is shared by Apply and both auto-address buttons.
        /// </summary>
        private DialogResult GetPromptApplyResult()
        {
            return MyMsgBox.Show(Properties.Resources.DanteForm_IpPrompt + Properties.Resources.DanteForm_EffectPrompt, "Prompt", MyMsgBox.MyButtons.YesNo, MyMsgBox.MyIcon.Warning);
        }


        public bool checkMask(string mask)
        {

            string[] array = mask.Split(new char[]
			{
				'.'
			});
            if (array.Length != 4)
            {
                return false;
            }
            bool flag = false;
            for (int i = 0; i < array.Length; i++)
            {
                int num;
                if (!int.TryParse(array[i], out num))
                {
                    return false;
                }
                if (num < 0 || num > 255)
                {
                    return false;
                }
                if (flag)
                {
                    if (num != 0)
                    {
                        return false;
                    }
                }
                else
                {
                    for (int j = 7; j >= 0; j--)
                    {
                        if ((num >> j & 1) == 0)
                        {
                            flag = true;
                        }
                        else if (flag)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Adds 1 per tick up to 100 and then hides the bar. This handler neither stops the timer
        /// nor resets the value.
        /// </summary>
        private void timer_search_Tick(object sender, EventArgs e)
        {
            if (progressBar1.Value < 100)
            {
                progressBar1.Value += 1;
            }
            else
            {
                progressBar1.Visible = false;
            }
        }

        /// <summary>
        /// Disposes the components container only when disposing is true and it exists, then lets
        /// the base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
