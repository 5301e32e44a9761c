using System;
using System.ComponentModel;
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

        protected void AddSpeakerControls(string mute, string invert, string delayByPass, string speakerByPassAll,
            Func<XOVER> xover, Func<Gain> gain, Func<Delay> delay, Func<Inverter> inverter)
        {
            highCorner = AddColumn(new MonoFilterSimpleComboControl() { Name = "HighCorner", TitleText = "HPF" });
            lowCorner = AddColumn(new MonoFilterSimpleComboControl() { Name = "LowCorner", TitleText = "LPF" });
            AddKnob("Gain", 1, () => gain().MasterGain);
            AddKnob("Delay", 0, () => delay().MSec);
            AddSwitch(mute, () => gain().Mute);
            AddSwitch(invert, () => inverter().Inverted);
            AddSwitch(delayByPass, () => delay().ByPass);
            AddSwitch(speakerByPassAll, () => xover().ByPass);
        }

        protected void SetCorners(XOVER xover)
        {
            highCorner.MonoFilterParam = xover == null ? null : xover.HighCorner;
            lowCorner.MonoFilterParam = xover == null ? null : xover.LowCorner;
        }
    }
}
