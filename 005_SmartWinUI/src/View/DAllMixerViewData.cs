/*
 * Per-channel view data for a mixer channel holding AEC, AFC and ANS parameter sets, mixer routing
 * and gain arrays, processing flags, mute and channel gain. Paste copies parameter values and
 * flags from another DAllMixerViewData into this object's existing NotifyValue instances. Clone
 * builds fresh parameter objects and arrays, then calls Paste on itself and sets ChanNumber last.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class DAllMixerViewData : ChanViewData<DAllMixerViewData>
    {
        public AEC AecParam = new AEC();
        public AFC AfcParam = new AFC();
        public ANS AnsParam = new ANS();
        public AFC AfcParam_S = new AFC();
        /// <summary>
        /// The mixer arrays start empty rather than null, so Paste's length-bounded loops run zero
        /// times until real arrays are assigned.
        /// </summary>
        public NotifyValue<bool>[] InAFCMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InANSMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InRemoteAECMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InLocalAECMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] MixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool> AFCValue = new NotifyValue<bool>();
        public NotifyValue<bool> ANSValue = new NotifyValue<bool>();
        public NotifyValue<bool> AECValue = new NotifyValue<bool>();
        public NotifyValue<bool> AutoMixerValue = new NotifyValue<bool>();
        public NotifyValue<bool> GateAutoMixerValue = new NotifyValue<bool>();
        public NotifyValue<int>[] MixerGain = new NotifyValue<int>[0];
        NotifyValue<bool> mute = new NotifyValue<bool>();

        public NotifyValue<int> chanGain = new NotifyValue<int>();
        NotifyValue<int> validchanGain = new NotifyValue<int>();

        // meter values
        public NotifyValue<float> MeterValue { get; set; }

        public NotifyValue<bool>[] AecBypassDecideValues;
        public NotifyValue<bool>[] AfcBypassDecideValues;
        public NotifyValue<bool>[] AnsBypassDecideValues;             

        public NotifyValue<bool>[] AecBypassDecideValues_S;
        public NotifyValue<bool>[] AfcBypassDecideValues_S;
        public NotifyValue<bool>[] AnsBypassDecideValues_S;             

        public NotifyValue<bool>[] InAutoMixerValues;
        public NotifyValue<bool>[] InGateAutoMixerValues;
        public NotifyValue<string>[] InputChanName;


        public NotifyValue<bool> ByPass;
        /// <summary>
        /// Mute, ChanGain and ValidChanGain replace the whole backing NotifyValue when set;
        /// ChanGain and the public chanGain field name the same object.
        /// </summary>
        public NotifyValue<bool> Mute { get { return mute; } set { mute = value; } }
        public NotifyValue<int> ChanGain { get { return chanGain; } set { chanGain = value; } }
        public NotifyValue<int> ValidChanGain { get { return validchanGain; } set { validchanGain = value; } }

        public override bool CanPaste(IViewData viewData)
        {
            return viewData as DAllMixerViewData != null;
        }

        /// <summary>
        /// The source must be a DAllMixerViewData. MixerValues and MixerGain are copied only for
        /// indices both objects have.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            DAllMixerViewData item = viewData as DAllMixerViewData;
            AecParam.SetParamValue(item.AecParam);
            AfcParam.SetParamValue(item.AfcParam);
            AnsParam.SetParamValue(item.AnsParam);
            // Example: with 8 slots here and 4 in the source, only indices 0 to 3 change, and 4 to
            // 7 keep their values.
            for (int i = 0; i < MixerValues.Length && i < item.MixerValues.Length; i++)
            {
                MixerValues[i].Value = item.MixerValues[i].Value;
            }

            for (int i = 0; i < MixerGain.Length && i < item.MixerGain.Length; i++)
            {
                if (i < MixerValues.Length && i < item.MixerValues.Length)
                {
                    MixerValues[i].Value = item.MixerValues[i].Value;
                }
                // Every pasted gain slot gets the fixed range -7200 to 1200 before its value is
                // assigned, whatever range the source slot had.
                MixerGain[i].Max = 1200;
                MixerGain[i].Min = -7200;
                MixerGain[i].Value = item.MixerGain[i].Value;
            }
            AECValue.Value = item.AECValue.Value;
            AFCValue.Value = item.AFCValue.Value;
            ANSValue.Value = item.ANSValue.Value;
            AutoMixerValue.Value = item.AutoMixerValue.Value;
            GateAutoMixerValue.Value = item.GateAutoMixerValue.Value;
            // Channel gain instead takes the source's own max and min, which are also set before
            // the value.
            ChanGain.Max = item.ChanGain.max;
            ChanGain.min = item.ChanGain.min;
            ChanGain.Value = item.ChanGain.Value;            
            Mute.Value = item.Mute.Value;
        }

        public override object Clone()
        {
            // AfcParam_S, the bypass-decide arrays, ByPass, ValidChanGain and MeterValue are not
            // carried to the copy.
            DAllMixerViewData item = new DAllMixerViewData()
            {
                AecParam = (AEC)AecParam.Clone(),
                AfcParam = (AFC)AfcParam.Clone(),
                AnsParam = (ANS)AnsParam.Clone(),
                MixerValues = InitCloneData(MixerValues),
                MixerGain = InitCloneData(MixerGain)
            };
            item.Paste(this);
            // ChanNumber is set after Paste, because Paste does not copy it.
            item.ChanNumber = ChanNumber;

            return item;

        }
    }
}
