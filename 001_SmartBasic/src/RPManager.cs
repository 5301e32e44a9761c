/*
 * Relays events from the current device's RPParam to static events that listeners subscribe to
 * once, however often the device object changes. Start hooks device login, logoff and topology
 * download. On login it asks the device at DevManager.IP for MP3 status and binds a handler to
 * each RPParam event; each handler re-raises the same sender and args on the matching static
 * event. On logoff it clears the bound object's USB and MP3 data and detaches the handlers.
 * Incoming packets reach the current RPParam through Process, which looks the object up again on
 * every call.
 */
using System ;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
    /// <summary>
    /// RP管理器
    /// </summary>
    public class RPManager
    {
        #region RP相关事件
        /// <summary>
        /// 设置操作之后的状态为
        /// </summary>
        public static event EventHandler<NetEventArgs> SetStatused;

        /// <summary>
        /// 获取操作之后的状态为
        /// </summary>
        public static event EventHandler<NetEventArgs> GetStatused;

        /// <summary>
        /// RP参数集合改变
        /// </summary>
        public static event EventHandler<NetEventArgs> StatusChanged;

        /// <summary>
        /// 获取到了USB中MP3列表
        /// </summary>
        public static event EventHandler<NetEventArgs> GetFileList;

        /// <summary>
        /// 设置USB上的MP3文件列表
        /// </summary>
        public static event EventHandler<NetEventArgs> SetFileList;

        #endregion
        /// <summary>
        /// 启动RP管理器
        /// </summary>
        public static void Start()
        {
            // Each call to Start adds another set of these subscriptions, so the handlers run once
            // per call made.
            DevManager.DeviceLogined += DevManager_DeviceLogin;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            PresetManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
        }

        private static void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            // Sends a status request after a topology download; the status response to it is the
            // MSG_CMD_STATUS_RES case that RPParam.Process handles.
            Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_STATUS_REQ);
        }

        /// <summary>
        /// 设备注销事件
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">网络事件参数</param>
        static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // 清除控件中的数据信息
            if (rec != null)
            {
                // UnBinding dereferences rec with no null check of its own, so this guard keeps a
                // logoff with no earlier login from reaching it.
                UnBinding();
            }
        }

        /// <summary>
        /// 清除与U盘相关的数据
        /// </summary>
        public static void ClearUSBFile()
        {
            // 清除MP3文件
            if (rec.RPMp3file != null)
            {
                // Zeroing the elements before dropping the reference also empties the array for
                // any other holder of the same array reference.
                Array.Clear(rec.RPMp3file, 0, rec.RPMp3file.Length);
                rec.RPMp3file = null;
            }

            // USB文件清除信息设置
            if (rec.RPUSBfile != null)
            {
                Array.Clear(rec.RPUSBfile, 0, rec.RPUSBfile.Length);
                rec.RPUSBfile = null;
            }

            // 清除USB文件列表
            if (rec.RPUSBfileList != null)
            {
                // The list is emptied rather than replaced, so the same instance stays in use and
                // RPParam keeps merging new USB entries into it.
                rec.RPUSBfileList.Clear();
            }
        }

        /// <summary>
        /// 设备登陆事件
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">网络事件参数</param>
        static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            // The status request goes out first, then the current device's RPParam is bound so
            // that its events are relayed.
            Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_STATUS_REQ);
            Binding();
        }

        /// <summary>
        /// rec和控件绑定
        /// </summary>
        public static void Binding()
        {
            // 获取参数
            rec = CurrentRec;

            // 绑定事件

            rec.SetStatused += rec_SetStatused;
            rec.GetStatused += rec_GetStatused;
            rec.StatusChanged += rec_StatusChanged;
            rec.GetFileList += rec_GetFileList;
            rec.SetFileList += rec_SetFileList;


        }

        /// <summary>
        /// 解绑rec和控件
        /// </summary>
        public static void UnBinding()
        {
            // USB data is cleared while rec still points at the bound object, before the handlers
            // are removed.
            ClearUSBFile();
            // 解绑
            rec.SetStatused -= rec_SetStatused;
            rec.GetStatused -= rec_GetStatused;
            rec.StatusChanged -= rec_StatusChanged;
            rec.GetFileList -= rec_GetFileList;
            rec.SetFileList -= rec_SetFileList;
        }

        static void rec_GetStatused(object sender, NetEventArgs e)
        {
            // Each relay passes the original sender, the RPParam, and its args through unchanged,
            // so listeners see the device object rather than the manager.
            EventHelper.RaiseNetEvent(GetStatused, sender, e);
        }

        static void rec_StatusChanged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(StatusChanged, sender, e);
        }

        static void rec_SetStatused(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetStatused, sender, e);
        }

        static void rec_GetFileList(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetFileList, sender, e);
        }

        static void rec_SetFileList(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetFileList, sender, e);
        }

        #region CurrentRec
        /// <summary>
        /// Set only by Binding and left set by UnBinding, so the logoff null check only tells
        /// whether any binding has happened yet.
        /// </summary>
        private static RPParam rec;

        /// <summary>
        /// 当前的RP对象
        /// </summary>
        public static RPParam CurrentRec
        {
            get
            {
                // Returns null when no device is current; Process checks for that before
                // forwarding.
                if (DevManager.CurrentDevice != null)
                {
                    return DevManager.CurrentDevice.Rec;
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion

        /// <summary>
        /// 处理RP数据
        /// </summary>
        /// <param name="packData">解析后的数据包</param>
        internal static void Process(CorePackData packData)
        {
            // A packet that arrives while no device is current is dropped. The lookup uses
            // CurrentRec rather than rec, so packets go to the object of the device that is
            // current now.
            if (CurrentRec != null)
            {
                CurrentRec.Process(packData);
            }
        }
    }
}
