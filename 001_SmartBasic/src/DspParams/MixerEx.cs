/*
 * Holds a routing matrix of boolean cells, indexed by input and output, and converts it to and
 * from Mixer_Sp_t. Each output has a bit mask in the struct. InitParam decides the matrix size and
 * creates its cells. The copy constructor copies Type, runs InitParam, then copies the cells. In
 * the struct, each cell is stored inverted: a true cell becomes a cleared bit.
 */
using System;
using static ZenriLor.Topo_S;
using Smart.Basic.Configuration;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(Mixer_Sp_t))]
    public class MixerEx : BaseParam
    {
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<bool>[,] MixMatrix;

        public NotifyValue<uint> InputNum = new NotifyValue<uint>();
        public NotifyValue<uint> OutputNum = new NotifyValue<uint>();
        public NotifyValue<eMixerType> Type = new NotifyValue<eMixerType>();

        public MixerEx()
        {
            
        }

        /// <summary>
        /// The matrix always has 39 inputs. It has 35 outputs when the module reports more outputs
        /// than MaxOutChannelCount, and 32 otherwise.
        /// </summary>
        public override void InitParam()
        {
            if (BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount)
            {
                InputNum.Value = 39;
                OutputNum.Value = 35;
            }
            else
            {
                InputNum.Value = 39;
                OutputNum.Value = 32;
            }

            MixMatrix = new NotifyValue<bool>[(int)InputNum.Value, (int)OutputNum.Value];

            for (int i = 0; i < InputNum.Value; i++)
            {
                for (int j = 0; j < OutputNum.Value; j++)
                {
                    MixMatrix[i, j] = new NotifyValue<bool>();
                }
            }
        }

        /// <summary>
        /// Type is copied before InitParam, which rebuilds the matrix. SetParamValue then fills the
        /// new cells from the source.
        /// </summary>
        protected MixerEx(MixerEx param)
            : base(param)
        {
            Type.Value = param.Type.Value;
            InitParam();

            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            MixerEx mix = param as MixerEx;
            // The loops use this matrix's dimensions, so the source matrix must be at least as
            // large in both directions.
            for (int i = 0; i < MixMatrix.GetLength(0); i++)
            {
                for (int j = 0; j < MixMatrix.GetLength(1); j++)
                {
                    MixMatrix[i, j].Value = mix.MixMatrix[i, j].Value;
                }
            }
        }

        public override object Clone()
        {
            return new MixerEx(this);
        }

        public override object FillAudioStruct()
        {
            Mixer_Sp_t audioStruct = new Mixer_Sp_t(0);

            audioStruct.InputNums = (ushort)InputNum.Value;
            audioStruct.OutputNums = (ushort)OutputNum.Value;
            // For each output j, column j is gathered into a bool array and turned into one ulong
            // mask by MyConvert.BoolArrayToULong.
            for (int j = 0; j < OutputNum.Value; j++)
            {
                bool[] result = new bool[InputNum.Value];
                for (int i = 0; i < InputNum.Value; i++)
                {
                    // This inversion means a cell set to true produces a false entry, so its bit
                    // in the mask is cleared.
                    result[i] = !MixMatrix[i, j].Value;
                }

                audioStruct.OutputMask[j] = MyConvert.BoolArrayToULong(result);
            }

            return audioStruct;
        }

        public override void FillParams(object Aud_struct)
        {
            Mixer_Sp_t mixer = (Mixer_Sp_t)Aud_struct;
            // At most 32 outputs are read. For a 35-output matrix, columns 32 to 34 keep their
            // current values.
            for (int j = 0; j < OutputNum.Value && j < 32; j++)
            {
                // Outputs from the module's OutChnnNum up to MaxOutChannelCount are cleared and
                // skipped.
                if (j >= BasicConfig.ModuleInfo.OutChnnNum && j < BasicConfig.MaxOutChannelCount)
                {
                    for (int k = 0; k < InputNum.Value; k++)
                    {
                        MixMatrix[k, j].Value = false;
                    }
                    continue;
                }
                for (int i = 0; i < InputNum.Value; i++)
                {
                    // Inputs from the module's InChnnNum up to MaxOutChannelCount are forced to
                    // false. All other inputs take the inverted mask bit: bit i of OutputMask[j]
                    // being 0 makes cell [i, j] true.
                    if (i >= BasicConfig.ModuleInfo.InChnnNum && i < BasicConfig.MaxOutChannelCount)
                    {
                        MixMatrix[i, j].Value = false;
                    }
                    else
                    {
                        MixMatrix[i, j].Value = !(MyConvert.UlongGetBitValue(mixer.OutputMask[j], i));
                    }
                }
            }
        }
    }
}
