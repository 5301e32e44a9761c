using System.ComponentModel;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Output detail for topology 2: crossover and 31-band GEQ of one output, with gain, delay,
    /// invert and mute.
    /// </summary>
    [ToolboxItem(false)]
    public class VoiceBoxManagerView3 : VoiceBoxManagerViewBase
    {
        private VoiceBoxManagerViewData3 voiceBoxViewData;
        private readonly XoverGeqDiagram diagram;

        public VoiceBoxManagerView3()
        {
            Name = "VoiceBoxManagerView3";
            Title = Resources.VoiceBoxManagerView3_Text;
            diagram = AddDiagram(new XoverGeqDiagram(), 560, 186);
            // Switch getters read voiceBoxViewData when they run; it is null until
            // VoiceBoxViewData is set.
            AddSwitch(Resources.VoiceBoxManagerView3_FalttenAll, () => voiceBoxViewData.GeqParam.FalttenAll);
            AddSwitch(Resources.VoiceBoxManagerView3_ByPassAll, () => voiceBoxViewData.GeqParam.BypassAll);
            AddSpeakerControls(Resources.VoiceBoxManagerView3_Mute, Resources.VoiceBoxManagerView3_Invert, Resources.VoiceBoxManagerView3_DelayByPass,
                Resources.VoiceBoxManagerView3_SpeakerByPassAll, () => voiceBoxViewData.XoverParam, () => voiceBoxViewData.GainParam,
                () => voiceBoxViewData.DelayParam, () => voiceBoxViewData.InverterParam);
        }

        public bool IsChangeAll
        {
            // Write-only: the flag is held by the diagram, not by this view.
            set { diagram.IsChangeAll = value; }
        }

        public VoiceBoxManagerViewData3 VoiceBoxViewData
        {
            get { return voiceBoxViewData; }
            set
            {
                voiceBoxViewData = value;
                // One diagram draws both crossover and GEQ, so it takes both parameter sets; null
                // clears both.
                diagram.XoverParam = value == null ? null : value.XoverParam;
                diagram.GeqParam = value == null ? null : value.GeqParam;
                SetCorners(value == null ? null : value.XoverParam);
                // Rebind runs last, after the diagram and corners hold the new data.
                Rebind(value != null);
            }
        }

        public override IViewData ViewData
        {
            get { return VoiceBoxViewData; }
            // Any other view data type throws InvalidCastException; null passes through.
            set { VoiceBoxViewData = (VoiceBoxManagerViewData3)value; }
        }
    }
}
