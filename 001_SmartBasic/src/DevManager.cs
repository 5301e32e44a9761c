/*
 * Holds the process-wide state for talking to devices: the list of discovered devices, the single
 * logged-in device and the version read from the local update image. CodeDataParse is the entry
 * for incoming packets. Login and logout responses set or clear CurrentDevice; every other packet
 * is passed to the current device only when its IP matches. Setting CurrentDevice moves a set of
 * forwarding handlers from the old device to the new one, so subscribers attach once to the static
 * events and keep receiving them across device switches. Most request methods address
 * currentDevice.IP and so need a logged-in device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using ZenriLor;

using static ZenriLor.SubDevice;

using System.Collections;
using Smart.Basic.Configuration;
using static ZenriLor.Protocal;
using System.IO;
namespace Smart.Basic
{
    public class DevManager
    {
        #region 事件

        /// <summary>
        /// 该客户端收到Topo状态信息
        /// </summary>
        public static event EventHandler<NetEventArgs> GetTCPClient;

        /// <summary>
        /// Like the other events forwarded from the CurrentDevice setter, this is raised by a
        /// static handler that passes the device event's sender and arguments through unchanged.
        /// </summary>
        public static event EventHandler<NetEventArgs> SetTCPClient;

        /// <summary>
        /// Raised directly from CodeDataParse on a device-list response, not through a device
        /// subscription.
        /// </summary>
        public static event EventHandler<NetEventArgs> GetDeviceListed;

        /// <summary>
        /// Raised for every login response before its result is examined. The sender is whatever
        /// device is current at that moment.
        /// </summary>
        public static event EventHandler<NetEventArgs> DeviceLogining;
        /// <summary>
        /// 登录成功后发送
        /// </summary>
        public static event EventHandler<NetEventArgs> DeviceLogined;
        /// <summary>
        /// 登出/掉线流程
        /// </summary>
        public static event EventHandler<NetEventArgs> DeviceLogoff;

        /// <summary>
        /// Raised when a login response carries the TimeOut result.
        /// </summary>
        public static event EventHandler<NetEventArgs> DeviceLoginTimeOut;
        /// <summary>
        /// 条件取消或有同名用户登录
        /// </summary>
        public static event EventHandler<NetEventArgs> DeviceLoginFail;
        #region 组态工具新增

        /// <summary>
        /// 获取串口设置信息
        /// </summary>
        public static event EventHandler<NetEventArgs> GetSerialed;

        /// <summary>
        /// 扩展和透传用的串口配置
        /// </summary>
        public static event EventHandler<NetEventArgs> SetSerialed;


        public static event EventHandler<NetEventArgs> GetNetCfged;

        public static event EventHandler<NetEventArgs> SetNetCfged;

        public static event EventHandler<NetEventArgs> GetLicenced;

        public static event EventHandler<NetEventArgs> SetLicenced;

        public static event EventHandler<NetEventArgs> SetIPed;


        public static event EventHandler<NetEventArgs> SetAliased;

        #endregion

        public static event EventHandler<NetEventArgs> CpuLoadChanged;

        public static event EventHandler<NetEventArgs> UpdateImageing;

        public static event EventHandler<NetEventArgs> UpdateImaged;

        public static event EventHandler<NetEventArgs> UpdateDev;
        /// <summary>
        /// 获取设备工程类型（TOPO、DANTE、扩展模式、1*N模式）
        /// </summary>       
        public static event EventHandler<NetEventArgs> GetTopoType;
        public static event EventHandler<NetEventArgs> SetTopoType;

        public static event EventHandler<NetEventArgs> GetLICENCEON;
        public static event EventHandler<NetEventArgs> SetLICENCEON;

        public static event EventHandler<NetEventArgs> GetSMPRATE;
        public static event EventHandler<NetEventArgs> SetSMPRATE;

        public static event EventHandler<NetEventArgs> GetMode;
        public static event EventHandler<NetEventArgs> SetMode;
        public static event EventHandler<NetEventArgs> GetTelCountry;
        public static event EventHandler<NetEventArgs> SetTelCountry;

        public static event EventHandler<NetEventArgs> GetADDANum;
        public static event EventHandler<NetEventArgs> SetADDANum;
        #endregion
        #region  属性
        /// <summary>
        /// Search requests go to this group and port through MultEndPoint. The address lies in the
        /// IPv4 multicast range.
        /// </summary>
        private const string MultIP = "230.0.0.11";
        private const int MultPort = 1178;
        private static IPEndPoint multEndPoint;

        /// <summary>
        /// Built on first use and reused for every later search.
        /// </summary>
        private static IPEndPoint MultEndPoint
        {
            get
            {
                if (multEndPoint == null)
                {
                    multEndPoint = new IPEndPoint(IPAddress.Parse("230.0.0.11"), 1178);
                }
                return multEndPoint;
            }
        }


        private static LogicDevice currentDevice;

        /// <summary>
        /// Assigned only through the private setter, from SetCurrentDevice, SetCurrentDeviceOffLine
        /// and the logout branch of CodeDataParse.
        /// </summary>
        public static LogicDevice CurrentDevice
        {
            get { return currentDevice; }
            private set
            {
                #region 内置事件的初始化
                // Detaching before the swap keeps the old device from still raising the static
                // events. Removing a freshly created delegate works because delegates to the same
                // static method compare equal.
                if (currentDevice != null)
                {
                    currentDevice.SetSerialed -= new EventHandler<NetEventArgs>(currentDevice_SetSerialed);
                    currentDevice.GetSerialed -= new EventHandler<NetEventArgs>(currentDevice_GetSerialed);

                    currentDevice.GetTCPClient -= new EventHandler<NetEventArgs>(currentDevice_GetTCPClient);
                    currentDevice.SetTCPClient -= new EventHandler<NetEventArgs>(currentDevice_SetTCPClient);


                    currentDevice.GetNetCfged -= new EventHandler<NetEventArgs>(OnGetNetCfged);
                    currentDevice.SetNetCfged -= new EventHandler<NetEventArgs>(OnSetNetCfged);

                    currentDevice.GetLicenced -= new EventHandler<NetEventArgs>(OnGetLicenced);
                    currentDevice.SetLicenced -= new EventHandler<NetEventArgs>(OnSetLicenced);

                    currentDevice.SetIPed -= new EventHandler<NetEventArgs>(currentDevice_SetIPed);

                    currentDevice.SetAliased -= new EventHandler<NetEventArgs>(currentDevice_SetAliased);

                    currentDevice.CpuLoadChanged -= new EventHandler<NetEventArgs>(currentDevice_CpuLoadChanged);
                    currentDevice.UpdateImageing -= new EventHandler<NetEventArgs>(currentDevice_UpdateImageing);
                    currentDevice.UpdateImaged -= new EventHandler<NetEventArgs>(currentDevice_UpdateImaged);

                    currentDevice.GetTopoType -= new EventHandler<NetEventArgs>(OnGetTopoType);

                    currentDevice.SetSMPRATE -= new EventHandler<NetEventArgs>(currentDevice_SetSmpRate);
                    currentDevice.GetSMPRATE -= new EventHandler<NetEventArgs>(currentDevice_GetSmpRate);

                }

                currentDevice = value;
                // Assigning null clears the device and attaches nothing, so device events stop
                // reaching the static events until the next successful login.
                if (value != null)
                {
                    currentDevice.GetTCPClient += new EventHandler<NetEventArgs>(currentDevice_GetTCPClient);
                    currentDevice.SetTCPClient += new EventHandler<NetEventArgs>(currentDevice_SetTCPClient);

                    currentDevice.SetSerialed += new EventHandler<NetEventArgs>(currentDevice_SetSerialed);
                    currentDevice.GetSerialed += new EventHandler<NetEventArgs>(currentDevice_GetSerialed);

                    currentDevice.GetNetCfged += new EventHandler<NetEventArgs>(OnGetNetCfged);
                    currentDevice.SetNetCfged += new EventHandler<NetEventArgs>(OnSetNetCfged);

                    currentDevice.GetLicenced += new EventHandler<NetEventArgs>(OnGetLicenced);
                    currentDevice.SetLicenced += new EventHandler<NetEventArgs>(OnSetLicenced);

                    currentDevice.SetIPed += new EventHandler<NetEventArgs>(currentDevice_SetIPed);

                    currentDevice.SetAliased += new EventHandler<NetEventArgs>(currentDevice_SetAliased);

                    currentDevice.CpuLoadChanged += new EventHandler<NetEventArgs>(currentDevice_CpuLoadChanged);

                    currentDevice.GetTopoType += new EventHandler<NetEventArgs>(OnGetTopoType);

                    currentDevice.UpdateImageing += new EventHandler<NetEventArgs>(currentDevice_UpdateImageing);
                    currentDevice.UpdateImaged += new EventHandler<NetEventArgs>(currentDevice_UpdateImaged);

                    currentDevice.SetSMPRATE += new EventHandler<NetEventArgs>(currentDevice_SetSmpRate);
                    currentDevice.GetSMPRATE += new EventHandler<NetEventArgs>(currentDevice_GetSmpRate);
                }
                #endregion
            }
        }

        /// <summary>
        /// Filled only by Refresh. Login looks up the responding device here by IP, so a device
        /// missing from this list cannot become current.
        /// </summary>
        public static List<LogicDevice> AvableDevices = new List<LogicDevice>();

        /// <summary>
        /// 自动路径
        /// </summary>
        public static string DefaultUpdaeFile
        {
            // A fixed relative path under the application's base directory. GetLoacalDspVer reads
            // the file only when it exists.
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "topo\\dspv2.7.img");
            }
        }
        private static int vLocalDspVer;

        /// <summary>
        /// 要升级设备的文件版本
        /// </summary>
        public static int LocalDspVer
        {
            get { return vLocalDspVer; }
            set { vLocalDspVer = value; }
        }

        public static bool bLoadTopo { get; set; }

        public static IPAddress IP
        {
            get
            {
                if (currentDevice == null)
                {
                    return IPAddress.Parse("127.0.0.1");
                }
                return currentDevice.IP;
            }
        }
        /// <summary>
        /// True exactly when a device is current. It reflects login state only and sends nothing to
        /// the network.
        /// </summary>
        public static bool ConnState
        {
            get { return currentDevice != null; }
        }
        #endregion
        #region 构造与析构
        /// <summary>
        /// Reads the image version once, when the class is first used. Refresh reads it again each
        /// time it runs.
        /// </summary>
        static DevManager()
        {
            GetLoacalDspVer();
        }

        /// <summary>
        /// Reads bytes 8 to 11 of the image as a little-endian Int32, reversing them on a
        /// big-endian host so every host gets the same result; for example, bytes 01 02 00 00 give
        /// 513. The file must be at least 12 bytes long, or ConstrainedCopy throws. If the file is
        /// missing, the previous value is kept, which is 0 at startup.
        /// </summary>
        static void GetLoacalDspVer()
        {
            if (File.Exists(DefaultUpdaeFile))
            {
                byte[] image = File.ReadAllBytes(DefaultUpdaeFile);

                byte[] iveBytes = new byte[4];

                Array.ConstrainedCopy(image, 8, iveBytes, 0, 4);

                if (!BitConverter.IsLittleEndian)
                {
                    Array.Reverse(iveBytes);
                }

                vLocalDspVer = BitConverter.ToInt32(iveBytes, 0);
            }
        }
        #endregion
        #region 无线
        /// <summary>
        /// Uses IP rather than currentDevice.IP, so with nobody logged in the request goes to
        /// loopback instead of throwing.
        /// </summary>
        public static void GetWirelessSi()
        {
            ZenriLor.Interface.GetWirelessSi(IP);
        }

        public static void SetWirelessSi(WirelessMic_SetData_t Mic)
        {
            ZenriLor.Interface.SetWirelessSi(IP, Mic);
        }
        #endregion
        #region 脚本执行
        /// <summary>
        /// Replaces AvableDevices with new LogicDevice objects built from the list the interface
        /// fills for topokye, each given the vlan flag, then re-reads the local image version.
        /// CurrentDevice is not touched, so after a refresh it is no longer one of the listed
        /// objects.
        /// </summary>
        public static void Refresh(uint topokye, bool vlan)
        {
            ArrayList ar = new ArrayList();
            ZenriLor.Interface.GetDevInfoList(ref ar, topokye);
            AvableDevices.Clear();
            foreach (object item in ar)
            {
                LogicDevice p = new LogicDevice((ZenriLor.SubDevice.devinfo)item, vlan);
                AvableDevices.Add(p);
            }
            GetLoacalDspVer();
        }
        #endregion
        #region 搜索与登录
        /// <summary>
        /// 发送设备信息获取
        /// </summary>
        public static void SearchDevice()
        {
            // Sends the search to the multicast endpoint rather than to a single device's IP.
            ZenriLor.Interface.SearchDevInfo(MultEndPoint);
        }

        static LogicDevice reLoginOnlogicDevice;

        static string reLoginOnname;
        static string reLoginOnpsw;
        /// <summary>
        /// Logs off the current device first, then starts the login on the given one. CurrentDevice
        /// changes only when a Success login response reaches CodeDataParse.
        /// </summary>
        public static void LoginOn(LogicDevice logicDevice, string name, string psw)
        {
            LoginOff();
            logicDevice.LogIn(name, psw);        
        }
        /// <summary>
        /// Does nothing when no device is current. CurrentDevice is cleared only when the matching
        /// logout response arrives in CodeDataParse.
        /// </summary>
        public static void LoginOff()
        {
            if (currentDevice != null)
                CurrentDevice.LogOff();
        }

        static IPAddress changingIp;
        #endregion


        #region 事件处理

        /// <summary>
        /// This handler and the ones below are the forwarders attached in the CurrentDevice setter;
        /// each passes sender and arguments unchanged to the static event of the same meaning.
        /// </summary>
        static void currentDevice_CpuLoadChanged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(CpuLoadChanged, sender, e);
        }

        static void currentDevice_SetAliased(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetAliased, sender, e);
        }

        static void currentDevice_SetIPed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetIPed, sender, e);
        }

        static void currentDevice_UpdateImageing(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(UpdateImageing, sender, e);
        }

        static void currentDevice_UpdateImaged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(UpdateImaged, sender, e);
        }
        #region 采样率
        static void currentDevice_SetSmpRate(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetSMPRATE, sender, e);
        }

        static void currentDevice_GetSmpRate(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetSMPRATE, sender, e);
        }
        #endregion

        #endregion

        #region 作动

        #region 串口相关控制
        /// <summary>
        /// 请求串口配置
        /// </summary>
        public static void GetSerial()
        {
            // Throws NullReferenceException when no device is logged in. The same holds for the
            // other requests below that read currentDevice.IP, so call them only after login.
            ZenriLor.Interface.GetSerialInfo(currentDevice.IP);
        }

        public static void SetSerialInfo(SerialInfo serialInfo)
        {
            ZenriLor.Interface.SetSerialInfo(currentDevice.IP, serialInfo);
        }

        static void currentDevice_SetSerialed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetSerialed, sender, e);
        }

        static void currentDevice_GetSerialed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetSerialed, sender, e);
        }

        public static void GetTCPClientInfo()
        {
            ZenriLor.Interface.GetTCPClientInfo(currentDevice.IP);
        }

        public static void SetTCPClientInfo(TCPInfo tcpInfo)
        {
            ZenriLor.Interface.SetTCPClientInfo(currentDevice.IP, tcpInfo);
        }

        static void currentDevice_GetTCPClient(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetTCPClient, sender, e);
        }

        static void currentDevice_SetTCPClient(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetTCPClient, sender, e);
        }
        #region 网络设置
        /// <summary>
        /// 获取网络设置 
        /// </summary>
        public static void GetNetConfig()
        {
            ZenriLor.Interface.GetNetCfgInfo(currentDevice.IP);

        }
        /// <summary>
        /// 设置网络设置
        /// </summary>
        /// <param name="config">网络设置</param>
        public static void SetNetConfig(NetCfgInfo config)
        {
            ZenriLor.Interface.SetNetCfgInfo(currentDevice.IP, config);
            changingIp = config.IP;
        }


        static void OnSetNetCfged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetNetCfged, sender, e);
        }

        static void OnGetNetCfged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetNetCfged, sender, e);
        }

        #endregion

        #region 采样率
        /// <summary>
        /// 获取采样率
        /// </summary>
        public static void GetSmpRate()
        {
            Interface.GetSmpRateInfo(currentDevice.IP);
        }

        /// <summary>
        /// 设置采样率
        /// </summary>
        /// <param name="type">类型</param>
        public static void SetSmpRate(int type)
        {
            Interface.SetSmpRateInfo(currentDevice.IP, type);
        }
        #endregion

        #region 授权序列
        /// <summary>
        /// 获取序列
        /// </summary>
        public static void GetLicenceInfo()
        {
            ZenriLor.Interface.GetLicenceInfo(currentDevice.IP);

        }

        public static void SetLicenceInfo(LicenceInfo license)
        {
            ZenriLor.Interface.SetLicenceInfo(currentDevice.IP, license);

        }

        static void OnSetLicenced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetLicenced, sender, e);
        }

        static void OnGetLicenced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetLicenced, sender, e);
        }
        #endregion

        #region 待续

        public static bool GetDevInfo(out devinfo devInfo)
        {

            return ZenriLor.Interface.GetDevInfo(currentDevice.IP, out devInfo);
        }

        public static bool UpgradeDev(string filePath)
        {
            return ZenriLor.Interface.UpgradeDev(currentDevice.IP, filePath);
        }

        #endregion

        #region 工程类型
        //Topo/扩展工程类型设置与获取
        public static void GetTopoTypeInfo(LogicDevice currentDevice)
        {
            ZenriLor.Interface.GetTopoTypeInfo(currentDevice.IP);
        }

        public static void SetTopoTypeInfo(int topoType, LogicDevice currentDevice)
        {
            ZenriLor.Interface.SetTopoTypeInfo(currentDevice.IP, topoType);
        }


        static void OnSetTopoType(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetTopoType, sender, e);
        }

        static void OnGetTopoType(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetTopoType, sender, e);
        }

        #endregion

        #endregion

        #endregion

        #region 内部操作

        /// <summary>
        /// Picks the first device in AvableDevices with the given IP, stores the login's user info
        /// on it and makes it current; ob must be a tagUserInfo, or the cast throws. With no match
        /// nothing changes, and CodeDataParse reports a failed login unless that IP was already
        /// current.
        /// </summary>
        internal static void SetCurrentDevice(IPAddress ip, object ob)
        {

            if (AvableDevices.Where(p => p.IP.Equals(ip)).ToList().Count > 0)
            {
                var device = AvableDevices.Where(p => p.IP.Equals(ip)).ToList()[0];
                device.CurrentUser = (tagUserInfo)ob;
                CurrentDevice = device;
            }
        }

        /// <summary>
        /// Clears the current device only when the IP matches it, so an offline report for another
        /// device is ignored.
        /// </summary>
        internal static void SetCurrentDeviceOffLine(IPAddress ip)
        {
            if (CurrentDevice != null && CurrentDevice.IP.Equals(ip))
            {
                CurrentDevice = null;
            }
        }
        #endregion


        /// <summary>
        /// 透传数据处理入口
        /// </summary>
        /// <param name="packData"></param>
        public static void CodeDataParse(CorePackData packData)
        {
            // Built once and handed to every event raised for this packet.
            NetEventArgs data = new NetEventArgs(packData);
            switch (packData.messageType)
            {
                #region 登录登出
                case eInfoType.MSG_LOGIN_RES:
                    EventHelper.RaiseNetEvent(DeviceLogining, currentDevice, data);
                    if (packData.result == strCode.Success)
                    {
                        SetCurrentDevice(packData.IP, packData.objData);
                        // Confirms the lookup in SetCurrentDevice succeeded. A Success from a
                        // device missing from AvableDevices leaves currentDevice null or on
                        // another IP, and the login ends in DeviceLoginFail instead of
                        // DeviceLogined.
                        if (currentDevice == null || !currentDevice.IP.Equals(packData.IP))
                        {
                            EventHelper.RaiseNetEvent(DeviceLoginFail, currentDevice, data);
                            break;
                        }
                        EventHelper.RaiseNetEvent(DeviceLogined, currentDevice, data);
                        //获取当前序列信息
                        if (BasicConfig.ModuleInfo.IsHaveCA)
                            GetWirelessSi();
                        // After DeviceLogined the follow-up requests go out in a fixed order:
                        // wireless data when ModuleInfo.IsHaveCA is set, then GPIO levels, then
                        // the topo download, then the topo type.
                        Interface.GetDevGpioLevel(currentDevice.IP);
                        System.Console.WriteLine("发送下载场景请求，来源设备ip是{0}", currentDevice.IP.ToString());
                        ZenriLor.Interface.DownloadTopoMat(currentDevice.IP, 255, 255, "");
                        //设备Topo/扩展类型
                        GetTopoTypeInfo(currentDevice);

                    }
                    else if (packData.result == strCode.TimeOut)
                    {
                        EventHelper.RaiseNetEvent(DeviceLoginTimeOut, currentDevice, data);
                        System.Console.WriteLine("登录超时事件触发");
                    }
                    else if (packData.result == strCode.UserOrNameError
                                            || packData.result == strCode.UserIsOnLine
                                            || packData.result == strCode.Failure)
                    {

                        EventHelper.RaiseNetEvent(DeviceLoginFail, currentDevice, data);
                    }
                    // Results other than Success, TimeOut and the three failure codes above raise
                    // only DeviceLogining.
                    break;
                case eInfoType.MSG_LOGOUT_RES:
                    // A logout clears the device only when it comes from the current device's IPv4
                    // address, compared as numbers through Address, and its result is not OffFail.
                    if ((CurrentDevice != null)
                        && (CurrentDevice.IP.Address == packData.IP.Address)
                        && (packData.result != strCode.OffFail))
                    {
                        // Clearing through the property first detaches the forwarding handlers.
                        // DeviceLogoff is then raised with currentDevice as sender, and that field
                        // is already null at this point.
                        CurrentDevice = null;
                        EventHelper.RaiseNetEvent(DeviceLogoff, currentDevice, data);
                        System.Console.WriteLine("登出{0}", packData.IP);
                    }
                    break;
                #endregion

                case eInfoType.MSG_GET_DEV_RES:
                    // Device-list responses are raised whether or not a device is current.
                    EventHelper.RaiseNetEvent(GetDeviceListed, CurrentDevice, data);
                    break;
                #region 组态工具新增
                case eInfoType.MSG_DEV_UPDATE_RES:
                    EventHelper.RaiseNetEvent(UpdateDev, CurrentDevice, data);
                    break;
                #endregion

                default:
                    // Every other message type goes only to the current device, and only when the
                    // packet came from that device's IP. With nobody logged in, such packets are
                    // dropped.
                    if (currentDevice != null && currentDevice.IP.Equals(packData.IP))
                    {
                        currentDevice.Process(packData);
                    }
                    break;
            }
             
        }
    }
}
