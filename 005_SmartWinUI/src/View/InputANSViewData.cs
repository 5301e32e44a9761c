/*
 * Keeps sixteen flags for an input ANS block, reachable by index, and copies their values from
 * another InputANSViewData on paste.
 */
using Smart.Basic;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输入ANS噪声消除模块
    /// </summary>
    public class InputANSViewData : ChanViewData<AGCViewData>
    {
        /// <summary>
        /// The array starts with sixteen null slots. Paste reads and writes .Value on each one, so
        /// every slot must hold a NotifyValue before Paste runs.
        /// </summary>
        public NotifyValue<bool>[] AnsValue = new NotifyValue<bool>[16];

        /// <summary>
        /// Gives direct access to AnsValue, so view[3] and AnsValue[3] are the same object.
        /// </summary>
        public NotifyValue<bool> this[int index]
        {
            get { return AnsValue[index]; }
            set { AnsValue[index] = value; }
        }

        public override bool CanPaste(IViewData viewData)
        {
            if (viewData is InputANSViewData)
            {
                return true;
            }
            return false;
        }
        public override void Paste(IViewData viewData)
        {
            InputANSViewData vdata = viewData as InputANSViewData;
            if (vdata != null)
            {
                for (int i = 0; i < AnsValue.Length; i++)
                {
                    AnsValue[i].Value = vdata.AnsValue[i].Value;
                }
            }
        }

    }
}
