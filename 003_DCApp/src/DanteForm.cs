/*
 * Shows the Dante devices found on the network and lets the user rename the device and its input
 * and output channels. The constructor hooks the form to the DanteDevices and
 * DanteDeviceCommunicate singletons, builds the control lists in Init and starts the search timer.
 * When the device data arrives, InitControlData fills the combo boxes and picks a device. A
 * committed rename raises ChangedEventArgs, locks the edited box and disables the device combo.
 * The reply arrives through UpdateNameEventArgs, which writes the accepted or old name back and
 * unlocks the box, so each rename is a request followed by an answer.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenriLor;
using Smart.WinUI.UserControls;
using Smart.Basic;
using System.IO;
using Smart.Common;
#endregion

namespace DCApp
{
    public partial class DanteForm : Form
    {
        #region constructor

        /// <summary>
        /// One receiver router control per channel. Init fills it in a fixed order of 16, so
        /// position i stands for channel i.
        /// </summary>
        private List <DanteReciverRouterControl> DanteReciveRouterList;
        /// <summary>
        /// Input name boxes. The position in the list is the channel id used by UpdateName and
        /// SetMyTextReadOnly to find the box to update or lock.
        /// </summary>
        private List<MyTextBox> DInputList;
        /// <summary>
        /// Output name boxes, indexed by channel id in the same way as DInputList.
        /// </summary>
        private List<MyTextBox> DOutputList;

        public bool IsDevNotify;
        /// <summary>
        /// Set once in the constructor, before Init reads it to decide whether to start device
        /// communication.
        /// </summary>
        private bool IsServiceSartSuccess;

        /// <summary>
        /// The device selection that is kept. InitControlData keeps it while its name is still in
        /// the device list and falls back to the first entry otherwise.
        /// </summary>
        private DorpDownPair<string, object> CurrentDanteDevice;
        private DorpDownPair<string, object> RouteIp;
        /// <summary>
        /// True only while InitControlData assigns the combo data sources and fills the sub-data
        /// and settings.
        /// </summary>
        private bool InitializeFlag;

        /// <summary>
        /// Raised when a channel rename is committed. Binding attaches
        /// DanteDevices.Instance.UpdateChannelNameEventArgs as a listener.
        /// </summary>
        public event EventHandler<UpdateChannelNameEventArgs> ChangedEventArgs;

        /// <summary>
        /// The callers pass type 1 for an input channel and 2 for an output channel, and index is
        /// the channel id.
        /// </summary>
        private void OnChangedEventArgs(string currentName, int type, string oldName, string newName, int index)
        {
            if (ChangedEventArgs != null)
                this.ChangedEventArgs(this, new UpdateChannelNameEventArgs(currentName, type, oldName, newName, index));
        }

        private NotifyValue<int> OutputSource = new NotifyValue<int>();
        private List<MyTextBox> DInputOrOutputList = new List<MyTextBox>();
        /// <summary>
        /// Bound to the channel name button in Init. The button's state changes arrive through
        /// PropertyChanged.
        /// </summary>
        private NotifyValue<bool> NotifyChecked = new NotifyValue<bool>();
        private NotifyValue<string> DevName = new NotifyValue<string>();
        private List<DorpDownPair<string, object>> ListDanteName = new List<DorpDownPair<string, object>>();
        /// <summary>
        /// Pairs display text with a value in microseconds, for example "0.25 ms" with 250 and "1.0
        /// ms" with 1000.
        /// </summary>
        public List<DorpDownPair<string, object>> LatencyList = new List<DorpDownPair<string, object>>() { 
            new DorpDownPair<String,Object>("0.25 ms",250),
            new DorpDownPair<String,Object>("0.5 ms",500),
            new DorpDownPair<String,Object>("1.0 ms",1000),
            new DorpDownPair<String,Object>("2.0 ms",2000),
            new DorpDownPair<String,Object>("5.0 ms",5000),
        };

        /// <summary>
        /// Pairs display text with the DanteMode value that the redundancy combo hands back.
        /// </summary>
        public List<DorpDownPair<string, object>> ModeList = new List<DorpDownPair<string, object>>() { 
            new DorpDownPair<String,Object>("Switched",DanteForm.DanteMode.Switched),
            new DorpDownPair<String,Object>("Redundant",DanteForm.DanteMode.Redundant)
        };

        /// <summary>
        /// The order matters. Controls must exist before the handlers or Init touch them, and the
        /// service check must come before Init, which reads IsServiceSartSuccess.
        /// </summary>
        public DanteForm()
        {
            InitializeComponent();
            DanteDevices.Instance.UpdateData += new EventHandler<UpdateDataEventArgs>(UpdateEventArgs);
            IsServiceSartSuccess = DanteDeviceCommunicate.Instance.IsServiceStart();
            // UpdateControlEnable is subscribed through the type name, so it is a static event
            // shared by every router control.
            DanteReciverRouterControl.UpdateControlEnable += new EventHandler<UpdateDataEventArgs>(UpdateControlEnableEventArgs);
            ChangeLanguage();
            Init();
            // The progress bar stays visible until InitControlData hides it once device data has
            // arrived.
            timer_search.Start();
            progressBar1.Visible = true;
        }

        public void Init()
        {
            // Detaching first means a second call to Init does not subscribe the handlers twice.
            // Removing a handler that was never added has no effect, and Binding adds them back at
            // the end.
            UnBinding();
            #region
            DanteReciveRouterList = new List<DanteReciverRouterControl>()
            {
                danteReciverRouterControl_1,
                danteReciverRouterControl_2,
                danteReciverRouterControl_3,
                danteReciverRouterControl_4,
                danteReciverRouterControl_5,
                danteReciverRouterControl_6,
                danteReciverRouterControl_7,
                danteReciverRouterControl_8,
                danteReciverRouterControl_9,
                danteReciverRouterControl_10,
                danteReciverRouterControl_11,
                danteReciverRouterControl_12,
                danteReciverRouterControl_13,
                danteReciverRouterControl_14,
                danteReciverRouterControl_15,
                danteReciverRouterControl_16
            };

            DInputList = new List<MyTextBox>()
            {
                    myTextBox_DInput1,
                    myTextBox_DInput2,
                    myTextBox_DInput3,
                    myTextBox_DInput4,
                    myTextBox_DInput5,
                    myTextBox_DInput6,
                    myTextBox_DInput7,
                    myTextBox_DInput8,
                    myTextBox_DInput9,
                    myTextBox_DInput10,
                    myTextBox_DInput11,
                    myTextBox_DInput12,
                    myTextBox_DInput13,
                    myTextBox_DInput14,
                    myTextBox_DInput15,
                    myTextBox_DInput16
            };

            DOutputList = new List<MyTextBox>()
            {
                    myTextBox_Output1,
                    myTextBox_Output2,
                    myTextBox_Output3,
                    myTextBox_Output4,
                    myTextBox_Output5,
                    myTextBox_Output6,
                    myTextBox_Output7,
                    myTextBox_Output8,
                    myTextBox_Output9,
                    myTextBox_Output10,
                    myTextBox_Output11,
                    myTextBox_Output12,
                    myTextBox_Output13,
                    myTextBox_Output14,
                    myTextBox_Output15,
                    myTextBox_Output16
            };
            #endregion

            // The icon is replaced only when Config\Logo.ico exists next to the executable.
            // Otherwise the designer icon stays.
            if (File.Exists(Path.Combine(Path.Combine(Application.StartupPath, "Config"), @"Logo.ico")))
            {
                this.Icon = new Icon(Path.Combine(Path.Combine(Application.StartupPath, "Config"), @"Logo.ico"));
            }

            comboFormBox_Latency.DataSource = LatencyList;
            comboFormBox_Redundancy.DataSource = ModeList;

            this.Text = DanteAppConfig.DCConfig.DCSoftName + " " + DanteAppConfig.DCConfig.DCSoftNameVersion;
            // The value is set before the button is bound and before the handler is attached, so
            // this first assignment does not reach NotifyChecked_PropertyChanged.
            NotifyChecked.Value = false;
            normalButton_ChannelName.Value = NotifyChecked;
            NotifyChecked.PropertyChanged += new PropertyChangedEventHandler(NotifyChecked_PropertyChanged);
            // The layout starts in Switched mode, and Apply stays disabled.
            SetControlLocation(DanteMode.Switched);
            normalButton_Apply.Enabled = false;
            // Communication starts only if the service check in the constructor succeeded.
            if (IsServiceSartSuccess)
            {
                DanteDeviceCommunicate.Instance.Start();
            }
            // Subscribing last means no rename event or name reply is handled before the lists
            // above exist.
            Binding();
        }

        #endregion

        #region 切换语言

        /// <summary>
        /// Sets every label and button text from the resource strings. The primary and secondary
        /// network groups share the same resource keys.
        /// </summary>
        public void ChangeLanguage()
        {
            //DanteName 
            label_DanteName.Text = DCApp.Properties.Resources.DanteForm_DanteName;
            label_Channel.Text = DCApp.Properties.Resources.DanteForm_Channel;
            label_Input.Text = DCApp.Properties.Resources.DanteForm_Input;
            label_InputNo.Text = DCApp.Properties.Resources.DanteForm_InputNo;
            label_Output.Text = DCApp.Properties.Resources.DanteForm_Output;
            label_RouteIp.Text = DCApp.Properties.Resources.DanteForm_RouteIp;
            label_Transmiter.Text = DCApp.Properties.Resources.DanteForm_Transmiter;
            label_ChannelReName.Text = DCApp.Properties.Resources.DanteForm_ChannelReName;

            label_DeviceLatency.Text = DCApp.Properties.Resources.DanteForm_DeviceLatency;
            label_Latency.Text = DCApp.Properties.Resources.DanteForm_Latency;
            label_DanteMode.Text = DCApp.Properties.Resources.DanteForm_DanteMode;
            label_Mode.Text = DCApp.Properties.Resources.DanteForm_Mode;

            label_Address.Text = DCApp.Properties.Resources.DanteForm_Address;

            //primary
            radioButton_PAuto.Text = DCApp.Properties.Resources.DanteForm_Auto;
            radioButton_PMunua.Text = DCApp.Properties.Resources.DanteForm_Munua;
            label_PIPAddress.Text = DCApp.Properties.Resources.DanteForm_IPAddress;
            label_PNetmask.Text = DCApp.Properties.Resources.DanteForm_NetMask;
            label_PDNSServer.Text = DCApp.Properties.Resources.DanteForm_DNSServer;
            label_PGateway.Text = DCApp.Properties.Resources.DanteForm_Gateway;

            //button
            normalButton_Apply.MyText = DCApp.Properties.Resources.DanteForm_Apply;
            normalButton_Revert.MyText = DCApp.Properties.Resources.DanteForm_Revert;
            normalButton_Reboot.MyText = DCApp.Properties.Resources.DanteForm_Reboot;

            //Secondary
            radioButton_SAuto.Text = DCApp.Properties.Resources.DanteForm_Auto;
            radioButton_SMunua.Text = DCApp.Properties.Resources.DanteForm_Munua;
            label_SIPAddress.Text = DCApp.Properties.Resources.DanteForm_IPAddress;
            label_SNetmask.Text = DCApp.Properties.Resources.DanteForm_NetMask;
            label_SDNSServer.Text = DCApp.Properties.Resources.DanteForm_DNSServer;
            label_SGateway.Text = DCApp.Properties.Resources.DanteForm_Gateway;

            //Button
            normalButton_PAutoGetIP.MyText = DCApp.Properties.Resources.DanteForm_AutoGet;
            normalButton_SAutoGetIP.MyText = DCApp.Properties.Resources.DanteForm_AutoGet;
        }

        #endregion

        #region Data Binding
        private void UnBinding()
        {
            ChangedEventArgs -= DanteDevices.Instance.UpdateChannelNameEventArgs;
            // A new delegate removes the earlier subscription because delegates for the same
            // method on the same target compare equal.
            DanteDeviceCommunicate.Instance.UpdateName -= new EventHandler<UpdateNameEventArgs>(UpdateNameEventArgs);
        }

        private void Binding()
        {
            ChangedEventArgs += DanteDevices.Instance.UpdateChannelNameEventArgs;
            DanteDeviceCommunicate.Instance.UpdateName += new EventHandler<UpdateNameEventArgs>(UpdateNameEventArgs);
        }


        /// <summary>
        /// The event can come from a non-UI thread. In that case InitControlData is queued onto the
        /// UI thread with BeginInvoke, and the caller does not wait. The event data is not used.
        /// </summary>
        public void UpdateEventArgs(object sender, UpdateDataEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SetControlDataDelegate(InitControlData));
                return;
            }
            InitControlData();
        }

        #region Update RefName
        /// <summary>
        /// Handles the reply to a rename request. The channel id travels as a boxed int in
        /// tmpContent. The device name bytes are decoded as UTF-8 and compared with the current
        /// selection. For another device only the local data is updated and the boxes are left
        /// alone. On success the new name is shown, and on failure the old name is put back.
        /// </summary>
        public void UpdateNameEventArgs(object sender, UpdateNameEventArgs e)
        {
            int itype = e.nameinfo.itype;
            int channelid = (int)e.nameinfo.tmpContent;
            if (DanteDevices.Instance.CurrentSelect.Name.Equals(GetString.GetUTF8String(e.nameinfo.strdev)))
            {
                if (e.issuccess)
                {
                    string newName = GetString.GetUTF8String(e.nameinfo.newname);
                    UpdateName(itype, newName, e.issuccess, e.nameinfo, channelid);

                }
                else
                {
                    string oldName = GetString.GetUTF8String(e.nameinfo.oldname);
                    UpdateName(itype, oldName, e.issuccess, e.nameinfo, channelid);
                }
            }
            else
            {
                DanteDevices.Instance.UpdateLocalData(e.nameinfo, channelid, e.issuccess, itype);
            }

        }

        /// <summary>
        /// iType 1 updates an input channel, 2 an output channel, and 0 the device name. Each
        /// channel branch first checks the id against the device's channel count. For example,
        /// channelid 3 on a device with 2 receive channels skips the branch, and the box keeps its
        /// state.
        /// </summary>
        private void UpdateName(int iType, string name, bool issuccess, ZenriLor.SubDevice.stuProcNameInfo nameinfo, int channelid)
        {
            if (iType == 1)//input
            {
                if (DanteDevices.Instance.DanteDevice.ChannelNames.RxChannelNames != null && channelid < DanteDevices.Instance.DanteDevice.ChannelNames.RxChannelNames.Count)
                {
                    DanteDevices.Instance.DanteDevice.ChannelNames.RxChannelNames[channelid].Name = name;
                    DanteDevices.Instance.UpdateLocalData(nameinfo, channelid, issuccess, iType);
                    ControlReadOnly(DInputList[channelid], name, channelid);
                }
            }

            if (iType == 2)//output
            {
                if (DanteDevices.Instance.DanteDevice.ChannelNames.TxChannelNames != null && channelid < DanteDevices.Instance.DanteDevice.ChannelNames.TxChannelNames.Count)
                {
                    DanteDevices.Instance.DanteDevice.ChannelNames.TxChannelNames[channelid].Name = name;
                    DanteDevices.Instance.UpdateLocalData(nameinfo, channelid, issuccess, iType);
                    ControlReadOnly(DOutputList[channelid], name, channelid);
                }

            }

            // A device name reply makes the name box editable and re-enables the device combo.
            // BeginInvoke is used when the call comes from another thread.
            if (iType == 0)
            {
                DanteDevices.Instance.UpdateLocalData(nameinfo, 0, issuccess, iType);
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new ControlDelegate(() =>
                    {
                        myTextBox_DanteName.ReadOnly = false;
                        comboFormBox_DanteName.Enabled = true;
                    }));
                }
                else
                {
                    myTextBox_DanteName.ReadOnly = false;
                    comboFormBox_DanteName.Enabled = true;
                }
            }

        }

        /// <summary>
        /// Re-enables the device combo only when every box in DInputOrOutputList is editable. All
        /// returns true for an empty list, so an empty list enables the combo.
        /// </summary>
        private void SetComboFormBoxDanteNameEnable()
        {
            if (DInputOrOutputList.All(d => d.ReadOnly == false))
                comboFormBox_DanteName.Enabled = true;
        }

        /// <summary>
        /// Uses the synchronous Invoke, so a background caller waits until the box is updated on
        /// the UI thread.
        /// </summary>
        private void ControlReadOnly(Control control, string name, int index)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new ControlDelegate(() =>
                {
                    SetReadOnly(control, name, index);
                }));
                return;
            }
            SetReadOnly(control, name, index);
        }

        /// <summary>
        /// Writes the name into both MyText and OldText, so a later Leave sees no change, and then
        /// unlocks the box. The bound uses DInputList's count, which equals the 16 entries of
        /// DOutputList.
        /// </summary>
        private void SetReadOnly(Control control, string name, int index)
        {
            if (index >= 0 && index < DInputList.Count)
            {
                (control as MyTextBox).MyText = name;
                (control as MyTextBox).OldText = name;
                (control as MyTextBox).ReadOnly = false;
                SetComboFormBoxDanteNameEnable();
            }
        }
        #endregion

        #region Edit RefName TextBox
        /// <summary>
        /// Attached to the inner control of a MyTextBox, which is why each step reads the Parent.
        /// Tag holds the channel index, and a Name containing "Input" selects the receive channel
        /// list. Any exception, such as a Tag that is not a number, is swallowed and the key is
        /// ignored.
        /// </summary>
        private void KeyUpEventHandle(object sender, KeyEventArgs e)
        {
            try
            {
                string newName = (((sender as Control).Parent) as MyTextBox).MyText;
                string oldName = (((sender as Control).Parent) as MyTextBox).OldText;

                // The bound is taken from the receive channel count for input boxes and from the
                // transmit channel count for output boxes.
                if (Convert.ToInt32((((sender as Control).Parent) as MyTextBox).Tag) < ((((sender as Control).Parent) as MyTextBox).Name.IndexOf("Input") != -1 ? DanteDevices.Instance.DanteDevice.ChannelNames.RxChannelNames.Count : DanteDevices.Instance.DanteDevice.ChannelNames.TxChannelNames.Count))
                {
                    int type = 0;//input or output
                    int index = 0;
                    string oldName2 = "";
                    if ((((sender as Control).Parent) as MyTextBox).Name.IndexOf("Input") != -1)
                    {
                        type = 1;
                        index = Convert.ToInt32((((sender as Control).Parent) as MyTextBox).Tag);
                        oldName2 = DanteDevices.Instance.DanteDevice.ChannelNames.RxChannelNames[index].Name;
                    }
                    else
                    {
                        type = 2;//output
                        index = Convert.ToInt32((((sender as Control).Parent) as MyTextBox).Tag);
                        oldName2 = DanteDevices.Instance.DanteDevice.ChannelNames.TxChannelNames[index].Name;
                    }
                    // KeyValue 13 is Enter. The new text must differ from the device's stored name
                    // and from OldText. For example, typing "Mic" and pressing Enter sends one
                    // request and sets OldText to "Mic". The Leave that follows then sees no
                    // change and does not send a second request.
                    if (e.KeyValue == 13 && !string.Equals(oldName2, newName) && !string.Equals(oldName, newName))
                    {
                        // After sending, the box stays locked and the device combo stays disabled
                        // until UpdateName receives the reply for this channel.
                        OnChangedEventArgs(DanteDevices.Instance.CurrentSelect.Name, type, oldName2, newName, index);
                        SetMyTextReadOnly(type, index);
                        comboFormBox_DanteName.Enabled = false;
                        (((sender as Control).Parent) as MyTextBox).OldText = newName;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Does the same as KeyUpEventHandle when focus leaves the box, without needing Enter. It
        /// is attached to the MyTextBox itself, so it reads the sender directly.
        /// </summary>
        private void LeaveEventHandle(object sender, EventArgs e)
        {
            try
            {
                string newName = (sender as MyTextBox).MyText;
                string oldName = (sender as MyTextBox).OldText;

                if (Convert.ToInt32((sender as MyTextBox).Tag) < ((sender as MyTextBox).Name.IndexOf("Input") != -1 ? DanteDevices.Instance.DanteDevice.ChannelNames.RxChannelNames.Count : DanteDevices.Instance.DanteDevice.ChannelNames.TxChannelNames.Count))
                {
                    int type = 0;//input or output
                    int index = 0;
                    string oldName2 = "";
                    if ((sender as MyTextBox).Name.IndexOf("Input") != -1)
                    {
                        type = 1;
                        index = Convert.ToInt32((sender as MyTextBox).Tag);
                        oldName2 = DanteDevices.Instance.DanteDevice.ChannelNames.RxChannelNames[index].Name;
                    }
                    else
                    {
                        type = 2;//output
                        index = Convert.ToInt32((sender as MyTextBox).Tag);
                        oldName2 = DanteDevices.Instance.DanteDevice.ChannelNames.TxChannelNames[index].Name;
                    }
                    if (!string.Equals(oldName2, newName) && !string.Equals(oldName, newName))
                    {
                        OnChangedEventArgs(DanteDevices.Instance.CurrentSelect.Name, type, oldName2, newName, index);
                        SetMyTextReadOnly(type, index);
                        comboFormBox_DanteName.Enabled = false;
                        (sender as MyTextBox).OldText = newName;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Locks the box for one channel while its rename is pending. An index past the end of the
        /// list is ignored.
        /// </summary>
        private void SetMyTextReadOnly(int type, int index)
        {
            if (type == 1)
            {
                if (index < DInputList.Count)
                    DInputList[index].ReadOnly = true;
            }
            else if (type == 2)
            {
                if (index < DOutputList.Count)
                    DOutputList[index].ReadOnly = true;
            }
        }
        #endregion

        #endregion

        #region Init ControlData
        /// <summary>
        /// Does nothing when no device data exists yet, and the progress bar stays visible in that
        /// case.
        /// </summary>
        private void InitControlData()
        {
            if (DanteDevices.Instance.DanteDevice != null)
            {
                InitializeFlag = true;
                comboFormBox_DanteName.DataSource = DanteDevices.Instance.DeviceNames.NameList;
                comboFormBox_RouteIp.DataSource = DanteDevices.Instance.LocalIpNames.NameList;
                SetControlSubData();
                SetDeviceSetting();

                // Passing false to OnUpdateMainFormCursorEventArgs ends the main form's waiting
                // cursor state before the combo is enabled.
                OnUpdateMainFormCursorEventArgs(false);

                comboFormBox_DanteName.Enabled = true;

                progressBar1.Visible = false;

                InitializeFlag = false;
                // Clears the device rename box, so the name typed for the previous selection is
                // not carried over.
                myTextBox_DanteName.MyText = "";
                //动态赋值
                if (CurrentDanteDevice == null || !DanteDevices.Instance.DeviceNames.NameList.Exists(n => n.Name == CurrentDanteDevice.Name))
                {
                    if (DanteDevices.Instance.DeviceNames.NameList.Count > 0)
                    {
                        CurrentDanteDevice = DanteDevices.Instance.DeviceNames.NameList[0];
                        comboFormBox_DanteName.DorpDownSelectItem = CurrentDanteDevice;
                    }
                }
                else
                {
                    comboFormBox_DanteName.DorpDownSelectItem = CurrentDanteDevice;
                }
                progressBar1.Visible = false;


            }
        }
        #endregion
    }
}
