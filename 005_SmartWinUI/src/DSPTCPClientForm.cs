/*
 * Reads the TCP client settings from the device and lets the user edit and write them back. On
 * Load the form subscribes to DevManager's GetTCPClient and SetTCPClient events and sends a read
 * request. The reply fills the controls, clamping or defaulting values that do not fit. Submit
 * checks the IP, packs every control into a TCPInfo and sends it. The device's confirmation closes
 * the dialog with OK. Both handlers are removed on close, so a closed form no longer receives the
 * static events.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Common.Lib;
using static ZenriLor.Protocal;

namespace Smart.WinUI
{
    /// <summary>
    /// TCP客户端设置 (devices of topology type 3): the server address and port the device
    /// connects to, the reconnect interval, the wait timeout, how the terminal and telephone
    /// curves switch, and the RTP delays. Read from the device on open, written with Submit.
    /// </summary>
    public class DSPTCPClientForm : Form
    {
        private TextBox textBox_Ip;
        private NumericUpDown num_Port, num_LinkCount, num_TimeOut, num_left, num_right, num_Output, num_Input;
        private ComboBox comboBox_AutoChange, comboBox_ChangeTel;
        private Button button_Summit;

        public DSPTCPClientForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds a labelled NumericUpDown in row `row`, 30 pixels per row, with the default minimum
        /// of 0. For example, row 3 puts the box at y = 102 and its label at y = 105.
        /// </summary>
        private NumericUpDown AddNumber(string name, int row, int max)
        {
            NumericUpDown num = new NumericUpDown() { Name = "num_" + name, Location = new Point(140, 12 + row * 30), Size = new Size(150, 23), Maximum = max };
            AddLabel(name, row);
            this.Controls.Add(num);
            return num;
        }

        private void AddLabel(string name, int row)
        {
            this.Controls.Add(new Label() { Name = "label_" + name, Text = name, Location = new Point(12, 15 + row * 30), Size = new Size(125, 20) });
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddLabel("Ip", 0);
            this.textBox_Ip = new TextBox() { Name = "textBox_Ip", Location = new Point(140, 12), Size = new Size(150, 23), MaxLength = 15 };
            this.Controls.Add(this.textBox_Ip);
            this.num_Port = AddNumber("Port", 1, ushort.MaxValue);
            this.num_LinkCount = AddNumber("LinkCount", 2, ushort.MaxValue);
            this.num_TimeOut = AddNumber("TimeOut", 3, ushort.MaxValue);
            AddLabel("AutoChange", 4);
            this.comboBox_AutoChange = new ComboBox() { Name = "comboBox_AutoChange", Location = new Point(140, 132), Size = new Size(150, 23), DropDownStyle = ComboBoxStyle.DropDownList };
            AddLabel("ChangeTel", 5);
            this.comboBox_ChangeTel = new ComboBox() { Name = "comboBox_ChangeTel", Location = new Point(140, 162), Size = new Size(150, 23), DropDownStyle = ComboBoxStyle.DropDownList };
            this.Controls.Add(this.comboBox_AutoChange);
            this.Controls.Add(this.comboBox_ChangeTel);
            this.num_left = AddNumber("left", 6, byte.MaxValue);
            this.num_right = AddNumber("right", 7, byte.MaxValue);
            this.num_Output = AddNumber("Output", 8, byte.MaxValue);
            this.num_Input = AddNumber("Input", 9, byte.MaxValue);
            this.button_Summit = new Button() { Name = "button_Summit", Text = "Submit", Location = new Point(215, 312), Size = new Size(75, 25) };
            this.button_Summit.Click += new EventHandler(this.button_Summit_Click);
            this.Controls.Add(this.button_Summit);
            this.ClientSize = new Size(304, 350);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DSPTCPClientForm";
            this.Text = "TCP client";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.DSPTCPClientForm_Load);
            this.FormClosed += new FormClosedEventHandler(this.DSPTCPClientForm_FormClosed);
            this.ResumeLayout(false);
        }

        private void DSPTCPClientForm_Load(object sender, EventArgs e)
        {
            // The combo items are added before the request goes out, so the reply can set
            // SelectedIndex on them.
            Multilanguage.ChangeLanguage(this);
            // Index 0 = automatic, 1 = manual: the value the device stores.
            object[] changeTypes = new object[] { Properties.Resources.DSPTCPClientForm_AutoChange_Auto, Properties.Resources.DSPTCPClientForm_AutoChange_Manual };
            comboBox_AutoChange.Items.AddRange(changeTypes);
            comboBox_ChangeTel.Items.AddRange(changeTypes);
            comboBox_AutoChange.SelectedIndex = 0;
            comboBox_ChangeTel.SelectedIndex = 0;
            // Subscribes before calling GetTCPClientInfo so that a fast reply is not missed.
            DevManager.GetTCPClient += DevManager_GetTCPClient;
            DevManager.SetTCPClient += DevManager_SetTCPClient;
            DevManager.GetTCPClientInfo();
        }

        private void DSPTCPClientForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DevManager.GetTCPClient -= DevManager_GetTCPClient;
            DevManager.SetTCPClient -= DevManager_SetTCPClient;
        }

        /// <summary>
        /// Keeps a device value inside the control's range, since setting Value out of range
        /// throws. With range 0..255 and value 300, this returns 255.
        /// </summary>
        private static decimal Clamp(NumericUpDown num, decimal value)
        {
            return Math.Max(num.Minimum, Math.Min(num.Maximum, value));
        }

        private void DevManager_GetTCPClient(object sender, NetEventArgs e)
        {
            if (InvokeRequired)
            {
                // The event can arrive on a non-UI thread, so the handler re-queues itself on the
                // UI thread before touching controls.
                BeginInvoke(new EventHandler<NetEventArgs>(DevManager_GetTCPClient), sender, e);
                return;
            }
            if (!(e.obj is TCPInfo))
            {
                return;
            }
            TCPInfo info = (TCPInfo)e.obj;
            // A null address shows as empty, and trailing zero bytes in the address buffer are
            // dropped from the text.
            textBox_Ip.Text = Encoding.ASCII.GetString(info.TcpIP ?? new byte[0]).TrimEnd('\0');
            num_Port.Value = info.Port;
            num_LinkCount.Value = info.ConnectTime;
            num_TimeOut.Value = info.TimeOut;
            // Only 0 and 1 are items, so any other stored value shows as automatic (index 0).
            comboBox_AutoChange.SelectedIndex = info.TerminalChangeType < 2 ? info.TerminalChangeType : 0;
            comboBox_ChangeTel.SelectedIndex = info.TelChangeType < 2 ? info.TelChangeType : 0;
            num_left.Value = Clamp(num_left, info.Left);
            num_right.Value = Clamp(num_right, info.Right);
            num_Output.Value = Clamp(num_Output, info.Output);
            num_Input.Value = Clamp(num_Input, info.Input);
        }

        private void DevManager_SetTCPClient(object sender, NetEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<NetEventArgs>(DevManager_SetTCPClient), sender, e);
                return;
            }
            // Reaching this means the device confirmed the write, so setting DialogResult closes
            // the modal form with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void button_Summit_Click(object sender, EventArgs e)
        {
            System.Net.IPAddress ip;
            // TryParse also accepts short forms such as "192.168.1", read as 192.168.0.1.
            // Requiring four dot-separated parts rejects these.
            if (!System.Net.IPAddress.TryParse(textBox_Ip.Text.Trim(), out ip) || textBox_Ip.Text.Trim().Split('.').Length != 4)
            {
                MsgBoxEx.Error(Properties.Resources.DevForm_InvalidIP);
                return;
            }
            // Sends the normalized address text. The byte casts cannot overflow because those
            // controls have a maximum of 255, and the combo indexes are 0 or 1.
            TCPInfo info = new TCPInfo(Encoding.ASCII.GetBytes(ip.ToString()), (ushort)num_Port.Value, (ushort)num_LinkCount.Value, (ushort)num_TimeOut.Value,
                (byte)comboBox_AutoChange.SelectedIndex, (byte)num_left.Value, (byte)num_right.Value, (byte)num_Output.Value, (byte)comboBox_ChangeTel.SelectedIndex, (byte)num_Input.Value);
            DevManager.SetTCPClientInfo(info);
        }
    }
}
