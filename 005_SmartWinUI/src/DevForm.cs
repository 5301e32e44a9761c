/*
 * Lists the devices found on the network in a grid and lets the user log in to or out of one,
 * rename it, reach one by a typed IP, and keep a saved list of custom device addresses. On load it
 * refreshes DevManager, localizes the UI, subscribes to DevManager's login and list events, and
 * starts a search. timer_Search drives the search progress bar; when the bar reaches 100, the list
 * is refreshed and rebound through ShowDeviceInfo. Both a Connect cell click and the IP button end
 * in LoginDevice, and the IP path stays pending in IsIPlink until DevManager reports back.
 * FormClosing removes every subscription that Load adds, so any new handler must be added in both
 * places.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Smart.Common.Lib;
using Smart.Basic.Configuration;
using System.Text;
using Smart.WinUI.Configuration;
using ZenriLor;
using Smart.WinUI.UserControls;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Net;

namespace Smart.WinUI
{
    public partial class DevForm : Form
    {
        /// <summary>
        /// Static, so it outlives the form: it holds the device of the last successful login, and
        /// InitUI uses it to prefill the IP box the next time the form opens.
        /// </summary>
        public static Basic.LogicDevice LastDev;
        /// <summary>
        /// ASCII codes for backspace, enter and escape; GridviewTextBox_KeyPress always lets these
        /// keys through, even when the name is already at its byte limit.
        /// </summary>
        int[] SpecialCharKey = new int[] { 8, 13, 27 };
        /// <summary>
        /// Holds the grid's current text editing control, so the KeyPress handler can read the text
        /// typed so far.
        /// </summary>
        TextBox GridviewTextBox = new TextBox();
        /// <summary>
        /// Backing field of IsIPlink; write through the property so the search and IP buttons are
        /// toggled along with it.
        /// </summary>
        private bool isIPlink;
        public DevForm()
        {
            InitializeComponent();
            // Turning off auto-generation keeps only the designer columns, which pick their values
            // from LogicDevice by DataPropertyName.
            DevDataGridView.AutoGenerateColumns = false;
            DevDataGridView.DataSource = Basic.DevManager.AvableDevices;
            // An empty DataError handler stops the grid from showing its default error dialog when
            // a bound value cannot be formatted or parsed, for example a combo column value
            // missing from its Key list.
            DevDataGridView.DataError += (sender, e) =>
            {
               
            };
            // The group box is drawn by the shared groupBox_Paint handler as well as by its
            // default painting.
            DevGroupBox.Paint += ByPassRet.ControlAction.groupBox_Paint;
            // Mono's grid never raises CellParsing; there the edited name is handed to it when the cell is validated.
            if (Type.GetType("Mono.Runtime") != null)
                DevDataGridView.CellValidating += (s, e) => { if (DevDataGridView.IsCurrentCellInEditMode) DevDataGridView_CellParsing(s, new DataGridViewCellParsingEventArgs(e.RowIndex, e.ColumnIndex, e.FormattedValue, typeof(string), null)); };
        }
        #region

        private void DevForm_Load(object sender, EventArgs e)
        {
            // Refreshes the device list with the topology key and VLAN flag before the grid is
            // first bound, so ShowDeviceInfo below starts from current data.
            Basic.DevManager.Refresh(Basic.Configuration.BasicConfig.TopoKey, SmartConfig.SysConfig.UseVLan);
            InitUI();
            // When custom devices are hidden, the form is narrowed to the grid width plus 5
            // pixels, cutting off the custom-IP panel on the right.
            this.Width = SmartConfig.CustomDeviceInfo.ShowCustomDevice ? this.Width : DevDataGridView.Width + 5;
            ShowDeviceInfo();
            // These five subscriptions are to static DevManager events and are removed one by one
            // in DevForm_FormClosing.
            Basic.DevManager.DeviceLogined += new EventHandler<Basic.NetEventArgs>(DevManager_DeviceLogin);
            Basic.DevManager.DeviceLogoff += new EventHandler<Basic.NetEventArgs>(DevManager_DeviceLogoff);
            Basic.DevManager.DeviceLoginTimeOut += new EventHandler<Basic.NetEventArgs>(DevManager_DeviceLoginTimeOut);
            Basic.DevManager.DeviceLoginFail += new EventHandler<Basic.NetEventArgs>(DevManager_DeviceLoginFail);
            Basic.DevManager.GetDeviceListed += new EventHandler<Basic.NetEventArgs>(DevManager_GetDeviceListed);
            // The custom-IP panel is shown only in VLAN mode; without VLAN the width is set again
            // from the grid's right edge.
            panel_CustomIP.Visible = SmartConfig.SysConfig.UseVLan;
            if (!SmartConfig.SysConfig.UseVLan)
            {
                this.Width = DevDataGridView.Left + DevDataGridView.Width +5;
            }
            // Starts a search right away, with null arguments, as if the user had clicked the
            // search button.
            SearchBt_Click(null, null);
        }
        /// <summary>
        /// 语言改变
        /// </summary>
        public void ChangeLanguage()
        {
            Multilanguage.ChangeLanguage(this);
        }
        public void InitUI()
        {
            // Multilanguage runs first, then the explicit assignments below, so these resource
            // strings are what the controls finally show.
            ChangeLanguage();
            this.Text = Properties.Resources.DevForm;
            DevLabel.Text = Properties.Resources.DevForm_DevLabel;
            SearchBt.Text = Properties.Resources.DevForm_SearchBt;
            button_IP.Text = Properties.Resources.DevForm_Connect;
            Label_Ip.Text = Properties.Resources.IPLink_Ip;
            button_Add.Text = Properties.Resources.DevForm_Add;
            button_Modify.Text = Properties.Resources.DevForm_Modify;
            button_Remove.Text = Properties.Resources.DevForm_Del;
            
            // Sets the grid's own font to 9 pt, smaller than the 9.75 pt set for the group box in
            // the designer.
            DevDataGridView.Font = new System.Drawing.Font("微软雅黑", 9F);
            DevDataGridView.Columns["DeviceName"].HeaderText = Properties.Resources.DevForm_DevName;
            DevDataGridView.Columns["IP"].HeaderText = Properties.Resources.DevForm_IP;
            DevDataGridView.Columns["Mask"].HeaderText = Properties.Resources.DevForm_Mask;
            DevDataGridView.Columns["Version"].HeaderText = Properties.Resources.DevForm_Version;
            DevDataGridView.Columns["Status"].HeaderText = Properties.Resources.DevForm_Status;
            DevDataGridView.Columns["Connect"].HeaderText = Properties.Resources.DevForm_ConnectOrNot;
            DevDataGridView.Columns["DSPORDEV"].HeaderText = Properties.Resources.DevForm_DevType;
            DevDataGridView.Columns["DeviceName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DevDataGridView.Columns["IP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // custom ip list dataGridView
            dataGridView_CustomIP.Columns["Column_CustomDevice"].HeaderText = Properties.Resources.DevForm_DevName;
            dataGridView_CustomIP.Columns["Column_CustomIP"].HeaderText = Properties.Resources.DevForm_IP;


            // Status is a combo column bound to IsInSubNet with DisplayStyle Nothing, so it
            // renders as text: the Key/Value list maps the bound bool to the one-character marker
            // shown.
            DataGridViewComboBoxColumn dgvcbStatus = DevDataGridView.Columns["Status"] as DataGridViewComboBoxColumn;
            dgvcbStatus.HeaderText = Properties.Resources.DevForm_Status;
            dgvcbStatus.ValueMember = "Key";
            dgvcbStatus.DisplayMember = "Value";
            // Both VLAN branches give the Status column the same true/false marker list.
            if (!SmartConfig.SysConfig.UseVLan)
            {   
                dgvcbStatus.DataSource = new List<KeyValuePair<bool, string>>
                   {
                        new KeyValuePair<bool, string>(true, "."),
                        new KeyValuePair<bool, string>(false, "!")
                    };
            }
            else
            {
                dgvcbStatus.DataSource = new List<KeyValuePair<bool, string>>()
                {
                    new KeyValuePair<bool,string>(true,"."),
                    new KeyValuePair<bool,string>(false,"!")
                };
            }
            // Connect is bound to ConnectStatus and shows the action the user can take: true
            // (connected) displays the disconnect text, false displays the connect text.
            DataGridViewComboBoxColumn dgvcbConnect = DevDataGridView.Columns["Connect"] as DataGridViewComboBoxColumn;
            dgvcbConnect.HeaderText = Properties.Resources.DevForm_ConnectOrNot;
            dgvcbConnect.ValueMember = "Key";
            dgvcbConnect.DisplayMember = "Value";
            dgvcbConnect.DataSource = new List<KeyValuePair<bool, string>>
                {
                    new KeyValuePair<bool, string>(true, Properties.Resources.DevForm_DisConnect),  // 已连接，操作为“断开”
                    new KeyValuePair<bool, string>(false, Properties.Resources.DevForm_Connect),    // 未连接，操作为“连接”
                };

            int sum = 0;
            // This loop switches off sorting on every grid column and adds up the widths of the
            // visible ones.
            for (int i = 0; i < DevDataGridView.Columns.Count; i++)
            {
                if (DevDataGridView.Columns[i].Visible)
                {
                    sum += DevDataGridView.Columns[i].Width;
                }

                //初始排序模式
                DevDataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
           
            // Loads the saved custom devices into the side grid and darkens the IP box before it
            // is possibly prefilled from LastDev.
            EnumCustomDevice();
            SetIPTextColor();
            if (LastDev != null)
            {
                ipTextBox_IP.text = LastDev.IP.ToString();
            }
        }
     #endregion

        #region 设备登陆响应
        /// <summary>
        /// 设置ipTextBox_IP的颜色
        /// </summary>
        private void SetIPTextColor()
        {
            // Recolors the IP box and its inner controls to white text on black.
            ipTextBox_IP.BackColor = Color.Black;
            ipTextBox_IP.BorderStyle = BorderStyle.None;
            // Owner of a control's Controls collection is that control, so this walks
            // ipTextBox_IP's own children, each expected to be a Panel holding the input controls.
            foreach (var item in ipTextBox_IP.Controls.Owner.Controls)
            {
                Panel panel = item as Panel;
                panel.BackColor = Color.Black;
                panel.BorderStyle = BorderStyle.None;
                foreach (Control ctr in panel.Controls)
                {
                    ctr.BackColor = Color.Black;
                    ctr.ForeColor = Color.White;
                }
            }
        }
        /// <summary>
        /// 设备登录成功
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_DeviceLogin(object sender, Basic.NetEventArgs e)
        {
            // Login and logoff both rebind the grid, so the Connect column shows the new
            // ConnectStatus of each row.
            ShowDeviceInfo();
        }
        /// <summary>
        /// 设备登录超时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_DeviceLoginTimeOut(object sender, Basic.NetEventArgs e)
        {
            // Timeout and failure only end the pending IP login, which re-enables the search and
            // IP buttons; the grid is not rebound.
            IsIPlink = false;
        }
        /// <summary>
        /// 设备登录失败
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_DeviceLoginFail(object sender, Basic.NetEventArgs e)
        {
            IsIPlink = false;
        }
        /// <summary>
        /// 设备退出登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_DeviceLogoff(object sender, Basic.NetEventArgs e)
        {
            ShowDeviceInfo();
        }
        #endregion

        #region DataGridView事件

        /// <summary>
        /// 取消/登陆设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (index -1) are ignored.
            if (e.RowIndex == -1 || DevDataGridView.CurrentCell == null)
            {
                return;
            }
            // The grid is bound to LogicDevice objects, so each row's DataBoundItem is the device
            // shown in that row.
            Basic.LogicDevice device = (Basic.LogicDevice)DevDataGridView.Rows[e.RowIndex].DataBoundItem;

            if (e.RowIndex >= 0 && e.ColumnIndex == DevDataGridView.Columns["Connect"].Index)// 连接/断开
            {
                // For a device that is already connected, the click logs off through
                // DevManager.LoginOff, which takes no device argument; the grid is then refreshed
                // by the DeviceLogoff handler.
                if (device.ConnectStatus)
                {
                    Basic.DevManager.LoginOff();
        
                    return;
                }
                LoginDevice(device);
            }
        }
        /// <summary>
        /// Reduces a dotted version string to one int, as major*1000 + minor*100 + patch. On
        /// little-endian hosts, "2.3.5_x" gives 2*1000 + 3*100 + 5 = 2305, where the third part is
        /// cut at the first '_'.
        /// </summary>
        private int GetDevVersion(string strVer)
        {
            string[] str = strVer.Trim().Split('.');
            int version=0;
            // On big-endian hosts the parts are read in reverse: the fourth part times 1000, the
            // third times 100, plus the first. That needs at least four dot-separated parts.
            if (!BitConverter.IsLittleEndian)
            {
                string[] sizearr = str[1].Trim().Split('_');
                // Convert.ToInt32 throws FormatException when a part is not a number, and a string
                // with too few parts throws IndexOutOfRangeException; neither is caught here.
                version = Convert.ToInt32(str[3]) * 1000 + Convert.ToInt32(str[2]) * 100 + Convert.ToInt32(str[0]);
            }
            else
            {
                string[] sizearr = str[2].Trim().Split('_');
                version = Convert.ToInt32(str[0]) * 1000 + Convert.ToInt32(str[1]) * 100 + Convert.ToInt32(sizearr[0]);
            }
            return version;
        }

        private void LoginDevice(Basic.LogicDevice device)
        {
            // The login dialog is modal; the version check and the LastDev update below run only
            // when it returns OK.
            LoginForm f = new LoginForm(device);
            if (DialogResult.OK == f.ShowDialog())
            {
                // The first branch runs when the local DSP version is newer than the version
                // reported by the device, for example 2400 against 2305.
                if (Basic.DevManager.ConnState && Basic.DevManager.LocalDspVer > GetDevVersion(device.DevInfo.MainCtrlInfo.MCSoftVer))
                {
                    // 如果当前设备Cobranet区域数大于0，并且预更新的程序版本小于2300，则不提示升级
                    if (Basic.DevManager.CurrentDevice != null
                        && GetDevVersion(device.DevInfo.MainCtrlInfo.MCSoftVer) < 2300
                        && Basic.DevManager.CurrentDevice.ModuleInfo.IsCobranet)
                    {
                    }
                    else
                    {
                        // Thanks to short-circuit evaluation, the upgrade prompt is shown only
                        // when the connection is up and the current user's type is at most
                        // USER_VIEWER.
                        if (Basic.DevManager.ConnState
                            && Basic.UserInfoManager.CurrentUser.UserType <= SubDevice.eUserType.USER_VIEWER
                            && MsgBoxEx.OKCancel(Properties.Resources.MainForm_NeedDspUpgrade) == DialogResult.OK)
                        {
                            // When IsLoadingTopo is already true, the upgrade starts at once.
                            // Otherwise the user is told to wait, and the upgrade starts only if
                            // the flag has become true once that message is closed with OK.
                            if (MainForm.IsLoadingTopo == true)
                            {
                                Interface.UpgradeDev(device.DevInfo.MainCtrlInfo.netcfginfo.IP, Basic.DevManager.DefaultUpdaeFile);
                            }
                            else if (DialogResult.OK == MsgBoxEx.OK(Properties.Resources.MainForm_WaitSceneLoaded) && MainForm.IsLoadingTopo == true)
                            {
                                Interface.UpgradeDev(device.DevInfo.MainCtrlInfo.netcfginfo.IP, Basic.DevManager.DefaultUpdaeFile);
                            }
                            // IsAutoUpdate is set whenever the user accepted the upgrade prompt,
                            // even if neither UpgradeDev call ran.
                            MainForm.IsAutoUpdate = true;
                        }
                    }
                }
                else if (Basic.DevManager.LocalDspVer != GetDevVersion(device.DevInfo.MainCtrlInfo.MCSoftVer))
                {
                    MsgBoxEx.OK(Properties.Resources.MainForm_NeedUpdate + "\n"
                        + Properties.Resources.MainForm_DeviceVersion + device.LocalVersion);
                }
                // The device is remembered both here and on MainForm, so either form can prefill
                // or reuse it.
                LastDev = device;
                MainForm.LastDev = device;
            }
        }
        #endregion


        #region 搜索设备

        /// <summary>
        /// 点击搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchBt_Click(object sender, EventArgs e)
        {
            // The helper's ClearArp runs before a new search is sent through DevManager.
            ZenriLor.ZenriLor.IPAddressHelper.ClearArp();
            Basic.DevManager.SearchDevice();
            // DataSource must be cleared before Rows.Clear, because a data-bound grid throws on
            // Rows.Clear. An empty list is then bound, so the grid stays empty until the timer
            // finishes.
            DevDataGridView.DataSource = null;
            DevDataGridView.Rows.Clear();
            DevDataGridView.DataSource = new List<Basic.LogicDevice>();
            progressBar_Search.Value = 0;
            progressBar_Search.Visible = true;
            // With a 60 ms interval and steps of 1 from 0 to 100, the bar fills in about 100
            // ticks. The refresh runs on the following tick, roughly 6 seconds after the click.
            timer_Search.Start();
            // The search button stays disabled until timer_Search_Tick finishes the search.
            ByPassRet.ControlAction.SetControlEnabled(SearchBt, false);
        }

        /// <summary>
        /// 显示设备信息
        /// </summary>
        public void ShowDeviceInfo()
        {
            // Resetting to null before binding again makes the grid rebuild its rows even when
            // AvableDevices is the same list instance.
            DevDataGridView.DataSource = null;
            DevDataGridView.DataSource = Basic.DevManager.AvableDevices;
            // DSP or DEV?
            for (int i = 0; i < DevDataGridView.RowCount; i++)
            {
                // The last column is the hidden DSPORDEV column, so its value tells the row type.
                // DEV rows get a yellow background with black text in the four visible text
                // columns.
                if (DevDataGridView[DevDataGridView.ColumnCount - 1, i].Value.ToString().Equals("DEV"))
                {
                    DevDataGridView.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    DevDataGridView.Rows[i].Cells["DeviceName"].Style.ForeColor = Color.Black;
                    DevDataGridView.Rows[i].Cells["IP"].Style.ForeColor = Color.Black;
                    DevDataGridView.Rows[i].Cells["Mask"].Style.ForeColor = Color.Black;
                    DevDataGridView.Rows[i].Cells["Version"].Style.ForeColor = Color.Black;
                }
                if (DevDataGridView[DevDataGridView.ColumnCount - 1, i].Value.ToString().Equals("DSP"))
                {
                    // DSP rows are fully read-only, so their name cannot be edited either.
                    DevDataGridView.Rows[i].ReadOnly = true;
                }
            }
            SetDataGridViewColor();
            // Every column except DeviceName is made read-only, so the name is the only value that
            // can be edited, and only on non-DSP rows.
            for (int i = 0; i < DevDataGridView.ColumnCount; i++)
            {
                if (DevDataGridView.Columns[i].Name != "DeviceName")
                {
                    DevDataGridView.Columns[i].ReadOnly = true;
                }
            }
        }

        private void SetDataGridViewColor()
        {
            // Colors every row of the custom-IP grid black on yellow, the same way ShowDeviceInfo
            // marks DEV rows.
            for (int i = 0; i < dataGridView_CustomIP.RowCount; i++)
            {
                dataGridView_CustomIP.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                dataGridView_CustomIP.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// //取消事件注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each handler added in DevForm_Load is removed here. DevManager's events are static
            // and would otherwise keep this closed form alive and keep calling it.
            Basic.DevManager.DeviceLogined -= new EventHandler<Basic.NetEventArgs>(DevManager_DeviceLogin);
            Basic.DevManager.DeviceLogoff -= new EventHandler<Basic.NetEventArgs>(DevManager_DeviceLogoff);
            Basic.DevManager.DeviceLoginTimeOut -= new EventHandler<Basic.NetEventArgs>(DevManager_DeviceLoginTimeOut);
            Basic.DevManager.DeviceLoginFail -= new EventHandler<Basic.NetEventArgs>(DevManager_DeviceLoginFail);
            Basic.DevManager.GetDeviceListed -= new EventHandler<Basic.NetEventArgs>(DevManager_GetDeviceListed);
        }

        private void DevDataGridView_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // Only edits to the DeviceName column are handled; an unchanged name returns at once.
            if (e.ColumnIndex == DevDataGridView.Columns["DeviceName"].Index)
            {//只有名称可修改
                Basic.LogicDevice device = (Basic.LogicDevice)DevDataGridView.Rows[e.RowIndex].DataBoundItem;
                if (e.Value.ToString() == device.DeviceName)
                    return;
                // A rename is sent only to a connected device. Restarting timer_Search then
                // rebinds the grid: after a finished search the bar is already at 100, so the very
                // next tick refreshes without showing progress.
                if (device.ConnectStatus)
                {
                    device.SetName(e.Value.ToString());
  
                    timer_Search.Start();
                    return;
                }
                // For a device that is not connected, the user only gets an error message and
                // nothing is sent.
                MsgBoxEx.Error(Properties.Resources.DevForm_DevDisConnect);
            }
        }

        /// <summary>
        /// 搜索时的定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Search_Tick(object sender, EventArgs e)
        {
            // Each tick advances the bar by 1 until it reaches 100. The tick after that hides the
            // bar, refreshes DevManager, stops the timer, re-enables search and rebinds the grid.
            if (progressBar_Search.Value < 100)
            {
                progressBar_Search.Value += 1;
            }
            else
            {
                progressBar_Search.Visible = false;
                Basic.DevManager.Refresh(Basic.Configuration.BasicConfig.TopoKey, SmartConfig.SysConfig.UseVLan);
                timer_Search.Stop();
                ByPassRet.ControlAction.SetControlEnabled(SearchBt, true);
                ShowDeviceInfo();
            }
        }

        #endregion 搜索设备

        #region 通过IP登陆设备
        private bool IsIPlink
        {
            get { return isIPlink; }
            // Setting this property also enables or disables the IP and search buttons, so a
            // pending IP login locks them until a result, timeout or failure clears it.
            set
            {
                this.isIPlink = value;
                SetIpLinking(this.isIPlink);
            }
        }
        private void button_IP_Click(object sender, EventArgs e)
        {
            // An IP that is already the connected device's address is refused before any request
            // is sent.
            if (ipTextBox_IP.IsValueValid)
            {
                if (Basic.DevManager.ConnState && ipTextBox_IP.text == Basic.DevManager.CurrentDevice.IP.ToString())
                {
                    MsgBoxEx.Error(Properties.Resources.DevForm_OnlineIP);
                    return;
                }
                // Requests device info for the typed address; the answer arrives later through
                // DevManager_GetDeviceListed, which logs in only while IsIPlink is still true.
                Interface.GetSpecialDevInfo(IPAddress.Parse(ipTextBox_IP.text));
                IsIPlink = true;
                return;
            }
            MsgBoxEx.Error(Properties.Resources.DevForm_InvalidIP);
        }

        private void DevManager_GetDeviceListed(object sender, Basic.NetEventArgs e)
        {
            // List events that come from a normal search are ignored here, because only a pending
            // IP login sets the flag.
            if (isIPlink)
            {
                IsIPlink = false;
                // A timeout clears the pending state and shows an error without refreshing the
                // list.
                if (e.Result == Protocal.strCode.TimeOut)
                {
                    MsgBoxEx.Error(Properties.Resources.DeviceLink_TimeOut);
                    return;
                }
                Basic.DevManager.Refresh(Basic.Configuration.BasicConfig.TopoKey, SmartConfig.SysConfig.UseVLan);
                if (Basic.DevManager.AvableDevices.Count > 0)
                {
                    // After a refresh, the first device whose IP text matches the IP box is logged
                    // in; if none matches, nothing further happens.
                    foreach (Basic.LogicDevice device in Basic.DevManager.AvableDevices)
                    {
                        if (device.IP.ToString() == ipTextBox_IP.text.ToString())
                        {
                            LoginDevice(device);

                            return;
                        }
                    }
                }
            }

        }
        private void SetIpLinking(bool isIplinking)
        {
            // button_IP is disabled both directly and through the shared SetControlEnabled helper,
            // which also handles SearchBt.
            button_IP.Enabled = !isIplinking;
            ByPassRet.ControlAction.SetControlEnabled(SearchBt, !isIplinking);
            ByPassRet.ControlAction.SetControlEnabled(button_IP, !isIplinking);
        }
        #endregion

        private void DevDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DevDataGridView.CurrentCell == null)
            {
                return;
            }
            // Clicking any cell copies that row's IP into the IP box, ready for the IP button.
            ipTextBox_IP.text = DevDataGridView["IP", DevDataGridView.CurrentRow.Index].Value.ToString();
        }
        #region 限制输入字符长度

        private void DevDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            dataGridView_EditingControlShowing(sender, e);
        }

        private void dataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid's text editing control derives from TextBox, so checking the base type name
            // picks out text cells and skips combo cells.
            if (e.Control.GetType().BaseType.Name == "TextBox")//获得编辑状态单元格
            {
                GridviewTextBox = new System.Windows.Forms.TextBox(); //创建一个文本框
                GridviewTextBox = (TextBox)e.Control; //得到编辑状态下的文本
                // The edited name is limited in GridviewTextBox_KeyPress below.
                GridviewTextBox.KeyPress += new KeyPressEventHandler(GridviewTextBox_KeyPress);//注册一个按键事件
            }
        }
        /// <summary>
        /// 限制设备名称的UTF-8字节长度小于16
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridviewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            foreach (int index in SpecialCharKey)//判断输入的字符串中是否含有回退或回车ASCII码
            {
                if (index == e.KeyChar)
                {
                    e.Handled = false; //设置可接受
                    return;
                }
            }
            // Counts the UTF-8 bytes of the current text, with any '\0' trimmed from its ends,
            // plus the new character. A total of 16 or more rejects the key, so names stay at 15
            // bytes at most: five 3-byte Chinese characters fit, but a sixth would make 18. The
            // whole text is counted, including any selected text the keystroke would replace.
            if (StrLength(GridviewTextBox.Text.Trim('\0') + e.KeyChar.ToString()) >= 16)
                e.Handled = true;
            else
                e.Handled = false;
        }

        /// <summary>
        /// 获取字符串字节长度
        /// </summary>
        /// <param name="str">要测试的字符串</param>
        /// <returns></returns>
        private int StrLength(string str)
        {
            return Encoding.UTF8.GetBytes(str).Length;
        }

        #endregion

        #region toolbutton test
        /// <summary>
        /// start server
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Server_Click(object sender, EventArgs e)
        {
            // These test buttons are hidden in the designer; each opens a non-modal TCP test
            // window.
            TCPListenerForm cserver = new TCPListenerForm();
            cserver.Show();
        }
        private void button_Client_Click(object sender, EventArgs e)
        {
            TCPClientForm form_client = new TCPClientForm();
            form_client.Show();
        }
        #endregion // toolbutton test

        #region 自定义IP
        /// <summary>
        /// create new ip and port
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Add_Click(object sender, EventArgs e)
        {
            CustomDevForm cForm = new CustomDevForm();
            // The dialog is modal; afterwards the grid is rebuilt from the configuration, so
            // whatever CustomDevForm saved shows up.
            cForm.ShowDialog();
            EnumCustomDevice();
        }
        /// <summary>
        /// modify the selected item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Modify_Click(object sender, EventArgs e)
        {
            if (Column_CustomDevice.DataGridView.CurrentCell == null)
            {
                return; 
            }
            // The IP and name of the selected row are passed in so the dialog can edit that entry;
            // the list is then reloaded.
            int i = Column_CustomDevice.DataGridView.CurrentCell.RowIndex;
            CustomDevForm cForm = new CustomDevForm(Column_CustomDevice.DataGridView["Column_CustomIP", i].Value.ToString(),
                Column_CustomDevice.DataGridView["Column_CustomDevice", i].Value.ToString());
            cForm.ShowDialog();
            EnumCustomDevice();
        }
        /// <summary>
        /// delete the selectd item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Remove_Click(object sender, EventArgs e)
        {
            if (Column_CustomDevice.DataGridView.CurrentCell == null || Column_CustomDevice.DataGridView.CurrentCell.Value == null)
            {
                return;
            }

            int i = Column_CustomDevice.DataGridView.CurrentCell.RowIndex;
            // Removes the first configured entry whose name and IP both match the selected row. If
            // none matches, Find returns null and List.Remove removes nothing. The row is then
            // removed from the grid, and the configuration is saved.
            SmartConfig.CustomDeviceInfo.DeviceAddresses.DevIPList.Remove(SmartConfig.CustomDeviceInfo.DeviceAddresses.DevIPList.Find(
                    p => p.Name == Column_CustomDevice.DataGridView["Column_CustomDevice", i].Value.ToString() 
                        && p.IP==Column_CustomDevice.DataGridView["Column_CustomIP", i].Value.ToString()));
            Column_CustomDevice.DataGridView.Rows.Remove(Column_CustomDevice.DataGridView.CurrentRow);
            SmartConfig.SaveCustomDeviceConfig();
        }

        private void dataGridView_CustomIP_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // When ShowCustomDevice is off, clicks on the custom list are ignored; otherwise the
            // clicked row's IP is copied into the IP box.
            if (!SmartConfig.CustomDeviceInfo.ShowCustomDevice || Column_CustomDevice.DataGridView.CurrentCell == null || Column_CustomDevice.DataGridView.CurrentCell.Value == null)
            {
                return; 
            }
            int i = Column_CustomDevice.DataGridView.CurrentCell.RowIndex;
            this.ipTextBox_IP.text = Column_CustomDevice.DataGridView["Column_CustomIP", i].Value.ToString();
        }
        /// <summary>
        /// read xml config file to configure device customed ip window
        /// </summary>
        private void EnumCustomDevice()
        {
            // Rebuilds the grid from DevIPList, with one row per entry holding its name and IP,
            // and then recolors it.
            dataGridView_CustomIP.Rows.Clear();
            foreach (DeviceIP item in SmartConfig.CustomDeviceInfo.DeviceAddresses.DevIPList)
            {
                Column_CustomDevice.DataGridView.Rows.Add(item.Name, item.IP);
                Column_CustomDevice.DataGridView.ReadOnly = true;
            }
            SetDataGridViewColor();
            dataGridView_CustomIP.Update();
        }

        private void dataGridView_CustomIP_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Modify and Remove are enabled as soon as any row exists, and disabled again only
            // when the last row is removed.
            ByPassRet.ControlAction.SetControlEnabled(button_Modify, true);
            ByPassRet.ControlAction.SetControlEnabled(button_Remove, true);
        }

        private void dataGridView_CustomIP_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dataGridView_CustomIP.Rows.Count == 0)
            {
                ByPassRet.ControlAction.SetControlEnabled(button_Modify, false);
                ByPassRet.ControlAction.SetControlEnabled(button_Remove, false);
            }
        }
        #endregion // 自定义IP
    }
}
