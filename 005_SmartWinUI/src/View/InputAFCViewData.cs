/*
 * Keeps one flag array for an input AFC block and copies its values from another InputAFCViewData
 * on paste.
 */
using Smart.Basic;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输入AFC模块
    /// </summary>
    public class InputAFCViewData : ChanViewData<AGCViewData>
    {
        public NotifyValue<bool>[] AfcValue { get; set; }

        public override bool CanPaste(IViewData viewData)
        {
            if (viewData is InputAFCViewData)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Only values are copied into this instance's existing elements. The loop is bounded by
        /// this AfcValue, so the source array must be at least as long. A source of another type is
        /// ignored.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            InputAFCViewData vdata = viewData as InputAFCViewData;
            if (vdata != null)
            {
                for (int i = 0; i < AfcValue.Length; i++)
                {
                    AfcValue[i].Value = vdata.AfcValue[i].Value;
                }
            }
        }

    }
}
