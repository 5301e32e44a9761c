using System;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 有源信号发生器
    /// </summary>
    [RelaType(typeof(SignalGen_t))]
    public class GEN : BaseParam
    {
        /// <summary>
        /// Gets or sets the Enbale Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : bool:128 </para>
        /// <para> Minimum </para>
        /// <para> Maximum </para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 0 flashnone</para>
        /// <para> Related: none</para>
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Avail = new NotifyValue<bool>();
        /// <summary>
        /// 信号发生器类型.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : GenType:0 </para>
        /// <para> Minimum </para>
        /// <para> Maximum </para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 0 flashnone</para>
        /// <para> Related: none</para>
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<GenType> SignalGenType=new NotifyValue<GenType>();
        /// <summary>
        /// Gets or sets the GenAttr Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : 无:20 </para>
        /// </summary>
        [Compile]
        public SiGenAttr SignalGenAttr=new SiGenAttr();
        #region Init&Set

        /// <summary>
        ///  构造函数
        /// </summary>
        public GEN()
        {
        }

        /// <summary>
        /// 解除绑定
        /// </summary>
        private void UnBindEvent()
        {
            this.Avail.PropertyChanged -= Avail_PropertyChanged;
        }
        /// <summary>
        /// 初始化参数的上下线
        /// </summary>
        public override void InitParam()
        {
            // Detaching first keeps a repeated InitParam call from leaving the handler attached
            // twice, which would run it twice per change.
            UnBindEvent();
            Avail.Value = false;
            // A fresh attribute object is made, so limits set here apply to the new instance and
            // not to any one shared before.
            SignalGenAttr = new SiGenAttr();
            SignalGenAttr.Freq.Max = 20000; 
            SignalGenAttr.Freq.Min = 20; 
            SignalGenAttr.Level.Max = 0;
            // Level limits run from -6000 to 0, so the default of -200 lies inside the range.
            SignalGenAttr.Level.Min = -6000; 
            SignalGenType.Value = GenType.None;
            this.SignalGenAttr.Freq.Value = Convert.ToUInt16(200);
            this.SignalGenAttr.Level.Value = Convert.ToInt32(-200);
            // The handler is attached only after the defaults are set, so setting Avail to false
            // above does not trigger it.
            Avail.PropertyChanged += Avail_PropertyChanged;
        }

        private void Avail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Turning the generator on always resets its type to None; turning it off leaves the
            // type as it was.
            if (Avail.Value)
            {
                SignalGenType.Value = GenType.None;
            }
        }
        /// <summary>
        /// 调用反射机制进行对象初始化
        /// </summary>
        /// <param name="param">业务基础参数</param>
        public GEN(GEN param)
            : base(param)
        {
            InitParam();
            // InitParam runs before copying, so the change handler is live while values are
            // copied. Copying Avail as true therefore resets the type before SignalGenType is
            // copied over it.
            SetParamValue(param);
        }
        /// <summary>
        /// 调用反射机制对对象进行赋值
        /// </summary>
        /// <param name="param">业务类型参数</param>
        public override void SetParamValue(BaseParam param)
        {
            // The argument must be a GEN; any other type gives null here and the next line throws.
            GEN tempParam = param as GEN;
            this.Avail.Value = tempParam.Avail.Value;
            this.SignalGenType.Value = tempParam.SignalGenType.Value;
            this.SignalGenAttr.SetParamValue(tempParam.SignalGenAttr);
        }
        /// <summary>
        /// 用于克隆当前类
        /// </summary>
        /// <returns>当前类对象</returns>
        public override object Clone()
        {
            return new GEN(this);
        }
        #endregion

        #region Compiler&DeCompiler
        /// <summary>
        /// 填充结构体
        /// </summary>
        public override object FillAudioStruct()
        {
            // Avail is sent as a byte of 0 or 1, and the enum is narrowed to a byte, so enum
            // values above 255 would be truncated.
            return new SignalGen_t(0)
            {
                Avail = Convert.ToByte(this.Avail.Value),
                SignalGenType = (byte)(int)this.SignalGenType.Value,
                SignalGenAttr = (SiGenAttr_t)SignalGenAttr.FillAudioStruct()
            };

        }
        /// <summary>
        /// 填充参数
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            SignalGen_t dspStruct = (SignalGen_t)Aud_struct;
            this.Avail.Value = Convert.ToBoolean(dspStruct.Avail);
            // The byte is cast straight to GenType with no check, so an unknown value from the
            // device gives an unnamed enum value.
            this.SignalGenType.Value = (GenType)dspStruct.SignalGenType;
            this.SignalGenAttr.FillParams(dspStruct.SignalGenAttr);
        }
        #endregion Compiler&DeCompiler
    }
}
