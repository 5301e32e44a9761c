/*
 * Mirrors the Dante state of the current device into one shared DanteConfig and re-raises each
 * update as a static event. Start hooks the topo-download notification. When it fires, the handler
 * subscribes to the current device's DanteParam and asks it for local Dante data. A successful
 * local response makes DanteParam request the remote device list as well. Each handler copies
 * NUL-padded byte fields from the protocol structs into CurrentDanteConfig while IsSendToDevice is
 * false, then passes the same sender and arguments on to its static event.
 */
using System;
using System.Text;
using Smart.Basic.Configuration;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
    public class DanteManager
    {
        #region 事件
        public static event EventHandler<NetEventArgs> GetLocalDevice;
        public static event EventHandler<NetEventArgs> GetReciveRouterDevice;
        public static event EventHandler<NetEventArgs> SetReciveRouter;
        public static event EventHandler<NetEventArgs> SetDeviceName;
        public static event EventHandler<NetEventArgs> SetRXName;
        public static event EventHandler<NetEventArgs> SetTXName;
        #endregion
        #region 处理
        static DanteParam dante;
        /// <summary>
        /// Cleared while a handler here writes device data into CurrentDanteConfig, and set back to
        /// true after that handler raises its static event.
        /// </summary>
        public static bool IsSendToDevice = true;
        /// <summary>
        /// Until a topo download arrives after this call, nothing in this class is attached to any
        /// DanteParam.
        /// </summary>
        public static void Start()
        {
            PresetManager.TopoDownLoaded += new EventHandler<NetEventArgs>(PresetManager_TopoDownLoaded);
        }

        /// <summary>
        /// Subscribes before calling GetDanteDevice so that the responses to that request find
        /// these handlers. The DanteParam is the one of the device current at download time.
        /// </summary>
        static void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            dante = CurrentDante;
            dante.GetLocalDevice += new EventHandler<NetEventArgs>(dante_GetLocalDevice);
            dante.GetReciveRouterDevice += new EventHandler<NetEventArgs>(dante_GetReciveRouterDevice);
            dante.SetDeviceName += new EventHandler<NetEventArgs>(dante_SetDeviceName);
            dante.SetRXName += new EventHandler<NetEventArgs>(dante_SetRXName);
            dante.SetTXName += new EventHandler<NetEventArgs>(dante_SetTXName);
            dante.SetReciveRouter += new EventHandler<NetEventArgs>(dante_SetReciveRouter);
            dante.GetDanteDevice();
        }
  
        /// <summary>
        /// Copies data by position: entry i of daten.Rx and daten.Tx goes to entry i of RxList and
        /// TxList. The struct arrays must be at least as long as the configured lists, or indexing
        /// throws. Any extra struct entries are ignored.
        /// </summary>
        static void dante_GetLocalDevice(object sender, NetEventArgs e)
        {
            IsSendToDevice = false;
            dante_local_t daten = (dante_local_t)e.obj;
            System.Console.WriteLine("本地接收本地数据，名称是{0}\n", GetUTF8String(daten.Name));
            CurrentDanteConfig.Local.Name.Value = GetUTF8String(daten.Name);
            for (int i = 0; i < CurrentDanteConfig.Local.RxList.Count; i++)
            {
                CurrentDanteConfig.Local.RxList[i].ID = daten.Rx[i].ID;
                CurrentDanteConfig.Local.RxList[i].Name.Value = GetUTF8String(daten.Rx[i].Name);

                // Each receive channel gets a new ChanRouter assigned through Router.Value.
                // dante_SetReciveRouter instead edits the existing one in place.
                ChanRouter work = new ChanRouter();
                work.ChannelName = GetUTF8String(daten.Rx[i].RouterChannel);
                work.DeviceName = GetUTF8String(daten.Rx[i].RouterDevice);
                CurrentDanteConfig.Local.RxList[i].Router.Value = work;
                System.Console.WriteLine("本地接收通道{0}路由来源{1}，通道{2}\n", i, work.DeviceName, work.ChannelName);
            }
            for (int i = 0; i < CurrentDanteConfig.Local.TxList.Count; i++)
            {
                CurrentDanteConfig.Local.TxList[i].ID = daten.Tx[i].ID;
                CurrentDanteConfig.Local.TxList[i].Name.Value = GetUTF8String(daten.Tx[i].Name);
            }
            EventHelper.RaiseNetEvent(GetLocalDevice, sender, e);
            IsSendToDevice = true;
        }

        /// <summary>
        /// Rebuilds RemoteList with one RemoteDevice per entry. An empty array keeps the previous
        /// list, leaves IsSendToDevice alone and raises no event.
        /// </summary>
        static void dante_GetReciveRouterDevice(object sender, NetEventArgs e)
        {
            dante_remote_t[] daten = e.obj as dante_remote_t[];
            System.Console.WriteLine("本地接收路由，路由长度是{0}\n", daten.Length);
            if (daten.Length > 0)
            {
                IsSendToDevice = false;
                CurrentDanteConfig.RemoteList.Clear();
                for (int i = 0; i < daten.Length; i++)
                {
                    RemoteDevice remote = new RemoteDevice(GetUTF8String(daten[i].Name), daten[i].Tx_Num);
                    // Only the first min(Tx_Num, Tx.Length) slots are replaced. For example,
                    // Tx_Num 4 with a two-entry Tx array replaces slots 0 and 1, while slots 2 and
                    // 3 stay as the RemoteDevice constructor made them. The old channel in a slot
                    // is unbound before the new one takes its place.
                    for (int j = 0; j < daten[i].Tx_Num; j++)
                    {
                        if (j < daten[i].Tx.Length)
                        {
                            remote.TxList[j].UnBinding();

                            remote.TxList[j] = new TxChannel(daten[i].Tx[j].ID, daten[i].Tx[j].Muted, daten[i].Tx[j].Enabled, GetUTF8String(daten[i].Tx[j].Name));

                        }
                    }
                    CurrentDanteConfig.RemoteList.Add(remote);
                }
                EventHelper.RaiseNetEvent(GetReciveRouterDevice, sender, e);
                IsSendToDevice = true;
            }
        }

        #endregion

        #region 直接调用函数
        /// <summary>
        /// Not cached: each read goes through DevManager.CurrentDevice. After a device switch it
        /// therefore returns the new device's DanteParam, while the handlers stay on the instance
        /// captured at the last topo download.
        /// </summary>
        public static DanteParam CurrentDante
        {
            get { return DevManager.CurrentDevice.Dante; }

        }

        static DanteConfig DanteConf;
        /// <summary>
        /// Topo Dante数据
        /// </summary>
        public static DanteConfig CurrentDanteConfig
        {

            get
            {
                // Created on first access. Every handler here writes into this single instance.
                if (DanteConf == null)
                {
                    DanteConf = new DanteConfig();
                }
                return DanteConf;
            }
        }

        internal static void Process(CorePackData packData)
        {
            if (CurrentDante != null)
            {
                CurrentDante.Process(packData);
            }
        }
        #endregion

        #region 小工具
        /// <summary>
        /// Decodes UTF-8 and cuts at the first NUL, so zero padding after the text is dropped. For
        /// example, the bytes of "Mic1" followed by zeros give "Mic1". With no NUL, the whole
        /// decoded text is returned.
        /// </summary>
        static string GetUTF8String(byte[] data)
        { 
            string text = Encoding.UTF8.GetString(data);
            int ind = text.IndexOf('\0');
            if (ind >= 0)
            {
                text = text.Substring(0, ind);
            }
            return text;
        }
        #endregion

        #region 修改函数

        /// <summary>
        /// Only the first receive channel with a matching ID is renamed. With no match the config
        /// is unchanged, but SetRXName is still raised. dante_SetTXName follows the same rule for
        /// the transmit list.
        /// </summary>
        public static void dante_SetRXName(object sender, NetEventArgs e)
        {
            IsSendToDevice = false;
            dante_rx_channel_t data = (dante_rx_channel_t)e.obj;
            foreach (RxChannel item in CurrentDanteConfig.Local.RxList)
            {
                if (item.ID == data.ID)
                {
                    item.Name.Value = GetUTF8String(data.Name);
                    break;
                }
            }
            EventHelper.RaiseNetEvent(SetRXName, sender, e);
            IsSendToDevice = true;
        }

        static void dante_SetTXName(object sender, NetEventArgs e)
        {
            IsSendToDevice = false;
            dante_tx_channel_t data = (dante_tx_channel_t)e.obj;
            foreach (TxChannel item in CurrentDanteConfig.Local.TxList)
            {
                if (item.ID == data.ID)
                {
                    item.Name.Value = GetUTF8String(data.Name);
                    break;
                }
            }
            EventHelper.RaiseNetEvent(SetTXName, sender, e);
            IsSendToDevice = true;
        }

        /// <summary>
        /// Unlike the struct handlers, this takes the name from e.obj.ToString() rather than from a
        /// byte buffer.
        /// </summary>
        static void dante_SetDeviceName(object sender, NetEventArgs e)
        {
            IsSendToDevice = false;
            CurrentDanteConfig.Local.Name.Value = e.obj.ToString();
            EventHelper.RaiseNetEvent(SetDeviceName, sender, e);
            IsSendToDevice = true;
        }

        /// <summary>
        /// Edits ChannelName and DeviceName of the first matching channel's existing ChanRouter in
        /// place. When no ID matches, SetReciveRouter is still raised.
        /// </summary>
        static void dante_SetReciveRouter(object sender, NetEventArgs e)
        {
            IsSendToDevice = false;
            dante_rx_channel_t data = (dante_rx_channel_t)e.obj;
            foreach (RxChannel item in CurrentDanteConfig.Local.RxList)
            {
                if (item.ID == data.ID)
                {
                    item.Router.Value.ChannelName = GetUTF8String(data.RouterChannel);
                    item.Router.Value.DeviceName = GetUTF8String(data.RouterDevice);
                    break;
                }
            }
            EventHelper.RaiseNetEvent(SetReciveRouter, sender, e);
            IsSendToDevice = true;
        }
        #endregion
    }
}
