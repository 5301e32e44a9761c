/*
 * Wraps a native device-control library behind a shared singleton. Start picks a local network
 * adapter and opens a connection handle, registering DTEvent as the event callback. The Set and
 * Request methods send commands over that handle: each first checks IsSendEnable, which needs a
 * nonzero handle and the Send flag on, then calls its native function up to SendCount times until
 * it returns 0. Native events reach DTEvent, which either re-runs the device search or unmarshals
 * a result structure, then raises Update, UpdateName or UpdateRouteInfo. Connhandle and callback
 * are static, StopSend and ResetSend gate every command, and UnInitDante releases the handle.
 */
using System;
using System.Collections;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Threading;
using Microsoft.Win32;
using static ZenriLor.SubDevice;
using static Smart.WinUI.Lib.Win32;
using Smart.WinUI.UserControls;
using System.ComponentModel;
using DCApp.Properties;
using System.Windows.Forms;
using System.IO;

namespace DCApp
{
    public sealed class DanteDeviceCommunicate
    {
        /// <summary>
        /// The outer null check skips the lock once the instance exists. The inner check stops two
        /// threads that both saw null from each building one. The constructor is public, so `new`
        /// can still make more instances, and they all share the static handle and callback.
        /// </summary>
        private static DanteDeviceCommunicate instance;
        private static readonly object lockObject = new object();

        public static DanteDeviceCommunicate Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (lockObject)
                    {
                        if (instance == null)
                        {
                            instance = new DanteDeviceCommunicate();
                        }
                    }
                }
                return instance;
            }
        }


        enum Result
        {
            Fail = -1,
            Success = 0,
        }


        /// <summary>
        /// The do/while loops below run with cnt from 0 to 3, so a command is tried at least once
        /// and at most 4 times. There is no pause between attempts.
        /// </summary>
        const int SendCount = 4;
        /// <summary>
        /// Read by IsSendEnable; StopSend clears it and ResetSend sets it again, each under
        /// lockObjec.
        /// </summary>
        bool Send { get; set; } = true;
        private static readonly object lockObjec = new object();
        public void StopSend()
        {
            lock (lockObjec)
            {
                Send = false;
            }
        }

        public void ResetSend()
        {
            lock (lockObjec)
            {
                Send = true;
            }
        }

        /// <summary>
        /// Every command method, SearchDanteDevice and UnInitDante return early when this is false.
        /// That happens before Init has produced a handle, or after StopSend.
        /// </summary>
        private bool IsSendEnable()
        {
            if (Connhandle == IntPtr.Zero
                || !Send)
                return false;
            else
                return true;
        }

        public DanteDeviceCommunicate()
        {
        }       

        /// <summary>
        /// Stays zero until InitDante stores a handle from Init. If Init throws, the catch leaves
        /// the previous value in place.
        /// </summary>
        private static IntPtr Connhandle = IntPtr.Zero;
        /// <summary>
        /// Holding the delegate in a static field keeps it reachable for the garbage collector
        /// while native code still holds a pointer to it.
        /// </summary>
        private static DT_Event callback;
        /// <summary>
        /// Set by SearchDanteDevice; DTEvent reads the list it points to as a DT_DEV_INFO_LIST.
        /// </summary>
        public IntPtr ConnSearch;
        /// <summary>
        /// Set true on a changed-device event and back to false on add-device and cancel events.
        /// </summary>
        public static bool IsRefresh = false;
        public DT_LOCALIP_INFO_LIST localIpInfoList;
        /// <summary>
        /// Checks both named services in whatever order GetServices lists them. The result is that
        /// of the last match found, and it stays true when neither service is installed.
        /// </summary>
        public bool IsServiceStart()
        {
            bool result = true;
            ServiceController[] services = ServiceController.GetServices();
            foreach (ServiceController serviceController in services)
            {
                if (serviceController.ServiceName == "DanteDiscovery")
                {
                    result = Service(serviceController, "DanteDiscovery");
                }
                if (serviceController.ServiceName == "conmon")
                {
                    result = Service(serviceController, "conmon");
                }
            }

            return result;

        }


        /// <summary>
        /// 启动服务线程
        /// </summary>
        /// <param name="scTemp"></param>
        private bool Service(ServiceController scTemp, string serviceName)
        {
            bool result = true;

            ServiceController serviceController = new ServiceController(serviceName);


            if (serviceController.Status == ServiceControllerStatus.Stopped)
            {
                try
                {
                    serviceController.Start();
                    result = true;

                }
                catch
                {
                    MessageBox.Show(serviceController.DisplayName + Resources.DanteForm_Service);
                    result = false;
                    return result;
                }

                // Start() returns before the service leaves Stopped, so poll once a second until
                // it does, for at most 30 s; a service still stopped then could not be started.
                int cnt = 0;
                while (serviceController.Status == ServiceControllerStatus.Stopped)
                {
                    if (cnt++ == 30)
                    {
                        MessageBox.Show(serviceController.DisplayName + Resources.DanteForm_Service);
                        return false;
                    }
                    Thread.Sleep(1000);
                    serviceController.Refresh();
                }

            }

            return result;
        }
        /// <summary>
        /// 设置Channel名字
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="type"></param>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        /// <param name="tmpContext"></param>
        /// <returns></returns>
        public bool SetChannelName(string deviceName, int type, string oldName, string newName, IntPtr tmpContext)
        {
            if (!IsSendEnable())
            {
                return false;
            }

            bool result = false;
            int cnt = 0;
            do
            {
                if (DT_SetName(Connhandle, deviceName, type, oldName, newName, tmpContext) == 0)
                {
                    result = true;
                    break;
                }
                cnt++;
            }
            while (cnt < SendCount);
            return result;
        }

        /// <summary>
        /// 设置声音线路
        /// </summary>
        /// <param name="rxDeviceName"></param>
        /// <param name="rxChannel"></param>
        /// <param name="txDeviceName"></param>
        /// <param name="txChannel"></param>
        /// <param name="tmpContext"></param>
        /// <returns></returns>
        public bool SetDanteRoute(string rxDeviceName, int rxChannel, string txDeviceName, int txChannel, string strtxChnname, IntPtr tmpContext)
        {
            if (!IsSendEnable())
            {
                return false;
            }

            bool result = false;
            int cnt = 0;
            do
            {
                if (DT_SetRoute(Connhandle, rxDeviceName, rxChannel, txDeviceName, txChannel, strtxChnname, tmpContext) == 0)
                {
                    result = true;
                    break;
                }
                cnt++;
            }
            while (cnt < SendCount);
            return result;

        }

        /// <summary>
        /// 搜索设备列表
        /// </summary>
        public IntPtr SearchDanteDevice(DT_CBSearch cb, IntPtr context)
        {
            if (!IsSendEnable())
            {
                return IntPtr.Zero;
            }
            this.ConnSearch = DT_DevSearch(Connhandle, cb, context);
            return ConnSearch;
        }

        /// <summary>
        /// 初始化Dante
        /// </summary>

        public void Start()
        {
            try
            {
                callback = new DT_Event(DTEvent);
                int localIp = GetLocalIpAddressID();
                InitDante(localIp, callback, IntPtr.Zero);
                return;
            }
            catch
            {
            }
            return;
        }

        /// <summary>
        /// 获取本机Dante网卡ID、IP
        /// </summary>
        /// <returns></returns>
        private int GetLocalIpAddressID()
        {
            int routeId = 0;

            try
            {
                ArrayList LocalIP = new ArrayList(0);
                DectectNetInterface(ref LocalIP);
                for (int i = 0; i < LocalIP.Count; i += 2)
                {
                    string name = LocalIP[i].ToString();
                    DanteDevices.Instance.LocalIpNames.NameList.Add(new DorpDownPair<string, object>(name, LocalIP[i + 1]));
                }

                routeId = Convert.ToInt32(DanteDevices.Instance.LocalIpNames.NameList[0].Value);
                return routeId;
            }
            catch
            {

            }
            return routeId;
        }

        /// <summary>
        /// 获取可用的dante本机网卡ID(2017)
        /// </summary>
        /// <param name="LocalIP"></param>
        /// <returns></returns>
        public static bool DectectNetInterface(ref ArrayList LocalIP)
        {
            if (LocalIP == null)
                return false;
            NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
            bool isConnect = false;
            foreach (NetworkInterface net in interfaces)
            {
                if (net.OperationalStatus == OperationalStatus.Down)
                    continue;
                // An interface without IPv4 (an IPv6-only tunnel, say) cannot serve as a route id:
                // .NET throws from GetIPv4Properties for it, and Mono gives it an index anyway.
                if (!net.Supports(NetworkInterfaceComponent.IPv4))
                    continue;
                var property = net.GetIPProperties();
                IPv4InterfaceProperties v4 = property.GetIPv4Properties();
                // An index of 0 cannot be passed on as a route id, so such interfaces are skipped.
                if (v4.Index == 0)
                    continue;
                // The adapter's Connection subkey is found by the interface Id under the network
                // class key and opened read-only. If the key is missing, the interface is not
                // added.
                string lpRegKey = "SYSTEM\\CurrentControlSet\\Control\\Network\\{4D36E972-E325-11CE-BFC1-08002BE10318}\\" + net.Id + "\\Connection";
                RegistryKey rKey = Registry.LocalMachine.OpenSubKey(lpRegKey, false);

                if (rKey != null)
                {
                    string lpMediaSubType = rKey.GetValue("PnpInstanceID", "").ToString();
                    int lpMediaType = Convert.ToInt32(rKey.GetValue("MediaSubType", 0));
                    // An interface is added if its PnpInstanceID is longer than 3 characters and
                    // starts with "PCI", or if MediaSubType equals 2. A value of exactly "PCI"
                    // fails the length test.
                    if ((lpMediaSubType.Length > 3 && lpMediaSubType.Substring(0, 3) == "PCI") || lpMediaType == 2)
                    {
                        LocalIP.Add(net.Name);
                        LocalIP.Add(v4.Index);
                    }
                }

                isConnect = true;
            }

            return isConnect;

        }

        /// <summary>
        /// 获取Dante信息
        /// </summary>
        private void GetDante()
        {
            IntPtr lip;
            lip = DT_GetLocalIp(IntPtr.Zero);

            // lip must point to memory laid out as DT_LOCALIP_INFO_LIST. The loop reads at most
            // devnum entries of devinfo.
            localIpInfoList = (DT_LOCALIP_INFO_LIST)Marshal.PtrToStructure(lip, typeof(DT_LOCALIP_INFO_LIST));

            for (int i = 0; i < localIpInfoList.devnum; i++)
            {
                if (localIpInfoList.devinfo[i].bEnable == true)
                {
                    var LocalDevinfo = localIpInfoList.devinfo[i];
                    break;
                }
            }

        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="d"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public void InitDante(int routeId, DT_Event d, IntPtr context)
        {
            try
            {
                Connhandle = Init(routeId, d, context);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 重新初始化
        /// </summary>
        /// <param name="routeId"></param>
        /// <returns></returns>
        public void SelectDiffIP(int routeId)
        {
            try
            {
                InitDante(routeId, callback, IntPtr.Zero);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置延迟
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="rx_latency"></param>
        /// <param name="rx_tpp"></param>
        /// <param name="tmpContext"></param>
        /// <returns></returns>
        public bool SetLatency(string deviceName, int rx_latency, ushort rx_tpp, IntPtr tmpContext)
        {
            if (!IsSendEnable())
            {
                return false;
            }
            bool result = false;
            int cnt = 0;
            do
            {
                if (DT_SetLatency(Connhandle, deviceName, rx_latency, rx_tpp, tmpContext) == 0)
                {
                    result = true;
                    break;
                }
                cnt++;
            }
            while (cnt < SendCount);
            return result;
        }

        /// <summary>
        /// Same four-try pattern. The address strings and iDhcp go to the native call as given,
        /// with no checks here.
        /// </summary>
        public bool SetIpAddr(string deviceName, int index, int iDhcp, string strip, string strmask, string strdns, string strGataway, IntPtr tmpContext)
        {
            if (!IsSendEnable())
            {
                return false;
            }
            bool result = false;
            int cnt = 0;
            do
            {
                if (DT_SetIpAddr(Connhandle, deviceName, index, iDhcp, strip, strmask, strdns, strGataway, tmpContext) == 0)
                {
                    result = true;
                    break;
                }
                cnt++;
            }
            while (cnt < SendCount);
            return result;
        }

        /// <summary>
        /// Same four-try pattern. Because of the retries, the native reboot call can run up to four
        /// times if the earlier calls do not return 0.
        /// </summary>
        public bool SetReboot(string deviceName, IntPtr tmpContext)
        {
            if (!IsSendEnable())
            {
                return false;
            }
            bool result = false;
            int cnt = 0;
            do
            {
                if (DT_SetReboot(Connhandle, deviceName, tmpContext) == 0)
                {
                    result = true;
                    break;
                }
                cnt++;
            }
            while (cnt < SendCount);
            return result;
        }

        /// <summary>
        /// Same four-try pattern, passing iRedundant through as given.
        /// </summary>
        public bool SetRedundant(string deviceName, int iRedundant, IntPtr tmpContext)
        {
            if (!IsSendEnable())
            {
                return false;
            }
            bool result = false;
            int cnt = 0;
            do
            {
                if (DT_SetRedundant(Connhandle, deviceName, iRedundant, tmpContext) == 0)
                {
                    result = true;
                    break;
                }
                cnt++;
            }
            while (cnt < SendCount);
            return result;
        }

        /// <summary>
        /// Same four-try pattern. The requested information comes back through native events, not
        /// through this return value.
        /// </summary>
        public bool RequestInfo(string deviceName, IntPtr tmpContext)
        {
            if (!IsSendEnable())
            {
                return false;
            }
            bool result = false;
            int cnt = 0;
            do
            {
                if (DT_RequestInfo(Connhandle, deviceName, tmpContext) == 0)
                {
                    result = true;
                    break;
                }
                cnt++;
            }
            while (cnt < SendCount);
            return result;
        }

        /// <summary>
        /// The value returned goes back to the native caller. It is 0 for the handled change, add,
        /// route and name-success events, and -1 for name failures, cancel and any event not listed
        /// here.
        /// </summary>
        private int DTEvent(IntPtr conn, DT_EVENT_E evnt, IntPtr param, IntPtr context)
        {
            int result = -1;

            if (evnt == DT_EVENT_E.DT_EVENT_CHANGEDEV)
            {
                try
                {
                    IsRefresh = true;
                    // Searches again and reads the list from the returned pointer. The try block
                    // covers the search, the unmarshalling and the Update handlers.
                    ConnSearch = SearchDanteDevice(D_CBSearch, IntPtr.Zero);
                    DT_DEV_INFO_LIST devinfoList = (DT_DEV_INFO_LIST)Marshal.PtrToStructure(this.ConnSearch, typeof(DT_DEV_INFO_LIST));
                    OnUpdateEventArgs(devinfoList);
                }
                catch (Exception err)
                {
                    // The message and the stack trace are combined, with each stack line indented
                    // by a tab.
                    string Message = err.Message + Environment.NewLine + "\t Stack Trace:" + Environment.NewLine + "\t";
                    string errStack = err.StackTrace.Replace("\n", "\n\t");
                    Message += errStack;
                    // WriteAllText replaces test.txt in the startup folder on each failure, so
                    // only the latest error is kept. The result is still 0 afterwards.
                    File.WriteAllText(Application.StartupPath + "\\test.txt", Message);
                }
                result = 0;
            }
            else if (evnt == DT_EVENT_E.DT_EVENT_SETROUTE_OK)
            {
                // For route events, param points to a stuProcRouteInfo. The same structure feeds
                // UpdateRouteInfo with success true here and false in the FAIL branch below.
                stuProcRouteInfo pProcRouteInfo = (stuProcRouteInfo)Marshal.PtrToStructure(param, typeof(stuProcRouteInfo));
                OnUpdateRouteInfoEventArgs(pProcRouteInfo, true);
                result = 0;

            } //设置声音蕾拓回调函数   
            else if (evnt == DT_EVENT_E.DT_EVENT_SETROUTE_FAIL)
            {
                stuProcRouteInfo pProcRouteInfo = (stuProcRouteInfo)Marshal.PtrToStructure(param, typeof(stuProcRouteInfo));
                OnUpdateRouteInfoEventArgs(pProcRouteInfo, false);
                result = 0;
            }
            else if (evnt == DT_EVENT_E.DT_EVENT_SETDEVNAME_OK
                || evnt == DT_EVENT_E.DT_EVENT_SETTXNAME_OK
                || evnt == DT_EVENT_E.DT_EVENT_SETRXNAME_OK) //名字回调函数
            {
                // The device, transmit and receive name events all carry a stuProcNameInfo and
                // share one UpdateName event. Handlers cannot tell from the success flag which
                // kind of name changed.
                stuProcNameInfo pProcNameInfo = (stuProcNameInfo)Marshal.PtrToStructure(param, typeof(stuProcNameInfo));
                OnUpdateNameEventArgs(pProcNameInfo, true);
                result = 0;
            }
            else if (evnt == DT_EVENT_E.DT_EVENT_SETDEVNAME_FAIL
                || evnt == DT_EVENT_E.DT_EVENT_SETTXNAME_FAIL
                || evnt == DT_EVENT_E.DT_EVENT_SETRXNAME_FAIL)
            {
                stuProcNameInfo pProcNameInfo = (stuProcNameInfo)Marshal.PtrToStructure(param, typeof(stuProcNameInfo));
                OnUpdateNameEventArgs(pProcNameInfo, false);
                result = -1;
            }
            else if (evnt == DT_EVENT_E.DT_EVENT_ADDDEV)
            {
                IsRefresh = false;
                // Unlike the new-info branch, this has no try/catch, so an exception here goes
                // back into the native caller. After StopSend or with no handle the search returns
                // IntPtr.Zero, which has no list to read.
                ConnSearch = SearchDanteDevice(this.D_CBSearch, IntPtr.Zero);
                if (ConnSearch != IntPtr.Zero)
                {
                    DT_DEV_INFO_LIST devinfoList = (DT_DEV_INFO_LIST)Marshal.PtrToStructure(this.ConnSearch, typeof(DT_DEV_INFO_LIST));
                    OnUpdateEventArgs(devinfoList);
                }
                result = 0;
            }
            else if (evnt == DT_EVENT_E.DT_EVENT_CAN_DEV)
            {
                // The cancel event clears IsRefresh and returns -1 without raising any event.
                IsRefresh = false;
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Handlers run synchronously inside DTEvent, before it returns to native code.
        /// </summary>
        public event EventHandler<UpdateEventArgs> Update;
        private void OnUpdateEventArgs(DT_DEV_INFO_LIST devinfoList)
        {
            if (Update != null)
            {
                Update(this, new UpdateEventArgs(devinfoList));
            }
        }

        public event EventHandler<UpdateNameEventArgs> UpdateName;
        private void OnUpdateNameEventArgs(stuProcNameInfo nameinfo, bool issuccess)
        {
            if (UpdateName != null)
            {
                UpdateName(this, new UpdateNameEventArgs(nameinfo, issuccess));
            }
        }

        public event EventHandler<UpdateRouteInfoEventArgs> UpdateRouteInfo;
        private void OnUpdateRouteInfoEventArgs(stuProcRouteInfo routeinfo, bool issuccess)
        {
            if (UpdateRouteInfo != null)
            {
                UpdateRouteInfo(this, new UpdateRouteInfoEventArgs(routeinfo, issuccess));
            }
        }


        /// <summary>
        /// Passed as the search callback but does nothing, so search results are read from the
        /// pointer the search returns instead.
        /// </summary>
        public void D_CBSearch(DT_DEV_INFO_LIST info, IntPtr context)
        {

        }
        /// <summary>
        /// 卸载Dante
        /// </summary>
        public void UnInitDante()
        {
            try
            {
                if (!IsSendEnable())
                {
                    return;
                }
                UnInit(Connhandle);
            }
            catch
            {
            }
        }
    }
    /// <summary>
    /// Carries the device list read in DTEvent. The private setter means only the constructor sets
    /// it.
    /// </summary>
    public class UpdateEventArgs : EventArgs
    {
        public DT_DEV_INFO_LIST devinfoList
        {
            get;
            private set;
        }

        public UpdateEventArgs(DT_DEV_INFO_LIST devinfoList)
        {
            this.devinfoList = devinfoList;
        }
    }

    /// <summary>
    /// Pairs the name structure from a name event with whether that event was a success or a
    /// failure.
    /// </summary>
    public class UpdateNameEventArgs : EventArgs
    {
        public stuProcNameInfo nameinfo
        {
            get;
            private set;
        }

        public bool issuccess
        {
            get;
            private set;
        }

        public UpdateNameEventArgs(stuProcNameInfo nameinfo, bool issuccess)
        {
            this.nameinfo = nameinfo;
            this.issuccess = issuccess;
        }
    }

    /// <summary>
    /// Pairs the route structure from a route event with true for the OK event and false for the
    /// FAIL event.
    /// </summary>
    public class UpdateRouteInfoEventArgs : EventArgs
    {
        public stuProcRouteInfo routeinfo
        {
            get;
            private set;
        }

        public bool issuccess
        {
            get;
            private set;
        }

        public UpdateRouteInfoEventArgs(stuProcRouteInfo routeinfo, bool issuccess)
        {
            this.routeinfo = routeinfo;
            this.issuccess = issuccess;
        }
    }
}
