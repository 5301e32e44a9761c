/*
 * Holds the auto-mixer settings shown in the UI: an AutoMixer parameter block plus notify flags
 * and arrays for the mixer routing. Copy and paste carry only the AutoMixer parameter block, and a
 * clone leaves the arrays and the four single flags null.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class AutoMixerViewData : ViewData<AutoMixerViewData>
    {
        public AutoMixer A_AutoMixerParam = new AutoMixer();
        public NotifyValue<bool> GateAutoBypass = new NotifyValue<bool>();
        public NotifyValue<bool>[] A_AFCMixerValues;
        public NotifyValue<bool>[] D_AFCMixerValues;
        public NotifyValue<bool>[] A_ANSMixerValues;
        public NotifyValue<bool>[] D_ANSMixerValues;
        public NotifyValue<bool>[] A_LocalAECMixerValues;
        public NotifyValue<bool>[] D_LocalAECMixerValues;
        public NotifyValue<bool>[] A_RemoteAECMixerValues;
        public NotifyValue<bool>[] D_RemoteAECMixerValues;
        public NotifyValue<bool>[ , ] A_AllMixerValues;
        public NotifyValue<bool>[ , ] D_AllMixerValues;
        
        public NotifyValue<bool> AfcValue;
        public NotifyValue<bool> AnsValue;
        public NotifyValue<bool> LocalAecValue;
        public NotifyValue<bool> RemoteAecValue;

        public NotifyValue<bool>[] Auto_AllMixerValues;
        public NotifyValue<string>[] InputChanName;

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is AutoMixerViewData;
        }

        public override void Paste(IViewData viewData)
        {
            // The cast has no null check, so the caller must check CanPaste first; any other type
            // would throw on the next line.
            AutoMixerViewData murtExInViewData = viewData as AutoMixerViewData;

            A_AutoMixerParam.SetParamValue(murtExInViewData.A_AutoMixerParam);
        }
        
        public override object Clone()
        {
            AutoMixerViewData clone = new AutoMixerViewData()
            {
                A_AutoMixerParam = (AutoMixer)A_AutoMixerParam.Clone(),
            };

            // Paste copies the source parameter values onto the already cloned block through
            // SetParamValue.
            clone.Paste(this);

            return clone;
        }
    }
}
