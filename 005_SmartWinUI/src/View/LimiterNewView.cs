/*
 * Shows one output's limiter as a diagram with threshold and decay knobs and a bypass switch, read
 * from a LimiterViewData. Assigning LimViewData gives the diagram the LimParam block, or null, and
 * then calls Rebind.
 */
using System.ComponentModel;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Output detail: limiter of one output (threshold, decay, bypass).
    /// </summary>
    [ToolboxItem(false)]
    public class LimiterNewView : ParamView
    {
        private LimiterViewData limViewData;
        private readonly LimiterDiagram diagram;

        public LimiterNewView()
        {
            Name = "LimiterNewView";
            Title = Resources.LimiterNewView_Text;
            diagram = AddDiagram(new LimiterDiagram(), 280, 200);
            // The lambda reads limViewData each time it runs, so it follows later data swaps.
            AddKnob(Resources.LimiterNewView_ThresHold, 2, () => limViewData.LimParam.LThresHold);
            AddKnob(Resources.LimiterNewView_Decay, 0, () => limViewData.LimParam.LDecay);
            AddSwitch(Resources.LimiterNewView_ByPass, () => limViewData.LimParam.Bypass);
        }

        public LimiterViewData LimViewData
        {
            get { return limViewData; }
            set
            {
                limViewData = value;
                diagram.LimitParam = value == null ? null : value.LimParam;
                // Stored before Rebind, so any getter run during it reads the new data.
                Rebind(value != null);
            }
        }

        public override IViewData ViewData
        {
            get { return LimViewData; }
            // A value of another IViewData type throws InvalidCastException here.
            set { LimViewData = (LimiterViewData)value; }
        }
    }
}
