using System;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic.DspParams;

namespace Smart.WinUI.UserControls.Component
{
    /// <summary>
    /// Compact editor of one crossover corner (MonoFilter): bypass, frequency and gain, with a
    /// drop-down button that asks for the MonoFilterDetailControl, as FilterSimpleControl does for a
    /// PEQ band.
    /// </summary>
    public class MonoFilterSimpleComboControl : ControlBase
    {
        private MonoFilter mfParam;
        public CheckedButton checkedButton_ByPass;
        public CheckedButton checkedButton_DropDown;
        private MyTextBox myTextBox_Freq;
        private MyTextBox myTextBox_Gain;
        private Label label_Title;

        public MonoFilterSimpleComboControl()
        {
            label_Title = new Label() { Location = new Point(0, 0), Size = new Size(65, 18), TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White, BackColor = Color.Transparent };
            checkedButton_ByPass = new CheckedButton() { Name = "checkedButton_ByPass", MyText = "Bypass", Location = new Point(2, 20), Size = new Size(61, 20) };
            myTextBox_Freq = new MyTextBox() { Name = "myTextBox_Freq", Location = new Point(2, 44), Size = new Size(61, 20), IsNumberText = true, DecimalOffset = 0 };
            myTextBox_Gain = new MyTextBox() { Name = "myTextBox_Gain", Location = new Point(2, 68), Size = new Size(61, 20), IsNumberText = true, DecimalOffset = 1 };
            checkedButton_DropDown = new CheckedButton() { Name = "checkedButton_DropDown", MyText = "...", Location = new Point(2, 92), Size = new Size(61, 16) };
            checkedButton_DropDown.MouseDown += checkedButton_DropDown_MouseDown;
            Controls.AddRange(new Control[] { label_Title, checkedButton_ByPass, myTextBox_Freq, myTextBox_Gain, checkedButton_DropDown });
            Size = new Size(65, 111);
        }

        public string TitleText
        {
            get { return label_Title.Text; }
            set { label_Title.Text = value; }
        }

        public MonoFilter MonoFilterParam
        {
            get { return mfParam; }
            set
            {
                mfParam = value;
                myTextBox_Freq.Value = mfParam == null ? null : mfParam.Freq;
                myTextBox_Gain.Value = mfParam == null ? null : mfParam.Gain;
                checkedButton_ByPass.Value = mfParam == null ? null : mfParam.ByPass;
            }
        }

        public event EventHandler DropDownButtonClicked;

        private void checkedButton_DropDown_MouseDown(object sender, MouseEventArgs e)
        {
            // Raised with this control as the sender, not the button.
            if (DropDownButtonClicked != null)
                DropDownButtonClicked(this, e);
        }
    }
}
