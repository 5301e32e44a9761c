/*
 * Turns Dante responses for one device into events and sends Dante requests to that device's IP.
 * Process drops packets whose result is NoExist, then switches on the sub type. A successful local
 * read first requests the remote device list and then raises GetLocalDevice. A successful remote
 * read raises GetReciveRouterDevice. Set and rename responses raise their events whatever the
 * result. A change check with a positive version starts the whole read again. Every request method
 * sends only when BasicConfig.ModuleInfo.IsDante is set.
 */
using System;
using Smart.Basic.Configuration;
using static ZenriLor.Protocal;
using ZenriLor;
using System.Xml.Serialization;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
    public class DanteParam : BaseDeviceParam
    {
        #region 事件
        public event EventHandler<NetEventArgs> GetLocalDevice;
        public event EventHandler<NetEventArgs> GetReciveRouterDevice;
        public event EventHandler<NetEventArgs> SetReciveRouter;
        public event EventHandler<NetEventArgs> SetDeviceName;
        public event EventHandler<NetEventArgs> SetRXName;
        public event EventHandler<NetEventArgs> SetTXName;
        #endregion


        #region 重载函数


        public override void Process(CorePackData packData)
        {
            NetEventArgs data = new NetEventArgs(packData);
            // Checked before the switch, so no event of any kind is raised for such a packet.
            if (packData.result == strCode.NoExist)//设备关闭
            {
                return;
            }
            switch ((eDanteSubType)packData.subType)
            {
                // With any other result this case only logs: it raises no event and sends no
                // remote request.
                case eDanteSubType.DT_DEV_GET_LOCAL_RES://获取本地设备
                    if (packData.result == strCode.Complete)//读取成功
                    {
                        //下载本地指令的同时发送路由请求
                        DownLoadRemoteDante();
                        //发送获取本地设备事件
                        EventHelper.RaiseNetEvent(GetLocalDevice, this, data);
                    }
                    // DownLoadRemoteDante runs before the event is raised, so the remote request
                    // goes out without waiting for the GetLocalDevice handlers to finish.
                    System.Console.WriteLine("获取本地设备信息");
                    break;
                case eDanteSubType.DT_NET_GET_DEVICE_RES:
                    if (packData.result == strCode.Complete)//读取成功
                    {
                        //发送获取路由事件
                        EventHelper.RaiseNetEvent(GetReciveRouterDevice, this, data);
                    }
                    System.Console.WriteLine("获取发送设备信息");
                    break;
                // This case and the rename and device-name cases below raise their events for
                // every result except NoExist. Handlers get whatever payload the packet carries.
                case eDanteSubType.DT_DEV_SET_ROUTING_RES:
                    //发送路由修改事件
                    EventHelper.RaiseNetEvent(SetReciveRouter, this, data);
                    System.Console.WriteLine("获取发送通道路由明细");
                    break;
                case eDanteSubType.DT_DEV_SET_DEVICE_NAME_RES:
                    //发送名称修改事件
                    EventHelper.RaiseNetEvent(SetDeviceName, this, data);
                    break;
                // Each rename sub type raises its own channel's event, whose handler casts the
                // payload to that channel's struct.
                case eDanteSubType.DT_DEV_TXCHANNEL_RENAME_RES:
                    //发送名称修改事件
                    EventHelper.RaiseNetEvent(SetTXName, this, data);
                    break;
                case eDanteSubType.DT_DEV_RXCHANNEL_RENAME_RES:
                    //发送名称修改事件
                    EventHelper.RaiseNetEvent(SetRXName, this, data);
                    break;
                case eDanteSubType.DT_CHECK_CHANGED_RES:
                    // Convert.ToInt32 turns a null payload into 0, so no refresh happens. Any
                    // positive value restarts the chain: GetDanteDevice, then the local response,
                    // then DownLoadRemoteDante from that response.
                    int version = Convert.ToInt32(data.obj);
                    if (version > 0)
                    {
                        GetDanteDevice();
                    }
                    break;
                default:
                    break;
            }
        }

        #region Local固定函数
        /// <summary>
        /// 发送获取Dante设备
        /// </summary>
        public void GetDanteDevice()
        {
            // When the module is not Dante, nothing is sent, so no response and no event follow.
            if (BasicConfig.ModuleInfo.IsDante)
            {
                Interface.ProcessDanteLocal(IP);
                System.Console.WriteLine("发送获取本地设备信息");
            }
        }

        /// <summary>
        /// 发送发送通道名称修改
        /// </summary>
        public void SetDanteTXName(dante_tx_channel_t chan)
        {
            if (BasicConfig.ModuleInfo.IsDante)
            {
                Interface.ProcessDantSetTXName(IP, chan);
            }
        }

        /// <summary>
        /// 发送接收通道名称修改
        /// </summary>
        public void SetDanteRXName(dante_rx_channel_t chan)
        {
            if (BasicConfig.ModuleInfo.IsDante)
            {
                Interface.ProcessDantSetRXName(IP, chan);
            }
        }

        /// <summary>
        /// 发送接收通道路由修改 
        /// </summary>
        public void SetDanteRXRouter(dante_rx_channel_t chan)
        {
            if (BasicConfig.ModuleInfo.IsDante)
            {
                Interface.ProcessDantSetRXRouter(IP, chan);
                System.Console.WriteLine("发送路由修改值！");
            }
        }
        #endregion

        #region Route固定函数
        /// <summary>
        /// 发送获取路由数据
        /// </summary>
        public void DownLoadRemoteDante()
        { 
            // Besides direct callers, this is called from Process after each successful local
            // read, so the remote list is refreshed together with the local data.
            if (BasicConfig.ModuleInfo.IsDante)
            {
                Interface.DownLoadRemoteDante(IP);
            }
        }
        /// <summary>
        /// 发送修改设备名称
        /// </summary>
        /// <param name="DeviceName"></param>
        public void ProcessDantSetDeviceName(byte[] DeviceName)
        {
            if (BasicConfig.ModuleInfo.IsDante)
            {
                // The name goes out as the raw bytes the caller passed; no encoding is applied
                // here.
                Interface.ProcessDantSetDeviceName(IP, DeviceName);
            }
        }
        #endregion
        #endregion

    }
}
