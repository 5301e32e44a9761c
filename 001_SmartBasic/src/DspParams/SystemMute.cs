/*
 * Holds one system mute flag and converts it to and from the Mute byte of OutputCtrl_t.
 */
using System;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(OutputCtrl_t))]
    public class SystemMute : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        public SystemMute()
        {
        }

        /// <summary>
        /// There are no ranges or defaults to set, so Mute keeps its initial value.
        /// </summary>
        public override void InitParam()
        {
            
        }
        public SystemMute(SystemMute param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            SystemMute SystemMute = param as SystemMute;
            Mute.Value = SystemMute.Mute.Value;
        }

        public override object Clone()
        {
            return new SystemMute(this);
        }

        /// <summary>
        /// Only Mute is set, as 1 for true and 0 for false.
        /// </summary>
        public override object FillAudioStruct()
        {
            return new OutputCtrl_t(0)
            {
                Mute = Convert.ToByte(Mute.Value)
            };
        }

        /// <summary>
        /// The argument must be a boxed OutputCtrl_t. Any nonzero Mute byte reads back as muted.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            OutputCtrl_t SyMuteStr = (OutputCtrl_t)Aud_struct;

            Mute.Value = Convert.ToBoolean(SyMuteStr.Mute);
        }
    }
}
