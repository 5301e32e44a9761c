using System.ComponentModel;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls.Diagram;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Output detail (most topologies): crossover and 8-band PEQ of one output, with gain, delay,
    /// invert and mute.
    /// </summary>
    [ToolboxItem(false)]
    public class VoiceBoxManagerView2 : VoiceBoxManagerViewBase
    {
        private VoiceBoxManagerViewData voiceBoxViewData;
        private readonly VoiceBoxForPEQ peq;

        public VoiceBoxManagerView2()
        {
            Name = "VoiceBoxManagerView2";
            Title = Resources.VoiceBoxManagerView2_Text;
            peq = AddDiagram(new VoiceBoxForPEQ(), 752, 253);
            // The getters read voiceBoxViewData when they run; the field is null until
            // VoiceBoxViewData is set.
            AddSpeakerControls(Resources.VoiceBoxManagerView2_Mute, Resources.VoiceBoxManagerView2_Invert, Resources.VoiceBoxManagerView2_DelayByPass,
                Resources.VoiceBoxManagerView2_SpeakerByPassAll, () => voiceBoxViewData.XoverParam, () => voiceBoxViewData.GainParam,
                () => voiceBoxViewData.DelayParam, () => voiceBoxViewData.InverterParam);
        }

        public bool IsChangeAll { get; set; }

        public VoiceBoxManagerViewData VoiceBoxViewData
        {
            get { return voiceBoxViewData; }
            set
            {
                // The field is set first so the getters see the new data, and Rebind runs after
                // the PEQ diagram and corners are updated.
                voiceBoxViewData = value;
                if (value != null)
                {
                    peq.XoverParam = value.XoverParam;
                    peq.PeqParam = value.PeqParam;
                }
                SetCorners(value == null ? null : value.XoverParam);
                Rebind(value != null);
            }
        }

        public override IViewData ViewData
        {
            get { return VoiceBoxViewData; }
            // Any other view data type throws InvalidCastException; null passes through.
            set { VoiceBoxViewData = (VoiceBoxManagerViewData)value; }
        }
    }
}
