/*
 * Builds the set command that moves a LogicDevice to a preset, and ToParamStruct wraps PresetIndex
 * in a single Device_Switch_t. IsSameType decides which other set or get params refer to the same
 * device state. Clone copies PrefixName and the Min, Max and Step limits along with the device and
 * index.
 */
using System;
using Smart.Basic.Shingle;
using static ZenriLor.Protocal;
using ZenriLor;

namespace Smart.Basic.Command
{
    public class DevicePresetSetParam : SetCommandParam
    {

        public DevicePresetSetParam(LogicDevice dev, UInt32 presetIndex)
            : base()
        {
            this.MsgType = eInfoType.MSG_PC_TOPO_LOAD_REQ;
            this.Device = dev;
            this.PresetIndex = presetIndex;
        }

        protected DevicePresetSetParam(DevicePresetSetParam param)
            : this(param.Device, param.PresetIndex)
        {
            this.PrefixName = param.PrefixName;
            this.Min = param.Min;
            this.Max = param.Max;
            this.Step = param.Step;
        }

        public LogicDevice Device
        {
            get;
            set;
        }

        public UInt32 PresetIndex
        {
            get;
            set;
        }

        public override ValueType[] ToParamStruct()
        {
            Device_Switch_t preset = new Device_Switch_t() { Preset = this.PresetIndex, };
            return new ValueType[]{ preset };
        }

        /// <summary>
        /// Another set param matches on device IP alone, whatever its preset. A
        /// DevicePresetGetParam must also carry the same preset index. Any other object, including
        /// null, gives false. Device must be non-null on both sides, or the IP access throws.
        /// </summary>
        public override bool IsSameType(object obj)
        {
            if (obj is DevicePresetSetParam)
            {
                DevicePresetSetParam p = obj as DevicePresetSetParam;
                return p.Device.IP.Equals(this.Device.IP);
            }
            else if (obj is DevicePresetGetParam)
            {
                DevicePresetGetParam p = obj as DevicePresetGetParam;
                return p.Device.IP.Equals(this.Device.IP)
                     && p.PresetIndex == this.PresetIndex;
               
            }

            return false;
        }

        public override object Clone()
        {
            return new DevicePresetSetParam(this);
        }

        public override string ToString()
        {
            return this.PrefixName;
        }
    }
}
