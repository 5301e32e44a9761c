/*
 * Adds a name/IP pair to SmartConfig.CustomDeviceInfo, or changes an existing one found by the
 * two-argument constructor. OK checks the IP, updates the found entry or appends a new one, saves
 * the whole device list and closes with DialogResult.OK. Cancel leaves the list untouched.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;

namespace Smart.WinUI
{
    /// <summary>
    /// 自定义设备: adds a name/IP pair to CustomDevice.xml, or, opened with an existing pair,
    /// changes that entry. The list is saved when OK is pressed.
    /// </summary>
    public class CustomDevForm : Form
    {
        private readonly DeviceIP editing;
        private Label label_DevName;
        private Label label_IP;
        private TextBox textBox_DevName;
        private TextBox textBox_IP;
        private Button button_OK;
        private Button button_Cancel;

        public CustomDevForm()
        {
            InitializeComponent();
        }

        public CustomDevForm(string ip, string name)
            : this()
        {
            // An entry counts as found only if both IP and name match; Find returns the first
            // match. If none matches, editing stays null and OK adds a new entry.
            editing = SmartConfig.CustomDeviceInfo.DeviceAddresses.DevIPList.Find(p => p.IP == ip && p.Name == name);
            textBox_IP.Text = ip;
            textBox_DevName.Text = name;
        }

        private void InitializeComponent()
        {
            this.label_DevName = new Label();
            this.label_IP = new Label();
            this.textBox_DevName = new TextBox();
            this.textBox_IP = new TextBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            this.label_DevName.Text = Properties.Resources.DevForm_DevName;
            this.label_DevName.Location = new Point(12, 18);
            this.label_DevName.Size = new Size(80, 20);
            this.textBox_DevName.Name = "textBox_DevName";
            this.textBox_DevName.Location = new Point(98, 15);
            this.textBox_DevName.Size = new Size(150, 23);
            this.label_IP.Text = Properties.Resources.DevForm_IP;
            this.label_IP.Location = new Point(12, 50);
            this.label_IP.Size = new Size(80, 20);
            this.textBox_IP.Name = "textBox_IP";
            this.textBox_IP.Location = new Point(98, 47);
            this.textBox_IP.Size = new Size(150, 23);
            this.button_OK.Name = "button_OK";
            this.button_OK.Text = "OK";
            this.button_OK.Location = new Point(92, 84);
            this.button_OK.Size = new Size(75, 25);
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Location = new Point(173, 84);
            this.button_Cancel.Size = new Size(75, 25);
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(264, 122);
            this.Controls.AddRange(new Control[] { this.label_DevName, this.textBox_DevName, this.label_IP, this.textBox_IP, this.button_OK, this.button_Cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomDevForm";
            this.Text = Properties.Resources.DevForm_CustomDevice;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            IPAddress ip;
            string ipText = textBox_IP.Text.Trim();
            // TryParse alone accepts short forms and IPv6; the four-part check keeps only dotted
            // IPv4, so "10.1" parses but is rejected.
            if (!IPAddress.TryParse(ipText, out ip) || ipText.Split('.').Length != 4)
            {
                MsgBoxEx.Error(Properties.Resources.DevForm_InvalidIP);
                return;
            }
            DeviceIP item = editing;
            if (item == null)
            {
                item = new DeviceIP();
                SmartConfig.CustomDeviceInfo.DeviceAddresses.DevIPList.Add(item);
            }
            item.Name = textBox_DevName.Text.Trim();
            // The address is stored as the parsed address's own text, not the typed text.
            item.IP = ip.ToString();
            SmartConfig.SaveCustomDeviceConfig();
            this.DialogResult = DialogResult.OK;
        }
    }
}
