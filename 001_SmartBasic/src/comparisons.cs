/*
 * Two static lookup tables link DSP classes to tagProcerType values. Both are filled once in the
 * static constructor. ProcDic maps a class to its enum value and TypeDic maps an enum value to a
 * structure type. SwitchEnumToType and GetProcType read them with the indexer, so a key not in the
 * table throws KeyNotFoundException instead of returning null.
 */
using Smart.Basic.DspParams;
using ZenriLor;
using System;
using static ZenriLor.Topo_S;
using System.Collections.Generic;


namespace Smart.Basic
{
   
    public class comparisons
    {
        /// <summary>
        /// 枚举类型转换为algorithm对象
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static System.Type SwitchEnumToType(tagProcerType t)
        {
            // emDevice has no TypeDic entry, so it is answered with null before the lookup.
            if (t == tagProcerType.emDevice)
                return null;

            return TypeDic[t];
        }

        /// <summary>
        /// Many-to-one: Mixer and MixerEx both map to emMixer. ANS_t, AEC_t, GateAutoMixer_t and
        /// MixerGain_t are keyed by themselves, so type to enum to type returns the same type. Gain
        /// instead goes Gain to emGain to Gain_t.
        /// </summary>
        public static System.Collections.Generic.Dictionary<Type, tagProcerType> ProcDic = new Dictionary<System.Type, ZenriLor.tagProcerType>();

        /// <summary>
        /// One type per enum value. MixerEx goes to emMixer and back to Mixer_t, not to MixerEx.
        /// </summary>
        public static System.Collections.Generic.Dictionary<tagProcerType, Type> TypeDic = new Dictionary<tagProcerType, Type>();
        /// <summary>
        /// Runs once before first use of the class. Add throws on a duplicate key, and a throw here
        /// makes every later access fail with TypeInitializationException.
        /// </summary>
        static comparisons()
        {
            #region
            ProcDic.Add(typeof(Grouper), tagProcerType.emGroup);
            ProcDic.Add(typeof(DCAer), tagProcerType.emDCA);
            ProcDic.Add(typeof(AFC), tagProcerType.emAFC);
            ProcDic.Add(typeof(AGC), tagProcerType.emAGC);
            ProcDic.Add(typeof(AutoMixer), tagProcerType.emAutoMixer);
            ProcDic.Add(typeof(Meter), tagProcerType.emMeter);
            ProcDic.Add(typeof(Compress), tagProcerType.emCompressor);
            ProcDic.Add(typeof(Delay), tagProcerType.emDelay);
            ProcDic.Add(typeof(Ducker), tagProcerType.emDucker);
            ProcDic.Add(typeof(Equalizer_G), tagProcerType.emGraphicEQ);
            ProcDic.Add(typeof(Equalizer_P), tagProcerType.emParamEQ);
            ProcDic.Add(typeof(Expander), tagProcerType.emExpand);
            ProcDic.Add(typeof(Filter), tagProcerType.emFilter);
            ProcDic.Add(typeof(Gain), tagProcerType.emGain);
            ProcDic.Add(typeof(Gate), tagProcerType.emGate);
            ProcDic.Add(typeof(GEN), tagProcerType.emSingalGen);
            ProcDic.Add(typeof(Inputter), tagProcerType.emInputCtrl);
            ProcDic.Add(typeof(Inverter), tagProcerType.emInverted);
            ProcDic.Add(typeof(Limiter), tagProcerType.emLimiter);
            ProcDic.Add(typeof(Mixer), tagProcerType.emMixer);
            ProcDic.Add(typeof(MixerEx), tagProcerType.emMixer);
            ProcDic.Add(typeof(Outputter), tagProcerType.emOutputCtrl);
            ProcDic.Add(typeof(Router), tagProcerType.emRouter);
            ProcDic.Add(typeof(XOVER), tagProcerType.emCrossor);
            ProcDic.Add(typeof(ANS_t), tagProcerType.emANS);
            ProcDic.Add(typeof(ANC), tagProcerType.emANC);
            ProcDic.Add(typeof(AEC_t), tagProcerType.emAEC);
            ProcDic.Add(typeof(GateAutoMixer_t), tagProcerType.emSpeech);
            ProcDic.Add(typeof(MixerGain_t), tagProcerType.emMixGain);
            #endregion
            #region
            TypeDic.Add(tagProcerType.emGroup, typeof(GroupCtrl_t));
            TypeDic.Add(tagProcerType.emDCA, typeof(DCACtrl_t));
            TypeDic.Add(tagProcerType.emAFC, typeof(AFC_t));
            TypeDic.Add(tagProcerType.emAGC, typeof(AGC_t));
            TypeDic.Add(tagProcerType.emAutoMixer, typeof(AutoMixer_t));
            TypeDic.Add(tagProcerType.emMeter, typeof(Meter_t));
            TypeDic.Add(tagProcerType.emCompressor, typeof(Compressor_t));
            TypeDic.Add(tagProcerType.emDelay, typeof(Delay_t));
            TypeDic.Add(tagProcerType.emDucker, typeof(Ducker_t));
            TypeDic.Add(tagProcerType.emGraphicEQ, typeof(GraphicEqualizer_t));
            TypeDic.Add(tagProcerType.emParamEQ, typeof(ParamEqualizer_t));
            TypeDic.Add(tagProcerType.emExpand, typeof(Expander_t));
            TypeDic.Add(tagProcerType.emFilter, typeof(Filter_Info_t));
            TypeDic.Add(tagProcerType.emGain, typeof(Gain_t));
            TypeDic.Add(tagProcerType.emGate, typeof(Gate_t));
            TypeDic.Add(tagProcerType.emSingalGen, typeof(SignalGen_t));
            TypeDic.Add(tagProcerType.emInputCtrl, typeof(InputCtrl_t));
            TypeDic.Add(tagProcerType.emInverted, typeof(Inverted_t));
            TypeDic.Add(tagProcerType.emLimiter, typeof(Limiter_t));
            TypeDic.Add(tagProcerType.emMixer, typeof(Mixer_t));
            TypeDic.Add(tagProcerType.emOutputCtrl, typeof(OutputCtrl_t));
            TypeDic.Add(tagProcerType.emRouter, typeof(Router_t));
            TypeDic.Add(tagProcerType.emCrossor, typeof(CrossoverF_t));
            TypeDic.Add(tagProcerType.emANS, typeof(ANS_t));
            TypeDic.Add(tagProcerType.emAEC, typeof(AEC_t));
            TypeDic.Add(tagProcerType.emANC, typeof(ANC_t));
            TypeDic.Add(tagProcerType.emSpeech, typeof(GateAutoMixer_t));
            TypeDic.Add(tagProcerType.emMixGain, typeof(MixerGain_t));
            #endregion
        }

        internal static tagProcerType GetProcType(System.Type type)
        {
            // Needs the exact type used as a key; a subclass of a listed class is not found and
            // throws.
            return ProcDic[type];
        }
    }
}
