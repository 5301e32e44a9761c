using System;
using static ZenriLor.Topo_S;
using ZenriLor;

namespace Smart.Basic.DspParams
{
    /// <summary>
    /// Signal generator frequency and level, mapped to struct fields 3 and 4.
    /// </summary>
    [Serializable]
    public class SiGenAttr : NotifyData
    {
        [Compile(StructFieldIndex = 3u)]
        public NotifyValue<ushort> Freq = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 4u)]
        public NotifyValue<int> Level = new NotifyValue<int>();

        public SiGenAttr()
        { 

        }

        public void SetParamValue(SiGenAttr param)
        {
            this.Freq.Value = param.Freq.Value;
            this.Level.Value = param.Level.Value;
        }

        public override object FillAudioStruct()
        {
            return new SiGenAttr_t() { Freq = this.Freq.Value, Level = this.Level.Value - 20 * 100 };
        }

        public override void FillParams(object Aud_struct)
        {
            SiGenAttr_t siGen = (SiGenAttr_t)Aud_struct;
            this.Freq.Value = siGen.Freq;
            // 2000 is added to the device level on read, for example 0 becomes 2000.
            // FillAudioStruct subtracts it again when writing Level back, so a read followed by a
            // write gives back the same value.
            this.Level.Value = siGen.Level + 20 * 100;
        }
    }
}
