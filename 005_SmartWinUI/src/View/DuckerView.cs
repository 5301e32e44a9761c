/*
 * Shows the ducker's level and time knobs, bypass, the AFC and ANS route switches and the input
 * switches for a DuckerViewData. The constructor builds every control once with lambdas that read
 * duckViewData when they run. Assigning DuckViewData, or ViewData, stores the object and calls
 * Rebind; there is no diagram to update.
 */
using System.ComponentModel;
using Smart.Basic.Configuration;
using Smart.WinUI.Properties;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Ducker page: the ducker's levels and times, bypass, its AFC/ANS routes, and one switch per
    /// input that feeds it.
    /// </summary>
    [ToolboxItem(false)]
    public class DuckerView : ParamView
    {
        /// <summary>
        /// Null until data is assigned. The lambdas dereference it, so they must not run before
        /// then.
        /// </summary>
        private DuckerViewData duckViewData;

        public DuckerView()
        {
            Name = "DuckerView";
            Title = Resources.DuckerView_Text;
            AddKnob(Resources.DuckerView_ThresHold, 2, () => duckViewData.DuckerParam.ThresHold);
            AddKnob(Resources.DuckerView_Depth, 2, () => duckViewData.DuckerParam.Depth);
            AddKnob(Resources.DuckerView_Gain, 2, () => duckViewData.DuckerParam.Gain);
            AddKnob(Resources.DuckerView_AttackTime, 0, () => duckViewData.DuckerParam.AttackTime);
            AddKnob(Resources.DuckerView_HoldTime, 0, () => duckViewData.DuckerParam.HoldTime);
            AddKnob(Resources.DuckerView_ReleaseTime, 0, () => duckViewData.DuckerParam.ReleaseTime);
            AddSwitch(Resources.DuckerView_ByPass, () => duckViewData.DuckerParam.Bypass);
            AddSwitch(Resources.DuckerView_AFC, () => duckViewData.AfcValue);
            AddSwitch(Resources.DuckerView_ANS, () => duckViewData.AnsValue);
            // The switch count is fixed at construction to MaxInChannelCount, whatever input count
            // the module reports.
            AddSwitches(BasicConfig.MaxInChannelCount, () => duckViewData.MixerValues);
        }

        public DuckerViewData DuckViewData
        {
            get { return duckViewData; }
            set
            {
                // Stored before Rebind, so any getter run during it reads the new object.
                duckViewData = value;
                Rebind(value != null);
            }
        }

        public override IViewData ViewData
        {
            get { return DuckViewData; }
            // A value of another IViewData type throws InvalidCastException here.
            set { DuckViewData = (DuckerViewData)value; }
        }
    }
}
