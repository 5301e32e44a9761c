/*
 * Holds mute, master gain and channel gain and maps them to and from Gain_t. Type is kept only
 * locally, and the copy constructor copies it because SetParamValue does not.
 */
using System;
using ZenriLor;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(Gain_t))]
    public class Gain : BaseParam
    {
        public NotifyValue<GainType> Type = new NotifyValue<GainType>();
        [Compile(StructFieldIndex = 1u)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 2u)]
        public NotifyValue<int> MasterGain = new NotifyValue<int>(); //主增益值
        [Compile(StructFieldIndex = 3u)]
        public NotifyValue<int> CHanGain = new NotifyValue<int>(); //声道增益值

        public Gain()
        {
            
        }

        public override void InitParam()
        {
            Mute.Value = false;
            MasterGain.Max = 1200;
            MasterGain.Min = -1500;
            CHanGain.Max = 1500;
            CHanGain.Min = -1500;
            // MasterGain starts at 100 within -1500..1200. CHanGain gets only its range here.
            MasterGain.Value = 100;
        }

        /// <summary>
        /// Protected, so outside code copies through Clone.
        /// </summary>
        protected Gain(Gain param) : base(param)
        {
            InitParam();
            this.Type.Value = param.Type.Value;
            SetParamValue(param);
        } 

        public override void SetParamValue(BaseParam param)
        {
            Gain para = param as Gain;
            this.Mute.Value = para.Mute.Value;
            this.MasterGain.Value = para.MasterGain.Value;
            this.CHanGain.Value = para.CHanGain.Value;                    
        }

        public override object Clone()
        {
            return new Gain(this);
        }

        public override object FillAudioStruct()
        {
            // Mute becomes 1 for true and 0 for false. Type is not part of the struct.
            return new Gain_t()
            {
                Mute = Convert.ToByte(this.Mute.Value),
                MasterGain = this.MasterGain.Value,
                ChanGain = this.CHanGain.Value,
            };
        }

        public override void FillParams(object Aud_struct)
        {            
            // The cast throws if Aud_struct holds another type.
            Gain_t mixGain = (Gain_t)Aud_struct;
            this.Mute.Value = Convert.ToBoolean(mixGain.Mute);
            this.MasterGain.Value = mixGain.MasterGain;
            this.CHanGain.Value = mixGain.ChanGain;
        }
    }
}
