/*
 * Holds an input-to-output switch matrix and per-input gain entries for one mixer, sized by its
 * mixer type, and converts the matrix to and from the DSP Mixer_t struct. InitParam must run after
 * Type is set, because it picks the input and output counts from the type and allocates MixMatrix
 * and InputGain. SetParamValue, FillAudioStruct and FillParams all index those arrays.
 * FillAudioStruct packs each output's column into one inverted bit mask. FillParams unpacks it,
 * forcing channels between the module's configured counts and BasicConfig.MaxInChannelCount to
 * off.
 */
using System;
using Smart.Basic.Configuration;
using static ZenriLor.Topo_S;



namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 混音器
    /// </summary>
    [RelaType(typeof(Mixer_t))]
    public class Mixer : BaseParam
    {
        /// <summary>
        /// Gets or sets the 输入端口选择，0：禁止，1：开启.
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<bool>[,] MixMatrix;

        /// <summary>
        /// Gets or sets the 输入端子增益.
        /// </summary>
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<short>[] InputGain;

        /// <summary>
        /// Gets or sets the DSP参数中InputNum的值，该参数不是显示给用户的.
        /// </summary>
        public NotifyValue<uint> InputNum = new NotifyValue<uint>();
        /// <summary>
        /// Gets or sets the DSP参数中OutputNum的值，该参数不是显示给用户的.
        /// </summary>
        public NotifyValue<uint> OutputNum = new NotifyValue<uint>();

        /// <summary>
        /// Gets or sets the 当前Mixer的类型.
        /// </summary>
        public NotifyValue<eMixerType> Type = new NotifyValue<eMixerType>();

        #region Init&Set

        /// <summary>
        /// The parameterless constructor allocates no arrays, so MixMatrix and InputGain stay null
        /// until InitParam runs.
        /// </summary>
        public Mixer()
        {
        }


        /// <summary>
        /// 初始化参数的上下限
        /// </summary>
        public override void InitParam()
        {
            // There is no default branch. A type outside these four keeps the counts already held,
            // which are zero on a new object and give empty arrays.
            switch (Type.Value)
            {
                case eMixerType.MasterAllMixer:
                    InputNum.Value = 39;
                    OutputNum.Value = 31;
                    break;
                case eMixerType.SlaveAllMixer:
                    InputNum.Value = 39;
                    OutputNum.Value = 32;
                    break;
                case eMixerType.INAFCMixer:
                    InputNum.Value = 36;
                    OutputNum.Value = 4;
                    break;
                case eMixerType.OutMixer:
                    InputNum.Value = 16;
                    OutputNum.Value = 16;
                    break;
            }
            // Rows are inputs and columns are outputs. For MasterAllMixer this is a 39 by 31 grid
            // with a new NotifyValue in every cell.
            MixMatrix = new NotifyValue<bool>[InputNum.Value, OutputNum.Value];
            for (int i = 0; i < InputNum.Value; i++)
            {
                for (int j = 0; j < OutputNum.Value; j++)
                {
                    MixMatrix[i, j] = new NotifyValue<bool>();
                }
            }
            // Each input gets four gain entries, e.g. 39 * 4 = 156 for MasterAllMixer, each
            // bounded to -7200..1200.
            InputGain = new NotifyValue<short>[InputNum.Value * 4];
            for (int i = 0; i < InputGain.Length; i++)
            {
                InputGain[i] = new NotifyValue<short> { min = Convert.ToInt16(-7200), max = Convert.ToInt16(1200)};
            }
        }

        /// <summary>
        /// 调用反射机制进行对象初始化
        /// </summary>
        /// <param name="param">业务基础参数</param>
        protected Mixer(Mixer param)
            : base(param)
        {
            // Type is copied first because InitParam sizes the arrays from it, and SetParamValue
            // needs those arrays to exist.
            Type.Value = param.Type.Value;
            InitParam();           
            param.InputNum.Value = this.InputNum.Value;
            param.OutputNum.Value = this.OutputNum.Value;
            SetParamValue(param);
        }

        /// <summary>
        /// 调用反射机制对对象进行赋值
        /// </summary>
        /// <param name="param">业务类型参数</param>
        public override void SetParamValue(BaseParam param)
        {

            // The source is indexed with this object's dimensions, so its arrays must be at least
            // as large. A non-Mixer argument makes tempParam null.
            Mixer tempParam = param as Mixer;
            for (int i = 0; i < this.MixMatrix.GetLength(0); i++)
            {
                for (int j = 0; j < this.MixMatrix.GetLength(1); j++)
                {
                    this.MixMatrix[i, j].Value = tempParam.MixMatrix[i, j].Value;
                }                
            }
            for (var i = 0; i < InputGain.Length; i++)
            {
                this.InputGain[i].Value = tempParam.InputGain[i].Value;
            }
        }

        /// <summary>
        /// 用于克隆当前类
        /// </summary>
        /// <returns>当前类对象</returns>
        public override object Clone()
        {
            // The copy goes through the constructor, so the clone gets freshly allocated arrays
            // sized for the same type.
            return new Mixer(this);
        }
        #endregion

        #region Compiler&DeCompiler
        public override object FillAudioStruct()
        {
            Mixer_t dspStruct = new Mixer_t(0);

            // The counts are narrowed to ushort for the struct header.
            dspStruct.InputNums = (ushort)InputNum.Value;
            dspStruct.OutputNums = (ushort)OutputNum.Value;

            //DSP中以输出通道为列，输入通道为行，赋值时候 置反.

            for (var i = 0; i < OutputNum.Value; i++)
            {
                // This holds one bool per input for output column i. Each cell is negated, so if
                // only input 2 feeds output 0, index 2 is false and every other index is true.
                var tempNum = new bool[InputNum.Value];
                for (var j = 0; j < InputNum.Value; j++)
                {
                    tempNum[j] = !MixMatrix[j, i].Value;
                }
                // OutputMask needs at least OutputNum slots. Each column is packed into one ulong,
                // so it can hold at most 64 inputs; 39 fits.
                dspStruct.OutputMask[i] = MyConvert.BoolArrayToULong(tempNum);
            }
            return dspStruct;
        }

        /// <summary>
        /// 填充参数
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            Mixer_t dspStruct = (Mixer_t)Aud_struct;

            // Example: with OutChnnNum 8 and MaxInChannelCount 16, outputs 8 to 15 are cleared and
            // skipped without reading the mask. Outputs 0 to 7 and 16 onward are decoded.
            for (var i = 0; i < OutputNum.Value; i++)
            {
                //不显示控制智能时隔离功放
                if (i >= BasicConfig.ModuleInfo.OutChnnNum && i < BasicConfig.MaxInChannelCount)
                {
                    for (var j = 0; j < InputNum.Value; j++)
                    {
                        this.MixMatrix[j, i].Value = false;
                    }
                    continue;
                }

                for (var j = 0; j < InputNum.Value; j++)
                {
                    var indextemp = j;
                    // Inputs from InChnnNum up to MaxInChannelCount are forced off whatever the
                    // mask says; the rest read bit j of this output's mask.
                    if (j >= BasicConfig.ModuleInfo.InChnnNum && j < BasicConfig.MaxInChannelCount)
                    {
                        MixMatrix[indextemp, i].Value = false;
                    }
                    else
                    {
                        // The negation undoes the inversion applied by FillAudioStruct, so a
                        // cleared bit means the input is routed to this output.
                        MixMatrix[indextemp, i].Value = !MyConvert.UlongGetBitValue(dspStruct.OutputMask[i], j);
                    }
                }
            }
        }

        #endregion Compiler&DeCompiler        
    }
}
