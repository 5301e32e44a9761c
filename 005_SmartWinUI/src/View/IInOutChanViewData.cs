/*
 * Extends IViewData with notifying values for a channel's meter, name, gain, sensitivity and
 * pre-meter flag, so implementers also support clone, paste and reset.
 */
using System;
using Smart.Basic;

namespace Smart.WinUI.View
{
    public interface IInOutChanViewData : IViewData
    {
        NotifyValue<float> MeterValue { get; set; }
        NotifyValue<string> ChanName { get; set; }
        NotifyValue<int> ChanGain { get; set; }
        NotifyValue<int> Sensitivity { get; set; }
        NotifyValue<Boolean> IsPreMeter { get; set; }
    }
}
