/*
 * Holds two GateAutoMixer parameter sets, A_ and S_, with mixer routing arrays, flags and the
 * AutoBypass pair for a gate auto-mixer view. Paste and Clone touch only A_GateAutoMixerParam, so
 * S_GateAutoMixerParam on a clone is a fresh GateAutoMixer. Arrays and flags without an
 * initializer stay null unless assigned from outside.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class GateAutoMixerViewSlaveData : ViewData<GateAutoMixerViewSlaveData>
    {
        public GateAutoMixer A_GateAutoMixerParam = new GateAutoMixer();
        public GateAutoMixer S_GateAutoMixerParam = new GateAutoMixer();
        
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
        public NotifyValue<bool> AutoBypass = new NotifyValue<bool>();

        public NotifyValue<bool> AutoBypass_S = new NotifyValue<bool>();

        public override bool CanPaste(IViewData viewData)
        {
            return viewData as GateAutoMixerViewSlaveData != null;
        }

        public override void Paste(IViewData viewData)
        {
            // The argument must be a GateAutoMixerViewSlaveData, because it is used without a null
            // check.
            GateAutoMixerViewSlaveData item = viewData as GateAutoMixerViewSlaveData;
            A_GateAutoMixerParam.SetParamValue(item.A_GateAutoMixerParam);
        }

        public override object Clone()
        {
            // Only A_GateAutoMixerParam is cloned, and Paste(this) then copies its values again;
            // the copy's AutoBypass and AutoBypass_S start from defaults.
            GateAutoMixerViewSlaveData item = new GateAutoMixerViewSlaveData()
            {
                A_GateAutoMixerParam = (GateAutoMixer)A_GateAutoMixerParam.Clone()
            };
            item.Paste(this);

            return item;
        }        
    }
}
