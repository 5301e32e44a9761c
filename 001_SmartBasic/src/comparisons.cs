using Smart.Basic.DspParams;
using ZenriLor;
using System;
using static ZenriLor.Topo_S;
using System.Collections.Generic;


namespace Smart.Basic
{
   
    /// <summary>
    /// Two lookup tables: ProcDic maps parameter classes to a processor kind, and TypeDic maps a
    /// kind to its device data layout type.
    /// </summary>
    public class comparisons
    {
        /// <summary>
        /// 枚举类型转换为algorithm对象
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static System.Type SwitchEnumToType(tagProcerType t)
        {
            // The common kind has no layout entry, so it gives null instead of a dictionary miss.
            if (t == tagProcerType.COMM_PROC)
                return null;

            // Any other kind missing from TypeDic throws KeyNotFoundException.
            return TypeDic[t];
        }

        /// <summary>
        /// Public and mutable, so adding a class that is already present throws ArgumentException
        /// from Add.
        /// </summary>
        public static System.Collections.Generic.Dictionary<Type, tagProcerType> ProcDic = new Dictionary<System.Type, ZenriLor.tagProcerType>();

        public static System.Collections.Generic.Dictionary<tagProcerType, Type> TypeDic = new Dictionary<tagProcerType, Type>();
        static comparisons()
        {
            #region
            ProcDic.Add(typeof(Grouper), tagProcerType.GROUP_CTRL);
            ProcDic.Add(typeof(DCAer), tagProcerType.DCA_CTRL);
            ProcDic.Add(typeof(AFC), tagProcerType.AFC_PROC);
            ProcDic.Add(typeof(AGC), tagProcerType.AGC_PROC);
            ProcDic.Add(typeof(AutoMixer), tagProcerType.AUTOMIXR_PROC);
            ProcDic.Add(typeof(Meter), tagProcerType.METER_PROC);
            ProcDic.Add(typeof(Compress), tagProcerType.COMPRESSOR_PROC);
            ProcDic.Add(typeof(Delay), tagProcerType.DELAY_PROC);
            ProcDic.Add(typeof(Ducker), tagProcerType.DUCK_PROC);
            ProcDic.Add(typeof(Equalizer_G), tagProcerType.G_EQ_PROC);
            ProcDic.Add(typeof(Equalizer_P), tagProcerType.PM_EQ_PROC);
            ProcDic.Add(typeof(Expander), tagProcerType.EXPANDER_PROC);
            ProcDic.Add(typeof(Filter), tagProcerType.FLT_PROC);
            ProcDic.Add(typeof(Gain), tagProcerType.GAIN_PROC);
            ProcDic.Add(typeof(Gate), tagProcerType.NOISEGATE_PROC);
            ProcDic.Add(typeof(GEN), tagProcerType.GEN_PROC);
            ProcDic.Add(typeof(Inputter), tagProcerType.INPUT_CTRL);
            ProcDic.Add(typeof(Inverter), tagProcerType.INVERT_PROC);
            ProcDic.Add(typeof(Limiter), tagProcerType.LIMT_PROC);
            ProcDic.Add(typeof(Mixer), tagProcerType.MIXER_PROC);
            // Mixer and MixerEx both map to MIXER_PROC, so ProcDic cannot be reversed into a
            // one-to-one map.
            ProcDic.Add(typeof(MixerEx), tagProcerType.MIXER_PROC);
            ProcDic.Add(typeof(Outputter), tagProcerType.OUTPUT_CTRL);
            ProcDic.Add(typeof(Router), tagProcerType.ROUTER_PROC);
            ProcDic.Add(typeof(XOVER), tagProcerType.XOVER_PROC);
            // Here the key is the layout type itself rather than a parameter class.
            ProcDic.Add(typeof(ANS_t), tagProcerType.ANS_PROC);
            ProcDic.Add(typeof(ANC), tagProcerType.ANC_PROC);
            ProcDic.Add(typeof(AEC_t), tagProcerType.AEC_PROC);
            ProcDic.Add(typeof(GateAutoMixer_t), tagProcerType.GATEAUTOMIXER_PROC);
            ProcDic.Add(typeof(MixerGain_t), tagProcerType.MIXERGAIN_PROC);
            #endregion
            #region
            TypeDic.Add(tagProcerType.GROUP_CTRL, typeof(GroupCtrl_t));
            TypeDic.Add(tagProcerType.DCA_CTRL, typeof(DCACtrl_t));
            TypeDic.Add(tagProcerType.AFC_PROC, typeof(AFC_t));
            TypeDic.Add(tagProcerType.AGC_PROC, typeof(AGC_t));
            TypeDic.Add(tagProcerType.AUTOMIXR_PROC, typeof(AutoMixer_t));
            TypeDic.Add(tagProcerType.METER_PROC, typeof(Meter_t));
            TypeDic.Add(tagProcerType.COMPRESSOR_PROC, typeof(Compressor_t));
            TypeDic.Add(tagProcerType.DELAY_PROC, typeof(Delay_t));
            TypeDic.Add(tagProcerType.DUCK_PROC, typeof(Ducker_t));
            TypeDic.Add(tagProcerType.G_EQ_PROC, typeof(GraphicEqualizer_t));
            TypeDic.Add(tagProcerType.PM_EQ_PROC, typeof(ParamEqualizer_t));
            TypeDic.Add(tagProcerType.EXPANDER_PROC, typeof(Expander_t));
            TypeDic.Add(tagProcerType.FLT_PROC, typeof(Filter_Info_t));
            TypeDic.Add(tagProcerType.GAIN_PROC, typeof(Gain_t));
            TypeDic.Add(tagProcerType.NOISEGATE_PROC, typeof(Gate_t));
            TypeDic.Add(tagProcerType.GEN_PROC, typeof(SignalGen_t));
            TypeDic.Add(tagProcerType.INPUT_CTRL, typeof(InputCtrl_t));
            TypeDic.Add(tagProcerType.INVERT_PROC, typeof(Inverted_t));
            TypeDic.Add(tagProcerType.LIMT_PROC, typeof(Limiter_t));
            TypeDic.Add(tagProcerType.MIXER_PROC, typeof(Mixer_t));
            TypeDic.Add(tagProcerType.OUTPUT_CTRL, typeof(OutputCtrl_t));
            TypeDic.Add(tagProcerType.ROUTER_PROC, typeof(Router_t));
            TypeDic.Add(tagProcerType.XOVER_PROC, typeof(CrossoverF_t));
            TypeDic.Add(tagProcerType.ANS_PROC, typeof(ANS_t));
            TypeDic.Add(tagProcerType.AEC_PROC, typeof(AEC_t));
            TypeDic.Add(tagProcerType.ANC_PROC, typeof(ANC_t));
            TypeDic.Add(tagProcerType.GATEAUTOMIXER_PROC, typeof(GateAutoMixer_t));
            TypeDic.Add(tagProcerType.MIXERGAIN_PROC, typeof(MixerGain_t));
            #endregion
        }

        /// <summary>
        /// Throws KeyNotFoundException for a class not registered in ProcDic.
        /// </summary>
        internal static tagProcerType GetProcType(System.Type type)
        {
            return ProcDic[type];
        }
    }
}
