/*
 * Collects a user name and password for one device and asks DevManager to log it in. A click
 * checks that both fields are filled, sets isLogining, disables the button and calls LoginOn.
 * DevManager's success, failure and timeout events are moved onto the UI thread and acted on only
 * while isLogining is set. Success closes the dialog with OK, and a failure or timeout re-enables
 * the button. The handlers are attached on Load and detached on FormClosed, so the static events
 * stop calling a closed form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Common.Lib;

namespace Smart.WinUI
{
    /// <summary>
    /// 登录设备: user name and password for one device. The login goes through DevManager.LoginOn;
    /// the dialog closes with OK when the device accepts it and stays open on a failure or
    /// timeout. Its texts use the ConnectLogin_* resources.
    /// </summary>
    public class LoginForm : Form
    {
        private readonly LogicDevice device;
        private Label label_UserName;
        private Label label_PassWord;
        private TextBox textBox_UserName;
        private TextBox textBox_PassWord;
        private Button button_Login;
        private Button button_Cancel;
        /// <summary>
        /// True only from a login click until the first result arrives; results that come while it
        /// is false are ignored.
        /// </summary>
        private bool isLogining;

        public LoginForm(LogicDevice device)
        {
            this.device = device;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label_UserName = new Label();
            this.label_PassWord = new Label();
            this.textBox_UserName = new TextBox();
            this.textBox_PassWord = new TextBox();
            this.button_Login = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            this.label_UserName.Name = "label_UserName";
            this.label_UserName.Text = "User:";
            this.label_UserName.Location = new Point(12, 18);
            this.label_UserName.Size = new Size(80, 20);
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.Location = new Point(98, 15);
            this.textBox_UserName.Size = new Size(150, 23);
            this.textBox_UserName.MaxLength = 15;
            this.label_PassWord.Name = "label_PassWord";
            this.label_PassWord.Text = "Password:";
            this.label_PassWord.Location = new Point(12, 50);
            this.label_PassWord.Size = new Size(80, 20);
            this.textBox_PassWord.Name = "textBox_PassWord";
            this.textBox_PassWord.Location = new Point(98, 47);
            this.textBox_PassWord.Size = new Size(150, 23);
            this.textBox_PassWord.MaxLength = 15;
            this.textBox_PassWord.UseSystemPasswordChar = true;
            this.button_Login.Name = "button_Login";
            this.button_Login.Text = "Login";
            this.button_Login.Location = new Point(92, 84);
            this.button_Login.Size = new Size(75, 25);
            this.button_Login.Click += new EventHandler(this.button_Login_Click);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Location = new Point(173, 84);
            this.button_Cancel.Size = new Size(75, 25);
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.button_Login;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(264, 122);
            this.Controls.AddRange(new Control[] { this.label_UserName, this.textBox_UserName, this.label_PassWord, this.textBox_PassWord, this.button_Login, this.button_Cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectLogin";
            this.Text = "Login";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.LoginForm_Load);
            this.FormClosed += new FormClosedEventHandler(this.LoginForm_FormClosed);
            this.ResumeLayout(false);
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            Multilanguage.ChangeLanguage(this);
            // Runs after ChangeLanguage, so the device IP replaces any translated title.
            this.Text = device.IP.ToString();
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.DeviceLoginFail += DevManager_DeviceLoginFailed;
            DevManager.DeviceLoginTimeOut += DevManager_DeviceLoginFailed;
        }

        private void LoginForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            DevManager.DeviceLoginFail -= DevManager_DeviceLoginFailed;
            DevManager.DeviceLoginTimeOut -= DevManager_DeviceLoginFailed;
        }

        private void button_Login_Click(object sender, EventArgs e)
        {
            // Only the name is trimmed, so spaces in the password are kept.
            string name = textBox_UserName.Text.Trim();
            string psw = textBox_PassWord.Text;
            if (name.Length == 0 || psw.Length == 0)
            {
                MsgBoxEx.Error(Properties.Resources.LoginForm_UserOrPwdNull);
                return;
            }
            isLogining = true;
            button_Login.Enabled = false;
            DevManager.LoginOn(device, name, psw);
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            if (InvokeRequired)
            {
                // Events may arrive on another thread; this reposts the same handler to the UI
                // thread, where InvokeRequired is false.
                BeginInvoke(new EventHandler<NetEventArgs>(DevManager_DeviceLogined), sender, e);
                return;
            }
            if (isLogining)
            {
                isLogining = false;
                // On a modal form this closes it, and FormClosed then detaches the handlers.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The reason (wrong user, timeout, another user online) is shown by the main window's
        /// DeviceLogining handler; here the dialog only lets the user try again.
        /// </summary>
        private void DevManager_DeviceLoginFailed(object sender, NetEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<NetEventArgs>(DevManager_DeviceLoginFailed), sender, e);
                return;
            }
            if (isLogining)
            {
                isLogining = false;
                button_Login.Enabled = true;
            }
        }
    }
}
