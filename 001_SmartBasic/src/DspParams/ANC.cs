/*
 * Holds the settings of the ANC block and converts them to and from the ANC_t structure. InitParam
 * sets limits and a few display defaults. It then binds BypassChanging to the eight values that
 * FillAudioStruct sends, so changing any of them while a vertex is current takes the block out of
 * bypass. The copy constructor runs InitParam and then SetParamValue; SetParamValue and FillParams
 * assign ByPass last, so that handler cannot leave it cleared. Gain_Out, the display values and
 * the three wifi flags are not written into ANC_t.
 */
using System;
using static ZenriLor.Topo_S;
using ZenriLor;
using System.ComponentModel;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(ANC_t))]
    public class ANC : BaseParam
    {
        #region 编译用到的属性
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<Int16> Threshold = new NotifyValue<Int16>();

        /// <summary>
        /// 增益，暂时无用
        /// </summary>
        public NotifyValue<Int16> Gain_Out = new NotifyValue<Int16>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<Int16> Gain_Max = new NotifyValue<Int16>();

        [Compile(StructFieldIndex = 4)]
        public NotifyValue<Int16> Gain_Min = new NotifyValue<Int16>();

        [Compile(StructFieldIndex = 5)]
        public NotifyValue<Int16> Gain_Ratio = new NotifyValue<Int16>();

        [Compile(StructFieldIndex = 6)]
        public NotifyValue<Int16> Speed = new NotifyValue<Int16>();

        [Compile(StructFieldIndex = 7)]
        public NotifyValue<Int16> Gap_Threshold = new NotifyValue<Int16>();

        [Compile(StructFieldIndex = 8)]
        public NotifyValue<Int16> Gap_Time = new NotifyValue<Int16>();

        [Compile(StructFieldIndex = 9)]
        public NotifyValue<Int16> Gap_Interval = new NotifyValue<Int16>();

        #endregion
        #region 显示用的属性
        /// <summary>
        /// 暂时无用
        /// </summary>
        public NotifyValue<Int16> Update_Interval = new NotifyValue<Int16>();
        /// <summary>
        /// 检测到的测试音电平值
        /// </summary>
        public NotifyValue<Int16> LevelSense = new NotifyValue<Int16>();
        /// <summary>
        /// 暂时无用
        /// </summary>
        public NotifyValue<Int16> LowGain = new NotifyValue<Int16>();
        /// <summary>
        /// 暂时无用
        /// </summary>
        public NotifyValue<Int16> HighGain = new NotifyValue<Int16>();
        /// <summary>
        /// 当前增益值
        /// </summary>
        public NotifyValue<Int16> Gain = new NotifyValue<Int16>();
        /// <summary>
        /// 暂时无用
        /// </summary>
        public NotifyValue<bool> GapStatus = new NotifyValue<bool>();
        #endregion
        #region wifi编译属性
        /// <summary>
        /// These three carry Compile indices 128 to 130, but FillAudioStruct does not write them
        /// and FillParams does not read them.
        /// </summary>
        [Compile(StructFieldIndex = 130)]
        public NotifyValue<bool> FlattenAll = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 128)]
        public NotifyValue<bool> ForeceGap = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 129)]
        public NotifyValue<bool> Calibrate = new NotifyValue<bool>();

        #endregion

        public ANC()
        {

        }

        /// <summary>
        /// Only Gain_Ratio, LevelSense and Gain receive starting values here; the others keep
        /// whatever value their NotifyValue starts with.
        /// </summary>
        public override void InitParam()
        {
            this.Threshold.Max = 1200;
            this.Threshold.min = -6000;
            this.Gain_Out.Max = 2000;
            this.Gain_Out.Min = -3000;
            this.Gain_Max.Max = 2000;
            this.Gain_Max.Min = -3000;
            this.Gain_Min.Max = 2000;
            this.Gain_Min.Min = -3000;

            this.Gain_Ratio.Max = 200;
            this.Gain_Ratio.Min = 50;
            this.Gain_Ratio.Value = 100;

            this.Speed.Max = 60;
            this.Speed.Min = 1;

            this.Gap_Threshold.Max = -2000;
            this.Gap_Threshold.Min = -6000;

            this.Gap_Time.Max = 2000;
            this.Gap_Time.Min = 1;

            this.Gap_Interval.Max = 60;
            this.Gap_Interval.Min = 1;

            this.LevelSense.Max = 2400;
            this.LevelSense.Min = -6000;
            this.LevelSense.Value = -6000;
            
            // Gain starts at its floor of -4800, the same value FillParams resets it to.
            this.Gain.Max =   3600;
            this.Gain.Min = -4800;
            this.Gain.Value = -4800;
            
            // HighGain and LowGain accept the full Int16 range.
            this.HighGain.Max = Int16.MaxValue;
            this.HighGain.Min = Int16.MinValue;
            this.LowGain.Max = Int16.MaxValue;
            this.LowGain.Min = Int16.MinValue;

            // Bound after the starting values, so the Gain_Ratio default of 100 does not clear
            // ByPass. Gain_Out, the display values and the wifi flags are not watched.
            this.Threshold.PropertyChanged += BypassChanging;
            this.Gain_Max.PropertyChanged += BypassChanging;
            this.Gain_Min.PropertyChanged += BypassChanging;
            this.Gain_Ratio.PropertyChanged += BypassChanging;
            this.Speed.PropertyChanged += BypassChanging;
            this.Gap_Threshold.PropertyChanged += BypassChanging;
            this.Gap_Time.PropertyChanged += BypassChanging;
            this.Gap_Interval.PropertyChanged += BypassChanging;
        }

        /// <summary>
        /// Clears ByPass when a watched value changes while VertexCollectionManager.CurrentVertex
        /// is non-null; otherwise ByPass is left unchanged.
        /// </summary>
        private void BypassChanging(object sender, PropertyChangedEventArgs e)
        {
            if (VertexCollectionManager.CurrentVertex != null)
            {
                this.ByPass.Value = false;
            }
        }

        /// <summary>
        /// The base copy constructor does not run InitParam, so it is called here to set limits and
        /// bind handlers before the values are copied.
        /// </summary>
        public ANC(ANC param):base(param)
        {
            this.InitParam();
            this.SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
           
            
            // If param is not an ANC, the as-cast yields null and the next line throws
            // NullReferenceException.
            ANC Temp = param as ANC;
            this.Threshold.Value = Temp.Threshold.Value;
            this.Gain_Out.Value = Temp.Gain_Out.Value;
            this.Gain_Max.Value = Temp.Gain_Max.Value;
            this.Gain_Min.Value = Temp.Gain_Min.Value;
            this.Gain_Ratio.Value = Temp.Gain_Ratio.Value;
            this.Speed.Value = Temp.Speed.Value;
            this.Gap_Threshold.Value = Temp.Gap_Threshold.Value;
            this.Gap_Time.Value = Temp.Gap_Time.Value;
            this.Gap_Interval.Value = Temp.Gap_Interval.Value;
            this.Update_Interval.Value = Temp.Update_Interval.Value;
            this.LevelSense.Value = Temp.LevelSense.Value;
            this.LowGain.Value = Temp.LowGain.Value;
            this.HighGain.Value = Temp.HighGain.Value;
            this.Gain.Value = Temp.Gain.Value;
            this.GapStatus.Value = Temp.GapStatus.Value;

            // The wifi flags are not watched by the handler, so copying them never affects ByPass.
            this.FlattenAll.Value = Temp.FlattenAll.Value;
            this.ForeceGap.Value = Temp.ForeceGap.Value;
            this.Calibrate.Value = Temp.Calibrate.Value;

            // Copied last, so handler calls raised by the copies above cannot leave ByPass
            // cleared.
            this.ByPass.Value = Temp.ByPass.Value;
        }

        public override object Clone()
        {
            return new ANC(this);
        }
        public override object FillAudioStruct()
        {

            // ByPass becomes 1 for true and 0 for false; Gain_Out and the wifi flags are not
            // written.
            ANC_t AudioStruct = new ANC_t(0)
            {
                Threshold = Threshold.Value,
                Gain_Max = Gain_Max.Value,
                Gain_Min = Gain_Min.Value,
                Gain_Ratio = Gain_Ratio.Value,
                Speed = Speed.Value,
                Gap_Threshold = Gap_Threshold.Value,
                Gap_Time = Gap_Time.Value,
                Gap_Interval = Gap_Interval.Value,
                ByPass = (byte)(Convert.ToByte(ByPass.Value))
            };
            return AudioStruct;
        }

        public override void FillParams(object Aud_struct)
        {
            // Expects a boxed ANC_t; any other type throws InvalidCastException.
            ANC_t AudioStruct = (ANC_t)Aud_struct;
            this.Threshold.Value = AudioStruct.Threshold;
            this.Gain_Max.Value = AudioStruct.Gain_Max;
            this.Gain_Min.Value = AudioStruct.Gain_Min;
            this.Gain_Ratio.Value = AudioStruct.Gain_Ratio;
            // Gain is not read from the struct; it is reset to -4800, its floor from InitParam.
            this.Gain.Value = -4800;
            this.Speed.Value = AudioStruct.Speed;
            this.Gap_Threshold.Value = AudioStruct.Gap_Threshold;
            this.Gap_Time.Value = AudioStruct.Gap_Time;
            this.Gap_Interval.Value = AudioStruct.Gap_Interval;

            // Any nonzero byte reads as true; this is assigned last for the same reason as in
            // SetParamValue.
            this.ByPass.Value = Convert.ToBoolean(AudioStruct.ByPass);

        }
    }
}
