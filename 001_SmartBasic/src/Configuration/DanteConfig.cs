/*
 * Holds an in-memory model of a Dante device and forwards name changes to the current device. The
 * device name and each channel name wrap their values in NotifyValue objects. A channel raises its
 * own event only while DevManager.CurrentDevice is set and DanteManager.IsSendToDevice is true.
 * DanteConfig handles those events: it packs the text into fixed 16-byte UTF-8 fields and calls
 * DanteManager.CurrentDante. Only channels that exist when the constructor runs are subscribed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using ZenriLor;
using static ZenriLor.SubDevice;


namespace Smart.Basic.Configuration
{
    /// <summary>
    /// DANTE dev配置信息
    /// </summary>
    public class DanteConfig
    {
        public LocalDevice Local;
        public List<RemoteDevice> RemoteList = new List<RemoteDevice>();

        public DanteConfig()
        {
            // The default layout is 16 receive and 16 transmit channels with status 0 and an empty
            // name and address. It also includes one unnamed remote device with 16 transmit
            // channels.
            Local = new LocalDevice(16, 16,0,"","");

            RemoteList.Add(new RemoteDevice("", 16));

            this.Local.Name.PropertyChanged += new PropertyChangedEventHandler(Name_PropertyChanged);

            // Handlers attach to the channel objects in the lists right now. If Local or its lists
            // are replaced later, the new channels have none of these subscriptions.
            foreach (RxChannel rx in this.Local.RxList)
            {
                rx.RxNameChangedEvent += new EventHandler<RxEventArge>(rx_RxNameChangedEvent);
                rx.RxRouterChangedEvent += new EventHandler<RxEventArge>(rx_RxRouterChangedEvent);
            }

            foreach (TxChannel tx in this.Local.TxList)
            {
                tx.TxNameEvent += new EventHandler<TxEventArge>(tx_TxNameEvent);
            }
        }

        /// <summary>
        /// This handler is subscribed directly to the NotifyValue, so it checks the send conditions
        /// itself instead of relying on a channel event.
        /// </summary>
        private void Name_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            if ((DevManager.CurrentDevice != null) && DanteManager.IsSendToDevice)
            {
                // The buffer stays zero-filled past the name, so a 5-byte name is sent as 5 bytes
                // followed by 11 zeros. Longer names are cut after 16 bytes, counted in UTF-8
                // bytes rather than characters.
                byte[] DevId = new byte[16];
                Array.ConstrainedCopy(System.Text.Encoding.UTF8.GetBytes(Local.Name.Value), 0, DevId, 0, System.Text.Encoding.UTF8.GetBytes(Local.Name.Value).Length > 16 ? 16 : System.Text.Encoding.UTF8.GetBytes(Local.Name.Value).Length);
                DanteManager.CurrentDante.ProcessDantSetDeviceName(DevId);
            }
        }

        /// <summary>
        /// No send check is made here, because TxChannel raises TxNameEvent only under the send
        /// conditions. The channel's ID, Enabled and Mute go into the struct, and the name is
        /// copied with the same 16-byte limit as the device name.
        /// </summary>
        void tx_TxNameEvent(object sender, TxEventArge e)
        {
            dante_tx_channel_t tx = new dante_tx_channel_t(e.TX.ID, e.TX.Enabled, e.TX.Mute);
            Array.ConstrainedCopy(System.Text.Encoding.UTF8.GetBytes(e.TX.Name.Value).ToArray(), 0, tx.Name, 0, System.Text.Encoding.UTF8.GetBytes(( e.TX.Name.Value) ).Length > 16 ? 16 : System.Text.Encoding.UTF8.GetBytes(e.TX.Name.Value).Length);
            DanteManager.CurrentDante.SetDanteTXName(tx);
        }

        void rx_RxNameChangedEvent(object sender, RxEventArge e)
        {
            // Works the same way as the transmit path: ID, status and mute come from the channel,
            // and the name is limited to 16 UTF-8 bytes.
            dante_rx_channel_t rx = new dante_rx_channel_t(e.RX.ID, e.RX.Status,e.RX.Mute);
            Array.ConstrainedCopy(System.Text.Encoding.UTF8.GetBytes(e.RX.Name.Value).ToArray(), 0, rx.Name, 0, System.Text.Encoding.UTF8.GetBytes((e.RX.Name.Value)).Length > 16 ? 16 : System.Text.Encoding.UTF8.GetBytes(e.RX.Name.Value).Length);
            DanteManager.CurrentDante.SetDanteRXName(rx);
        }

        void rx_RxRouterChangedEvent(object sender, RxEventArge e)
        {

            // The route's device name and channel name fill separate 16-byte fields, each
            // truncated on its own. Encoding.GetBytes throws on null, which is why ChanRouter's
            // empty-string defaults matter here.
            dante_rx_channel_t rx = new dante_rx_channel_t(e.RX.ID, e.RX.Status,e.RX.Mute);
            Array.ConstrainedCopy(System.Text.Encoding.UTF8.GetBytes(e.RX.Router.Value.DeviceName).ToArray(), 0, rx.RouterDevice, 0, System.Text.Encoding.UTF8.GetBytes(( e.RX.Router.Value.DeviceName) ).Length > 16 ? 16 : System.Text.Encoding.UTF8.GetBytes(e.RX.Router.Value.DeviceName).Length);
            Array.ConstrainedCopy(System.Text.Encoding.UTF8.GetBytes(e.RX.Router.Value.ChannelName).ToArray(), 0, rx.RouterChannel, 0, System.Text.Encoding.UTF8.GetBytes(( e.RX.Router.Value.ChannelName) ).Length > 16 ? 16 : System.Text.Encoding.UTF8.GetBytes(e.RX.Router.Value.ChannelName).Length);


            Console.WriteLine("设备名称是{0},通道名称是{1}", e.RX.Router.Value.DeviceName, e.RX.Router.Value.ChannelName);
        }

    }



    /// <summary>
    /// Carries the channel whose name changed. The sender is the NotifyValue, so handlers read the
    /// channel through TX.
    /// </summary>
    public class TxEventArge : EventArgs
    {
        public TxChannel TX { get; set; }

        public TxEventArge(TxChannel tx)
        {
            this.TX = tx;
        }

    }

    /// <summary>
    /// Tx通道
    /// </summary>
    public class TxChannel
    {
        public event EventHandler<TxEventArge> TxNameEvent;
        public byte ID { get; set; }
        public byte Mute { get; set; }
        public byte Enabled { get; set; }

        public NotifyValue<string> Name = new NotifyValue<string>();

        /// <summary>
        /// Name.Value is set before the handler attaches, so building a channel never raises
        /// TxNameEvent.
        /// </summary>
        public TxChannel(byte id, byte mute, byte enabled, string name)
        {
            ID = id;
            Mute = mute;
            Enabled = enabled;
            Name.Value = name;

            Name.PropertyChanged += new PropertyChangedEventHandler(TxName_PropertyChanged);
        }

        /// <summary>
        /// Delegate removal matches on target and method, so this new delegate removes the one the
        /// constructor added. After this call, name changes no longer raise TxNameEvent.
        /// </summary>
        public void UnBinding()
        {
            this.Name.PropertyChanged -= new PropertyChangedEventHandler(TxName_PropertyChanged);
        }

        /// <summary>
        /// A change made while no device is current, sending is off or nobody listens is dropped,
        /// not queued for later.
        /// </summary>
        private void TxName_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((DevManager.CurrentDevice != null) && DanteManager.IsSendToDevice && this.TxNameEvent != null)
                this.TxNameEvent.Invoke(sender, new TxEventArge(this));
        }
    }

    public class RxEventArge : EventArgs
    {
        public RxChannel RX { get; set; }

        public RxEventArge(RxChannel rx)
        {
            this.RX = rx;
        }
     
    }

    /// <summary>
    /// RX通道信息
    /// </summary>
    public class RxChannel
    {
        public event EventHandler<RxEventArge> RxNameChangedEvent;
        public event EventHandler<RxEventArge> RxRouterChangedEvent;
        public byte ID { get; set; }
        public byte Mute { get; set; }
        public byte Status { get; set; }

        public NotifyValue<string> Name = new NotifyValue<string>();
        public NotifyValue<ChanRouter> Router = new NotifyValue<ChanRouter>();

        public RxChannel(byte id, byte mute, byte status, string name)
        {
            ID = id;
            Mute = mute;
            Status = status;
            Name.Value = name;
            // This replaces the field initializer's NotifyValue. Both Name and Router get their
            // values before the handlers attach, so construction raises neither event. ChanRouter
            // has no change notification of its own, so only Router's PropertyChanged can raise
            // RxRouterChangedEvent.
            Router = new NotifyValue<ChanRouter>();
            Router.Value = new ChanRouter();

            Name.PropertyChanged += new PropertyChangedEventHandler(Rx_NameChanged_PropertyChanged);
            Router.PropertyChanged += new PropertyChangedEventHandler(Rx_RouterChanged_PropertyChanged);
        }

        /// <summary>
        /// RX通道名称改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rx_NameChanged_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((DevManager.CurrentDevice != null) && DanteManager.IsSendToDevice && this.RxNameChangedEvent != null)
                this.RxNameChangedEvent.Invoke(sender, new RxEventArge(this));
        }

        private void Rx_RouterChanged_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((DevManager.CurrentDevice != null) && DanteManager.IsSendToDevice && this.RxRouterChangedEvent != null)
                this.RxRouterChangedEvent.Invoke(sender, new RxEventArge(this));
        }
    }

    /// <summary>
    /// 路由
    /// </summary>
    public class ChanRouter
    {
        /// <summary>
        /// 通道名称
        /// </summary>
        public string RxChannelName { get; set; }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// 通道名称
        /// </summary>
        public string ChannelName { get; set; }


        /// <summary>
        /// Empty strings rather than null let the router handler encode an unset route.
        /// </summary>
        public ChanRouter()
        {
            RxChannelName = "";
            DeviceName = "";
            ChannelName = "";
        }
    }

    /// <summary>
    /// 本地设备
    /// </summary>
    public class LocalDevice
    {
        public ZenriLor.SubDevice.DT_DEV_INFO_LIST devinfoList = new DT_DEV_INFO_LIST();
        public byte Rx_Num { get; private set; }
        public byte Tx_Num { get; private set; }
        public byte Status { get; private set; }

        /// <summary>
        /// Rxnum and Txnum are separate from Rx_Num and Tx_Num. They start at 0 and are not set
        /// from those counts here.
        /// </summary>
        public int Rxnum = 0; 
        public NotifyValue<string> Name = new NotifyValue<string>();
        public NotifyValue<string> Ipaddr = new NotifyValue<string>();

        public List<RxChannel> RxList = new List<RxChannel>();
        public List<TxChannel> TxList = new List<TxChannel>();

        public int Txnum=0;

        /// <summary>
        /// rx and tx set both the stored counts and how many channel objects are built. Every
        /// channel gets ID 0 and a name counting up from "1", so rx = 3 yields "1", "2", "3".
        /// </summary>
        public LocalDevice(byte rx,byte tx,byte status, string name, string ipaddr)
        {
            this.Rx_Num = rx;
            this.Tx_Num = tx;
            this.Name.Value = name;
            this.Ipaddr.Value = ipaddr;
            this.Status = status;//状态先默认为0
            RxList = new List<RxChannel>();
            TxList = new List<TxChannel>();
            for (int i = 0; i < rx; i++)
            {
                RxList.Add(new RxChannel(0,0, 0, (i + 1).ToString()));
            }
            for (int i = 0; i < tx; i++)
            {
                TxList.Add(new TxChannel(0, 0, 0, (i + 1).ToString()));
            }
        }

    }

    /// <summary>
    /// 远端设备
    /// </summary>
    public class RemoteDevice
    {
        public string Name { get; private set; }

        public byte Tx_Num { get; private set; }

        public List<TxChannel> TxList = new List<TxChannel>();
        /// <summary>
        /// Builds tx transmit channels named from "1" upward, as LocalDevice does. DanteConfig does
        /// not subscribe to these channels.
        /// </summary>
        public RemoteDevice(string name, byte tx)
        {
            this.Tx_Num = tx;
            this.Name = name;
            TxList = new List<TxChannel>();
            for (int i = 0; i < tx; i++)
            {
                TxList.Add(new TxChannel(0, 0, 0, (i + 1).ToString()));
            }
        }

    }
}
