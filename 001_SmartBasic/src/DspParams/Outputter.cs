using System;
using System.Text;
using Smart.Basic.Configuration;
using static ZenriLor.Topo_S;


namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 输出端子静态参数
    /// </summary>
    [RelaType(typeof(OutputCtrl_t))]
    public class Outputter : BaseParam
    {
        /// <summary>
        /// Gets or sets the Alias Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : string:0 </para>
        /// <para> Minimum </para>
        /// <para> Maximum </para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default Output flashnone</para>
        /// <para> Related: none</para>
        /// </summary>
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<string> Alias = new NotifyValue<string>();

        /// <summary>
        /// Gets or sets the Mute Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : bool:4 </para>
        /// <para> Minimum </para>
        /// <para> Maximum </para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 0</para>
        /// <para> Related: none</para>
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        /// <summary>
        /// Gets or sets the Invert Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : bool:22 </para>
        /// <para> Minimum </para>
        /// <para> Maximum </para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 0</para>
        /// <para> Related: none</para>
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<bool> Invert = new NotifyValue<bool>();


        /// <summary>
        /// 灵敏度
        /// </summary>
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<int> Sensitivity = new NotifyValue<int>();

        /// <summary>
        /// 增益
        /// </summary>
        [Compile(StructFieldIndex = 3, DisplayDecimalOffset = 2)]
        public NotifyValue<int> ChanGain = new NotifyValue<int>();

        /// <summary>
        /// 后级增益
        /// </summary>
        [Compile(StructFieldIndex = 8, DisplayDecimalOffset = 2)]
        public NotifyValue<int> ValidChanGain = new NotifyValue<int>();

        /// <summary>
        /// 电话音
        /// </summary>
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<bool> Tel = new NotifyValue<bool>();

        /// <summary>
        /// All mute.
        /// </summary>
        [Compile(StructFieldIndex = 10)]
        public NotifyValue<bool> AllMute = new NotifyValue<bool>();

        /// <summary>
        /// 声道预处理使能标志
        /// </summary>
        [Compile(StructFieldIndex = 9)]
        public NotifyValue<bool> IsPre = new NotifyValue<bool>();



        /// <summary>
        /// Gets or sets the dsp Ispc Value.
        /// <para>This value determines whether which input is input usb.</para>
        /// </summary>
        [Compile(StructFieldIndex = 14)]
        public NotifyValue<ushort> IsUsb = new NotifyValue<ushort>();

        #region Init&Set
        public Outputter()
        {

        }

        /// <summary>
        /// 初始化参数的上下限
        /// </summary>
        public override void InitParam()
        {
            this.Alias.Value = "Output";
            this.ChanGain.Max = 1200;
            this.ChanGain.Min = -7200;

            this.ValidChanGain.Max = 1200;
            this.ValidChanGain.Min = -7200;
            this.ValidChanGain.Value = 0;

            Sensitivity.Max = 12;
            Sensitivity.min = 0;
            Sensitivity.Value = 0;


            // The default output gain is 12, which is 0.12 on the hundred-per-unit scale, not the
            // 0 used for inputs.
            this.ChanGain.Value = 12;
            this.Tel.Value = false;
            IsPre.max = true;
            IsPre.min = false;
            IsPre.Value = false;

        }

        /// <summary>
        /// 调用反射机制进行对象初始化
        /// </summary>
        /// <param name="param">业务基础参数</param>
        public Outputter(Outputter param)
            : base(param)
        {
            InitParam();
            // The alias is set here because SetParamValue skips it, as it skips IsUsb and AllMute.
            this.Alias.Value = param.Alias.Value;
            SetParamValue(param);
        }
        /// <summary>
        /// 调用反射机制对对象进行赋值
        /// </summary>
        /// <param name="param">业务类型参数</param>
        public override void SetParamValue(BaseParam param)
        {
            Outputter tempParam = param as Outputter;
            this.Invert.Value = tempParam.Invert.Value;
            this.Mute.Value = tempParam.Mute.Value;
            this.Sensitivity.Value = tempParam.Sensitivity.Value;
            this.ChanGain.Value = tempParam.ChanGain.Value;
            this.ValidChanGain.Value = tempParam.ValidChanGain.Value;
            this.IsPre.Value = tempParam.IsPre.Value;
            this.Tel.Value = tempParam.Tel.Value;
        }

        /// <summary>
        /// 用于克隆当前类
        /// </summary>
        /// <returns>当前类对象</returns>
        public override object Clone()
        {
            return new Outputter(this);
        }
        #endregion

        #region Compiler&DeCompiler

        public override object FillAudioStruct()
        {
            OutputCtrl_t dspStruct = new OutputCtrl_t(0);          
            var note = Encoding.UTF8.GetBytes(Alias.Value);
            // An alias that encodes to more bytes than OutputAlias holds is cut to fit the buffer.
            if (note.Length > dspStruct.OutputAlias.Length) Array.Resize(ref note, dspStruct.OutputAlias.Length);
            Array.Copy(note, dspStruct.OutputAlias, note.Length);            
            dspStruct.validGain = this.ValidChanGain.Value;
            dspStruct.ChanGain = this.ChanGain.Value;
            dspStruct.Mute = Convert.ToByte(Mute.Value);
            // The Invert flag is not written to the struct or read back; it exists only on the
            // client.
            dspStruct.Sensitivity = Sensitivity.Value;
            dspStruct.tel_Ctrl = Convert.ToInt32(Tel.Value);
            dspStruct.Ispre = Convert.ToInt32(IsPre.Value);

            dspStruct.UsbOutput = this.IsUsb.Value;
            return dspStruct;
        }

        /// <summary>
        /// 填充隐藏参数
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            OutputCtrl_t dspStruct = (OutputCtrl_t)Aud_struct;
            // The full buffer is decoded, and trailing null characters from unused zero bytes are
            // trimmed from the alias.
            Alias.Value = Encoding.UTF8.GetString(dspStruct.OutputAlias).TrimEnd('\0');
            this.ChanGain.Value = dspStruct.ChanGain;
            this.ValidChanGain.Value = dspStruct.validGain;
            this.Mute.Value = Convert.ToBoolean(dspStruct.Mute);
            this.Sensitivity.Value = dspStruct.Sensitivity;
            this.Tel.Value = Convert.ToBoolean(dspStruct.tel_Ctrl);
            this.IsPre.Value = Convert.ToBoolean(dspStruct.Ispre);

            this.IsUsb.Value = dspStruct.UsbOutput;
        }        
        #endregion Compiler&DeCompiler
    }
}
