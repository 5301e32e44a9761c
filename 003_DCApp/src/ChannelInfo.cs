/*
 * Turns one raw device record from the device list into view data for a single device: its name,
 * address, latency and frame settings, IP configurations, RX and TX channel labels, and the routes
 * of its receive channels. DanteDevice.Initialize drives the work. It decodes NUL-terminated byte
 * fields through GetString, hands the fixed-width label arrays to ChannelNames and hands the
 * subscription bytes to ChannelRouts. ChannelRouts splits each subscription of the form
 * channel@device and looks up that source device's TX channel list in the route list, so each
 * route can offer its drop-down choices. ChannelInfo and Routs each carry an event that passes a
 * requested rename or route change outward as event arguments, and DanteDevice attaches handlers
 * to these events after its lists are built.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Smart.WinUI.UserControls;
using static ZenriLor.SubDevice;

namespace DCApp
{
    /// <summary>
    /// Filled from one device record by Initialize; the constructor creates empty containers so the
    /// hook methods and any bindings find non-null lists before Initialize runs.
    /// </summary>
    public class DanteDevice
    {
        /// <summary>
        /// 设备名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// IP配置的名称集合
        /// </summary>
        public string Ipaddr { get; set; }

        /// <summary>
        /// 通道标签数据
        /// </summary>
        public ChannelNames ChannelNames { get; set; }

        /// <summary>
        /// 路由数据
        /// </summary>
        public ChannelRouts Routs { get; set; }        

        /// <summary>
        /// Set from the flag argument of Initialize; the call in DanteDevices passes 0.
        /// </summary>
        public int Flag { get; set; }

        /// <summary>
        /// RX通道路由延时数值
        /// </summary>
        public uint Latency { get; set; }

        /// <summary>
        /// RX通道连接包大小
        /// </summary>
        public ushort Fpp { get; set; }

        public int Mode { get; set; }


        public int Iflag { get; set; }


        /// <summary>
        /// 设备Ip个数
        /// </summary>
        public int NumIP { get; set; }

        /// <summary>
        /// 设备IP数据
        /// </summary>
        public List<DeviceIPInfo> DevIpInfo { get; set; }

        public DanteDevice()
        {
            ChannelNames = new ChannelNames();
            Routs = new ChannelRouts();
            DevIpInfo = new List<DeviceIPInfo>();
        }

        /// <summary>
        /// Copies one device record into this object. The IP, channel and route lists are appended
        /// to rather than cleared, and DanteDevices builds a new DanteDevice before each call.
        /// Handlers are removed first and attached last, so items already present are not
        /// subscribed twice.
        /// </summary>
        public void Initialize(DT_DEV_INFO devinfo, int flag, Names devicenames, string currentname, List<RouteList> routelist)
        {

            UnHookEvents();
            Flag = flag;
            Name = GetString.GetUTF8String(devinfo.name);
            Ipaddr = GetString.GetUTF8String(devinfo.ipaddr);
            // Keeps only the text before the first colon, so an address written as host:port
            // yields just the host part.
            if (Ipaddr.IndexOf(":") != -1)
            {
                Ipaddr = Ipaddr.Substring(0, Ipaddr.IndexOf(":"));
            }
            Latency = devinfo.rx_latency;
            Fpp = devinfo.rx_fpp;
            Mode = devinfo.mode;
            Iflag = devinfo.iflag;
            NumIP = devinfo.numip;
            // Adds one DeviceIPInfo per element of devip, independent of NumIP; an empty array
            // adds none.
            if (devinfo.devip.Length != 0)
            {
                for (int i = 0; i < devinfo.devip.Length; i++)
                {
                    DevIpInfo.Add(new DeviceIPInfo(devinfo.devip[i]));
                }
            }
            // rxnum and txnum say how many 12-byte label slots to read, and the id arrays cap that
            // count; see ChannelNames.Initialize.
            ChannelNames.Initialize(devinfo.rxnum, devinfo.txnum, devinfo.rxchannelname, devinfo.txchannelLablename, devinfo.rxid, devinfo.txid);
            // The device names and route list come from DanteDevices; currentname resolves
            // subscriptions whose device part is "." to this device.
            Routs.Initialize(devinfo.rxsub, devicenames, currentname, routelist);
            HooKEvents();
        }

        /// <summary>
        /// 移除事件
        /// </summary>
        private void UnHookEvents()
        {
            UnChannelNamesHooKEvents();
            UnRoutsHooKEvents();
        }

        /// <summary>
        /// 加事件
        /// </summary>
        private void HooKEvents()
        {
            ChannelNamesHooKEvents();
            RoutsHooKEvents();
        }

        /// <summary>
        /// 加事件
        /// </summary>
        private void ChannelNamesHooKEvents()
        {
            if (ChannelNames == null)
            {
                return;
            }
            if (ChannelNames.RxChannelNames != null || ChannelNames.RxChannelNames.Count > 0)
            {
                ChannelNames.RxChannelNames.ForEach
                    (
                    item =>
                    {
                        item.UpdateChanNameData += new EventHandler<UpdateChannelNameEventArgs>(RxChannelNames_UpdateNameData);
                    }
                    );
            }
            if (ChannelNames.TxChannelNames != null || ChannelNames.TxChannelNames.Count > 0)
            {
                ChannelNames.TxChannelNames.ForEach
                    (
                    item =>
                    {
                        item.UpdateChanNameData += new EventHandler<UpdateChannelNameEventArgs>(TxChannelNames_UpdateNameData);
                    }
                    );
            }
        }

        /// <summary>
        /// 移除事件
        /// </summary>
        private void UnChannelNamesHooKEvents()
        {
            // Mirrors ChannelNamesHooKEvents. Removing a new delegate for the same method and
            // target detaches the earlier subscription, because delegates compare equal by target
            // and method.
            if (ChannelNames == null)
            {
                return;
            }
            if (ChannelNames.RxChannelNames != null || ChannelNames.RxChannelNames.Count > 0)
            {
                ChannelNames.RxChannelNames.ForEach
                    (
                    item =>
                    {
                        item.UpdateChanNameData -= new EventHandler<UpdateChannelNameEventArgs>(RxChannelNames_UpdateNameData);
                    }
                    );
            }
            if (ChannelNames.TxChannelNames != null || ChannelNames.TxChannelNames.Count > 0)
            {
                ChannelNames.TxChannelNames.ForEach
                    (
                    item =>
                    {
                        item.UpdateChanNameData -= new EventHandler<UpdateChannelNameEventArgs>(TxChannelNames_UpdateNameData);
                    }
                    );
            }
        }

        /// <summary>
        /// 加事件
        /// </summary>
        private void RoutsHooKEvents()
        {
            if (Routs == null)
            {
                return;
            }
            if (Routs.Routs != null || Routs.Routs.Count > 0)
            {
                Routs.Routs.ForEach
                    (
                    item =>
                    {
                        item.UpdateChanData += new EventHandler<UpdateRouteEventArgs>(Routs_UpdateChanData);
                    }
                    );
            }
        }
        /// <summary>
        /// 移除事件
        /// </summary>
        private void UnRoutsHooKEvents()
        {
            if (Routs == null)
            {
                return;
            }
            if (Routs.Routs != null || Routs.Routs.Count > 0)
            {
                Routs.Routs.ForEach
                    (
                    item =>
                    {
                        item.UpdateChanData -= new EventHandler<UpdateRouteEventArgs>(Routs_UpdateChanData);
                    }
                    );
            }
        }

        /// <summary>
        /// 响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RxChannelNames_UpdateNameData(object sender, UpdateChannelNameEventArgs e)
        {

        }

        /// <summary>
        /// 响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxChannelNames_UpdateNameData(object sender, UpdateChannelNameEventArgs e)
        {

        }

        /// <summary>
        /// 响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Routs_UpdateChanData(object sender, UpdateRouteEventArgs e)
        {

        }
    }

    /// <summary>
    /// 设备IP数据
    /// </summary>
    public class DeviceIPInfo
    {
        /// <summary>
        /// IP配置
        /// </summary>
        public string Ip { get; set; }

        /// <summary>
        ///  子网掩码
        /// </summary>
        public string Mask { get; set; }
    
        /// <summary>
        ///  主机网关
        /// </summary>
        public string Gateway { get; set; }

        /// <summary>
        ///  域名解析
        /// </summary>
        public string DNS { get; set; }

        /// <summary>
        /// Each of the four fields is a NUL-terminated byte buffer; a null buffer gives an empty
        /// string through GetString.GetUTF8String.
        /// </summary>
        public DeviceIPInfo(DT_DEV_IP_INFO devipinfo)
        {
            Ip = GetString.GetUTF8String(devipinfo.ip);
            Mask = GetString.GetUTF8String(devipinfo.mask);
            Gateway = GetString.GetUTF8String(devipinfo.gateway);
            DNS = GetString.GetUTF8String(devipinfo.dns);
            
        }

    }

    /// <summary>
    /// 通道标签数据
    /// </summary>
    public class ChannelNames
    {
        /// <summary>
        /// RX通道数据
        /// </summary>
        public List<ChannelInfo> RxChannelNames { get; set; }

        /// <summary>
        /// TX通道数据
        /// </summary>
        public List<ChannelInfo> TxChannelNames { get; set; }

        public ChannelNames()
        {
            RxChannelNames = new List<ChannelInfo>();
            TxChannelNames = new List<ChannelInfo>();
        }

        /// <summary>
        /// 初始化通道数据
        /// </summary>
        /// <param name="rxnum"></param>
        /// <param name="txnum"></param>
        /// <param name="rxchannelname"></param>
        /// <param name="txchannelLablename"></param>
        /// <param name="rxid"></param>
        /// <param name="txid"></param>
        public void Initialize(int rxnum, int txnum, byte[] rxchannelname, byte[] txchannelLablename, int[] rxid, int[] txid)
        {
            //接收通道信息
            for (int i = 0; i < rxnum; i++)
            {
                // Channels beyond rxid's length are skipped, and all of them are skipped when rxid
                // is null, so rxnum 8 with 6 ids yields 6 entries.
                if (rxid != null && i < rxid.Length)
                {
                    // Labels sit in fixed 12-byte slots: channel i starts at byte i*12, so channel
                    // 3 starts at byte 36, and the text ends at the first NUL inside the slot.
                    string name = GetString.GetEncodingString(rxchannelname, i * 12, 12);
                    int id = rxid[i];
                    RxChannelNames.Add(new ChannelInfo()
                    {
                        Name = name,
                        ID = id,
                    });
                }
            }


            //发送通道信息
            for (int i = 0; i < txnum; i++)
            {
                // Same layout as the RX side: txid bounds the count, and label i starts at byte
                // i*12 of txchannelLablename.
                if (txid != null && i < txid.Length)
                {
                    string name = GetString.GetEncodingString(txchannelLablename, i * 12, 12);
                    int id = txid[i];
                    TxChannelNames.Add(new ChannelInfo()
                    {
                        Name = name,
                        ID = id,
                    });
                }
            }
        }
    }

    /// <summary>
    /// 通道数据详细
    /// </summary>
    public class ChannelInfo
    {
        /// <summary>
        /// 下拉菜单绑定的数据
        /// </summary>
        public Names ChannelNames { get; set; }

        /// <summary>
        /// 本地通道名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 原始名称
        /// </summary>
        public string OldName { get; set; }

        /// <summary>
        /// ChannelNames starts empty; SetChannelList may replace it with a source device's TX
        /// channel list, taken by reference from the route list.
        /// </summary>
        public ChannelInfo() 
        {
            ChannelNames = new Names();
        }

        /// <summary>
        /// 承载修改音频通道名称的事件
        /// </summary>
        public event EventHandler<UpdateChannelNameEventArgs> UpdateChanNameData;

        /// <summary>
        /// 修改音频通道名称数据
        /// </summary>
        /// <param name="devicename"></param>
        /// <param name="type"></param>
        /// <param name="oldname"></param>
        /// <param name="newname"></param>
        /// <param name="index"></param>
        public void OnUpdateChannelNameEventArgs(string devicename, int type, string oldname, string newname, int index)
        {
            // Raised only when a handler is attached; the sender is this channel item.
            if (UpdateChanNameData != null)
            {
                UpdateChanNameData(this, new UpdateChannelNameEventArgs(devicename, type, oldname, newname, index));
            }
        }
    }

    /// <summary>
    /// 通道路由的数据
    /// </summary>
    public class ChannelRouts
    {
        /// <summary>
        /// 路由数据
        /// </summary>
        public List<Routs> Routs { get; set; }

        public ChannelRouts()
        {
            Routs = new List<Routs>();
        }

        /// <summary>
        /// Adds 16 route entries, one per RX slot, whatever the device's rxnum. Each 36-byte record
        /// in rxsub holds a subscription text such as "Ch1@Mixer", or nothing.
        /// </summary>
        public void Initialize(byte[] rxsub, Names devicenames, string currentname, List<RouteList> routelist)
        {
            Names names = new Names();
            // A single list with a leading blank choice is built once, and all 16 entries share it
            // by reference.
            names = UpdateRouteNames(devicenames);//将name添加一个空
            for (int i = 0; i < 16; i++)
            {
                ChannelInfo channelinfo = new ChannelInfo();
                string subcription = "";
                if (i < rxsub.Length && rxsub.Length != 0)
                {
                    // Slot i starts at byte i*36, so slot 2 starts at byte 72; the text ends at
                    // its first NUL.
                    subcription = GetString.GetEncodingString(rxsub, i * 12 * 3, 36);
                }

                // A slot whose text has no "@" is treated as unsubscribed and goes to the else
                // branch, with Current "" and a blank ChannelInfo.
                if (subcription != "" && subcription.IndexOf("@") != -1)
                {
                    // Splits at the first "@": "Ch1@Mixer" gives channel "Ch1" and device "Mixer".
                    string channelname = subcription.Substring(0, subcription.IndexOf("@"));
                    string devicename = subcription.Substring(subcription.IndexOf("@") + 1);
                    // A device part of "." stands for the device being shown, so it is replaced by
                    // currentname before the route lookup.
                    if (devicename == ".")
                    {
                        devicename = currentname;
                    }
                    channelinfo = SetChannelList(channelinfo, devicename, currentname, channelname, routelist);
                    Routs.Add(new Routs()
                    {
                        RouteDeviceNames = names,
                        Current = devicename,
                        ChannelInfo = channelinfo,
                    });
                }
                else
                {
                    Routs.Add(new Routs()
                   {
                       RouteDeviceNames = names,
                       Current = "",
                       ChannelInfo = channelinfo,
                   });
                }
            }

        }

        /// <summary>
        /// 更新路由中设备的名称添加一个""
        /// </summary>
        /// <param name="devicenames"></param>
        private Names UpdateRouteNames(Names devicenames)
        {
            // Builds a new Names whose first entry is the blank pair ("", 0), followed by the same
            // pair objects as devicenames; devices A and B give "", A, B, so a route can show no
            // source device.
            Names names = new Names();
            names.NameList.Add(new DorpDownPair<string, object>("", 0));
            foreach (var item in devicenames.NameList)
            {
                names.NameList.Add(item);
            }
            return names;
        }

        /// <summary>
        /// 新增通道路由名称
        /// </summary>
        /// <param name="ch"></param>
        /// <param name="devicename"></param>
        /// <param name="currentname"></param>
        /// <param name="channelname"></param>
        /// <param name="routelist"></param>
        public ChannelInfo SetChannelList(ChannelInfo ch, string devicename, string currentname, string channelname, List<RouteList> routelist)
        {
            // A match on the source device ends the search; otherwise the last match on the current device wins.
            foreach (RouteList item in routelist)
            {
                // The subscribed device is in the list: the route offers that device's TX channel
                // choices and selects the subscribed channel name.
                if (item.RouteDevice == devicename)
                {
                    ch.ChannelNames = item.RouteChannel;
                    ch.Name = channelname;
                    return ch;
                }
                else if (item.RouteDevice == currentname)
                {
                    ch.ChannelNames = item.RouteChannel;
                    ch.Name = channelname;
                }
            }
            // When no entry matches either name, ch comes back with its empty Names and a null
            // Name.
            return ch;
        }

    }


    /// <summary>
    /// One RX route slot. It holds the device choices, the subscribed source device in Current (""
    /// when there is none), and in ChannelInfo the channel choices together with the selected
    /// channel.
    /// </summary>
    public class Routs
    {
        public Names RouteDeviceNames { get; set; }

        public string Current { get; set; }

        public ChannelInfo ChannelInfo { get; set; }

        public Routs()
        {
            RouteDeviceNames = new Names();
            ChannelInfo = new ChannelInfo();
        }    

        /// <summary>
        /// 承载通道路由更新的事件
        /// </summary>
        public event EventHandler<UpdateRouteEventArgs> UpdateChanData;
        /// <summary>
        /// 通道路由更新的事件
        /// </summary>
        /// <param name="rxdevicename"></param>
        /// <param name="rxchannel"></param>
        /// <param name="txdevicename"></param>
        /// <param name="txchannel"></param>
        /// <param name="strtxchnname"></param>
        /// <param name="tmpContext"></param>
        public void OnUpdateRouteEventArgs(string rxdevicename, int rxchannel, string txdevicename, int txchannel, string strtxchnname, IntPtr tmpContext)
        {
            // Raised only when a handler is attached; DanteDevice attaches its handler in
            // HooKEvents after the list is built.
            if (UpdateChanData != null)
            {
                UpdateChanData(this, new UpdateRouteEventArgs(rxdevicename, rxchannel, txdevicename, txchannel, strtxchnname, tmpContext));
            }
        }

    }

    /// <summary>
    /// Carries a requested rename. DanteDevices forwards Type and index to the device communicator
    /// and casts index to IntPtr.
    /// </summary>
    public class UpdateChannelNameEventArgs : EventArgs
    {
        public string DeviceName { get; private set; }

        public int Type { get; private set; }

        public string OldName { get; private set; }

        public string NewName { get; private set; }

        public int index { get; private set; }

        public UpdateChannelNameEventArgs(string devicename, int type, string oldname, string newname, int index)
        {
            DeviceName = devicename;
            Type = type;
            OldName = oldname;
            NewName = newname;
            this.index = index;
        }
    }

    /// <summary>
    /// Carries a requested route change, including a native context pointer that DanteDevices
    /// passes unchanged to SetDanteRoute.
    /// </summary>
    public class UpdateRouteEventArgs : EventArgs
    {
        public string RxDeviceName { get; private set; }

        public int RxChannel { get; private set; }

        public string TxDeviceName { get; private set; }

        public int TxChannel { get; private set; }

        public IntPtr tmpContext { get; private set; }

        public string StrtxChnname { get; private set; }

        public UpdateRouteEventArgs(string rxdevicename, int rxchannel, string txdevicename, int txchannel, string strtxchnname, IntPtr tmpContext)
        {
            RxDeviceName = rxdevicename;
            RxChannel = rxchannel;
            TxDeviceName = txdevicename;
            TxChannel = txchannel;
            StrtxChnname = strtxchnname;
            this.tmpContext = tmpContext;
        }

    }

    /// <summary>
    /// Both helpers decode with Encoding.Default and cut the text at the first NUL, which the
    /// fixed-size device buffers use as padding.
    /// </summary>
    public class GetString
    {
        /// <summary>
        /// A null array yields "", and so does an array that starts with a NUL.
        /// </summary>
        public static string GetUTF8String(byte[] data)
        {
            string result = "";
            if (data != null)
            {
                result = System.Text.Encoding.Default.GetString(data);
                int index = result.IndexOf('\0');
                if (index >= 0)
                {
                    result = result.Substring(0, index);
                }
            }
            return result;
        }

        /// <summary>
        /// Reads count bytes from index. Unlike GetUTF8String it does not check for null, and
        /// index+count must lie within data or the decoder throws.
        /// </summary>
        public static string GetEncodingString(byte[] data, int index, int count)
        {
            string result = System.Text.Encoding.Default.GetString(data, index, count);
            int end = result.IndexOf('\0');
            if (end >= 0)
            {
                result = result.Substring(0, end);
            }
            return result;
        }
    }

    /// <summary>
    /// DanteDevices.OnUpdateDataEventArgs uses the parameterless constructor, which leaves IsEnable
    /// false.
    /// </summary>
    public class UpdateDataEventArgs : EventArgs
    {
        public bool IsEnable { get; private set; }

        public UpdateDataEventArgs()
        {
        }

        /// <summary>
        /// 自定义事件构造函数
        /// </summary>
        /// <param name="isEnable">判断配置是否正确</param>
        public UpdateDataEventArgs(bool isEnable)
        {
            this.IsEnable = isEnable;
        }
    }
}
