/*
 * Holds two AutoMixer parameter sets, A_AutoMixerParam and S_AutoMixerParam, along with mixer
 * routing arrays and processing flags for an auto-mixer view. Only the two parameter sets take
 * part in paste and clone. The arrays and flags stay null here unless they are assigned from
 * outside, while GateAutoBypass starts as its own NotifyValue.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class AutoMixerViewSlaveData : ViewData<AutoMixerViewSlaveData>
    {
        public AutoMixer A_AutoMixerParam = new AutoMixer();
        public AutoMixer S_AutoMixerParam = new AutoMixer();
        public NotifyValue<bool>[] A_AFCMixerValues;
        public NotifyValue<bool>[] D_AFCMixerValues;
        public NotifyValue<bool>[] A_ANSMixerValues;
        public NotifyValue<bool>[] D_ANSMixerValues;
        public NotifyValue<bool>[] A_LocalAECMixerValues;
        public NotifyValue<bool>[] D_LocalAECMixerValues;
        public NotifyValue<bool>[] A_RemoteAECMixerValues;
        public NotifyValue<bool>[] D_RemoteAECMixerValues;
        public NotifyValue<bool>[,] A_AllMixerValues;
        public NotifyValue<bool>[,] D_AllMixerValues;
        public NotifyValue<bool> AfcValue;
        public NotifyValue<bool> AnsValue;
        public NotifyValue<bool> LocalAecValue;
        public NotifyValue<bool> RemoteAecValue;
        public NotifyValue<bool>[] Auto_AllMixerValues;
        public NotifyValue<string>[] InputChanName;
        public NotifyValue<bool> GateAutoBypass = new NotifyValue<bool>();   

        public override bool CanPaste(IViewData viewData)
        {
            return viewData as AutoMixerViewSlaveData != null;
        }

        public override void Paste(IViewData viewData)
        {
            // The source must be a non-null AutoMixerViewSlaveData, because item is used without a
            // check.
            AutoMixerViewSlaveData item = viewData as AutoMixerViewSlaveData;
            A_AutoMixerParam.SetParamValue(item.A_AutoMixerParam);
            S_AutoMixerParam.SetParamValue(item.S_AutoMixerParam);
        }

        public override object Clone()
        {
            // Both parameter sets are cloned, and then Paste(this) copies the same values again;
            // the arrays, flags and GateAutoBypass are not carried, so the copy's GateAutoBypass
            // is a new default value.
            AutoMixerViewSlaveData item = new AutoMixerViewSlaveData()
            {
                A_AutoMixerParam = (AutoMixer)A_AutoMixerParam.Clone(),
                S_AutoMixerParam = (AutoMixer)S_AutoMixerParam.Clone(),
            };
            item.Paste(this);

            return item;
        }
    }
}
