using System.ComponentModel;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Diagram;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Output detail for topology 20: crossover, 8-band PEQ and 31-band GEQ of one output, with
    /// gain, delay, invert and mute.
    /// </summary>
    [ToolboxItem(false)]
    public class VoiceBoxManagerView1 : VoiceBoxManagerViewBase
    {
        private VoiceBoxManagerViewData1 voiceBoxViewData;
        private readonly VoiceBoxForPEQ peq;
        private readonly GeqDiagram geq;

        public VoiceBoxManagerView1()
        {
            Name = "VoiceBoxManagerView1";
            Title = Resources.VoiceBoxManagerView1_Text;
            peq = AddDiagram(new VoiceBoxForPEQ(), 752, 253);
            geq = AddDiagram(new GeqDiagram(), 560, 186);
            // These getters read voiceBoxViewData when they run; the field is null until
            // VoiceBoxViewData is set.
            AddSwitch(Resources.VoiceBoxManagerView1_FalttenAll, () => voiceBoxViewData.GeqParam.FalttenAll);
            AddSwitch(Resources.VoiceBoxManagerView1_ByPassAll, () => voiceBoxViewData.GeqParam.BypassAll);
            AddSpeakerControls("Mute", Resources.VoiceBoxManagerView1_Invert, Resources.VoiceBoxManagerView1_DelayByPass,
                Resources.VoiceBoxManagerView1_SpeakerByPassAll, () => voiceBoxViewData.XoverParam, () => voiceBoxViewData.GainParam,
                () => voiceBoxViewData.DelayParam, () => voiceBoxViewData.InverterParam);
        }

        public VoiceBoxManagerViewData1 VoiceBoxViewData
        {
            get { return voiceBoxViewData; }
            set
            {
                // The field is set first so the getters see the new data, and Rebind runs last,
                // after the diagrams and corners hold the new parameters.
                voiceBoxViewData = value;
                if (value != null)
                {
                    peq.XoverParam = value.XoverParam;
                    peq.PeqParam = value.PeqParam;
                }
                // Null clears the GEQ diagram and the corners.
                geq.GeqParam = value == null ? null : value.GeqParam;
                SetCorners(value == null ? null : value.XoverParam);
                Rebind(value != null);
            }
        }

        public override IViewData ViewData
        {
            get { return VoiceBoxViewData; }
            // A view data object of any other type throws InvalidCastException here; null passes
            // through and clears the view.
            set { VoiceBoxViewData = (VoiceBoxManagerViewData1)value; }
        }
    }
}
