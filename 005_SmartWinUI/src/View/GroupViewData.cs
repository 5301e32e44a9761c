/*
 * Wraps one channel's Grouper block; only its Gain and Mute values take part in pasting.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class GroupViewData : ChanViewData<GroupViewData>
    {
        public Grouper GrouperParam = new Grouper();

        public override bool CanPaste(IViewData viewData)
        {
            GroupViewData groupInViewData = viewData as GroupViewData;
            // A null GrouperParam in the source is refused because Paste reads its Gain and Mute.
            return groupInViewData != null && groupInViewData.GrouperParam != null;
        }

        public override void Paste(IViewData viewData)
        {
            GroupViewData groupInViewData = viewData as GroupViewData;

            if (groupInViewData != null)
            {
                GrouperParam.Gain.Value = groupInViewData.GrouperParam.Gain.Value;
                GrouperParam.Mute.Value = groupInViewData.GrouperParam.Mute.Value;
            }
        }

        public override object Clone()
        {
            GroupViewData clone = new GroupViewData()
            {
                GrouperParam = (Grouper)GrouperParam.Clone()
            };

            // Paste copies Gain and Mute onto the cloned Grouper, and ChanNumber follows, so the
            // clone ends with the same channel.
            clone.Paste(this);
            clone.ChanNumber = ChanNumber;
            return clone;
        }
    }
}
