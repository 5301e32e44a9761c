/*
 * Keeps a static local copy of the cascade settings, ExtendParam, in step with the current
 * device's own ExtendDevs object across login and logoff. Start must run once to hook the
 * DevManager and PresetManager events. On login it subscribes to the device object's get and set
 * response events and asks the device for cascade info; each response then copies the device's
 * values into ExtendParam with its notify flag raised. On logoff it unsubscribes and resets
 * ExtendParam to defaults. Packets routed through Process are handled by ExtendParam.
 */
using System;
using ZenriLor;
using static ZenriLor.SubDevice;
using static ZenriLor.Protocal;
using Smart.Basic;

namespace Smart.Basic
{
    public class ExtendDevManager
    {
        #region 变量定义
        public static ExtendDevParam ExtendParam = new ExtendDevParam();
        /// <summary>
        /// Device object captured at login, so logoff detaches from the same instance that was
        /// subscribed even if CurrentDevice has changed since.
        /// </summary>
        private static ExtendDevParam extendDevParam;
        #endregion

        #region 方法
        public static void Start()
        {
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogin);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            PresetManager.TopoDownLoaded += new EventHandler<NetEventArgs>(PresetManager_TopoDownLoaded);
        }

        /// <summary>
        /// Reads through to the current device on every access and is not cached; within this class
        /// the name resolves to this property, not the type.
        /// </summary>
        public static ExtendDevParam ExtendDevParam
        {
            get
            {
                return DevManager.CurrentDevice.ExtendDevs;
            }
        }

        /// <summary>
        /// After a topology download, requests cascade info again so the settings match the device.
        /// </summary>
        static void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            //发送获取级联信息请求
            ExtendDevParam.GetExtendDevInfo();
        }

        static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            extendDevParam = ExtendDevParam;
            if (extendDevParam != null)
            {
                extendDevParam.GetCASEXevent += new EventHandler<NetEventArgs>(ExtendDevParam_CASEXevent);
                extendDevParam.SetCASEXevent += new EventHandler<NetEventArgs>(ExtendDevParam_CASEXevent);
            }

            // Disabled on login and enabled again on logoff; a MSG_CASEX_GET_RES handled by
            // ExtendParam.Process later sets it from the reply.
            ExtendParam.IsDevEnable.Value = false;
            ExtendDevParam.GetExtendDevInfo();
        }

        static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            if (extendDevParam != null)
            {
                extendDevParam.GetCASEXevent -= new EventHandler<NetEventArgs>(ExtendDevParam_CASEXevent);
                extendDevParam.SetCASEXevent -= new EventHandler<NetEventArgs>(ExtendDevParam_CASEXevent);
            }

            // 更新本地数据为初始化状态
            ExtendParam.IsDevNotify = true;
            // IsDevNotify is held true around the reset so the per-field change handlers do not
            // send these default values to the device.
            ExtendParam.ExtendData.InitParam();
            ExtendParam.IsDevEnable.Value = true;
            ExtendParam.IsDevNotify = false;
        }

        static void ExtendDevParam_CASEXevent(object sender, NetEventArgs e)
        {
            if (extendDevParam != null)
            {
                ExtendParam.IsDevNotify = true;
                // Copies the device object's values into ExtendParam; the flag stops each field
                // change from being written back as a set request.
                extendDevParam.Copy(ExtendParam);
                ExtendParam.IsDevNotify = false;
            }
        }

        #region LwipProcess 处理

        internal static void Process(CorePackData packData)
        {
            ExtendParam.Process(packData);
        }
        #endregion
        #endregion
    }
}
