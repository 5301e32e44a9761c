/*
 * Holds the automatic mixer settings and converts them to and from AutoMixer_t. The settings are
 * the block-wide Slope, Response, GainOut and ByPass, plus one ChanAutoMixer_t per input channel.
 * InitParam detaches handlers from the previous channel list and builds a new list sized from
 * BasicConfig. It then sets limits and defaults and binds Bypass_PropertyChanging to every tuning
 * value, so a change while a vertex is current takes the mixer out of bypass. Per-channel values
 * travel through parallel arrays in AutoMixer_t indexed by channel position, and copies or loads
 * assign ByPass after all other values.
 */
using System;
using System.Collections.Generic;
using ZenriLor;
using static ZenriLor.Topo_S;
using Smart.Basic.Configuration;
using System.ComponentModel;

namespace Smart.Basic.DspParams
{
  [RelaType(typeof(AutoMixer_t))]
  public class ChanAutoMixer_t:NotifyData
    {

        [Compile(StructFieldIndex = 8)]
        public NotifyValue<Int16> Priority = new NotifyValue<Int16>();

        [Compile(StructFieldIndex = 9)]
        public NotifyValue<Int16> Gain = new NotifyValue<Int16>();

        /// <summary>
        /// 输入电平值
        /// </summary>
        public NotifyValue<int> MixInMeter = new NotifyValue<int>();

        /// <summary>
        /// 增益电平值
        /// </summary>
        public NotifyValue<int> MixGainMeter = new NotifyValue<int>();

        [Compile(StructFieldIndex = 6)]
        public NotifyValue<bool> AutoMix = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 7)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

       
        public ChanAutoMixer_t()
        {
           
        }
        /// <summary>
        /// Copies all six values, meters included. No handler is bound here; the owning AutoMixer
        /// binds them in InitChanList.
        /// </summary>
        public void SetParamValue(ChanAutoMixer_t param)
        {
            this.Priority.Value = param.Priority.Value;
            this.Gain.Value = param.Gain.Value;
            this.AutoMix.Value = param.AutoMix.Value;
            this.Mute.Value = param.Mute.Value;
            this.MixInMeter.Value = param.MixInMeter.Value;
            this.MixGainMeter.Value = param.MixGainMeter.Value;
        }

        public override object FillAudioStruct()
        {
            return null;
        }

        public override void FillParams(object Aud_struct)
        {
        }
    }


   [RelaType(typeof(AutoMixer_t))]
    public class AutoMixer : BaseParam
    {
      
        /// <summary>
        /// Copied by the copy constructor; it takes no part in InitParam or in struct conversion.
        /// </summary>
        public int AutoChnnNum = 0;

        /// <summary>
        /// Returns the base list unchanged.
        /// </summary>
        protected override List<NotifyValueInfo> GetAllCompileFiledInfo()
        {

            List<NotifyValueInfo> topoParamInfoList = base.GetAllCompileFiledInfo();
            return topoParamInfoList;
        }

        /// <summary>
        /// Watched by the bypass handler and copied, but not written into AutoMixer_t.
        /// </summary>
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> Slope = new NotifyValue<int>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<int> Response = new NotifyValue<int>();

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        /// <summary>
        /// Replaced by InitChanList, which both constructors reach through InitParam, so the list's
        /// length comes from BasicConfig rather than from this initializer.
        /// </summary>
        [Compile]
        public List<ChanAutoMixer_t> ChanList = new List<ChanAutoMixer_t>();


        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> GainOut = new NotifyValue<int>();


        public AutoMixer()
        {
          
        }


        /// <summary>
        /// Detaches the handler from the current channel list before InitChanList replaces it, so
        /// the old channel objects no longer reach this mixer. On the first call ChanList is the
        /// empty list from its field initializer, so the loop does nothing.
        /// </summary>
        private void UnBindEvent()
        {
            for (int i = 0; i < this.ChanList.Count; i++)
            {

                this.ChanList[i].Priority.PropertyChanged -= Bypass_PropertyChanging;
                this.ChanList[i].AutoMix.PropertyChanged -= Bypass_PropertyChanging;
                this.ChanList[i].Mute.PropertyChanged -= Bypass_PropertyChanging;
                this.ChanList[i].Gain.PropertyChanged -= Bypass_PropertyChanging;
            }

            this.Mute.PropertyChanged -= Bypass_PropertyChanging;
            this.Slope.PropertyChanged -= Bypass_PropertyChanging;
            this.Response.PropertyChanged -= Bypass_PropertyChanging;
            this.GainOut.PropertyChanged -= Bypass_PropertyChanging;
        }

        public override void InitParam()
        {
            // Must run before InitChanList: once the list is replaced, the old channels can no
            // longer be reached to detach them.
            this.UnBindEvent();
            this.InitChanList();

            this.Mute.Value = false;
            this.Slope.Max = 300;
            this.Slope.Min = 100;
            this.Slope.Value = 100;
            this.Response.Max = 5000;
            this.Response.Min = 5;
            this.Response.Value = 5;
            this.GainOut.Max = 1200;
            this.GainOut.Min = -7200;
            this.GainOut.Value = 0;
            this.Mute.PropertyChanged += Bypass_PropertyChanging;
            this.Slope.PropertyChanged += Bypass_PropertyChanging;
            this.Response.PropertyChanged += Bypass_PropertyChanging;
            this.GainOut.PropertyChanged += Bypass_PropertyChanging;
            // Set last, after the handlers are bound, so the mixer starts bypassed.
            this.ByPass.Value = true;
        }

        void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            if (VertexCollectionManager.CurrentVertex != null)
            {
                this.ByPass.Value = false;
            }
        }

        private void InitChanList()
        {
            this.ChanList = new List<ChanAutoMixer_t>();
            // Builds MaxInChannelCount plus MaxInDigitalChannelCount entries, all with the same
            // limits.
            for (int i = 	0; i < BasicConfig.MaxInChannelCount+BasicConfig.MaxInDigitalChannelCount; i++)
            {
                ChanAutoMixer_t chnAutomix = new ChanAutoMixer_t();
                chnAutomix.Priority.Max = 10;
                chnAutomix.Priority.Min = 0;
                chnAutomix.Gain.Max = 1200;
                chnAutomix.Gain.Min = -7200;
                chnAutomix.MixInMeter.Max = 2400;
                chnAutomix.MixInMeter.Min = -6000;
                chnAutomix.MixInMeter.Value = -6000;
                chnAutomix.MixGainMeter.Max = 0;
                chnAutomix.MixGainMeter.Min = -4800;
                chnAutomix.MixGainMeter.Value = -4800;


                // The meters get their values before the handlers are bound and are never watched,
                // so meter updates do not clear ByPass.
                chnAutomix.Priority.PropertyChanged += Bypass_PropertyChanging;
                chnAutomix.Gain.PropertyChanged += Bypass_PropertyChanging;
                chnAutomix.AutoMix.PropertyChanged += Bypass_PropertyChanging;
                chnAutomix.Mute.PropertyChanged += Bypass_PropertyChanging;

                this.ChanList.Add(chnAutomix);
            }
        }

        public AutoMixer(AutoMixer param):base(param)
        {
            this.AutoChnnNum = param.AutoChnnNum;
            this.InitParam();
            this.SetParamValue(param);
        }
        public override void SetParamValue(BaseParam param)
        {
            AutoMixer Temp = param as AutoMixer;
            this.Mute.Value = Temp.Mute.Value;
            this.Slope.Value = Temp.Slope.Value;
            this.Response.Value = Temp.Response.Value;
            this.GainOut.Value = Temp.GainOut.Value;
          

            // Assumes the source list is at least as long as this one; both lists are built by
            // InitChanList from the same BasicConfig counts. The channel copies raise the bypass
            // handler, which is why ByPass is copied afterwards.
            for (int i = 0; i < this.ChanList.Count; i++)
            {
                this.ChanList[i].SetParamValue(Temp.ChanList[i]);
            }

            this.ByPass.Value = Temp.ByPass.Value;
        }
        public override object Clone()
        {
            return new AutoMixer(this);
        }

        public override object FillAudioStruct()
        {
            AutoMixer_t result = new AutoMixer_t(0);
            result.Slope = Slope.Value;
            result.Response = Response.Value;
            result.GainOut =(int) GainOut.Value;

            // Stops at the shorter of the channel list and the struct arrays: with 24 channels and
            // 16-entry arrays, channels 16 to 23 are not written. Only the length of Gain is
            // checked, so Priority, Automix and Mute must be at least as long.
            for (int i = 0; i < this.ChanList.Count && i < result.Gain.Length; i++)
            {
                result.Gain[i] = this.ChanList[i].Gain.Value;
                result.Priority[i] = this.ChanList[i].Priority.Value;
                result.Automix[i] = Convert.ToByte(this.ChanList[i].AutoMix.Value);
                result.Mute[i] = Convert.ToByte(this.ChanList[i].Mute.Value);
            }
            // ByPass is written as an Int32 1 or 0, unlike the per-channel flags, which are
            // written as bytes.
            result.ByPass = Convert.ToInt32(ByPass.Value);
            return result;
        }

        public override void FillParams(object Aud_struct)
        {
            // Expects a boxed AutoMixer_t; any other type throws InvalidCastException.
            AutoMixer_t result = (AutoMixer_t)Aud_struct;
            this.Slope.Value = result.Slope;
            this.Response.Value = result.Response;
            this.GainOut.Value = result.GainOut;
          
            for (int i = 0; i < this.ChanList.Count && i < result.Gain.Length; i++)
            {
                this.ChanList[i].Gain.Value = result.Gain[i];
                this.ChanList[i].Priority.Value = result.Priority[i];
                this.ChanList[i].AutoMix.Value = Convert.ToBoolean(result.Automix[i]);
                this.ChanList[i].Mute.Value = Convert.ToBoolean(result.Mute[i]);
                // The meters are not read from the struct; each is reset to its min bound.
                this.ChanList[i].MixGainMeter.Value = this.ChanList[i].MixGainMeter.min;
                this.ChanList[i].MixInMeter.Value = this.ChanList[i].MixInMeter.min;

            }


            // Set last, so handler calls raised by the loads above cannot leave ByPass cleared.
            this.ByPass.Value = Convert.ToBoolean(result.ByPass);
        }
    }

}
