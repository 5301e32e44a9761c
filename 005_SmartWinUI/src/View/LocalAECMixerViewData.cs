/*
 * Holds one row of a local echo-cancellation mixer: routing flags per column, auto-mixer and gate
 * auto-mixer switches, an ANS level, and references to input-side arrays. Paste copies the row
 * flags, both switches and the ANS level. Clone builds a fresh MixerValues array through
 * InitCloneData and then fills it by calling Paste. RemoteMixerValues, the bypass values, the In*
 * arrays and the input names are neither pasted nor cloned.
 */
using Smart.Basic;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 本地回声消除混音器元素
    /// </summary>
    public class LocalAECMixerViewData : ChanViewData<LocalAECMixerViewData>
    {
        public NotifyValue<bool>[] MixerValues;
        /// <summary>
        /// 本通道行所涉及到的列通道值
        /// </summary>
        public NotifyValue<bool>[] RemoteMixerValues;
        public NotifyValue<bool> AutoMixerBypass;
        public NotifyValue<bool> GateAutoMixerBypass;
        public NotifyValue<bool> AutoMixerValues=new NotifyValue<bool>();
        public NotifyValue<bool> GateAutoMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool>[] InAutoMixerValues;
        public NotifyValue<bool>[] InGateAutoMixerValues;

        public NotifyValue<string>[] InputChanName;

        public NotifyValue<short> ANSLevel = new NotifyValue<short>();
        public override bool CanPaste(IViewData viewData)
        {
            if (viewData is LocalAECMixerViewData)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// The source must be a LocalAECMixerViewData whose MixerValues is at least as long as this
        /// one, since indices run to this.Length. Values are copied into existing objects.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            LocalAECMixerViewData vdata = viewData as LocalAECMixerViewData;
            for (int i = 0; i < MixerValues.Length; i++)
                {
                    MixerValues[i].Value = vdata.MixerValues[i].Value;
                }
                this.AutoMixerValues.Value = vdata.AutoMixerValues.Value;

                this.GateAutoMixerValues.Value = vdata.GateAutoMixerValues.Value;

                this.ANSLevel.Value = vdata.ANSLevel.Value;
        }
          public override object Clone()
        {
            LocalAECMixerViewData viewData = new LocalAECMixerViewData()
            {
                MixerValues = this.InitCloneData(this.MixerValues)
            };
            // Paste runs after MixerValues is built, because it indexes that array. ChanNumber is
            // not copied by either step.
            viewData.Paste(this);
            return viewData;
        }
    }
}
