using System;
using System.Text;
using Smart.Basic.Configuration;
using static ZenriLor.Topo_S;


namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 输入端子的静态参数
    /// </summary>
    [RelaType(typeof (InputCtrl_t))]
    public class Inputter : BaseParam
    {
        #region Property Declaration

        /// <summary>
        /// Gets or sets the InputIndex Value.
        /// </summary>
        public NotifyValue<int> InputIndex = new NotifyValue<int>();

        /// <summary>
        /// Gets or sets the Alias Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : string:0 </para>
        /// <para> Minimum none</para>
        /// <para> Maximum none</para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default InputChannel2 flashnone</para>
        /// <para> Related: none</para>
        /// </summary>
        [Compile(StructFieldIndex = 10)]
        public NotifyValue<string> Alias = new NotifyValue<string>();

        /// <summary>
        /// Gets or sets the Type Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : InputType:1 </para>
        /// <para> Minimum </para>
        /// <para> Maximum </para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 2</para>
        /// <para> Related: none</para>
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<InputType> IType = new NotifyValue<InputType>();

        /// <summary>
        /// Gets or sets the Phant Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : bool:0 </para>
        /// <para> Minimum </para>
        /// <para> Maximum </para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 0</para>
        /// <para> Related: none</para>
        /// </summary>
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<bool> Phant = new NotifyValue<bool>();

        /// <summary>
        /// Gets or sets the Mute Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : bool:8 </para>
        /// <para> Minimum </para>
        /// <para> Maximum </para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 0</para>
        /// <para> Related: none</para>
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        /// <summary>
        /// Gets or sets the Invert Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : bool:26 </para>
        /// <para> Minimum </para>
        /// <para> Maximum </para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 0</para>
        /// <para> Related: none</para>
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<bool> Invert = new NotifyValue<bool>();

        /// <summary>
        /// Gets or sets the Sensitivity Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : int:32 </para>
        /// <para> Minimum </para>
        /// <para> Maximum </para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 0</para>
        /// <para> Related: none</para>
        /// </summary>
        [Compile(StructFieldIndex = 7, DisplayDecimalOffset = 0)]
        public NotifyValue<int> Sensitivity = new NotifyValue<int>();

        /// <summary>
        /// Gets or sets the ChanGain Value.
        /// <para></para>
        /// <para>DB_Database Name_And_Offset : int:16 </para>
        /// <para> Minimum 0</para>
        /// <para> Maximum 120</para>
        /// <para> Displaynow_opposite_3format </para>
        /// <para> Default 0</para>
        /// <para> Related: link:Upper limit:Default</para>
        /// </summary>
        [Compile(StructFieldIndex = 4, DisplayDecimalOffset = 1)]
        public NotifyValue<int> ChanGain = new NotifyValue<int>();

        /// <summary>
        /// 后级增益
        /// </summary>
        [Compile(StructFieldIndex = 15, DisplayDecimalOffset = 1)]
        public NotifyValue<int> ValidChanGain = new NotifyValue<int>();

        /// <summary>
        /// 电话音
        /// </summary>
        [Compile(StructFieldIndex = 14)]
        public NotifyValue<bool> Voice = new NotifyValue<bool>();

        /// <summary>
        /// 电话
        /// </summary>
        [Compile(StructFieldIndex = 13)]
        public NotifyValue<bool> Tel = new NotifyValue<bool>();


        /// <summary>
        /// 声道预处理使能标志
        /// </summary>
        [Compile(StructFieldIndex = 16)]
        public NotifyValue<bool> IsPre = new NotifyValue<bool>();


        /// <summary>
        /// 变声开关
        /// </summary>
        [Compile(StructFieldIndex = 18)]
        public NotifyValue<bool> IsPitch = new NotifyValue<bool>();


        /// <summary>
        /// 变声控制字
        /// </summary>
        [Compile(StructFieldIndex = 19)]
        public NotifyValue<ushort> PitchParam = new NotifyValue<ushort>();

        /// <summary>
        /// Gets or sets the PreIndex Value.
        /// </summary>
        public NotifyValue<int> BundleIndex = new NotifyValue<int>();
        /// <summary>
        /// Gets or sets the dsp Ispc Value.
        /// <para>This value determines whether which input is input usb.</para>
        /// </summary>
        [Compile(StructFieldIndex = 131)]
        public NotifyValue<ushort> IsUsb = new NotifyValue<ushort>();

        #endregion

        #region Init&Set
        public Inputter()
        {
        }

        /// <summary>
        /// 初始化参数的上下限
        /// </summary>
        public override void InitParam()
        {
            // InputIndex limits 0 to 7 cover eight inputs.
            InputIndex.Max=7;
            InputIndex.Min=0;

            // Gains use a scale of one hundred per unit, so -7200 to 1200 is -72.00 to 12.00.
            this.ChanGain.Max = 1200;
            this.ChanGain.Min = -7200;
            this.ChanGain.Value = 0;

            this.ValidChanGain.Max=1200;
            this.ValidChanGain.Min=-7200;
            this.ValidChanGain.Value=0;

            // Sensitivity allows 0 to 54 here; the struct field it is written to is a signed byte.
            Sensitivity.max = 54;
            Sensitivity.min = 000;
            Sensitivity.Value = 0;

            // The pitch control word defaults to its minimum of 50, which lies in the range 50 to
            // 200.
            PitchParam.Max = 200;
            PitchParam.Min = 50;
            PitchParam.Value = 50;

            IsUsb.Value = 0;
            IsUsb.max = 1;
            IsUsb.min = 0;

            // The default alias is the one-based channel number, so channel index 0 becomes "1".
            this.Alias.Value = (this.ChnnIndex + 1).ToString();
            this.IType.Value = InputType.Line;
            this.Phant.Value = false;
            this.Mute.Value = false;
            this.Invert.Value = false;

            this.Voice.Value = false;
            this.Tel.Value = false;
            IsPre.max = true;
            IsPre.min = false;
            IsPre.Value = false;

            IsPitch.Max = true;
            IsPitch.Min = false;
            IsPitch.Value = false;
        }

        /// <summary>
        /// 调用反射机制进行对象初始化
        /// </summary>
        /// <param name="param">业务基础参数</param>
        public Inputter(Inputter param)
            : base(param)
        {
            InitParam();

            // The alias is copied here because SetParamValue does not copy it; neither copies
            // IsUsb, InputIndex or BundleIndex.
            Alias.Value = param.Alias.Value;
            SetParamValue(param);           
        }

        /// <summary>
        /// 调用反射机制对对象进行赋值
        /// </summary>
        /// <param name="param">业务类型参数</param>
        public override void SetParamValue(BaseParam param)
        {
            // The argument must be an Inputter; any other type gives null and the next line
            // throws.
            Inputter tempParam = param as Inputter;           
            this.IType.Value = tempParam.IType.Value;
            this.Phant.Value = tempParam.Phant.Value;
            this.Invert.Value = tempParam.Invert.Value;
            this.Mute.Value = tempParam.Mute.Value;
            this.Sensitivity.Value = tempParam.Sensitivity.Value;
            this.ChanGain.Value = tempParam.ChanGain.Value;
            this.ValidChanGain.Value=tempParam.ValidChanGain.Value;
            this.Voice.Value = tempParam.Voice.Value;       
            this.Tel.Value = tempParam.Tel.Value;            
            this.IsPre.Value = tempParam.IsPre.Value;  
            this.IsPitch.Value = tempParam.IsPitch.Value;  
            this.PitchParam.Value = tempParam.PitchParam.Value;  
        }

        /// <summary>
        /// 用于克隆当前类
        /// </summary>
        /// <returns>当前类对象</returns>
        public override object Clone()
        {
            return new Inputter(this);
        }
        #endregion

        #region Compile&DeCompile

        /// <summary>
        /// 填充结构体
        /// </summary>
        public override object FillAudioStruct()
        {
            InputCtrl_t dspStruct = new InputCtrl_t(0);         
            // The alias bytes are copied into the fixed struct buffer, up to the buffer's length.
            var note = Encoding.UTF8.GetBytes(Alias.Value);
            Array.Copy(note, dspStruct.InputAlias, Math.Min(note.Length, dspStruct.InputAlias.Length));          
            dspStruct.IType = Convert.ToByte(IType.Value);
            dspStruct.Mute = Convert.ToByte(Mute.Value);
            dspStruct.ChanGain = this.ChanGain.Value;
            dspStruct.validGain = this.ValidChanGain.Value;
            dspStruct.IHWAttr.MicAttr.Phant = Convert.ToByte(Phant.Value);
            // Convert.ToSByte throws OverflowException for values outside -128 to 127; the set
            // range of 0 to 54 stays inside it.
            dspStruct.IHWAttr.LineAttr.Sensitivity = Convert.ToSByte(this.Sensitivity.Value);                        
            dspStruct.Inverted = Convert.ToByte(Invert.Value);
            dspStruct.pannel_voice = Convert.ToInt32(Voice.Value);
            dspStruct.tel_Ctrl = Convert.ToInt32(Tel.Value);

            dspStruct.Ispre = Convert.ToInt32(IsPre.Value);
            dspStruct.pitchparm = PitchParam.Value;
            dspStruct.ispitch = Convert.ToByte(IsPitch.Value);

            dspStruct.UsbInput = IsUsb.Value;

            return dspStruct;
        }

        /// <summary>
        /// 填充隐藏参数
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            InputCtrl_t dspStruct = (InputCtrl_t)Aud_struct;
            // The whole buffer is decoded, and trailing null characters from unused zero bytes are
            // trimmed from the alias.
            Alias.Value = Encoding.UTF8.GetString(dspStruct.InputAlias).TrimEnd('\0');         
            // Enum.ToObject accepts any byte, including values with no named InputType member.
            IType.Value = (InputType) Enum.ToObject(typeof (InputType), dspStruct.IType);
            Mute.Value = Convert.ToBoolean(dspStruct.Mute);
            ChanGain.Value = dspStruct.ChanGain;
            Phant.Value = Convert.ToBoolean(dspStruct.IHWAttr.MicAttr.Phant);
            Sensitivity.Value = dspStruct.IHWAttr.LineAttr.Sensitivity;                        
            Invert.Value = Convert.ToBoolean(dspStruct.Inverted);
            Voice.Value = Convert.ToBoolean(dspStruct.pannel_voice);
            Tel.Value = Convert.ToBoolean(dspStruct.tel_Ctrl);

            this.ValidChanGain.Value = dspStruct.validGain;
            this.IsPre.Value = Convert.ToBoolean(dspStruct.Ispre);
            this.IsPitch.Value = Convert.ToBoolean(dspStruct.ispitch);
            this.PitchParam.Value = dspStruct.pitchparm;

            this.IsUsb.Value = dspStruct.UsbInput;
        }  

        #endregion
    }

}
