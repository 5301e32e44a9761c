/*
 * Wraps one channel's Compress parameter block so compressor settings can be pasted and cloned.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class CompressViewData : ChanViewData<CompressViewData>
    {
        public Compress ComParam = new Compress();


        public override bool CanPaste(IViewData viewData)
        {
            return viewData is CompressViewData;
        }

        public override void Paste(IViewData viewData)
        {
            CompressViewData compressInViewData = viewData as CompressViewData;
            // A null result means a different view-data type was given, and the paste then does
            // nothing.
            if (compressInViewData != null)
            {
                ComParam.SetParamValue(compressInViewData.ComParam);
            }
        }

        public override object Clone()
        {
            // The clone relies on Compress.Clone alone and copies the channel number; Paste is not
            // called.
            CompressViewData clone = new CompressViewData()
            {
                ComParam = (Compress)ComParam.Clone(),
                ChanNumber = this.ChanNumber,
            };

            return clone;
        }
    }
}
