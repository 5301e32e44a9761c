/*
 * Holds a two-corner crossover's settings and converts them to and from CrossoverF_t. HighCorner
 * and LowCorner are MonoFilter objects whose fields are compiled together with the overall ByPass,
 * and GetAllCompileFiledInfo assigns their struct slots. InitParam sets default values and
 * subscribes to each corner's AllBypassChanging, so a corner change can clear the overall ByPass.
 * Clone goes through the copy constructor, which runs InitParam and then copies every value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace Smart.Basic.DspParams
{
    [Serializable]
    [RelaType(typeof(ZenriLor.Topo_S.CrossoverF_t))]
    public class XOVER : BaseParam
    {
        //不光这两个要编译所有的MonoFilter的参数都要编译
        //打包的循序很重要,如果这里写错，输出会有一大堆问号！
        [Compile]
        public MonoFilter HighCorner = new MonoFilter();
        [Compile]
        public MonoFilter LowCorner = new MonoFilter();

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        public XOVER() { }
        private void UnBindEvent()
        {
            HighCorner.AllBypassChanging -= Corner_AllBypassChanging;
            LowCorner.AllBypassChanging -= Corner_AllBypassChanging;
        }
        /// <summary>
        /// Removing the handlers before adding them keeps exactly one handler per corner if
        /// InitParam runs again on the same object.
        /// </summary>
        public override void InitParam()
        {
            UnBindEvent();

            // The high corner starts at the bottom of the high corner's frequency range, and the
            // low corner starts at the top of that same range.
            HighCorner.Freq.Value = HighCorner.Freq.min;
            LowCorner.Freq.Value = HighCorner.Freq.max;
            ByPass.Value = false;

            HighCorner.AllBypassChanging += Corner_AllBypassChanging;
            LowCorner.AllBypassChanging += Corner_AllBypassChanging; 
        }

        protected XOVER(XOVER param):base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        /// <summary>
        /// Clears the overall ByPass when either corner raises AllBypassChanging, but only while
        /// VertexCollectionManager.CurrentVertex is set.
        /// </summary>
        private void Corner_AllBypassChanging(object sender, PropertyChangedEventArgs e)
        {
            if (VertexCollectionManager.CurrentVertex != null)
            {
                ByPass.Value = false;
            }
        }

        /// <summary>
        /// param must be an XOVER; gain, frequency, type and bypass are copied for each corner,
        /// then the overall bypass.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            XOVER k = param as XOVER;

            HighCorner.Gain.Value = k.HighCorner.Gain.Value;
            HighCorner.Freq.Value = k.HighCorner.Freq.Value;
            HighCorner.SubType.Value = k.HighCorner.SubType.Value;
            HighCorner.ByPass.Value = k.HighCorner.ByPass.Value;

            LowCorner.Gain.Value = k.LowCorner.Gain.Value;
            LowCorner.Freq.Value = k.LowCorner.Freq.Value;
            LowCorner.SubType.Value = k.LowCorner.SubType.Value;
            LowCorner.ByPass.Value = k.LowCorner.ByPass.Value;

            ByPass.Value = k.ByPass.Value;
        }

        public override object Clone()
        {
            return new XOVER(this);
        }

        /// <summary>
        /// Keys the base list by each entry's notify value and assigns struct slots: slot 1 is
        /// ByPass, slots 2 to 4 are low gain, type and frequency, slots 5 to 7 are high type,
        /// frequency and gain, and slots 8 and 9 are the high and low bypass. The dictionary holds
        /// the same entries as the list, so these edits show up in the returned list. ToDictionary
        /// throws if two entries share a value, and the indexer throws if a corner field is
        /// missing.
        /// </summary>
        protected override List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            List<NotifyValueInfo> infos = base.GetAllCompileFiledInfo();

            Dictionary<INotifyValue, NotifyValueInfo> dict = infos.ToDictionary(info => info.Value);

            dict[HighCorner.Freq].FieldInfo.FieldIndex = 6;
            dict[HighCorner.Gain].FieldInfo.FieldIndex = 7;
            dict[HighCorner.SubType].FieldInfo.FieldIndex = 5;
            dict[HighCorner.ByPass].FieldInfo.FieldIndex = 8;
            dict[LowCorner.Freq].FieldInfo.FieldIndex = 4;
            dict[LowCorner.Gain].FieldInfo.FieldIndex = 2;
            dict[LowCorner.SubType].FieldInfo.FieldIndex = 3;
            dict[LowCorner.ByPass].FieldInfo.FieldIndex = 9;

            return infos;
        }

        /// <summary>
        /// Each bool bypass becomes byte 1 or 0.
        /// </summary>
        public override object FillAudioStruct()
        {
            ZenriLor.Topo_S.CrossoverF_t x = new ZenriLor.Topo_S.CrossoverF_t(1);
            x.HighGain = HighCorner.Gain.Value;
            x.LowGain = LowCorner.Gain.Value;
            x.HCorner.Freq = HighCorner.Freq.Value;
            x.HCorner.Type = HighCorner.SubType.Value;
            x.HCorner.Bypass = Convert.ToByte(HighCorner.ByPass.Value);
            x.LCorner.Freq = LowCorner.Freq.Value;
            x.LCorner.Type = LowCorner.SubType.Value;
            x.LCorner.Bypass = Convert.ToByte(LowCorner.ByPass.Value);
            x.Bypass = Convert.ToByte(ByPass.Value);
            return x;
        }

        /// <summary>
        /// Aud_struct must be a boxed CrossoverF_t or the cast throws; any nonzero bypass byte
        /// reads back as true.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            ZenriLor.Topo_S.CrossoverF_t xx = (ZenriLor.Topo_S.CrossoverF_t)Aud_struct;
            HighCorner.Gain.Value = xx.HighGain;
            HighCorner.Freq.Value = xx.HCorner.Freq;
            HighCorner.SubType.Value = xx.HCorner.Type;
            HighCorner.ByPass.Value = Convert.ToBoolean(xx.HCorner.Bypass);
            LowCorner.Gain.Value = xx.LowGain;
            LowCorner.Freq.Value = xx.LCorner.Freq;
            LowCorner.SubType.Value = xx.LCorner.Type;
            LowCorner.ByPass.Value = Convert.ToBoolean(xx.LCorner.Bypass);
            ByPass.Value = Convert.ToBoolean(xx.Bypass);
        }
    }

}
