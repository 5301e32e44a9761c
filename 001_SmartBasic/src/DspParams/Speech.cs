/*
 * Holds voice-activated microphone settings, meaning global retry time, microphone limit,
 * threshold and bypass-all, plus one ChanSpeech entry per input channel. These settings map to
 * SpeechExcitation_t. ChanSpeech does not convert itself to a struct. Instead, Speech packs the
 * per-channel flags into parallel byte arrays. Changing any watched setting triggers a handler
 * that clears BypassAll, so editing a value also switches the whole block out of bypass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static ZenriLor.Topo_S;
using Smart.Basic.Configuration;

namespace Smart.Basic.DspParams
{
    /// <summary>
    /// Holds one input channel's flags and priority. Its struct methods do nothing, and Speech
    /// handles the conversion for it.
    /// </summary>
    [RelaType(typeof(SpeechExcitation_t))]
    public class ChanSpeech : NotifyData
    {
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<bool> IsClose = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 6)]
        public NotifyValue<bool> IsAwayOpen = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 7)]
        public NotifyValue<byte> Priority = new NotifyValue<byte>();

        [Compile(StructFieldIndex = 8)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        public ChanSpeech()
        {
        }

        public void SetParamValue(ChanSpeech param)
        {
            IsClose.Value = param.IsClose.Value;
            IsAwayOpen.Value = param.IsAwayOpen.Value;
            Priority.Value = param.Priority.Value;
            Bypass.Value = param.Bypass.Value;
        }

        /// <summary>
        /// This returns null, so conversion only happens through the owning Speech.
        /// </summary>
        public override object FillAudioStruct()
        {
            return null;
        }

        public override void FillParams(object Aud_struct)
        {
        }
    }

    [RelaType(typeof(SpeechExcitation_t))]
    public class Speech : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<ushort> RetryTime = new NotifyValue<ushort>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<ushort> MaxMicNum = new NotifyValue<ushort>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<short> Theshold = new NotifyValue<short>();

        [Compile(StructFieldIndex = 4)]
        public NotifyValue<bool> BypassAll = new NotifyValue<bool>();

        [Compile]
        public List<ChanSpeech> ChanSpeechList = new List<ChanSpeech>();

        public Speech()
        {
        }

        /// <summary>
        /// MaxMicNum ranges over 0..5, Theshold over -6000..0 and RetryTime over 0..8000. The list
        /// is cleared first, so calling this again rebuilds it instead of appending to it.
        /// </summary>
        public override void InitParam()
        {
            MaxMicNum.Max = 5;
            MaxMicNum.Min = 0;
            Theshold.Max = 0;
            Theshold.Min = -6000;

            ChanSpeechList.Clear();
            RetryTime.Min = 0;
            RetryTime.Max = 8000;
            // Each channel starts with Priority 2, with Bypass and IsClose set to true. Priority
            // can go up to MaxInChannelCount - 1.
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                ChanSpeech chanSpeech = new ChanSpeech();
                chanSpeech.Priority.Max = BasicConfig.MaxInChannelCount - 1;
                chanSpeech.Priority.Min = 0;
                chanSpeech.Priority.Value = 2;
                chanSpeech.Bypass.Value = true;
                chanSpeech.IsClose.Value = true;
                // Defaults are assigned before the handlers are attached. Later changes to a
                // channel's Priority or Bypass will clear BypassAll.
                chanSpeech.Priority.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanged);
                chanSpeech.Bypass.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanged);
                ChanSpeechList.Add(chanSpeech);
            }
            MaxMicNum.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanged);
            Theshold.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanged);
            RetryTime.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanged);
            // This is set last, after every handler is attached, so a newly initialized instance
            // ends with BypassAll true.
            BypassAll.Value = true;
        }

        /// <summary>
        /// Any change to a watched value turns off global bypass, whatever the property or new
        /// value is.
        /// </summary>
        private void Bypass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            BypassAll.Value = false;
        }

        protected Speech(Speech param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Speech spParam = param as Speech;
            RetryTime.Value = spParam.RetryTime.Value;
            Theshold.Value = spParam.Theshold.Value;
            MaxMicNum.Value = spParam.MaxMicNum.Value;
            // The loop assumes both lists hold MaxInChannelCount entries, which InitParam ensures
            // for this instance.
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                ChanSpeechList[i].SetParamValue(spParam.ChanSpeechList[i]);
            }
            // BypassAll is copied after the other values. The earlier copies may trigger the
            // handler and clear it, and this final assignment restores the source's state.
            BypassAll.Value = spParam.BypassAll.Value;
        }

        public override object Clone()
        {
            return new Speech(this);
        }

        /// <summary>
        /// Each per-channel array is built from the list in index order, so entry i in isAwayOpen,
        /// isClose, priority and bypass all describe channel i. The flags are stored as 1 or 0.
        /// </summary>
        public override object FillAudioStruct()
        {
            return new SpeechExcitation_t((ushort)0)
            {
                Theshold = this.Theshold.Value,
                maxMicNum = (ushort)this.MaxMicNum.Value,
                retryTime = this.RetryTime.Value,
                isAwayOpen = this.ChanSpeechList.Select(c => Convert.ToByte(c.IsAwayOpen.Value)).ToArray(),
                isClose = this.ChanSpeechList.Select(c => Convert.ToByte(c.IsClose.Value)).ToArray(),
                priority = this.ChanSpeechList.Select(c => Convert.ToByte(c.Priority.Value)).ToArray(),
                bypass = this.ChanSpeechList.Select(c => Convert.ToByte(c.Bypass.Value)).ToArray(),
                bypassAll = Convert.ToByte(this.BypassAll.Value)
            };
        }

        public override void FillParams(object Aud_struct)
        {
            SpeechExcitation_t speech = (SpeechExcitation_t)Aud_struct;
            this.Theshold.Value = speech.Theshold;
            this.MaxMicNum.Value = speech.maxMicNum;
            this.RetryTime.Value = speech.retryTime;
            // Each per-channel array in the struct needs at least MaxInChannelCount entries.
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                // IsClose is read back from the struct's isClose array.
                ChanSpeechList[i].IsClose.Value = Convert.ToBoolean(speech.isClose[i]);
                ChanSpeechList[i].IsAwayOpen.Value = Convert.ToBoolean(speech.isAwayOpen[i]);
                ChanSpeechList[i].Priority.Value = speech.priority[i];
                ChanSpeechList[i].Bypass.Value = Convert.ToBoolean(speech.bypass[i]);
            }
            // As in SetParamValue, this is read last so that no clearing triggered by the earlier
            // assignments remains.
            this.BypassAll.Value = Convert.ToBoolean(speech.bypassAll);
        }
    }
}
