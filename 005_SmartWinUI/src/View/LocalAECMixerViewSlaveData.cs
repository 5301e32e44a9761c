/*
 * Holds one row of a local echo-cancellation mixer with its row flags, two auto-mixer switches, an
 * ANS level and input-side arrays. Paste and Clone work as in LocalAECMixerViewData: Clone creates
 * MixerValues through InitCloneData, then Paste fills it along with the switches and level.
 */
using Smart.Basic;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 本地回声消除混音器元素
    /// </summary>
    public class LocalAECMixerViewSlaveData : ChanViewData<LocalAECMixerViewSlaveData>
    {
        public NotifyValue<bool>[] MixerValues ;
        public NotifyValue<bool>[] RemoteMixerValues;
        public NotifyValue<bool>[] InAutoMixerValues;
        public NotifyValue<bool>[] InGateAutoMixerValues;
        public NotifyValue<string>[] InputChanName;
        public NotifyValue<bool> AutoMixerValues=new NotifyValue<bool>();
        public NotifyValue<bool> GateAutoMixerValues = new NotifyValue<bool>();
        public NotifyValue<short> ANSLevel = new NotifyValue<short>();
        

        public override bool CanPaste(IViewData viewData)
        {
            if (viewData is LocalAECMixerViewSlaveData)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// The source must be a LocalAECMixerViewSlaveData whose MixerValues is at least this long.
        /// RemoteMixerValues, the In* arrays and the names are not copied.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            LocalAECMixerViewSlaveData vdata = viewData as LocalAECMixerViewSlaveData;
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
            LocalAECMixerViewSlaveData viewData = new LocalAECMixerViewSlaveData()
            {
                MixerValues = this.InitCloneData(this.MixerValues)
            };
            // Paste needs the new MixerValues array in place first. ChanNumber is not carried
            // over.
            viewData.Paste(this);
            return viewData;
        }
    }
}
