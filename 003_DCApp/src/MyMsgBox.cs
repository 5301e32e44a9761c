using System.Windows.Forms;

namespace DCApp
{
    /// <summary>
    /// The confirmation box DanteForm asks before a setting is sent to a device.
    /// </summary>
    public static class MyMsgBox
    {
        public enum MyButtons
        {
            YesNo = MessageBoxButtons.YesNo,
        }

        public enum MyIcon
        {
            Warning = MessageBoxIcon.Warning,
        }

        public static DialogResult Show(string text, string caption, MyButtons buttons, MyIcon icon)
        {
            return MessageBox.Show(text, caption, (MessageBoxButtons)buttons, (MessageBoxIcon)icon);
        }
    }
}
