/*
 * Per-channel mixer view data with the same filter and howling layout as InAFCMixerViewData but
 * without the AutoMixerBypass and GateAutoMixerBypass fields. The constructor sets value ranges
 * and builds 16 howling slots. Paste and clone copy only MixerValues, so other settings on a copy
 * keep the constructor defaults.
 */
using Smart.Basic;
using Smart.Basic.DspParams;
namespace Smart.WinUI.View
{
    public class InAFCMixerViewSlaveData : ChanViewData<InAFCMixerViewSlaveData>
    {
        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<bool>[] InAutoMixerValues;
        public NotifyValue<bool>[] InGateAutoMixerValues;
        public NotifyValue<string>[] InputChanName;
        public NotifyValue<bool>[] AllMixerFromAFCValue;
        public NotifyValue<bool>[,] AllMixMatrix;
        public NotifyValue<bool> GateAutoMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> AutoMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        public NotifyValue<byte> OctOption = new NotifyValue<byte>();
        public NotifyValue<byte> FilterNum = new NotifyValue<byte>();
        public NotifyValue<int> Locked = new NotifyValue<int>();
        public NotifyValue<int> ClearFilter = new NotifyValue<int>();
        public NotifyValue<int> MaxDepthLimit = new NotifyValue<int>();
        public NotifyValue<int> MaxWidthLimit = new NotifyValue<int>();
        public NotifyValue<int> HowlingMask = new NotifyValue<int>();
        public NotifyValue<AfcHowlingType>[] howlingType = new NotifyValue<AfcHowlingType>[16];
        public NotifyValue<int>[] HowlingFreq = new NotifyValue<int>[16];
        public NotifyValue<int>[] HowlingDepth = new NotifyValue<int>[16];
        public NotifyValue<int>[] HowlingWidth = new NotifyValue<int>[16];

        /// <summary>
        /// Every instance gets ClearFilter capped at 0xffff, MaxDepthLimit within -2000 to 0 and
        /// MaxWidthLimit within 1 to 1000.
        /// </summary>
        public InAFCMixerViewSlaveData()
        {
            ClearFilter.Max = 0xffff;
            MaxDepthLimit.Min = -2000;
            MaxDepthLimit.Max = 0;
            MaxWidthLimit.Max = 1000;
            MaxWidthLimit.Min = 1;

            // Each of the 16 slots gets fresh NotifyValues so none is null; frequency is bounded
            // 2000 to 2000000, depth -3000 to 0 and width 10 to 6000.
            for (int i = 0; i < 16; i++)
            {
                howlingType[i] = new NotifyValue<AfcHowlingType>();
                HowlingFreq[i] = new NotifyValue<int>();
                HowlingFreq[i].Max = 2000000;
                HowlingFreq[i].Min = 2000;
                HowlingDepth[i] = new NotifyValue<int>();
                HowlingDepth[i].Min = -3000;
                HowlingDepth[i].Max = 0;
                HowlingWidth[i] = new NotifyValue<int>();
                HowlingWidth[i].Max = 6000;
                HowlingWidth[i].Min = 10;
            }
        }

        public override bool CanPaste(IViewData viewData)
        {
            return viewData as InAFCMixerViewSlaveData != null;
        }

        public override void Paste(IViewData viewData)
        {
            // item is used unchecked and indexed up to this object's MixerValues length, so the
            // source needs a non-null array at least that long.
            InAFCMixerViewSlaveData item = viewData as InAFCMixerViewSlaveData;
            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = item.MixerValues[i].Value;
            }
        }

        public override object Clone()
        {
            // The constructor runs for the copy, so its ranges and howling slots are new;
            // Paste(this) then fills the array from InitCloneData with this object's mixer values.
            InAFCMixerViewSlaveData item = new InAFCMixerViewSlaveData()
            {
                MixerValues = InitCloneData(MixerValues),
            };
            item.Paste(this);

            return item;
        }
    }
}
