/*
 * Collects an ANC parameter set with router, AFC/ANS flags and mixer settings for one view. Paste
 * copies a chosen subset from another ANCViewData, and Clone first builds the parameter, router
 * and array objects and then reuses Paste to fill them, so both follow the same copy rules.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class ANCViewData : ViewData<ANCViewData>
    {
        public ANC AncParam = new ANC();
        public NotifyValue<int> RouterValue = new NotifyValue<int>();
        public NotifyValue<bool> AfcValue = new NotifyValue<bool>();
        public NotifyValue<bool> AnsValue = new NotifyValue<bool>();
        public NotifyValue<short> DuckerThresHold = new NotifyValue<short>();
        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<bool>[] OutputMixerValues { get; set; }
        public NotifyValue<short>[] MixerGains;
        public NotifyValue<string>[] InputChanName;
        public Router AutoMixerSPLRouter;

        public override bool CanPaste(IViewData viewData)
        {
            return viewData as ANCViewData != null;
        }

        public override void Paste(IViewData viewData)
        {
            // There is no null check, so the source must be an ANCViewData (check with CanPaste
            // first) whose MixerValues and MixerGains are at least as long as this object's, or
            // the loops throw.
            ANCViewData item = viewData as ANCViewData;
            RouterValue.Value = item.RouterValue.Value;            
            AfcValue.Value = item.AfcValue.Value;
            AnsValue.Value = item.AnsValue.Value;
            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = item.MixerValues[i].Value;
            }            

            for (int i = 0; i < MixerGains.Length; i++)
            {
                MixerGains[i].Value = item.MixerGains[i].Value;
            }

            // The SPL router's first four outputs are set to the fixed values 2, 3, 2, 3 instead
            // of being copied from the source, so this router needs at least four outer entries.
            AutoMixerSPLRouter.RouterOuterArray[0].Value = 2;
            AutoMixerSPLRouter.RouterOuterArray[1].Value = 3;
            AutoMixerSPLRouter.RouterOuterArray[2].Value = 2;
            AutoMixerSPLRouter.RouterOuterArray[3].Value = 3;
            AncParam.SetParamValue(item.AncParam);
        }

        public override object Clone()
        {
            // Clone needs AncParam, AutoMixerSPLRouter, MixerValues and MixerGains set;
            // DuckerThresHold, InputChanName and OutputMixerValues are not carried to the copy.
            ANCViewData item = new ANCViewData()
            {
                AncParam = (ANC)AncParam.Clone(),
                AutoMixerSPLRouter = (Router)AutoMixerSPLRouter.Clone(),
                MixerValues = InitCloneData(MixerValues),
                MixerGains = InitCloneData(MixerGains),
            };
            item.Paste(this);

            return item;
        }
    }
}
