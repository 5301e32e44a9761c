/*
 * Shows one receive channel of a Dante device as a row where the user picks a transmitting device
 * and one of its channels, then asks for that route to be set. Picking a channel leads to
 * SetRoute, which disables the row, raises ChangedRouteEventArgs and records the row in the static
 * tempcontrolList under its receive channel. The reply from DanteDeviceCommunicate comes back
 * through UpdateRouteInfoEventArgs and SetOldRoute on the UI thread. There the matching rows show
 * either the reply's names or the stored route, and they are enabled again. The static
 * UpdateControlEnable event reports false when a request starts and true once every listed row is
 * enabled.
 */
namespace DCApp
{
    using Smart.Basic;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Smart.Basic.Configuration;
    using Smart.WinUI.UserControls;
    using System.Linq;
    using DCApp.Properties;
    using System.ServiceProcess;

    public class DanteReciverRouterControl : UserControl
    {
        /// <summary>
        /// Backing value for ChannelRouteName; its setter also writes the text of the channel box.
        /// </summary>
        private string _channelRouteName;
        private string _currentDeviceName;
        private System.ComponentModel.IContainer components;
        private ComboFormBox comboFormBox_Label;
        private ComboFormBox comboFormBox_Channel;
        private CheckedButton checkedButton_ChanName;
        private CheckedButton checkedButton2;
        private Dictionary<string, List<string>> TransmiterDic = new Dictionary<string, List<string>>();
        private List<DorpDownPair<string, object>> ListfilterType = new List<DorpDownPair<string, object>>();
        private List<DorpDownPair<string, object>> ListfilterSubType = new List<DorpDownPair<string, object>>();
        private List<DorpDownPair<string, object>> _deviceName = new List<DorpDownPair<string, object>>();
        private List<DorpDownPair<string, object>> _channelName = new List<DorpDownPair<string, object>>();
        private bool isSendToDevice = true;
        /// <summary>
        /// Set to true only while the DeviceName and ChannelName setters rebind a box, so the
        /// SelectItemChanged handlers return early and send no route request during the rebind.
        /// </summary>
        private bool InitializeFlag;
        private object desiredValue;
        /// <summary>
        /// Static, so it is shared by every row; it holds the Tx channel name last picked in any
        /// row.
        /// </summary>
        public static string strtxChnname = "";

        public DanteReciverRouterControl()
        {
            this.InitializeComponent();
            // This row's own route event is wired to the DanteDevices singleton, so every route
            // request raised here reaches that handler. The reply subscription on the next line is
            // removed again in Dispose. init runs after InitializeComponent because it fills the
            // device box.
            ChangedRouteEventArgs += new EventHandler<UpdateRouteEventArgs>(DanteDevices.Instance.UpdateRouteEventArgs);
            DanteDeviceCommunicate.Instance.UpdateRouteInfo += new EventHandler<UpdateRouteInfoEventArgs>(this.UpdateRouteInfoEventArgs);
            this.init();
        }

        public string RxNum
        {
            get
            {
                return this.checkedButton2.MyText;
            }
            set
            {
                this.checkedButton2.MyText = value;
            }
        }

        public string ChannelRouteName
        {
            get
            {
                return this._channelRouteName;
            }
            set
            {
                this._channelRouteName = value;
                this.comboFormBox_Channel.MyText = this._channelRouteName;
            }
        }

        public string CurrentDeviceName
        {
            get
            {
                return this._currentDeviceName;
            }
            set
            {
                this._currentDeviceName = value;
                this.comboFormBox_Label.MyText = this._currentDeviceName;
            }
        }

        /// <summary>
        /// Rebinds only when a different list instance is given. Passing the same list after
        /// changing its contents does not refresh the box.
        /// </summary>
        public List<DorpDownPair<string, object>> DeviceName
        {
            set
            {
                if (this._deviceName != value)
                {
                    this._deviceName = value;
                    this.InitializeFlag = true;
                    this.comboFormBox_Label.DataSource = this._deviceName;
                    this.InitializeFlag = false;
                }
            }
        }

        public List<DorpDownPair<string, object>> ChannelName
        {
            set
            {
                if (this._channelName != value)
                {
                    this._channelName = value;
                    this.InitializeFlag = true;
                    this.comboFormBox_Channel.DataSource = this._channelName;
                    this.InitializeFlag = false;
                }
            }
        }

        private void UpdateDropList()
        {
        }

        public object DesiredValue
        {
            get
            {
                return this.desiredValue;
            }
            set
            {
                if (this.desiredValue != value)
                {
                    this.desiredValue = value;
                }
            }
        }

        /// <summary>
        /// Subscribes first, then calls the handler once with null arguments so the device list is
        /// filled straight away; the handler reads neither argument.
        /// </summary>
        private void init()
        {
            DanteManager.GetReciveRouterDevice += new EventHandler<NetEventArgs>(this.DanteManager_GetReciveRouterDevice);
            this.DanteManager_GetReciveRouterDevice(null, null);
        }

        /// <summary>
        /// Builds the channel list as a blank entry followed by Tx_Num channel names, with each
        /// name used as both text and value. For example, Tx_Num 2 with channels A and B gives "",
        /// A, B.
        /// </summary>
        private void UpdatefilterSubTypeList(RemoteDevice dev)
        {
            this.ListfilterSubType.Clear();
            this.ListfilterSubType.Add(new DorpDownPair<string, object>("", ""));
            for (int i = 0; i < dev.Tx_Num; i++)
            {
                this.ListfilterSubType.Add(new DorpDownPair<string, object>(dev.TxList[i].Name.Value, dev.TxList[i].Name.Value));
            }
            comboFormBox_Channel.DataSource = ListfilterSubType;
           
        }

        /// <summary>
        /// Rebuilds the device list from a ToArray snapshot of RemoteList, with a leading blank
        /// entry meaning no device. Each device name is both text and value.
        /// </summary>
        private void DanteManager_GetReciveRouterDevice(object sender, NetEventArgs e)
        {
            this.ListfilterType.Clear();
            this.ListfilterType.Add(new DorpDownPair<string, object>("", ""));
            foreach (var item in DanteManager.CurrentDanteConfig.RemoteList.ToArray())
            {
                this.ListfilterType.Add(new DorpDownPair<string, object>(item.Name, item.Name));
            }
            comboFormBox_Label.DataSource = ListfilterType;
        }
        /// <summary>
        /// A blank device choice clears the channel text and requests route "-" on Tx channel 1,
        /// the form this control uses to clear a route. A non-blank choice loads that device's
        /// channel names from RouteList through the ChannelName setter. Any exception, including
        /// one from a missing selection, ends in the empty catch.
        /// </summary>
        private void comboFormBox_Label_SelectItemChanged(object sender, EventArgs e)
        {
            try
            {
                if (InitializeFlag)
                {
                    return;
                }

                if (comboFormBox_Label.DorpDownSelectItem.Name == "")
                {
                    comboFormBox_Channel.MyText = "";
                    SetRoute("-", 1, "");
                }
                if (comboFormBox_Label.DorpDownSelectItem != null && comboFormBox_Label.DorpDownSelectItem.Value.ToString() != "")
                {
                    if (DanteDevices.Instance.RouteList.Count > 0)
                    {
                        foreach (var item in DanteDevices.Instance.RouteList)
                        {
                            if (comboFormBox_Label.MyText == item.RouteDevice)
                            {
                                ChannelName = item.RouteChannel.NameList;
                                comboFormBox_Channel.MyText = "";
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        private void TxRouterChan()
        {
        }

        //路由改变后触发该事件
        public event EventHandler<UpdateRouteEventArgs> ChangedRouteEventArgs;
        /// <summary>
        /// Raises the route request with IntPtr.Zero as the last argument; with no subscriber
        /// nothing is sent.
        /// </summary>
        private void OnChangedRouteEventArgs(string rxdevicename,int rxchannel,string txdevicename, int txchannel, string strtxchnname)
        {
            if (ChangedRouteEventArgs != null)
            {
                ChangedRouteEventArgs(this, new UpdateRouteEventArgs(rxdevicename, rxchannel, txdevicename, txchannel, strtxchnname, IntPtr.Zero));
            }
        }

        /// <summary>
        /// With no device chosen, an empty channel text whose item has a non-empty value clears the
        /// route. Any other case shows a message and blanks the channel box. With a device chosen,
        /// the item's value is cast to int as the Tx channel number. A blank-named item clears the
        /// route, and any other item routes to the device text and channel. A value that is not a
        /// boxed int throws InvalidCastException, which the empty catch absorbs.
        /// </summary>
        private void comboFormBox_Channel_SelectItemChanged(object sender, EventArgs e)
        {
            try
            {
                if (InitializeFlag)
                {
                    return;
                }

                if (comboFormBox_Label.MyText == "")
                {
                    if (comboFormBox_Channel.MyText == "" && comboFormBox_Channel.DorpDownSelectItem.Value.ToString() != "")
                    {
                        SetRoute("-", 1,"");
                    }
                    else
                    {
                        MessageBox.Show(Resources.DanteForm_RouteDevice);
                        comboFormBox_Channel.MyText = "";
                        return;
                    }
                }
                else if (comboFormBox_Channel.DorpDownSelectItem != null)
                {
                    int txchannel = (int)comboFormBox_Channel.DorpDownSelectItem.Value;//Tx通道
                    strtxChnname = comboFormBox_Channel.MyText;//Tx通道名称
                    if (comboFormBox_Channel.DorpDownSelectItem.Name == "")
                    {
                        SetRoute("-", 1,"");
                    }
                    else
                    {
                        SetRoute(comboFormBox_Label.MyText, txchannel, strtxChnname);
                    }
                }
            }
            catch
            {
            }
        }
        //设置路由
        private void SetRoute(string txdevice, int txchannel, string strtxchnmame)
        {
            try
            {
                // The receive channel number is the parent's Tag plus one, so a row tagged 0
                // drives receive channel 1. The row stays disabled until a reply re-enables it.
                int rxChannel = Convert.ToInt32(comboFormBox_Channel.Parent.Tag) + 1;
                (comboFormBox_Channel.Parent as DanteReciverRouterControl).Enabled = false;
                // A route request needs a selected device. Without one, the row is re-enabled at
                // once and no request is raised.
                if (DanteDevices.Instance.CurrentSelect != null)
                {
                    OnChangedRouteEventArgs(DanteDevices.Instance.CurrentSelect.Name, rxChannel, txdevice, txchannel, strtxchnmame);
                    OnUpdateDataEventArgs(false);
                    // Each receive channel is recorded once, so a later row with the same channel
                    // number is not added and will not be re-enabled by replies.
                    if (!tempcontrolList.Exists(rx => rx.Value == rxChannel))
                    {
                        tempcontrolList.Add(new DorpDownPair<DanteReciverRouterControl, int>(comboFormBox_Channel.Parent as DanteReciverRouterControl, rxChannel));
                    }
                }
                else
                {
                    (comboFormBox_Channel.Parent as DanteReciverRouterControl).Enabled = true;
                    MessageBox.Show(Resources.DanteForm_DanteDevice);
                }
            }
            catch
            {
                // If anything throws, the row is re-enabled so it is not left disabled while no
                // reply is coming.
                SetControlEnable(this);
            }
        }
        /// <summary>
        /// Callbacks from another thread are queued to the UI thread and re-enter this method
        /// there. A successful reply updates the local route store before the rows are refreshed,
        /// so later lookups see the new route.
        /// </summary>
        public void UpdateRouteInfoEventArgs(object sender, UpdateRouteInfoEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ControlDelegate(delegate()
                {
                    this.UpdateRouteInfoEventArgs(sender, e);
                }));
                return;
            }
            if (e.issuccess)
            {
                DanteDevices.Instance.UpdateLocalRoute(e.routeinfo);                
                SetOldRoute(e.issuccess, e.routeinfo.rxchannel, e.routeinfo.txchannelname, e.routeinfo.txdevice);
            }
            else 
            {
                SetOldRoute(e.issuccess, e.routeinfo.rxchannel, e.routeinfo.txchannelname, e.routeinfo.txdevice);
            }
        }

        private void SetOldRoute(bool issuccess,int rxchannel,byte[] txchannelname, byte[] txdevice)
        {
            // The reply arrives on the SDK's callback thread. The rows are changed on the UI
            // thread, so the stored route of a failed reply is read there too.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ControlDelegate(delegate()
                {
                    SetOldRoute(issuccess, rxchannel, txchannelname, txdevice);
                }));
                return;
            }
            // Every recorded row whose channel matches the reply is refreshed and re-enabled,
            // whether the reply succeeded or failed.
            for (int x = 0; x < tempcontrolList.Count; x++)
            {
                if (tempcontrolList[x].Value == rxchannel)
                {
                    if (!issuccess)
                    {
                        // On failure the row goes back to the stored route at index rxchannel - 1;
                        // for example, receive channel 3 reads entry 2.
                        tempcontrolList[x].Name.CurrentDeviceName = DanteDevices.Instance.DanteDevice.Routs.Routs[rxchannel - 1].Current;
                        tempcontrolList[x].Name.ChannelRouteName = DanteDevices.Instance.DanteDevice.Routs.Routs[rxchannel - 1].ChannelInfo.Name;
                    }
                    else
                    {
                        // On success the UTF-8 byte names from the reply are shown. The marker "-"
                        // means no route and is shown as an empty device name.
                        tempcontrolList[x].Name.CurrentDeviceName = GetString.GetUTF8String(txdevice);
                        tempcontrolList[x].Name.ChannelRouteName = GetString.GetUTF8String(txchannelname);
                        if (tempcontrolList[x].Name.CurrentDeviceName == "-")
                        {
                            tempcontrolList[x].Name.CurrentDeviceName = "";
                        }
                    }
                    SetControlEnable(tempcontrolList[x].Name);
                }
            }
        }

        private delegate void ControlDelegate();
        /// <summary>
        /// Enables the row and then raises UpdateControlEnable(true) only if all rows in
        /// tempcontrolList are enabled; an empty list also counts as all enabled. When the row
        /// needs an invoke, the work is queued through this control's BeginInvoke.
        /// </summary>
        private void SetControlEnable(DanteReciverRouterControl tempcontrol)
        {
            if (tempcontrol.InvokeRequired)
            {
                this.BeginInvoke(new ControlDelegate(delegate()
                {
                    tempcontrol.Enabled = true;
                    if (tempcontrolList.All(t => t.Name.Enabled == true))
                    {
                        OnUpdateDataEventArgs(true);
                    }
                }));
            }
            else
            {
                tempcontrol.Enabled = true;
                if (tempcontrolList.All(t => t.Name.Enabled == true))
                {
                    OnUpdateDataEventArgs(true);
                }
            }
        }

        /// <summary>
        /// Static, so one subscriber hears every row. It gets false when any route request starts
        /// and true when the last pending row is enabled again.
        /// </summary>
        public static event EventHandler<UpdateDataEventArgs> UpdateControlEnable;

        public void OnUpdateDataEventArgs(bool isEnable)
        {
            if (UpdateControlEnable != null)
            {
                UpdateControlEnable(this, new UpdateDataEventArgs(isEnable));
            }
        }

        /// <summary>
        /// Unsubscribes from the two shared event sources and drops this row from the static list,
        /// so later replies and enable checks do not reach a disposed row.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DanteDeviceCommunicate.Instance.UpdateRouteInfo -= new EventHandler<UpdateRouteInfoEventArgs>(this.UpdateRouteInfoEventArgs);
                DanteManager.GetReciveRouterDevice -= new EventHandler<NetEventArgs>(this.DanteManager_GetReciveRouterDevice);
                tempcontrolList.RemoveAll(rx => rx.Name == this);
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 382 by 13 row: receive number at x 1, device box at x 38, channel box at x
        /// 158 and name button at x 281. The two SelectItemChanged handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkedButton_ChanName = new Smart.WinUI.UserControls.CheckedButton();
            this.comboFormBox_Channel = new Smart.WinUI.UserControls.ComboFormBox();
            this.comboFormBox_Label = new Smart.WinUI.UserControls.ComboFormBox();
            this.checkedButton2 = new Smart.WinUI.UserControls.CheckedButton();
            this.SuspendLayout();
            // 
            // checkedButton_ChanName
            // 
            this.checkedButton_ChanName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.checkedButton_ChanName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.checkedButton_ChanName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_ChanName.Checked = false;
            this.checkedButton_ChanName.CheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.checkedButton_ChanName.CheckText = null;
            this.checkedButton_ChanName.ControlID = ((ushort)(0));
            this.checkedButton_ChanName.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ChanName.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.checkedButton_ChanName.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ChanName.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ChanName.IsAutoSpiltStretchGB = true;
            this.checkedButton_ChanName.IsExternalPaint = false;
            this.checkedButton_ChanName.IsSetp = false;
            this.checkedButton_ChanName.LinkControlID = ((ushort)(0));
            this.checkedButton_ChanName.Location = new System.Drawing.Point(281, 0);
            this.checkedButton_ChanName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedButton_ChanName.MyText = "";
            this.checkedButton_ChanName.Name = "checkedButton_ChanName";
            this.checkedButton_ChanName.Size = new System.Drawing.Size(100, 13);
            this.checkedButton_ChanName.TabIndex = 4;
            this.checkedButton_ChanName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkedButton_ChanName.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ChanName.UnCheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.checkedButton_ChanName.UnCheckText = null;
            this.checkedButton_ChanName.UnEnablePic = null;
            // 
            // comboFormBox_Channel
            // 
            this.comboFormBox_Channel.CheckedBackPic = global::DCApp.Properties.Resources.ComboBox_Checked;
            this.comboFormBox_Channel.ControlID = ((ushort)(0));
            this.comboFormBox_Channel.DataSource = ((System.Collections.Generic.List<Smart.WinUI.UserControls.DorpDownPair<string, object>>)(null));
            this.comboFormBox_Channel.DisplayMember = "";
            this.comboFormBox_Channel.DorpDownSelectItem = null;
            this.comboFormBox_Channel.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_Channel.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.comboFormBox_Channel.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_Channel.IsExternalPaint = false;
            this.comboFormBox_Channel.IsSetp = false;
            this.comboFormBox_Channel.LinkControlID = ((ushort)(0));
            this.comboFormBox_Channel.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_Channel.ListItemHeight = 13;
            this.comboFormBox_Channel.Location = new System.Drawing.Point(158, 0);
            this.comboFormBox_Channel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_Channel.MyText = "";
            this.comboFormBox_Channel.Name = "comboFormBox_Channel";
            this.comboFormBox_Channel.OldText = null;
            this.comboFormBox_Channel.Size = new System.Drawing.Size(112, 14);
            this.comboFormBox_Channel.TabIndex = 1;
            this.comboFormBox_Channel.UnCheckedBackPic = global::DCApp.Properties.Resources.ComboBox_Unchecked;
            this.comboFormBox_Channel.UnEnablePic = null;
            this.comboFormBox_Channel.ValueMember = "";
            this.comboFormBox_Channel.SelectItemChanged += new System.EventHandler(this.comboFormBox_Channel_SelectItemChanged);
            // 
            // comboFormBox_Label
            // 
            this.comboFormBox_Label.CheckedBackPic = global::DCApp.Properties.Resources.ComboBox_Checked;
            this.comboFormBox_Label.ControlID = ((ushort)(0));
            this.comboFormBox_Label.DataSource = ((System.Collections.Generic.List<Smart.WinUI.UserControls.DorpDownPair<string, object>>)(null));
            this.comboFormBox_Label.DisplayMember = "";
            this.comboFormBox_Label.DorpDownSelectItem = null;
            this.comboFormBox_Label.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_Label.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.comboFormBox_Label.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_Label.IsExternalPaint = false;
            this.comboFormBox_Label.IsSetp = false;
            this.comboFormBox_Label.LinkControlID = ((ushort)(0));
            this.comboFormBox_Label.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_Label.ListItemHeight = 13;
            this.comboFormBox_Label.Location = new System.Drawing.Point(38, 0);
            this.comboFormBox_Label.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_Label.MyText = "";
            this.comboFormBox_Label.Name = "comboFormBox_Label";
            this.comboFormBox_Label.OldText = null;
            this.comboFormBox_Label.Size = new System.Drawing.Size(120, 14);
            this.comboFormBox_Label.TabIndex = 0;
            this.comboFormBox_Label.UnCheckedBackPic = global::DCApp.Properties.Resources.ComboBox_Unchecked;
            this.comboFormBox_Label.UnEnablePic = null;
            this.comboFormBox_Label.ValueMember = "";
            this.comboFormBox_Label.SelectItemChanged += new System.EventHandler(this.comboFormBox_Label_SelectItemChanged);
            // 
            // checkedButton2
            // 
            this.checkedButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.checkedButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.checkedButton2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlID = ((ushort)(0));
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.checkedButton2.ForeColor = System.Drawing.Color.White;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGB = true;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlID = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(1, 0);
            this.checkedButton2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedButton2.MyText = "";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.Size = new System.Drawing.Size(36, 13);
            this.checkedButton2.TabIndex = 5;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkedButton2.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton2.UnCheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnablePic = null;
            // 
            // DanteReciverRouterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.checkedButton_ChanName);
            this.Controls.Add(this.comboFormBox_Channel);
            this.Controls.Add(this.comboFormBox_Label);
            this.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.Name = "DanteReciverRouterControl";
            this.Size = new System.Drawing.Size(382, 13);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Shared by all rows: each entry pairs a row (Name) with the receive channel number
        /// (Value) it last requested, and replies are matched on that number.
        /// </summary>
        public static List<DorpDownPair<DanteReciverRouterControl, int>> tempcontrolList = new List<DorpDownPair<DanteReciverRouterControl, int>>();
    }
}
