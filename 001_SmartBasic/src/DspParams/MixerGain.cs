/*
 * Holds 39 input gain values, each limited to -7200..1200, and copies them to and from
 * MixerGain_t. The array is created in InitParam, so the copy constructor calls InitParam before
 * copying the values.
 */
using System.Linq;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(MixerGain_t))]
    public class MixerGain : BaseParam
    {
        [Compile(StructFieldIndex = 0)]
        public NotifyValue<int>[] InputGain;
      

        public MixerGain()
        {

        }

        public override void InitParam()
        {
            InputGain = new NotifyValue<int>[39];
            for (int i = 0; i<InputGain.Length;i++ )
            {
                // The object initializer sets the limits on each new element.
                InputGain[i] = new NotifyValue<int>() 
                {
                    min = -7200,
                    max = 1200
                };
            }
        }

        public MixerGain(MixerGain param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            MixerGain tmp = param as MixerGain;
            for (int i = 0; i < InputGain.Length; i++)
            {
                InputGain[i].Value = tmp.InputGain[i].Value;
            }
        }

        public override object Clone()
        {
            return new MixerGain(this);
        }

        /// <summary>
        /// The gains are copied into a new int array of 39 entries, in index order.
        /// </summary>
        public override object FillAudioStruct()
        {
            return new MixerGain_t(0)
            {
                InputGain = InputGain.Select(g => g.Value).ToArray()
            };
        }

        /// <summary>
        /// The struct's InputGain array must have at least 39 entries, one per element of this
        /// array.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            MixerGain_t mixer = (MixerGain_t)Aud_struct;
            for (int i = 0; i < InputGain.Length; i++)
            {
                InputGain[i].Value = mixer.InputGain[i];
            }
        }
    }
}
