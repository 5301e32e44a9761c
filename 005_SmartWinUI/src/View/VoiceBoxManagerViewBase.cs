using System;
using System.ComponentModel;
using System.Drawing;
using Smart.Basic.DspParams;
using Smart.WinUI.UserControls.Component;

namespace Smart.WinUI.View
{
    /// <summary>
    /// What the three speaker-manager pages of the output detail share: the crossover corners, gain,
    /// delay, invert and mute of one output. Each page adds its own EQ on top.
    /// </summary>
    [ToolboxItem(false)]
    public class VoiceBoxManagerViewBase : ParamView
    {
        private MonoFilterSimpleComboControl highCorner;
        private MonoFilterSimpleComboControl lowCorner;
        private MonoFilterDetailControl mfdc;

        protected void AddSpeakerControls(string mute, string invert, string delayByPass, string speakerByPassAll,
            Func<XOVER> xover, Func<Gain> gain, Func<Delay> delay, Func<Inverter> inverter)
        {
            highCorner = AddColumn(new MonoFilterSimpleComboControl() { Name = "HighCorner", TitleText = "HPF" });
            lowCorner = AddColumn(new MonoFilterSimpleComboControl() { Name = "LowCorner", TitleText = "LPF" });
            highCorner.DropDownButtonClicked += corner_DropDownButtonClicked;
            lowCorner.DropDownButtonClicked += corner_DropDownButtonClicked;
            AddKnob("Gain", 1, () => gain().MasterGain);
            AddKnob("Delay", 0, () => delay().MSec);
            AddSwitch(mute, () => gain().Mute);
            AddSwitch(invert, () => inverter().Inverted);
            AddSwitch(delayByPass, () => delay().ByPass);
            AddSwitch(speakerByPassAll, () => xover().ByPass);
        }

        /// <summary>
        /// A corner's "..." opens the corner editor (frequency, gain) under it, as the PEQ's band drop-down opens the
        /// band editor; unchecked, it closes.
        /// </summary>
        private void corner_DropDownButtonClicked(object sender, EventArgs e)
        {
            var obj = (MonoFilterSimpleComboControl)sender;
            if (obj.checkedButton_DropDown.Checked)
            {
                if (mfdc == null)
                {
                    mfdc = new MonoFilterDetailControl();
                    Controls.Add(mfdc);
                    mfdc.BringToFront();
                }
                mfdc.ObjectSet = obj;
                mfdc.MonoFilterParam = obj.MonoFilterParam;
                mfdc.Location = new Point(obj.Left + 3, obj.Top + obj.checkedButton_DropDown.Bottom);
                mfdc.Show();
                mfdc.Focus();
            }
            else if (mfdc != null)
            {
                mfdc.Hide();
                mfdc.ObjectSet = new object();
            }
        }

        protected void SetCorners(XOVER xover)
        {
            highCorner.MonoFilterParam = xover == null ? null : xover.HighCorner;
            lowCorner.MonoFilterParam = xover == null ? null : xover.LowCorner;
        }
    }
}
