/*
 * Holds the ducker settings: a Ducker parameter block, mixer switch and gain arrays, output mixer
 * switches, routing values and a Router. Paste copies the values, flags, arrays and Ducker block
 * from another instance, then writes fixed values into the first four router outputs instead of
 * copying the router; Clone builds fresh arrays and a router, then pastes into them.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class DuckerViewData : ViewData<DuckerViewData>
    {
        public Ducker DuckerParam = new Ducker();
        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<short>[] MixerGains;
        public NotifyValue<int> RouterValue = new NotifyValue<int>();
        public NotifyValue<bool> AfcValue = new NotifyValue<bool>();
        public NotifyValue<bool> AnsValue = new NotifyValue<bool>();
        public NotifyValue<string>[] InputChanName;
        public Router AutoMixerDuckerRouter;

        public NotifyValue<bool>[] OutputMixerValues
        {
            get;
            set;
        }

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is DuckerViewData;
        }

        public override void Paste(IViewData viewData)
        {
            // The cast has no null check, so callers must check CanPaste first, or the next line
            // throws.
            DuckerViewData duckerViewData = viewData as DuckerViewData;

            RouterValue.Value = duckerViewData.RouterValue.Value;

            AfcValue.Value = duckerViewData.AfcValue.Value;
            AnsValue.Value = duckerViewData.AnsValue.Value;

            // Each loop runs over this instance's array length and reads the source at the same
            // index, so the source arrays must be at least as long; with four mixer values, source
            // indices 0 to 3 are read.
            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = duckerViewData.MixerValues[i].Value;
            }

            for (int i = 0; i < MixerGains.Length; i++)
            {
                MixerGains[i].Value = duckerViewData.MixerGains[i].Value;
            }

            for (int j = 0; j < OutputMixerValues.Length; j++)
            {
                OutputMixerValues[j].Value = duckerViewData.OutputMixerValues[j].Value;
            }

            // The router gets these four fixed outputs whatever the source holds, so
            // RouterOuterArray needs at least four elements.
            AutoMixerDuckerRouter.RouterOuterArray[0].Value = 2;
            AutoMixerDuckerRouter.RouterOuterArray[1].Value = 3;
            AutoMixerDuckerRouter.RouterOuterArray[2].Value = 2;
            AutoMixerDuckerRouter.RouterOuterArray[3].Value = 3;

            DuckerParam.SetParamValue(duckerViewData.DuckerParam);
        }

        public override object Clone()
        {
            // The clone gets new mixer, gain and output mixer arrays.
            DuckerViewData clone = new DuckerViewData()
            {
                DuckerParam = (Ducker)DuckerParam.Clone(),
                AutoMixerDuckerRouter = (Router)AutoMixerDuckerRouter.Clone(),
                MixerValues = InitCloneData(MixerValues),
                MixerGains = InitCloneData(MixerGains),
                OutputMixerValues = InitCloneData(OutputMixerValues),
            };

            clone.Paste(this);
            return clone;
        }
    }
}
