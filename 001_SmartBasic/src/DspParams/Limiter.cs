using System;
using static ZenriLor.Topo_S;


namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 压限
    /// </summary>
    /// <remarks> 2014-2-8 添加bypass被更改时候的参数回绑机制</remarks>
    [RelaType(typeof(Limiter_t))]
    public class Limiter : BaseParam
    {
        /// <summary>
        /// Gets or sets the Attack Value.
        /// <para></para>
        /// <para> Minimum 10</para>
        /// <para> Maximum 1000</para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 200</para>
        /// <para> Related: link:Upper limit:Default</para>
        /// </summary>
        public NotifyValue<ushort> LAttack = new NotifyValue<ushort>();

        /// <summary>
        /// Gets or sets the Decay Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : ushort:2 </para>
        /// <para> Minimum 10</para>
        /// <para> Maximum 1000</para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 200</para>
        /// <para> Related: link:Upper limit:Default</para>
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<ushort> LDecay = new NotifyValue<ushort>();

        /// <summary>
        /// Gets or sets the Threshold Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : int:4 </para>
        /// <para> Minimum -6000</para>
        /// <para> Maximum 0</para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default -3000</para>
        /// <para> Related: link:数值在Range内:Threshold + Gain_output &lt; OutmaxLevel</para>
        /// </summary>
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> LThresHold = new NotifyValue<int>();

        /// <summary>
        /// Gets or sets the Gain Value.
        /// </summary>
        public NotifyValue<int> LGain = new NotifyValue<int>();   

        /// <summary>
        /// Gets or sets the LRatio Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : int:8 </para>
        /// <para> Minimum 11</para>
        /// <para> Maximum 30</para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 15</para>
        /// <para> Related: link:Upper limit:Default</para>
        /// </summary>
        public NotifyValue<int> LRatio = new NotifyValue<int>();

        /// <summary>
        /// Gets or sets the GR Value.
        /// </summary>
        public NotifyValue<int> GR = new NotifyValue<int>();

        /// <summary>
        /// 压限表内
        /// </summary>
        public NotifyValue<int> OutputMeter = new NotifyValue<int>();        


        /// <summary>
        /// 效果电平
        /// </summary>
        [Compile(StructFieldIndex = 102)]
        public NotifyValue<int> EffectsDis = new NotifyValue<int>();

        /// <summary>
        /// Gets or sets the Bypass Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : bool:1 </para>
        /// <para> Minimum </para>
        /// <para> Maximum </para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 1</para>
        /// <para> Related: none</para>
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();


        #region Init&Set
        public Limiter()
        {
        }
        /// <summary>
        /// 解除绑定
        /// </summary>
        private void UnBindEvent()
        {
            // Both handlers are removed before InitParam sets new values, so resetting defaults
            // does not clear Bypass, and repeated calls do not attach the handler twice.
            this.LDecay.PropertyChanged -= Bypass_PropertyChanging;
            this.LThresHold.PropertyChanged -= Bypass_PropertyChanging;
        }
        /// <summary>
        /// 初始化参数的上下限
        /// </summary>
        public override void InitParam()
        {
            UnBindEvent();

            LThresHold.Max  = 0;
            // The threshold range here is -4800 to 0, with a default of -2000.
            LThresHold.min = -4800;
            LDecay.Max = 1000;
            LDecay.Min = 10;
            GR.Max = 0;
            GR.Min = -30;

            OutputMeter.Max = 2400;
            OutputMeter.Min = -6000;
            // The output meter starts at its minimum, so it shows silence until a reading arrives.
            OutputMeter.Value = -6000;
            EffectsDis.Max = 0;
            EffectsDis.Min = -3000;
            EffectsDis.Value = 0;
            this.LAttack.Value = Convert.ToUInt16(0);
            this.LDecay.Value = Convert.ToUInt16(10);
            this.LThresHold.Value = Convert.ToInt32(-2000);
            this.LGain.Value = Convert.ToInt32(0);
            this.LRatio.Value = Convert.ToInt32(0);
            this.GR.Value = Convert.ToInt32(-30);
            Bypass.Value = true;
            // The handlers are attached after Bypass is set to true, so the defaults above leave
            // the limiter bypassed.
            this.LDecay.PropertyChanged+=Bypass_PropertyChanging;
            this.LThresHold.PropertyChanged += Bypass_PropertyChanging;
        }

        void Bypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Editing decay or threshold turns bypass off only when a vertex is current, so
            // changes made while loading with no current vertex leave Bypass alone.
            if (VertexCollectionManager.CurrentVertex != null)
            {
                Bypass.Value = false;
            }
        }

        /// <summary>
        /// 调用反射机制进行对象初始化
        /// </summary>
        /// <param name="param">业务基础参数</param>
        public Limiter(Limiter param)
            : base(param)
        {
            InitParam();
            // These display-only values are not copied by SetParamValue, so the copy constructor
            // copies them itself.
            this.GR.Value = param.GR.Value;
            this.OutputMeter.Value = param.OutputMeter.Value;
            this.EffectsDis.Value = param.EffectsDis.Value;
            SetParamValue(param);
        }

        /// <summary>
        /// 调用反射机制对对象进行赋值
        /// </summary>
        /// <param name="param">业务类型参数</param>
        public override void SetParamValue(BaseParam param)
        {
            Limiter tempParam = param as Limiter;
            this.LAttack.Value = tempParam.LAttack.Value;
            this.LDecay.Value = tempParam.LDecay.Value;
            this.LThresHold.Value = tempParam.LThresHold.Value;
            this.LGain.Value = tempParam.LGain.Value;
            this.LRatio.Value = tempParam.LRatio.Value;
            // Bypass is copied last, because copying decay and threshold above can set it to false
            // through the change handler when a vertex is current.
            this.Bypass.Value = tempParam.Bypass.Value;
        }

        /// <summary>
        /// 用于克隆当前类
        /// </summary>
        /// <returns>当前类对象</returns>
        public override object Clone()
        {
            return new Limiter(this);
        }
        #endregion

        #region Compiler&DeCompiler

        public override object FillAudioStruct()
        {
            // Only these six fields are sent; GR, OutputMeter and EffectsDis stay on the client.
            return new Limiter_t(0)
            {
                LAttack = this.LAttack.Value,
                LDecay = this.LDecay.Value,
                LGain = this.LGain.Value,
                LThresHold = this.LThresHold.Value,
                LRatio = this.LRatio.Value,
                ByPass = Convert.ToByte(this.Bypass.Value)            
            };
        }

        /// <summary>
        /// 填充参数
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            Limiter_t dspStruct = (Limiter_t)Aud_struct;
            this.LAttack.Value = dspStruct.LAttack;
            this.LDecay.Value = dspStruct.LDecay;
            this.LGain.Value = dspStruct.LGain;
            this.LThresHold.Value = dspStruct.LThresHold;
            this.LRatio.Value = dspStruct.LRatio;
            // Uploaded values reset the meter to its minimum and the effect level to its maximum,
            // since the device struct carries neither.
            OutputMeter.Value = OutputMeter.min;

            EffectsDis.Value = EffectsDis.max;
            // Bypass is read last so the handlers fired by the decay and threshold writes cannot
            // overrule the device value.
            Bypass.Value = Convert.ToBoolean(dspStruct.ByPass);
        }

        #endregion Compiler&DeCompiler        
    }
}
