using System.ComponentModel;
using static ZenriLor.Topo_S;


namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 单通道滤波器
    /// </summary>
    public class MonoFilter : BaseParam
    {

        /// <summary>
        /// Gets or sets the Invert Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : void:0 </para>
        /// <para> Minimum </para>
        /// <para> Maximum </para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 0</para>
        /// <para> Related: none</para>
        /// </summary>
        [Compile]
        public NotifyValue<bool> Invert = new NotifyValue<bool>();

        /// <summary>
        /// Gets or sets the Freq Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : ushort:2 </para>
        /// <para> Minimum </para>
        /// <para> Maximum </para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 200</para>
        /// <para> Related: link:Upper limit:20-20k</para>
        /// </summary>
        [Compile]
        public NotifyValue<ushort> Freq = new NotifyValue<ushort>();

        /// <summary>
        /// Gets or sets the Gain Value.
        /// </summary>
        [Compile]
        public NotifyValue<short> Gain = new NotifyValue<short>();

        /// <summary>
        /// Gets or sets the SubType Value.
        /// </summary>
        [Compile]
        public NotifyValue<FilterType_e> SubType = new NotifyValue<FilterType_e>();

        /// <summary>
        /// Gets or sets the ByPass Value.
        /// </summary>
        [Compile]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();


        #region Init&Set

        public MonoFilter()
        {

        }

        private void UnBindEvent()
        {
            this.Freq.PropertyChanged -= Bypass_PropertyChanging;
            this.Gain.PropertyChanged -= Bypass_PropertyChanging;
            this.SubType.PropertyChanged -= Bypass_PropertyChanging;
            this.ByPass.PropertyChanged -= ByPass_PropertyChanged;
        }

        /// <summary>
        /// 初始化参数的上下限
        /// </summary>
        public override void InitParam()
        {
            // Detaching first stops the defaults below from clearing ByPass and avoids attaching
            // the handlers twice when InitParam runs again.
            UnBindEvent();
            this.Freq.Max = 20000;
            this.Freq.Min = 20;
            this.Freq.Value = 200;
            this.Gain.Max = 1500;
            this.Gain.Min = -1500;         
            // Gain keeps its default value; only the limits of -1500 to 1500 are set.
            this.SubType.Value = (FilterType_e)1;
            Freq.PropertyChanged += Bypass_PropertyChanging;
            Gain.PropertyChanged += Bypass_PropertyChanging;
            SubType.PropertyChanged += Bypass_PropertyChanging;
            ByPass.PropertyChanged += ByPass_PropertyChanged;
        }

        void Bypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Editing frequency, gain or subtype turns bypass off only while a vertex is current.
            if (VertexCollectionManager.CurrentVertex != null)
            {
                // Setting ByPass here also fires ByPass_PropertyChanged, so listeners may get
                // AllBypassChanging twice for one edit, once with each sender.
                ByPass.Value = false;
                if (AllBypassChanging != null)
                {
                    AllBypassChanging(sender, e);
                }
            }
        }

        void ByPass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllBypassChanging != null)
            {
                AllBypassChanging(sender, e);
            }
        }

        /// <summary>
        /// 调用反射机制进行对象初始化
        /// </summary>
        /// <param name="param">业务基础参数</param>
        public MonoFilter(MonoFilter param)
            : base(param)
        {
            InitParam();
            // With handlers attached, copying Freq, Gain or SubType can clear ByPass; ByPass is
            // copied last so the source value is kept.
            SetParamValue(param);
        }

        /// <summary>
        /// 调用反射机制对对象进行赋值
        /// </summary>
        /// <param name="param">业务类型参数</param>
        public override void SetParamValue(BaseParam param)
        {
            MonoFilter tempParam = param as MonoFilter;

            this.Invert.Value = tempParam.Invert.Value;
            this.Freq.Value = tempParam.Freq.Value;
            this.Gain.Value = tempParam.Gain.Value;
            this.SubType.Value = tempParam.SubType.Value;
            this.ByPass.Value = tempParam.ByPass.Value;
        }

        /// <summary>
        /// 用于克隆当前类
        /// </summary>
        /// <returns>当前类对象</returns>
        public override object Clone()
        {
            return new MonoFilter(this);
        }
        #endregion

        #region Compiler&DeCompiler
        /// <summary>
        /// 填充参数
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
        }

        /// <summary>
        /// Raised whenever ByPass changes and whenever another tracked field is edited while a
        /// vertex is current.
        /// </summary>
        public event PropertyChangedEventHandler AllBypassChanging;
        #endregion Compiler&DeCompiler        
    }
}
