/*
 * Relays cascade replies from the logged-in device's CascadeParam to application listeners, and
 * asks for the cascade setting at login and after a topology download. Start hooks the login,
 * logoff and download events. A login caches the current device's CascadeParam, attaches the
 * relays and sends a query; a logoff detaches the relays. Packets reach the cached object through
 * Process, and its static events are raised again here as SetCascade and GetCascade.
 */
using System;
using static ZenriLor.Protocal;
using ZenriLor;

namespace Smart.Basic
{
    public class CascadeManager
    {
        #region 成员变量
        private static CascadeParam cascadeParam;
        #endregion

        #region 消息处理方法
        /// <summary>
        /// 级联参数
        /// </summary>
        public static CascadeParam CurrentCascade
        {
            get
            {
                // Reads the current device on every access, so it throws if no device is current.
                return DevManager.CurrentDevice.Cascades;
            }
        }



        /// <summary>
        /// Does nothing until a login has cached a parameter object; logoff does not clear that
        /// cache.
        /// </summary>
        internal static void Process(CorePackData packData)
        {
            if (cascadeParam != null)
            {
                cascadeParam.Process(packData);
            }
        }
        #endregion


        #region 事件
        public static event EventHandler<NetEventArgs> SetCascade;
        public static event EventHandler<NetEventArgs> GetCascade;
        #endregion



        private static void Cascade_Set(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetCascade, sender, e);
        }

        private static void Cascade_Get(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetCascade, sender, e);
            Console.WriteLine("旧级联配置消息回复!");
        }

        public static void Start()
        {
            DevManager.DeviceLogined += DevManager_DeviceLogin;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;

            PresetManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
        }

        private static void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            // Skipped if a download completes before any login has set cascadeParam.
            if (cascadeParam != null)
            {
                cascadeParam.Get();
            }
            Console.WriteLine("下载场景发送旧级联请求");
        }

        /// <summary>
        /// Each login attaches the relays again, so logins must alternate with logoffs or each
        /// reply is relayed more than once.
        /// </summary>
        private static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            CascadeManager.cascadeParam = CascadeManager.CurrentCascade;

            CascadeParam.SetCascade += Cascade_Set;
            CascadeParam.GetCascade += Cascade_Get;

            CascadeManager.cascadeParam.Get();
            Console.WriteLine("登录发送旧级联请求");
        }

        private static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            CascadeParam.SetCascade -= Cascade_Set;
            CascadeParam.GetCascade -= Cascade_Get;
        }
    }
}
