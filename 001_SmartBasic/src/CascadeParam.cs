/*
 * Sends cascade queries to the current device and turns a cascade reply packet into the shared
 * GetCascade event; other message types are ignored.
 */
using System;
using static ZenriLor.Protocal;
using ZenriLor;

namespace Smart.Basic
{
    public class CascadeParam : BaseDeviceParam
    {
        #region 成员变量
        /// <summary>
        /// 级联信息
        /// </summary>
        public tagCascade Cascade;
        #endregion

        #region 方法
        public void Get()
        {
            Interface.GetCascade(DevManager.CurrentDevice.IP);
        }

        #endregion

        #region 消息处理方法
        public override void Process(CorePackData packData)
        {
            NetEventArgs arg = new NetEventArgs(packData);
            switch (packData.messageType)
            {
                case eInfoType.MSG_CAS_GET_RES:
                    EventHelper.RaiseNetEvent(GetCascade, this, arg);
                    break;
            }
        }

        #endregion

        #region 事件
        /// <summary>
        /// These events are static, so subscribers hear replies from every CascadeParam instance;
        /// Process here raises only GetCascade.
        /// </summary>
        public static event EventHandler<NetEventArgs> SetCascade;
        public static event EventHandler<NetEventArgs> GetCascade;
        #endregion

    }
}
