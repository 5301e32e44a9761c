using System;
using System.Drawing;
using System.Windows.Forms;
using Smart.Common.Lib;
using Smart.WinUI.Properties;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Dialog of the phone page that adds or edits a phone book entry: a name and a number, both
    /// required.
    /// </summary>
    public class TelRegForm : Form
    {
        private readonly TextBox textBox_User;
        private readonly TextBox textBox_TelNumber;

        public TelRegForm(string userName, string telNumber)
        {
            Text = Resources.TelRegForm_Text;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(280, 120);
            Label label_User = new Label() { Text = Resources.TelRegForm_User, Location = new Point(12, 15), Size = new Size(80, 20) };
            // Both boxes cap entry at 15 characters.
            textBox_User = new TextBox() { Text = userName, Location = new Point(96, 12), Size = new Size(170, 22), MaxLength = 15 };
            Label label_TelNumber = new Label() { Text = Resources.TelRegForm_TelNumber, Location = new Point(12, 47), Size = new Size(80, 20) };
            textBox_TelNumber = new TextBox() { Text = telNumber, Location = new Point(96, 44), Size = new Size(170, 22), MaxLength = 15 };
            Button button_OK = new Button() { Text = Resources.TelRegForm_OK, Location = new Point(96, 82), Size = new Size(80, 26) };
            // Only Cancel carries a DialogResult, so it closes the dialog by itself; OK closes
            // only once its Click handler sets the result.
            Button button_Cancel = new Button() { Text = Resources.TelRegForm_Cancel, Location = new Point(186, 82), Size = new Size(80, 26), DialogResult = DialogResult.Cancel };
            button_OK.Click += button_OK_Click;
            Controls.AddRange(new Control[] { label_User, textBox_User, label_TelNumber, textBox_TelNumber, button_OK, button_Cancel });
            // Enter runs the same OK check as a click, and Escape acts as Cancel.
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
        }

        public string UserName
        {
            // Trimmed, so an entry of spaces only counts as empty in the OK check and is returned
            // without outer spaces.
            get { return textBox_User.Text.Trim(); }
        }

        public string TelNumber
        {
            get { return textBox_TelNumber.Text.Trim(); }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Returning without setting DialogResult keeps the dialog open with the user's text in
            // place.
            if (UserName.Length == 0 || TelNumber.Length == 0)
            {
                MsgBoxEx.Error(Resources.TelReg_UserAndNumError);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
