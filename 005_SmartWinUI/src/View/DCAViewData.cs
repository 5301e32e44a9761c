/*
 * Wraps one channel's DCAer parameter block; pasting copies only its Gain and Mute values.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class DCAViewData : ChanViewData<DCAViewData>
    {
        public DCAer DCAerParam = new DCAer();

        public override bool CanPaste(IViewData viewData)
        {
             // Pasting needs a DCAViewData whose DCAerParam is not null, since Paste reads its
             // Gain and Mute.
             DCAViewData dCAerInViewData = viewData as DCAViewData;
            return dCAerInViewData != null && dCAerInViewData.DCAerParam != null;
        }

        public override void Paste(IViewData viewData)
        {
            DCAViewData dCAerInViewData = viewData as DCAViewData;

            if (dCAerInViewData != null)
            {
                DCAerParam.Gain.Value = dCAerInViewData.DCAerParam.Gain.Value;
                DCAerParam.Mute.Value = dCAerInViewData.DCAerParam.Mute.Value;
            }
        }

        public override object Clone()
        {
            DCAViewData clone = new DCAViewData()
            {
                DCAerParam = (DCAer)DCAerParam.Clone()
            };

            // Paste repeats the Gain and Mute copy on the cloned block, and ChanNumber is set
            // afterwards.
            clone.Paste(this);
            clone.ChanNumber = ChanNumber;
            return clone;
        }
    }
}
