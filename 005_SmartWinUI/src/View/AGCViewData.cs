/*
 * Per-channel view data wrapping one AGC parameter set, pasteable only from another AGCViewData.
 */
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class AGCViewData : ChanViewData<AGCViewData>
    {
        public AGC AgcParam = new AGC();

        public override bool CanPaste(IViewData viewData)
        {
            return viewData as AGCViewData != null;
        }

        public override void Paste(IViewData viewData)
        {
            AGCViewData item = viewData as AGCViewData;
            if (item != null)
            {
                // Paste copies parameter values only; this object keeps its own channel number.
                AgcParam.SetParamValue(item.AgcParam);                
            }
        }

        public override object Clone()
        {
            // Unlike Paste, Clone also carries ChanNumber and gives the copy its own AGC from
            // AgcParam.Clone().
            return new AGCViewData()
            {
                AgcParam = (AGC)AgcParam.Clone(),
                ChanNumber = ChanNumber
            };
        }
    }
}
