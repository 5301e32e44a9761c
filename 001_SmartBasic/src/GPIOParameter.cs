/*
 * Holds the settings of one GPIO channel and sends them to the current device. SetGPIOIn and
 * SetGPIOOut load default values for an input or output channel. SetDevGpioChnnInfo copies the
 * flags and codes into a gpiochan_t. It then serializes the one sub-struct that GPIODirect and
 * ControlType select into its 72-byte payload and passes it to Interface.SetDevGpioChnnInfo. The
 * outcome is kept in a static flag shared by all values of the type. The other structs are plain
 * holders for the per-action settings. GPIOparam is a struct, so calls on a copy, such as one read
 * from a list, change only that copy.
 */
using ZenriLor;
using static ZenriLor.SubDevice;
using System;
using System.Linq;

namespace Smart.Basic
{
    /// <summary>
    /// Only the sub-struct matching GPIODirect and ControlType is sent; the others are carried
    /// along but ignored.
    /// </summary>
    public struct GPIOparam
    {
        public uint index;
        private bool onoffValue;
        public bool onoff
        {
            get { return onoffValue; }
            set { onoffValue = value; }
        }
        private bool logicValue;

        public bool Logic
        {
            get { return logicValue; }
            set { logicValue = value; }
        }
        public uint GPIODirect;//IO方向    0为入，1为出
        /// <summary>
        /// Static, so IsSucceed reports the last send made by any GPIOparam value, not by this one.
        /// </summary>
        private static bool isSucceed = false;

        public static bool IsSucceed
        {
            get { return isSucceed; }
            set { isSucceed = value; }
        }
        /// <summary>
        /// Read as gpioInputType_e when GPIODirect is 0 and as gpioOutputType_e when it is 1.
        /// </summary>
        private uint ControlTypeValue;//触发动作类型
        public uint ControlType
        {
            get { return ControlTypeValue; }
            set { ControlTypeValue = value; }
        }
        private uint TriggerValue;//触发方式
        public uint Trigger
        {
            get { return TriggerValue; }
            set { TriggerValue = value; }
        }

        private uint OutLevelValue;//输出电平
        public uint OutLevel
        {
            get { return OutLevelValue; }
            set { OutLevelValue = value; }
        }

        //哪些是场景，静音，推子寄存的为内，电平，UART设置为外


        //T in
        public GPIOScene gScene;//GPIO ==========>场景调用结构体
        public GISetMix setMix;//GPIO==========>混音器结构体
        public GISetLevel setLevel;
        public GISetMute setMute;
        public GIUARTCmd setCmd;


        //T out
        public GODisLevel disLevel;
        public GODisMute disMute;



        /// <summary>
        /// Resets the channel to input defaults, including index 0. Logic, OutLevel, setMix and
        /// setCmd keep their current values.
        /// </summary>
        public void SetGPIOIn()
        {
            index = 0;
            GPIODirect = 0;
            onoffValue = true;
            TriggerValue = 1;
            ControlTypeValue = 1;
            gScene.Scene = 0;
            setMute.Direct = 0;
            setMute.Channel = 0;
            setLevel.Channel = 0;
            setLevel.CtrlType = 1;
            setLevel.Direct = 1;
            setLevel.Step = 5;
        }
        /// <summary>
        /// Unlike SetGPIOIn, keeps the current index, so the channel number survives the switch to
        /// output.
        /// </summary>
        public void SetGPIOOut()
        {
            GPIODirect = 1;
            onoffValue = true;
            OutLevelValue = 0;
            ControlTypeValue = 0x81;
            disLevel.Channel = 0;
            disLevel.Direct = 0;
            disLevel.Limit = -30;
            disMute.Direct = 0;
            disMute.Channel = 0;
        }
        public void SetDevGpioChnnInfo()
        {
            ZenriLor.SubDevice.gpiochan_t gpiochan = new ZenriLor.SubDevice.gpiochan_t();//创建GPIO通道结构体
            gpiochan.Index = index;//GPIO通道索引
            // The device struct takes 0 or 1 rather than bool.
            gpiochan.Logic = logicValue ? (ushort)1 : (ushort)0;
            gpiochan.On = onoffValue ? (ushort)1 : (ushort)0;
            gpiochan.Direct = GPIODirect;//IO方向
            // The raw number is cast to the enum without a range check, so any value is passed on
            // as is.
            gpiochan.Trigger = (ZenriLor.SubDevice.gpioTrigType_e)(int)TriggerValue;//触发方式
            gpiochan.Type = ControlTypeValue;//触发动作类型
            gpiochan.OutLevel = OutLevelValue;//输出电平

            gpiochan.Buff = new byte[72];
            // Starts as 72 zero bytes, so cases that assign nothing send an all-zero payload. This
            // covers GO_SYSMUTE, GO_SYSFAILURE, default, and any direction other than 0 or 1.
            byte[] buf = new byte[72];
            if (GPIODirect == 0)
            {
                switch ((gpioInputType_e)ControlTypeValue)
                {
                    case gpioInputType_e.GI_SCENE://场景调用
                        // Group and Scene are narrowed to byte; unless checked arithmetic is
                        // enabled, 300 becomes 44.
                        buf = DataPack.ToBytes(new GpioScene_t { Group = (byte)this.gScene.group, Preset = (byte)this.gScene.Scene });
                        break;
                    case gpioInputType_e.GI_MIX://混音
                        buf = DataPack.ToBytes(new GiMix_t { InputChn = (byte)this.setMix.InputChannel, OutputChn = (byte)this.setMix.OutputChannel });
                        break;
                    case gpioInputType_e.GI_VOLUME://电平控制
                        // Max and Min are already short and pass unchanged; the other fields are
                        // narrowed to byte.
                        buf = DataPack.ToBytes(new GiVolume_t { Tpye = (byte)this.setLevel.Direct, Channel = (byte)this.setLevel.Channel, Step = (byte)this.setLevel.Step, Up = (byte)this.setLevel.CtrlType, Max = this.setLevel.Max, Min = this.setLevel.Min });
                        break;
                    case gpioInputType_e.GI_MUTE://静音
                        buf = DataPack.ToBytes(new GiMute_t { Tpye = (byte)this.setMute.Direct, Channel = (byte)this.setMute.Channel });
                        break;
                    case gpioInputType_e.GI_UARTCMD://串口发送
                        UartCmd_t p = new ZenriLor.SubDevice.UartCmd_t(64);
                        p.SerialNum = setCmd.SerialNum;
                        // Length is taken from setCmd as given and does not depend on how many
                        // bytes fit in p.Cmd.
                        p.Length = setCmd.Length;
                        Array.Clear(p.Cmd, 0, p.Cmd.Length);
                        // Copies at most p.Cmd.Length bytes; a longer command is cut, and a
                        // shorter one leaves the rest zero after the clear above.
                        Array.Copy(setCmd.Cmd, 0, p.Cmd, 0, setCmd.Cmd.Length > p.Cmd.Length ? p.Cmd.Length : setCmd.Cmd.Length);
                        buf = DataPack.ToBytes(p);
                        break;
                    default:
                        break;
                }

            }
            if (GPIODirect == 1)
            {
                switch ((gpioOutputType_e)ControlTypeValue)
                {
                    case gpioOutputType_e.GO_SYSMUTE: //M-400暂时没有GPIO灯
                        break;
                    case gpioOutputType_e.GO_SYSFAILURE: //M-400暂时没有GPIO灯
                        break;

                    case gpioOutputType_e.GO_SCENE://场景触发
                        buf = DataPack.ToBytes(new GpioScene_t { Group = (byte)this.gScene.group, Preset = (byte)this.gScene.Scene });
                        break;
                    case gpioOutputType_e.GO_METLIMIT:
                        // Limit is narrowed from int to short, so the default of -30 passes
                        // unchanged.
                        buf = DataPack.ToBytes(new GoMeterLimit_t { MeterTpye = (byte)disLevel.Direct, Channel = (byte)disLevel.Channel, Limit = (short)disLevel.Limit });
                        break;
                    case gpioOutputType_e.GO_MUTE://静音触发
                        buf = DataPack.ToBytes(new GOMute_t { Tpye = (byte)disMute.Direct, Channel = (byte)disMute.Channel });
                        break;
                    default:
                        break;
                }
            }
            // Copies at most 72 bytes: a longer serialized struct loses its tail, and a shorter
            // one leaves the rest of Buff zero.
            Array.Copy(buf, 0, gpiochan.Buff, 0, buf.Length > gpiochan.Buff.Length ? gpiochan.Buff.Length : buf.Length);
            // Targets the device DevManager.CurrentDevice points to at the moment of the call.
            isSucceed = Interface.SetDevGpioChnnInfo(DevManager.CurrentDevice.IP, gpiochan);

        }
    }

    public struct GPIOScene
    {
        public int group;
        private int Scenevalue;
        public int Scene
        {
            get { return Scenevalue; }
            set { Scenevalue = value; }
        }
        public int Reserve1;
        public int Reserve2;
    }

    public struct GISetMix
    {
        private int InputChannelValue;
        public int InputChannel
        {
            get { return InputChannelValue; }
            set { InputChannelValue = value; }
        }

        private int OutputChannelValue;
        public int OutputChannel
        {
            get { return OutputChannelValue; }
            set { OutputChannelValue = value; }
        }
    }

    public struct GISetLevel
    {
        private int DirectValue; //主入主出
        public int Direct
        {
            get { return DirectValue; }
            set { DirectValue = value; }
        }

        private int ChannelValue;
        public int Channel
        {
            get { return ChannelValue; }
            set { ChannelValue = value; }
        }

        private int CtrlTypeValue;
        public int CtrlType
        {
            get { return CtrlTypeValue; }
            set { CtrlTypeValue = value; }
        }

        private int StepValue;
        public int Step
        {
            get { return StepValue; }
            set { StepValue = value; }
        }

        private short MaxValue;
        public short Max
        {
            get { return MaxValue; }
            set { MaxValue = value; }
        }

        private short MinValue;
        public short Min
        {
            get { return MinValue; }
            set { MinValue = value; }
        }
    }

    public struct GISetMute
    {
        private int DirectValue;
        public int Direct
        {
            get { return DirectValue; }
            set { DirectValue = value; }
        }

        private int ChannelValue;
        public int Channel
        {
            get { return ChannelValue; }
            set { ChannelValue = value; }
        }
    }

    /// <summary>
    /// Cmd may have any length; SetDevGpioChnnInfo truncates it when packing.
    /// </summary>
    public struct GIUARTCmd
    {
        public int SerialNum;
        private int LengthValue;
        public int Length
        {
            get { return LengthValue; }
            set { LengthValue = value; }
        }

        private byte[] CmdValue;
        public byte[] Cmd
        {
            get { return CmdValue; }
            set { CmdValue = value; }
        }
    }

    /// <summary>
    /// Direct becomes MeterTpye in the packed struct, and Limit is narrowed to short there.
    /// </summary>
    public struct GODisLevel
    {
        private int DirectValue;
        public int Direct
        {
            get { return DirectValue; }
            set { DirectValue = value; }
        }

        private int ChannelValue;

        public int Channel
        {
            get { return ChannelValue; }
            set { ChannelValue = value; }
        }

        private int LimitValue;

        public int Limit
        {
            get { return LimitValue; }
            set { LimitValue = value; }
        }
    }

    public struct GODisMute
    {
        private int DirectValue;//输入输出
        public int Direct
        {
            get { return DirectValue; }
            set { DirectValue = value; }
        }

        private int ChannelValue;//通道
        public int Channel
        {
            get { return ChannelValue; }
            set { ChannelValue = value; }
        }
    }
}
