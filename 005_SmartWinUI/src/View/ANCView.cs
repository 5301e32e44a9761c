/*
 * Binds the ANC parameters to knobs and switches through lambdas that read `ancViewData` when they
 * run. This lets them be registered in the constructor before any data exists. Setting AncViewData
 * or ViewData swaps the data and calls Rebind with whether there is any.
 */
using System.ComponentModel;
using Smart.Basic.Configuration;

namespace Smart.WinUI.View
{
    /// <summary>
    /// ANC page (ambient noise compensation): threshold and gain limits, speed, bypass, its AFC/ANS
    /// routes, and one switch per input that feeds it.
    /// </summary>
    [ToolboxItem(false)]
    public class ANCView : ParamView
    {
        private ANCViewData ancViewData;

        public ANCView()
        {
            Name = "ANCView";
            Title = "ANC";
            AddKnob("Threshold", 2, () => ancViewData.AncParam.Threshold);
            AddKnob("Gain Out", 2, () => ancViewData.AncParam.Gain_Out);
            AddKnob("Max Gain", 2, () => ancViewData.AncParam.Gain_Max);
            AddKnob("Min Gain", 2, () => ancViewData.AncParam.Gain_Min);
            AddKnob("Ratio", 2, () => ancViewData.AncParam.Gain_Ratio);
            AddKnob("Speed", 0, () => ancViewData.AncParam.Speed);
            // Bypass, AFC and ANS each get a single switch. AFC and ANS are read from the view
            // data itself, not from AncParam.
            AddSwitch("Bypass", () => ancViewData.AncParam.ByPass);
            AddSwitch("AFC", () => ancViewData.AfcValue);
            AddSwitch("ANS", () => ancViewData.AnsValue);
            // One switch is created per input up to BasicConfig.MaxInChannelCount, all fed from
            // the same MixerValues source.
            AddSwitches(BasicConfig.MaxInChannelCount, () => ancViewData.MixerValues);
        }

        public ANCViewData AncViewData
        {
            get { return ancViewData; }
            set
            {
                ancViewData = value;
                // Passing value != null lets Rebind clear the controls instead of reading through
                // a null data object.
                Rebind(value != null);
            }
        }

        public override IViewData ViewData
        {
            get { return AncViewData; }
            // The cast throws InvalidCastException for another IViewData type; null is allowed and
            // unbinds the view.
            set { AncViewData = (ANCViewData)value; }
        }
    }
}
