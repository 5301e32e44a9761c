/*
 * Binds one MonoFilter to a column of small editors. The frequency and gain boxes and the bypass
 * button take the parameter's values directly, while the type combo maps ByPass and SubType to
 * four choices and back. Setting MonoFilterParam unhooks the previous parameter, hooks the new one
 * and refreshes the type text. After that, changes to SubType or ByPass repaint the text, and a
 * choice in the combo writes both values back. The "..." button only reports presses through
 * DropDownButtonClicked, so showing a detail editor is left to the owner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic.DspParams;
using Smart.WinUI.Properties;
using static ZenriLor.Topo_S;

namespace Smart.WinUI.UserControls.Component
{
    /// <summary>
    /// Compact editor of one crossover corner (MonoFilter): bypass, frequency, gain and type (By pass or the filter
    /// family of SubType), with a drop-down button that asks for the MonoFilterDetailControl, as FilterSimpleControl does for a
    /// PEQ band.
    /// </summary>
    public class MonoFilterSimpleComboControl : ControlBase
    {
        /// <summary>
        /// The bound corner. Null leaves the editors empty and makes the type handlers return or
        /// stay unhooked.
        /// </summary>
        private MonoFilter mfParam;
        public CheckedButton checkedButton_ByPass;
        public CheckedButton checkedButton_DropDown;
        private MyTextBox myTextBox_Freq;
        private MyTextBox myTextBox_Gain;
        private Label label_Title;
        private ComboFormBox comboFormBox_Type;

        /// <summary>
        /// The type choices: By pass (the corner's ByPass), or a family, whose value is its first-order SubType.
        /// </summary>
        private readonly List<DorpDownPair<string, object>> typeList = new List<DorpDownPair<string, object>>
        {
            new DorpDownPair<string, object>(Resources.MonoFilterSimpleControl_ByPass, (int)FilterType_e.bqVariableQ2),
            new DorpDownPair<string, object>(Resources.MonoFilterSimpleControl_ButterWorth, (int)FilterType_e.bqButterworth1),
            new DorpDownPair<string, object>(Resources.MonoFilterSimpleControl_Bessel, (int)FilterType_e.bqBessel1),
            new DorpDownPair<string, object>(Resources.MonoFilterSimpleControl_Linkwitz, (int)FilterType_e.bqLinkwitzRiley1)
        };

        /// <summary>
        /// Stacks the editors in one 65-pixel column, 24 pixels apart, under the title label.
        /// </summary>
        public MonoFilterSimpleComboControl()
        {
            label_Title = new Label() { Location = new Point(0, 0), Size = new Size(65, 18), TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White, BackColor = Color.Transparent };
            checkedButton_ByPass = new CheckedButton() { Name = "checkedButton_ByPass", MyText = "Bypass", Location = new Point(2, 20), Size = new Size(61, 20) };
            myTextBox_Freq = new MyTextBox() { Name = "myTextBox_Freq", Location = new Point(2, 44), Size = new Size(61, 20), IsNumberText = true, DecimalOffset = 0 };
            myTextBox_Gain = new MyTextBox() { Name = "myTextBox_Gain", Location = new Point(2, 68), Size = new Size(61, 20), IsNumberText = true, DecimalOffset = 1 };
            comboFormBox_Type = new ComboFormBox() { Name = "comboFormBox_Type", Location = new Point(2, 92), Size = new Size(61, 20), DataSource = typeList };
            // Hooked before any parameter exists. The handler returns early while mfParam is null.
            comboFormBox_Type.SelectItemChanged += comboFormBox_Type_SelectItemChanged;
            checkedButton_DropDown = new CheckedButton() { Name = "checkedButton_DropDown", MyText = "...", Location = new Point(2, 116), Size = new Size(61, 16) };
            checkedButton_DropDown.MouseDown += checkedButton_DropDown_MouseDown;
            Controls.AddRange(new Control[] { label_Title, checkedButton_ByPass, myTextBox_Freq, myTextBox_Gain, comboFormBox_Type, checkedButton_DropDown });
            Size = new Size(65, 135);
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
                // Must run before mfParam is replaced; otherwise the old parameter's SubType and
                // ByPass changes would keep rewriting this control's type text.
                UnBinding();
                mfParam = value;
                // On null the three value editors get null, but the combo keeps whatever text it
                // last showed.
                myTextBox_Freq.Value = mfParam == null ? null : mfParam.Freq;
                myTextBox_Gain.Value = mfParam == null ? null : mfParam.Gain;
                checkedButton_ByPass.Value = mfParam == null ? null : mfParam.ByPass;
                if (mfParam != null)
                {
                    mfParam.SubType.PropertyChanged += Type_PropertyChanged;
                    mfParam.ByPass.PropertyChanged += Type_PropertyChanged;
                    // Called once by hand so the combo matches the new parameter at once instead
                    // of after its first change.
                    Type_PropertyChanged(null, null);
                }
            }
        }

        private void UnBinding()
        {
            if (mfParam != null)
            {
                mfParam.SubType.PropertyChanged -= Type_PropertyChanged;
                mfParam.ByPass.PropertyChanged -= Type_PropertyChanged;
            }
        }

        /// <summary>
        /// Shows By pass while the corner is bypassed, else SubType's family (1-8 Butterworth, 9-16 Bessel, 17-24 Linkwitz).
        /// </summary>
        private void Type_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // (SubType + 7) / 8 maps SubType to a list index. For example, 4 gives 11 / 8 = 1
            // (Butterworth) and 9 gives 16 / 8 = 2 (Bessel). The index stays inside the four-entry
            // list only for SubType 0 to 24.
            comboFormBox_Type.MyText = typeList[mfParam.ByPass.Value ? 0 : ((int)mfParam.SubType.Value + 7) / 8].Name;
        }

        /// <summary>
        /// By pass bypasses the corner; a family takes the order SubType holds (Butterworth 4 becomes Bessel 4) and ends the bypass.
        /// </summary>
        private void comboFormBox_Type_SelectItemChanged(object sender, EventArgs e)
        {
            if (mfParam == null)
                return;
            int family = (int)comboFormBox_Type.DorpDownSelectItem.Value;
            // The By pass entry is recognised by its value, so it must differ from every family's
            // first-order value.
            if (family == (int)FilterType_e.bqVariableQ2)
            {
                mfParam.ByPass.Value = true;
            }
            else
            {
                // (SubType + 7) % 8 is the order minus one within the current family. For example,
                // SubType 4 gives 11 % 8 = 3, so choosing Bessel stores bqBessel1 + 3. Each
                // assignment raises PropertyChanged, which repaints the combo text.
                mfParam.SubType.Value = (FilterType_e)(family + ((int)mfParam.SubType.Value + 7) % 8);
                mfParam.ByPass.Value = false;
            }
        }

        /// <summary>
        /// Raised on the button's MouseDown rather than on a click, so it fires as soon as the
        /// button is pressed.
        /// </summary>
        public event EventHandler DropDownButtonClicked;

        private void checkedButton_DropDown_MouseDown(object sender, MouseEventArgs e)
        {
            // Raised with this control as the sender, not the button.
            if (DropDownButtonClicked != null)
                DropDownButtonClicked(this, e);
        }
    }
}
