/*
 * Relays Cobranet replies from the logged-in device's CobranetParam to application listeners.
 * Start hooks login and logoff. A login caches the current device's CobranetParam and attaches the
 * relays, and a logoff detaches them. Process forwards packets to the cached object, whose static
 * events are raised again here as GetCobranet and SetCobranet; each CobranetInfo listens to
 * SetCobranet.
 */
using System;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
    public class CobranetManager
    {

        /// <summary>
        /// The field shares its name with the type, which is why the static events are reached
        /// through the full name Smart.Basic.CobranetParam.
        /// </summary>
        private static CobranetParam CobranetParam;

        #region 事件
        public static event EventHandler<NetEventArgs> GetCobranet;
        public static event EventHandler<NetEventArgs> SetCobranet;
        #endregion

        public static void Start()
        {
            DevManager.DeviceLogined += DevManager_DeviceLogin;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
        }

        /// <summary>
        /// Unlike the cascade login, this sends no query of its own.
        /// </summary>
        private static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            CobranetParam = CobranetManager.CurrentCobranet;
            Smart.Basic.CobranetParam.GetCobranet += Cobranet_Get; ;
            Smart.Basic.CobranetParam.SetCobranet += Cobranet_Set;
        }

        private static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            Smart.Basic.CobranetParam.GetCobranet -= Cobranet_Get; ;
            Smart.Basic.CobranetParam.SetCobranet -= Cobranet_Set;
        }

        private static void Cobranet_Get(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetCobranet, sender, e);
        }
        private static void Cobranet_Set(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetCobranet, sender, e);
        }

        /// <summary>
        /// 级联参数
        /// </summary>
        public static CobranetParam CurrentCobranet
        {
            get
            {
                return DevManager.CurrentDevice.Cobranets;
            }
        }

        /// <summary>
        /// Does nothing until a login has cached a parameter object.
        /// </summary>
        internal static void Process(CorePackData packData)
        {
            if (CobranetParam != null)
            {
                CobranetParam.Process(packData);
            }
        }

    }
}
