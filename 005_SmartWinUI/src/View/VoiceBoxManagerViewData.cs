/*
 * Holds the speaker processing settings for one output channel in three variants: one with
 * PeqParam, one with PeqParam and GeqParam, and one with GeqParam only. Each Paste copies
 * crossover, gain, delay and inverter parameters through SetParamValue and then rebuilds two
 * pre-router and two post-router values for its own channel rather than taking the source's
 * numbers. Every Clone builds new parameter objects and router arrays and runs Paste. It then puts
 * the original's router NotifyValue objects and meter values into the copy, so the two objects
 * share them.
 */
using System;
using System.Collections.Generic;
using Smart.Basic;
using Smart.Basic.DspParams;
using Smart.WinUI.Service;
using Smart.Basic.Configuration;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Variant with PeqParam and no GeqParam; its CanPaste only tests the type.
    /// </summary>
    public class VoiceBoxManagerViewData : ChanViewData<VoiceBoxManagerViewData>
    {
        public XOVER XoverParam = new XOVER();
        public Equalizer_P PeqParam = new Equalizer_P();
        public Gain GainParam = new Gain();
        public Delay DelayParam = new Delay();
        public Inverter InverterParam = new Inverter();

        public NotifyValue<int> VoiceBoxChannel = new NotifyValue<int>();

        /// <summary>
        /// Paste and Clone use indexes 0 and 1 of both router arrays, so each array needs at least
        /// two elements first.
        /// </summary>
        public NotifyValue<int>[] SpeakerPreRouterValues;
        public NotifyValue<int>[] SpeakerPostRouterValues;

        /// <summary>
        /// Paste never changes these; Clone hands the same objects to the copy.
        /// </summary>
        public INotifyValue BeforeSpeakerMeterValue;
        public INotifyValue AfterSpeakerMeterValue;

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is VoiceBoxManagerViewData; 
        }

        public override void Paste(IViewData viewData)
        {
            // The cast uses as, so a non-matching argument becomes null and the first
            // SetParamValue call throws.
            var vvd = viewData as VoiceBoxManagerViewData;

            XoverParam.SetParamValue(vvd.XoverParam);
            GainParam.SetParamValue(vvd.GainParam);
            DelayParam.SetParamValue(vvd.DelayParam);
            InverterParam.SetParamValue(vvd.InverterParam);

            PeqParam.SetParamValue(vvd.PeqParam);


            // A source value of 255 is carried over as 255. Any other value becomes this channel's
            // output channel from ViewDataService, so the source's own number is never copied.
            this.SpeakerPreRouterValues[0].Value = vvd.SpeakerPreRouterValues[0].Value == 255 ? 255 : ViewDataService.GetOutputChan(this.ChanNumber);
            this.SpeakerPreRouterValues[1].Value = vvd.SpeakerPreRouterValues[1].Value == 255 ? 255 : ViewDataService.GetOutputChan(this.ChanNumber);

            // The source value is compared with the source channel's output channel plus
            // MaxOutChannelCount. On a match, this object gets its own output channel plus that
            // offset, otherwise just its own output channel. Example with an offset of 8, source
            // output channel 2 and this output channel 5: a source value of 10 becomes 13, and any
            // other value becomes 5.
            this.SpeakerPostRouterValues[0].Value = vvd.SpeakerPostRouterValues[0].Value == ViewDataService.GetOutputChan(vvd.ChanNumber) + BasicConfig.MaxOutChannelCount ? ViewDataService.GetOutputChan(this.ChanNumber) + BasicConfig.MaxOutChannelCount : ViewDataService.GetOutputChan(this.ChanNumber);
            this.SpeakerPostRouterValues[1].Value = vvd.SpeakerPostRouterValues[1].Value == ViewDataService.GetOutputChan(vvd.ChanNumber) + BasicConfig.MaxOutChannelCount ? ViewDataService.GetOutputChan(this.ChanNumber) + BasicConfig.MaxOutChannelCount : ViewDataService.GetOutputChan(this.ChanNumber);

        }

        public override object Clone()
        {
            VoiceBoxManagerViewData vvd = new VoiceBoxManagerViewData();
            // Cloned so the copy shares no parameter objects; Paste then writes the same values
            // into them again.
            vvd.XoverParam = (XOVER)XoverParam.Clone();
            vvd.PeqParam = (Equalizer_P)PeqParam.Clone();
            vvd.GainParam = (Gain)GainParam.Clone();
            vvd.DelayParam = (Delay)DelayParam.Clone();
            vvd.InverterParam = (Inverter)InverterParam.Clone();

           
            vvd.SpeakerPreRouterValues = InitCloneData(this.SpeakerPreRouterValues);
            vvd.SpeakerPostRouterValues = InitCloneData(this.SpeakerPostRouterValues);
            // The copy's ChanNumber is still -1 here, so Paste computes the router values with
            // GetOutputChan(-1). The next four lines then replace those elements with the
            // original's own NotifyValue objects, so original and copy share them.
            vvd.Paste(this);
            vvd.SpeakerPreRouterValues[0] = this.SpeakerPreRouterValues[0];
            vvd.SpeakerPreRouterValues[1] = this.SpeakerPreRouterValues[1];
            vvd.SpeakerPostRouterValues[0] = this.SpeakerPostRouterValues[0];
            vvd.SpeakerPostRouterValues[1] = this.SpeakerPostRouterValues[1];

            vvd.ChanNumber = this.ChanNumber;
            vvd.BeforeSpeakerMeterValue = this.BeforeSpeakerMeterValue;
            vvd.AfterSpeakerMeterValue = this.AfterSpeakerMeterValue;

            return vvd;
        }
    }

    /// <summary>
    /// Variant with both PeqParam and GeqParam. CanPaste also requires a non-null GeqParam on the
    /// source, and Paste chooses its routing rule by BasicConfig.ModuleInfo.IsDante.
    /// </summary>
    public class VoiceBoxManagerViewData1 : ChanViewData<VoiceBoxManagerViewData1>
    {
        public XOVER XoverParam = new XOVER();
        public Equalizer_G GeqParam = new Equalizer_G();
        public Equalizer_P PeqParam = new Equalizer_P();
        public List<Filter> GEQFilter = new List<Filter>();
        public Gain GainParam = new Gain();
        public Delay DelayParam = new Delay();
        public Inverter InverterParam = new Inverter();

        public NotifyValue<int> VoiceBoxChannel = new NotifyValue<int>();

        public NotifyValue<int>[] SpeakerPreRouterValues;
        public NotifyValue<int>[] SpeakerPostRouterValues;

        public INotifyValue BeforeSpeakerMeterValue;
        public INotifyValue AfterSpeakerMeterValue;

        public override bool CanPaste(IViewData viewData)
        {
            var vvd = viewData as VoiceBoxManagerViewData1;
            return vvd != null && vvd.GeqParam != null;
        }

        public override void Paste(IViewData viewData)
        {
            var vvd = viewData as VoiceBoxManagerViewData1;

            XoverParam.SetParamValue(vvd.XoverParam);
            GainParam.SetParamValue(vvd.GainParam);
            DelayParam.SetParamValue(vvd.DelayParam);
            InverterParam.SetParamValue(vvd.InverterParam);

            PeqParam.SetParamValue(vvd.PeqParam);
            GeqParam.SetParamValue(vvd.GeqParam);

            // Both branches compute the same limit, MaxOutChannelNumCount when the module's
            // OutChnnNum exceeds MaxOutChannelCount and MaxOutChannelCount otherwise; only the
            // routing method differs.
            if (BasicConfig.ModuleInfo.IsDante)
            {
                int maxOutChanCount = BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount ? BasicConfig.MaxOutChannelNumCount : BasicConfig.MaxOutChannelCount;
                ChangeRoute(vvd, maxOutChanCount);
            }
            else
            {
                int maxOutChanCount = BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount ? BasicConfig.MaxOutChannelNumCount : BasicConfig.MaxOutChannelCount;
                ChangeAnalogRoute(vvd, maxOutChanCount);
            }

        }

        /// <summary>
        /// A channel at or above maxOutChannelCount is rebased by subtracting it and uses
        /// MaxOutDigitalChannelCount as its post-router offset. RouteValue takes the offset to
        /// match in the source as its fourth argument and the offset to apply here as its fifth.
        /// </summary>
        private void ChangeRoute(VoiceBoxManagerViewData1 vvd, int maxOutChannelCount)
        {
            if (this.ChanNumber >= maxOutChannelCount)
            {
                if (vvd.ChanNumber >= maxOutChannelCount)
                {
                    int chanNumber = this.ChanNumber - maxOutChannelCount;

                    // Both channels are in the upper range, so both offsets are
                    // MaxOutDigitalChannelCount. With a limit of 16, this channel 18 and source 20
                    // become 2 and 4.
                    RouteValue(vvd, chanNumber, vvd.ChanNumber - maxOutChannelCount, BasicConfig.MaxOutDigitalChannelCount, BasicConfig.MaxOutDigitalChannelCount);
                }
                else
                {
                    int chanNumber = this.ChanNumber - maxOutChannelCount;

                    // Only this channel is rebased. The source is matched with maxOutChannelCount,
                    // and this object gets the MaxOutDigitalChannelCount offset.
                    RouteValue(vvd, chanNumber, vvd.ChanNumber, maxOutChannelCount, BasicConfig.MaxOutDigitalChannelCount);
                }
            }
            else
            {
                if (vvd.ChanNumber >= maxOutChannelCount)
                {
                    // Mirror of the previous case: the source is rebased and matched with
                    // MaxOutDigitalChannelCount, and this channel gets maxOutChannelCount.
                    RouteValue(vvd, this.ChanNumber, vvd.ChanNumber - maxOutChannelCount, BasicConfig.MaxOutDigitalChannelCount, maxOutChannelCount);
                }
                else
                {
                    RouteValue(vvd, this.ChanNumber, vvd.ChanNumber, maxOutChannelCount, maxOutChannelCount);
                }
            }
        }

        /// <summary>
        /// Uses the same rules as VoiceBoxManagerViewData.Paste with the computed limit as offset.
        /// Post-router element 0 is built from the raw ChanNumber, and element 1 from
        /// GetOutputChan.
        /// </summary>
        private void ChangeAnalogRoute(VoiceBoxManagerViewData1 vvd, int maxOutChannelCount)
        {
            this.SpeakerPreRouterValues[0].Value = vvd.SpeakerPreRouterValues[0].Value == 255 ? 255 : ViewDataService.GetOutputChan(this.ChanNumber);
            this.SpeakerPreRouterValues[1].Value = vvd.SpeakerPreRouterValues[1].Value == 255 ? 255 : ViewDataService.GetOutputChan(this.ChanNumber);

            this.SpeakerPostRouterValues[0].Value = vvd.SpeakerPostRouterValues[0].Value == ViewDataService.GetOutputChan(vvd.ChanNumber) + maxOutChannelCount ? this.ChanNumber + maxOutChannelCount : this.ChanNumber;
            this.SpeakerPostRouterValues[1].Value = vvd.SpeakerPostRouterValues[1].Value == ViewDataService.GetOutputChan(vvd.ChanNumber) + maxOutChannelCount ? ViewDataService.GetOutputChan(this.ChanNumber) + maxOutChannelCount : ViewDataService.GetOutputChan(this.ChanNumber);
        }

        /// <summary>
        /// Receives channels already rebased by ChangeRoute. A post-router source value equal to
        /// GetOutputChan(vvdChanNumber) + maxOutChannelCount selects the form that adds
        /// maxChannelCount. Element 0 adds it to chanNumber directly, element 1 to
        /// GetOutputChan(chanNumber). Example: with chanNumber 2 and maxChannelCount 8, element 0
        /// becomes 10 on a match and 2 otherwise.
        /// </summary>
        private void RouteValue(VoiceBoxManagerViewData1 vvd, int chanNumber, int vvdChanNumber, int maxOutChannelCount, int maxChannelCount)
        {
            this.SpeakerPreRouterValues[0].Value = vvd.SpeakerPreRouterValues[0].Value == 255 ? 255 : ViewDataService.GetOutputChan(chanNumber);
            this.SpeakerPreRouterValues[1].Value = vvd.SpeakerPreRouterValues[1].Value == 255 ? 255 : ViewDataService.GetOutputChan(chanNumber);

            this.SpeakerPostRouterValues[0].Value = vvd.SpeakerPostRouterValues[0].Value == ViewDataService.GetOutputChan(vvdChanNumber) + maxOutChannelCount ? chanNumber + maxChannelCount : chanNumber;
            this.SpeakerPostRouterValues[1].Value = vvd.SpeakerPostRouterValues[1].Value == ViewDataService.GetOutputChan(vvdChanNumber) + maxOutChannelCount ? ViewDataService.GetOutputChan(chanNumber) + maxChannelCount : ViewDataService.GetOutputChan(chanNumber);

            // Writes the four resulting router values to the console on every routed paste.
            Console.WriteLine("SpeakerPreRouterValues[0].Value = {0}, SpeakerPreRouterValues[1].Value = {1}, SpeakerPostRouterValues[0].Value = {2}, SpeakerPostRouterValues[1].Value ={3}", SpeakerPreRouterValues[0].Value, SpeakerPreRouterValues[1].Value, SpeakerPostRouterValues[0].Value, SpeakerPostRouterValues[1].Value);
        }

        public override object Clone()
        {
            VoiceBoxManagerViewData1 vvd = new VoiceBoxManagerViewData1();
            vvd.XoverParam = (XOVER)XoverParam.Clone();
            vvd.GeqParam = (Equalizer_G)GeqParam.Clone();
            vvd.PeqParam = (Equalizer_P)PeqParam.Clone();

            vvd.GainParam = (Gain)GainParam.Clone();
            vvd.DelayParam = (Delay)DelayParam.Clone();
            vvd.InverterParam = (Inverter)InverterParam.Clone();

           
            vvd.SpeakerPreRouterValues = InitCloneData(this.SpeakerPreRouterValues);
            vvd.SpeakerPostRouterValues = InitCloneData(this.SpeakerPostRouterValues);
            // The copy's ChanNumber is -1 during this Paste, which is below any positive limit in
            // ChangeRoute. The original's router objects then replace the pasted results.
            vvd.Paste(this);
            vvd.SpeakerPreRouterValues[0] = this.SpeakerPreRouterValues[0];
            vvd.SpeakerPreRouterValues[1] = this.SpeakerPreRouterValues[1];
            vvd.SpeakerPostRouterValues[0] = this.SpeakerPostRouterValues[0];
            vvd.SpeakerPostRouterValues[1] = this.SpeakerPostRouterValues[1];

            vvd.ChanNumber = this.ChanNumber;
            vvd.BeforeSpeakerMeterValue = this.BeforeSpeakerMeterValue;
            vvd.AfterSpeakerMeterValue = this.AfterSpeakerMeterValue;

            return vvd;
        }
    }

    /// <summary>
    /// Variant with GeqParam and no PeqParam. CanPaste requires a non-null GeqParam on the source,
    /// and routing always uses MaxOutChannelCount with no IsDante branch.
    /// </summary>
    public class VoiceBoxManagerViewData3 : ChanViewData<VoiceBoxManagerViewData3>
    {
        public XOVER XoverParam = new XOVER();
        public Equalizer_G GeqParam = new Equalizer_G();
        public List<Filter> GEQFilter = new List<Filter>();
        public Gain GainParam = new Gain();
        public Delay DelayParam = new Delay();
        public Inverter InverterParam = new Inverter();

        public NotifyValue<int> VoiceBoxChannel = new NotifyValue<int>();

        public NotifyValue<int>[] SpeakerPreRouterValues;
        public NotifyValue<int>[] SpeakerPostRouterValues;

        public INotifyValue BeforeSpeakerMeterValue;
        public INotifyValue AfterSpeakerMeterValue;

        public override bool CanPaste(IViewData viewData)
        {
            var vvd = viewData as VoiceBoxManagerViewData3;
            return vvd != null && vvd.GeqParam != null;
        }

        public override void Paste(IViewData viewData)
        {
            var vvd = viewData as VoiceBoxManagerViewData3;

            XoverParam.SetParamValue(vvd.XoverParam);
            GainParam.SetParamValue(vvd.GainParam);
            DelayParam.SetParamValue(vvd.DelayParam);
            InverterParam.SetParamValue(vvd.InverterParam);

            GeqParam.SetParamValue(vvd.GeqParam);

            this.SpeakerPreRouterValues[0].Value = vvd.SpeakerPreRouterValues[0].Value == 255 ? 255 : ViewDataService.GetOutputChan(this.ChanNumber);
            this.SpeakerPreRouterValues[1].Value = vvd.SpeakerPreRouterValues[1].Value == 255 ? 255 : ViewDataService.GetOutputChan(this.ChanNumber);

            
            // As in ChangeAnalogRoute, element 0 is built from the raw ChanNumber and element 1
            // from GetOutputChan.
            this.SpeakerPostRouterValues[0].Value = vvd.SpeakerPostRouterValues[0].Value == ViewDataService.GetOutputChan(vvd.ChanNumber) + BasicConfig.MaxOutChannelCount ? this.ChanNumber + BasicConfig.MaxOutChannelCount : this.ChanNumber;
            this.SpeakerPostRouterValues[1].Value = vvd.SpeakerPostRouterValues[1].Value == ViewDataService.GetOutputChan(vvd.ChanNumber) + BasicConfig.MaxOutChannelCount ? ViewDataService.GetOutputChan(this.ChanNumber) + BasicConfig.MaxOutChannelCount : ViewDataService.GetOutputChan(this.ChanNumber);

        }

        public override object Clone()
        {
            VoiceBoxManagerViewData3 vvd = new VoiceBoxManagerViewData3();
            vvd.XoverParam = (XOVER)XoverParam.Clone();
            vvd.GeqParam = (Equalizer_G)GeqParam.Clone();

            vvd.GainParam = (Gain)GainParam.Clone();
            vvd.DelayParam = (Delay)DelayParam.Clone();
            vvd.InverterParam = (Inverter)InverterParam.Clone();

            
            vvd.SpeakerPreRouterValues = InitCloneData(this.SpeakerPreRouterValues);
            vvd.SpeakerPostRouterValues = InitCloneData(this.SpeakerPostRouterValues);
            vvd.Paste(this);
            vvd.SpeakerPreRouterValues[0] = this.SpeakerPreRouterValues[0];
            vvd.SpeakerPreRouterValues[1] = this.SpeakerPreRouterValues[1];
            vvd.SpeakerPostRouterValues[0] = this.SpeakerPostRouterValues[0];
            vvd.SpeakerPostRouterValues[1] = this.SpeakerPostRouterValues[1];

            vvd.ChanNumber = this.ChanNumber;
            vvd.BeforeSpeakerMeterValue = this.BeforeSpeakerMeterValue;
            vvd.AfterSpeakerMeterValue = this.AfterSpeakerMeterValue;

            return vvd;
        }
    }
}
