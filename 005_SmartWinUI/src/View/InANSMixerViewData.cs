/*
 * Holds the settings tied to the ANS mixer: mixer switches, auto-mixer flags, ANS level, dynamics
 * and an AGC block, plus further arrays for names and matrices. Paste and Clone carry the
 * switches, the two auto-mixer flags, the level, dynamics and the AGC values; the bypass flags and
 * the other arrays stay null in a clone.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class InANSMixerViewData : ViewData<InANSMixerViewData>
    {
        public NotifyValue<bool>[] MixerValues;

        public NotifyValue<bool> AutoMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> GateAutoMixerValues = new NotifyValue<bool>();
        public NotifyValue<int> ANSLevel = new NotifyValue<int>();
        public NotifyValue<int> Dynamics = new NotifyValue<int>();
        public NotifyValue<bool> AutoMixerBypass;
        public NotifyValue<bool> GateAutoMixerBypass;
        public NotifyValue<bool>[] InAutoMixerValues;
        public NotifyValue<bool>[] InGateAutoMixerValues;
        public NotifyValue<string>[] InputChanName;
        public NotifyValue<bool>[] AllMixerFromANSValue;
        public NotifyValue<bool>[ , ] AllMixMatrix;
        public AGC AgcParam = new AGC();
        
        public override bool CanPaste(IViewData viewData)
        {
            return viewData is InANSMixerViewData;
        }

        public override void Paste(IViewData viewData)
        {
            // The cast has no null check, so CanPaste must pass first; any other type throws when
            // MixerValues is read.
            InANSMixerViewData inAFCMixerViewData = viewData as InANSMixerViewData;
            // The loop runs over this instance's MixerValues length, so the source needs at least
            // as many entries.
            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = inAFCMixerViewData.MixerValues[i].Value;
            }

            AutoMixerValues.Value = inAFCMixerViewData.AutoMixerValues.Value;
            GateAutoMixerValues.Value = inAFCMixerViewData.GateAutoMixerValues.Value;
            ANSLevel.Value = inAFCMixerViewData.ANSLevel.Value;
            Dynamics.Value = inAFCMixerViewData.Dynamics.Value;
            AgcParam.SetParamValue(inAFCMixerViewData.AgcParam);
        }
        
        public override object Clone()
        {
            InANSMixerViewData clone = new InANSMixerViewData()
            {
                MixerValues = InitCloneData(MixerValues)
            };

            clone.Paste(this);
            return clone;
        }
    }
}
