/*
 * Binds one channel's AGC parameters to knobs, a switch and a curve diagram. The lambdas given to
 * AddKnob and AddSwitch read `agcViewData` when they run, so they can be registered before any
 * data exists. Setting AgcViewData or ViewData swaps the data, hands the AGC parameters to the
 * diagram and calls Rebind.
 */
using System.ComponentModel;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Input detail: automatic gain control of one channel (threshold, target level, ratio, attack,
    /// decay, bypass).
    /// </summary>
    [ToolboxItem(false)]
    public class AGCView : ParamView
    {
        private AGCViewData agcViewData;
        private readonly AgcDiagram diagram;

        public AGCView()
        {
            Name = "AGCView";
            Title = Resources.AGCView_Text;
            diagram = AddDiagram(new AgcDiagram(), 280, 200);
            AddKnob(Resources.AGCView_ThresHold, 2, () => agcViewData.AgcParam.Threshold);
            AddKnob(Resources.AGCView_TargetLevel, 2, () => agcViewData.AgcParam.TargetLevel);
            AddKnob(Resources.AGCView_Ratio, 2, () => agcViewData.AgcParam.Ratio);
            AddKnob(Resources.AGCView_Attack, 0, () => agcViewData.AgcParam.AttackTime);
            AddKnob(Resources.AGCView_Decay, 0, () => agcViewData.AgcParam.DecayTime);
            AddSwitch(Resources.AGCView_ByPass, () => agcViewData.AgcParam.Bypass);
        }

        public AGCViewData AgcViewData
        {
            get { return agcViewData; }
            set
            {
                agcViewData = value;
                // The diagram is cleared with null when the view loses its data, instead of
                // keeping the previous channel's curve.
                diagram.AGCParam = value == null ? null : value.AgcParam;
                // Rebind learns whether data is present, so a null value is passed on as false
                // rather than being dereferenced here.
                Rebind(value != null);
            }
        }

        public override IViewData ViewData
        {
            get { return AgcViewData; }
            // The cast throws InvalidCastException for any other IViewData type, while null passes
            // through and clears the view.
            set { AgcViewData = (AGCViewData)value; }
        }
    }
}
