/*
 * Holds one GateAutoMixer parameter set with mixer routing arrays, processing flags and the
 * AutoBypass pair for a gate auto-mixer view. Paste and Clone move only A_GateAutoMixerParam.
 * Every array and flag without an initializer stays null unless assigned from outside, and
 * AutoBypass and AutoBypass_S start as fresh default values.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class GateAutoMixerViewData : ViewData<GateAutoMixerViewData>
    {
        public GateAutoMixer A_GateAutoMixerParam = new GateAutoMixer();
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
            return viewData as GateAutoMixerViewData != null;
        }

        public override void Paste(IViewData viewData)
        {
            // item is used without a null check, so the argument must be a GateAutoMixerViewData;
            // check with CanPaste first.
            GateAutoMixerViewData item = viewData as GateAutoMixerViewData;
            A_GateAutoMixerParam.SetParamValue(item.A_GateAutoMixerParam);            
        }

        public override object Clone()
        {
            // The clone gets its own parameter set, and then Paste(this) copies the same values
            // again; the copy's AutoBypass pair is new and not carried.
            GateAutoMixerViewData item = new GateAutoMixerViewData()
            {
                A_GateAutoMixerParam = (GateAutoMixer)A_GateAutoMixerParam.Clone()
            };
            item.Paste(this);

            return item;
        }
    }
}
