/*
 * Holds a preset query for one LogicDevice: the target device, a preset index and the on and off
 * LED colours. ToParamStruct packs them into a single Panel_DownCommand_t whose value is the
 * index, marked for Algorithm.Equal. Clone goes through the protected copy constructor, which
 * reuses the same device reference and also copies PrefixName.
 */
using System;
using System.Text;
using Smart.Basic.Shingle;
using ZenriLor;
using static ZenriLor.Protocal;

namespace Smart.Basic.Command
{
    public class DevicePresetGetParam : GetCommandParam
    {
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

        public DevicePresetGetParam(LogicDevice dev, UInt32 sceneIndex, LedStatus onColor, LedStatus offColor)
            : base()
        {
            this.MsgType = eInfoType.MSG_PC_TOPO_LOAD_RES;
            this.Device = dev;
            this.PresetIndex = sceneIndex;
            this.OnColor = onColor;
            this.OffColor = offColor;
        }

        protected DevicePresetGetParam(DevicePresetGetParam param)
            : this(param.Device, param.PresetIndex, param.OnColor, param.OffColor)
        {
            this.PrefixName = param.PrefixName;
        }

        public override System.ValueType[] ToParamStruct()
        {
            Panel_DownCommand_t pdct = new Panel_DownCommand_t();
            // The index is written as its four BitConverter bytes in the machine's byte order,
            // which is why ValueLen is 4. On a little-endian host, preset 3 becomes 03 00 00 00.
            pdct.Value = BitConverter.GetBytes(this.PresetIndex);
            pdct.LedParam = new LedAlgoParam_t() { On = this.OnColor, Off = this.OffColor };
            pdct.Algo = Algorithm.Equal;
            pdct.ValueType = TypeEnum.UInt32;
            pdct.ValueLen = 4;
            pdct.ParamLen = 0;
            pdct.ValueOffset = 0;
            return new ValueType[] { pdct };
        }

        public override object Clone()
        {
            return new DevicePresetGetParam(this);
        }

        public override string ToString()
        {
            return this.PrefixName;
        }
    }
}
