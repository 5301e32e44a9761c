/*
 * Describes one binding target of a wall panel: another panel or a logic device, never both,
 * because the Panel and Device setters clear each other and derive Type and SubType from the
 * object set. IP, Name, ToString and Equals all branch on Type, so Type must agree with the object
 * held. ToStruct turns a target into the Panel_Bind_t entry that PanelManager sends to a panel.
 * The Init methods build minimal placeholder panels or devices from the IP and type data read
 * back. Equality by type, subtype and IP lets PanelManager share one instance per target across
 * panels.
 */
namespace Smart.Basic.Shingle
{
    using ZenriLor;
    using System;
    using System.Linq;
    using System.Net;
    using System.Text;
    using Smart.Basic.Configuration;


    /// <summary>
    ///  目标设备
    /// </summary>
    public class TargetDev : ICloneable
    {
        /// <summary>
        /// 比特标识该目标设备是哪个的设备编号
        /// </summary>
        public byte Value
        {
            // One bit per slot: Index 3 gives 8. The shift is done on int and truncated to a byte,
            // so in an unchecked context indexes of 8 and above, and the default -1, give 0.
            get { return (byte)(1 << Index); }
        }

        /// <summary>
        /// Copied into the bind entry by ToStruct only when Type is not None.
        /// </summary>
        public uint Uid = 0;
        private int index=-1;
        public int Index
        {
            get { return index; }
            set
            {
                index = value;
            }
        }

        /// <summary>
        /// 安讯士账号名称
        /// </summary>
        public string UserName = "rc";
        /// <summary>
        /// 安讯士密码
        /// </summary>
        public string Password = "rc";
        /// <summary>
        /// 安讯士视频端口
        /// </summary>
        public ushort Port = 1177;

        /// <summary>
        /// 是否处于在线状态
        /// </summary>
        public bool IsOnline { get; set; }
        /// <summary>
        /// Changed only by the Panel and Device setters, InitInvalidDevice and the two clone
        /// methods.
        /// </summary>
        public TargetType Type { get; private set; }//目前能存储的类型为 PANEL_DEV_TYPE AUDIO_DEV_TYPE 两种 可通过下面的属性对其赋值
        public byte SubType { get; set; }
        /// <summary>
        /// 声肋板对象
        /// </summary>
        private WallPanel panel;
        public WallPanel Panel
        {
            get { return panel; }
            // Setting a panel drops any device. Null makes the target None with SubType 0;
            // otherwise SubType becomes the panel's reported type.
            set
            {
                this.panel = value;
                device = null;
                Type = Panel == null ? TargetType.None : TargetType.Panel;
                SubType = Panel == null ? (byte)0 : (byte)Panel.PanelRepInfo.Type;
            }
        }
        /// <summary>
        /// 模块类
        /// </summary>
        private LogicDevice device;
        public LogicDevice Device
        {
            get { return device; }
            set
            {
                // Mirror of Panel: drops any panel and takes SubType from the device's ModuleType.
                this.device = value;
                panel = null;
                Type = Device == null ? TargetType.None : TargetType.Device;
                SubType = Device == null ? (byte)0 : (byte)Device.ModuleType;
            }
        }
        /// <summary>
        /// 目标的IP地址
        /// </summary>
        public IPAddress IP
        {
            get
            {
                // A None target returns one shared all-zero address instance.
                if (this.Type == TargetType.Panel)
                {
                    return this.Panel.PanelRepInfo.IP;
                }
                else if (this.Type == TargetType.Device)
                {
                    return Device.IP;
                }
                return InvalidIP;
            }
        }

        private static IPAddress InvalidIP = new IPAddress(new byte[4]);

        public string Name
        {
            get
            {
                // Empty for a None target; panel names are decoded from their byte field with
                // ToUTF8String.
                string name = string.Empty;
                if (this.Type == TargetType.Device)
                {
                    name = this.Device.DeviceName;
                }
                else if (this.Type == TargetType.Panel)
                {
                    name = this.Panel.PanelRepInfo.SysCfg.Name.ToUTF8String();
                    
                }
                return name;
            }
        }

        /// <summary>
        /// 初始化声肋板设备
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="type"></param>
        /// <param name="panelName"></param>
        public void InitPanelTarget(IPAddress ip, PanelType type, string panelName = null)
        {
            Panel_RepInfo_t info = new Panel_RepInfo_t
            {
                Type = type,
                TargetCfg = new Panel_Target_t
                {
                    BindList = new Panel_Bind_t[8]
                },
                SysCfg = new Panel_Sys_t
                {
                    IP = ip.GetAddressBytes(),
                    Mask = new byte[4] { 255, 255, 255, 0 },
                    Name = panelName == null ? type.ToString().ToByteArray(32) : panelName.ToByteArray(32)
                }
            };
            this.Panel = new WallPanel { PanelRepInfo = info };
        }

        /// <summary>
        /// 初始化模块
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="moudleInfo"></param>
        public void InitDeviceTarget(IPAddress ip, VersionModuleInfo moudleInfo)
        {
            // Fills a device record from the module info: input and output channel counts, one
            // network card with the IP, the version name as alias, and the IP text as ASCII bytes
            // with trailing NUL characters trimmed.
            SubDevice.AudDev audio = new SubDevice.AudDev
            {
                AudioProc = new ushort[2] { (ushort)moudleInfo.InChnnNum, (ushort)moudleInfo.OutChnnNum },
                NetCardArray = new SubDevice.nc_info[1] { new SubDevice.nc_info { ncIP = new IPAddress(ip.GetAddressBytes()) } },
                MainCtrlAlias = moudleInfo.VersionName,
                netcfginfo = new Protocal.NetCfgInfo { ncIP = ASCIIEncoding.ASCII.GetBytes(ip.ToString().TrimEnd(char.MinValue))}
            };
            SubDevice.devinfo info = new SubDevice.devinfo 
            { 
                MainCtrlInfo = audio 
            };

            this.Device = new LogicDevice
            {
                DevInfo = info,
                  ModuleInfo=moudleInfo
            };
        }

        /// <summary>
        /// 初始化无效的设备
        /// </summary>
        public void InitInvalidDevice()
        {
            // Ends with Type None, SubType 0 and both references null, because each setter clears
            // the other object.
            this.Type = TargetType.None;
            this.Panel = null;
            this.Device = null;
        }


        public override bool Equals(object obj)
        {
            // Two targets are equal when type, subtype and address match; e.g. two placeholders
            // built from the same panel IP and type compare equal even though they are different
            // objects.
            if (obj == null || !(obj is TargetDev))
            {
                return false;
            }
            var tar = obj as TargetDev;
            return tar.Type==this.Type && tar.SubType==this.SubType && tar.IP.Equals(this.IP);
        }
        public override string ToString()
        {
            string text = string.Empty;
            if (this.Type == TargetType.Device)
            {
                // Falls back to the module version name when the device has no name; the address
                // is always appended in parentheses.
                text = this.Device.DeviceName == null ? this.Device.ModuleInfo.VersionName : this.Device.DeviceName;
            }
            else if (this.Type == TargetType.Panel)
            {
                text = this.Panel.PanelRepInfo.SysCfg.Name != null ? this.Panel.PanelRepInfo.SysCfg.Name.ToUTF8String() : this.Panel.PanelRepInfo.Type.ToString();
            }
            else
            {
                text = "无效设备";
            }
            return text + "(" + this.IP.ToString() + ")";
        }

        public object Clone()
        {
           // Shallow copy: the clone shares this target's panel and device objects. Fields are set
           // directly, bypassing the setters, so Type and SubType are copied unchanged.
           return  new TargetDev
           {
               device = this.device,
               panel = this.panel, 
               Type = this.Type, 
               SubType = this.SubType, 
               Index = this.Index,
               IsOnline = this.IsOnline,
               UserName = this.UserName,
               Password = this.Password,
               Port = this.Port,
               Uid = this.Uid
           };

        }

        public object DeepClone()
        {
            // Unlike Clone, always creates a fresh LogicDevice and WallPanel, even when this
            // target has none, and copies only DevInfo and PanelRepInfo into them. Type is copied
            // as is and alone decides which new object IP, Name and ToString use.
            TargetDev target = new TargetDev();
            target.device = new LogicDevice();
            target.device.DevInfo = (this.device == null ? null : this.device.DevInfo);
            target.panel = new WallPanel();

            if (this.panel != null)
            {
                target.panel.PanelRepInfo = this.panel.PanelRepInfo;
            }
           target.panel.IsAllocate = true;

           target.Type = this.Type; 
           target.SubType = this.SubType;
           target.Index = this.Index;
           target.IsOnline = this.IsOnline;
           target.UserName = this.UserName;
           target.Password = this.Password;
           target.Port = this.Port;
           target.Uid = this.Uid;

           return target;
        }

        /// <summary>
        /// 绑定某设备
        /// </summary>
        /// <returns></returns>
        public Panel_Bind_t ToStruct()
        {
            // For a None target only address, type and subtype are filled. Other targets also
            // carry the port, UserName and Password encoded with ToByteArray(16), and Uid.
            Panel_Bind_t bindDev = new Panel_Bind_t(this.IP.GetAddressBytes(), this.Type, this.SubType);

            if (this.Type != TargetType.None)
            {
                bindDev.Port = this.Port;
                bindDev.UserName = this.UserName.ToByteArray(16);
                bindDev.Password = this.Password.ToByteArray(16);
                bindDev.Uid = this.Uid;
            }
            return bindDev;
        }
    }
}
