/*
 * View data for an auto-mixer holding one AutoMixer parameter set and a ducker router; paste and
 * clone copy both, while InputChanName is not carried.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class DigitalAutoMixerViewData : ViewData<DigitalAutoMixerViewData>
    {
        public AutoMixer D_AutoMixerParam = new AutoMixer();
        public NotifyValue<string>[] InputChanName;
        public Router AutoMixerDuckerRouter;

        public override bool CanPaste(IViewData viewData)
        {
            return viewData as DigitalAutoMixerViewData != null;
        }

        public override void Paste(IViewData viewData)
        {
            DigitalAutoMixerViewData item = viewData as DigitalAutoMixerViewData;
            D_AutoMixerParam.SetParamValue(item.D_AutoMixerParam);
            // The loop runs over this router's outer entries, so the source router must have at
            // least as many; values are copied into the existing entries.
            for (int i = 0; i < AutoMixerDuckerRouter.RouterOuterArray.Length; i++)
            {
                AutoMixerDuckerRouter.RouterOuterArray[i].Value = item.AutoMixerDuckerRouter.RouterOuterArray[i].Value;
            }
        }

        public override object Clone()
        {
            // The parameter set and router are cloned first so Paste has targets, and then
            // Paste(this) copies the values again.
            DigitalAutoMixerViewData item = new DigitalAutoMixerViewData()
            {
                D_AutoMixerParam = (AutoMixer)D_AutoMixerParam.Clone(),
                AutoMixerDuckerRouter = (Router)AutoMixerDuckerRouter.Clone(),
            };
            item.Paste(this);

            return item;
        }
    }
}
