/*
 * Keeps the latest device list received from the device communicator and derives from it the
 * drop-down data the interface binds to: the device names, a route list of each device's TX
 * channels, and a DanteDevice built for the selected device. Each Update from
 * DanteDeviceCommunicate.Instance replaces the stored list, rebuilds DeviceNames and raises
 * UpdateData. Rename and route requests go out through a private communicator. UpdateLocalData and
 * UpdateLocalRoute write their outcome back into the stored byte buffers, so the next selection
 * rebuild reads the changed values. Assigning CurrentSelect builds a fresh DanteDevice from the
 * stored record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenriLor;
using static ZenriLor.SubDevice;
using Smart.WinUI.UserControls;

namespace DCApp
{
    /// <summary>
    /// Dante设备管理
    /// </summary>
    public  class DanteDevices
    {
        #region 单例构造函数

        /// <summary>
        /// Lock for the double-checked creation in Instance.
        /// </summary>
        private static object lockObject = new object();
        //唯一实例
        private static DanteDevices instance;
        
        /// <summary>
        /// 获取当前实例
        /// </summary>
        public static DanteDevices Instance
        {
            get
            {
                if (instance == null)
                {
                    // The second null test under the lock stops two threads that both saw null
                    // from each creating an instance.
                    lock (lockObject)
                    {
                        if (instance == null)
                        {
                            instance = new DanteDevices();
                        }
                    }
                }
                return instance;
            }
        }

        #endregion 单例构造函数

        /// <summary>
        /// 当前DanteDevice
        /// </summary>
        public DanteDevice DanteDevice
        {
            get
            {
                return danteDevice;
            }
        }
       
        /// <summary>
        /// 初始路由数据的节点
        /// </summary>
        public List<RouteList> RouteList
        {
            // Rebuilt from the stored device list on every read, so each caller gets a new list
            // that reflects the current buffers.
            get
            {
                return InitRoutTxChannel();
            }
        }
        /// <summary>
        /// 设备名名称列表
        /// </summary>
        public Names DeviceNames { get; set; }

        /// <summary>
        /// 本地IP配置名称列表
        /// </summary>
        public Names LocalIpNames { get; set; }

        private DorpDownPair<string, object> currentSelect;

        /// <summary>
        /// 当前选中设备配置
        /// </summary>
        public DorpDownPair<string, object> CurrentSelect
        {
            get
            {
                return currentSelect;
            }
            set
            {
                // After the first selection every assignment rebuilds the device, even with the
                // same value, so the form's re-selection shows the data stored since; a cleared
                // selection leaves it uninitialized.
                if (currentSelect != null || (CurrentSelect != value))
                {
                    danteDevice = new DanteDevice();
                    currentSelect = value;
                    if (currentSelect != null)
                    {
                        // Looks up the first record with the selected name and builds the device
                        // with flag 0, the shared DeviceNames and a freshly built route list; the
                        // selection's Name also serves as currentname for "." subscriptions.
                        DanteDevice.Initialize(DT_DEV_INFO_LIST.devinfo.FirstOrDefault(item => item.GetName() == currentSelect.Name), 0, DeviceNames, currentSelect.Name, RouteList);
                    }
                }
            }
        }

        /// <summary>
        /// 设备网络信息
        /// </summary>
        private DT_DEV_INFO_LIST DT_DEV_INFO_LIST;

        /// <summary>
        /// Separate communicator that sends the rename and route commands; device list updates
        /// arrive from DanteDeviceCommunicate.Instance instead.
        /// </summary>
        private DanteDeviceCommunicate ddCommunicate = new DanteDeviceCommunicate();

        /// <summary>
        /// Starts empty so that DanteDevice is non-null before any selection.
        /// </summary>
        private DanteDevice danteDevice = new DanteDevice();

        public DanteDevices()
        {
            DeviceNames = new Names();
            LocalIpNames = new Names();
            // Subscribed for the lifetime of this object; each update replaces the stored device
            // list.
            DanteDeviceCommunicate.Instance.Update += new EventHandler<UpdateEventArgs>(UpdateEventArgs);
        }

        /// <summary>
        /// 设备列表更新
        /// </summary>
        private void UpdateEventArgs(object sender, UpdateEventArgs e)
        {
            // Names are rebuilt before UpdateData is raised, so handlers see the new DeviceNames.
            Initialize(e.devinfoList);
            OnUpdateDataEventArgs();
        }

        /// <summary>
        /// 初始化设备名称列表
        /// </summary>
        /// <param name="devinfoList"></param>
        public void Initialize(DT_DEV_INFO_LIST devinfoList)
        {
            DT_DEV_INFO_LIST = devinfoList;
            // Cleared in place rather than replaced, so holders of this Names object see the new
            // contents.
            DeviceNames.NameList.Clear();
            // The number of entries is bounded by both devnum and devinfo's length, so devnum 5
            // with 3 records gives 3 names; each pair's value is the record index.
            for (int i = 0; i < DT_DEV_INFO_LIST.devnum; i++)
            {
                if (DT_DEV_INFO_LIST.devinfo != null && i < DT_DEV_INFO_LIST.devinfo.Length)
                {
                    DeviceNames.NameList.Add(new DorpDownPair<string, object>(GetString.GetUTF8String(DT_DEV_INFO_LIST.devinfo[i].name), i));
                }
            }

        }

        /// <summary>
        /// 承载数据更新的事件
        /// </summary>
        public event EventHandler<UpdateDataEventArgs> UpdateData;
        /// <summary>
        /// 触发更新的事件
        /// </summary>
        public void OnUpdateDataEventArgs()
        {
            if (UpdateData != null)
            {
                UpdateData(this, new UpdateDataEventArgs());
            }
        }

        /// <summary>
        /// 初始化路由数据
        /// </summary>
        public List<RouteList> InitRoutTxChannel()
        {
            List<RouteList> routelist = new List<RouteList>();
            if (DT_DEV_INFO_LIST.devnum != 0)
            {
                for (int i = 0; i < DT_DEV_INFO_LIST.devnum; i++)
                {
                    if (DT_DEV_INFO_LIST.devinfo != null && i < DT_DEV_INFO_LIST.devinfo.Length)
                    {
                        // One RouteList per record, pairing its name with its TX channel choices;
                        // SetChannelList matches subscriptions against RouteDevice.
                        string devicename = GetString.GetUTF8String(DT_DEV_INFO_LIST.devinfo[i].name);
                        Names txchannelname = TxChannel(DT_DEV_INFO_LIST.devinfo[i]);
                        routelist.Add(new RouteList()
                        {
                            RouteDevice = devicename,
                            RouteChannel = txchannelname
                        });
                    }
                }
            }
            return routelist;
        }

        /// <summary>
        /// 初始化节点
        /// </summary>
        /// <param name="devinfo"></param>
        public Names TxChannel(DT_DEV_INFO devinfo)
        {
            Names names = new Names();
            // A leading blank choice ("", 0) lets a route show no channel; txnum 2 gives "", label
            // 0, label 1, with the TX ids as values.
            names.NameList.Add(new DorpDownPair<string, object>("", 0));
            for (int i = 0; i < devinfo.txnum; i++)
            {
                if (devinfo.txid != null && i < devinfo.txid.Length)
                {
                    // Same 12-byte slot layout as ChannelNames.Initialize: label i starts at byte
                    // i*12.
                    names.NameList.Add(new DorpDownPair<string, object>(GetString.GetEncodingString(devinfo.txchannelLablename, i * 12, 12), devinfo.txid[i]));
                }
            }
            return names;

        }


        /// <summary>
        /// 更新通道名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateChannelNameEventArgs(object sender, UpdateChannelNameEventArgs e)
        {
            try
            {
                // Any exception from the communicator is caught and discarded, so the caller gets
                // no failure from here.
                ddCommunicate.SetChannelName(e.DeviceName, e.Type, e.OldName, e.NewName, (IntPtr)e.index);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 更新通道路由
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateRouteEventArgs(object sender, UpdateRouteEventArgs e)
        {
            try
            {
                // As in UpdateChannelNameEventArgs, exceptions are discarded; the context pointer
                // is passed through untouched.
                ddCommunicate.SetDanteRoute(e.RxDeviceName, e.RxChannel, e.TxDeviceName, e.TxChannel, e.StrtxChnname, e.tmpContext);
            }
            catch
            {
            }
        }


        /// <summary>
        /// 更新通道名称数据
        /// </summary>
        /// <param name="nameinfo"></param>
        /// <param name="index"></param>
        /// <param name="issuccess"></param>
        /// <param name="iType"></param>
        public void UpdateLocalData(stuProcNameInfo nameinfo, int index, bool issuccess, int iType)
        {
            // Success writes the new name, and failure writes the old name back, so the stored
            // record ends up with the old name again.
            if (issuccess)
            {
                ModifyData(nameinfo, nameinfo.newname, index, iType);
            }
            else
            {
                ModifyData(nameinfo, nameinfo.oldname, index, iType);
            }
        }

        /// <summary>
        /// 修改数据   
        /// </summary>
        /// <param name="nameinfo"></param>
        /// <param name="name"></param>
        /// <param name="index"></param>
        /// <param name="itype"></param>
        private void ModifyData(stuProcNameInfo nameinfo, byte[] name, int index, int itype)
        {
            // ModifyData reads itype this way: 0 renames the device itself, 1 changes an RX
            // channel label and 2 a TX channel label; other values change nothing.
            string strdevice = GetString.GetUTF8String(nameinfo.strdev);
            if (itype == 0)
            {
                for (int i = 0; i < DT_DEV_INFO_LIST.devnum; i++)
                {
                    if (DT_DEV_INFO_LIST.devinfo != null && i < DT_DEV_INFO_LIST.devinfo.Length)
                    {
                        string devicename = GetString.GetUTF8String(DT_DEV_INFO_LIST.devinfo[i].name);
                        // Every record whose name matches is renamed, not just the first one.
                        if (string.Equals(strdevice, devicename))
                        {
                            DT_DEV_INFO_LIST.devinfo[i].name = name;
                        }
                    }
                }
                // Device names feed DeviceNames and UpdateData, so those are rebuilt and raised
                // here; the label changes below raise nothing.
                Initialize(DT_DEV_INFO_LIST);
                OnUpdateDataEventArgs();
            }
            else
            {
                for (int i = 0; i < DT_DEV_INFO_LIST.devnum; i++)
                {
                    if (DT_DEV_INFO_LIST.devinfo != null && i < DT_DEV_INFO_LIST.devinfo.Length)
                    {
                        string devicename = GetString.GetUTF8String(DT_DEV_INFO_LIST.devinfo[i].name);
                        if (string.Equals(strdevice, devicename))
                        {
                            byte[] namelabel = new byte[12];
                            namelabel = name;
                            // Both branches force the label to exactly 12 bytes: shorter names are
                            // padded with zero bytes and longer ones are cut, so the whole slot is
                            // overwritten.
                            if (namelabel.Length < 12)
                            {
                                Array.Resize(ref namelabel, 12);
                            }
                            else
                            {
                                Array.Resize(ref namelabel, 12);
                            }
                            if (itype == 1)
                            {
                                // Slot index starts at byte index*12, so index 2 writes bytes 24
                                // to 35 of rxchannelname.
                                Array.Copy(namelabel, 0, DT_DEV_INFO_LIST.devinfo[i].rxchannelname, index * 12, 12);
                            }
                            else if (itype == 2)
                            {
                                Array.Copy(namelabel, 0, DT_DEV_INFO_LIST.devinfo[i].txchannelLablename, index * 12, 12);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 更新本地连接信息
        /// </summary>
        /// <param name="routeinfo"></param>
        public void UpdateLocalRoute(stuProcRouteInfo routeinfo)
        {
            string rxdevice = GetString.GetUTF8String(routeinfo.rxdevice);
            int rxchannel = routeinfo.rxchannel;
            string txchannelname = GetString.GetUTF8String(routeinfo.txchannelname);
            string txdevice = GetString.GetUTF8String(routeinfo.txdevice);

            string txchn = "";
            // A TX device of "-" is stored as an empty subscription; otherwise the text takes the
            // "channel@device" form that ChannelRouts.Initialize parses.
            if (txdevice == "-")
            {
                txchn = "";
            }
            else
            {
                txchn = txchannelname + "@" + txdevice;
            }

            for (int i = 0; i < DT_DEV_INFO_LIST.devnum; i++)
            {
                if (DT_DEV_INFO_LIST.devinfo != null && i < DT_DEV_INFO_LIST.devinfo.Length)
                {
                    string devicename = GetString.GetUTF8String(DT_DEV_INFO_LIST.devinfo[i].name);
                    if (string.Equals(rxdevice, devicename))
                    {
                        byte[] namelabel = System.Text.Encoding.Default.GetBytes(txchn);

                        // Padded with zero bytes to a full 36-byte slot. An empty text becomes 36
                        // zeros, which ChannelRouts.Initialize reads as unsubscribed. Only the
                        // first 36 bytes of a longer text are copied.
                        if (namelabel.Length < 36)
                        {
                            Array.Resize(ref namelabel, 36);
                        }

                        // rxchannel is 1-based: channel 1 writes bytes 0 to 35, and channel 3
                        // starts at byte 72.
                        Array.Copy(namelabel, 0, DT_DEV_INFO_LIST.devinfo[i].rxsub, (rxchannel - 1) * 12 * 3, 36);
                    }
                }
            }
        }

    }

    #region 路由
    /// <summary>
    /// Pairs a device name with its TX channel choices; built by InitRoutTxChannel and searched by
    /// ChannelRouts.SetChannelList.
    /// </summary>
    public class RouteList
    {
        public string RouteDevice { get; set; }

        public Names RouteChannel { get; set; }

        public RouteList()
        {
            RouteChannel = new Names();
        }
    }

    /// <summary>
    /// Wrapper around the drop-down pair list; the initializer gives every instance its own empty
    /// list.
    /// </summary>
    public class Names
    {
        public List<DorpDownPair<string, object>> NameList { get; set; } = new List<DorpDownPair<string, object>>();
    }
    #endregion 路由
}
