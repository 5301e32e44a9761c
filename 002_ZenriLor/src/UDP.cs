/*
 * Owns the program's UDP sockets and local adapter discovery as static state. Unicast clients are
 * kept per source index, created on first send, and each restarts its own asynchronous receive;
 * multicast clients are kept per pair of adapter address and group endpoint, rebuilt from WMI
 * adapter data on each multicast send. Each completed receive goes to Protocal.AddDataToList1 with
 * its sender address and source index, and each unicast send is also mirrored to InformUI. Failing
 * sockets are closed and dropped from their collection, to be recreated by a later send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Collections;

namespace ZenriLor
{
    /// <summary>
    /// UDP传输类
    /// </summary>
    public class UDP
    {

        /// <summary>
        /// Destination port used by the UdpSend overload that takes only an IPAddress.
        /// </summary>
        public const int PortU = 1177;
        public static IPAddress LocalIP;
        public static List<MultiNetIpDic> multiNetIpList = new List<MultiNetIpDic>();

        /// <summary>
        /// One entry per adapter MAC: its first listed address and the source index derived in
        /// GetMultiNetIp.
        /// </summary>
        public class MultiNetIpDic
        {
            public String mac;
            public IPAddress ip;
            public int sourceIndex;
        }

        private static List<MulticastClient> MulticastClientList = new List<MulticastClient>();
        /// <summary>
        /// Keyed by source index; entries are started by CreateUnicastUDP, removed by UdpRecvFunc
        /// on failure and cleared by UdpEnd.
        /// </summary>
        private static Dictionary<int, UdpClient> UnicastClientDic = new Dictionary<int, UdpClient>();

        /// <summary>
        /// UDP组播客户端信息
        /// </summary>
        private class MulticastClient
        {
            public IPAddress ip;
            public IPEndPoint multiEndPoint;
            public UdpClient udp;
            public int sourceIndex;
        }

        /// <summary>
        /// 获取本地单网卡IP
        /// </summary>
        /// <param name="LocalIP">存储本地单网卡IP的ArrayList</param>
        /// <returns>是否获取成功</returns>
        public static bool DectectNetInterface1(ref ArrayList LocalIP)
        {
            if (LocalIP == null)
            {
                return false;
            }
            bool result = false;
            foreach (NetworkInterface netInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                string alias = "未知网卡";
                // The registry Connection key under the network adapter class supplies
                // PnpInstanceID and MediaSubType: an ID starting with PCI marks a physical
                // adapter, otherwise subtype 1 means virtual and 2 wireless; a missing key keeps
                // the unknown label.
                string subKey = @"SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}\" + netInterface.Id + @"\Connection";
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subKey, false);
                if (key != null)
                {
                    string pnpinstanceid = key.GetValue("PnpInstanceID", "").ToString();
                    int mediaSubType = Convert.ToInt32(key.GetValue("MediaSubType", 0));
                    if (pnpinstanceid.Length > 3 && pnpinstanceid.Substring(0, 3) == "PCI")
                        alias = "物理网卡";
                    else if (mediaSubType == 1)
                        alias = "虚拟网卡";
                    else if (mediaSubType == 2)
                        alias = "无线网卡";
                }

                // Only IPv4 addresses of physical adapters are added, each as an address followed
                // by its mask, so the list alternates address, mask.
                foreach (UnicastIPAddressInformation ip in netInterface.GetIPProperties().UnicastAddresses)
                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork && alias.Equals("物理网卡"))
                    {
                        LocalIP.Add(ip.Address);
                        LocalIP.Add(ip.IPv4Mask);
                    }

                // Set for every interface enumerated, so the result is true whenever at least one
                // interface exists, even if none matched.
                result = true;
            }
            return result;
        }
        /// <summary>
        /// 获取本地多网卡IP
        /// </summary>
        /// <param name="LocalIP">存储本地多网卡IP的ArrayList</param>
        /// <returns>是否获取成功</returns>
        public static bool DectectNetInterface(ref ArrayList LocalIP)
        {
            if (LocalIP == null)
            {
                return false;
            }
            System.Management.ManagementClass managementClass = new System.Management.ManagementClass("Win32_NetworkAdapterConfiguration");
            foreach (System.Management.ManagementObject managementObject in managementClass.GetInstances())
            {
                if (Convert.ToBoolean(managementObject["ipEnabled"]))
                {
                    // IPAddress and IPSubnet are read at the same index, pairing each address with
                    // its own mask; the list grows in triples of address, mask and MAC string.
                    for (int i = 0; i < (managementObject["IPAddress"] as String[]).Length; i++)
                    {
                        IPAddress ip = IPAddress.Parse((managementObject["IPAddress"] as String[])[i]);
                        IPAddress mask = IPAddress.Parse((managementObject["IPSubnet"] as String[])[i]);
                        String mac = managementObject["MacAddress"].ToString();
                        LocalIP.Add(ip);
                        LocalIP.Add(mask);
                        LocalIP.Add(mac);
                    }

                }
            }
            return true;
        }

        /// <summary>
        /// 获取本机多网卡IP
        /// </summary>
        public static void GetMultiNetIp()
        {
            multiNetIpList.Clear();
            System.Management.ManagementClass managementClass = new System.Management.ManagementClass("Win32_NetworkAdapterConfiguration");
            System.Management.ManagementObjectCollection instances = managementClass.GetInstances();
            int index = 0;

            foreach (System.Management.ManagementObject mo in instances)
            {
                // Counts every adapter configuration from 1, enabled or not; the third instance
                // gets sourceIndex 3 + 2 = 5.
                index++;
                if (Convert.ToBoolean(mo["ipEnabled"]))
                {
                    for (int i = 0; i < (mo["IPAddress"] as String[]).Length; i++)
                    {
                        string mulMac = mo["MacAddress"].ToString();
                        // Once a MAC has an entry its later addresses are skipped, so each adapter
                        // contributes only its first listed address.
                        var haveAdd = multiNetIpList.FirstOrDefault(m => m.mac == mulMac);
                        if (haveAdd == null)
                        {
                            IPAddress ip = IPAddress.Parse((mo["IPAddress"] as String[])[i]);
                            {
                                multiNetIpList.Add(new MultiNetIpDic { mac = mulMac, ip = ip, sourceIndex = index + 2 });//sourceIndex + 2。外网：0, 本机与面板通讯：1, 自己与其他设备通讯:2+网卡；
                            }
                        } 
                    }

                }
            }
        }

        /// <summary>
        /// 获取当前绑定IP
        /// </summary>
        /// <returns>当前绑定IP</returns>
        public static IPAddress GetLocalBandIP()
        {
            return LocalIP;
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="LocalIP">本地IP</param>
        /// <returns>初始化结果</returns>
        public static Boolean UdpInit(IPAddress LocalIP)
        {
            UDP.LocalIP = LocalIP;
            return true;
        }
        /// <summary>
        /// IOC_IN | IOC_VENDOR | 12 forms the Winsock SIO_UDP_CONNRESET code 0x9800000C.
        /// </summary>
        public const uint IOC_IN = 0x80000000;
        public const uint IOC_VENDOR = 0x18000000;

        private static UdpClient CreateUnicastUDP(int sourceIndex)
        {
            try
            {
                // Port 0 on all interfaces lets the system pick a free port.
                UdpClient udp = new UdpClient(0);

                uint SPECIFIC_IOC_IN = IOC_IN | IOC_VENDOR;

                uint SIO_UDP_CONNRESET = SPECIFIC_IOC_IN | 12;

                // Passing false turns off reporting of ICMP port-unreachable as a connection reset
                // on later receives.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT) udp.Client.IOControl((int)SIO_UDP_CONNRESET, new byte[] { Convert.ToByte(false) }, null);
                // The source index travels as the async state so the callback can find this client
                // again.
                udp.BeginReceive(UdpRecvFunc, sourceIndex);
                return udp;
            }
            catch (Exception)
            {
                // Any failure surfaces as a generic exception; UdpSend catches it and returns
                // false.
                throw new Exception("单播创建失败. ");
            }

        }

        private static UdpClient CreateMulticastUDP(IPEndPoint muilAddr, IPAddress sourceIP)
        {
            try
            {
                // Binding to the adapter address ties the socket, and its group membership, to
                // that one adapter.
                UdpClient udp = new UdpClient(new IPEndPoint(sourceIP, 0));
                //解决10054错误
                unchecked
                {
                    uint SPECIFIC_IOC_IN = IOC_IN | IOC_VENDOR;

                    uint SIO_UDP_CONNRESET = SPECIFIC_IOC_IN | 12;

                    if (Environment.OSVersion.Platform == PlatformID.Win32NT) udp.Client.IOControl(unchecked((int)SIO_UDP_CONNRESET), new Byte[] { Convert.ToByte(false) }, null);
                }

                udp.JoinMulticastGroup(muilAddr.Address, sourceIP);  //组播如果带多网卡，要注释掉改行,改到send里面做
                //实现自动发现，作用是只在同网段进行发现
                if (Environment.OSVersion.Platform == PlatformID.Win32NT) udp.Client.IOControl(IOControlCode.MulticastScope, new Byte[] { Convert.ToByte(3) }, null); //数字可以改范围，3：255，2：32, 1：0
                if (Environment.OSVersion.Platform == PlatformID.Win32NT) udp.Client.IOControl(IOControlCode.MultipointLoopback, new Byte[] { Convert.ToByte(false) }, null);

                // Group endpoint and adapter address, in that order, form the async state
                // MutilCastRecvFunc uses to look up its client.
                List<object> list = new List<object>();
                list.Add(muilAddr);
                list.Add(sourceIP);
                
                udp.MulticastLoopback = false;
                udp.BeginReceive(MutilCastRecvFunc, list);
                return udp;
            }
            catch (Exception)
            {

                // Null tells MutilCastSend to skip this adapter.
                return null;
            }

        }

        /// <summary>
        /// 设置当前绑定IP
        /// </summary>
        /// <param name="localIP">当前绑定IP</param>
        /// <returns>设置结果</returns>
        public static bool UdpSetLocalIP(IPAddress localIP)
        {
            try
            {
                LocalIP = localIP;


                return true;

            }
            catch (Exception)
            {

                return false;
            }

        }

        /// <summary>
        /// UDP传输类,结束.
        /// </summary>
        /// <returns>结束结果</returns>
        public static bool UdpEnd()
        {
            // A receive callback that runs after the Clear finds no entry for its index and
            // returns without touching the client.
            foreach (UdpClient udp in UnicastClientDic.Values)
            {
                udp.Close();
            }
            UnicastClientDic.Clear();

            foreach (MulticastClient client in MulticastClientList)
            {
                client.udp.Close();
            }

            MulticastClientList.Clear();
            return true;

        }

        public static bool InitUnicastClient(int sourceIndex)
        {
            // True only when a new client was created; an existing one is left untouched.
            if (!UnicastClientDic.ContainsKey(sourceIndex))
            {
                UnicastClientDic.Add(sourceIndex, CreateUnicastUDP(sourceIndex));
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// UDP发送
        /// </summary>
        /// <param name="IP">目标IP</param>
        /// <param name="SendData">要发送的数据</param>
        /// <param name="length">数据长度</param>
        /// <returns>发送是否成功</returns>
        public static bool UdpSend(IPAddress IP, ref byte[] SendData, int length)
        {
            // Sends to port 1177 through the client for source index 0.
            return UdpSend(new IPEndPoint(IP, PortU), ref SendData, length, 0);
        }

        /// <summary>
        /// UDP发送
        /// </summary>
        /// <param name="addr">网络通讯地址</param>
        /// <param name="sendData">要发送的数据</param>
        /// <param name="length">数据长度</param>
        /// <returns>发送是否成功</returns>
        public static bool UdpSend(IPEndPoint addr, ref byte[] sendData, int length, int sourceIndex)
        {
            try
            {
                if (!UnicastClientDic.ContainsKey(sourceIndex))
                {
                    // A client is created on first use of a source index, which also starts its
                    // receive loop.
                    UnicastClientDic.Add(sourceIndex, CreateUnicastUDP(sourceIndex));
                }
                UdpClient udp = UnicastClientDic[sourceIndex];

                udp.Client.SendBufferSize = 1048576; //设置发送缓冲区为1M，增加到1M后不再出现“只有下指令只有第一个可以下传成功”的问题。



                // After the send, the same bytes go to InformUI with sourceIndex as its port
                // argument; its return value does not affect the result.
                udp.Send(sendData, length, addr);
                //发送时 向pipe发送消息
                InformUI.Inform2UI(sendData, length, sourceIndex);

            }
            catch (Exception)
            {
                return false;
            }
            return true;

        }
        /// <summary>
        /// UDP接收函数
        /// </summary>
        /// <param name="Result">上下文</param>
        private static void UdpRecvFunc(IAsyncResult Result)
        {
            int sourceIndex = (int)Result.AsyncState;
            if (UnicastClientDic.ContainsKey(sourceIndex))//不知道什么原因进入UdpClient字典移除，导致UdpRecvFunc进去后会抛异常。
            {
                UdpClient udp = UnicastClientDic[sourceIndex];
                try
                {
                    // The alive time is refreshed atomically before EndReceive, so a completion
                    // that then fails also updates it.
                    System.Threading.Interlocked.Exchange(ref SubDevice.LastAliveTime, System.Environment.TickCount);   //心跳时间更新
                    IPEndPoint addr = null;
                    byte[] data = udp.EndReceive(Result, ref addr);
                    // The next receive is armed before the data is handed on, so a datagram
                    // arriving during processing is not missed.
                    udp.BeginReceive(UdpRecvFunc, sourceIndex);
                    Protocal.AddDataToList1(addr, ref data, sourceIndex);
                }
                catch (Exception)
                {
                    // On any error the client is closed and removed; the next UdpSend for this
                    // index creates a fresh one.
                    udp.Close();
                    UnicastClientDic.Remove(sourceIndex);
                }
            }
        }
        /// <summary>
        /// UDP组播函数
        /// </summary>
        /// <param name="multAddr">组播地址</param>
        /// <param name="SendData">要发送的数据</param>
        /// <param name="length">数据长度</param>
        /// <returns>发送是否成功</returns>
        public static bool MutilCastSend(IPEndPoint multAddr, byte[] SendData, int length)
        {

            try
            {

                // The adapter list is rebuilt on every call, so adapters that appear later also
                // get clients.
                GetMultiNetIp();

                foreach (MultiNetIpDic MIPDic in UDP.multiNetIpList)
                {
                    // Reuses the client for this adapter and group; a new one is added only if its
                    // socket could be built.
                    MulticastClient client = MulticastClientList.FirstOrDefault(m => m.ip.Equals(MIPDic.ip) && m.multiEndPoint.Equals(multAddr));
                    if (client == null)
                    {
                        client = new MulticastClient()
                        {
                            ip = MIPDic.ip,
                            multiEndPoint = multAddr,
                            udp = CreateMulticastUDP(multAddr, MIPDic.ip),
                            sourceIndex = MIPDic.sourceIndex
                        };
                        if (client.udp == null)
                        {
                            continue;
                        }
                        MulticastClientList.Add(client);
                    }
                    UdpClient udp = client.udp;
                    // The send is asynchronous and EndSend errors are ignored, so a true result
                    // means the sends were started, not delivered.
                    udp.BeginSend(SendData, length, client.multiEndPoint, (AsyncCallback) =>
                    {
                      if (AsyncCallback.IsCompleted)
                      {
                          try
                          {
                              udp.EndSend(AsyncCallback);
                          }
                          catch (Exception)
                          {
                          }
                      }
                    }, null);

                }
                return true;

            }
            catch (Exception)
            {
                return false;
            }


        }

        /// <summary>
        /// 组播接收函数
        /// </summary>
        /// <param name="Result">上下文</param>
        private static void MutilCastRecvFunc(IAsyncResult Result)
        {
            List<object> ObjectList = Result.AsyncState as List<object>;
            IPEndPoint multAddr = ObjectList[0] as IPEndPoint;
            IPAddress sourceIP = ObjectList[1] as IPAddress;
            // Finds the client that started this receive by adapter address and group; when none
            // is found, for example after removal, the callback does nothing and the receive loop
            // stops.
            MulticastClient client = MulticastClientList.FirstOrDefault(m => m.ip.Equals(sourceIP) && m.multiEndPoint.Equals(multAddr));
            if (sourceIP != null && client != null)
            {
                UdpClient udp = client.udp;
                try
                {
                    IPEndPoint addr = null;
                    byte[] data = udp.EndReceive(Result, ref addr);
                    // Unlike the unicast loop, the data is processed before the next receive is
                    // armed.
                    Protocal.AddDataToList1(addr, ref data, client.sourceIndex);
                    udp.BeginReceive(MutilCastRecvFunc, ObjectList);
                }
                catch
                {
                    // A removed multicast client is recreated only when MutilCastSend next runs.
                    udp.Close();
                    MulticastClientList.Remove(client);
                }
            }

        }

    }
}
