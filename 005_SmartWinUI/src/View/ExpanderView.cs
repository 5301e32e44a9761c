/*
 * Shows one channel's expander as a curve diagram and knobs with a bypass switch, read from an
 * ExpanderViewData. The constructor builds the controls with lambdas over expViewData. Assigning
 * ExpViewData hands the parameter block to the diagram and calls Rebind.
 */
using System.ComponentModel;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Input detail: expander of one channel (threshold, ratio, attack, decay, bypass).
    /// </summary>
    [ToolboxItem(false)]
    public class ExpanderView : ParamView
    {
        private ExpanderViewData expViewData;
        private readonly ExpanderDiagram diagram;

        public ExpanderView()
        {
            Name = "ExpanderView";
            Title = Resources.ExpanderView_Text;
            // Must come before the knobs below, which read two of their settings from this
            // diagram's fields.
            diagram = AddDiagram(new ExpanderDiagram(), 280, 200);
            // The second argument comes from the diagram here, not from a literal as it does for
            // attack and decay.
            AddKnob(Resources.ExpanderView_ThresHold, diagram.thresHoldDecimalOffset, () => expViewData.ExpParam.EThresHold);
            AddKnob(Resources.ExpanderView_Ratio, diagram.ratioDecimalOffset, () => expViewData.ExpParam.ERatio);
            AddKnob(Resources.ExpanderView_Attack, 0, () => expViewData.ExpParam.EAttack);
            AddKnob(Resources.ExpanderView_Decay, 0, () => expViewData.ExpParam.EDecay);
            AddSwitch(Resources.ExpanderView_ByPass, () => expViewData.ExpParam.Bypass);
        }

        public ExpanderViewData ExpViewData
        {
            get { return expViewData; }
            set
            {
                expViewData = value;
                // The diagram gets the parameter block, or null when the data is cleared.
                diagram.ExpParam = value == null ? null : value.ExpParam;
                Rebind(value != null);
            }
        }

        public override IViewData ViewData
        {
            get { return ExpViewData; }
            // A value of another IViewData type throws InvalidCastException here.
            set { ExpViewData = (ExpanderViewData)value; }
        }
    }
}
