/*
 * Recomputes the gate auto mixer's enable flag when a watched property changes, then reruns the
 * values handler.
 */
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    public partial class InANSMixerView : BaseView
    {
        private void InGateAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (ansMixerViewData != null)
            {
                // Enabled needs at least one true input value and bypass off; all inputs false
                // gives false.
                IsGateAutoMixerEnable = !ansMixerViewData.InGateAutoMixerValues.All(v => !v.Value) && !ansMixerViewData.GateAutoMixerBypass.Value;
                if (!IsGateAutoMixerEnable)
                {
                    // A disabled mixer also switches the values flag off.
                    ansMixerViewData.GateAutoMixerValues.Value = IsGateAutoMixerEnable;
                }
                GateAutoMixerValues_PropertyChanged(null, null);
            }
        }
    }
}
