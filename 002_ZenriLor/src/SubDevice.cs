  /*
   * Holds the fixed-layout records, enums and constants that are exchanged with main controllers
   * and DSP cards, together with a static registry of known devices kept in DevList.
   * AddNetDevToList converts a wire-format devinfo_t into a managed devinfo. It decodes version
   * text, active network cards, serial settings, the DevMode capability word and the card list,
   * then either replaces the entry whose first card has the same MAC or appends a new one.
   * AddLocalDevToList feeds a loopback record through that same path. Most other static methods
   * lock DevList, find the first entry whose netcfginfo.IP equals a given address, and read or
   * write one of its fields. Entries built by AddNetDevToList carry an NganTimer: KeepAliveTimeOut
   * counts its ticks in parameter slot 2, and the online and offline setters reset that counter.
   * Storing a topology through SetDevTopomatStruct also recomputes the two DSP load totals in
   * GetDeviceDspRatio.
   */
  using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;
using System.Management;
using System.Net;

namespace ZenriLor
{
    public class SubDevice
    {
        private const int MM_CHANNEL_MAX = 16;//每一路作为SOURCE的DSP发送通道的最大个数
        private const int MM_CHANNEL_LEN = 12;//发送通道名字的最大长度
        private const int MM_DEV_MAX = 16;//同一个网段内能收到的DSP最大个数
        private const int MM_LOCALIP_MAX = 10;//支持的最大网卡个数
        #region variable

        public const int MAX_SLOT_NUMBER = 4;//底箱最大插槽个数
        /// <summary>
        /// 每个DSP盒支持插DSP板卡的最大个数，也就是主控所能管理的DSP板卡最大个数
        /// </summary>
        public const int MAX_DSPCARD_NUM = 4;
        /// <summary>
        /// 每个DSP板卡支持的最大网卡个数
        /// </summary>
        public const int MAX_NETCARD_NUM = 2;
        /// <summary>
        /// Sizes nc_info_t.ncName, so a network card name travels as a 12-byte buffer.
        /// </summary>
        public const int MAX_ETH_NAME = 12;
        public const int MAX_KEEP_ALIVE_TIME = 6;
        /// <summary>
        /// AddNetDevToList multiplies this by 6 to get the first argument of each entry's
        /// keep-alive timer, so the timer is built with 6000.
        /// </summary>
        public const int KEEP_ALIVE_TIME_SECOND = 1000;
        /// <summary>
        /// Sizes CASInfo_t.ChannelNo, both gpioinfo_t arrays and the default of GpioNum, so all of
        /// them hold 16 elements.
        /// </summary>
        public const int MAX_PHYSICS_CHANNEL_COUNT = 16;
        public const int MAX_IN_CHANNEL_COUNT = 18;
        public const int MAX_OUT_CHANNEL_COUNT = 13;
        /// <summary>
        /// Number of Serial_t records in AudDev_t.Serial, and the length of the MainCtrlSerials
        /// array that AddNetDevToList always allocates.
        /// </summary>
        public const int MAX_SERIAL_NUM = 3;
        public const int MAX_STR_LEN = 16;
        /// <summary>
        /// Length of the Channel buffers in DCAInfo_t and GroupInfo_t. GetDeviceDspRatio also uses
        /// it as the input-count limit that chooses between the Mixer_t and Mixer_Sp_t readings,
        /// and as a cap on the number of outputs it scans.
        /// </summary>
        public const int MAX_DCACHANARRAY_LEN = 32;
        /// <summary>
        /// Address of the local entry that AddLocalDevToList adds. SetDevOffLine returns false for
        /// it at once, and GetTopoKey reports success for it even with no entry. The header-list
        /// methods and DeleteAllOffLineDevFromList skip it.
        /// </summary>
        public const string VirtualDevIP = "127.0.0.1";

        /// <summary>
        /// Holds devinfo objects. The static methods below lock on this list itself before reading
        /// or changing it, and they match entries by MainCtrlInfo.netcfginfo.IP, where the first
        /// match wins. An entry's devindex is its position when it was appended, and removing
        /// earlier entries does not renumber it.
        /// </summary>
        public static ArrayList DevList = new ArrayList(0);//将所有管理的子设备信息存储到对应的ArrayList结构中
        public static ArrayList TopoList = new ArrayList(0);//将所有拓扑列表的信息存储到对应的ArrayList结构中
        /// <summary>
        /// KeepAliveTimeOut reads this as an Environment.TickCount value. While it is zero, the
        /// 30-second check there is skipped, so timers only count ticks.
        /// </summary>
        public static int LastAliveTime = 0;

        /// <summary>
        /// Matches the 76-byte name field of tagMp3file_t and tagUSBfile.
        /// </summary>
        public const int NAMEMAXLEN = 76;
        /// <summary>
        /// Sizes RPInfo_t.Mp3file_T, so one player status record carries 12 file entries.
        /// </summary>
        public const int MP3LISTCOUNT = 12;
        public const int MSG_DATA_LEN = 1000;
        #endregion
        #region struct
        /// <summary>
        /// A user type followed by 16-byte UTF-8 user name and password buffers. The Name and pwd
        /// properties convert between strings and these buffers, and the raw arrays stay null until
        /// a setter or the constructor fills them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct UserInfo_t
        {
            public eUserType UserType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] UserName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Password;
            /// <summary>
            /// The getter decodes all 16 bytes and trims NUL characters from both ends. It throws
            /// if UserName is still null. The setter allocates a fresh zeroed buffer and copies at
            /// most 15 bytes, so byte 15 is always zero. For example, a 20-byte name keeps only its
            /// first 15 bytes, which can cut a multibyte UTF-8 character in half.
            /// </summary>
            public string Name
            {
                get
                {
                    return System.Text.Encoding.UTF8.GetString(UserName).Trim('\0');
                }
                set
                {
                    byte[] username = System.Text.Encoding.UTF8.GetBytes(value);
                    UserName = new byte[16];
                    int len = username.Length > 15 ? 15 : username.Length;
                    for (int i = 0; i < len; i++)
                    {
                        UserName[i] = username[i];
                    }
                }
            }
            /// <summary>
            /// Same conversion as Name, applied to the Password buffer with the same 15-byte limit.
            /// </summary>
            public string pwd
            {
                get
                {
                    return Encoding.UTF8.GetString(Password).Trim('\0');
                }
                set
                {
                    byte[] _pwd = Encoding.UTF8.GetBytes(value);
                    Password = new byte[16];
                    int len = _pwd.Length > 15 ? 15 : _pwd.Length;
                    for (int i = 0; i < len; i++)
                    {
                        Password[i] = _pwd[i];
                    }
                }
            }
            /// <summary>
            /// Assigning the default value first makes the struct fully assigned, so the property
            /// setters may run. The setters then allocate both 16-byte buffers, so a constructed
            /// value has arrays of the marshalled size.
            /// </summary>
            public UserInfo_t(eUserType Type, string name, string _pwd)
            {
                this = new UserInfo_t();
                UserType = Type;
                Name = name;
                pwd = _pwd;
            }
        }

        /// <summary>
        /// 用户设置属性
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct UserSet_t
        {
            /// <summary>
            /// Holds an add, modify or delete code from UserSet_e. The new and old user records
            /// follow inline in the same sequential layout.
            /// </summary>
            public UserSet_e Type;
            public UserInfo_t NewUser;
            public UserInfo_t OldUser;

            public UserSet_t(UserSet_e type, UserInfo_t newUser, UserInfo_t oldUser)
            {
                Type = type;
                NewUser = newUser;
                OldUser = oldUser;
            }
        }


        /// <summary>
        /// 用户设置结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct tagUserInfo
        {
            public eUserType UserType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] UserName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Password;
            /// <summary>
            /// A raw 32-bit address, kept exactly as the constructor receives it.
            /// </summary>
            public uint ClientAddr;
            public byte IsOnLine;
            public byte Flag;


            /// <summary>
            /// Copies at most 16 bytes of each raw array, so a 16-byte name fills the field with no
            /// zero terminator, unlike the Name and pwd setters. Shorter input leaves the rest
            /// zero. IsOnLine and Flag start at 0. A null Name or Pwd array throws when its Length
            /// is read.
            /// </summary>
            public tagUserInfo(eUserType Type, byte[] Name, byte[] Pwd, uint Addr)
            {
                UserName = new byte[16];
                Password = new byte[16];

                UserType = Type;
                Array.ConstrainedCopy(Name, 0, UserName, 0, Name.Length > 16 ? 16 : Name.Length);
                Array.ConstrainedCopy(Pwd, 0, Password, 0, Pwd.Length > 16 ? 16 : Pwd.Length);
                ClientAddr = Addr;
                IsOnLine = 0;
                Flag = 0;
            }
            /// <summary>
            /// Unlike UserInfo_t.Name, the getter removes every NUL in the buffer, including ones
            /// in the middle, instead of only trimming the ends. The setter keeps the same 15-byte
            /// limit.
            /// </summary>
            public string Name
            {
                get
                {
                    return System.Text.Encoding.UTF8.GetString(UserName).Replace("\0", "");
                }
                set
                {
                    byte[] username = System.Text.Encoding.UTF8.GetBytes(value);
                    UserName = new byte[16];
                    int len = username.Length > 15 ? 15 : username.Length;
                    for (int i = 0; i < len; i++)
                    {
                        UserName[i] = username[i];
                    }
                }
            }
            /// <summary>
            /// Same conversion as Name, applied to the Password buffer.
            /// </summary>
            public string pwd
            {
                get
                {
                    return Encoding.UTF8.GetString(Password).Replace("\0", "");
                }
                set
                {
                    byte[] _pwd = Encoding.UTF8.GetBytes(value);
                    Password = new byte[16];
                    int len = _pwd.Length > 15 ? 15 : _pwd.Length;
                    for (int i = 0; i < len; i++)
                    {
                        Password[i] = _pwd[i];
                    }
                }
            }
        }

        /// <summary>
        /// 全部用户结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AllUser
        {
            /// <summary>
            /// Ten UserInfo_t records laid out back to back. Each one brings its own 16-byte name
            /// and password buffers.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public UserInfo_t[] user;
        }

        /// <summary>
        /// 抢占情况下发送的用户名和密码
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PannelCall_t
        {
            /// <summary>
            /// Eighteen status bytes, carried as one fixed-size block.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public Byte[] Status;
            public PannelCall_t(byte[] chan, byte[] status)
            {
                Status = status;
            }
        }


        /// <summary>
        /// 无线话筒信息结构体的定义
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct WirelessMic_t
        {
            /// <summary>
            /// 无线话筒电源开关
            /// </summary>
            public Byte On;
            /// <summary>
            /// Two reserved bytes sit between On and Version in the sequential layout. The
            /// constructor allocates them, so the array has the marshalled size.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            private Byte[] Res;
            public Byte Version;
            /// <summary>
            /// 通道A
            /// </summary>
            public Byte Ch1;
            /// <summary>
            /// 通道B
            /// </summary>
            public Byte Ch2;
            /// <summary>
            /// A信号源静音状态
            /// </summary>
            public Byte Si1;
            /// <summary>
            /// B信号源静音状态
            /// </summary>
            public Byte Si2;

            public Byte Gain1;

            public Byte Gain2;
            /// <summary>
            /// 通道A，信号源电平
            /// </summary>
            public Byte Level1;
            /// <summary>
            /// 通道B，信号源电平
            /// </summary>
            public Byte Level2;
            /// <summary>
            /// Parameters come in a different order from the fields; the field declarations set the
            /// wire order: On, two reserved bytes, Version, then the channel, mute, gain and level
            /// pairs. Every field is a single byte, so Pack = 4 adds no gaps.
            /// </summary>
            public WirelessMic_t(byte on, byte ch1, byte ch2, byte si1, byte si2,byte gain1,byte gain2, byte level1, byte level2, byte version)
            {
                On = on;//开关
                Ch1 = ch1;//通道A
                Ch2 = ch2;//通道B
                Si1 = si1;//A信号源静音状态
                Si2 = si2;//B信号源静音状态
                Version = version;//版本
                Gain1 = gain1;
                Gain2 = gain2;
                Level1 = level1;//通道A，信号源电平
                Level2 = level2;//通道B，信号源电平
                Res = new byte[2];
            }
        }


        /// <summary>
        /// 无线话筒定义确定无线话筒的信道可切换
        /// </summary>
        public enum eWirelessMicType : int
        {
            /// <summary>
            /// 无线话筒信道设置(B)
            /// </summary>
            CmdAutoCHB = 0x87,

            /// <summary>
            /// 无线话筒信道设置(A)
            /// </summary>
            CmdAutoCHA = 0x96,

            /// <summary>
            /// 无线话筒红外信号发送(B)
            /// </summary>
            CmdIrCHB = 0xA5,

            /// <summary>
            /// 无线话筒红外信号发送(A)
            /// </summary>
            CmdIrCHA = 0xB4,
            /// <summary>
            /// 无线话筒信道(B)
            /// </summary>
            CmdVolB = 0xC3,

            /// <summary>
            /// 无线话筒信道(A)
            /// </summary>
            CmdVolA = 0xD2,

            /// <summary>
            /// 无线话筒信道静音
            /// </summary>
            CmdSetCHB = 0xE1,
            
            /// <summary>
            /// 无线话筒电源启动
            /// </summary>
            CmdOnOff = 0xEE,
            
            /// <summary>
            /// 无线话筒信道静音
            /// </summary>
            CmdSetCHA = 0xF0
        }
        /// <summary>
        /// 无线话筒设置结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct WirelessMic_SetData_t
        {
            /// <summary>
            /// Type is one byte. Every eWirelessMicType value is at most 0xF0, so each fits after a
            /// cast to byte, and Data carries the one argument byte.
            /// </summary>
            public byte Type;
            public byte Data;
            public WirelessMic_SetData_t(byte type, byte data)
            {
                Type = type;
                Data = data;
            }
        }
        /// <summary>
        /// Cobranet类型
        /// </summary>
        public enum eCobranetType : ushort
        {
            Transmitter = 1,//发送器
            Reciever = 2,//接收器
        }
        /// <summary>
        /// Cobranet信息结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CobranetInfo_t
        {
            /// <summary>
            /// The enum is ushort-based, so type takes two bytes. The three ushort fields after it
            /// follow without padding, ahead of the 8-byte ChanText.
            /// </summary>
            public eCobranetType type;
            public ushort Index;
            public ushort BundleIndex;
            public ushort LampStatus;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Byte[] ChanText;
            /// <summary>
            /// lampStatus comes before bundleIndex in the parameters but after it in the fields;
            /// each is assigned by name. ChanText takes the caller's array reference as is, with no
            /// length check against the 8-byte field.
            /// </summary>
            public CobranetInfo_t(eCobranetType type, ushort index, ushort lampStatus, ushort bundleIndex, byte[] chanText)
            {
                this = new CobranetInfo_t();
                this.type = type;
                Index = index;
                LampStatus = lampStatus;
                BundleIndex = bundleIndex;
                ChanText = chanText;
            }
        }
        /// <summary>
        /// CA信息结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CASInfo_t
        {
            public byte ID;
            public byte IsMaster;
            public short Reserver;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PHYSICS_CHANNEL_COUNT)]
            public byte[] ChannelNo;
            public byte TdmStatus;
            public byte ExtStatus;
            public byte vVersion;
            public byte Reserved1;
            /// <summary>
            /// Copies exactly MAX_PHYSICS_CHANNEL_COUNT (16) entries from channelNo. A list with
            /// fewer than 16 items throws on indexing, and items past the sixteenth are ignored.
            /// </summary>
            public CASInfo_t(byte id, byte isMaster, short resv, List<byte> channelNo, byte tdmStatus, byte extStatus, byte version, byte reserved)
            {
                this.ID = id;
                this.IsMaster = isMaster;
                this.Reserver = resv;
                this.ChannelNo = new byte[MAX_PHYSICS_CHANNEL_COUNT];
                for (int i = 0; i < MAX_PHYSICS_CHANNEL_COUNT; i++)
                {
                    this.ChannelNo[i] = channelNo[i];
                }
                this.TdmStatus = tdmStatus;
                this.ExtStatus = extStatus;
                this.vVersion = version;
                this.Reserved1 = reserved;


            }
        }

        /// <summary>
        /// DCA类型
        /// </summary>
        public enum eDCAType : ushort
        {
            Input = 0,//发送器
            Output = 1,//接收器
        }

        /// <summary>
        /// Action codes stored in DCASet_t.Type. They have the same numbers as UserSet_e and
        /// GroupSetType.
        /// </summary>
        public enum DCASetType : int
        {
            ADD = 0,
            MOD = 1,
            DEL = 2
        }
        /// <summary>
        /// DCA信息结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DCAInfo_t
        {
            public eDCAType type;
            public ushort channum;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] name;
            public ushort ID;
            public ushort GainRate;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] Channel;

            /// <summary>
            /// Same handling as the user-name properties: reads decode UTF-8 and trim NULs from
            /// both ends, and writes allocate a zeroed 16-byte buffer and copy at most 15 bytes.
            /// </summary>
            public string Name
            {
                get
                {
                    string name = Encoding.UTF8.GetString(this.name).Trim('\0');
                    return name;
                }
                set
                {
                    byte[] tBytes = Encoding.UTF8.GetBytes(value);
                    name = new byte[16];
                    int count = (tBytes.Length > 15) ? 15 : tBytes.Length;
                    for (int i = 0; i < count; i++)
                    {
                        name[i] = tBytes[i];
                    }
                }
            }

            /// <summary>
            /// The name is encoded up to 16 bytes, so a 16-byte name fills the field with no
            /// terminator, unlike the Name setter. channel is copied into a fresh 32-byte buffer up
            /// to MAX_DCACHANARRAY_LEN bytes; for example, a 40-byte array keeps its first 32. A
            /// null name or channel throws.
            /// </summary>
            public DCAInfo_t(eDCAType type, string name, ushort id, byte[] channel, ushort channum, ushort GainRate)
            {
                this = new DCAInfo_t();
                this.name = new byte[16];
                this.Channel = new byte[MAX_DCACHANARRAY_LEN];

                this.type = type;
                Array.ConstrainedCopy(System.Text.Encoding.UTF8.GetBytes(name), 0, this.name, 0, System.Text.Encoding.UTF8.GetBytes(name).Length > 16 ? 16 : System.Text.Encoding.UTF8.GetBytes(name).Length);
                Array.ConstrainedCopy(channel, 0, this.Channel, 0, channel.Length > MAX_DCACHANARRAY_LEN ? MAX_DCACHANARRAY_LEN : channel.Length);
                ID = id;
                this.GainRate = GainRate;
                this.channum = channum;
            }
        }

        /// <summary>
        /// DCA设置结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DCASet_t
        {
            /// <summary>
            /// Pairs one DCA record with the add, modify or delete code to apply to it.
            /// </summary>
            public DCASetType Type;
            public DCAInfo_t NewDca;
            public DCASet_t(DCASetType type, DCAInfo_t newDca)
            {
                Type = type;
                NewDca = newDca;
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AllDCA
        {
            /// <summary>
            /// Eight DCAInfo_t records back to back, each with its own 16-byte name and 32-byte
            /// channel buffers.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public DCAInfo_t[] user;
        }



        /// <summary>
        /// 分组信息结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct GroupInfo_t
        {
            public eGroupType grouptype;//用来区分是DCA和通道分组
            /// <summary>
            /// Both enums are byte-based, so grouptype and chanType take one byte each, ahead of
            /// the ushort channum.
            /// </summary>
            public eChanType chanType;

            public ushort channum;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] name;
            public ushort ID;
            public ushort GainRate;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] Channel;

            /// <summary>
            /// Same conversion and 15-byte limit as DCAInfo_t.Name.
            /// </summary>
            public string Name
            {
                get
                {
                    string name = Encoding.UTF8.GetString(this.name).Trim('\0');
                    return name;
                }
                set
                {
                    byte[] tBytes = Encoding.UTF8.GetBytes(value);
                    name = new byte[16];
                    int count = (tBytes.Length > 15) ? 15 : tBytes.Length;
                    for (int i = 0; i < count; i++)
                    {
                        name[i] = tBytes[i];
                    }
                }
            }

            /// <summary>
            /// Builds the record the same way as the DCAInfo_t constructor, including the 16-byte
            /// name copy with no terminator and the 32-byte channel cap. It also sets the two
            /// leading type bytes.
            /// </summary>
            public GroupInfo_t(eGroupType grouptype, eChanType chanType, string name, ushort id, byte[] channel, ushort channum, ushort GainRate)
            {
                this = new GroupInfo_t();
                this.name = new byte[16];
                this.Channel = new byte[MAX_DCACHANARRAY_LEN];

                this.grouptype = grouptype;
                this.chanType = chanType;
                Array.ConstrainedCopy(System.Text.Encoding.UTF8.GetBytes(name), 0, this.name, 0, System.Text.Encoding.UTF8.GetBytes(name).Length > 16 ? 16 : System.Text.Encoding.UTF8.GetBytes(name).Length);
                Array.ConstrainedCopy(channel, 0, this.Channel, 0, channel.Length > MAX_DCACHANARRAY_LEN ? MAX_DCACHANARRAY_LEN : channel.Length);
                ID = id;
                this.GainRate = GainRate;
                this.channum = channum;

            }
        }

        /// <summary>
        /// 分组设置结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct GroupSet_t
        {
            public GroupSetType Type;
            public GroupInfo_t NewDca;
            public GroupSet_t(GroupSetType type, GroupInfo_t newDca)
            {
                Type = type;
                NewDca = newDca;
            }
        }


        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AllGroup
        {
            /// <summary>
            /// Eight GroupInfo_t records back to back.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public GroupInfo_t[] groups;
        }

        /// <summary>
        /// dante发送通道
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct dante_tx_channel_t
        {
            /// <summary>
            /// Three one-byte fields and five reserved bytes make an 8-byte header before the
            /// 16-byte Name, 24 bytes in all.
            /// </summary>
            public byte ID;
            public byte Enabled;
            public byte Muted;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public byte[] Reserve;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] Name;

            /// <summary>
            /// Allocates the reserved and name buffers zeroed, so the record has the marshalled
            /// array sizes. The name bytes are left for the caller to fill.
            /// </summary>
            public dante_tx_channel_t(byte id, byte enabled, byte muted)
            {
                ID = id;
                Enabled = enabled;
                Muted = muted;
                Reserve = new byte[5];
                Name = new byte[16];
            }
        }

        /// <summary>
        /// 接受通道
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct dante_rx_channel_t
        {
            /// <summary>
            /// Same 8-byte header shape as the transmit record, followed by three 16-byte text
            /// buffers, 56 bytes in all.
            /// </summary>
            public byte ID;
            public byte Muted;
            public byte Status;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public byte[] Reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] Name;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] RouterDevice;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] RouterChannel;

            /// <summary>
            /// The parameters come in the order id, status, muted, while the fields go ID, Muted,
            /// Status; each value is assigned by name, so the order does not matter.
            /// </summary>
            public dante_rx_channel_t(byte id, byte status, byte muted)
            {
                ID = id;
                Status = status;
                Muted = muted;
                Reserve = new byte[5];
                Name = new byte[16];
                RouterDevice = new byte[16];
                RouterChannel = new byte[16];
            }
        }

        /// <summary>
        /// dante发现结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DT_DEV_INFO   // 不能再锁了不同操作系统 字节不一样
        {
            /// <summary>
            /// Names, addresses and channel-name lists are all fixed byte buffers. The 12 * 16 and
            /// 36 * 16 sizes are element count times element size, and the int arrays that follow
            /// hold 16 entries each.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] name;  // Device name 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] ipaddr;   // Device IP address


            public int rxnum;  // Num of Rx channel 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12 * 16)]    // DANTE_RX_CHANNEL_COUNT_MAX = 12 
            public Byte[] rxchannelname; // Rx channel name List 

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 36 * 16)]    //subscription_t[DANTE_RX_MAX_NUM]; sizeof(subscription_t) = 36 
            public Byte[] rxsub;           // Rx subscription info 

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]    // #define bits_per_rxchannel state
            public int[] rxstatus; // Rx channel status infomation 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public int[] rxid;     // Rx channel id 

            public int txnum;  // Num of Tx channel 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12 * 16)]    // DANTE_TX_CHANNEL_COUNT_MAX = 12 
            public Byte[] txchannelname; // Tx channel name List 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12 * 16)]    // DANTE_TX_CHANNEL_COUNT_MAX = 12 
            public Byte[] txchannelLablename; // Tx channel name List
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public int[] itxchannelLableId;     // Tx channel id
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public int[] txid;     // Tx channel id 

            public uint rx_latency;    // real device master delay 
            public ushort rx_fpp;            // real device fpp size 
            public int mode; //实时模式

            public int iflag;

            /// <summary>
            /// Two DT_DEV_IP_INFO records inline, each made of five 32-byte text buffers, followed
            /// by the numip count.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public DT_DEV_IP_INFO[] devip;
            public int numip;


            /// <summary>
            /// Decodes through GetUTF8String, which uses the platform default encoding and cuts at
            /// the first NUL, so an unfilled or null name gives an empty string.
            /// </summary>
            public string GetName()
            {
                return SubDevice.GetUTF8String(name);
            }
        }

        /// <summary>
        /// Five 32-byte text buffers per address. The type has no StructLayout attribute, and C#
        /// gives structs sequential layout by default.
        /// </summary>
        public struct DT_DEV_IP_INFO
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] flag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] ip;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] mask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] gateway;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] dns;
        }

        /// <summary>
        /// dante设置参数结构体
        /// </summary>
        public struct DT_LOCALIP_INFO_LIST
        {
            /// <summary>
            /// A count followed by ten strAdapterInfo slots inline.
            /// </summary>
            public int devnum;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public strAdapterInfo[] devinfo;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DT_DEV_INFO_LIST
        {
            public int devnum;   // Num of the valid device info 
            /// <summary>
            /// Sixteen full DT_DEV_INFO records inline; devnum above says how many hold valid data.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public DT_DEV_INFO[] devinfo; // Device info list 
        }

        /// <summary>
        /// 本机dante输入声道
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct dante_local_t
        {
            /// <summary>
            /// Three one-byte fields and nine reserved bytes make a 12-byte header. Then come
            /// four-byte address, mask, DNS and gateway fields, two 16-byte text buffers, and
            /// sixteen transmit and sixteen receive channel records.
            /// </summary>
            public byte Rx_Num;
            public byte Tx_Num;
            public byte Status;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
            public byte[] Reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Byte[] IP;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Byte[] Mask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Byte[] DNS;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Byte[] GateWay;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] Name;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] Verison;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public dante_tx_channel_t[] Tx;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public dante_rx_channel_t[] Rx;

            /// <summary>
            /// Allocates every fixed array. The two channel arrays hold default elements whose
            /// inner buffers stay null until they are filled.
            /// </summary>
            public dante_local_t(byte rx_Num, byte tx_Num, byte status)
            {
                Rx_Num = rx_Num;
                Tx_Num = tx_Num;
                Status = status;
                Reserve = new byte[9];
                IP = new byte[4];
                Mask = new byte[4];
                DNS = new byte[4];
                GateWay = new byte[4];
                Name = new byte[16];
                Verison = new byte[16];
                Tx = new dante_tx_channel_t[16];
                Rx = new dante_rx_channel_t[16];
            }
        }


        /// <summary>
        /// dante远程所需声道
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct dante_remote_t
        {
            /// <summary>
            /// A one-byte count padded by three reserved bytes to four. Then come the 16-byte name
            /// and sixteen transmit channel records.
            /// </summary>
            public byte Tx_Num;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] Name;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public dante_tx_channel_t[] Tx;

            public dante_remote_t(byte tx_Num)
            {
                Tx_Num = tx_Num;
                Reserve = new byte[3];
                Name = new byte[16];
                Tx = new dante_tx_channel_t[16];
            }
        }

        /// <summary>
        /// dante处理名称信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct stuProcNameInfo
        {
            /// <summary>
            /// Two 32-byte name buffers and a 32-byte device buffer around an int type code,
            /// followed by a pointer field. IntPtr is 4 bytes in a 32-bit process and 8 in a 64-bit
            /// one, so the struct size depends on the process.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] strdev;
            public int itype;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] oldname;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] newname;
            public IntPtr tmpContent;
        }

        /// <summary>
        /// dante路由信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct stuProcRouteInfo
        {
            /// <summary>
            /// Device and channel names are 32-byte buffers with int channel numbers between them.
            /// The trailing IntPtr again makes the size depend on the process bitness.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] rxdevice;
            public int rxchannel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] txdevice;
            public int txchannel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] txchannelname;
            public IntPtr tmpContent;
        }

        /// <summary>
        /// Values count up from 0, so PARITY_NONE is 0, ODD is 1 and EVEN is 2. Serial_t stores
        /// them narrowed to a byte.
        /// </summary>
        public enum ePartyCheck : int
        {
            PARITY_NONE,   /* No parity */
            PARITY_ODD,   /* Odd parity */
            PARITY_EVEN    /* Even parity */
        };

        /// <summary>
        /// Each value equals its bit count: the explicit 5 makes the next three 6, 7 and 8.
        /// </summary>
        public enum eDatabitNum : int
        {
            DATA_NUM5 = 5,
            DATA_NUM6,
            DATA_NUM7,
            DATA_NUM8,
        }

        /// <summary>
        /// STOP_BIT2 is 2, one more than the explicit STOP_BIT1.
        /// </summary>
        public enum eStopBit : int
        {
            STOP_BIT1 = 1,
            STOP_BIT2,
        }
        /// <summary>
        /// 子设备串口信息结构体
        /// </summary>
        public struct Serial_t
        {
            public int SerialNum;//串口编号
            /// <summary>
            /// AddNetDevToList also reads BaudRate of the first two entries from a controller as
            /// status values. Entry 0 holds the DevMode capability word, and entry 1 holds a number
            /// used as a layout switch and a topology type.
            /// </summary>
            public int BaudRate;//串口速率
            public byte Parity;//校验位
            public byte DataNum;//数据位长度
            public byte Stop;//停止位长度
            public byte Reserve;//保留

            /// <summary>
            /// Fills the defaults: port 1, 9600 baud, no parity, 8 data bits and 1 stop bit. Each
            /// enum is narrowed to a byte.
            /// </summary>
            public Serial_t(int defalut)
            {
                SerialNum = 1;//1--5
                BaudRate = 9600;//<= 115200
                Parity = (byte)ePartyCheck.PARITY_NONE;
                DataNum = (byte)eDatabitNum.DATA_NUM8;
                Stop = (byte)eStopBit.STOP_BIT1;
                Reserve = 0;
            }
            public Serial_t(int Snum, int Brate, byte parity, byte datanum, byte stop)
            {
                SerialNum = Snum;
                BaudRate = Brate;
                Parity = parity;
                DataNum = datanum;
                Stop = stop;
                Reserve = 0;
            }
        }


        /// <summary>
        /// One bool per capability bit plus the topology type. The two constructors differ in which
        /// bits of the same 32-bit word they read as flags.
        /// </summary>
        public struct DevMode
        {
            public bool IsHaveAFC;
            public bool IsHaveANS;
            public bool IsHaveAEC;
            public bool IsHaveTEL;
            public bool IsHaveTiny;
            public bool IsHaveDuck;
            public bool IsHaveSPL;
            public bool IsHaveAutoMixer;
            public bool IsHaveEX;
            public bool IsNewEX;
            public bool IsHaveCobranet;
            public bool IsHaveCA;
            public bool IsHaveDante;
            public bool IsAES;
            public bool IsSpeech;
            public bool IsHaveAFCEX;
            public bool I2S;
            public bool IsHaveUSB;
            public bool IsHaveLCD;
            public bool IsHaveFFT;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public byte[] Reserve;

            public byte TopoType;

            /// <summary>
            /// Maps bits 0 to 19 to the flags in the order shown. Bit 12 goes to IsAES and bit 14
            /// to IsNewEX. The mask with 31 keeps each shift count within 0 to 31. For example,
            /// 0x0805 sets bits 0, 2 and 11, giving IsHaveAFC, IsHaveAEC and IsHaveDante. TopoType
            /// is 0 here.
            /// </summary>
            public DevMode(uint value)
            {
                int shift = 31;
                IsHaveAFC = ((value & (1 << (0 & shift))) != 0);
                IsHaveANS = ((value & (1 << (1 & shift))) != 0);
                IsHaveAEC = ((value & (1 << (2 & shift))) != 0);
                IsHaveTEL = ((value & (1 << (3 & shift))) != 0);
                IsHaveTiny = ((value & (1 << (4 & shift))) != 0);
                IsHaveDuck = ((value & (1 << (5 & shift))) != 0);
                IsHaveSPL = ((value & (1 << (6 & shift))) != 0);
                IsHaveAutoMixer = ((value & (1 << (7 & shift))) != 0);
                IsHaveEX = ((value & (1 << (8 & shift))) != 0);
                IsHaveCobranet = ((value & (1 << (9 & shift))) != 0);
                IsHaveCA = ((value & (1 << (10 & shift))) != 0);
                IsHaveDante = ((value & (1 << (11 & shift))) != 0);
                IsAES = ((value & (1 << (12 & shift))) != 0);
                IsSpeech = ((value & (1 << (13 & shift))) != 0);
                IsNewEX = ((value & (1 << (14 & shift))) != 0);
                IsHaveAFCEX = ((value & (1 << (15 & shift))) != 0);
                I2S = ((value & (1 << (16 & shift))) != 0);
                IsHaveUSB = ((value & (1 << (17 & shift))) != 0);
                IsHaveLCD = ((value & (1 << (18 & shift))) != 0);
                IsHaveFFT = ((value & (1 << (19 & shift))) != 0);
                Reserve = new byte[5];

                TopoType = 0;
                
            }
            /// <summary>
            /// isOld chooses between two readings of the word. The old layout takes flags only from
            /// bits 0 to 10 and reads the bits above them as a topology type. The new layout reads
            /// bits 0 to 19 as in the one-argument constructor.
            /// </summary>
            public DevMode(uint value,bool isOld)
            {
                if (isOld)
                {
                    int shift = 31;
                    IsHaveAFC = ((value & (1 << (0 & shift))) != 0);
                    IsHaveANS = ((value & (1 << (1 & shift))) != 0);
                    IsHaveAEC = ((value & (1 << (2 & shift))) != 0);
                    IsHaveTEL = ((value & (1 << (3 & shift))) != 0);
                    IsHaveTiny = ((value & (1 << (4 & shift))) != 0);
                    IsHaveDuck = ((value & (1 << (5 & shift))) != 0);
                    IsHaveSPL = ((value & (1 << (6 & shift))) != 0);
                    IsHaveAutoMixer = ((value & (1 << (7 & shift))) != 0);
                    IsHaveEX = ((value & (1 << (8 & shift))) != 0);
                    IsHaveCobranet = ((value & (1 << (9 & shift))) != 0);
                    IsHaveCA = ((value & (1 << (10 & shift))) != 0);
                    // In the old layout, bits 11 and up hold the topology type instead of feature
                    // flags. For example, a value of 0x2000 gives 0x2000 >> 11 = 4, which is then
                    // remapped to 6 below. The cast to byte keeps only the low 8 bits of the
                    // shifted value, masked to bits 11 to 15.
                    TopoType = (byte)((value >> 11) & 0x1F);
                   // In this layout, the flags for bits 11 and up are all false because those bits
                   // were just read as TopoType.
                   IsHaveDante =false;
                    IsNewEX=false;
                    IsHaveAFCEX = false;
                    IsAES = false;
                    IsSpeech = false;
                    I2S= false;
                    IsHaveUSB=false;
                    IsHaveLCD=false;
                    IsHaveFFT=false;
                    Reserve = new byte[17];
                    // Every other decoded value, such as 2 from a word of 0x1000, stays as it is.
                    // AddNetDevToList may still overwrite TopoType afterwards.
                    if (TopoType == 4)
                    {
                        TopoType =6;
                    }
                }
                else
                {
                    // Same mapping as the one-argument constructor. TopoType is left at 0 for the
                    // caller to set.
                    int shift = 31;
                    IsHaveAFC = ((value & (1 << (0 & shift))) != 0);
                    IsHaveANS = ((value & (1 << (1 & shift))) != 0);
                    IsHaveAEC = ((value & (1 << (2 & shift))) != 0);
                    IsHaveTEL = ((value & (1 << (3 & shift))) != 0);
                    IsHaveTiny = ((value & (1 << (4 & shift))) != 0);
                    IsHaveDuck = ((value & (1 << (5 & shift))) != 0);
                    IsHaveSPL = ((value & (1 << (6 & shift))) != 0);
                    IsHaveAutoMixer = ((value & (1 << (7 & shift))) != 0);
                    IsHaveEX = ((value & (1 << (8 & shift))) != 0);
                    IsHaveCobranet = ((value & (1 << (9 & shift))) != 0);
                    IsHaveCA = ((value & (1 << (10 & shift))) != 0);
                    IsHaveDante = ((value & (1 << (11 & shift))) != 0);
                    IsAES = ((value & (1 << (12 & shift))) != 0);
                    IsSpeech = ((value & (1 << (13 & shift))) != 0);
                    IsNewEX = ((value & (1 << (14 & shift))) != 0);
                    IsHaveAFCEX = ((value & (1 << (15 & shift))) != 0);
                    I2S = ((value & (1 << (16 & shift))) != 0);
                    IsHaveUSB = ((value & (1 << (17 & shift))) != 0);
                    IsHaveUSB = ((value & (1 << (17 & shift))) != 0);
                    IsHaveLCD = ((value & (1 << (18 & shift))) != 0);
                    IsHaveFFT = ((value & (1 << (19 & shift))) != 0);
                    Reserve = new byte[5];

                    TopoType = 0; 
                }
            }
        }

        /// <summary>
        /// 子设备信息结构体
        /// </summary>
        public struct AudDsp
        {
            /// <summary>
            /// The managed form of AudDsp_t that AddNetDevToList builds for each card: the address
            /// becomes an IPAddress, and the version and alias become NUL-trimmed strings.
            /// </summary>
            public uint SlotIndex;//子设备所插槽位
            public uint DspStatus;//子设备状态0：OFF 1：ON 2：TOPO
            public IPAddress DspIP;//子设备IP
            public Byte[] DspMac;//子设备Mac地址
            public string DspSoftVer;//子设备软件版本
            public ushort[] DspType;//子设备处理板卡类型
            public string DspAlias;//子设备定义别名
            public uint MainCtrlAddr; //挂载的主控地址
        }

        /// <summary>
        /// 子设备信息结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AudDsp_t
        {
            public uint SlotIndex;//子设备所插槽位
            public uint DspStatus;//子设备状态0：OFF 1：ON 2：TOPO
            /// <summary>
            /// AddNetDevToList passes this to new IPAddress(long), which takes the bytes in memory
            /// order. On a little-endian host, 0x0100007F becomes 127.0.0.1.
            /// </summary>
            public uint DspAddr;//子设备IP
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Byte[] DspMac;//子设备Mac地址char [8]  
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] DspSoftVer;//子设备软件版本
            /// <summary>
            /// Two ushort values per card. The managed AudDsp shares this same array instead of
            /// copying it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public ushort[] DspType;//子设备处理板卡类型
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] DspAlias;//子设备定义别名
            public uint MainCtrlAddr; //挂载的主控地址
        }


        /// <summary>
        /// 设备信息类
        /// </summary>
        public class devinfo//在主控上显示
        {
            /// <summary>
            /// AddNetDevToList sets this to the list position when it appends an entry. It copies
            /// the value over when a record with the same first MAC replaces an entry.
            /// GetDeviceIndex returns it.
            /// </summary>
            public int devindex;//设备在系统总的特有的编号,并不完全对应与设备列表的位置
            public string TopoSavePath;//拓扑保存路径
            public MainCtrlStatus_e DevStatus;//设备状态
            public tagUserInfo UserInfo;//登录用户信息
            public gpioinfo_t GpioInfo;//gpio信息
            /// <summary>
            /// Slot 2 of its parameter object is the tick counter that KeepAliveTimeOut increments
            /// and that SetDevOnLine, SetOnlinePlus and SetDevOffLine reset to 0. ParamString holds
            /// the address that is handed to Protocal.LoginOffDevByDead.
            /// </summary>
            public NganTimer OutTimer;//离线保险计时器,当超时未收到KEEPALIVE信号时，将该设备设置为离线,(后来)改为计数器
            /// <summary>
            /// Its length equals the DspNum the controller reported, which can be 0, not
            /// MAX_DSPCARD_NUM.
            /// </summary>
            public AudDsp[] DspArray;//DSP设备数组
            public AudDev MainCtrlInfo;//主控信息

            /// <summary>
            /// Both totals are written by GetDeviceDspRatio whenever SetDevTopomatStruct stores a
            /// topology. Each is emStart plus the costs of the active blocks on DSP index 0 for
            /// Ratio1 or 1 for Ratio2, and -1 when the entry has no topology key.
            /// </summary>
            public int DspRatio1;//DSP1用去资源比例
            public int DspRatio2;//DSP2用去资源比例

            /// <summary>
            /// Hold PBInfo_t values. In the phone-book methods, selector 0 picks list 1 and any
            /// other value picks list 2; LogList1 and LogList2 are selected the same way.
            /// </summary>
            public ArrayList PBInfoList1;//第一组电话本信息
            public ArrayList PBInfoList2;//第二组电话本信息

            public ArrayList LogList1;//第一组通话记录信息
            public ArrayList LogList2;//第二组通话记录信息

            /// <summary>
            /// Replaced as a whole by SetDevTopomatStruct. Its Topokey is what GetTopoKey and the
            /// ratio code test, while MainCtrlInfo.topokey is the key the controller announced.
            /// </summary>
            public Topo_S.topomatStruct_t topomatStruct;//拓扑文件内容(加载在主控上)

            /// <summary>
            /// True when AddNetDevToList copied netcfginfo without an exception. Only entries with
            /// true can take the place of an existing entry that has the same first MAC; others are
            /// always appended.
            /// </summary>
            public bool OldOrNew;
            public int sourceIndex;//dante本机索引
        }

        /// <summary>
        /// 设备信息类  header用于存储到XML文件中
        /// </summary>
        public class devinfo_header//在主控上显示
        {
            public int devindex;//设备在系统总的特有的编号,并不完全对应与设备列表的位置
            public string TopoSavePath;//拓扑保存路径
            public MainCtrlStatus_e DevStatus;//设备状态
            public tagUserInfo UserInfo;//登录用户信息
            public AudDsp[] DspArray;//DSP设备数组
            public AudDev MainCtrlInfo;//主控信息
            
            /// <summary>
            /// Copies each DspArray element into a new array, so later changes to the source
            /// array's slots do not reach the header. The AudDsp values still share their MAC
            /// arrays, type arrays and IPAddress objects with the source. A null dspArray throws.
            /// </summary>
            public devinfo_header(int Devindex, string topoSavePath, MainCtrlStatus_e devStatus, tagUserInfo userInfo, AudDsp[] dspArray, AudDev mainCtrlInfo)
            {
                devindex = Devindex;
                TopoSavePath = topoSavePath;
                DevStatus = devStatus;
                UserInfo = userInfo;
                DspArray = new AudDsp[dspArray.Length];
                for (int i = 0; i < dspArray.Length; i++)
                {
                    DspArray[i] = dspArray[i];
                }
                MainCtrlInfo = mainCtrlInfo;
            }
        }



        /// <summary>
        /// 设备信息结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct devinfo_t : IStruct
        {
            /// <summary>
            /// Wire form of a controller announcement: a Header holding the controller record and
            /// the card count, followed by that many AudDsp_t records. DspArray sits outside
            /// Header; ToBytes and FromBytes handle Header first and then the card records.
            /// </summary>
            public AudDsp_t[] DspArray;

            public struct Header
            {
                public AudDev_t MainCtrlInfo;
                public uint DspNum;
            }
            public Header header;
            /// <summary>
            /// The getter returns a copy of the AudDev_t, so its fields cannot be assigned through
            /// this property. AddLocalDevToList writes fields through header and uses the property
            /// only to index arrays, which are shared references.
            /// </summary>
            public AudDev_t MainCtrlInfo
            {
                get
                {
                    return header.MainCtrlInfo;
                }
                set
                {
                    header.MainCtrlInfo = value;
                }
            }
            public uint DspNum
            {
                get
                {
                    return header.DspNum;
                }
                set
                {
                    header.DspNum = value;
                }
            }
            #region Members of IStruct

            /// <summary>
            /// Packs header and then the card array, and returns the two results joined by
            /// DataPack.CombineByte.
            /// </summary>
            public Byte[] ToBytes()
            {
                return DataPack.CombineByte(DataPack.ToBytes(header), DataPack.ToBytes(DspArray));
            }

            /// <summary>
            /// Reads Header at position and then DspNum card records. position is passed by ref to
            /// both DataPack calls in that order, so the card read follows the header read.
            /// </summary>
            public void FromBytes(Byte[] data, ref int position)
            {
                header = DataPack.ToStruct<Header>(data, ref position);
                DspArray = new AudDsp_t[header.DspNum];

                DspArray = DataPack.ToArray<AudDsp_t>(data, ref position, (Int32)header.DspNum);
            }

            #endregion
        }

        /// <summary>
        /// 对端的主控状态
        /// </summary>
        public enum MainCtrlStatus_e : int
        {
            /// <summary>
            /// AddNetDevToList gives every new entry the OFF status. Only SetDevOnLine sets ON.
            /// </summary>
            MAINCTRL_STATUS_OFF = 0,
            MAINCTRL_STATUS_ON = 1
        }

        /// <summary>
        /// 板卡状态
        /// </summary>
        public enum DspStatus_e : int
        {
            /// <summary>
            /// Covers the 0, 1 and 2 codes noted on AudDsp_t.DspStatus, plus 3.
            /// </summary>
            DSP_STATUS_DEAD = 0,
            DSP_STATUS_ALIVE = 1,
            DSP_STATUS_TOPO = 2,
            DSP_STATUS_UPGRADE = 3
        }

        public enum UserSet_e : int
        {
            ADD_USER = 0,
            MOD_USER = 1,
            DEL_USER = 2
        }

        /// <summary>
        /// 用户类型
        /// </summary>
        public enum eUserType : int
        {
            /// <summary>
            /// USER_INVALID is 0. A default tagUserInfo, like the one GetUserInfo returns for an
            /// unknown address, therefore has an invalid user type.
            /// </summary>
            USER_INVALID = 0,
            USER_ADMIN = 1,
            USER_DESIGNER = 2,
            USER_OPERATOR = 3,
            USER_VIEWER = 4,
            USER_DPPANEL = 5,
            USER_AUTOUSER = 6,
            USER_RCPANEL = 7
        }
        /// <summary>
        /// 主控的串口控制和音处拓扑支持情况
        /// bit0~bit10 系统配置库支持
        /// bit11~bit15 音处配置拓扑：类型0000x支持标准/一二 三类拓扑，类型0001x支持二类拓扑，类型0010x支持标准升级版(new1)，
        ///                           类型0100支持标准升级版(new2)，类型1000支持航天拓扑，类型1111支持简易拓扑
        /// bit16~bit19 串口控制：0001：串口1，0010：串口2，0100：串口3，1000：网络
        ///                       1100：网络+串口2，1001：网络+串口3，0101：串口2+3,0111：网络+串口2+3
        /// bit20~bit31 保留
        /// </summary>
        public struct AudDev
        {
            /// <summary>
            /// AddNetDevToList stores a three-part version here after dropping the first character
            /// of the wire text and passing the rest through TranVersion.
            /// </summary>
            public string MCSoftVer;//主控软件版本，h23没有 //字符串
            /// <summary>
            /// Two counts. The filtered list methods compare element 0 with InChnnNum and element 1
            /// with OutChnnNum. In AddNetDevToList, the pair 4 and 4 is the case where a zero
            /// topology number does not force TopoType to 1.
            /// </summary>
            public ushort[] AudioProc;//音频处理能力 //存储网络数据发送的不同类型数组
            /// <summary>
            /// Holds only the cards whose wire ncStatus was nonzero, so it can be shorter than
            /// MAX_NETCARD_NUM. If it would be empty, AddNetDevToList throws while logging and
            /// returns null.
            /// </summary>
            public nc_info[] NetCardArray;//网卡数据信息  //ArM9固件存储的各个网卡信息
            public Protocal.NetCfgInfo netcfginfo;//网卡IP地址掩码网关
            /// <summary>
            /// The key the controller announced. SetDevOnLine, SetOnlinePlus, IsDevOnLine and the
            /// filtered lists skip entries where it is 0. GetDevInfoList matches on it exactly.
            /// </summary>
            public uint topokey;//拓扑文件的下载 
            /// <summary>
            /// Always MAX_SERIAL_NUM entries. They stay at all-zero defaults when the controller
            /// sent no serial array.
            /// </summary>
            public Serial_t[] MainCtrlSerials;//1表示串口1 2表示串口2 3表示串口3 //多个串口
            public string MainCtrlAlias;//主控定义的别名
            /// <summary>
            /// Decoded from Serial[0].BaudRate. It stays at its default when no serial data
            /// arrived.
            /// </summary>
            public DevMode DevMode;
        }
        /// <summary>
        /// 主控信息结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AudDev_t
        {
            /// <summary>
            /// Raw 16-byte version text. AddNetDevToList decodes it as ASCII, trims NULs and drops
            /// the first character before TranVersion.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] MCSoftVer;//主控软件版本，h23没有

            /// <summary>
            /// 音频处理能力 10路接收  8路发送
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public ushort[] AudioProc;
            /// <summary>
            /// MAX_NETCARD_NUM (2) card records. AddNetDevToList keeps only those with a nonzero
            /// ncStatus.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_NETCARD_NUM)]
            public nc_info_t[] NetCardArray;
            /// <summary>
            /// Copied unchanged into the managed record. If its ncIP buffer is null,
            /// AddNetDevToList fills it with the loopback text.
            /// </summary>
            public Protocal.NetCfgInfo netcfginfo;
            public uint topokey;

            /// <summary>
            /// 1表示串口1 2表示串口2 3表示串口3
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_SERIAL_NUM)]
            public Serial_t[] Serial;
            /// <summary>
            /// 主控定义的别名
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] MCAlias;
        }

        /// <summary>
        /// 此结构存储一个网卡的状态、MAC、IP、型号类型等信息
        /// </summary>
        public struct nc_info
        {
            public string ncName;            //网卡的型号类型
            public ushort ncStatus;            //如果不是每个都判断是否初始化成功则为0x00，如果全A则为0xFF，如果全B则为0x11
            /// <summary>
            /// AddNetDevToList shares the wire record's array here instead of copying it.
            /// </summary>
            public Byte[] ncMac;
            public IPAddress ncIP;            //网卡的IP
        }

        /// <summary>
        /// 此结构存储一个网卡的状态、MAC、IP、型号类型等信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct nc_info_t
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_ETH_NAME)]
            public Byte[] ncName;            //网卡的型号类型
            public ushort ncStatus;            //如果不是每个都判断是否初始化成功则为0x00，如果全A则为0xFF，如果全B则为0x11
            /// <summary>
            /// Six MAC bytes. AddNetDevToList matches entries on the first active card's MAC, and
            /// ByteToHexStr prints it as dash-separated hex.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public Byte[] ncMac;
            /// <summary>
            /// The address is held as NUL-padded dotted text, not four raw bytes. Sixteen bytes
            /// hold the longest IPv4 text, 15 characters, plus a terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] ncIP;		//网卡的IP
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct strAdapterInfo
        {
            /// <summary>
            /// Text fields sit in fixed byte buffers. bEnable has no MarshalAs, so it marshals as a
            /// 4-byte BOOL by default.
            /// </summary>
            public int ComboIndex;
            public int Index;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public Byte[] AdapterName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public Byte[] Description;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] IpAddress;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public Byte[] Address;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] strType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] IpMask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] IpGateway;
            public Boolean bEnable;
        }
        #region Mp3结构体 2013-12-30
        /// <summary>
        /// mp3文件基本信息
        /// </summary>
        public struct tagMp3file_t
        {
            public UInt16 index;	/* MP3文件号, 从1开始, 必须小于22000 */
            public byte len;		/* 文件名称长度, 包含传输过程添加的/mp3/ 前缀 */
            public byte code;		/* MP3文件名称编码, (1:GBK,2:unicode,3:UTF-8,4:ISO859-1 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 76)]
            public Byte[] name;        /* MP3文件名称, 该名称作为显示以及与主控通信的唯一标识 */
        }

        /// <summary>
        /// Usb文件基本信息
        /// </summary>
        public struct tagUSBfile
        {
            public UInt16 index;	/* MP3文件号, 从1开始, 必须小于22000 */
            public byte len;		/* 文件名称长度, 包含传输过程添加的/mp3/ 前缀 */
            public byte code;		/* MP3文件名称编码, (1:GBK,2:unicode,3:UTF-8,4:ISO859-1 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 76)]
            public Byte[] name;        /* MP3文件名称, 该名称作为显示以及与主控通信的唯一标识 */
        }
        #endregion
        #region Gpio主动消息定义2014-01-02
        /// <summary>
        /// DSP串口命令结构体
        /// </summary>
        public struct UartCmd_t
        {
            public int SerialNum;//指定用哪一个DSP串口打印
            public int Length;//第[0,Length)个存储内容需要打印
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public Byte[] Cmd;
            /// <summary>
            /// Starts at serial port 0 with length 0 and a zeroed 64-byte command buffer.
            /// </summary>
            public UartCmd_t(int lenth)
            {
                this.SerialNum = 0;
                this.Length = 0;
                this.Cmd = new byte[64];
            }
        }

        /// <summary>
        /// gpioOut异动通道触发模式
        /// </summary>
        public enum gpioTrigType_e : int
        {
            RISING_EDGE = 1,			// GPI按键被按下生效, 
            FALLING_EDGE = 2,			// GPI按键被释放生效, 
            RISING_SETSELECT = 3,			// 使能选择, Scene输入配置时有效
            FALLING_SETSELECT = 4			// 除能选择, Scene输入配置时有效
        }

        /// <summary>
        /// GPIO 输入通道属性定义
        /// </summary>
        public enum gpioInputType_e : int
        {
            GI_NONE = 0,		// 空输入, 即未使用该通道
            GI_SCENE = 1,		// Scene切换输入
            GI_MIX = 2,		// Mix连接开关输入
            GI_VOLUME = 3,		// Volume可变电阻输入
            GI_MUTE = 4,		// 静音输入类型(增益为0dB/负无穷可切换)
            GI_SYSMUTE = 5,		// 全GPIO控制输出静音
            GI_UARTCMD = 6		// 级联GPI的msgIndex主动消息，通过对应的DSP串口打印Cmd出去
        }

        /// <summary>
        /// GPIO输出通道属性定义（6种）
        /// </summary>
        public enum gpioOutputType_e : int
        {
            /// <summary>
            /// The output type values 128 to 133 do not overlap the input type values 0 to 6.
            /// </summary>
            GO_NONE = 128,	// 空输入, 即未使用该通道
            GO_SCENE = 129,	// Scene状态切换时发送不同电平
            GO_METLIMIT = 130,	// 当电平表超过阈值时触发
            GO_MUTE = 131,	// 静音可以是输入静音也可以是输出静音
            GO_SYSMUTE = 132,	// 用于记录系统各静音状态， 静音时输出高电平
            GO_SYSFAILURE = 133	// 用于当系统诊断到故障时发送高电平
        }
        /// <summary>
        /// 作为输出场景时的通道
        /// </summary>
        public struct ChnOut_t
        {
            public Byte Out;
        }

        /// <summary>
        /// 方便外部管理GPIO用
        /// </summary>
        public struct GpioScene_t
        {
            public Byte Group;
            public Byte Preset;
            public Byte Reserve1;
            public Byte Reserve2;
        }
        /// <summary>
        /// 方便外部管理GPIO用
        /// </summary>
        public struct GpioOut_t
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public ChnOut_t[] ChnOut;
        }
        /// <summary>
        /// 方便外部管理GPIO用
        /// </summary>
        public struct GiVolume_t
        {
            public Byte Tpye;
            public Byte Channel;
            public Byte Up;
            public Byte Step;
            public Int16 Pindex;
            public Int16 Max;
            public Int16 Min;
        }
        /// <summary>
        /// 方便外部管理GPIO用
        /// </summary>
        public struct GiMute_t
        {
            public Byte Tpye;
            public Byte Channel;
            public Int16 Pindex;
        }
        /// <summary>
        /// 方便外部管理GPIO用
        /// </summary>
        public struct GiMix_t
        {
            public Byte InputChn;
            public Byte OutputChn;
            public Int16 Pindex;
        }
        /// <summary>
        /// 方便外部管理GPIO用
        /// </summary>
        public struct GOMute_t
        {
            public Byte Tpye;
            public Byte Channel;
            public Int16 Pindex;
        }
        /// <summary>
        /// 方便外部管理GPIO用
        /// </summary>
        public struct GoMeterLimit_t
        {
            public Byte MeterTpye;
            public Byte Channel;
            public Int16 Limit;
            public Int16 Pindex;
            public Int16 MeterChn;
        }
        /// <summary>
        /// Every member starts at offset 0, so they all overlay the same bytes. Only the member
        /// that matches the channel's type holds meaningful data.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 4)]
        public struct GpioChanAttrBuf_u
        {
            [FieldOffset(0)]
            public GpioScene_t stGoScene;
            [FieldOffset(0)]
            public GoMeterLimit_t stGoLimit;
            [FieldOffset(0)]
            public GOMute_t stGoMute;

            [FieldOffset(0)]
            public GpioScene_t stGiScene;
            [FieldOffset(0)]
            public GiMix_t stGiMix;
            [FieldOffset(0)]
            public GiMute_t stGiMute;
            [FieldOffset(0)]
            public GiVolume_t stGiVolume;
            [FieldOffset(0)]
            public UartCmd_t stUartCmd;

        }
        /// <summary>
        /// 方便外部管理GPIO用&主控状态的判断
        /// </summary>
        public struct gpiochan_t
        {
            public uint Index;//输入输出端口， 也是线性化的逻辑通道号, 即Backbox0-16, BAckboard17-32
            public ushort On;  //输出端只能输出开关信息, 输入的只为1
            public ushort Logic;//高低电平触发
            public uint Direct;//通道方向
            public gpioTrigType_e Trigger;
            public uint OutLevel;
            public uint Type;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 72)]
            public Byte[] Buff;
        }
        /// <summary>
        /// 方便外部管理GPIO用
        /// </summary>
        public struct gpioinfo_t
        {
            /// <summary>
            /// SetDevGpioInfoToList and GetDevGpioInfoFromList store and return this whole value.
            /// The arrays inside are shared references, not copies.
            /// </summary>
            public uint InitStatus;
            public uint OutStatus;
            public uint LastStatus;
            public uint NewStatus;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PHYSICS_CHANNEL_COUNT)]
            public uint[] MutexMask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PHYSICS_CHANNEL_COUNT)]
            public gpiochan_t[] GpioChan;
        }
        #endregion
        #region 电话本结构体
        /// <summary>
        /// 唯一最大号码长度64...128 bytes
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PhoneInfo_t
        {
            /// <summary>
            /// 唯一最大号码长度64...128 bytes
            /// </summary>
            public Byte NumLen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public Byte[] Num;

            /// <summary>
            /// Keeps the caller's array as is. NumLen is not checked against the array's length or
            /// the 128-byte field.
            /// </summary>
            public PhoneInfo_t(Byte[] num, Byte numLen)
            {
                Num = num;
                NumLen = numLen;
            }
        }


        /// <summary>
        /// 状态的底层通话电话号码等的反映到高层逻辑的数据结构, 也用来作为发起者更改状态，以及通知高层/网页逻辑
        /// 自动接听和自动挂机的背后逻辑，首先由电话系统通话状态到网页，
        /// 如果上层选择自动挂机，然后再发送自动挂机状态
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PhoneStatusInfo_t
        {
            public Byte Status;
            public Byte Auto_accept;
            public Byte Auto_hang;
            public Byte reverve;

            public PhoneInfo_t Info;

            /// <summary>
            /// Starts from the default value, then sets every field; reverve is always 0.
            /// </summary>
            public PhoneStatusInfo_t(PhoneInfo_t info, Byte status, Byte auto_accept, Byte auto_hang)
            {
                this = new PhoneStatusInfo_t();
                Status = status;
                Info = info;
                Auto_accept = auto_accept;
                Auto_hang = auto_hang;
                reverve = 0;
            }
        }


        /// <summary>
        /// 电话本条目结构
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PBInfo_t
        {
            public int PB_NO;//电话本号码  0--127
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] TelNumber;//电话号码
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] Name;//名字
            public int Type;//1表示SIP,2表示实时
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] addr;//SIP时为ip 实时时为ip地址+"@"+实时用户名
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] comp;//编码和SIP用户名
        }

        /// <summary>
        /// 通话记录
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct LogInfo_t
        {
            public int LogNo;//通话纪录厚,从0 - 127,通话记录覆盖最早的
            public UInt32 StartTime;//SIP主从号码,通话开始时间
            public UInt32 Interval;//SIP从从号码 第二个被叫, 通告时间间隔
            public UInt16 Status;//挂机状态 0->正常挂机  1->通话/无人创建(15秒) 2->无人应答  3->通话超时 4->线路不可通  5->呼叫拒绝  6->正在通话
            public UInt16 InOrOut;//0表示主叫 呼进  1表示呼出
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] TelNumber;

            /// <summary>
            /// count表示状态的秒，根据开始时间先以分钟为单位递进，等到240分钟就以小时递进
            /// </summary>
            /// <param name="start"></param>
            public LogInfo_t(UInt32 start)
            {
                LogNo = 0;
                StartTime = start;
                Interval = 0;
                InOrOut = 0;
                Status = 0;
                TelNumber = new Byte[16];
            }
        }
        #endregion
        #region MP3结构体
        /// <summary>
        /// Mp3状态结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct RPInfo_t
        {
            /// <summary>
            /// Current position and total time are each split into separate second, minute and hour
            /// bytes. MP3LISTCOUNT (12) file entries follow the sizes and index.
            /// </summary>
            public Byte UDiskOnline;
            public Byte CtrlMode;
            public Byte Status;
            public Byte Cur_second;
            public Byte Cur_min;
            public Byte Cur_hour;
            public Byte Sum_second;
            public Byte Sum_min;
            public Byte Sum_hour;
            public Byte Gain;
            public UInt16 Count;
            public UInt32 DiskSize;
            public UInt32 OverplusSize;
            public UInt16 CurIndex;
            public Byte CurStaus;
            public Byte reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MP3LISTCOUNT)]
            public tagMp3file_t[] Mp3file_T;

            /// <summary>
            /// Keeps mp3file_T by reference and sets reserve to 0. The array length is not checked
            /// against MP3LISTCOUNT.
            /// </summary>
            public RPInfo_t(byte uDiskOnline, byte ctrlMode, byte status, byte cur_second,
                            byte cur_min, byte cur_hour, byte sum_second, byte sum_min, byte sum_hour,
                            byte gain, UInt16 count, UInt32 diskSize, UInt32 overplusSize, UInt16 curIndex, byte curStaus, tagMp3file_t[] mp3file_T)
            {
                UDiskOnline = uDiskOnline;
                CtrlMode = ctrlMode;
                Status = status;
                Cur_second = cur_second;
                Cur_min = cur_min;
                Cur_hour = cur_hour;
                Sum_second = sum_second;
                Sum_min = sum_min;
                Sum_hour = sum_hour;
                Gain = gain;
                Count = count;
                DiskSize = diskSize;
                OverplusSize = overplusSize;
                CurIndex = curIndex;
                CurStaus = curStaus;
                reserve = 0;
                Mp3file_T = mp3file_T;
            }
        }
        #endregion
        #endregion
        #region 枚举类型
        #region Dca Group
        public enum eChanType : byte
        {
            Input = 0,
            Output = 1,
        }

        public enum eGroupType : byte
        {
            DCA = 0,//代表dac
            Group = 1,//代表分组
        }

        public enum GroupSetType : int
        {
            ADD = 0,
            MOD = 1,
            DEL = 2
        }
        #endregion

        /// <summary>
        /// 各处理模块占用的DSP资源
        /// </summary>
        public enum tagDspRatio : int
        {
            /// <summary>
            /// Cost units that GetDeviceDspRatio adds for each active processing block, starting
            /// from emStart for each DSP. For example, one active AEC and one 8-band PEQ on the
            /// same DSP give 2500 + 3800 + 130 = 6430.
            /// </summary>
            emStart = 2500,
            emInvert = 20,
            emAGC = 70,
            emGate = 30,
            em5BandPeq = 100,
            em8BandPeq = 130,
            emComp = 50,
            emMixer = 130,
            emGEN = 230,
            emXOVER = 50,
            emDlay = 40,
            emAFC = 1900,
            emDucker = 20,
            emANC = 20,
            emExpand = 80,
            emLimiter = 80,
            emGEQ = 400,
            emAEC = 3800,
            emANS = 1700,
        }
        #endregion

        public int GpioNum = MAX_PHYSICS_CHANNEL_COUNT;//此dsp机上物理接口对应的通道数
        public int GpioIn;
        public int GpioOut = 1;//0:代表输出，1：代表输入--默认
        public int GpioHigh = 1;
        public int GpioLow = 0;

        /// <summary>
        /// 取字节数组中第一个结束符之前的字符串
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static string GetUTF8String(byte[] data)
        {
            // Decodes with the platform default encoding rather than a fixed UTF-8 decoder and
            // keeps the text before the first NUL. Null input gives an empty string. For example,
            // the bytes 'A', 'B', 0, 'C' give "AB".
            string str = "";
            if (data != null)
            {
                str = Encoding.Default.GetString(data);
                int end = str.IndexOf('\0');
                if (end >= 0)
                {
                    str = str.Substring(0, end);
                }
            }
            return str;
        }

        /// <summary>
        /// 获取子设备对应保存拓扑的路劲
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="filesavepath"></param>
        /// <returns></returns>
        static public bool GetDevTopoSavePath(IPAddress targetIP, out string FileDir)
        {
            // Linear search under the DevList lock. The first entry whose netcfginfo.IP equals the
            // address wins, so later entries with the same address are never reached. FileDir is
            // null when nothing matches.
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {
                    if (iter.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        FileDir = iter.TopoSavePath;
                        return true;
                    }
                }
            }
            FileDir = null;
            return false;
        }

        /// <summary>
        /// 设置子设备对应保存拓扑的路劲
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="filesavepath"></param>
        /// <returns></returns>
        static public bool SetDevTopoSavePath(IPAddress targetIP, string FileDir)
        {
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (object iter in DevList)
                {
                    devinfo tempInfo = (devinfo)iter;
                    if (tempInfo.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        int index = DevList.IndexOf(iter);
                        // devinfo is a class, so setting the path on the cast reference changes
                        // the entry stored in DevList itself.
                        tempInfo.TopoSavePath = FileDir;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 将DSP盒设置为在线
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        static public bool SetDevOnLine(IPAddress targetIP)
        {
            // Visits every entry, not only the match. The entry with a nonzero topokey and this
            // address is marked ON, its counter is reset and its timer is enabled and started.
            // Every other entry, including one with this address but topokey 0, is marked OFF and
            // its timer stopped. Calling this for one device therefore takes all other entries
            // offline. The result is false whether or not a match was found.
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (object iter in DevList)
                {
                    devinfo tempInfo = (devinfo)iter;
                    if (tempInfo.MainCtrlInfo.topokey != 0 && tempInfo.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        int index = DevList.IndexOf(iter);
                        tempInfo.DevStatus = MainCtrlStatus_e.MAINCTRL_STATUS_ON;
                        Console.WriteLine("MCSoftVer:版本{0},地址{1},topokey{2}连接",tempInfo.MainCtrlInfo.MCSoftVer,ipaddr,tempInfo.MainCtrlInfo.topokey);
                        // Resets the slot-2 counter that KeepAliveTimeOut increments, before the
                        // timer is enabled and started.
                        tempInfo.OutTimer.SetParamObject(2, 0);
                        tempInfo.OutTimer.Enabled = true;
                        tempInfo.OutTimer.Start();
                    }
                    else
                    {
                        tempInfo.DevStatus = MainCtrlStatus_e.MAINCTRL_STATUS_OFF;
                        tempInfo.OutTimer.Enabled = false;
                        tempInfo.OutTimer.Stop();
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// DSP上线后重置离线计数
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        static public bool SetOnlinePlus(IPAddress targetIP)
        {
            // Resets the slot-2 counter of the first entry with a nonzero topokey and this
            // address. Unlike SetDevOnLine, it does not change DevStatus, start the timer or touch
            // other entries.
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (object iter in DevList)
                {
                    devinfo tempInfo = (devinfo)iter;
                    if (tempInfo.MainCtrlInfo.topokey != 0 && tempInfo.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        int index = DevList.IndexOf(iter);
                        tempInfo.OutTimer.SetParamObject(2, 0);
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 将DSP盒设置为离线
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        static public bool SetDevOffLine(IPAddress targetIP)
        {
            // The loopback entry cannot be taken offline here. For other addresses, the first
            // match is marked OFF, its counter is reset and its timer stopped; unlike the online
            // methods, topokey is not checked.
            if (targetIP.ToString() == VirtualDevIP)
                return false;
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (object iter in DevList)
                {
                    devinfo tempInfo = (devinfo)iter;
                    if (tempInfo.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        int index = DevList.IndexOf(iter);
                        tempInfo.DevStatus = MainCtrlStatus_e.MAINCTRL_STATUS_OFF;
                        tempInfo.OutTimer.SetParamObject(2, 0);
                        tempInfo.OutTimer.Stop();
                        tempInfo.OutTimer.Enabled = false;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 判断DSP盒是否在线
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        static public bool IsDevOnLine(IPAddress targetIP)
        {
            // Null gives false. Otherwise the first entry with a nonzero topokey and this address
            // decides, returning true only when its DevStatus is ON. An address held only by
            // entries with topokey 0 reports false.
            if (targetIP == null || targetIP.ToString() == "")
                return false;
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {
                    if (iter.MainCtrlInfo.topokey != 0 && iter.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        if (iter.DevStatus == MainCtrlStatus_e.MAINCTRL_STATUS_ON)
                            return true;
                        return false;
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// 根据IP查找用户信息
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        static public tagUserInfo GetUserInfo(IPAddress targetIP)
        {
            // Returns the first match's tagUserInfo by value. With no match it returns a default
            // value with UserType USER_INVALID and null byte arrays, so reading its Name throws.
            IPAddress ipaddr = targetIP;
            tagUserInfo userinfo = new tagUserInfo();
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {
                    if (iter.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        return iter.UserInfo;
                    }

                }
            }
            return userinfo;
        }
        /// <summary>
        /// 根据IP设置用户信息
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        static public bool SetUserInfo(IPAddress targetIP, ref tagUserInfo UserInfo)
        {
            // The struct is copied into the first matching entry, so later changes to the caller's
            // variable do not reach the stored copy. The byte arrays inside are still shared.
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (object iter in DevList)
                {
                    devinfo tempInfo = (devinfo)iter;
                    if (tempInfo.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        int index = DevList.IndexOf(iter);
                        tempInfo.UserInfo = UserInfo;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 获取设备拓扑的key
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        static public bool GetTopoKey(IPAddress targetIP, out uint key)
        {
            // Only a null address takes this exit, since an IPAddress never equals a string. Both
            // exits set key to 0.
            if (targetIP == null || targetIP.Equals(""))
            {
                uint k = 0;
                key = k;
                return false;
            }
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {
                    if (iter.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        // The key comes from the stored topology, topomatStruct.Topokey, not from
                        // the announced MainCtrlInfo.topokey.
                        key = iter.topomatStruct.Topokey;
                        return true;
                    }
                }
            }
            //本地设备拓扑
            key = 0;
            // With no matching entry, the loopback address still reports success with key 0, even
            // before AddLocalDevToList has run.
            if (VirtualDevIP==targetIP.ToString())
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 根据IP获取设备信息
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="devInfo"></param>
        /// <returns></returns>
        static public bool GetDevInfo(IPAddress targetIP, out devinfo devInfo)
        {
            // On success, returns the stored devinfo object itself, not a copy, so changes the
            // caller makes show up in DevList. devInfo stays null when the result is false.
            devInfo = null;

            IPAddress ipaddr;
            try
            {
                ipaddr = targetIP;
            }
            catch (Exception)
            {
                return false;
            }
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {
                    if (iter.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        devInfo = iter;
                        return true;
                    }
                }
            }

            return false;

        }

        /// <summary>
        /// 判断拓扑中的AFC之前是否有Mixer
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        static public bool IsAFCBefore(IPAddress targetIP)
        {
            // Walks the stored topology in three passes. First it finds the first AFC vertex and
            // parses its OutChannel text as a channel number. Next it finds the matrix element
            // whose arc CIndex equals that number and takes the vertex index at Position[1]. Last
            // it looks for a Mixer vertex with that PIndex. If any pass finds nothing, the result
            // is false, and so is a topology key of 0.
            bool IsNeed = false;
            devinfo devInfo;
            if (GetDevInfo(targetIP, out devInfo))
            {
                if (devInfo.topomatStruct.Topokey != 0)
                {
                    int OutIndex = -1;
                    int PIndex = -1;
                    for (int index = 0; index < devInfo.topomatStruct.TopoFileData.VertexArray.Length; index++)
                    {
                        if (devInfo.topomatStruct.TopoFileData.VertexArray[index].PType == tagProcerType.emAFC)
                        {
                            // The text is trimmed of NUL padding and then of '|' at either end.
                            // For example, "5|" followed by NULs gives 5. Text such as "3|4" keeps
                            // its inner '|', so Int32.Parse throws, and this method does not catch
                            // it.
                            OutIndex = Int32.Parse(Encoding.ASCII.GetString(devInfo.topomatStruct.TopoFileData.VertexArray[index].OutChannel).Trim('\0').Trim('|'));
                            break;
                        }

                    }
                    if (OutIndex == -1)
                        return IsNeed;
                    for (int index = 0; index < devInfo.topomatStruct.TopoFileData.TopoMatrix.Length; index++)
                    {
                        if (devInfo.topomatStruct.TopoFileData.TopoMatrix[index].Element.ArcInfo.CIndex == OutIndex)
                        {
                            // The loop does not break, so when several matrix elements carry this
                            // channel, the last one decides.
                            PIndex = devInfo.topomatStruct.TopoFileData.TopoMatrix[index].Position[1].VertexIndex;
                        }
                    }
                    if (PIndex == -1)
                        return IsNeed;
                    //存在Mixer&&Mixer连接到AFC上
                    for (int index = 0; index < devInfo.topomatStruct.TopoFileData.VertexArray.Length; index++)
                    {
                        if (devInfo.topomatStruct.TopoFileData.VertexArray[index].PIndex == PIndex && devInfo.topomatStruct.TopoFileData.VertexArray[index].PType == tagProcerType.emMixer)
                        {
                            IsNeed = true;
                        }
                    }
                    return IsNeed;
                }
            }
            return IsNeed;
        }
        /// <summary>
        /// 设置拓扑文件内容结构体
        /// 内部有设置资源使用情况
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="topomatStruct"></param>
        /// <returns></returns>
        static public bool SetDevTopomatStruct(IPAddress targetIP, ref Topo_S.topomatStruct_t topomatStruct)
        {
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (object iter in DevList)
                {
                    devinfo tempInfo = (devinfo)iter;
                    if (tempInfo.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        int index = DevList.IndexOf(iter);
                        // The topology is stored before the ratios are computed, because
                        // GetDeviceDspRatio looks the entry up again through GetDevInfo and reads
                        // the topology from it. The nested lock on DevList is taken by the same
                        // thread, which Monitor allows. The out arguments are fields of this
                        // entry, so the new totals land in DevList directly.
                        tempInfo.topomatStruct = topomatStruct;

                        //设置资源使用情况
                        GetDeviceDspRatio(targetIP, out tempInfo.DspRatio1, out tempInfo.DspRatio2);

                        return true;
                    }

                }
            }
            return false;
        }
        /// <summary>
        /// 判断子设备是否在管理者的系统总的队列中
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        static public bool IsDevValid(IPAddress targetIP)
        {
            // True when any entry has this address, whatever its topokey or status.
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (object iter in DevList)
                {
                    devinfo tempInfo = (devinfo)iter;
                    if (tempInfo.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 得到devinfo_header-头列表，其中不包括虚拟的本地设备
        /// </summary>
        /// <param name="DevIPList"></param>
        /// <returns></returns>
        static public bool GetDevInfoHeaderList(ref ArrayList DevIPList)
        {
            // Appends to the caller's list without clearing it, one devinfo_header snapshot per
            // entry whose address text is not the loopback. It always returns true. Each header
            // copies the card array, but its controller record shares arrays with the entry.
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {

                    if (iter.MainCtrlInfo.netcfginfo.IP.ToString() != VirtualDevIP)
                    {
                        devinfo_header devInfoHeader = new devinfo_header(iter.devindex, iter.TopoSavePath, iter.DevStatus, iter.UserInfo, iter.DspArray, iter.MainCtrlInfo);
                        DevIPList.Add(devInfoHeader);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 得到devinfo_header-头列表，其中不包括虚拟的本地设备
        /// 设备输入通道接口描述定义
        /// </summary>
        /// <param name="DevIPList"></param>
        /// <returns></returns>
        static public bool GetDevInfoHeaderList(ref ArrayList DevIPList, int InChnnNum, int OutChnnNum)
        {
            // Adds two more filters to the loopback test: a nonzero topokey, and AudioProc equal
            // to InChnnNum and OutChnnNum. For example, a controller announcing 8 and 8 is listed
            // only when both arguments are 8. An entry whose AudioProc is null makes the indexing
            // throw.
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {

                    if (iter.MainCtrlInfo.topokey != 0 && iter.MainCtrlInfo.netcfginfo.IP.ToString() != VirtualDevIP && iter.MainCtrlInfo.AudioProc[0] == InChnnNum && iter.MainCtrlInfo.AudioProc[1] == OutChnnNum)
                    {
                        devinfo_header devInfoHeader = new devinfo_header(iter.devindex, iter.TopoSavePath, iter.DevStatus, iter.UserInfo, iter.DspArray, iter.MainCtrlInfo);
                        DevIPList.Add(devInfoHeader);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 得到devinfo-列表，修复跨网段操作内核卡死问题
        /// </summary>
        /// <param name="DevIPList"></param>
        /// <returns></returns>
        static public bool GetDevInfoList(ref ArrayList DevIPList, uint topokey)
        {
            // Calls IPAddressHelper.ClearArp while holding the DevList lock, then appends the
            // devinfo objects whose announced topokey equals the argument. The caller receives
            // references to the live entries, not copies, and the list is not cleared first.
            lock (DevList)
            {
      ZenriLor.IPAddressHelper.ClearArp();
                Console.WriteLine("完成IP路由清除,DevList Count is{0}", DevList.Count);
                foreach (devinfo iter in DevList)
                    {
                    if (iter.MainCtrlInfo.topokey == topokey)
                    {
                        DevIPList.Add(iter);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 得到devinfo-列表
        /// 设备输入通道接口描述定义
        /// </summary>
        /// <param name="DevIPList"></param>
        /// <returns></returns>
        static public bool GetDevInfoList(ref ArrayList DevIPList, uint topokey, int InChnnNum, int OutChnnNum)
        {
            // Same topokey match as the two-argument overload, plus the AudioProc channel filter,
            // without the ClearArp call. A local entry with key 0 and counts 8 and 8 can appear
            // here.
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {

                    if (iter.MainCtrlInfo.topokey == topokey  && iter.MainCtrlInfo.AudioProc[0] == InChnnNum && iter.MainCtrlInfo.AudioProc[1] == OutChnnNum)
                    {
                        DevIPList.Add(iter);
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// 得到devinfo_header-头列表，其中不包括虚拟的本地设备
        /// </summary>
        /// <param name="DevIPList"></param>
        /// <returns></returns>
        static public bool DebugGetDevInfoHeaderList(ref ArrayList DevIPList)
        {
            // Uses the same filter as the header overload without channel counts. It first takes
            // the first three characters of each entry's version, so a version shorter than three
            // characters throws and ends the call. The "x.y.z" text stored by AddNetDevToList is
            // always long enough.
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {
                    string strVer = iter.MainCtrlInfo.MCSoftVer.Substring(0, 3);
                    if (iter.MainCtrlInfo.topokey != 0 && iter.MainCtrlInfo.netcfginfo.IP.ToString() != VirtualDevIP)
                    {
                        devinfo_header devInfoHeader = new devinfo_header(iter.devindex, iter.TopoSavePath, iter.DevStatus, iter.UserInfo, iter.DspArray, iter.MainCtrlInfo);
                        DevIPList.Add(devInfoHeader);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 添加本地设备
        /// </summary>
        static public void AddLocalDevToList(ref Topo_S.topomatStruct_t topomatStruct)
        {
            // Builds a wire-format record for a loopback device and runs it through the same
            // AddNetDevToList path as a real controller. The record has one active card named
            // "Local net" at VirtualDevIP, the alias "Local Device", no serial data and DspNum 0.
            // topokey stays 0, so the lookups that need a nonzero topokey skip this entry. The
            // given topology is then stored for the loopback address, which also computes its DSP
            // ratios.
            Encoding coder = Encoding.ASCII;
            devinfo_t VirDev_T = new devinfo_t();

            // sub device main ctrl soft/chip version.
            VirDev_T.header.MainCtrlInfo.MCSoftVer = new Byte[16];
            string strVer = "1.0.0";
            Byte[] temp = coder.GetBytes(strVer);
            Array.ConstrainedCopy(temp, 0, VirDev_T.MainCtrlInfo.MCSoftVer, 0, temp.Length);

            // sub device main ctrl audio proccess ability.
            VirDev_T.header.MainCtrlInfo.AudioProc = new ushort[2];
            // These are the counts that the channel filters in GetDevInfoList compare against.
            // Since the topokey is 0, the four-argument overload lists the local entry for key 0
            // with counts 8 and 8.
            VirDev_T.header.MainCtrlInfo.AudioProc[0] = 8;
            VirDev_T.MainCtrlInfo.AudioProc[1] = 8;

            // sub device main ctrl net card information.
            VirDev_T.header.MainCtrlInfo.NetCardArray = new nc_info_t[2];
            // Only card 0 is marked active, so AddNetDevToList builds a one-element NetCardArray
            // for the local device. Card 1 stays zeroed and is skipped.
            VirDev_T.MainCtrlInfo.NetCardArray[0].ncStatus = 1;
            VirDev_T.MainCtrlInfo.NetCardArray[0].ncName = new byte[12];
            strVer = "Local net";
            temp = coder.GetBytes(strVer);
            Array.ConstrainedCopy(temp, 0, VirDev_T.MainCtrlInfo.NetCardArray[0].ncName, 0, temp.Length);

            // sub device main ctrl net card information.
            VirDev_T.MainCtrlInfo.NetCardArray[0].ncIP = new byte[16];
            // The loopback address is stored as ASCII text, the same form AddNetDevToList parses
            // back with IPAddress.Parse.
            temp = coder.GetBytes(VirtualDevIP);
            Array.ConstrainedCopy(temp, 0, VirDev_T.MainCtrlInfo.NetCardArray[0].ncIP, 0, temp.Length);
            VirDev_T.MainCtrlInfo.NetCardArray[0].ncMac = new byte[6];
            for (int i = 0; i < 6; i++)
                VirDev_T.MainCtrlInfo.NetCardArray[0].ncMac[0] = 0;
            // With Serial null, AddNetDevToList skips the DevMode decoding and leaves all three
            // MainCtrlSerials entries at their defaults.
            VirDev_T.header.MainCtrlInfo.Serial = null;

            // local main ctrl alias
            VirDev_T.header.MainCtrlInfo.MCAlias = new Byte[16];
            strVer = "Local Device";
            Byte[] MCAlias = coder.GetBytes(strVer);
            Array.ConstrainedCopy(MCAlias, 0, VirDev_T.MainCtrlInfo.MCAlias, 0, MCAlias.Length);

            // no subdevice.
            VirDev_T.DspArray = new AudDsp_t[MAX_DSPCARD_NUM];
            AddNetDevToList(VirDev_T);
            SetDevTopomatStruct(IPAddress.Parse(VirtualDevIP), ref topomatStruct);
        }

        /// <summary>
        /// 保活报文超时事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void KeepAliveTimeOut(object sender, EventArgs e)
        {
            // Elapsed handler for each entry's OutTimer. If LastAliveTime is set and at least
            // 30000 ms of TickCount have passed since then, the address in ParamString goes to
            // Protocal.LoginOffDevByDead and the counter is left unchanged. Otherwise the slot-2
            // counter goes up by one. For example, LastAliveTime 100000 and TickCount 131000 give
            // 31000, so the device is logged off. The int subtraction is unchecked, so it still
            // gives the elapsed time across one TickCount wrap.
            NganTimer tempTimer = (NganTimer)sender;
            int count = (int)tempTimer.GetParamObject(2);

            //判断当前系统时间和收到的最近一包KeepAlive报文间的时间差
            if (LastAliveTime != 0 && System.Environment.TickCount - LastAliveTime >= 30 * 1000)
            {
                Protocal.LoginOffDevByDead(tempTimer.ParamString);
                return;
            }
            count++;
            tempTimer.SetParamObject(2, count);
        }

        /// <summary>
        /// 添加设备到列表
        /// </summary>
        /// <param name="dev_t">devinfo_t</param>
        /// <returns></returns>
        static public devinfo AddNetDevToList(devinfo_t dev_t)
        {
            // Converts one wire record into a devinfo and then merges it into DevList. Any
            // exception during conversion returns null without touching the list, for example a
            // bad version, an unparsable card address or no active card. Otherwise it looks for an
            // entry with the same first-card MAC. If found, the new object inherits that entry's
            // index, status, topology, timer, save path, user, ratios and call lists, and takes
            // its place. If not, it is appended.
            Encoding coder = Encoding.ASCII;
            devinfo subDevInfo = new devinfo();
            int index;
            try
            {
                subDevInfo.DevStatus = MainCtrlStatus_e.MAINCTRL_STATUS_OFF;

                // sub device main ctrl version&topokey
                subDevInfo.MainCtrlInfo.AudioProc = dev_t.MainCtrlInfo.AudioProc;
                // The version is decoded as ASCII and trimmed of NULs, and an empty one becomes
                // "v2.2.6". Then the first character is dropped and TranVersion rebuilds three
                // parts. For example, "v5.1.3" becomes "5.1.3", and text with fewer than three
                // dot-separated parts throws.
                subDevInfo.MainCtrlInfo.MCSoftVer = coder.GetString(dev_t.MainCtrlInfo.MCSoftVer).Trim('\0');
                if ("" == subDevInfo.MainCtrlInfo.MCSoftVer)
                {
                    subDevInfo.MainCtrlInfo.MCSoftVer = "v2.2.6";//版本号为空显示为2.2.6
                }
                subDevInfo.MainCtrlInfo.MCSoftVer = TranVersion(subDevInfo.MainCtrlInfo.MCSoftVer.Substring(1));
                subDevInfo.MainCtrlInfo.topokey = dev_t.MainCtrlInfo.topokey;
                subDevInfo.MainCtrlInfo.MainCtrlAlias = Encoding.UTF8.GetString(dev_t.MainCtrlInfo.MCAlias).Trim('\0');

                // sub device serial information.
                if (null != dev_t.MainCtrlInfo.Serial && dev_t.MainCtrlInfo.Serial.Length > 0)
                {
                    UInt32 baudRate = (uint)dev_t.MainCtrlInfo.Serial[0].BaudRate;//波特率就是串口状态值
                    // Serial[1].BaudRate serves twice. Below 5 it selects the old DevMode layout,
                    // and the lines after this one use it as the topology type. For example, 6
                    // gives the new layout with TopoType 6. A value of 0 gives the old layout with
                    // TopoType decoded from bits 11 to 15, and that decoded value survives only
                    // when AudioProc is 4 and 4; otherwise TopoType becomes 1.
                    subDevInfo.MainCtrlInfo.DevMode = new DevMode(baudRate, dev_t.MainCtrlInfo.Serial[1].BaudRate < 5/*版本低于5.0时按照旧版本解析*/);
                    //这里做兼容 arm22.6->5.0 arm按照标准升级拓扑标号2 dsp根据音频处理能力判断，处理能力从2修改到4时为标准升级，原来的拓扑可用。
                    if (dev_t.MainCtrlInfo.Serial[1].BaudRate > 0)//如果拓扑类型非0，则取这个值，否则是旧版本的拓扑默认是标准3类拓扑
                        subDevInfo.MainCtrlInfo.DevMode.TopoType = (Byte)dev_t.MainCtrlInfo.Serial[1].BaudRate; //2
                    else if (dev_t.MainCtrlInfo.AudioProc[0] != 4 || dev_t.MainCtrlInfo.AudioProc[1] != 4) //2
                        subDevInfo.MainCtrlInfo.DevMode.TopoType = 1;	/*HOST20下发普通3类拓扑任然为空，故添加*/

                    
                }

                // sub device netcfg. ///20150424
                index = 0;
                // Two passes over the wire cards. The first counts cards with a nonzero ncStatus
                // to size the managed array. The second fills it in order, each active card taking
                // the first slot whose ncStatus is still 0. For example, if only card 1 is active,
                // NetCardArray has one element holding card 1's data.
                for (int i = 0; i < Convert.ToInt32(MAX_NETCARD_NUM); i++)
                {
                    if (dev_t.MainCtrlInfo.NetCardArray[i].ncStatus != 0)
                        index++;
                }
                subDevInfo.MainCtrlInfo.NetCardArray = new nc_info[index];
                for (int i = 0; i < Convert.ToInt32(MAX_NETCARD_NUM); i++)
                {
                    if (dev_t.MainCtrlInfo.NetCardArray[i].ncStatus != 0)
                    {
                        for (int j = 0; j < index; j++)
                        {
                            if (subDevInfo.MainCtrlInfo.NetCardArray[j].ncStatus == 0)
                            {
                                // The address arrives as NUL-padded ASCII text. A malformed string
                                // makes IPAddress.Parse throw, and the whole conversion returns
                                // null.
                                subDevInfo.MainCtrlInfo.NetCardArray[j].ncIP = IPAddress.Parse(coder.GetString(dev_t.MainCtrlInfo.NetCardArray[i].ncIP).Trim('\0'));
                                subDevInfo.MainCtrlInfo.NetCardArray[j].ncMac = dev_t.MainCtrlInfo.NetCardArray[i].ncMac;
                                subDevInfo.MainCtrlInfo.NetCardArray[j].ncStatus = dev_t.MainCtrlInfo.NetCardArray[i].ncStatus;

                                subDevInfo.MainCtrlInfo.NetCardArray[j].ncName = Encoding.UTF8.GetString(dev_t.MainCtrlInfo.NetCardArray[i].ncName);
                                break;
                            }
                        }
                    }
                }
                // netcfginfo is copied as a struct value, and a null ncIP buffer gets the 16-byte
                // loopback text. OldOrNew records whether this block finished without an
                // exception, and it decides below whether this record may replace an existing
                // entry.
                try
                {
                    subDevInfo.MainCtrlInfo.netcfginfo = dev_t.MainCtrlInfo.netcfginfo;//新方式
                    if (subDevInfo.MainCtrlInfo.netcfginfo.ncIP == null)
                    {
                        subDevInfo.MainCtrlInfo.netcfginfo.ncIP = new Byte[16];
                        Byte[] temp = coder.GetBytes(VirtualDevIP);
                        Array.ConstrainedCopy(temp, 0, subDevInfo.MainCtrlInfo.netcfginfo.ncIP, 0, temp.Length);
                    }
                    subDevInfo.OldOrNew = true;
                }
                catch (Exception)
                {
                    subDevInfo.OldOrNew = false;//老方式

                }
                // sub device serial information. 20150424
                subDevInfo.MainCtrlInfo.MainCtrlSerials = new Serial_t[MAX_SERIAL_NUM];
                for (int i = 0; i < Convert.ToInt32(MAX_SERIAL_NUM); i++)
                {
                    if (dev_t.MainCtrlInfo.Serial != null)
                    {
                        subDevInfo.MainCtrlInfo.MainCtrlSerials[i] = dev_t.MainCtrlInfo.Serial[i];
                    }
                }

                // sub device dsp information.
                subDevInfo.DspArray = new AudDsp[dev_t.DspNum];
                //20150424
                for (int i = 0; i < (int)dev_t.DspNum; i++)
                {
                    // DspNum sets both the array size and the loop count, so the wire record must
                    // hold at least that many cards. MAC and type arrays are shared with the wire
                    // record, while version and alias are decoded and NUL-trimmed.
                    subDevInfo.DspArray[i].DspIP = new IPAddress(dev_t.DspArray[i].DspAddr);

                    subDevInfo.DspArray[i].DspMac = dev_t.DspArray[i].DspMac;
                    subDevInfo.DspArray[i].DspType = dev_t.DspArray[i].DspType;
                    subDevInfo.DspArray[i].DspSoftVer = coder.GetString(dev_t.DspArray[i].DspSoftVer).Trim('\0');
                    subDevInfo.DspArray[i].DspStatus = dev_t.DspArray[i].DspStatus;
                    subDevInfo.DspArray[i].SlotIndex = dev_t.DspArray[i].SlotIndex;
                    subDevInfo.DspArray[i].DspAlias = Encoding.UTF8.GetString(dev_t.DspArray[i].DspAlias).Trim('\0');
                }




                // KeepAlive Call Timer
                subDevInfo.OutTimer = new NganTimer(6 * KEEP_ALIVE_TIME_SECOND, 6);
                // The new timer starts disabled with its counter at 0, and only SetDevOnLine
                // enables it. ParamString carries the controller's netcfginfo.IP so that
                // KeepAliveTimeOut knows which device to log off.
                subDevInfo.OutTimer.Elapsed += new System.Timers.ElapsedEventHandler(KeepAliveTimeOut);
                subDevInfo.OutTimer.Enabled = false;
                subDevInfo.OutTimer.SetParamObject(2, 0);
                subDevInfo.OutTimer.ParamString = subDevInfo.MainCtrlInfo.netcfginfo.IP;
                // Both log lines read NetCardArray[0]. A record with no active card throws here,
                // and the method returns null before any merge.
                Console.WriteLine("MCSoftVer:{0},IP:{1},ParamString:{2},topokey:{3},Now:{4}",subDevInfo.MainCtrlInfo.MCSoftVer, subDevInfo.MainCtrlInfo.NetCardArray[0].ncIP.ToString(),subDevInfo.OutTimer.ParamString,subDevInfo.MainCtrlInfo.topokey,DateTime.Now.ToLongTimeString());
                LogHelper.WriteLog(string.Format("MCSoftVer:{0},IP:{1},Mac:{2},ParamString:{3},topokey:{4},Now:{5}", subDevInfo.MainCtrlInfo.MCSoftVer, subDevInfo.MainCtrlInfo.NetCardArray[0].ncIP.ToString(),ByteToHexStr(subDevInfo.MainCtrlInfo.NetCardArray[0].ncMac), subDevInfo.OutTimer.ParamString, subDevInfo.MainCtrlInfo.topokey, DateTime.Now.ToLongTimeString()));
                subDevInfo.LogList1 = new ArrayList();
                subDevInfo.LogList2 = new ArrayList();
                subDevInfo.PBInfoList1 = new ArrayList();
                subDevInfo.PBInfoList2 = new ArrayList();
            }
            catch (Exception)
            {
                return null;
            }

            //20150121 修改在主控的MAC不为0且是相同的ip的时候更改成本机的索引
            index = -1;
            // Conversion failures have already returned null before this point, so only a fully
            // built object reaches the merge under the lock.
            lock (DevList)
            {
                foreach (object iter in DevList)
                {
                    devinfo tempInfo = (devinfo)iter;
                    // Entries are matched by the MAC of their first active card, not by address,
                    // so a controller that now reports a different address replaces its old entry.
                    // The OldOrNew test means a record converted the old way never matches.
                    if (Protocal.CompByteArray(tempInfo.MainCtrlInfo.NetCardArray[0].ncMac, subDevInfo.MainCtrlInfo.NetCardArray[0].ncMac) && subDevInfo.OldOrNew)
                    {
                        index = DevList.IndexOf(iter);
                        subDevInfo.devindex = tempInfo.devindex;
                        subDevInfo.DevStatus = tempInfo.DevStatus;
                        subDevInfo.topomatStruct = tempInfo.topomatStruct;
                        // The old timer object is kept, so its Elapsed handler, enabled state and
                        // counter carry over. Only its ParamString changes to the new address.
                        tempInfo.OutTimer.ParamString = subDevInfo.OutTimer.ParamString;
                        subDevInfo.OutTimer = tempInfo.OutTimer;//保活定时器，沿用原来的,不然串口打印异常
                        subDevInfo.TopoSavePath = tempInfo.TopoSavePath;
                        subDevInfo.UserInfo = tempInfo.UserInfo;
                        subDevInfo.DspRatio1 = tempInfo.DspRatio1;
                        subDevInfo.DspRatio2 = tempInfo.DspRatio2;

                        subDevInfo.LogList1 = tempInfo.LogList1;
                        subDevInfo.LogList2 = tempInfo.LogList2;
                        subDevInfo.PBInfoList1 = tempInfo.PBInfoList1;
                        subDevInfo.PBInfoList2 = tempInfo.PBInfoList2;

                        break;
                    }
                }
                if (index >= 0)
                {
                    //20150511 update
                    if (subDevInfo.OldOrNew)
                    {
                        // Replacement writes at the found position, so list order and count are
                        // unchanged and the inherited devindex still matches the earlier value.
                        DevList[index] = subDevInfo;
                    }
                }
                else
                {
                    // The object was just created and added once, so IndexOf returns Count - 1,
                    // its position at append time.
                    DevList.Add(subDevInfo);
                    subDevInfo.devindex = DevList.IndexOf(subDevInfo);
                }
            }
            return subDevInfo;
        }
        /// <summary>
        /// 字节转16进制字符 11-22-33
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string ByteToHexStr(Byte[] bytes)
        {
            // Uppercase two-digit hex per byte, joined by '-', with none after the last byte. For
            // example, 0x0A, 0xFF, 0x01 gives "0A-FF-01". Null or empty input gives an empty
            // string.
            String returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    if (i == (bytes.Length - 1))
                    {
                        returnStr += bytes[i].ToString("X2");
                    }
                    else
                    {
                        returnStr += bytes[i].ToString("X2") + "-";
                    }
                }
            }
            return returnStr;
        }

        static string TranVersion(string strVer)
        {
            string[] tempver;
            tempver = strVer.Trim().Split(new char[] { '.' });
            string VER = string.Empty;
            if (!BitConverter.IsLittleEndian)
            {
                VER = tempver[3] + "." + tempver[2] + "." + tempver[1];
            }
            else
            {
                VER = tempver[0] + "." + tempver[1] + "." + tempver[2];
            }
            return VER;
        }


        /// <summary>
        ///设置Gpio信息到List
        /// </summary>
        /// <param name="targetIP">DSP的IP地址</param>
        /// <param name="gpioinfo">getgipioInfo结构体</param>
        /// <returns></returns>
        static public bool SetDevGpioInfoToList(IPAddress targetIP, gpioinfo_t gpioInfo)
        {
            // Overwrites the first matching entry's GpioInfo with the given value. Its arrays stay
            // shared with the caller.
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {
                    if (iter.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        iter.GpioInfo = gpioInfo;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Replaces the whole contents of one phone-book list of the first matching entry: NO 0
        /// selects PBInfoList1, and any other value selects PBInfoList2. The list object itself is
        /// kept, so a reference handed out earlier by GetPBInfoToList sees the new contents.
        /// </summary>
        static public bool SetPBInfoToList(IPAddress targetIP, ref PBInfo_t[] PB_Info, UInt16 NO)
        {
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {
                    if (iter.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        ArrayList Temp = NO == 0 ? iter.PBInfoList1 : iter.PBInfoList2;
                        Temp.Clear();
                        for (int i = 0; i < PB_Info.Length; i++)
                        {
                            Temp.Add(PB_Info[i]);
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same clear-and-refill for the call-log lists: NO 0 selects LogList1, and any other value
        /// selects LogList2.
        /// </summary>
        static public bool SetTelLogInfoToList(IPAddress targetIP, ref LogInfo_t[] Log_info, UInt16 NO)
        {
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {
                    if (iter.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        ArrayList Temp = NO == 0 ? iter.LogList1 : iter.LogList2;
                        Temp.Clear();
                        for (int i = 0; i < Log_info.Length; i++)
                        {
                            Temp.Add(Log_info[i]);
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Hands out the stored ArrayList itself, not a copy. PBList stays null when no entry
        /// matches.
        /// </summary>
        static public bool GetPBInfoToList(IPAddress targetIP, out ArrayList PBList, UInt16 NO)
        {
            IPAddress ipaddr = targetIP;
            PBList = null;
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {
                    if (iter.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        PBList = NO == 0 ? iter.PBInfoList1 : iter.PBInfoList2;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same as GetPBInfoToList for the call-log lists. LogList stays null when no entry
        /// matches.
        /// </summary>
        static public bool GetTelLogInfoToList(IPAddress targetIP, out ArrayList LogList, UInt16 NO)
        {
            IPAddress ipaddr = targetIP;
            LogList = null;
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {
                    if (iter.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        LogList = NO == 0 ? iter.LogList1 : iter.LogList2;
                        return true;
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// 获取Gpio信息列表
        /// </summary>
        /// <param name="targetIP">DSP的IP地址</param>
        /// <param name="gpioinfo">返回值，getgipioInfo结构体</param>
        /// <returns></returns>
        static public bool GetDevGpioInfoFromList(IPAddress targetIP, ref gpioinfo_t gpioInfo)
        {
            // gpioInfo is written only on a match, so on a false result it keeps whatever the
            // caller passed in.
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {
                    if (iter.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        gpioInfo = iter.GpioInfo;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 删除列表
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        static public bool DeleteDevFromList(IPAddress targetIP)
        {
            // The removal inside foreach is followed at once by a return, so the enumerator never
            // moves on after the list changes. Only the first entry with this address is removed.
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (object iter in DevList)
                {
                    if (((devinfo)iter).MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        DevList.Remove(iter);
                        return true;
                    }
                }
            }
            return false;
        }

        static public void DeleteAllOffLineDevFromList()
        {
            // After each removal, i is set to -1 so that the loop's increment restarts the scan at
            // 0. For example, with entries OFF, ON, OFF, the first removal rescans ON, OFF and the
            // second rescans ON. The loopback entry stays even when it is OFF.
            IPAddress newip = IPAddress.Parse(VirtualDevIP);
            lock (DevList)
            {
                for (int i = 0; i < DevList.Count; i++)
                {
                    devinfo item = (devinfo)DevList[i];
                    if (item.DevStatus == MainCtrlStatus_e.MAINCTRL_STATUS_OFF && !item.MainCtrlInfo.netcfginfo.IP.Equals(newip))
                    {
                        DevList.Remove(DevList[i]);
                        i = -1;
                    }
                }
            }
        }

        static public bool DeleteAllDevFromList()
        {
            // Empties DevList under its lock and always returns true.
            lock (DevList)
            {
                DevList.Clear();
            }
            return true;
        }

        static public void GetDeviceList(out ArrayList devArray)
        {
            // Returns the shared DevList object itself, not a copy, and does not take the lock.
            // Code iterating it should lock on it as the other methods do.
            devArray = new ArrayList(0);
            devArray = DevList;
        }

        /// <summary>
        /// Returns the stored devindex of the first qualifying entry, or -1. devindex can differ
        /// from the entry's current position in DevList once earlier entries have been removed.
        /// </summary>
        static public int GetDeviceIndex(IPAddress targetIP)
        {
            int index = -1;
            // This loop runs with DevList locked. It also requires at least one network card
            // before matching on the IP.
            lock (DevList)
            {
                foreach (object item in DevList)
                {
                    if (((devinfo)item).MainCtrlInfo.NetCardArray.Length > 0 && ((devinfo)item).MainCtrlInfo.netcfginfo.IP.Equals(targetIP))
                    {
                        index = ((devinfo)item).devindex;
                        return index;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Overwrites both totals of the first matching entry and returns 0, or returns -1 when
        /// nothing matches. A later SetDevTopomatStruct recomputes and overwrites these values.
        /// </summary>
        static public int SetDeviceDspRatio(IPAddress targetIP, int Ratio1, int Ratio2)
        {
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {
                    if (iter.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {

                        iter.DspRatio1 = Ratio1;
                        iter.DspRatio2 = Ratio2;
                        return 0;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Returns the stored DSP 0 total, or -1 when no entry matches. GetDeviceDspRatio also
        /// stores -1 for an entry without a topology key, so the result alone cannot tell the two
        /// cases apart.
        /// </summary>
        static public int GetDeviceDspRatio1(IPAddress targetIP)
        {
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {
                    if (iter.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        return iter.DspRatio1;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Same lookup as GetDeviceDspRatio1, for the DSP 1 total.
        /// </summary>
        static public int GetDeviceDspRatio2(IPAddress targetIP)
        {
            IPAddress ipaddr = targetIP;
            lock (DevList)
            {
                foreach (devinfo iter in DevList)
                {
                    if (iter.MainCtrlInfo.netcfginfo.IP.Equals(ipaddr))
                    {
                        return iter.DspRatio2;
                    }
                }
            }

            return -1;
        }
        /// <summary>
        ///通过拓扑文件判断资源大小
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="Ratio1"></param>
        /// <param name="Ratio2"></param>
        /// <returns></returns>
        static private bool GetDeviceDspRatio(IPAddress targetIP, out int DspRatio1, out int DspRatio2)
        {
            // Both totals start at -1 and stay there unless the entry exists and its topology key
            // is nonzero. In that case each starts from emStart (2500), and every active vertex
            // adds its type's cost to DSP index 0 or 1; vertices on other indexes add nothing. For
            // example, an active AFC and an active gate on DSP 0 give 2500 + 1900 + 30 = 4430,
            // with DSP 1 at 2500.
            DspRatio1 = -1;
            DspRatio2 = -1;
            devinfo DevInfo;
            if (GetDevInfo(targetIP, out DevInfo) && DevInfo.topomatStruct.Topokey != 0)
            {
                DspRatio1 = (int)tagDspRatio.emStart;
                DspRatio2 = (int)tagDspRatio.emStart;

                //根据各节点不同的处理加相应的值
                for (int i = 0; i < DevInfo.topomatStruct.TopoFileData.VertexArray.Length; i++)
                {
                    // DspIndex picks the total: 0 adds to DspRatio1, 1 adds to DspRatio2, and any
                    // other value is ignored in every case below.
                    UInt32 DspIndex = DevInfo.topomatStruct.TopoFileData.VertexArray[i].DspIndex;
                    // Each case unpacks ProcrAttr into that block's attribute struct with
                    // DataPack.ToStruct and tests its active flag. Types with no case, including
                    // the default, cost nothing.
                    switch ((tagProcerType)DevInfo.topomatStruct.TopoFileData.VertexArray[i].PType)
                    {
                        case tagProcerType.emOutputCtrl:
                            Topo_S.OutputCtrl_t OutputCtrl_T = new Topo_S.OutputCtrl_t();
                            OutputCtrl_T = (Topo_S.OutputCtrl_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.OutputCtrl_t));
                            // Input and output controls cost emInvert (20) only when their
                            // Inverted flag is 1.
                            if (OutputCtrl_T.Inverted == 1)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emInvert;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emInvert;
                                }
                            }
                            break;

                        case tagProcerType.emInputCtrl:
                            Topo_S.InputCtrl_t InputCtrl_T = new Topo_S.InputCtrl_t();
                            InputCtrl_T = (Topo_S.InputCtrl_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.InputCtrl_t));
                            if (InputCtrl_T.Inverted == 1)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emInvert;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emInvert;
                                }
                            }
                            break;

                        case tagProcerType.emAFC:
                            Topo_S.AFC_t AFC_T = new Topo_S.AFC_t();
                            AFC_T = (Topo_S.AFC_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.AFC_t));
                            // A ByPass value of 0 means the block counts. Any nonzero value leaves
                            // the total unchanged; the same rule holds for AGC, compressor, delay,
                            // ducker, ANC, gate, expander, limiter, ANS and AEC.
                            if (AFC_T.ByPass == 0)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emAFC;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emAFC;
                                }
                            }

                            break;

                        case tagProcerType.emAGC:
                            Topo_S.AGC_t AGC_T = new Topo_S.AGC_t();
                            AGC_T = (Topo_S.AGC_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.AGC_t));
                            if (AGC_T.ByPass == 0)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emAGC;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emAGC;
                                }
                            }
                            break;

                        case tagProcerType.emCompressor:
                            Topo_S.Compressor_t Compressor_T = new Topo_S.Compressor_t();
                            Compressor_T = (Topo_S.Compressor_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.Compressor_t));
                            if (Compressor_T.ByPass == 0)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emComp;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emComp;
                                }
                            }

                            break;

                        case tagProcerType.emCrossor:
                            Topo_S.CrossoverF_t CrossoverF_T = new Topo_S.CrossoverF_t();
                            CrossoverF_T = (Topo_S.CrossoverF_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.CrossoverF_t));

                            // A crossover costs half of emXOVER, 50 / 2 = 25, when its high corner
                            // is not bypassed, or else when its low corner is not bypassed. So
                            // each crossover adds at most 25.
                            if (CrossoverF_T.HCorner.Bypass == 0)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emXOVER / 2;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emXOVER / 2;
                                }
                            }
                            else
                            {
                                if (CrossoverF_T.LCorner.Bypass == 0)
                                {
                                    if (DspIndex == 0)
                                    {
                                        DspRatio1 += (int)tagDspRatio.emXOVER / 2;
                                    }
                                    else if (DspIndex == 1)
                                    {
                                        DspRatio2 += (int)tagDspRatio.emXOVER / 2;
                                    }
                                }
                            }

                            break;

                        case tagProcerType.emDelay:
                            Topo_S.Delay_t Delay_T = new Topo_S.Delay_t();
                            Delay_T = (Topo_S.Delay_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.Delay_t));
                            if (Delay_T.ByPass == 0)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emDlay;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emDlay;
                                }
                            }

                            break;

                        case tagProcerType.emDucker:
                            Topo_S.Ducker_t Ducker_T = new Topo_S.Ducker_t();
                            Ducker_T = (Topo_S.Ducker_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.Ducker_t));
                            if (Ducker_T.ByPass == 0)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emDucker;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emDucker;
                                }
                            }

                            break;

                        case tagProcerType.emANC:
                            Topo_S.ANC_t ANC_T = new Topo_S.ANC_t();
                            ANC_T = (Topo_S.ANC_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.ANC_t));
                            if (ANC_T.ByPass == 0)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emANC;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emANC;
                                }
                            }

                            break;

                        case tagProcerType.emGate:
                            Topo_S.Gate_t Gate_T = new Topo_S.Gate_t();
                            Gate_T = (Topo_S.Gate_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.Gate_t));
                            if (Gate_T.ByPass == 0)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emGate;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emGate;
                                }
                            }

                            break;

                        case tagProcerType.emExpand:
                            Topo_S.Expander_t Expander_T = new Topo_S.Expander_t();
                            Expander_T = (Topo_S.Expander_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.Expander_t));
                            if (Expander_T.ByPass == 0)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emExpand;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emExpand;
                                }
                            }

                            break;

                        case tagProcerType.emGraphicEQ:
                            Topo_S.GraphicEqualizer_t GraphicEqualizer_T = new Topo_S.GraphicEqualizer_t();
                            GraphicEqualizer_T = (Topo_S.GraphicEqualizer_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.GraphicEqualizer_t));
                            // A graphic EQ costs emGEQ (400) only when ByPassAll is 0.
                            if (GraphicEqualizer_T.ByPassAll == 0)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emGEQ;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emGEQ;
                                }
                            }

                            break;

                        case tagProcerType.emParamEQ:
                            Topo_S.ParamEqualizer_t ParamEqualizer_T = new Topo_S.ParamEqualizer_t();
                            ParamEqualizer_T = (Topo_S.ParamEqualizer_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.ParamEqualizer_t));
                            if (ParamEqualizer_T.ByPassAll == 0)
                            {
                                if (DspIndex == 0)
                                {
                                    // Exactly five sections cost em5BandPeq (100). Any other
                                    // section count, including fewer than five, costs em8BandPeq
                                    // (130).
                                    if (ParamEqualizer_T.PEQSectionNum == 5)
                                    {
                                        DspRatio1 += (int)tagDspRatio.em5BandPeq;
                                    }
                                    else
                                    {
                                        DspRatio1 += (int)tagDspRatio.em8BandPeq;
                                    }
                                }
                                else if (DspIndex == 1)
                                {
                                    if (ParamEqualizer_T.PEQSectionNum == 5)
                                    {
                                        DspRatio2 += (int)tagDspRatio.em5BandPeq;
                                    }
                                    else
                                    {
                                        DspRatio2 += (int)tagDspRatio.em8BandPeq;
                                    }
                                }
                            }

                            break;

                        case tagProcerType.emInverted:
                            Topo_S.Inverted_t Inverted_T = new Topo_S.Inverted_t();
                            Inverted_T = (Topo_S.Inverted_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.Inverted_t));
                            // A stand-alone invert block counts only when its Inverted flag is 1.
                            if (Inverted_T.Inverted == 1)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emInvert;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emInvert;
                                }
                            }

                            break;

                        case tagProcerType.emMixer:
                            Topo_S.Mixer_t Mixer_T = new Topo_S.Mixer_t();
                            Mixer_T = (Topo_S.Mixer_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.Mixer_t));
                            Topo_S.Mixer_Sp_t Mixer_Sp_T = new Topo_S.Mixer_Sp_t();
                            Mixer_Sp_T = (Topo_S.Mixer_Sp_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.Mixer_Sp_t));
                            // The same attribute bytes are read through both mixer layouts.
                            // InputNums from the Mixer_t reading decides which one is used:
                            // Mixer_t for up to MAX_DCACHANARRAY_LEN (32) inputs, and Mixer_Sp_t
                            // above that.
                            if (Mixer_T.InputNums <= MAX_DCACHANARRAY_LEN)
                            {
                                // For each output, inputs whose bit in OutputMask is 0 are
                                // counted. Once two are found, that output adds emMixer (130) and
                                // the inner loop stops. For example, with 4 inputs and an output
                                // mask of 0b1100, bits 0 and 1 are clear, so that output adds 130.
                                // An output with one clear bit adds nothing.
                                for (int j2 = 0; j2 < Mixer_T.OutputNums; j2++)
                                {
                                    uint InputNum2 = 0;
                                    for (int k = 0; k < Mixer_T.InputNums; k++)
                                    {
                                        if ((Mixer_T.OutputMask[j2] & (uint)(1 << k)) == 0)
                                        {
                                            InputNum2++;
                                            if (InputNum2 == 2)
                                            {
                                                if (DspIndex == 0)
                                                {
                                                    DspRatio1 += (int)tagDspRatio.emMixer;
                                                    break;
                                                }
                                                else if (DspIndex == 1)
                                                {
                                                    DspRatio2 += (int)tagDspRatio.emMixer;
                                                    break;
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                            else
                            {
                                // The larger layout caps the scan at 32 outputs as well as
                                // OutputNums, and counts clear mask bits per output in the same
                                // way.
                                for (int j2 = 0; j2 < Mixer_Sp_T.OutputNums && j2 < MAX_DCACHANARRAY_LEN; j2++)
                                {
                                    uint InputNum2 = 0;
                                    for (int k = 0; k < Mixer_Sp_T.InputNums; k++)
                                    {
                                        if ((Mixer_Sp_T.OutputMask[j2] & (uint)(1 << k)) == 0)
                                        {
                                            InputNum2++;
                                            if (InputNum2 == 2)
                                            {
                                                if (DspIndex == 0)
                                                {
                                                    DspRatio1 += (int)tagDspRatio.emMixer;
                                                    break;
                                                }
                                                else if (DspIndex == 1)
                                                {
                                                    DspRatio2 += (int)tagDspRatio.emMixer;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            break;

                        case tagProcerType.emSingalGen:
                            Topo_S.SignalGen_t SignalGen_T = new Topo_S.SignalGen_t();
                            SignalGen_T = (Topo_S.SignalGen_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.SignalGen_t));
                            // A signal generator costs emGEN (230) whenever SignalGenType is
                            // nonzero.
                            if (SignalGen_T.SignalGenType != 0)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emGEN;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emGEN;
                                }
                            }

                            break;

                        case tagProcerType.emLimiter:
                            Topo_S.Limiter_t Limiter_T = new Topo_S.Limiter_t();
                            Limiter_T = (Topo_S.Limiter_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.Limiter_t));
                            if (Limiter_T.ByPass == 0)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emLimiter;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emLimiter;
                                }
                            }

                            break;

                        case tagProcerType.emANS:
                            Topo_S.ANS_t ANS_T = new Topo_S.ANS_t();
                            ANS_T = (Topo_S.ANS_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.ANS_t));
                            if (ANS_T.ByPass == 0)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emANS;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emANS;
                                }
                            }

                            break;

                        // An active AEC adds 3800, the largest single cost in tagDspRatio.
                        // Together with emStart, one AEC puts that DSP at 6300.
                        case tagProcerType.emAEC:
                            Topo_S.AEC_t AEC_T = new Topo_S.AEC_t();
                            AEC_T = (Topo_S.AEC_t)DataPack.ToStruct(DevInfo.topomatStruct.TopoFileData.VertexArray[i].ProcrAttr, typeof(Topo_S.AEC_t));
                            if (AEC_T.ByPass == 0)
                            {
                                if (DspIndex == 0)
                                {
                                    DspRatio1 += (int)tagDspRatio.emAEC;
                                }
                                else if (DspIndex == 1)
                                {
                                    DspRatio2 += (int)tagDspRatio.emAEC;
                                }
                            }

                            break;

                        default:
                            break;
                    }//end switch  
                }//end for

                // True means the totals were computed. Nothing here compares them with a DSP
                // capacity.
                return true;
            }
            else
            {
                return false;
            }
        }

      

    }
}
