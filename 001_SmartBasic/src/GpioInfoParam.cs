/*
 * Holds the GPIO settings of one device's 16 channels and decodes device replies into them. The
 * request methods send get or set commands for the instance's IP. Process then handles the
 * replies: a full GPIO info reply refreshes all 16 entries from the interface's stored copy, a set
 * reply refreshes the single channel it names, and a level push carries no data. Each case raises
 * its own event after the update, which GpioManager forwards. For each channel, Direct chooses
 * input (0) or output (1), and Type chooses the struct used to decode the channel's Buff bytes
 * into the matching sub-settings.
 */
using System;
using ZenriLor;
using static ZenriLor.SubDevice;
using static ZenriLor.Protocal;

namespace Smart.Basic
{
    public class GpioInfoParam : BaseDeviceParam
    {
        #region 变量定义
        /// <summary>
        /// GPIO通道参数
        /// </summary>
        public GPIOparam[] GPIOparamList = new GPIOparam[16];
        /// <summary>
        /// Gpio获取回调
        /// </summary>
        public event EventHandler<NetEventArgs> GetGpioed;

        /// <summary>
        /// GPIO设置通道参数回调
        /// </summary>
        public event EventHandler<NetEventArgs> SetGpioChnned;

        /// <summary>
        /// GPIO指示灯状态推送
        /// </summary>
        public event EventHandler<NetEventArgs> GpioLevelUpdated;

        /// <summary>
        /// Static, so it holds the result of the most recent GetGpioInfo call on any instance, not
        /// just this one.
        /// </summary>
        private static bool isSuccess;
        public static bool IsSuccess
        {
            get { return GpioInfoParam.isSuccess; }
            set { GpioInfoParam.isSuccess = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 设置通道信息
        /// </summary>
        /// <param name="gpioChan"></param>
        public void SetChnn(gpiochan_t gpioChan)
        {
            // Only sends the request; GPIOparamList is updated when the MSG_SET_GPIOCHN_RES reply
            // arrives in Process.
            Interface.SetDevGpioChnnInfo(IP, gpioChan);
        }

        /// <summary>
        /// 获取GPIO信息
        /// </summary>
        public void GetGpioInfo()
        {
            // Records whether the request call reported success; the data itself arrives later as
            // MSG_GET_GPIO_RES.
            IsSuccess = Interface.GetDevGpioInfo(IP);
        }

        /// <summary>
        /// 获取通道等级
        /// </summary>
        public void GetGpioLevel()
        {
            // The level reply is handled in Process; no local field is set here.
            Interface.GetDevGpioLevel(IP);
        }
        #endregion

        #region LwipProcess 处理

        /// <summary>
        /// Handles get, set and level-push replies; any other message type is ignored.
        /// </summary>
        public override void Process(CorePackData packData)
        {
            #region 判断数据是否合法
            // A reply with no payload is dropped without raising an event, whatever its type.
            if (packData.objData == null)
            {
                return;
            }
            #endregion
            NetEventArgs e = new NetEventArgs(packData);
            eInfoType type = packData.messageType;
            switch (type)
            {
                case eInfoType.MSG_GET_GPIO_RES:
                    #region 获取GPIO信息相应消息
                    ZenriLor.SubDevice.gpioinfo_t gi = new ZenriLor.SubDevice.gpioinfo_t();
                    // The channel data is read from the interface's stored copy for this IP rather
                    // than from packData, so this runs only after that copy has been filled for
                    // the reply.
                    Interface.GetDevGpioInfoFromList(IP, ref gi);
                    #region 填充GPIO通道参数
                    // All 16 channels are refreshed. Common fields are always written; the
                    // sub-settings for a channel's Type are written only when they are decoded
                    // below.
                    for (int i = 0; i < 16; i++)
                    {
                        GPIOparamList[i].GPIODirect = gi.GpioChan[i].Direct;
                        // A raw value of 1 maps to true and anything else to false; Logic follows
                        // the same rule.
                        GPIOparamList[i].onoff = gi.GpioChan[i].On == 1 ? true : false;
                        GPIOparamList[i].Logic = gi.GpioChan[i].Logic == 1 ? true : false;
                        GPIOparamList[i].ControlType = gi.GpioChan[i].Type;
                        // Direct 0 is input and 1 is output. For any other value only the common
                        // fields above are updated.
                        if (gi.GpioChan[i].Direct == 0)//输入
                        {
                            //触发类型
                            gpioTrigType_e TType = gi.GpioChan[i].Trigger;
                            // Only triggers 1–4 are stored, with the same number; any other
                            // trigger leaves the previous Trigger value in place.
                            switch (TType)
                            {
                                case (gpioTrigType_e)1:
                                    GPIOparamList[i].Trigger = 1;
                                    break;
                                case (gpioTrigType_e)2:
                                    GPIOparamList[i].Trigger = 2;
                                    break;
                                case (gpioTrigType_e)3:
                                    GPIOparamList[i].Trigger = 3;
                                    break;
                                case (gpioTrigType_e)4:
                                    GPIOparamList[i].Trigger = 4;
                                    break;
                            }

                            //控制类型
                            gpioInputType_e CType = (gpioInputType_e)gi.GpioChan[i].Type;

                            // Buff is decoded into the struct that matches the type. GI_NONE and
                            // types not listed keep their earlier sub-settings.
                            switch (CType)
                            {
                                case gpioInputType_e.GI_NONE:
                                    break;
                                case gpioInputType_e.GI_MIX:
                                    // DataPack.ToStruct reinterprets the raw channel buffer as the
                                    // given struct, so Buff must hold at least that struct's bytes
                                    // in the device's layout.
                                    GiMix_t gmx = (GiMix_t)DataPack.ToStruct(gi.GpioChan[i].Buff, typeof(GiMix_t));
                                    GPIOparamList[i].setMix.InputChannel = gmx.InputChn;
                                    GPIOparamList[i].setMix.OutputChannel = gmx.OutputChn;
                                    break;
                                case gpioInputType_e.GI_VOLUME:
                                    GiVolume_t gvl = (GiVolume_t)DataPack.ToStruct(gi.GpioChan[i].Buff, typeof(GiVolume_t));
                                    GPIOparamList[i].setLevel.Direct = gvl.Tpye;
                                    GPIOparamList[i].setLevel.Channel = gvl.Channel;
                                    GPIOparamList[i].setLevel.Step = gvl.Step;
                                    GPIOparamList[i].setLevel.CtrlType = gvl.Up;
                                    GPIOparamList[i].setLevel.Max = gvl.Max;
                                    GPIOparamList[i].setLevel.Min = gvl.Min;
                                    break;
                                case gpioInputType_e.GI_MUTE:
                                    GiMute_t gmt = (GiMute_t)DataPack.ToStruct(gi.GpioChan[i].Buff, typeof(GiMute_t));
                                    GPIOparamList[i].setMute.Direct = gmt.Tpye;
                                    GPIOparamList[i].setMute.Channel = gmt.Channel;
                                    break;
                                case gpioInputType_e.GI_SCENE:
                                    GpioScene_t gsc = (GpioScene_t)DataPack.ToStruct(gi.GpioChan[i].Buff, typeof(GpioScene_t));
                                    GPIOparamList[i].gScene.Scene = gsc.Preset;
                                    break;
                                // For UART commands, the length and the command bytes are kept as
                                // received.
                                case gpioInputType_e.GI_UARTCMD:
                                    UartCmd_t uart = (UartCmd_t)DataPack.ToStruct(gi.GpioChan[i].Buff, typeof(UartCmd_t));
                                    GPIOparamList[i].setCmd.Length = uart.Length;
                                    GPIOparamList[i].setCmd.Cmd = uart.Cmd;
                                    break;
                            }
                        }
                        if (gi.GpioChan[i].Direct == 1)//输出
                        {
                            // The output level is stored for every output channel, whatever its
                            // type.
                            GPIOparamList[i].OutLevel = gi.GpioChan[i].OutLevel;
                            gpioOutputType_e OType = (gpioOutputType_e)gi.GpioChan[i].Type;
                            switch (OType)
                            {
                                // These output types carry no extra data, so Buff is not decoded.
                                case gpioOutputType_e.GO_SYSMUTE:
                                case gpioOutputType_e.GO_NONE:
                                case gpioOutputType_e.GO_SYSFAILURE:
                                    break;
                                case gpioOutputType_e.GO_METLIMIT:
                                    GoMeterLimit_t gml = (GoMeterLimit_t)DataPack.ToStruct(gi.GpioChan[i].Buff, typeof(GoMeterLimit_t));
                                    GPIOparamList[i].disLevel.Direct = gml.MeterTpye;
                                    GPIOparamList[i].disLevel.Channel = gml.Channel;
                                    GPIOparamList[i].disLevel.Limit = gml.Limit;
                                    break;
                                case gpioOutputType_e.GO_MUTE:
                                    GOMute_t gmu = (GOMute_t)DataPack.ToStruct(gi.GpioChan[i].Buff, typeof(GOMute_t));
                                    GPIOparamList[i].disMute.Direct = gmu.Tpye;
                                    GPIOparamList[i].disMute.Channel = gmu.Channel;
                                    break;
                                case gpioOutputType_e.GO_SCENE:
                                    GpioScene_t gss = (GpioScene_t)DataPack.ToStruct(gi.GpioChan[i].Buff, typeof(GpioScene_t));
                                    GPIOparamList[i].gScene.Scene = gss.Preset;
                                    break;

                            }
                        }
                    }
                    #endregion
                    // Raised after all 16 channels have been updated, so handlers see the complete
                    // new state.
                    EventHelper.RaiseNetEvent(GetGpioed, this, e);

                    break;
                #endregion
                #region 设置通道信息相应消息
                case eInfoType.MSG_SET_GPIOCHN_RES:
                    // The stored channel is updated only on a successful result, but SetGpioChnned
                    // is raised in either case.
                    if (packData.result == strCode.Success)
                    {
                        #region 该消息只返回通道信息，内容参照获取消息的方法
                        gpiochan_t gc = new gpiochan_t();

                        // The payload is cast straight to gpiochan_t; it must be that struct for
                        // this message type.
                        gc = (gpiochan_t)packData.objData;
                        // The channel to update comes from the reply. Index must be 0..15, or
                        // indexing the 16-entry list throws IndexOutOfRangeException.
                        uint u = gc.Index;
                        GPIOparamList[u].GPIODirect = gc.Direct;
                        GPIOparamList[u].onoff = gc.On == 1 ? true : false;
                        GPIOparamList[u].Logic = gc.Logic == 1 ? true : false;
                        GPIOparamList[u].ControlType = gc.Type;
                        if (gc.Direct == 0)
                        {
                            // Unlike the get path, the trigger is copied without the 1–4 filter,
                            // so any value the device reports is stored.
                            GPIOparamList[u].Trigger = (uint)gc.Trigger;

                            // Apart from the single index and the trigger, the decoding matches
                            // the get path above.
                            gpioInputType_e CType = (gpioInputType_e)gc.Type;

                            switch (CType)
                            {
                                case gpioInputType_e.GI_NONE:
                                    break;
                                case gpioInputType_e.GI_MIX:
                                    GiMix_t gmx = (GiMix_t)DataPack.ToStruct(gc.Buff, typeof(GiMix_t));
                                    GPIOparamList[u].setMix.InputChannel = gmx.InputChn;
                                    GPIOparamList[u].setMix.OutputChannel = gmx.OutputChn;
                                    break;
                                case gpioInputType_e.GI_VOLUME:
                                    GiVolume_t gvl = (GiVolume_t)DataPack.ToStruct(gc.Buff, typeof(GiVolume_t));
                                    GPIOparamList[u].setLevel.Direct = gvl.Tpye;
                                    GPIOparamList[u].setLevel.Channel = gvl.Channel;
                                    GPIOparamList[u].setLevel.Step = gvl.Step;
                                    GPIOparamList[u].setLevel.CtrlType = gvl.Up;
                                    GPIOparamList[u].setLevel.Max = gvl.Max;
                                    GPIOparamList[u].setLevel.Min = gvl.Min;
                                    break;
                                case gpioInputType_e.GI_MUTE:
                                    GiMute_t gmt = (GiMute_t)DataPack.ToStruct(gc.Buff, typeof(GiMute_t));
                                    GPIOparamList[u].setMute.Direct = gmt.Tpye;
                                    GPIOparamList[u].setMute.Channel = gmt.Channel;
                                    break;
                                case gpioInputType_e.GI_SCENE:
                                    GpioScene_t gsc = (GpioScene_t)DataPack.ToStruct(gc.Buff, typeof(GpioScene_t));
                                    GPIOparamList[u].gScene.Scene = gsc.Preset;
                                    break;
                                case gpioInputType_e.GI_UARTCMD:
                                    UartCmd_t uart = (UartCmd_t)DataPack.ToStruct(gc.Buff, typeof(UartCmd_t));
                                    GPIOparamList[u].setCmd.Length = uart.Length;
                                    GPIOparamList[u].setCmd.Cmd = uart.Cmd;
                                    break;
                            }
                        }
                        // Output channels store OutLevel and decode the same output types as the
                        // get path.
                        if (gc.Direct == 1)
                        {
                            GPIOparamList[u].OutLevel = gc.OutLevel;
                            gpioOutputType_e OType = (gpioOutputType_e)gc.Type;
                            switch (OType)
                            {
                                case gpioOutputType_e.GO_SYSMUTE:
                                case gpioOutputType_e.GO_NONE:
                                case gpioOutputType_e.GO_SYSFAILURE:
                                    break;
                                case gpioOutputType_e.GO_METLIMIT:
                                    GoMeterLimit_t gml = (GoMeterLimit_t)DataPack.ToStruct(gc.Buff, typeof(GoMeterLimit_t));
                                    GPIOparamList[u].disLevel.Direct = gml.MeterTpye;
                                    GPIOparamList[u].disLevel.Channel = gml.Channel;
                                    GPIOparamList[u].disLevel.Limit = gml.Limit;
                                    break;
                                case gpioOutputType_e.GO_MUTE:
                                    GOMute_t gmu = (GOMute_t)DataPack.ToStruct(gc.Buff, typeof(GOMute_t));
                                    GPIOparamList[u].disMute.Direct = gmu.Tpye;
                                    GPIOparamList[u].disMute.Channel = gmu.Channel;
                                    break;
                                case gpioOutputType_e.GO_SCENE:
                                    GpioScene_t gss = (GpioScene_t)DataPack.ToStruct(gc.Buff, typeof(GpioScene_t));
                                    GPIOparamList[u].gScene.Scene = gss.Preset;
                                    break;

                            }
                        }
                        #endregion
                    }
                    // Raised for both success and failure results; handlers can read the result
                    // from e.
                    EventHelper.RaiseNetEvent(SetGpioChnned, this, e);

                    break;
                #endregion
                #region GPIO指示灯状态推送消息
                // A level push carries no data to store, so only the event is raised.
                case eInfoType.MSG_REP_GPIO_RES:
                    #region 推送指示灯状态，该消息没有返回状态相关的数据内容
                    #endregion
                    EventHelper.RaiseNetEvent(GpioLevelUpdated, this, e);

                    break;
                #endregion
                // Other message types leave the state unchanged and raise nothing.
                default:
                    break;
            }
        }

        #endregion
    }
}
