/*
 * Wraps one channel's Equalizer_P block; pasting is only allowed between equalizers with the same
 * number of filters.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class EQViewData : ChanViewData<EQViewData>
    {
        public Equalizer_P EqParam = new Equalizer_P();

        public override bool CanPaste(IViewData viewData)
        {
            EQViewData eQInViewData = viewData as EQViewData;

            // Filter counts must match: a source with 10 filters gives false against a target with
            // 8.
            return eQInViewData != null && eQInViewData.EqParam != null && eQInViewData.EqParam.EQFilter.Count == this.EqParam.EQFilter.Count;
        }

        public override void Paste(IViewData viewData)
        {
            EQViewData eQInViewData = viewData as EQViewData;

            if (eQInViewData != null)
            {
                EqParam.SetParamValue(eQInViewData.EqParam);
            }
        }

        public override object Clone()
        {
            EQViewData clone = new EQViewData()
            {
                EqParam = (Equalizer_P)EqParam.Clone()
            };

            // Paste sets the cloned block's values again from this instance, and ChanNumber is
            // copied afterwards.
            clone.Paste(this);
            clone.ChanNumber = ChanNumber;
            return clone;
        }
    }
}
