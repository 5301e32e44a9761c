/*
 * Republishes the current device's GPIO events as static events, so callers can subscribe once and
 * not track which device is connected. Start must run once to hook device login and logoff. On
 * login the device's GpioInfoParam is stored and its three events are forwarded; on logoff they
 * are detached. Process hands incoming packets to the current device's GPIO object, and does
 * nothing when no device is selected.
 */
using System;
using ZenriLor;
using static ZenriLor.SubDevice;
using static ZenriLor.Protocal;
using Smart.Basic;

namespace Smart.Basic
{
    public class GpioManager
    {
        #region 变量定义
        
        #endregion

        #region 方法
        public static void Start()
        {
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogin);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
        }

        /// <summary>
        /// Instance captured at login, so logoff detaches from the object that was subscribed even
        /// if the current device has changed.
        /// </summary>
        static GpioInfoParam gpioinfo;

        /// <summary>
        /// 获取Gpio回调
        /// </summary>
        public static event EventHandler<NetEventArgs> GetGpioed;

        /// <summary>
        /// 设置Gpio通道回调
        /// </summary>
        public static event EventHandler<NetEventArgs> SetGpioChnned;
        public static event EventHandler<NetEventArgs> GpioLevelUpdated;

        //设备退出，注销事件
        static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Removing a new delegate for the same static method detaches the one added at login,
            // because delegates compare equal by target and method.
            if (gpioinfo != null)
            {
                gpioinfo.GetGpioed -= new EventHandler<NetEventArgs>(gpioinfo_GetGpioed);
                gpioinfo.SetGpioChnned -= new EventHandler<NetEventArgs>(gpioinfo_SetGpioChnned);
                gpioinfo.GpioLevelUpdated -= new EventHandler<NetEventArgs>(gpioinfo_GpioLevelUpdated);
            }
        }

        //设备登录，注册事件
        static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            // Requires DevManager.CurrentDevice to be set when DeviceLogined fires; if
            // currentGpioInfo is null, the subscriptions below throw NullReferenceException.
            gpioinfo = currentGpioInfo;
            gpioinfo.GetGpioed += new EventHandler<NetEventArgs>(gpioinfo_GetGpioed);
            gpioinfo.SetGpioChnned += new EventHandler<NetEventArgs>(gpioinfo_SetGpioChnned);
            gpioinfo.GpioLevelUpdated += new EventHandler<NetEventArgs>(gpioinfo_GpioLevelUpdated);
        }

        /// <summary>
        /// The forwarders pass the original sender, so subscribers receive the GpioInfoParam
        /// instance and not the manager.
        /// </summary>
        static void gpioinfo_GpioLevelUpdated(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GpioLevelUpdated, sender, e);
        }

        static void gpioinfo_SetGpioChnned(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetGpioChnned, sender, e);
        }

        static void gpioinfo_GetGpioed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetGpioed,sender, e);
        }

        /// <summary>
        /// Returns null while no device is selected, so callers must check the result.
        /// </summary>
        public static GpioInfoParam currentGpioInfo
        {
            get 
            {
                if (DevManager.CurrentDevice != null)
                {
                    return DevManager.CurrentDevice.GpioInfo; 
                }
                return null; 
            }
        }
        #region LwipProcess 处理

        /// <summary>
        /// Routes to whichever device is current when the packet arrives, not to the instance
        /// captured at login.
        /// </summary>
        internal static void Process(CorePackData packData)
        {
            if (currentGpioInfo != null)
            {
                currentGpioInfo.Process(packData);
            }

        }

        #endregion

        #endregion

    }
}
