/*
 * Holds one AGC parameter set as view data that can be pasted from or cloned into another
 * AECViewData; both paths copy values into the receiving object's own AgcParam through
 * SetParamValue, so neither makes two objects share one AGC instance.
 */
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class AECViewData : ViewData<AECViewData>
    {
        public AGC AgcParam = new AGC();

        public override bool CanPaste(IViewData viewData)
        {
            return viewData as AECViewData != null;
        }

        public override void Paste(IViewData viewData)
        {
            AECViewData item = viewData as AECViewData;
            if (item != null)
            {
                AgcParam.SetParamValue(item.AgcParam);
            }
        }

        public override object Clone()
        {
            AECViewData clone = new AECViewData();
            clone.AgcParam.SetParamValue(AgcParam);
            return clone;
        }
    }
}
