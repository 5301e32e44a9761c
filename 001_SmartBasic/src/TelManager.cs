/*
 * Relays events from the current device's TelParam to static events. Start hooks device login,
 * logoff and topology download. On login, the current TelParam is stored in tel and fourteen
 * handlers are attached, each re-raising with the original sender and args. On logoff, the log and
 * phonebook arrays are dropped and the same fourteen handlers are detached. A topology download
 * triggers a status query on the current TelParam, and Process forwards incoming packets to
 * whichever TelParam is current at call time.
 */
using System ;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
    /// <summary>
    /// TEL管理器
    /// </summary>
    public class TelManager
    {
        #region tel相关事件
        /// <summary>
        /// tel选择
        /// </summary>
        public static event EventHandler<NetEventArgs> TelSwitched;

        /// <summary>
        /// 自动接通
        /// </summary>
        public static event EventHandler<NetEventArgs> AutoAcceptChanged;

        /// <summary>
        /// 自动挂断
        /// </summary>
        public static event EventHandler<NetEventArgs> AutoHangChanged;

        /// <summary>
        /// 呼出
        /// </summary>
        public static event EventHandler<NetEventArgs> Dialed;

        /// <summary>
        /// 接收
        /// </summary>
        public static event EventHandler<NetEventArgs> Accepted;

        /// <summary>
        /// 拒绝
        /// </summary>
        public static event EventHandler<NetEventArgs> Rejected;

        /// <summary>
        /// 挂断
        /// </summary>
        public static event EventHandler<NetEventArgs> HandUped;

        /// <summary>
        /// 连续波
        /// </summary>
        public static event EventHandler<NetEventArgs> DTMFed;

        /// <summary>
        /// 读取电话本
        /// </summary>
        public static event EventHandler<NetEventArgs> GetPbListed;

        /// <summary>
        /// 读取日志
        /// </summary>
        public static event EventHandler<NetEventArgs> GetLoged;

        /// <summary>
        /// 清除日志
        /// </summary>
        public static event EventHandler<NetEventArgs> CleanLoged;

        /// <summary>
        /// 有呼叫到来
        /// </summary>
        public static event EventHandler<NetEventArgs> StatusChanged;

        /// <summary>
        /// 设置操作后的状态
        /// </summary>
        public static event EventHandler<NetEventArgs> SetStatused;

        /// <summary>
        /// 获取操作后的状态
        /// </summary>
        public static event EventHandler<NetEventArgs> GetStatused;

        /// <summary>
        /// 主机接收到数据
        /// </summary>
        public static event EventHandler<NetEventArgs> Ringed;


        /// <summary>
        /// DtmfIN数据
        /// </summary>
        public static event EventHandler<NetEventArgs> DtmfINDed;

        /// <summary>
        /// DialIN数据
        /// </summary>
        public static event EventHandler<NetEventArgs> DialINDed;

        /// <summary>
        /// RejectINDed数据
        /// </summary>
        public static event EventHandler<NetEventArgs> RejectINDed;

        /// <summary>
        /// HandUpINDed数据
        /// </summary>
        public static event EventHandler<NetEventArgs> HandUpINDed;

        /// <summary>
        /// 按键
        /// </summary>
        public static event EventHandler<NetEventArgs> TelKeyChanged;

        #endregion

        /// <summary>
        /// 电话相关的管理器
        /// </summary>
        public static void Start()
        {
            // Each call to Start adds another set of these subscriptions, so the handlers run once
            // per call made.
            DevManager.DeviceLogined += DevManager_DeviceLogin;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            PresetManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
        }

        static void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            // No device may be current when the topology arrives. GetStatus sends a status query,
            // and its MSG_TEL_STATUS_RES case in TelParam.Process updates Status.
            if (CurrentTel != null)
            {
                CurrentTel.GetStatus();
            }
        }

        static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            if (tel != null)
            {
                // Dropping both arrays leaves the logged-off object with no phonebook or log data
                // before its handlers are removed.
                tel.LogInfos = null;
                tel.PBInfos = null;
                // This list must stay the same as the attach list in DevManager_DeviceLogin; a
                // handler that is left attached would keep relaying events from the old object.
                tel.Dialed -= tel_Dialed;
                tel.Accepted -= tel_Accepted;
                tel.Rejected -= tel_Rejected;
                tel.HandUped -= tel_HandUped;
                tel.DTMFed -= tel_DTMFed;
                tel.GetPbListed -= tel_GetPbListed;
                tel.GetLoged -= tel_GetLoged;
                tel.CleanLoged -= tel_CleanLoged;
                tel.StatusChanged -= tel_StatusChanged;
                tel.GetStatused -= tel_GetStatused;
                tel.SetStatused -= tel_SetStatused;
                tel.AutoAcceptChanged -= tel_AutoAcceptChanged;
                tel.AutoHangChanged -= tel_AutoHangChanged;
                tel.TelKeyChanged -= tel_TelKeyChanged;
            }
        }

        static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            // tel keeps this instance so that logoff detaches from the object that was bound here,
            // even if the current device has changed since.
            tel = CurrentTel;
            tel.AutoAcceptChanged += tel_AutoAcceptChanged;
            tel.Dialed += tel_Dialed;
            tel.Accepted += tel_Accepted;
            tel.Rejected += tel_Rejected;
            tel.HandUped += tel_HandUped;
            tel.DTMFed += tel_DTMFed;
            tel.GetPbListed += tel_GetPbListed;
            tel.GetLoged += tel_GetLoged;
            tel.CleanLoged += tel_CleanLoged;
            tel.StatusChanged += tel_StatusChanged;
            tel.GetStatused += tel_GetStatused;
            tel.SetStatused += tel_SetStatused;
            tel.AutoHangChanged += tel_AutoHangChanged;
            tel.TelKeyChanged += tel_TelKeyChanged;
           
        }

        /// <summary>
        /// Set at login and not cleared at logoff, so the logoff null check only catches the case
        /// where no login has happened yet.
        /// </summary>
        private static TelParam tel;

        static void tel_GetStatused(object sender, NetEventArgs e)
        {
            // Each relay forwards the TelParam sender and its args unchanged, so listeners can
            // tell which channel raised the event.
            EventHelper.RaiseNetEvent(GetStatused, sender, e);
        }

        static void tel_AutoAcceptChanged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(AutoAcceptChanged, sender, e);
        }

        static void tel_AutoHangChanged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(AutoHangChanged, sender, e);
        }

        static void tel_TelKeyChanged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TelKeyChanged, sender, e);
        }

        static void tel_SetStatused(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetStatused, sender, e);
        }

        static void tel_Ringed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(Ringed, sender, e);
        }

        static void tel_DtmfINDed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(DtmfINDed, sender, e);
        }

        static void tel_DialINDed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(DialINDed, sender, e);
        }

        static void tel_RejectINDed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(RejectINDed, sender, e);
        }

        static void tel_HandUpINDed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(HandUpINDed, sender, e);
        }

        static void tel_StatusChanged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(StatusChanged, sender, e);
        }
        static void tel_CleanLoged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(CleanLoged, sender, e);
        }

        static void tel_GetLoged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetLoged, sender, e);
        }

        static void tel_GetPbListed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetPbListed, sender, e);
        }

        static void tel_DTMFed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(DTMFed, sender, e);
        }

        static void tel_HandUped(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(HandUped, sender, e);
        }

        static void tel_Rejected(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(Rejected, sender, e);
        }

        static void tel_Accepted(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(Accepted, sender, e);
        }

        static void tel_Dialed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(Dialed, sender, e);
        }

        static void tel_TelSwitched(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TelSwitched, sender, e);
        }

        /// <summary>
        /// 当前的TEL对象
        /// </summary>
        public static TelParam CurrentTel
        {
            get
            {
                // Returns null when no device is current; Process and the topology handler check
                // for that.
                return DevManager.CurrentDevice == null ? null : DevManager.CurrentDevice.Tel;
            }
        }


        /// <summary>
        /// 处理Tel数据
        /// </summary>
        /// <param name="packData">解析后的数据包</param>
        internal static void Process(CorePackData packData)
        {
            // Uses CurrentTel at call time rather than tel, so packets go to the device that is
            // current now; with none current, the packet is dropped.
            if (CurrentTel != null)
            {
                CurrentTel.Process(packData);
            }
        }
    }
}
