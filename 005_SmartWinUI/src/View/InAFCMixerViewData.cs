/*
 * Per-channel mixer view data holding mixer routing flags, bypass and auto-mixer links, filter
 * controls and 16 howling slots with frequency, depth and width. The constructor fixes each
 * value's allowed range. Paste and clone carry only MixerValues, so every other setting on a copy
 * comes from the constructor defaults.
 */
using Smart.Basic;
using Smart.Basic.DspParams;


namespace Smart.WinUI.View
{    
    public class InAFCMixerViewData : ChanViewData<InAFCMixerViewData>
    {
        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<bool> AutoMixerBypass;
        public NotifyValue<bool> GateAutoMixerBypass;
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
        /// The ranges set here are ClearFilter up to 0xffff, MaxDepthLimit -2000 to 0 and
        /// MaxWidthLimit 1 to 1000; every new instance, including each clone, gets them.
        /// </summary>
        public InAFCMixerViewData()
        {
            ClearFilter.Max = 0xffff;
            MaxDepthLimit.Min = -2000;
            MaxDepthLimit.Max = 0;
            MaxWidthLimit.Max = 1000;
            MaxWidthLimit.Min = 1;

            // All 16 howling slots are created here so none is null; each gets frequency 2000 to
            // 2000000, depth -3000 to 0 and width 10 to 6000, while howlingType has no range set.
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
            return viewData as InAFCMixerViewData != null;
        }

        public override void Paste(IViewData viewData)
        {
            // MixerValues must be assigned here, and the source's array must be at least as long,
            // or the loop throws; no null check is made on item.
            InAFCMixerViewData item = viewData as InAFCMixerViewData;
            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = item.MixerValues[i].Value;
            }
        }

        public override object Clone()
        {
            // Example: cloning an instance whose OctOption is 3 yields a copy with OctOption at
            // its default, since only MixerValues reach the clone.
            InAFCMixerViewData item = new InAFCMixerViewData()
            {
                MixerValues = InitCloneData(MixerValues),
            };
            item.Paste(this);

            return item;
        }
    }
}
