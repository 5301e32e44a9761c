/*
 * Wraps one channel's Expander block so expander settings can be checked for pasting, pasted and
 * cloned.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class ExpanderViewData : ChanViewData<ExpanderViewData>
    {
        public Expander ExpParam = new Expander();

        public override bool CanPaste(IViewData viewData)
        {
            ExpanderViewData expanderViewData = viewData as ExpanderViewData;
            return expanderViewData != null && expanderViewData.ExpParam != null;
        }

        public override void Paste(IViewData viewData)
        {
            ExpanderViewData expanderData = viewData as ExpanderViewData;

            // Any other type leaves the parameters unchanged.
            if (expanderData != null)
            {
                ExpParam.SetParamValue(expanderData.ExpParam);
            }
        }

        public override object Clone()
        {
            // The clone depends on Expander.Clone for the values and copies ChanNumber; Paste is
            // not called.
            ExpanderViewData clone = new ExpanderViewData()
            {
                ExpParam = (Expander)ExpParam.Clone(),
                ChanNumber = ChanNumber
            };

            return clone;
        }
    }
}
