/*
 * Holds the Cobranet channel records last read from the current device, split by direction, and
 * turns get and set replies into shared static events.
 */
using System;
using System.Linq;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
    public class CobranetParam : BaseDeviceParam
    {

        public CobranetInfo_t[] Recieverinfos;//Cobranet接收序列
        public CobranetInfo_t[] Transimitterinfos;//Cobranet发送序列
        public void Get()
        {
            ZenriLor.Interface.GetCobranet(DevManager.CurrentDevice.IP);
        }

        #region 事件
        public static event EventHandler<NetEventArgs> GetCobranet;
        public static event EventHandler<NetEventArgs> SetCobranet;
        #endregion


        public override void Process(CorePackData packData)
        {
            NetEventArgs arg = new NetEventArgs(packData);
            switch (packData.messageType)
            {
                case eInfoType.MSG_COBRANET_GET_RES:
                    // The payload must be a CobranetInfo_t array; anything else leaves temp null
                    // and the Where call throws. Records keep their order, and a type other than
                    // Reciever or Transmitter lands in neither array.
                    CobranetInfo_t[] temp = packData.objData as CobranetInfo_t[];

                    Recieverinfos = temp.Where(info => info.type == eCobranetType.Reciever).ToArray();
                    Transimitterinfos = temp.Where(info => info.type == eCobranetType.Transmitter).ToArray();
                    
                    EventHelper.RaiseNetEvent(GetCobranet, this, arg);
                    break;
                // Set replies are only relayed; CobranetInfo copies them into its values through
                // CobranetManager.SetCobranet.
                case eInfoType.MSG_COBRANET_SET_RES:
                    EventHelper.RaiseNetEvent(SetCobranet, this, arg);
                    break;
            }
        }
    }
}
