using System.ComponentModel;
using System.Linq;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Properties;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Speech page: threshold, largest number of open microphones, delay, bypass all, and one bypass
    /// switch per channel.
    /// </summary>
    [ToolboxItem(false)]
    public class SpeechView : ParamView
    {
        private SpeechViewData speechViewData;

        public SpeechView()
        {
            Name = "SpeechView";
            Title = Resources.SpeechView_Text;
            // The getters are lambdas because speechViewData is still null here; none of them may
            // run before SpeechViewData is set.
            AddKnob(Resources.SpeechView_Threshold, 2, () => speechViewData.SpeechParam.Theshold);
            AddKnob(Resources.SpeechView_MaxMicNum, 0, () => speechViewData.SpeechParam.MaxMicNum);
            AddKnob(Resources.SpeechView_DelayTime, 0, () => speechViewData.SpeechParam.RetryTime);
            AddSwitch(Resources.SpeechView_ByPass, () => speechViewData.SpeechParam.BypassAll);
            // One switch per input channel, up to BasicConfig.MaxInChannelCount; the bypass flags
            // are read into a new array each time the getter runs.
            AddSwitches(BasicConfig.MaxInChannelCount, () => speechViewData.SpeechParam.ChanSpeechList.Select(c => c.Bypass).ToArray());
        }

        public SpeechViewData SpeechViewData
        {
            get { return speechViewData; }
            set
            {
                // The field is set before Rebind so that the getters given in the constructor read
                // the new data.
                speechViewData = value;
                Rebind(value != null);
            }
        }

        public override IViewData ViewData
        {
            get { return SpeechViewData; }
            set { SpeechViewData = (SpeechViewData)value; }
        }
    }
}
