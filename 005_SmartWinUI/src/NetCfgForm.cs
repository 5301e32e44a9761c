/*
 * Loads a device's network settings into three IP boxes, checks edits, and sends them back to the
 * device. The constructor subscribes to three DevManager events and then requests the current
 * configuration. The reply fills the boxes and records the loaded values, which later decide
 * whether Save is enabled. Save runs CheckNetCfg and sends the settings with the DHCP flag 0.
 * Ticking DHCP sends the current values with flag 1. Either request ends in
 * DevManager_SetNetCfged, which reports the result and closes the form.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Smart.WinUI.Properties;
using Smart.WinUI.Configuration;
using Smart.Basic;
using Smart.Common.Lib;
using static ZenriLor.Protocal;
using System.IO;

namespace Smart.WinUI
{
    /// <summary>
    /// 网络设置窗口类
    /// </summary>
    public partial class NetCfgForm : Form
    {

        /// <summary>
        /// 网络配置信息
        /// </summary>
        public ZenriLor.Protocal.NetCfgInfo netcfg_info;

        /// <summary>
        /// Values as last loaded from the device. Setbutton_SaveEnabel compares the boxes against
        /// these to tell whether anything was edited.
        /// </summary>
        private string oldIP = "";
        private string oldMask = "";
        private string oldGateway = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        public NetCfgForm()
        {
            InitializeComponent();
            // The group stays disabled until DevManager_GetNetCfged has filled it with the
            // device's values.
            gbNetCfg.Enabled = false;
            this.Text = Resources.NetCfgForm_Text;
            lblIp.Text = Resources.NetCfgForm_IP;
            lblMask.Text = Resources.NetCfgForm_Mask;
            lblGateway.Text = Resources.NetCfgForm_GateWay;
            ipTextBox_IP.Language = ipTextBox_Gateway.Language = ipTextBox_Mask.Language = SmartConfig.SysConfig.Language;
            button_Save.Text = Resources.NetCfgForm_btnSave;
            gbNetCfg.Text = Resources.NetCfgForm_groupCfg;
            checkBox_DHCP.Text = Resources.NetCfgForm_DHCP;
            DevManager.GetNetCfged+=new EventHandler<NetEventArgs>(DevManager_GetNetCfged);
            DevManager.SetNetCfged+=new EventHandler<NetEventArgs>(DevManager_SetNetCfged);
            DevManager.DeviceLogoff+=new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);

            // Sent only after the handlers are attached, so that the reply cannot arrive before
            // DevManager_GetNetCfged is subscribed.
            DevManager.GetNetConfig();
        }

        /// <summary>
        /// 断开设备通信事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Once the connection drops, saving is blocked until another key press re-runs
            // Setbutton_SaveEnabel while DevManager.ConnState is true.
            button_Save.Enabled = false;
        }

        /// <summary>
        /// 设备设置网络配置信息结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_SetNetCfged(object sender, NetEventArgs e)
        {
            // Both save and the DHCP checkbox end here, so the form closes after any set attempt,
            // successful or not.
            MsgBoxEx.OK((e.Result == ZenriLor.Protocal.strCode.Success) ? Resources.NGAN_MessageBox_SetNetCfgSuccess : Resources.NGAN_MessageBox_SetNetCfgFailure);
            Close();
        }

        /// <summary>
        /// 获取设备网络配置信息结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_GetNetCfged(object sender, NetEventArgs e)
        {
            NetCfgInfo cfgInfo = (NetCfgInfo)e.obj;
            // The device sends each address as ASCII bytes. Each loaded value is copied into its
            // old* field so that an unedited form keeps Save disabled.
            ipTextBox_IP.text = Encoding.ASCII.GetString(cfgInfo.ncIP);
            oldIP = ipTextBox_IP.text;
            // Any nonzero isDHCP byte counts as checked.
            checkBox_DHCP.Checked = Convert.ToBoolean(cfgInfo.isDHCP);
            ipTextBox_Mask.text = Encoding.ASCII.GetString(cfgInfo.ncNetMask);
            oldMask = ipTextBox_Mask.text;
            ipTextBox_Gateway.text = Encoding.ASCII.GetString(cfgInfo.ncGateWay);
            oldGateway = ipTextBox_Gateway.text;
            gbNetCfg.Enabled = true;
            // The first assignment is overwritten at once. The net effect is that the fields are
            // editable only when DHCP is off.
            gbNetCfg.Enabled = !checkBox_DHCP.Checked;
        }

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Save_Click(object sender, EventArgs e)
        {

            // Per-box checks run first, so CheckNetCfg only receives boxes that IPTextBox itself
            // accepts.
            if (!ipTextBox_IP.IsValueValid || !ipTextBox_Mask.IsValueValid || !ipTextBox_Gateway.IsValueValid) //ip地址不合法
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg1);
                return;
            }
            if (!ipTextBox_Mask.IsMaskValid)   //子网掩码不合法
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg7);
                return;
            }

            // Each CheckNetCfg code maps to its own message. Only code 0 falls through to sending.
            int val = CheckNetCfg(ipTextBox_IP.text, ipTextBox_Mask.text, ipTextBox_Gateway.text);
            if (val == 1)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg1);
            }
            else if (val == 2)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg2);
            }
            else if (val == 3)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg3);
            }
            else if (val == 4)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg4);
            }
            else if (val == 5)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg5);
            }
            else if (val == 6)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg6);
            }
            else if (val == 7)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg8);
            }
            else
            {

                byte[] ip = Encoding.ASCII.GetBytes(ipTextBox_IP.text);
                byte[] mask = Encoding.ASCII.GetBytes(ipTextBox_Mask.text);
                byte[] GateWay = Encoding.ASCII.GetBytes(ipTextBox_Gateway.text);
                // The last NetCfgInfo argument is the DHCP flag. Saving from the fields always
                // sends 0, meaning static addressing.
                DevManager.SetNetConfig(new NetCfgInfo(ip, mask, GateWay, Convert.ToByte(0)));
            }
        }

        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NetCfgForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the handlers added in the constructor, so that later device events do not
            // run against this closed form.
            DevManager.GetNetCfged -= new EventHandler<NetEventArgs>(DevManager_GetNetCfged);
            DevManager.SetNetCfged -= new EventHandler<NetEventArgs>(DevManager_SetNetCfged);
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
        }

        /// <summary>
        /// 设置按钮是否可用
        /// </summary>
        private void Setbutton_SaveEnabel()
        {
            // Save is enabled only while connected and only if at least one box differs from the
            // value loaded from the device.
            if (DevManager.ConnState)
            {
                if (oldGateway != ipTextBox_Gateway.text || oldMask != ipTextBox_Mask.text || oldIP != ipTextBox_IP.text)
                {
                    button_Save.Enabled = true;
                }
                else
                {
                    button_Save.Enabled = false;
                }
            }
            else
            {
                button_Save.Enabled = false;
            }

        }

        /// <summary>
        /// 按键松开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ipTextBox_IPKeyUp(object sender, KeyEventArgs e)
        {
            // Shared by all three IP boxes, so an edit in any of them re-evaluates the Save
            // button.
            Setbutton_SaveEnabel();
        }

        


        /// <summary>
        /// 检查网络配置函数
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="mask"></param>
        /// <param name="gateway"></param>
        /// <returns></returns>
        public int CheckNetCfg(string ip, string mask, string gateway)
        {
            // Returns 0 if the settings are acceptable. Otherwise it returns 1 for an empty or bad
            // address, 2 for a non-contiguous mask, 3 for a mask length outside 8 to 30, 4 for an
            // IP that is the network or broadcast address, 5 for a gateway outside the IP's
            // subnet, and 6 for a gateway that is the subnet's network or broadcast address.
            string[] ipTemp = ip.Split('.');
            string[] maskTemp = mask.Split('.');
            string[] gatewayTemp = gateway.Split('.');
            if (ipTemp[0] == "" || ipTemp[0] == string.Empty || ipTemp[1] == "" || ipTemp[1] == string.Empty || ipTemp[2] == "" || ipTemp[2] == string.Empty || ipTemp[3] == "" || ipTemp[3] == string.Empty ||
                   maskTemp[0] == "" || maskTemp[0] == string.Empty || maskTemp[1] == "" || maskTemp[1] == string.Empty || maskTemp[2] == "" || maskTemp[2] == string.Empty || maskTemp[3] == "" || maskTemp[3] == string.Empty ||
                       gatewayTemp[0] == "" || gatewayTemp[0] == string.Empty || gatewayTemp[1] == "" || gatewayTemp[1] == string.Empty || gatewayTemp[2] == "" || gatewayTemp[2] == string.Empty || gatewayTemp[3] == "" || gatewayTemp[3] == string.Empty)   //判断是否为空
            {
                return 1;
            }
            // An IPTextBox with no input holds the text "...", as set in the designer.
            string strtemp = "...";
            if (ip == strtemp || mask == strtemp || gateway == strtemp)
            {
                return 1;
            }
            UInt32 ipADD, maskADD, gatewayADD;
            string[] ipStr = new string[4];
            string[] gatewayStr = new string[4];
            ipADD = IPstrTolong(ip);
            maskADD = IPstrTolong(mask);
            gatewayADD = IPstrTolong(gateway);
            string[] ipSplitStr = ip.Split('.');
            ipStr[0] = ipSplitStr[0];
            ipStr[1] = ipSplitStr[1];
            gatewayStr[0] = ((gatewayADD) & 0xff).ToString();

            // A first IP octet from 0 to 126 or from 128 to 223 passes this block at once. Other
            // values go on to the nested tests, which can return 1.
            if (Convert.ToInt32(ipStr[0]) < 0 || Convert.ToInt32(ipStr[0]) >= 127)   //判断IP地址
            {
                if (Convert.ToInt32(ipStr[0]) < 128 || Convert.ToInt32(ipStr[0]) > 223)
                {
                    if (Convert.ToInt32(gatewayStr[0]) < 0 || Convert.ToInt32(ipStr[0]) >= 127)
                    {
                        if (Convert.ToInt32(gatewayStr[0]) < 128 || Convert.ToInt32(ipStr[0]) > 223)
                        {
                            return 1;
                        }
                    }
                }
            }

            int netmask = 0;  //子网掩码
            // Counts set bits from the most significant bit down. A set bit at position i while
            // fewer than i bits have been counted means there is a gap. For example, 0xFFFFFF00
            // counts 24 and passes. 0xFF00FF00 hits a set bit at i = 16 with netmask = 8 and
            // returns 2. 0xFFFFFFFE reaches 31 and returns 3.
            for (int i = 0; i < 32; i++)
            {
                if (((maskADD >> (31 - i)) & 0x1) == 1)
                {
                    if (netmask != i)
                    {
                        return 2;   //子网掩码不连续
                    }
                    netmask++;
                    if (netmask > 30)
                    {
                        return 3;	//子网掩码太大
                    }
                }
            }

            if (netmask < 8)
            {
                return 3;       //子网掩码太小
            }
            //IP为广播地址或网络地址
            if ((ipADD | maskADD) == 0xFFFFFFFF || (ipADD & ~maskADD) == 0)
            {
                return 4;           //IP地址和子网掩码冲突
            }
            //默认网关是否在同一网络
            if ((gatewayADD & maskADD) != (ipADD & maskADD))
            {
                return 5;
            }
            // Applies the same host-part test as for the IP, this time to the gateway.
            if ((gatewayADD | maskADD) == 0xFFFFFFFF || (gatewayADD & ~maskADD) == 0)
            {
                return 6;       //默认网关不能是广播地址或者网络地址
            }
            return 0;
        }

        /// <summary>
        /// 获得外网IP
        /// </summary>
        /// <returns></returns>
        private string GetOuterIP()
        {
            System.Net.WebRequest wr = System.Net.WebRequest.Create("http://city.ip138.com/city.asp");

            try
            {
                System.Net.WebResponse response = wr.GetResponse();
                if (response != null)
                {
                    using (System.IO.Stream s = response.GetResponseStream())
                    {
                        using (System.IO.StreamReader sr = new StreamReader(s, Encoding.Default))
                        {
                            string all = sr.ReadToEnd(); //read out the whole source


                            // Returns the text between the first '[' and the next ']'. If no '['
                            // exists, IndexOf gives -1 and the search starts at 0. If parsing or
                            // the request throws, the exception message is returned in place of an
                            // address.
                            int i = all.IndexOf("[") + 1;
                            int end = all.IndexOf("]", i);


                            return all.Substring(i, end - i);
                        }
                    }
                }
                else
                    return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            finally
            {
                // Runs on every path, including the early returns inside the using blocks.
                wr.Abort();
            }
        }

        /// <summary>
        /// 自动获取IP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_DHCP_Click(object sender, EventArgs e)
        {
            // Checking the box sends the current field values at once with DHCP flag 1. Unchecking
            // only re-enables the fields, and nothing is sent until Save.
            if (checkBox_DHCP.Checked)
            {
                gbNetCfg.Enabled = false;
                byte[] ip = Encoding.ASCII.GetBytes(ipTextBox_IP.text);
                byte[] mask = Encoding.ASCII.GetBytes(ipTextBox_Mask.text);
                byte[] GateWay = Encoding.ASCII.GetBytes(ipTextBox_Gateway.text);
                DevManager.SetNetConfig(new NetCfgInfo(ip, mask, GateWay, Convert.ToByte(1)));
            }
            else
            {
                gbNetCfg.Enabled = true;
            }
        }
    }
}
