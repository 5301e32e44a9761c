/*
 * Holds the editable state of one mixer channel: DSP parameter objects, per-input routing and
 * bypass flags, per-output gains and names, mostly wrapped in NotifyValue. Paste copies the three
 * main parameter objects, the mixer flags and gains, and five single switches from another
 * AllMixerViewData. Clone builds a new instance with cloned parameter objects and MixerValues and
 * MixerGain arrays from InitCloneData, then calls Paste so those arrays receive this instance's
 * values. The _S parameters, the bypass-decision arrays, the In* arrays, the names and the two
 * bypass values are neither pasted nor cloned.
 */
using Smart.Basic;
using Smart.WinUI.Service;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 全输入混音器元素
    /// </summary>
    public class AllMixerViewData : ChanViewData<AllMixerViewData>
    {

        public AEC AecParam = new AEC();
        public AFC AfcParam = new AFC();
        public ANS AnsParam = new ANS();
        public AEC AecParam_S = new AEC();
        public AFC AfcParam_S = new AFC();
        public ANS AnsParam_S = new ANS();
        /// <summary>
        /// 判断是否进入AEC1 AFC2 ANS16
        /// </summary>
        public NotifyValue<bool>[] AecBypassDecideValues;
        public NotifyValue<bool>[] AfcBypassDecideValues;
        public NotifyValue<bool>[] AnsBypassDecideValues;
        public NotifyValue<bool>[] AecBypassDecideValues_S;
        public NotifyValue<bool>[] AfcBypassDecideValues_S;
        public NotifyValue<bool>[] AnsBypassDecideValues_S;
        public NotifyValue<bool>[] InAutoMixerValues;
        public NotifyValue<bool>[] InGateAutoMixerValues;
        public NotifyValue<string>[] InputChanName;
        public NotifyValue<bool> AutoMixerByPass;
        public NotifyValue<bool> GateAutoMixerByPass;
        

        /// <summary>
        /// These arrays start empty rather than null, so a loop over their Length runs zero times
        /// until real arrays are assigned.
        /// </summary>
        public NotifyValue<bool>[] InAFCMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InANSMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InRemoteAECMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InLocalAECMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] MixerValues = new NotifyValue<bool>[0];
        public NotifyValue<int>[] MixerGain = new NotifyValue<int>[0];//输出通道的信道增益值
        public NotifyValue<bool> AFCValue = new NotifyValue<bool>();

        public NotifyValue<bool> ANSValue = new NotifyValue<bool>();
        public NotifyValue<bool> AECValue = new NotifyValue<bool>();
        public NotifyValue<bool> AutoMixerValue = new NotifyValue<bool>();
        public NotifyValue<bool> GateAutoMixerValue = new NotifyValue<bool>();
        public NotifyValue<string> OutputChanName = new NotifyValue<string>();

        public override bool CanPaste(IViewData viewData)
        {
            if (viewData is AllMixerViewData)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Callers are expected to check CanPaste first; the as-cast yields null for any other
        /// type, and the first read from vdata would then throw.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            AllMixerViewData vdata = viewData as AllMixerViewData;

            this.AecParam.SetParamValue(vdata.AecParam);
            this.AfcParam.SetParamValue(vdata.AfcParam);
            this.AnsParam.SetParamValue(vdata.AnsParam);

            // Bounded by both MixerGain arrays; MixerValues is copied only for indices both also
            // have, so it may be shorter than MixerGain.
            for (int i = 0; i < MixerGain.Length && i < vdata.MixerGain.Length; i++)
            {
                if (i < MixerValues.Length && i < vdata.MixerValues.Length)
                {
                    MixerValues[i].Value = vdata.MixerValues[i].Value;
                }
                // The range is assigned before Value on each pass, so each copied gain is set with
                // the -7200 to 1200 bounds already in place. Slots past the shorter of the two
                // MixerGain arrays keep their old range and value.
                MixerGain[i].Max = 1200;
                MixerGain[i].Min = -7200;
                MixerGain[i].Value =vdata.MixerGain[i].Value;
            }
            AECValue.Value = vdata.AECValue.Value;
            AFCValue.Value = vdata.AFCValue.Value;
            ANSValue.Value = vdata.ANSValue.Value;
            this.AutoMixerValue.Value = vdata.AutoMixerValue.Value;
            this.GateAutoMixerValue.Value = vdata.GateAutoMixerValue.Value;
        }
        public override object Clone()
        {
            AllMixerViewData viewData = new AllMixerViewData()
            {
                AecParam = this.AecParam.Clone() as AEC,
                AfcParam = this.AfcParam.Clone() as AFC,
                AnsParam = this.AnsParam.Clone() as ANS,

                MixerValues=this.InitCloneData(this.MixerValues),
                MixerGain=this.InitCloneData(this.MixerGain),
            };
            // Paste must run after the initializer because it writes into the MixerValues and
            // MixerGain slots, so those arrays have to exist in the clone first.
            viewData.Paste(this);
            // Paste does not copy ChanNumber, so it is set here.
            viewData.ChanNumber = this.ChanNumber;
            return viewData;
        }
    }
}
