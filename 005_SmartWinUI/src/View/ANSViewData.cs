/*
 * Per-channel view data holding a Mixer and an ANS parameter set; paste and clone carry only the
 * mixer settings.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class ANSViewData : ChanViewData<AGCViewData>
    {
        public Mixer MixParam = new Mixer();
        public ANS AnsParam = new ANS();
        public NotifyValue<string>[] InputChanName;

        public override bool CanPaste(IViewData viewData)
        {
            return viewData as ANSViewData != null;
        }

        public override void Paste(IViewData viewData)
        {
            ANSViewData item = viewData as ANSViewData;
            if (item != null)
            {
                MixParam.SetParamValue(item.MixParam);
            }
        }

        public override object Clone()
        {
            // The copy gets MixParam through Mixer.Clone() plus ChanNumber; its AnsParam is a new
            // ANS and its InputChanName is left null.
            return new ANSViewData()
            {
                MixParam = (Mixer)MixParam.Clone(),
                ChanNumber = ChanNumber,
            };
        }
    }
}
