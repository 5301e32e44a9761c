/*
 * Holds a Limiter parameter object for one channel, copies its values on paste, and clones it into
 * a new instance.
 */
using Smart.Basic;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输入限幅调节元素
    /// </summary>
    public class LimiterViewData : ChanViewData<LimiterViewData>
    {
        public Smart.Basic.DspParams.Limiter LimParam = new Smart.Basic.DspParams.Limiter();

        public override bool CanPaste(IViewData viewData)
        {
            if (viewData is LimiterViewData)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// This expects a LimiterViewData, which CanPaste checks. For other types the as-cast gives
        /// null, and reading LimParam from it throws.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            LimiterViewData vdata = viewData as LimiterViewData;
            this.LimParam.SetParamValue(vdata.LimParam);
        }

          /// <summary>
          /// The clone gets its own Limiter from Limiter.Clone and no Paste call, so its parameter
          /// values are whatever that Clone produces.
          /// </summary>
          public override object Clone()
        {
            LimiterViewData viewData = new LimiterViewData()
            {
                LimParam = this.LimParam.Clone() as Smart.Basic.DspParams.Limiter,
                ChanNumber = this.ChanNumber
            };
            return viewData;
        }
    }
}
