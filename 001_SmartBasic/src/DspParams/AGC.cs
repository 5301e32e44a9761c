/*
 * Holds the settings of an automatic gain control block and converts them to and from the AGC_t
 * structure. InitParam sets ranges and defaults and then binds handlers. One pair of handlers
 * keeps Threshold at or below TargetLevel. Another handler clears Bypass when a tuning value
 * changes while VertexCollectionManager.CurrentVertex is set. The copy constructor runs InitParam
 * and then SetParamValue, and device data arrives through FillParams; both SetParamValue and
 * FillParams assign Bypass last, so that handler cannot leave it cleared.
 */
using System;
using System.Linq;
using ZenriLor;
using static ZenriLor.Topo_S;
using System.ComponentModel;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(AGC_t))]
    public class AGC : BaseParam
    {
        #region 编译用到的属性
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<ushort> AttackTime = new NotifyValue<ushort>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<ushort> DecayTime = new NotifyValue<ushort>();

        [Compile(StructFieldIndex = 4)]
        public NotifyValue<int> TargetLevel = new NotifyValue<int>();

        /// <summary>
        /// Ratio carries index 7 and Threshold index 6, so declaration order here does not follow
        /// StructFieldIndex order.
        /// </summary>
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<int> Ratio = new NotifyValue<int>();

        [Compile(StructFieldIndex = 6)]
        public NotifyValue<int> Threshold = new NotifyValue<int>();

        #endregion
        #region 显示用的属性
        /// <summary>
        /// 增益
        /// </summary>
        public NotifyValue<int> MaxGain = new NotifyValue<int>();

        /// <summary>
        /// 输入电平数值
        /// </summary>
        public NotifyValue<int> InputMeter = new NotifyValue<int>();

        /// <summary>
        /// 输出电平数值
        /// </summary>
        public NotifyValue<int> OuputMeter = new NotifyValue<int>();



        #endregion

        public AGC()
        {

        }

        /// <summary>
        /// Detaches every handler that InitParam attaches, so calling InitParam again on the same
        /// object does not leave duplicate subscriptions.
        /// </summary>
        private void UnBindEvent()
        {
            this.TargetLevel.PropertyChanged -= TargetLevel_PropertyChanged;
            this.Threshold.PropertyChanged -= Threshold_PropertyChanged;
            AttackTime.PropertyChanged -= Bypass_PropertyChanging;
            DecayTime.PropertyChanged -= Bypass_PropertyChanging;
            TargetLevel.PropertyChanged -= Bypass_PropertyChanging;
            Threshold.PropertyChanged -= Bypass_PropertyChanging;
            Ratio.PropertyChanged -= Bypass_PropertyChanging;
        }
        public override void InitParam()
        {
            this.UnBindEvent();

            // Limits and defaults are set before any handler is bound, so assigning the defaults
            // runs neither the clamp handlers nor the bypass handler.
            this.AttackTime.Max = 1000;
            this.AttackTime.Min = 1;
            this.DecayTime.Max = 1000;
            this.DecayTime.Min = 1;
            this.TargetLevel.Max = 0;
            this.TargetLevel.Min = -4800;
            this.Threshold.Max = -2000;
            this.Threshold.min = -6000;
            this.Ratio.Max = 2000;
            this.Ratio.min = 100;
            this.InputMeter.Max = 2400;
            this.InputMeter.Min = -6000;
            this.InputMeter.Value = -6000;
            this.OuputMeter.Max = 2400;
            this.OuputMeter.Min = -6000;
            this.OuputMeter.Value = -6000;
            // A fresh block starts bypassed; the first tuning change made while a vertex is
            // current takes it out of bypass.
            this.Bypass.Value = true;
            this.AttackTime.Value = 10;
            this.DecayTime.Value = 100;
            
            this.TargetLevel.Value = -2000;
            this.Threshold.Value = -2000;
            this.Ratio.Value = 100;

            // TargetLevel and Threshold each get both a clamp handler and the bypass handler.
            this.TargetLevel.PropertyChanged += TargetLevel_PropertyChanged;
            this.Threshold.PropertyChanged += Threshold_PropertyChanged;
            AttackTime.PropertyChanged += Bypass_PropertyChanging;
            DecayTime.PropertyChanged += Bypass_PropertyChanging;
            TargetLevel.PropertyChanged += Bypass_PropertyChanging;
            Threshold.PropertyChanged += Bypass_PropertyChanging;
            Ratio.PropertyChanged += Bypass_PropertyChanging;
        }


        /// <summary>
        /// A change to a watched value while VertexCollectionManager.CurrentVertex is non-null
        /// takes the block out of bypass; with no current vertex, Bypass is left as it is.
        /// </summary>
        void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            if(VertexCollectionManager.CurrentVertex!=null)
            {
                Bypass.Value = false;
            }
        }

        /// <summary>
        /// Holds Threshold at or below TargetLevel: with TargetLevel at -2000, setting Threshold to
        /// -1500 gives min(-2000, -1500) = -2000.
        /// </summary>
        void Threshold_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
           this.Threshold.Value = Math.Min(this.TargetLevel.Value, this.Threshold.Value);
        }

        /// <summary>
        /// The same rule from the other side: with Threshold at -2500, setting TargetLevel to -3000
        /// gives max(-3000, -2500) = -2500, so TargetLevel cannot drop below Threshold.
        /// </summary>
        void TargetLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.TargetLevel.Value = Math.Max(this.TargetLevel.Value, this.Threshold.Value);
        }

        /// <summary>
        /// InitParam binds this object's handlers before SetParamValue copies the source values, so
        /// the copied TargetLevel and Threshold pass through the clamps.
        /// </summary>
        public AGC(AGC param):base(param)
        {
            this.InputMeter.Value = param.InputMeter.Value;
            this.OuputMeter.Value = param.OuputMeter.Value;
            this.InitParam();
            this.SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            AGC Temp = param as AGC;
            this.AttackTime.Value = Temp.AttackTime.Value;
            this.DecayTime.Value = Temp.DecayTime.Value;
            // Threshold is clamped against whatever TargetLevel holds at this moment, so it is
            // copied again once TargetLevel itself is copied.
            this.Threshold.Value = Temp.Threshold.Value;
            this.TargetLevel.Value = Temp.TargetLevel.Value;
            // Example: with TargetLevel at -3000 and a source holding Threshold -2500 and
            // TargetLevel -2400, the first copy gives min(-3000, -2500) = -3000. TargetLevel then
            // becomes max(-2400, -3000) = -2400, and this copy restores min(-2400, -2500) = -2500.
            this.Threshold.Value = Temp.Threshold.Value;
            this.Ratio.Value = Temp.Ratio.Value;
            this.MaxGain.Value = Temp.MaxGain.Value;
            // Copied last, because the copies above may have cleared Bypass through the handler;
            // this restores the source's state.
            this.Bypass.Value = Temp.Bypass.Value;
           
            
        }
        public override object Clone()
        {
            return new AGC(this);
        }

        /// <summary>
        /// Packs the values into a new AGC_t; Bypass becomes 1 or 0, and MaxGain is included
        /// although it carries no Compile attribute.
        /// </summary>
        public override object FillAudioStruct()
        {
            AGC_t AudioStruct = new AGC_t()
            {

                AttackTime = (ushort)AttackTime.Value,
                DecayTime = (ushort)DecayTime.Value,
                TargetLevel = (int)(TargetLevel.Value),
                MaxGain = (int)(MaxGain.Value),
                ThreshHold = (int)(Threshold.Value),
                Ratio = (int)(Ratio.Value),
                ByPass = Convert.ToByte(Bypass.Value),
            };
            return AudioStruct;
        }

        public override void FillParams(object Aud_struct)
        {
            // Expects a boxed AGC_t; any other type throws InvalidCastException.
            AGC_t AudioStruct = (AGC_t)Aud_struct;
            this.AttackTime.Value = AudioStruct.AttackTime;
            this.DecayTime.Value = AudioStruct.DecayTime;
            // TargetLevel is set both before and after Threshold, because each assignment is
            // clamped against the other's current value; the second assignment reapplies the
            // struct's TargetLevel once Threshold holds its new value.
            this.TargetLevel.Value = AudioStruct.TargetLevel;
            this.MaxGain.Value = AudioStruct.MaxGain;
            this.Threshold.Value = AudioStruct.ThreshHold;
            this.TargetLevel.Value = AudioStruct.TargetLevel;
            this.Ratio.Value = AudioStruct.Ratio;
            // The meters are not read from the struct; each is reset to its min bound.
            this.InputMeter.Value = InputMeter.min;
            this.OuputMeter.Value = OuputMeter.min;
            // Any nonzero byte reads as true; this is assigned last for the same reason as in
            // SetParamValue.
            this.Bypass.Value = Convert.ToBoolean(AudioStruct.ByPass);

        }
    }
}
