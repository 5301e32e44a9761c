/*
 * Represents one discovered audio device: its controller data, the local adapter used to reach it,
 * the module profile matched from configuration, and one parameter object per feature.
 * Construction from device info first picks the local adapter on the same network, then derives
 * the module profile and its configuration index. LogIn sends through that adapter, and Process
 * turns each reply packet into the matching instance event. Most properties read devInfo directly,
 * so device info must be set before they are used.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Text;
using System.Collections;
using System.Data;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;
using Smart.Basic.Configuration;

namespace Smart.Basic
{
    public class LogicDevice
    {
        #region 成员变量

        /// <summary>
        /// IP, Mask, DeviceName and Version all read through this field, so a device made with the
        /// parameterless constructor throws on them until DevInfo is set.
        /// </summary>
        private devinfo devInfo;

        public int DSP1Ratio;//  以前v0700芯片 DSP1为16Khz，DSP2为48Khz，新的需改为运行时赋值 20151102
        public int DSP2Ratio;

		/// <summary>
		/// Written only by the ModuleInfo setter, so ModuleType is recomputed each time it changes.
		/// </summary>
		private VersionModuleInfo moduleInfo;

		#endregion

		#region 设备基本属性

        /// <summary>
        /// 主控信息
        /// </summary>
        public devinfo DevInfo
        {
            get { return devInfo; }
            // The check runs after the field is updated, so InitModuleInfo reads the new
            // controller data. The same reference is ignored, and null clears the field without
            // rebuilding module info.
            set
            {
                if (devInfo != value)
                {
                    devInfo = value;
                    if(value != null && devInfo != null &&devInfo.MainCtrlInfo.Equals(value.MainCtrlInfo))
                    {
                        InitModuleInfo();//根据主控的MAC来初始化
                    }
                }
            }
        }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName
        {
            get
            {
                return devInfo.MainCtrlInfo.MainCtrlAlias;
            }
            set
            {
            }
        }

        /// <summary>
        /// 设备IP
        /// </summary>
        public IPAddress IP
        {
            // Comes from the controller's network configuration and is the address used by every
            // request this class sends.
            get
            {
                return devInfo.MainCtrlInfo.netcfginfo.IP;
            }
        }

        /// <summary>
        /// 本地被选中连接的IP地址
        /// </summary>
        public IPAddress SelectedIP { get; set; }

        /// <summary>
        /// 子网掩码
        /// </summary>
        public IPAddress Mask
        {
            // The controller stores the mask as ASCII text padded with NULs. The padding is
            // stripped, an empty result means no mask (null), and text that is not an address
            // makes IPAddress.Parse throw.
            get
            {
                string mask = Encoding.ASCII.GetString(devInfo.MainCtrlInfo.netcfginfo.ncNetMask);
                mask = mask.Replace("\0", "");
                if (mask == "")
                    return null;
                return IPAddress.Parse(mask);
            }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public string Version
        {
            get
            {
                return devInfo.MainCtrlInfo.MCSoftVer;
            }
        }

        /// <summary>
        /// 当前场景号
        /// </summary>
        public int CurrSceneNum { get; set; }

        /// <summary>
        /// 连接状态
        /// </summary>
        public bool ConnectStatus
        {
            // True only when some device is current and the manager's current IP equals this
            // device's IP.
            get
            {
                return (DevManager.CurrentDevice != null && DevManager.IP.Equals(IP));
            }
        }

        /// <summary>
        /// 是否在子网内
        /// </summary>
        public bool IsInSubNet { get; private set; }

        /// <summary>
        /// 获取本机DSP固件版本
        /// </summary>
        public string LocalVersion
        {
            // Splits the integer into thousands, hundreds and the last two digits: 1203 gives 1,
            // 2, 3 and "1.2.3"; 2015 gives 2, 0, 15 and "2.0.15".
            get
            {
                int ver = DevManager.LocalDspVer;
                string[] strSegLst = Array.ConvertAll(new int[] { ver / 1000, ver % 1000 / 100, ver % 1000 % 100 }, delegate(int input) { return input.ToString(); });
                return string.Join(".", strSegLst);
            }
        }


        /// <summary>
        /// 判断是DSP版本还是DEV版本
        /// </summary>
        public string DsporDev
        {
            get
            {
                return "DEV";
            }
        }
		 /// <summary>
        /// 模块信息
        /// </summary>
        public VersionModuleInfo ModuleInfo
        {
            get
            {
                return moduleInfo;
            }
            // Every assignment, including those from InitModuleInfo, recomputes ModuleType.
            set
            {
                moduleInfo = value;
                UpdateModuleInfo();
            }
        }

        /// <summary>
        /// DSP模块类型
        /// </summary>
        public int ModuleType { get; set; }

        #endregion

        #region 参数

        /// <summary>
        /// GPIO参数
        /// </summary>
        public GpioInfoParam GpioInfo;

        /// <summary>
        /// 预置参数
        /// </summary>
        public PresetInfoParam Preset;

        /// <summary>
        /// 账户参数
        /// </summary>
        public UserParam Users;


        /// <summary>
        /// Cobranet
        /// </summary>
        public CobranetParam Cobranets;

        /// <summary>
        /// 级联参数
        /// </summary>
        public CascadeParam Cascades;

        /// <summary>
        /// 扩展接口
        /// </summary>
        public ExtendDevParam ExtendDevs;

        /// <summary>
        /// 当前用户信息
        /// </summary>
        public tagUserInfo CurrentUser;


        /// <summary>
        /// 电话参数
        /// </summary>
        public TelParam Tel;

        /// <summary>
        /// 语音参数
        /// </summary>
        public VoiceParam Voice;

        /// <summary>
        /// Dante参数
        /// </summary>
        public DanteParam Dante;

        /// <summary>
        /// 录音参数
        /// </summary>
        public RPParam Rec;

		public event EventHandler<NetEventArgs> UserChanged;

		#endregion

        #region 事件
        /// <summary>
        /// 获取设备串口状态
        /// </summary>
        public event EventHandler<NetEventArgs> GetSerialed;
        /// <summary>
        /// 设置设备串口状态
        /// </summary>
        public event EventHandler<NetEventArgs> SetSerialed;
        /// <summary>
        /// 获取设备TCP状态
        /// </summary>
        public event EventHandler<NetEventArgs> GetTCPClient;
        /// <summary>
        /// 设置设备TCP状态
        /// </summary>
        public event EventHandler<NetEventArgs> SetTCPClient;
        /// <summary>
        /// 获取设备授权状态
        /// </summary>
        public event EventHandler<NetEventArgs> GetLicenced;
        /// <summary>
        /// 设置设备授权状态
        /// </summary>
        public event EventHandler<NetEventArgs> SetLicenced;
        /// <summary>
        /// 获取设备网络配置状态
        /// </summary>
        public event EventHandler<NetEventArgs> GetNetCfged;
        /// <summary>
        /// 设置设备网络配置状态
        /// </summary>
        public event EventHandler<NetEventArgs> SetNetCfged;
        /// <summary>
        /// 设置设备IP状态
        /// </summary>
        public event EventHandler<NetEventArgs> SetIPed;
        /// <summary>
        /// 设置设备别名状态
        /// </summary>
        public event EventHandler<NetEventArgs> SetAliased;
        /// <summary>
        /// cpu负载率
        /// </summary>
        public event EventHandler<NetEventArgs> CpuLoadChanged;
        /// <summary>
        /// 更新固件状态
        /// </summary>
        public event EventHandler<NetEventArgs> UpdateImageing;
        /// <summary>
        ///固件更新结果
        /// </summary>
        public event EventHandler<NetEventArgs> UpdateImaged;

        /// <summary>
        /// 查询Topo
        /// </summary>
        public event EventHandler<NetEventArgs> GetTopoType;

        public event EventHandler<NetEventArgs> SetTopoType;

        /// <summary>
        /// 查询mode
        /// </summary>
        public event EventHandler<NetEventArgs> GetMode;

        /// <summary>
        /// 设置Mode
        /// </summary>
        public event EventHandler<NetEventArgs> SetMode;

        /// <summary>
        /// 获取国家
        /// </summary>
        public event EventHandler<NetEventArgs> GetTelCountry;

        public event EventHandler<NetEventArgs> SetTelCountry;

        public event EventHandler<NetEventArgs> GetADDANum;

        public event EventHandler<NetEventArgs> SetADDANum;

        public event EventHandler<NetEventArgs> GetLICENCEON;

        public event EventHandler<NetEventArgs> SetLICENCEON;

        public event EventHandler<NetEventArgs> GetSMPRATE;

        public event EventHandler<NetEventArgs> SetSMPRATE;

        #endregion


        #region 构造函数
        /// <summary>
        /// Chains to the parameterless constructor first, so every parameter object exists before
        /// the network check. Device info must be stored before CheckIsInSubNet and InitModuleInfo
        /// run, since both read it.
        /// </summary>
        public LogicDevice(devinfo _devInfo, bool vlan)
            : this()
        {
            this.devInfo = _devInfo;
            CheckIsInSubNet(vlan);//判断网段

            InitModuleInfo();//初始化模块信息
        }

        /// <summary>
        /// Creates one parameter object per feature; device info, SelectedIP and module data stay
        /// unset.
        /// </summary>
        public LogicDevice()
        {
            GpioInfo = new GpioInfoParam();
            Preset = new PresetInfoParam();
			Users = new UserParam();
			ExtendDevs = new ExtendDevParam();
            Cobranets = new CobranetParam();
            Cascades = new CascadeParam();
            Tel = new TelParam();
            Voice = new VoiceParam();
            Dante = new DanteParam();
            Rec = new RPParam();
        }

        #endregion

        #region 方法
        /// <summary>
        /// 判断此设备是否在子网内
        /// </summary>
        /// <param name="vlan">是否vlan使能</param>
        private void CheckIsInSubNet(bool vlan)
        {
            // The list comes back flat, with three entries per adapter: address, mask and adapter
            // MAC text. With two adapters the loop reads indexes 0 to 2, then 3 to 5.
            ArrayList ipList = new ArrayList(0);
            //获取本机网络配置
            if (Interface.GetLocalIPList(ref ipList))
            {
                // The first adapter on the same network (CompIPSameNat returns 0) wins. If none
                // matches or the mask is empty, SelectedIP stays null and LogIn sends nothing.
                for (int i = 0; i < ipList.Count; i += 3)
                {
                    IPAddress ip = (IPAddress)ipList[i];
                    IPAddress mask = (IPAddress)ipList[i + 1];
                    string adapterMac = ipList[i + 2].ToString();

                    //判断子网掩码和IP地址是否在同一网段内
                    if (this.Mask != null && 0 == Protocal.CompIPSameNat(this.IP.ToString(), this.Mask.ToString(), ip.ToString(), mask.ToString(), vlan))
                    {
                        // For a device reported by a particular source (nonzero sourceIndex), only
                        // the adapter whose MAC matches that source's entry in multiNetIpList is
                        // accepted; with no entry, every adapter is skipped.
                        if (this.devInfo.sourceIndex != 0)
                        {
                            UDP.MultiNetIpDic findnetip = ZenriLor.UDP.multiNetIpList.FirstOrDefault(m => m.sourceIndex == this.devInfo.sourceIndex);

                            if (findnetip == null || findnetip.mac != adapterMac)
                            {
                                continue;
                            }
                        }

                        // The address is rebuilt from its text, so SelectedIP is a separate
                        // IPAddress object from the list entry.
                        this.SelectedIP = IPAddress.Parse(ip.ToString());
                        // Reached only after Mask was found non-null, which JudgeStatus relies on
                        // because it calls Mask.ToString() without a check.
                        JudgeStatus();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 判断子网掩码和IP地址是否在同一网段内
        /// </summary>
        private void JudgeStatus()
        {
            ArrayList ipList = new ArrayList(0);
            //获取本机网络配置
            if (Interface.GetLocalIPList(ref ipList))
            {
                // Scans every adapter again with the VLAN comparison off. IsInSubNet becomes true
                // if any adapter matches and is never set back to false.
                for (int i = 0; i < ipList.Count; i += 3)
                {
                    IPAddress ip = (IPAddress)ipList[i];
                    IPAddress mask = (IPAddress)ipList[i + 1];
                    string adapterMac = ipList[i + 2].ToString();

                    //判断子网掩码和IP地址是否在同一网段内
                    if (0 == Protocal.CompIPSameNat(this.IP.ToString(), this.Mask.ToString(), ip.ToString(), mask.ToString(), false))
                    {
                        this.IsInSubNet = true;
                    }
                }
            }
        }

        /// <summary>
        /// 初始化模块信息
        /// </summary>
        private void InitModuleInfo()
        {

            // AudioProc[0] and AudioProc[1] serve as the input and output channel counts, matching
            // the configuration fields they are compared with.
            AudDev devinfo = this.devInfo.MainCtrlInfo;

            // FindIndex returns the first configuration whose channel counts, topology type and
            // every feature flag match, or -1. The configuration's single duck/SPL flag counts as
            // present only when the device has both duck and SPL.
            int modIndex = 0;

            //搜索配置信息
            modIndex = BasicConfig.ModuleConfig.VersionCfgs.FindIndex(m =>
                m.InChnnNum == devinfo.AudioProc[0]
                && m.OutChnnNum == devinfo.AudioProc[1]
                && m.IsHaveAEC == devinfo.DevMode.IsHaveAEC
                && m.IsHaveAFC == devinfo.DevMode.IsHaveAFC
                && m.IsHaveANS == devinfo.DevMode.IsHaveANS
                && m.IsHaveAutoMixer == devinfo.DevMode.IsHaveAutoMixer
                && m.IsHaveTiny == devinfo.DevMode.IsHaveTiny
                && m.IsHaveTel == devinfo.DevMode.IsHaveTEL
                && m.IsHaveDuckSPL == (devinfo.DevMode.IsHaveDuck
                                    && devinfo.DevMode.IsHaveSPL)
                && m.IsDante == devinfo.DevMode.IsHaveDante
                && m.IsCobranet == devinfo.DevMode.IsHaveCobranet
                && m.IsEX == devinfo.DevMode.IsHaveEX
                && m.IsNewEX == devinfo.DevMode.IsNewEX
                && m.IsSpeech == devinfo.DevMode.IsSpeech
                && m.I2SEx == devinfo.DevMode.I2S
                && m.IsHaveUSB == devinfo.DevMode.IsHaveUSB
                && m.TopoType == devinfo.DevMode.TopoType 
                );


            if (modIndex != -1)
            {

                // Assigning through the ModuleInfo property recomputes ModuleType from this entry.
                ModuleInfo = BasicConfig.ModuleConfig.VersionCfgs[modIndex];
            }
            else
            {
                // With no match, a custom profile is built from the device's own flags and named
                // from the channel counts; for example, 8 inputs and 4 outputs give "DAMX 8x4".
                VersionModuleInfo Mode = new VersionModuleInfo();
                Mode.VersionName = "DAMX " + devinfo.AudioProc[0] + "x" + devinfo.AudioProc[1];

                Mode.InChnnNum = devinfo.AudioProc[0];
                Mode.OutChnnNum = devinfo.AudioProc[1];
                Mode.IsHaveAEC = devinfo.DevMode.IsHaveAEC;
                Mode.IsHaveAFC = devinfo.DevMode.IsHaveAFC;
                Mode.IsHaveANS = devinfo.DevMode.IsHaveANS;
                Mode.IsHaveAutoMixer = devinfo.DevMode.IsHaveAutoMixer;
                Mode.IsHaveTiny = devinfo.DevMode.IsHaveTiny;
                Mode.IsHaveTel = devinfo.DevMode.IsHaveTEL;
                Mode.IsHaveDuckSPL = devinfo.DevMode.IsHaveDuck
                                    && devinfo.DevMode.IsHaveSPL;
                Mode.IsCobranet = devinfo.DevMode.IsHaveCobranet;
                Mode.IsEX = devinfo.DevMode.IsHaveEX;
                Mode.IsNewEX = devinfo.DevMode.IsNewEX;
                Mode.IsDante = devinfo.DevMode.IsHaveDante;
                Mode.IsSpeech = devinfo.DevMode.IsSpeech;
                Mode.I2SEx = devinfo.DevMode.I2S;

                Mode.IsHaveUSB = devinfo.DevMode.IsHaveUSB;
                Mode.TopoType = devinfo.DevMode.TopoType;
                

                ModuleInfo = Mode;
                // TopoName is set after the assignment, so UpdateModuleInfo has already run on the
                // profile without it. The custom profile is not added to VersionCfgs.
                ModuleInfo.TopoName = "DAMX1813";

                Console.WriteLine("获取Custom后TOPO的名字是{0}", BasicConfig.ModuleConfig.ModuleInfo.TopoName);
            }
        }

        /// <summary>
        /// 更新模块信息
        /// </summary>
        private void UpdateModuleInfo()
        {
            // ModuleType is the index of an equal configuration, else the index of the first one
            // with the same input and output counts, else -1. For example, a custom 8x4 profile
            // with an 8x4 entry at index 2 gives 2.
            ModuleType = BasicConfig.ModuleConfig.VersionCfgs.FindIndex(mc => mc.Equals(ModuleInfo));
            if (ModuleType == -1)
                ModuleType = BasicConfig.ModuleConfig.VersionCfgs.FindIndex(
                    mc => mc.InChnnNum == ModuleInfo.InChnnNum
                    && mc.OutChnnNum == ModuleInfo.OutChnnNum);
        }


        /// <summary>
        /// 登录此设备
        /// </summary>
        /// <param name="psw"></param>
        internal void LogIn(string name, string psw)
        {
            // Without a selected adapter nothing is sent. Otherwise the local UDP address is set
            // to that adapter before the login request goes out.
            if (this.SelectedIP != null)
            {
                UDP.UdpSetLocalIP(this.SelectedIP);
                Interface.LoginOnDev(this.IP, name, psw);
            }
        }

        /// <summary>
        /// 退出此设备
        /// </summary>
        internal void LogOff()
        {
            Interface.LoginOffDev(this.IP);
        }


        /// <summary>
        /// Only sends the request; devInfo is unchanged, so IP keeps returning the old address
        /// until device info is read again.
        /// </summary>
        public void SetIP(IPAddress newIP)
        {
            Interface.ModifyDevIP(this.IP, newIP);
        }
        public void SetName(string newName)
        {
            // Blocks the calling thread for half a second, then starts a new device search.
            Interface.ModifyDevName(this.IP, newName);
            Thread.Sleep(500);
            DevManager.SearchDevice();
        }
		#endregion

		#region 消息处理方法
        /// <summary>
        /// 处理
        /// </summary>
        /// <param name="packData"></param>
        internal void Process(CorePackData packData)
        {
            // Each listed reply raises one instance event with the packet wrapped in NetEventArgs;
            // unlisted message types are ignored.
            NetEventArgs arg = new NetEventArgs(packData);
            arg.obj = packData.objData;
            switch (packData.messageType)
            {
                case eInfoType.MSG_GET_TCPCLIENT_RES:
                    EventHelper.RaiseNetEvent(GetTCPClient, this, arg);
                    break;
                case eInfoType.MSG_SET_TCPCLIENT_RES:
                    EventHelper.RaiseNetEvent(SetTCPClient, this, arg);
                    break;

                case eInfoType.MSG_GET_SERIAL_RES:
                    EventHelper.RaiseNetEvent(GetSerialed, this, arg);
                    break;
                case eInfoType.MSG_SET_SERIAL_RES:
                    EventHelper.RaiseNetEvent(SetSerialed, this, arg);
                    break;
                case eInfoType.MSG_GET_NETCFG_RES:
                    EventHelper.RaiseNetEvent(GetNetCfged, this, arg);
                    break;
                case eInfoType.MSG_SET_NETCFG_RES:
                case eInfoType.MSG_Set_NetWork_RES:
                    {
                        // Re-reads controller data straight into the field, so IP and Mask reflect
                        // the new settings before listeners run. This bypasses the DevInfo setter,
                        // so module info is not rebuilt.
                        Interface.GetDevInfo(this.IP, out devInfo);
                        EventHelper.RaiseNetEvent(SetNetCfged, this, arg);
                    }
                    break;
                case eInfoType.MSG_GET_LICENCE_RES:
                    EventHelper.RaiseNetEvent(GetLicenced, this, arg);
                    break;
                case eInfoType.MSG_SET_LICENCE_RES:
                    // Licence-set listeners receive the packet's subType in obj instead of the
                    // payload.
                    arg.obj = packData.subType;
                    EventHelper.RaiseNetEvent(SetLicenced, this, arg);
                    break;
                case eInfoType.MSG_SET_ALIAS_RES:
                    EventHelper.RaiseNetEvent(SetAliased, this, arg);
                    break;
                case eInfoType.MSG_SET_IP_RES:
                    EventHelper.RaiseNetEvent(SetIPed, this, arg);
                    break;
                case eInfoType.MSG_Set_ADNUM_RES:
                    EventHelper.RaiseNetEvent(SetADDANum, this, arg);
                    break;
                case eInfoType.MSG_Get_ADNUM_RES:
                    EventHelper.RaiseNetEvent(GetADDANum, this, arg);
                    break;
                case eInfoType.MSG_Set_Module_RES:
                    EventHelper.RaiseNetEvent(SetMode, this, arg);
                    break;
                case eInfoType.MSG_Get_Module_RES:
                    EventHelper.RaiseNetEvent(GetMode, this, arg);
                    break;

                case eInfoType.MSG_Set_TELCOUNTRY_RES:
                    EventHelper.RaiseNetEvent(SetTelCountry, this, arg);
                    break;
                case eInfoType.MSG_Get_TELCOUNTRY_RES:
                    EventHelper.RaiseNetEvent(GetTelCountry, this, arg);
                    break;
                case eInfoType.MSG_CPULOAD:
                    EventHelper.RaiseNetEvent(CpuLoadChanged, this, arg);
                    break;
                case eInfoType.MSG_Get_SMPRATE_RES:
                    EventHelper.RaiseNetEvent(GetSMPRATE, this, arg);
                    break;
				case eInfoType.MSG_Set_SMPRATE_RES:
                    EventHelper.RaiseNetEvent(SetSMPRATE, this, arg);
                    break;
                case eInfoType.MSG_PC_IMAGE_UP_RES:
                    EventHelper.RaiseNetEvent(this.UpdateImageing, this, arg);
                    break;
                case eInfoType.MSG_DSP_IMAGE_DOWN_RES:
                    EventHelper.RaiseNetEvent(this.UpdateImaged, this, arg);
                    break;
                case eInfoType.MSG_Get_Custom_RES:
                    EventHelper.RaiseNetEvent(GetTopoType, this, arg);
                    break;
                case eInfoType.MSG_Set_Custom_RES:
                    EventHelper.RaiseNetEvent(SetTopoType, this, arg);
                    break;
            }

        }


        /// <summary>
        /// Hands the topology graph to the current vertex collection; this device's own state is
        /// left unchanged.
        /// </summary>
        public void AnalysisTop(ZenriLor.Topo_S.topoGraph_t topo)
        {
            VertexCollectionManager.CurrentVertex.AnalysisTop(topo);
        }
        #endregion
    }
}
