/*
 * Exposes the current device's voice-tracking parameters and re-raises their events as static
 * events. On login, VoiceManager subscribes to the VoiceParam of DevManager.CurrentDevice, and on
 * logoff it unsubscribes from that same object. The dispatcher calls Process with trace responses.
 * VoiceParam stores read results, requests fresh data after successful writes and raises its own
 * events, which VoiceManager then passes on.
 */
using System;
using static ZenriLor.Protocal;
using ZenriLor;

namespace Smart.Basic
{
    public class VoiceManager
    {
        public VoiceManager()
        {
        }
        /// <summary>
        /// The VoiceParam captured at login, kept so that logoff detaches from the same instance.
        /// </summary>
        static VoiceParam voice;
        /// <summary>
        /// 语音追踪定时通道命令
        /// </summary>
        public static event EventHandler<NetEventArgs> GetAutoTraced;
        public static event EventHandler<NetEventArgs> SetAutoTraced;

        /// <summary>
        /// 语音追踪命令
        /// </summary>
        public static event EventHandler<NetEventArgs> GetAutoTracedCmd;
        public static event EventHandler<NetEventArgs> SetAutoTracedCmd;
        public static void Start()
        {
            // Must run before a login, or that device's events are not relayed;
            // NetMessageDisPacther.Start calls it before starting the network interface.
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogin);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
        }

        static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            if (voice != null)
            {
                // Removing a new delegate for the same static method detaches the one added at
                // login, because delegate equality compares target and method.
                voice.GetAutoTraced -= new EventHandler<NetEventArgs>(voice_GetAutoTraced);
                voice.SetAutoTraced -= new EventHandler<NetEventArgs>(voice_SetAutoTraced);
                voice.GetAutoTracedCmd -= new EventHandler<NetEventArgs>(voice_GetAutoTracedCmd);
                voice.SetAutoTracedCmd -= new EventHandler<NetEventArgs>(voice_SetAutoTracedCmd);
            }
        }

        static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            voice = VoiceParam;
            voice.GetAutoTraced += new EventHandler<NetEventArgs>(voice_GetAutoTraced);
            voice.SetAutoTraced += new EventHandler<NetEventArgs>(voice_SetAutoTraced);
            voice.GetAutoTracedCmd += new EventHandler<NetEventArgs>(voice_GetAutoTracedCmd);
            voice.SetAutoTracedCmd += new EventHandler<NetEventArgs>(voice_SetAutoTracedCmd);
        }

        static void voice_SetAutoTraced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetAutoTraced, sender, e);
        }

        static void voice_GetAutoTraced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetAutoTraced, sender, e);
        }
        static void voice_SetAutoTracedCmd(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetAutoTracedCmd, sender, e);
        }

        static void voice_GetAutoTracedCmd(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetAutoTracedCmd, sender, e);
        }
        

        #region 对外属性
        /// <summary>
        ///  麦克风跟踪参数
        /// </summary>
        public static VoiceParam VoiceParam
        {
            // Reads DevManager.CurrentDevice on each access, so it expects a current device; the
            // dispatcher routes trace messages here only when one is set.
            get
            {
                return DevManager.CurrentDevice.Voice;
            }
        }
        #endregion

        internal static void Process(CorePackData packData)
        {
            if (VoiceParam != null)
            {
                VoiceParam.Process(packData);
            }
        }

    }

    public class VoiceParam : BaseDeviceParam
    {
        public MeterCustomCmd CustomCmd { get; private set; }

         /// <summary>
         /// Addresses DevManager.CurrentDevice.IP, while the other senders use this object's
         /// inherited IP.
         /// </summary>
         public void SendPtzCmd(PTZCtrlInfo ptz)
         {
            Interface.SendPtzCmd(DevManager.CurrentDevice.IP, ptz);
         }
         public void SendSerialPortCmd(int serialNum, int length, byte[] command)
         {
             Interface.SendSerialPortCmd(IP, serialNum, length, command);
         }
        public void SetVoiceTraceInfo(ref MeterCustomCmd tmpData)
        {
            Interface.SetVoiceTraceInfo(IP, ref tmpData);
        }

        public void GetVoiceTraceInfo(int chanNum, uint ack)
        {
            // The channel number is truncated to a byte.
            Interface.GetVoiceTraceInfo(IP, (byte)chanNum, (uint)ack);
        }

        public void SetVoiceTraceCmdInfo(ref VoiceTracCustomCmd tmpData)
        {
             Interface.SetVoiceTraceCmdInfo(IP,ref tmpData);
        }

        public void GetVoiceTraceCmdInfo()
        {
            Interface.GetVoiceTraceCmdInfo(IP);
        }

        #region 事件
        /// <summary>
        /// 语音追踪定时通道命令
        /// </summary>
        public event EventHandler<NetEventArgs> GetAutoTraced;
        public event EventHandler<NetEventArgs> SetAutoTraced;
       
        /// <summary>
        /// 语音追踪命令
        /// </summary>
        public event EventHandler<NetEventArgs> GetAutoTracedCmd;
        public event EventHandler<NetEventArgs> SetAutoTracedCmd;

        #endregion

        /// <summary>
        /// 重写父类 Process 方法
        /// </summary>
        public override void Process(ZenriLor.Protocal.CorePackData packData)
        {
            NetEventArgs e = new NetEventArgs(packData);
            switch (packData.messageType)
            {
                case eInfoType.MSG_SET_TRACE_RES://语音追踪参数设置
                    switch (packData.result)
                    {
                        case strCode.Failure:
                            break;
                        case strCode.Success:
                            // After a successful write, the settings are read back using msg_tag
                            // from the response as the channel. The SET event fires for either
                            // result.
                            Interface.GetVoiceTraceInfo(IP, (byte)packData.msg_tag, 0);
                            break;
                    }
                    EventHelper.RaiseNetEvent(SetAutoTraced, this, e);
                    break;
                case eInfoType.MSG_GET_TRACE_RES://读取语音追踪参数
                    if (packData.result == strCode.Success)
                    {
                        // Kept in CustomCmd for later reads; a failed read leaves the previous
                        // value and raises no event.
                        CustomCmd = (MeterCustomCmd)packData.objData;
                        EventHelper.RaiseNetEvent(GetAutoTraced, this, e);
                    }
                    break;
                case eInfoType.MSG_SET_TRACECMD_RES://语音追踪命令设置
                    switch (packData.result)
                    {
                        case strCode.Failure:
                            break;
                        case strCode.Success:
                            // On success this issues the same GetVoiceTraceInfo read as the
                            // SET_TRACE case, with msg_tag as the channel.
                            Interface.GetVoiceTraceInfo(IP, (byte)packData.msg_tag, 0);
                            break;
                    }
                    EventHelper.RaiseNetEvent(SetAutoTracedCmd, this, e);
                    break;
                case eInfoType.MSG_GET_TRACECMD_RES://读取语音追踪命令
                    if (packData.result == strCode.Success)
                    {
                        // The command reaches subscribers in e.obj instead of being stored on this
                        // object.
                        e.obj = (VoiceTracCustomCmd)packData.objData;
                        EventHelper.RaiseNetEvent(GetAutoTracedCmd, this, e);
                    }
                    break;
                default: break;

            }
        }
    }


}
