/*
 * Connects to a device by typed IP address. OK validates the address, refuses the device that is
 * already online, and sends an information request while disabling the button. The GetDeviceListed
 * reply is handled only while that request is pending. It then refreshes DevManager's device list,
 * finds the device with the typed address and shows LoginForm for it. A successful login records
 * the device as the last used one and closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using ZenriLor;

namespace Smart.WinUI
{
    /// <summary>
    /// IP连接: asks the device at a typed address for its information (as DevForm's connect by IP
    /// does), then opens the login dialog for it. The dialog closes with OK once logged in.
    /// </summary>
    public class IPLink : Form
    {
        private Label label_Ip;
        private TextBox textBox_Ip;
        private Button button_OK;
        private Button button_Cancel;
        /// <summary>
        /// True from the OK click until the matching reply is handled, so list events raised while
        /// no request of this form is pending are ignored.
        /// </summary>
        private bool isLinking;

        public IPLink()
        {
            InitializeComponent();
            if (MainForm.LastDev != null)
            {
                textBox_Ip.Text = MainForm.LastDev.IP.ToString();
            }
        }

        private void InitializeComponent()
        {
            this.label_Ip = new Label();
            this.textBox_Ip = new TextBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            this.label_Ip.Name = "label_Ip";
            this.label_Ip.Text = "IP:";
            this.label_Ip.Location = new Point(12, 18);
            this.label_Ip.Size = new Size(60, 20);
            this.textBox_Ip.Name = "textBox_Ip";
            this.textBox_Ip.Location = new Point(78, 15);
            this.textBox_Ip.Size = new Size(150, 23);
            this.button_OK.Name = "button_OK";
            this.button_OK.Text = "OK";
            this.button_OK.Location = new Point(72, 52);
            this.button_OK.Size = new Size(75, 25);
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Location = new Point(153, 52);
            this.button_Cancel.Size = new Size(75, 25);
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(244, 90);
            this.Controls.AddRange(new Control[] { this.label_Ip, this.textBox_Ip, this.button_OK, this.button_Cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IPLink";
            this.Text = "IP link";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.IPLink_Load);
            this.FormClosed += new FormClosedEventHandler(this.IPLink_FormClosed);
            this.ResumeLayout(false);
        }

        private void IPLink_Load(object sender, EventArgs e)
        {
            Multilanguage.ChangeLanguage(this);
            DevManager.GetDeviceListed += DevManager_GetDeviceListed;
        }

        private void IPLink_FormClosed(object sender, FormClosedEventArgs e)
        {
            DevManager.GetDeviceListed -= DevManager_GetDeviceListed;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            IPAddress ip;
            // Requires four dotted parts because TryParse also accepts short forms and IPv6.
            if (!IPAddress.TryParse(textBox_Ip.Text.Trim(), out ip) || textBox_Ip.Text.Trim().Split('.').Length != 4)
            {
                MsgBoxEx.Error(Properties.Resources.DevForm_InvalidIP);
                return;
            }
            // Comparing normalized address strings stops the user from reconnecting to the device
            // that is already connected.
            if (DevManager.ConnState && ip.ToString() == DevManager.CurrentDevice.IP.ToString())
            {
                MsgBoxEx.Error(Properties.Resources.DevForm_OnlineIP);
                return;
            }
            isLinking = true;
            // Stays disabled until the reply arrives, so only one request is in flight at a time.
            button_OK.Enabled = false;
            Interface.GetSpecialDevInfo(ip);
        }

        private void DevManager_GetDeviceListed(object sender, NetEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<NetEventArgs>(DevManager_GetDeviceListed), sender, e);
                return;
            }
            if (!isLinking)
            {
                return;
            }
            isLinking = false;
            button_OK.Enabled = true;
            if (e.Result == Protocal.strCode.TimeOut)
            {
                MsgBoxEx.Error(Properties.Resources.DeviceLink_TimeOut);
                return;
            }
            // The device list is refreshed before the search, so the device that just answered can
            // be found.
            DevManager.Refresh(BasicConfig.TopoKey, SmartConfig.SysConfig.UseVLan);
            foreach (LogicDevice device in DevManager.AvableDevices)
            {
                if (device.IP.ToString() == textBox_Ip.Text.Trim())
                {
                    LoginForm loginForm = new LoginForm(device);
                    // If the login is cancelled, the dialog stays open and OK can be pressed
                    // again.
                    if (loginForm.ShowDialog(this) == DialogResult.OK)
                    {
                        MainForm.LastDev = device;
                        DevForm.LastDev = device;
                        this.DialogResult = DialogResult.OK;
                    }
                    return;
                }
            }
            // The reply did not place a device with that address in the list, which is reported
            // the same way as a timeout.
            MsgBoxEx.Error(Properties.Resources.DeviceLink_TimeOut);
        }
    }
}
