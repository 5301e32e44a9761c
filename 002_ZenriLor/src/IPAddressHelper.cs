/*
 * Offers static IPv4 checks and local network queries. Address checks work on four-byte arrays:
 * each IPAddress overload rejects null, converts with GetAddressBytes and defers to the byte
 * overload. Validity is a range test against ValidIPRange minus every range in InvalidIPList, both
 * compared byte by byte through IPAddresRange. The remaining helpers read adapter addresses from
 * WMI, call the native SendARP and inet_addr exports, ping a host, or start a hidden cmd.exe that
 * runs arp -d.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace ZenriLor
{
    namespace ZenriLor
    {
        /// <summary>
        /// Declared inside a nested namespace, so the full name is ZenriLor.ZenriLor.IPAddressHelper.
        /// </summary>
        public class IPAddressHelper
        {
            private static IPAddresRange ValidIPRange = new IPAddresRange(new byte[]{0,0,0,0},new byte[]{223,255,255,255});
            private static List<IPAddresRange> InvalidIPList = new List<IPAddresRange>()
            {
                 new IPAddresRange(new byte[] { 127, 0, 0, 0 }, new byte[] { 127, 255, 255, 255 })
            };
            /// <summary>
            /// Inclusive range of IPv4 addresses held as four-byte arrays, most significant byte
            /// first, as GetAddressBytes returns them.
            /// </summary>
            private class IPAddresRange
            {
                public byte[] Begin;
                public byte[] End;

                public IPAddresRange(byte[] begin, byte[] end)
                {
                    this.Begin = begin;
                    this.End = end;
                }

                /// <summary>
                /// True when ips lies between Begin and End with both ends included; ips needs at
                /// least four bytes or Compare throws.
                /// </summary>
                public bool IsInRange(byte[] ips)
                {
                    if (Compare(ips, Begin) >= 0 && Compare(ips, End) <= 0)
                        return true;
                    return false;
                }

                private int Compare(byte[] ip1, byte[] ip2)
                {
                    for (int i = 0; i < 4; i++)
                        if (ip1[i] != ip2[i])
                            return ip1[i] - ip2[i];
                    return 0;
                }
                public override string ToString()
                {
                    return string.Join(".", Begin.Select(b=>b.ToString()).ToArray()) + string.Join(".", End.Select(b => b.ToString()).ToArray());
                }
            }

            [DllImport("iphlpapi.dll ", ExactSpelling = true)]
            public static extern int SendARP(
                int DestIP,
                int SrcIP,
                [Out] byte[] pMacAddr,
                ref IntPtr PhyAddrLen
                );

            [DllImport("Ws2_32.dll ", CharSet = CharSet.Ansi)]
            public static extern int inet_addr(string ip);

            /// <summary>
            /// 检查给定IP是否合法
            /// </summary>
            /// <param name="ip"></param>
            /// <returns></returns>
            public static bool IsValidIPAddress(IPAddress ip)
            {
                if (ip == null)
                    return false;
              
                return IsValidIPAddress(ip.GetAddressBytes());
            }

          
            /// <summary>
            /// Rejects null and anything but exactly four bytes, so IPv6 addresses (16 bytes) are
            /// never valid.
            /// </summary>
            public static bool IsValidIPAddress(Byte[] ips)
            {
                if (ips == null || ips.Length != 4 )
                    return false;
                if (!ValidIPRange.IsInRange(ips))
                    return false;
                foreach (var item in InvalidIPList)
                    if (item.IsInRange(ips))
                        return false;

                return true;
            }

            /// <summary>
            /// 检查给定IP是是否是合法的子网掩码
            /// </summary>
            /// <param name="ip"></param>
            /// <returns></returns>
            public static bool IsValidMask(IPAddress ip)
            {
                if (ip == null)
                    return false;

                return IsValidMask(ip.GetAddressBytes());
            }

            public static bool IsValidMask(Byte[] ip)
            {
               
                    string byte2str = "";
                    foreach (var tmp in ip)
                    {
                        byte2str +=  Convert.ToString(tmp, 2).PadLeft(8, '0') ;
                    }
                    return byte2str.LastIndexOf('1') + 1 == byte2str.IndexOf('0');
            }

            public static bool IsSameNetSegment(IPAddress ip, IPAddress mask, IPAddress ip2, IPAddress mask2)
            {
                if (ip == null || mask == null || ip2 == null || mask2 == null)
                    return false;

                return IsSameNetSegment(ip.GetAddressBytes(), mask.GetAddressBytes(), ip2.GetAddressBytes(), mask2.GetAddressBytes());
            }

            public static bool IsSameNetSegment(Byte[] ip, Byte[] mask, Byte[] ip2, Byte[] mask2)
            {
                if (ip == null || ip.Length != 4 ||
                     mask == null || mask.Length != 4 ||
                     ip2 == null || ip2.Length != 4 ||
                     mask2 == null || mask2.Length != 4)
                    return false;
 
                uint ipU32 = BitConverter.ToUInt32(ip, 0);
                uint ip2U32 = BitConverter.ToUInt32(ip2, 0);
                uint maskU32 = BitConverter.ToUInt32(mask, 0);
                uint mask2U32 = BitConverter.ToUInt32(mask2, 0);

                if ((ipU32 & maskU32) == (ip2U32 & mask2U32))
                    return true;
                else
                    return false;
            }

            /// <summary>
            /// Uses the same mask for both addresses, so targetIP counts as reachable when it lies
            /// in ip's subnet.
            /// </summary>
            public static bool IsMessageArrive(IPAddress ip, IPAddress mask ,IPAddress targetIP)
            {
                return IsSameNetSegment(ip, mask, targetIP, mask); 
            }

            public static bool IsMessageArrive(Byte[] ip, Byte[] mask, Byte[] targetIP)
            {
                return IsSameNetSegment(ip, mask, targetIP, mask);
            }

            /// <summary>
            /// Returns the addresses of only the first adapter whose ipEnabled is true, as WMI
            /// lists them (this may include IPv6 strings), or null when no adapter is enabled or it
            /// has no address list.
            /// </summary>
            public static IPAddress[] GetLocalIP()
            {
                ManagementClass managementClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
                foreach (ManagementObject managementObject in managementClass.GetInstances())
                {
                    if (Convert.ToBoolean(managementObject["ipEnabled"]))
                    {
                        string[] addresses = managementObject["IPAddress"] as string[];
                        return addresses == null ? null : addresses.Select(a => IPAddress.Parse(a)).ToArray();
                    }
                }

                return null;
            }

            /// <summary>
            /// 获取IP对应的MAC地址
            /// </summary>
            /// <param name="sourceIP"></param>
            /// <param name="remoteIP"></param>
            /// <returns></returns>
            public static string GetRemoteMAC(IPAddress sourceIP, IPAddress remoteIP)
            {
                // inet_addr yields the address as an int in network byte order, the form SendARP
                // takes; remoteIP becomes the ARP destination and sourceIP the source interface.
                int ldest = inet_addr(sourceIP.ToString());
                int lhost = inet_addr(remoteIP.ToString());
                try
                {
                    byte[] macAddr = new byte[6];

                    //添加长度参数
                    IntPtr plen = new IntPtr(6);
                    // On return plen holds the number of bytes written; all six buffer bytes are
                    // then formatted as hyphen-separated hex pairs.
                    int i = SendARP(lhost, ldest, macAddr, ref plen);
                    return BitConverter.ToString(macAddr);
                }
                catch
                {
                    return string.Empty;
                }
            }

            /// <summary>
            /// 检查给定IP是否可以ping通
            /// </summary>
            /// <param name="desIP"></param>
            /// <returns></returns>
            public static bool GetPingResult(IPAddress desIP)
            {
                // Uses the default Ping timeout; every status other than Success, including
                // TimedOut, yields false.
                Ping ping = new Ping();
                var result = ping.Send(desIP);
                if (result.Status == IPStatus.Success)
                    return true;

                return false;
            }
            /// <summary>
            /// 清除ARP缓存
            /// </summary>
            /// <returns></returns>
            public static Boolean ClearArp()
            {
                // Returns true as soon as the hidden process starts, without waiting for arp -d to
                // finish or reading its redirected output.
                Process p = new Process();
                p.StartInfo.FileName = "cmd.exe";
                p.StartInfo.Arguments = "/c arp -d";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.CreateNoWindow = true;


                p.Start();
                return true;
            }
        }
    }

}
