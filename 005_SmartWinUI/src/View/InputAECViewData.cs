/*
 * Keeps two flag arrays for an input echo-cancellation block and, on paste, copies each element's
 * value from another InputAECViewData.
 */
using Smart.Basic;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输入AEC回声消除模块
    /// </summary>
    public class InputAECViewData : ChanViewData<AGCViewData>
    {
        public NotifyValue<bool>[] VoiceAecValue { get; set; }
        public NotifyValue<bool>[] ReferToAecValue { get; set; }

        public override bool CanPaste(IViewData viewData)
        {
            if (viewData is InputAECViewData)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Copies element values, not array references, so this instance keeps its own NotifyValue
        /// objects. Indices run to this instance's lengths, so the source arrays must be at least
        /// as long. A source of another type changes nothing.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            InputAECViewData vdata = viewData as InputAECViewData;
            if (vdata != null)
            {
                for (int i = 0; i < VoiceAecValue.Length; i++)
                {
                    VoiceAecValue[i].Value = vdata.VoiceAecValue[i].Value;
                }
                for (int i = 0; i < ReferToAecValue.Length; i++)
                {
                    ReferToAecValue[i].Value = vdata.ReferToAecValue[i].Value;
                }
            }
        }

    }
}
