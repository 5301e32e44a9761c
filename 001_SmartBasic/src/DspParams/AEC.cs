/*
 * Holds the acoustic echo canceller settings and converts them to and from the AEC_t struct.
 * InitParam sets the ranges and defaults for each value. SetParamValue and SetParam copy settings
 * from another AEC instance. FillAudioStruct packs only ByPass and the three echo and noise
 * levels. FillParams reads all ten values back from a struct, including the gain, timing and ratio
 * fields.
 */
using System;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(AEC_t))]
    public class AEC : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<short> AECTail = new NotifyValue<short>();

        [Compile(StructFieldIndex = 5)]
        public NotifyValue<short> ANSLevel = new NotifyValue<short>();

        [Compile(StructFieldIndex = 8)]
        public NotifyValue<short> AECLevel = new NotifyValue<short>();

        [Compile(StructFieldIndex = 9)]
        public NotifyValue<ushort> AttackTime = new NotifyValue<ushort>();

        [Compile(StructFieldIndex = 10)]
        public NotifyValue<ushort> DecayTime = new NotifyValue<ushort>();

        [Compile(StructFieldIndex = 11)]
        public NotifyValue<int> TargetLevel = new NotifyValue<int>();

        [Compile(StructFieldIndex = 12)]
        public NotifyValue<int> MaxGain = new NotifyValue<int>();

        [Compile(StructFieldIndex = 13)]
        public NotifyValue<int> Threshold = new NotifyValue<int>();

        [Compile(StructFieldIndex = 14)]
        public NotifyValue<int> Ratio = new NotifyValue<int>();

        public AEC()
        {
        }

        /// <summary>
        /// Bounds come before values for ANSLevel and AECLevel, so these defaults (0 and 1) land
        /// inside ranges of 0..4 and 1..3. AECTail starts at its minimum of 2, within 2..11.
        /// </summary>
        public override void InitParam()
        {
            ByPass.Value = true;
            ANSLevel.Value = 0;
            ANSLevel.Max = 4;
            ANSLevel.Min = 0;
            AECLevel.Max = 3;
            AECLevel.Min = 1;
            AECLevel.Value = 1;
            AECTail.Value = 2;
            AECTail.Max = 11;
            AECTail.Min = 2;

            AttackTime.Max = 1000; AttackTime.Min = 1;
            DecayTime.Max = 1000; DecayTime.Min = 1;
            TargetLevel.Max = 0; TargetLevel.Min = -4800;
            Threshold.Max = -2000; Threshold.min = -6000;
            Ratio.Max = 2000; Ratio.min = 100;

            AttackTime.Value = 10;
            DecayTime.Value = 100;
            TargetLevel.Value = -2000;
            Threshold.Value = -400;
            Ratio.Value = 100;

            AttackTime.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanging);
            DecayTime.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanging);
            TargetLevel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanging);
            Threshold.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanging);
            Ratio.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanging);

        }

        private void Bypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        public AEC(AEC param)
            : base(param)
        {
            SetParamValue(param);
        }

        /// <summary>
        /// The argument must be an AEC. With any other type, the as-cast gives null and the first
        /// member access throws. ByPass is copied here, and ParamValue copies the three level
        /// fields.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            AEC aecparam = param as AEC;
            ByPass.Value = aecparam.ByPass.Value;
            ParamValue(aecparam);
        }

        /// <summary>
        /// This copies the same three fields as SetParamValue but leaves ByPass unchanged, so a
        /// caller can apply another instance's levels without changing its bypass state.
        /// </summary>
        public void SetParam(BaseParam param)
        {
            AEC Param = param as AEC;
            ParamValue(Param);
        }

        /// <summary>
        /// Only AECTail, ANSLevel and AECLevel are copied. The attack, decay, target, gain,
        /// threshold and ratio values keep their current values.
        /// </summary>
        private void ParamValue(AEC aec)
        {
            AECTail.Value = aec.AECTail.Value;
            ANSLevel.Value = aec.ANSLevel.Value;
            AECLevel.Value = aec.AECLevel.Value;
        }

        public override object Clone()
        {
            return new AEC(this);
        }

        /// <summary>
        /// Convert.ToByte turns ByPass into 1 for true and 0 for false. AECTail, ANSLevel and
        /// AECLevel go into the struct's nested priv fields, with AECLevel stored in the field
        /// named reserved.
        /// </summary>
        public override object FillAudioStruct()
        {
            AEC_t audiostruct = new AEC_t(1);
            audiostruct.ByPass = Convert.ToByte(ByPass.Value);
            audiostruct.priv.aec_param = AECTail.Value;
            audiostruct.priv.ns_param = ANSLevel.Value;
            audiostruct.priv.reserved = AECLevel.Value;
            
            return audiostruct;
        }

        /// <summary>
        /// The argument must be a boxed AEC_t, or the hard cast throws InvalidCastException. Any
        /// nonzero ByPass byte reads back as true. The priv fields map back to the same three
        /// members that FillAudioStruct writes.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            AEC_t aud = (AEC_t)Aud_struct;
            ByPass.Value = Convert.ToBoolean(aud.ByPass);
            AECTail.Value = aud.priv.aec_param;
            ANSLevel.Value = aud.priv.ns_param;
            AECLevel.Value = aud.priv.reserved;
            AttackTime.Value = aud.AttackTime;
            DecayTime.Value = aud.DecayTime;
            TargetLevel.Value = aud.TargetLevel;
            Ratio.Value = aud.Ratio;
            Threshold.Value = aud.ThreshHold;
            MaxGain.Value = aud.MaxGain;
        }
    }
}
