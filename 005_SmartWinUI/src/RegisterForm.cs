/*
 * Shows the connected device's licence state and sends it a new key. On load, the form subscribes
 * to DevManager's licence replies and asks for the current licence info. Each GetLicenced reply is
 * stored in `licence` and redrawn. OK parses the typed key and sends it back together with the
 * status, date and system data from the last reply. The `isRegistering` flag links that request to
 * the replies that follow. It makes sure exactly one message box answers a registration attempt.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Common.Lib;
using static ZenriLor.Protocal;

namespace Smart.WinUI
{
    /// <summary>
    /// 注册: shows the connected device's MAC, its licence state and expiry, and the device's
    /// random code; a key (64 hex digits) typed here is written to the device, which alone
    /// decides whether it is valid. The state shown is the one the device reports afterwards.
    /// </summary>
    public class RegisterForm : Form
    {
        private Label label_DevMAC;
        private Label label_State;
        private Label label_InvalidTime;
        private Label label_Key;
        private TextBox textBox_SysData;
        private TextBox textBox_Key;
        private Button button_OK;
        /// <summary>
        /// Null until the device's first GetLicenced reply arrives. Until then the labels stay
        /// blank and OK does nothing.
        /// </summary>
        private LicenceInfo? licence;
        /// <summary>
        /// Set by OK and cleared by whichever reply handler reports the outcome. This keeps
        /// ordinary refreshes from popping up a message.
        /// </summary>
        private bool isRegistering;

        public RegisterForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label_DevMAC = new Label();
            this.label_State = new Label();
            this.label_InvalidTime = new Label();
            this.label_Key = new Label();
            this.textBox_SysData = new TextBox();
            this.textBox_Key = new TextBox();
            this.button_OK = new Button();
            this.SuspendLayout();
            this.label_DevMAC.Location = new Point(12, 12);
            this.label_DevMAC.Size = new Size(440, 20);
            this.label_State.Location = new Point(12, 36);
            this.label_State.Size = new Size(440, 20);
            this.label_InvalidTime.Location = new Point(12, 60);
            this.label_InvalidTime.Size = new Size(440, 20);
            this.textBox_SysData.Location = new Point(12, 86);
            this.textBox_SysData.Size = new Size(440, 23);
            this.textBox_SysData.ReadOnly = true;
            this.label_Key.Name = "label_Key";
            this.label_Key.Text = "Key";
            this.label_Key.Location = new Point(12, 118);
            this.label_Key.Size = new Size(440, 20);
            this.textBox_Key.Name = "textBox_Key";
            this.textBox_Key.Location = new Point(12, 140);
            this.textBox_Key.Size = new Size(440, 23);
            this.textBox_Key.MaxLength = 64;
            this.button_OK.Name = "button_OK";
            this.button_OK.Text = "OK";
            this.button_OK.Location = new Point(377, 174);
            this.button_OK.Size = new Size(75, 25);
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.AcceptButton = this.button_OK;
            this.ClientSize = new Size(464, 211);
            this.Controls.AddRange(new Control[] { this.label_DevMAC, this.label_State, this.label_InvalidTime, this.textBox_SysData, this.label_Key, this.textBox_Key, this.button_OK });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegisterForm";
            this.Text = "Register";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.RegisterForm_Load);
            this.FormClosed += new FormClosedEventHandler(this.RegisterForm_FormClosed);
            this.ResumeLayout(false);
        }

        private void RegisterForm_Load(object sender, EventArgs e)
        {
            Multilanguage.ChangeLanguage(this);
            // A missing MAC becomes an empty array, so the label ends in ": " with nothing after
            // it. The byte 0x1A is shown as "1A", and bytes are joined with colons.
            byte[] mac = DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac ?? new byte[0];
            label_DevMAC.Text = Properties.Resources.RegisterForm_DevMAC + ": " + string.Join(":", mac.Select(b => b.ToString("X2")));
            // `licence` is still null here, so this draws the captions with empty values until the
            // device answers.
            ShowLicence();
            // The handlers are attached before GetLicenceInfo is sent, so the reply cannot arrive
            // unheard.
            DevManager.GetLicenced += DevManager_GetLicenced;
            DevManager.SetLicenced += DevManager_SetLicenced;
            DevManager.GetLicenceInfo();
        }

        private void RegisterForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The handlers are removed so that replies arriving after the form closes no longer
            // reach it.
            DevManager.GetLicenced -= DevManager_GetLicenced;
            DevManager.SetLicenced -= DevManager_SetLicenced;
        }

        private void ShowLicence()
        {
            string state = "";
            string time = "";
            string sysData = "";
            if (licence.HasValue)
            {
                LicenceInfo info = licence.Value;
                // Only status 0 counts as active; any other value is shown as locked.
                state = info.Status == 0 ? Properties.Resources.RegisterForm_KeyActive : Properties.Resources.RegisterForm_KeyLock;
                time = info.Data.ToString();
                // The system data becomes one hex string with no separators, for example bytes
                // 0x0A,0xFF give "0AFF".
                sysData = string.Concat((info.SysData ?? new byte[0]).Select(b => b.ToString("X2")));
            }
            label_State.Text = Properties.Resources.RegisterForm_State + ": " + state;
            label_InvalidTime.Text = Properties.Resources.RegisterForm_InvalidTime + ": " + time;
            textBox_SysData.Text = sysData;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            byte[] key = ParseKey(textBox_Key.Text.Trim());
            if (key == null)
            {
                MsgBoxEx.Error(Properties.Resources.RegisterForm_txtError);
                return;
            }
            if (!licence.HasValue)
            {
                // Without a reply there are no status, date or system data to send back alongside
                // the key.
                return;
            }
            LicenceInfo info = licence.Value;
            isRegistering = true;
            DevManager.SetLicenceInfo(new LicenceInfo(info.Status, info.Data, info.SysData, key));
        }

        /// <summary>
        /// A key is 32 bytes written as 64 hex digits; anything else gives null.
        /// </summary>
        public static byte[] ParseKey(string text)
        {
            // Uri.IsHexDigit accepts 0-9, a-f and A-F, so keys are case-insensitive.
            if (text.Length != 64 || !text.All(Uri.IsHexDigit))
            {
                return null;
            }
            byte[] key = new byte[32];
            for (int i = 0; i < key.Length; i++)
            {
                // Each byte takes two characters at offset i*2. For example, "A0" at the start
                // gives key[0] = 160.
                key[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
            }
            return key;
        }

        private void DevManager_SetLicenced(object sender, NetEventArgs e)
        {
            // The reply's sub-type is the device's verdict (0: key taken); the state is read again either way.
            DevManager.GetLicenceInfo();
            // With verdict 0 the flag stays set, so the GetLicenced reply triggered just above
            // shows the outcome. On rejection the flag is cleared here, so that reply only redraws
            // the labels.
            if (isRegistering && Convert.ToInt32(e.obj) != 0)
            {
                isRegistering = false;
                MsgBoxEx.Error(Properties.Resources.RegisterForm_KeyError);
            }
        }

        private void DevManager_GetLicenced(object sender, NetEventArgs e)
        {
            if (InvokeRequired)
            {
                // The reply is re-posted to the UI thread before any control or field is touched.
                BeginInvoke(new EventHandler<NetEventArgs>(DevManager_GetLicenced), sender, e);
                return;
            }
            // Replies whose payload is not a LicenceInfo are ignored, and the last known licence
            // stays shown.
            if (!(e.obj is LicenceInfo))
            {
                return;
            }
            licence = (LicenceInfo)e.obj;
            ShowLicence();
            if (isRegistering)
            {
                isRegistering = false;
                // After an accepted key, the new status decides the message: 0 reports active, and
                // anything else reports a key error.
                MsgBoxEx.OK(licence.Value.Status == 0 ? Properties.Resources.RegisterForm_KeyActive : Properties.Resources.RegisterForm_KeyError);
            }
        }
    }
}
