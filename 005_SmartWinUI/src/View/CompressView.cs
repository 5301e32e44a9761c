/*
 * Shows one channel's compressor settings as a curve diagram, knobs and a bypass switch, all read
 * from a CompressViewData that can be swapped at run time. The constructor builds the controls
 * once with getter lambdas. Assigning CompViewData, directly or through ViewData, hands the
 * parameter block to the diagram and then calls Rebind.
 */
using System.ComponentModel;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Input detail: compressor of one channel (threshold, ratio, attack, decay, output gain, bypass).
    /// </summary>
    [ToolboxItem(false)]
    public class CompressView : ParamView
    {
        /// <summary>
        /// Null until data is assigned. The control getters dereference it, so they must not run
        /// before then.
        /// </summary>
        private CompressViewData compViewData;
        private readonly CompDiagram diagram;

        public CompressView()
        {
            Name = "CompressView";
            Title = Resources.CompressView_Text;
            diagram = AddDiagram(new CompDiagram(), 280, 200);
            // Each lambda reads compViewData when it runs, not now, so the same knob follows
            // whatever object the setter stores later.
            AddKnob(Resources.CompressView_ThresHold, 2, () => compViewData.ComParam.CThresHold);
            AddKnob(Resources.CompressView_Ratio, 2, () => compViewData.ComParam.CRatio);
            AddKnob(Resources.CompressView_Attack, 0, () => compViewData.ComParam.CAttack);
            AddKnob(Resources.CompressView_Decay, 0, () => compViewData.ComParam.CDecay);
            AddKnob(Resources.CompressView_Output, 2, () => compViewData.ComParam.CGain);
            AddSwitch(Resources.CompressView_ByPass, () => compViewData.ComParam.Bypass);
        }

        public CompressViewData CompViewData
        {
            get { return compViewData; }
            set
            {
                // The field is stored before Rebind runs, so any getter called during it reads the
                // new data.
                compViewData = value;
                // The diagram gets the parameter block itself, or null when the data is cleared.
                diagram.CompParam = value == null ? null : value.ComParam;
                Rebind(value != null);
            }
        }

        public override IViewData ViewData
        {
            get { return CompViewData; }
            // A value of another IViewData type throws InvalidCastException here; null passes
            // through.
            set { CompViewData = (CompressViewData)value; }
        }
    }
}
