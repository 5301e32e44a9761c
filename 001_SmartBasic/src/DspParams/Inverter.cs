using System;

using static ZenriLor.Topo_S;


namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 反向器
    /// </summary>
    [RelaType(typeof(Inverted_t))]
    public class Inverter : BaseParam
    {
        /// <summary>
        /// Gets or sets the Bypass Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : bool:0 </para>
        /// <para> Minimum </para>
        /// <para> Maximum </para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 0</para>
        /// <para> Related: none</para>
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Inverted = new NotifyValue<bool>();

        #region Init&Set
        public Inverter()
        {

        }

        /// <summary>
        /// 初始化参数的上下限
        /// </summary>
        public override void InitParam()
        {
            // A new inverter defaults to inverted, unlike the Invert flags on the channels, which
            // default to false.
            Inverted.Value = true;
        }

        /// <summary>
        /// 调用反射机制进行对象初始化
        /// </summary>
        /// <param name="param">业务基础参数</param>
        public Inverter(Inverter param)
            : base(param)
        {           
            // InitParam is not called here, so the copy takes every value from the source instead
            // of resetting to defaults first.
            SetParamValue(param);
        }

        /// <summary>
        /// 调用反射机制对对象进行赋值
        /// </summary>
        /// <param name="param">业务类型参数</param>
        public override void SetParamValue(BaseParam param)
        {
            Inverter tempParam = param as Inverter;
            this.Inverted.Value = tempParam.Inverted.Value;
        }

        /// <summary>
        /// 用于克隆当前类
        /// </summary>
        /// <returns>当前类对象</returns>
        public override object Clone()
        {
            return new Inverter(this);
        }
        #endregion

        #region Compiler&DeCompiler
        public override object FillAudioStruct()
        {
            // The struct is built with argument 1 here, while the other parameter types pass 0.
            return new Inverted_t(1)
            {                
                Inverted = Convert.ToByte(this.Inverted.Value)              
            };
        }

        /// <summary>
        /// 填充参数
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            Inverted_t dspStruct = (Inverted_t)Aud_struct;
            // Any non-zero byte from the device reads as inverted.
            this.Inverted.Value = Convert.ToBoolean(dspStruct.Inverted);
        }
        #endregion Compiler&DeCompiler        
    }
}
