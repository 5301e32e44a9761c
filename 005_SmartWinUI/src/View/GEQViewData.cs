/*
 * Per-channel view data holding an Equalizer_G parameter set and a filter list; only the parameter
 * set takes part in paste and clone.
 */
using System.Collections.Generic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class GEQViewData : ChanViewData<EQViewData>
    {
        public Equalizer_G GeqParam = new Equalizer_G();
        public List<Filter> GEQFilter = new List<Filter>();

        public override bool CanPaste(IViewData viewData)
        {
            // Stricter than the other view types: a GEQViewData whose GeqParam is null is also
            // refused.
            var item = viewData as GEQViewData;
            if (item == null || item.GeqParam == null)
            {
                return false;
            }
            return true;
        }

        public override void Paste(IViewData viewData)
        {
            GEQViewData item = viewData as GEQViewData;
            if (item != null)
            {
                GeqParam.SetParamValue(item.GeqParam);
            }
        }

        public override object Clone()
        {
            // The copy starts with an empty GEQFilter list; ChanNumber is set after Paste, because
            // Paste does not copy it.
            GEQViewData item = new GEQViewData()
            {
                GeqParam = (Equalizer_G)GeqParam.Clone()
            };
            item.Paste(this);
            item.ChanNumber = ChanNumber;
            return item;
        }
    }
}
