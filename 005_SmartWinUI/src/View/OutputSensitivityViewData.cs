/*
 * Holds an output's sensitivity, mute and telephone values, copies them from another instance on
 * paste, and clones by pasting into a fresh instance and then copying the channel number.
 */
using Smart.Basic;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输出单元的灵敏度信息元素
    /// </summary>
    public class OutputSensitivityViewData : ChanViewData<OutputSensitivityViewData>
    { 
        public NotifyValue<int> SensitivityValue = new NotifyValue<int>();
        public NotifyValue<bool> MuteValue = new NotifyValue<bool>();
        public NotifyValue<bool> TelValue = new NotifyValue<bool>();
        /// <summary>
        /// No initializer and no Paste or Clone step sets this, so a cloned instance has it null.
        /// </summary>
        public NotifyValue<bool>[] TelValues;

        public override bool CanPaste(IViewData viewData)
        {
            if (viewData is OutputSensitivityViewData)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Expects an OutputSensitivityViewData, which CanPaste checks; the as-cast gives null
        /// otherwise.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            OutputSensitivityViewData vdata = viewData as OutputSensitivityViewData;
            this.SensitivityValue.Value = vdata.SensitivityValue.Value;
            this.MuteValue.Value = vdata.MuteValue.Value;
            this.TelValue.Value = vdata.TelValue.Value;
        }
        public override object Clone()
        {
            // Paste writes into the NotifyValue objects the field initializers create, so the
            // clone shares none of them with this instance.
            OutputSensitivityViewData viewData = new OutputSensitivityViewData();
            viewData.Paste(this);
            viewData.ChanNumber = this.ChanNumber;
            return viewData;
        }
    }
}
