/*
 * Implements the host side of a UDP request and response protocol with a set of devices. Each
 * message is a 32-byte header plus up to 1024 payload bytes, checked with a CRC32, and longer
 * payloads travel as numbered packets. Received datagrams enter through AddDataToList1, and one
 * thread started by ProtocalInit parses them in NetDataParse. Each reply handler builds a
 * CorePackData, and AddDataToList2 puts it on the caller's queue and pulses the caller's lock
 * object. Segmented transfers keep their state in SendReceiveRecord entries in SendRecords,
 * RecvRecords or TopoMatDownRecord. Each record owns a NganTimer whose slots hold the message to
 * resend, the record and a retry count, and a timer past its limit posts TimeOut through the same
 * queue.
 */
namespace ZenriLor
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;
    using ts = System.Timers;
    using System.Text;
    using System.IO;
    using System.Management;
    /// <summary>
    /// All members are static, so one process has exactly one protocol state: one processing
    /// thread, one pair of transfer lists, one batch-download list and one packet counter, shared
    /// by every device the program talks to. Public methods may be called from any thread, while
    /// replies are handled on ProcThread and retries on timer threads, which is why every shared
    /// list is locked before use.
    /// </summary>
    public class Protocal
    {
        #region 常量与字段
        /// <summary>  /// 单包数据最大长度  /// </summary>
        public const int MSG_DATA_LEN = 1024;
        /// <summary>
        /// Besides naming the meter channel count, 32 is used as the allocated length of the
        /// 32-byte arrays in LicenceInfo, SerialPortCmdInfo and tagCascade. It has to stay equal to
        /// the SizeConst of 32 (0x20) on those fields, or the allocated arrays and the marshalled
        /// layout would disagree.
        /// </summary>
        public const int MAX_METERCHN_NUM = 32;
        /// <summary>
        /// Length of the command buffer allocated in uartCmd and MeterCustomCmd; it must match
        /// their SizeConst of 18, otherwise marshalling those structs would fail or cut the buffer.
        /// </summary>
        public const int VOICE_CMDBUF_LEN = 18;

        /// <summary>
        /// Credentials that SetReconnection passes to LoginOnDev when a lost device answers ping
        /// again; this class only reads them and leaves setting them to its callers.
        /// </summary>
        public static string userName;
        public static string userPassword;

        /// <summary>
        /// The caller's output queue and monitor object, both stored by ProtocalInit. Every parsed
        /// reply and every timeout result is enqueued here by AddDataToList2, so ProtocalInit must
        /// run before any datagram is handled, or the lock on a null queue throws
        /// ArgumentNullException.
        /// </summary>
        private static Queue<CorePackData> NetDataList2;
        private static object locker2;
        /// <summary>
        /// Raw datagrams waiting for ProcThread. Producers and the thread lock the queue object
        /// itself when touching it, while locker1 serves only as the Wait and Pulse signal between
        /// them.
        /// </summary>
        private static Queue<NetData> NetDataList1 = new Queue<NetData>();
        /// <summary>
        /// The thread object is created once by the static initializer, and a Thread can be started
        /// only once, so calling ProtocalInit a second time throws ThreadStateException.
        /// </summary>
        private static Thread ProcThread = new Thread(new ThreadStart(NetDataProcThread));
        private static bool ThreadEnd = false;
        private static object locker1 = new object();
        /// <summary>
        /// Outgoing transfers waiting for replies: uploads, login and device-info requests. Entries
        /// are found by target IP and the numeric response type stored in DataType, and for upload
        /// continuations also by the ack kept in OtherInfo.
        /// </summary>
        private static List<SendReceiveRecord> SendRecords = new List<SendReceiveRecord>();
        /// <summary>
        /// Incoming segmented transfers in progress, found by IP and response type; SendDownDataMsg
        /// also compares the tag before it opens another one.
        /// </summary>
        private static List<SendReceiveRecord> RecvRecords = new List<SendReceiveRecord>();
        /// <summary>
        /// One record per packet of the current batch topology download, indexed by msg_num - 1.
        /// The list is cleared when a new batch header arrives or when the batch completes.
        /// </summary>
        private static List<SendReceiveRecord> TopoMatDownRecord = new List<SendReceiveRecord>();
        /// <summary>
        /// Number of distinct packets received so far in the batch download; Continue and Interrupt
        /// results report it back in msg_num.
        /// </summary>
        private static int pktnum = 0;
        private static bool IsActiveOff = false;
        /// <summary>
        /// SetReconnection reads this flag to decide whether to log in again; LoginOffDevByDead
        /// resets it to false.
        /// </summary>
        public static bool IsActiveConnect = false;
        #endregion

        #region 协议结构体
        /// <summary>
        /// 数据包
        /// </summary>
        

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct tagNetMsg : IStruct
        {

            /// <summary>
            /// Wire header. With Pack = 4 its fields take 32 bytes: four uints, then two bytes and
            /// a ushort, two more ushorts, and finally ack and crc. Marshal.SizeOf of this type is
            /// the msg_len that SetNetMsgHead writes for a header-only message.
            /// </summary>
            public struct Header
            {
                /// <summary>  /// 包长度  /// </summary>
                public uint msg_len;         /// < 包长度
                 /// <summary>  /// 缓冲区长度  /// </summary>
                public uint msg_buflen;      /// < 缓冲区长度
                /// <summary>  /// 总长度  /// </summary>
                public uint msg_totallen;    /// < 总长度
                /// <summary>  /// 消息来源  /// </summary>
                public uint msg_src;         /// < 消息来源
                /// <summary>  /// 消息类型  /// </summary>
                public byte msg_type;        /// < 消息类型                                                                                 
                /// <summary>  /// 消息子系统类型  /// </summary>
                public byte msg_sub;         /// < 消息子系统类型                                                                                       
                /// <summary>  /// 消息标签  /// </summary>
                public ushort msg_tag;       /// <  消息标签
                /// <summary>  /// 消息编号  /// </summary>
                public ushort msg_num;       /// <  消息编号
              
               
                /// <summary>  /// 消息包总数  /// </summary>
                public ushort msg_totalnum;  /// <  消息包总数
                /// <summary>  /// 消息注解  /// </summary>
                public uint msg_ack;         /// <  消息注解
                /// <summary>  /// crc检验  /// </summary>
                public uint msg_crc;         /// <  crc检验
            }

            /// <summary>  /// 包头  /// </summary>
            public Header header;         /// < 包头
             /// <summary>  /// 包数据  /// </summary>
            public byte[] msg_data;       /// < 包数据              

            /// <summary>
            /// These properties forward to the header fields so callers can write msg_type and the
            /// rest on tagNetMsg directly. Because tagNetMsg is a struct, a change made through a
            /// copy never reaches the original, which is why the helpers below take it by ref.
            /// </summary>
            public uint msg_len { get { return header.msg_len; } set { header.msg_len = value; } }
            public uint msg_buflen { get { return header.msg_buflen; } set { header.msg_buflen = value; } }
            public uint msg_totallen { get { return header.msg_totallen; } set { header.msg_totallen = value; } }
            public uint msg_src { get { return header.msg_src; } set { header.msg_src = value; } }
            public byte msg_type { get { return header.msg_type; } set { header.msg_type = value; } }
            public byte msg_sub { get { return header.msg_sub; } set { header.msg_sub = value; } }
            public ushort msg_tag { get { return header.msg_tag; } set { header.msg_tag = value; } }
            public ushort msg_num { get { return header.msg_num; } set { header.msg_num = value; } }
            public ushort msg_totalnum { get { return header.msg_totalnum; } set { header.msg_totalnum = value; } }
            public uint msg_ack { get { return header.msg_ack; } set { header.msg_ack = value; } }
            public uint msg_crc { get { return header.msg_crc; } set { header.msg_crc = value; } }

            /// <summary>
            /// Serializes the header followed by the payload. A null payload is first replaced by
            /// an empty array so CombineByte always gets two arrays, and that replacement stays on
            /// this struct instance.
            /// </summary>
            public byte[] ToBytes()
            {
                if (msg_data == null)
                {
                    msg_data = new byte[0];
                }
                return DataPack.CombineByte(DataPack.ToBytes(header), msg_data);
            }

            /// <summary>
            /// Reads the header starting at position, then takes up to msg_buflen payload bytes
            /// from what remains after it. Beyond passing position to ToStruct for the header, this
            /// method does not move position past the payload it copies.
            /// </summary>
            public void FromBytes(byte[] data, ref int position)
            {
                header = DataPack.ToStruct<Header>(data, ref position);
                // Bytes left after the header, or 0 when position already sits at or past the end
                // of data.
                int available = data.Length > position ? data.Length - position : 0;
                // Clamps a declared length that is larger than the datagram. With 20 bytes after
                // the header and msg_buflen 1024, msg_buflen becomes 20, so the copy below cannot
                // read past the end of data.
                if (header.msg_buflen > available)
                {
                    header.msg_buflen = (uint)available;
                }
                msg_data = new byte[header.msg_buflen];
                // When no bytes are left, msg_buflen has been clamped to 0 and msg_data stays an
                // empty array, so callers always get a non-null payload.
                if (data.Length > position)
                {
                    Array.ConstrainedCopy(data, position, msg_data, 0, (int)header.msg_buflen);
                }
            }

        }

      

        /// <summary>
        /// One received datagram with its sender and the index of the source it came in on.
        /// NetDataParse passes messages with SourceIndex 1 straight through to the caller, skipping
        /// all protocol handling.
        /// </summary>
        public struct NetData
        {
            public IPEndPoint IP;
            public int SourceIndex;
            public byte[] Data;
            /// <summary>
            /// Only the array reference is stored; the bytes are not copied, so any later write to
            /// that buffer is what NetDataParse sees when it gets to this item.
            /// </summary>
            public NetData(IPEndPoint ip,ref byte[] da,int sourceIndex)
            {
                IP = ip;
                SourceIndex = sourceIndex;
                Data = da;
            }

        }

        //收发记录
        public class SendReceiveRecord
        {
            /// <summary>
            /// State of one segmented transfer. DataType holds the response eInfoType the replies
            /// carry, and TotalNum and CurrNum track the packet sequence. DataTag and OtherInfo
            /// hold the tag and ack, and the handlers compare replies against them. Timer drives
            /// the retries, and Data holds either the whole upload or the buffer that packets are
            /// copied into.
            /// </summary>
            public eInfoType DataType;//数据类型
            public IPAddress TargetIP;//IP地址
            public UInt32 DataLen;//数据长度
            public UInt32 PacketLen;//数据包长度
            public UInt16 TotalNum;//数据包总数
            public UInt16 CurrNum;//数据包计数
            public UInt32 DataTag;//数据包tag
            public UInt32 OtherInfo;//数据包ack
            public NganTimer Timer;//计时器
            public byte[] Data;
        }

        /// <summary>
        /// 预置位头
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct TopoMatHDR_t
        {
            /// <summary>预置拓扑匹配TOPOKEY </summary>
            public UInt32 Topokey;
            /// <summary>预置位别名"</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16, ArraySubType = UnmanagedType.I1)]
            public byte[] PresetName;
            //     /// <summary>预置拓扑文件长度配置</summary>
            public UInt32 TopoFileSize;
            //     /// <summary>预置匹配文件长度配置</summary>
            public UInt32 MatFileSize;
            //     /// <summary>预置位别名转义"</summary>
            public string PresetStr
            {
                // All 16 bytes are decoded, so a name shorter than 16 bytes keeps its trailing NUL
                // characters in the returned string.
                get
                {
                    return System.Text.Encoding.UTF8.GetString(PresetName);
                }
            }

            /// <summary>
            /// Copies at most 16 bytes of Name into a zeroed 16-byte buffer, so a 20-byte name
            /// loses its last 4 bytes and a 5-byte name is padded with 11 zeros. Both file sizes
            /// start at 0, and a null Name throws.
            /// </summary>
            public TopoMatHDR_t(UInt32 topokey, byte[] Name)
            {
                this.Topokey = topokey;
                this.PresetName = new byte[16];
                Array.ConstrainedCopy(Name, 0, this.PresetName, 0, Name.Length > 16 ? 16 : Name.Length);
                this.TopoFileSize = 0;
                this.MatFileSize = 0;
            }
        }

        /// <summary>
        /// 单个预置位信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PresetInfo_t
        {
            /// <summary>
            /// One preset slot as sent by SetPresetName in MSG_SET_PRESET_NAME_REQ;
            /// GroupPresetInfo_t carries nine of these for each group.
            /// </summary>
            public byte GroupIndex;//组序号
            public byte PresetIndex;//预置位序号
            public byte PresetExist;//有效标志

            public byte DefaultStartUp;  // 设置默认开机加载预案（0无效，1默认开机预案）

            public TopoMatHDR_t PresetHeader;//预置位信息头

            public PresetInfo_t(byte GroupIndex1, byte PresetIndex1, byte PresetExist1, byte defaultStartUp, TopoMatHDR_t TopoMatHDR1)
            {
                this.GroupIndex = GroupIndex1;
                this.PresetIndex = PresetIndex1;
                this.PresetExist = PresetExist1;
                this.DefaultStartUp = defaultStartUp;
                // The header is rebuilt from its key and name only, so the file sizes of
                // TopoMatHDR1 are not carried over and become 0.
                this.PresetHeader = new TopoMatHDR_t(TopoMatHDR1.Topokey, TopoMatHDR1.PresetName);
            }
        }

        /// <summary>
        /// 授权信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct LicenceInfo
        {
            /// <summary>  /// 授权状态  /// </summary>
            public byte Status;
            /// <summary>  /// 保留项  /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.I1)]
            public byte[] Reserve;
            /// <summary> /// 授权数据信息 /// </summary>
            public int Data;
            /// <summary>  /// 系统随机码段  /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32, ArraySubType = UnmanagedType.U1)]
            public byte[] SysData;
            /// <summary>  /// 注册授权码  /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32, ArraySubType = UnmanagedType.U1)]
            public byte[] Licence;

            /// <summary>
            /// sysData and licence must each hold at least 32 bytes. Exactly 32 bytes are copied
            /// from each, extra bytes are ignored, and a shorter array throws
            /// IndexOutOfRangeException during the loop.
            /// </summary>
            public LicenceInfo(byte status,int data, byte[] sysData, byte[] licence)
            {
                this.Status = status;
                this.Data = data;
                this.Reserve = new byte[3];
                this.Reserve[0] = 0;
                this.Reserve[1] = 0;
                this.Reserve[2] = 0;
                this.SysData = new byte[MAX_METERCHN_NUM];
                for (int i = 0; i < MAX_METERCHN_NUM; i++)
                {
                    this.SysData[i] = sysData[i];
                }
                this.Licence = new byte[MAX_METERCHN_NUM];
                for (int i = 0; i < MAX_METERCHN_NUM; i++)
                {
                    this.Licence[i] = licence[i];
                }
            }
        }
        #region 控制包
        /// <summary>
        /// 串口驱动信息
        /// </summary>

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SerialInfo
        {
            /// <summary>  /// 串口驱动编号  /// </summary>
            public UInt32 SerialNum;
            /// <summary>  /// 串口波特率配置列表  /// </summary>
            public UInt32 Band;
            /// <summary>  /// 串口校验配置列表  /// </summary>
            public byte Parity;
            /// <summary>   /// 串口数据位配置列表  /// </summary>
            public byte Data;
            /// <summary>  /// 串口停止位配置列表  /// </summary>
            public byte Stop;
            /// <summary>  /// 本地应答标志配置  /// </summary>
            public byte Reply;

            /// <summary>
            /// Plain field-by-field constructor. The marshalled layout is two uints followed by
            /// four single bytes, twelve bytes in all.
            /// </summary>
            public SerialInfo(UInt32 serialNum, UInt32 band, byte parity, byte data, byte stop, byte reply)
            {
                this.SerialNum = serialNum;
                this.Band = band;
                this.Parity = parity;
                this.Data = data;
                this.Stop = stop;
                this.Reply = reply;
            }
        }
        /// <summary>
        /// 服务端侦听数据结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct TCPInfo
        {
            /// <summary>  /// 服务器侦听IP  /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16, ArraySubType = UnmanagedType.U1)]
            public byte[] TcpIP;
            /// <summary>服务器侦听端口</summary>
            public UInt16 Port;
            /// <summary>底层主动开连接间隔</summary>
            public UInt16 ConnectTime;
            /// <summary>等待客户端连接超时时间</summary>
            public UInt16 TimeOut;
            /// <summary>本地曲线切换为终端类型 | 为遥控曲线切换触发类型</summary>
            public byte TerminalChangeType;
            /// <summary>本地曲线切换为电话类型 | 为电话曲线切换触发类型</summary>
            public byte TelChangeType;
            /// <summary>左路RTP时延</summary>
            public byte Left;
            /// <summary>右路RTP时延</summary>
            public byte Right;
            /// <summary>混音RTP时延</summary>
            public byte Output;
            /// <summary>输入音频RTP时延</summary>
            public byte Input;


            /// <summary>
            /// Copies at most 16 bytes of ip into a zeroed 16-byte array. The argument order
            /// differs from the field order: changeType fills TerminalChangeType, and telChangeType
            /// is the ninth argument.
            /// </summary>
            public TCPInfo(byte[] ip, UInt16 port, UInt16 connectTime, UInt16 timeOut, byte changeType, byte left, byte right, byte output, byte telChangeType, byte input)
            {
                this.TcpIP = new byte[16];
                Array.ConstrainedCopy(ip, 0, this.TcpIP, 0, ip.Length > 16 ? 16 : ip.Length);
                this.Port = port;
                this.ConnectTime = connectTime;
                this.TimeOut = timeOut;
                this.TerminalChangeType = changeType;
                this.TelChangeType = telChangeType;
                this.Left = left;
                this.Right = right;
                this.Output = output;
                this.Input = input;
            }
        }
        /// <summary>
        /// 设备网关配置信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct NetCfgInfo
        {
            /// <summary>  /// IP地址  /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16, ArraySubType = UnmanagedType.I1)]
            public byte[] ncIP;
            /// <summary>  /// IP地址  /// </summary>
            public IPAddress IP
            {
                // ncIP is read as ASCII text with trailing NULs trimmed before parsing, so it must
                // hold dotted text rather than four raw bytes. Otherwise IPAddress.Parse throws
                // FormatException.
                get
                {
                    return System.Net.IPAddress.Parse(Encoding.ASCII.GetString(ncIP).TrimEnd('\0'));
                }
            }
            /// <summary>  /// 子网掩码  /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16, ArraySubType = UnmanagedType.I1)]
            public byte[] ncNetMask;
            /// <summary>  /// 网关  /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16, ArraySubType = UnmanagedType.I1)]
            public byte[] ncGateWay;
            /// <summary>  /// MAC地址  /// </summary>

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6, ArraySubType = UnmanagedType.I1)]
            public byte[] ncMac;
            /// <summary>  /// 保留项  /// </summary>
            public byte reserved;
            /// <summary>  /// 是否为动态网关  /// </summary>
            public byte isDHCP;
            /// <summary>  /// IP地址1  /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x10, ArraySubType = UnmanagedType.I1)]
            public byte[] ncIP1;

            /// <summary>  /// 构造函数  /// </summary>
            public NetCfgInfo(byte[] ip, byte[] mask, byte[] gateway, byte isdhcp)
            {
                // Each address array gets at most 16 bytes copied into a zeroed buffer, while MAC,
                // reserved and ncIP1 start as zeros.
                this.ncIP = new byte[16];
                Array.ConstrainedCopy(ip, 0, this.ncIP, 0, ip.Length > 16 ? 16 : ip.Length);
                this.ncNetMask = new byte[16];
                Array.ConstrainedCopy(mask, 0, this.ncNetMask, 0, mask.Length > 16 ? 16 : mask.Length);
                this.ncGateWay = new byte[16];
                Array.ConstrainedCopy(gateway, 0, this.ncGateWay, 0, gateway.Length > 16 ? 16 : gateway.Length);
                this.ncMac = new byte[6];
                this.reserved = 0;
                this.isDHCP = isdhcp;
                this.ncIP1 = new byte[16];
            }
        }
        /// <summary>
        /// Camera preset binding for one speaking channel. The three reserved bytes pad the five
        /// single-byte fields to eight bytes, and the constructor keeps them at 0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct VoiceCtrlInfo_t
        {
            /// <summary>对应发言通道</summary>
            public byte Band;
            /// <summary>ptz控制的串口驱动</summary>
            public byte Serial;
            /// <summary>ptz控制地址</summary>
            public byte PtzAddr;
            /// <summary>ptz协议类型</summary>
            public byte PtzProtocal;
            /// <summary>ptz预置点</summary>
            public byte PtzPreset;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x03, ArraySubType = UnmanagedType.U1)]
            public byte[] Reserve;

            public VoiceCtrlInfo_t(byte band, byte serial, byte ptzAddr, byte ptzProtocal, byte ptzPreset)
            {
                this.Band = band;
                this.Serial = serial;
                this.PtzAddr = ptzAddr;
                this.PtzProtocal = ptzProtocal;
                this.PtzPreset = ptzPreset;
                this.Reserve = new byte[3];
                this.Reserve[0] = 0;
                this.Reserve[1] = 0;
                this.Reserve[2] = 0;
            }
        }


        /// <summary>
        /// Per-microphone entry of VoiceTracCustomCmd; whatever bindType is given, the constructor
        /// always sets Priority to 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct micInfo
        {
            public UInt16 BindType;
            public UInt16 Priority;
            public micInfo(UInt16 bindType)
            {
                this.BindType = bindType;
                this.Priority = 1;  //优先级，各通道自己控制，服务器只需保留此参数
            }
        }

        /// <summary>
        /// A serial port number with an 18-byte command buffer. The constructor leaves Length at 0
        /// and the buffer zeroed, so a command must be written into both before the entry is sent.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct uartCmd
        {
            public byte SerialNum;
            public byte Length;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18, ArraySubType = UnmanagedType.U1)]
            public byte[] buffer;

            public uartCmd(byte serialNum)
            {
                this.SerialNum = serialNum;
                this.Length = 0;
                this.buffer = new byte[VOICE_CMDBUF_LEN];
            }
        }
        /// <summary>
        /// Camera control binding for one slot. Only SerialNum is taken from the argument; address,
        /// protocol and preset start at 0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PtzCtlInfo
        {
            public byte SerialNum;  //与uart[36]中的SerialNum保持一致
            public byte PtzAddr;
            public byte PtzProtocol;
            public byte PtzPreset;  //ptz预置点，备用
            public PtzCtlInfo(byte serialNum)
            {
                this.SerialNum = serialNum;
                this.PtzAddr = 0;
                this.PtzProtocol = 0;
                this.PtzPreset = 0;  //ptz预置点，备用
            }
        }
        /// <summary>
        /// The whole voice-tracking table, sent by MSG_SET_TRACECMD_REQ. NetDataParse decodes
        /// MSG_GET_TRACECMD_RES into it only when the payload length equals this struct's
        /// marshalled size. Each of the three arrays must hold exactly 36 entries to match its
        /// SizeConst.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct VoiceTracCustomCmd
        {
            public byte chanNum;
            public byte autoTrace;  //自动切换控制
            public byte defaultChan;  //默认麦克风（请求消息中为目标麦克风，只有更新返回该值）
            public byte reserved;  //该字节暂时保留
            public byte TurnDefaultMicTime;

            public byte delaytime;
            public UInt16 retrytime;
            public UInt16 retryCount;
            public short threshold;

            /*
             * 数组0-35对应了0-35, 00-99
             */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 36, ArraySubType = UnmanagedType.Struct)]
            public micInfo[] MicInfos;

            /*
             * 数组0-35对应了0-35, 00-99
             * 电话特殊通道35和00-99的串口指令绑定在serialNum=35的串口上 
             */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 36, ArraySubType = UnmanagedType.Struct)]
            public uartCmd[] UartCmd;

            /*
             * 数组0-35对应了0-35, 00-99
             * 电话特殊通道35和00-99的串口指令绑定在serialNum=35的串口上 
             */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 36, ArraySubType = UnmanagedType.Struct)]
            public PtzCtlInfo[] ptzCtlInfo;

            /// <summary>
            /// Only defaultChan takes the argument. All three 36-entry tables are filled with
            /// zeroed entries, except that each micInfo gets a Priority of 1.
            /// </summary>
            public VoiceTracCustomCmd(byte Chan)
            {
                this.chanNum = 0;
                this.autoTrace = 0;
                this.defaultChan = Chan;
                this.reserved = 0;
                this.TurnDefaultMicTime = 0;
                this.delaytime = 0;
                this.retrytime = 0;
                this.retryCount = 0;
                this.threshold = 0;
                this.MicInfos = new micInfo[36];
                for (int i = 0; i < 36; i++)
                {
                    this.MicInfos[i] = new micInfo(0);
                }
                this.UartCmd = new uartCmd[36];
                for (int i = 0; i < 36; i++)
                {
                    this.UartCmd[i] = new uartCmd(0);
                }
                this.ptzCtlInfo = new PtzCtlInfo[36];
                for (int i = 0; i < 36; i++)
                {
                    this.ptzCtlInfo[i] = new PtzCtlInfo(0);
                }
            }
        }

        /// <summary>
        /// Single-microphone tracking record. SetVoiceTraceInfo sends MicNo as the message tag, and
        /// a MSG_GET_TRACE_RES is decoded into this type only when its payload length is exactly
        /// the marshalled size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct MeterCustomCmd
        {
            public byte MicNo;
            public byte autoTrace;
            public byte defaultChan;
            public byte reserved;  //该字节暂时保留
            public byte TurnDefaultMicTime;
            public byte delaytime;
            public UInt16 retrytime;
            public UInt16 retryCount;
            public short threshold;

            public UInt16 BindType;
            public UInt16 Priority;
            public byte SerialNum;
            public byte PtzAddr;
            public byte PtzProtocol;
            public byte PtzPreset;  //ptz预置点，备用
            public byte SerialNum2;
            public byte Length;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18, ArraySubType = UnmanagedType.U1)]
            public byte[] buffer;

            public MeterCustomCmd(int micNo)
            {
                // Convert.ToByte throws OverflowException for a micNo outside 0..255, so the
                // record cannot be built for a larger channel number.
                this.MicNo = System.Convert.ToByte(micNo);
                this.autoTrace = 0;
                this.defaultChan = 0;
                this.reserved = 0;
                this.TurnDefaultMicTime = 0;
                this.delaytime = 0;
                this.retrytime = 0;
                this.retryCount = 0;
                this.threshold = 0;

                this.BindType = 0;
                this.Priority = 0;
                this.SerialNum = 0;
                this.PtzAddr = 0;
                this.PtzProtocol = 0;
                this.PtzPreset = 0;
                this.SerialNum2 = 0;
                this.Length = 0;

                this.buffer = new byte[VOICE_CMDBUF_LEN];
            }
        }
        /// <summary>
        /// 串口指令数据
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SerialPortCmdInfo
        {
            /// <summary>
            /// Length is an Int16 that follows one byte, so with Pack = 4 it is aligned to offset
            /// 2, one padding byte after SerialNum.
            /// </summary>
            public byte SerialNum;
            public Int16 Length;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x20, ArraySubType = UnmanagedType.U1)]
            public byte[] Command;

            public SerialPortCmdInfo(byte serialNum, Int16 length, byte[] command)
            {
                this.SerialNum = serialNum;
                this.Length = length;
                // The array is sized by MAX_METERCHN_NUM, which equals the SizeConst of 0x20. At
                // most 32 command bytes are copied, while the Length argument is stored as given
                // and never compared with them.
                this.Command = new byte[MAX_METERCHN_NUM];
                Array.ConstrainedCopy(command, 0, this.Command, 0, command.Length > MAX_METERCHN_NUM ? MAX_METERCHN_NUM : command.Length);
            }
        }
        /// <summary>
        /// 配置模式
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ADDACmdInfo
        {
            /// <summary>  /// AD通道  /// </summary>
            public Int32 AD;
            /// <summary>  /// DA通道  /// </summary>
            public Int32 DA;

            /// <summary>
            /// AD and DA values sent together by SetADDAInfo; the matching reply is decoded as an
            /// int array, not as this struct.
            /// </summary>
            public ADDACmdInfo(Int32 ad, Int32 da)
            {
                this.AD = ad;
                this.DA = da;
            }
        }
        /// <summary>
        /// 电话接入数据结构
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CountryInfo
        {
            /// <summary>
            /// Eight bytes that SetCountryInfo sends unchanged; the reply comes back to the caller
            /// as a plain byte array rather than as this struct.
            /// </summary>
            public byte Value1;
            public byte Value2;
            public byte Value3;
            public byte Value4;
            public byte Value5;
            public byte Value6;
            public byte Value7;
            public byte Value8;

            public CountryInfo(byte value1, byte value2, byte value3, byte value4, byte value5, byte value6, byte value7, byte value8)
            {
                this.Value1 = value1;
                this.Value2 = value2;
                this.Value3 = value3;
                this.Value4 = value4;
                this.Value5 = value5;
                this.Value6 = value6;
                this.Value7 = value7;
                this.Value8 = value8;
            }
        }
        /// <summary>
        /// 设备级联状态结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct tagCascade
        {
            //发送级联是否开启
            public UInt32 TxConnected;
            //接收级联是否开启
            public UInt32 RxConnected;
            //发送级联状态
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x20, ArraySubType = UnmanagedType.U1)]
            public byte[] Tx_status;
            //接收级联指示灯，为0时显示未激活灯，为1显示激活指示灯
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x20, ArraySubType = UnmanagedType.U1)]
            public byte[] Rx_status;
            //构造函数
            public tagCascade(UInt32 txConnected, UInt32 rxConnected, byte[] tx_status, byte[] rx_status)
            {
                // Each status array is copied up to 32 bytes into a zeroed 32-byte buffer,
                // matching the SizeConst of 0x20. A shorter input is padded with zeros and a
                // longer one is cut at 32.
                this.TxConnected = txConnected;
                this.RxConnected = rxConnected;
                this.Tx_status = new byte[MAX_METERCHN_NUM];
                Array.ConstrainedCopy(tx_status, 0, this.Tx_status, 0, tx_status.Length > MAX_METERCHN_NUM ? MAX_METERCHN_NUM : tx_status.Length);
                this.Rx_status = new byte[MAX_METERCHN_NUM];
                Array.ConstrainedCopy(rx_status, 0, this.Rx_status, 0, rx_status.Length > MAX_METERCHN_NUM ? MAX_METERCHN_NUM : rx_status.Length);
            }
        }

        /// <summary>
        /// 云台控制结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PTZCtrlInfo
        {
            /// <summary>
            /// Payload of MSG_SET_PTZ_REQ. PtzCmd is an int-based enum, so it takes four bytes
            /// after the four single-byte fields.
            /// </summary>
            public byte SerialNum;
            public byte AddrNum;
            public byte ProtocalIndex;
            public byte Param;
            public ePTZCMDType PtzCmd;

            public PTZCtrlInfo(byte serialNum, byte addrNum, byte protocalIndex, byte param, ePTZCMDType ptzCmd)
            {
                this.SerialNum = serialNum;
                this.AddrNum = addrNum;
                this.ProtocalIndex = protocalIndex;
                this.Param = param;
                this.PtzCmd = ptzCmd;
            }
        }

        /// <summary>
        /// 设备DSP资源使用信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct tagDspRatio
        {
            /// <summary>
            /// The two load values reported by MSG_CPULOAD. NetDataParse stores them through
            /// SubDevice.SetDeviceDspRatio before it queues the result.
            /// </summary>
            public Int32 DspRatio1;
            public Int32 DspRatio2;

            public tagDspRatio(Int32 dspRatio1, Int32 dspRatio2)
            {
                this.DspRatio1 = dspRatio1;
                this.DspRatio2 = dspRatio2;
            }
        }
        //交互数据
        public class CorePackData
        {
            /// <summary>
            /// Result object placed on the caller's queue. A result built with the empty
            /// constructor and never assigned holds Complete, because Complete is 0. NetDataParse
            /// sets messageType, msg_tag, IP, NetMsg and SourceIndex on every result it queues.
            /// </summary>
            public strCode result;
            public eInfoType messageType;//消息类型
            public System.Int16 msg_tag;//消息标签
            public System.Net.IPAddress IP;//IP地址
            public System.UInt32 port;//端口号
            public System.Object objData;//交互数据
            public byte subType;//子消息类型
            public Int32 SourceIndex;
            public Protocal.tagNetMsg NetMsg;//SOCKET数据
            /// <summary>
            /// Derives result from the header. Subtype 0 with msg_num equal to msg_totalnum gives
            /// Success, and a head-only reply with 0 and 0 qualifies. Subtype 0 with other numbers
            /// gives Interrupt, and any nonzero subtype gives Failure. Many handlers overwrite
            /// result afterwards.
            /// </summary>
            public CorePackData(ref Protocal.tagNetMsg netData)
            {
                messageType = (Protocal.eInfoType)netData.msg_type;
                subType = netData.msg_sub;
                NetMsg = netData;
                if (subType == 0)
                {
                    if (netData.msg_num == netData.msg_totalnum)
                    {
                        result = strCode.Success;

                    }
                    else
                    {
                        result = strCode.Interrupt;
                    }
                }
                else
                {
                    result = strCode.Failure;
                }
            }

            /// <summary>
            /// Leaves every field at its default; callers set result, type and data themselves.
            /// </summary>
            public CorePackData()
            {
 
            }
        }
        //TCP数据
        public class TCPListenData
        {
            /// <summary>
            /// Two flags plus a byte buffer. The constructor sets only the flags and leaves
            /// StreamByte null until a caller assigns it.
            /// </summary>
            public bool Done;
            public bool Issend;
            public byte[] StreamByte;
            public TCPListenData(bool done, bool issend)
            {
                this.Done = done;
                this.Issend = issend;
            }
        }
        /// <summary>
        ///  所有组预置位名称
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AllPresetInfo_t
        {
            /// <summary>  /// GroupPresetInfo_t  /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.Struct)]
            public GroupPresetInfo_t[] GroupPresetInfo;
        }

        /// <summary>
        /// 预置位信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct GroupPresetInfo_t
        {
            /// <summary>  /// 组序号，指示该数据块属于哪一组  /// </summary>
            public byte GroupIndex;
            /// <summary>  /// 保留字节  /// </summary>

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U1)]
            public byte[] Reserve;
            /// <summary>  /// 该组别名  /// </summary>

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16, ArraySubType = UnmanagedType.U1)]
            public byte[] GroupName;

            /// <summary>  /// 预置位集合，预置文件获取的序号有效  /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst =9, ArraySubType = UnmanagedType.Struct)]
            public PresetInfo_t[] PresetInfo;
        }

        #endregion
        #endregion

        #region 系统时间

        /// <summary>
        /// 系统时间
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SysTime
        {
            /// <summary>
            /// The fields follow the order and names of the C struct tm, each a 32-bit int, so the
            /// layout is nine consecutive ints.
            /// </summary>
            public int tm_sec;
            public int tm_min;
            public int tm_hour;
            public int tm_mday;
            public int tm_mon;
            public int tm_year;
            public int tm_wday;
            public int tm_yday;
            public int tm_isdst;
        }

        #endregion

        #region 初始化
        /// <summary>
        /// Stores the caller's queue and monitor object, then starts the processing thread. The
        /// call always returns true, and results are delivered only after it.
        /// </summary>
        public static bool ProtocalInit(Queue<CorePackData> InterFaceList, object locker)
        {
            NetDataList2 = InterFaceList;
            locker2 = locker;
            ThreadEnd = false;
            ProcThread.Name = "ProcThread";
            ProcThread.Start();
            return true;
        }

        /// <summary>
        /// Sets the end flag, wakes the thread if it is waiting, and blocks until it exits. After
        /// waking, the thread drains the queue once more before it checks the flag, so datagrams
        /// still queued are parsed before it stops.
        /// </summary>
        public static bool ProtocalEnd()
        {
            ThreadEnd = true;
            lock (locker1)
            {
                Monitor.Pulse(locker1);
            }
            ProcThread.Join();
            return true;
        }
        #endregion

        #region 包头与校验
        /// <summary>
        /// Builds a header-only message: msg_len is the header size of 32 bytes, msg_buflen is 0,
        /// and msg_src is the local address as a uint. msg_crc is set to 0 before serializing
        /// because the CRC is computed over msg_len bytes that include that field, and receivers
        /// recompute it the same way.
        /// </summary>
        public static int SetNetMsgHead(ref tagNetMsg stNetMsgHead, uint TotalLen, byte Type, byte Sub, ushort Tag, ushort Num, ushort TotalNum, uint Ack)
        {
            stNetMsgHead.msg_len = (uint)Marshal.SizeOf(typeof(tagNetMsg.Header));
            stNetMsgHead.msg_buflen = 0;
            stNetMsgHead.msg_totallen = TotalLen;
            stNetMsgHead.msg_src = (uint)UDP.LocalIP.Address;
            stNetMsgHead.msg_type = Type;
            stNetMsgHead.msg_sub = Sub;
            stNetMsgHead.msg_tag = Tag;
            stNetMsgHead.msg_num = Num;
            stNetMsgHead.msg_totalnum = TotalNum;
            stNetMsgHead.msg_ack = Ack;
            stNetMsgHead.msg_crc = 0;
            byte[] headBytes = DataPack.ToBytes(stNetMsgHead);
            stNetMsgHead.msg_crc = DataPack.CalCrc32(headBytes, stNetMsgHead.msg_len);
            return 0;
        }

        /// <summary>
        /// Builds a message carrying the first BufferLen bytes of Data. msg_data is always a new
        /// 1024-byte array, so a BufferLen above MSG_DATA_LEN or above Data.Length makes
        /// ConstrainedCopy throw. msg_len is 32 + BufferLen, and the CRC covers exactly those
        /// bytes, computed with msg_crc at 0.
        /// </summary>
        public static int SetNetMsg(ref tagNetMsg stNetMsg, uint BufferLen, uint TotalLen, byte Type, byte Sub, ushort Tag, ushort Num, ushort TotalNum, uint Ack, ref byte[] Data)
        {
            stNetMsg.msg_len = (uint)(Marshal.SizeOf(typeof(tagNetMsg.Header)) + BufferLen);
            stNetMsg.msg_buflen = BufferLen;
            stNetMsg.msg_totallen = TotalLen;
            stNetMsg.msg_src = (uint)UDP.LocalIP.Address;
            stNetMsg.msg_type = Type;
            stNetMsg.msg_sub = Sub;
            stNetMsg.msg_tag = Tag;
            stNetMsg.msg_num = Num;
            stNetMsg.msg_totalnum = TotalNum;
            stNetMsg.msg_ack = Ack;
            stNetMsg.msg_crc = 0;
            stNetMsg.msg_data = new byte[MSG_DATA_LEN];
            Array.ConstrainedCopy(Data, 0, stNetMsg.msg_data, 0, (int)BufferLen);
            byte[] msgBytes = DataPack.ToBytes(stNetMsg);
            stNetMsg.msg_crc = DataPack.CalCrc32(msgBytes, stNetMsg.msg_len);
            return 0;
        }

        /// <summary>
        /// Recomputes the CRC the way the senders do, with msg_crc set to 0 and CRC32 taken over
        /// msg_len bytes. Because the message is passed by ref, the caller's msg_crc is left at 0
        /// after the check.
        /// </summary>
        public static bool CheckDataCrc(ref tagNetMsg stNetMsg)
        {
            uint recvCrc = stNetMsg.msg_crc;
            uint calcCrc = 0;
            stNetMsg.msg_crc = 0;
            calcCrc = DataPack.CalCrc32(DataPack.ToBytes(stNetMsg), stNetMsg.msg_len);
            return recvCrc == calcCrc;
        }
        #endregion

        #region 数据队列
        /// <summary>
        /// Enqueues under the queue's own lock and only takes locker1 after releasing it, so this
        /// method never holds both locks at once.
        /// </summary>
        public static void AddDataToList1(IPEndPoint ipinf, ref byte[] data, int sourceIndex)
        {
            NetData netData = new NetData(ipinf, ref data, sourceIndex);
            lock (NetDataList1)
            {
                NetDataList1.Enqueue(netData);
            }
            lock (locker1)
            {
                Monitor.Pulse(locker1);
            }
        }

        /// <summary>
        /// Called from ProcThread and from timer handlers, so results can arrive on several
        /// threads. Each enqueue runs under a lock on the queue object, and the pulse wakes a
        /// caller waiting on locker2.
        /// </summary>
        public static void AddDataToList2(CorePackData Data)
        {
            lock (NetDataList2)
            {
                NetDataList2.Enqueue(Data);
            }
            lock (locker2)
            {
                Monitor.Pulse(locker2);
            }
        }
        #endregion

        #region IP工具
        public static uint IPstrTolong(string ipaddr)
        {
            if (ipaddr == null)
            {
                return 0;
            }
            string[] parts = ipaddr.Split('.');
            return ((uint)(Convert.ToInt32(parts[0]) << 24) & 0xFF000000)
                | ((uint)(Convert.ToInt32(parts[1]) << 16) & 0x00FF0000)
                | ((uint)(Convert.ToInt32(parts[2]) << 8) & 0x0000FF00)
                | (uint)Convert.ToInt32(parts[3]);
        }

        /// <summary>
        /// Checks that the one bits of the mask are contiguous from the top. Scanning from bit 0
        /// upward, zeros are allowed until the first one bit, after which any zero fails.
        /// 0xFFFFFF00 passes, 0xFF00FF00 fails at bit 16, and a mask of 0 passes because no one bit
        /// is ever found.
        /// </summary>
        public static bool IsValidMask(string mask)
        {
            uint maskValue = IPstrTolong(mask);
            bool foundOne = false;
            for (int i = 0; i < 32; i++)
            {
                uint bit = 1u << i;
                if ((maskValue & bit) != 0)
                {
                    foundOne = true;
                }
                else if (foundOne)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks that each address lies in the other's subnet. With vlan true nothing is checked
        /// and 0 is returned. Otherwise -1 means a value does not have four dotted parts, -2 an
        /// invalid mask, -3 ip2 outside ip1's subnet, -4 ip1 outside ip2's subnet, and 0 both
        /// inside.
        /// </summary>
        public static int CompIPSameNat(string ip1, string mask1, string ip2, string mask2, bool vlan)
        {
            if (!vlan)
            {
                string[] ip1Parts = ip1.Split('.');
                string[] mask1Parts = mask1.Split('.');
                string[] ip2Parts = ip2.Split('.');
                string[] mask2Parts = mask2.Split('.');
                if (ip1Parts.Length != 4 || mask1Parts.Length != 4 || ip2Parts.Length != 4 || mask2Parts.Length != 4)
                {
                    return -1;
                }
                if (!IsValidMask(mask1) || !IsValidMask(mask2))
                {
                    return -2;
                }
                byte[] ip1Bytes = new byte[4];
                byte[] mask1Bytes = new byte[4];
                byte[] ip2Bytes = new byte[4];
                byte[] mask2Bytes = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    // byte.Parse throws for a part above 255 or one that is not numeric. This
                    // happens after the format and mask checks have passed, so those checks do not
                    // guard against it.
                    ip1Bytes[i] = byte.Parse(ip1Parts[i]);
                    mask1Bytes[i] = byte.Parse(mask1Parts[i]);
                    ip2Bytes[i] = byte.Parse(ip2Parts[i]);
                    mask2Bytes[i] = byte.Parse(mask2Parts[i]);
                }
                // For each octet the subnet range is low = ip & mask and high = low + ~mask. An ip
                // octet of 5 under a mask octet of 240 gives low 0 and high 0 + 15 = 15, so the
                // other address's octet must be in 0..15. A mask octet of 255 pins the range to
                // the octet itself.
                byte[] lowBytes = new byte[4];
                byte[] highBytes = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    if (mask1Bytes[i] == 255)
                    {
                        lowBytes[i] = ip1Bytes[i];
                        highBytes[i] = ip1Bytes[i];
                    }
                    else
                    {
                        lowBytes[i] = (byte)(ip1Bytes[i] & mask1Bytes[i]);
                        highBytes[i] = (byte)((byte)(ip1Bytes[i] & mask1Bytes[i]) + (byte)~mask1Bytes[i]);
                    }
                }
                for (int i = 0; i < 4; i++)
                {
                    if (ip2Bytes[i] < lowBytes[i] || ip2Bytes[i] > highBytes[i])
                    {
                        return -3;
                    }
                }
                // The same range test is repeated with ip2's mask. When the masks differ, each
                // subnet must contain the other address for the result to be 0.
                for (int i = 0; i < 4; i++)
                {
                    if (mask2Bytes[i] == 255)
                    {
                        lowBytes[i] = ip2Bytes[i];
                        highBytes[i] = ip2Bytes[i];
                    }
                    else
                    {
                        lowBytes[i] = (byte)(ip2Bytes[i] & mask2Bytes[i]);
                        highBytes[i] = (byte)((byte)(ip2Bytes[i] & mask2Bytes[i]) + (byte)~mask2Bytes[i]);
                    }
                }
                for (int i = 0; i < 4; i++)
                {
                    if (ip1Bytes[i] < lowBytes[i] || ip1Bytes[i] > highBytes[i])
                    {
                        return -4;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Compares element by element. A null on either side gives false, even when both are null,
        /// and arrays of different length give false at once.
        /// </summary>
        public static bool CompByteArray(byte[] arrayA, byte[] arrayB)
        {
            if (arrayA == null || arrayB == null)
            {
                return false;
            }
            if (arrayA.Length != arrayB.Length)
            {
                return false;
            }
            for (int i = 0; i < arrayA.Length; i++)
            {
                if (arrayA[i] != arrayB[i])
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 收发记录
        /// <summary>
        /// Both add helpers lock the list object itself, which is the lock every reader of these
        /// lists also takes.
        /// </summary>
        private static void AddRecordtoSndlist(SendReceiveRecord rec)
        {
            lock (SendRecords)
            {
                if (SendRecords != null)
                {
                    SendRecords.Add(rec);
                }
            }
        }

        private static void AddRecordtoRcvlist(SendReceiveRecord rec)
        {
            lock (RecvRecords)
            {
                if (RecvRecords != null)
                {
                    RecvRecords.Add(rec);
                }
            }
        }

        /// <summary>
        /// True when a send record for targetIP has a DataType whose number equals MsgType. Most
        /// eDataType values equal the number of a response eInfoType; DATA_TOPO_SND 133 is
        /// MSG_PC_TOPO_UP_RES. So the check finds an upload already waiting for that reply type
        /// from that device.
        /// </summary>
        private static bool GetDevSendState(IPAddress targetIP, eDataType MsgType)
        {
            lock (SendRecords)
            {
                foreach (SendReceiveRecord record in SendRecords)
                {
                    if (record.TargetIP.Equals(targetIP) && (byte)record.DataType == (int)MsgType)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Works like GetDevSendState on RecvRecords but also requires the same tag, so two
        /// downloads of one type from one device can run at once when their tags differ.
        /// </summary>
        private static bool GetDevRecvState(IPAddress targetIP, eDataType MsgType, uint tag)
        {
            lock (RecvRecords)
            {
                foreach (SendReceiveRecord record in RecvRecords)
                {
                    if (record != null && record.TargetIP.Equals(targetIP) && (int)MsgType == (byte)record.DataType && tag == record.DataTag)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        #endregion

        #region 超时重发
        /// <summary>
        /// Timer handlers attached per record. Each one passes the list its record lives in to
        /// Timer_Elapsed, so a record that times out is removed from that list.
        /// </summary>
        public static void UploadTimer_Elapsed(object sender, EventArgs e)
        {
            Timer_Elapsed((NganTimer)sender, SendRecords);
        }

        public static void DownloadHeaderTimer_Elapsed(object sender, EventArgs e)
        {
            Timer_Elapsed((NganTimer)sender, RecvRecords);
        }

        public static void LoginHeaderTimer_Elapsed(object sender, EventArgs e)
        {
            Timer_Elapsed((NganTimer)sender, SendRecords);
        }

        public static void GetDevTimer_Elapsed(object sender, EventArgs e)
        {
            Timer_Elapsed((NganTimer)sender, RecvRecords);
        }

        /// <summary>
        /// Shared retry logic. Slot 0 holds the message to resend, slot 1 the record, and slot 2
        /// the retry count, which starts at 1. While the count does not exceed timer.TimeoutCount,
        /// the message is resent to ParamString and the timer restarted. Once it does, the record
        /// is removed and a TimeOut result is posted. With TimeoutCount 1, the first expiry resends
        /// and the second reports TimeOut.
        /// </summary>
        private static void Timer_Elapsed(NganTimer timer, List<SendReceiveRecord> recordList)
        {
            // The timer is stopped first so it cannot fire again while this handler is still
            // resending.
            timer.Stop();
            timer.Enabled = false;
            int retryCount = (int)timer.GetParamObject(2);
            tagNetMsg netMsg = (tagNetMsg)timer.GetParamObject(0);
            SendReceiveRecord record = (SendReceiveRecord)timer.GetParamObject(1);
            if (retryCount > timer.TimeoutCount)
            {
                retryCount = 0;
                timer.SetParamObject(2, retryCount);
                lock (recordList)
                {
                    if (recordList != null)
                    {
                        recordList.Remove(record);
                        CorePackData packData = new CorePackData();
                        packData.messageType = record.DataType;
                        packData.result = strCode.TimeOut;
                        packData.IP = record.TargetIP;
                        AddDataToList2(packData);
                    }
                }
                return;
            }
            // The stored message is resent unchanged, so its numbers and CRC are those of the
            // original send.
            byte[] msgBytes = DataPack.ToBytes(netMsg);
            UDP.UdpSend(timer.ParamString, ref msgBytes, (int)netMsg.msg_len);
            retryCount++;
            timer.SetParamObject(2, retryCount);
            timer.Enabled = true;
            timer.Start();
        }
        #endregion

        #region 数据解析
        /// <summary>
        /// Turns one datagram into at most one result. Datagrams from source index 1 go straight to
        /// the caller's queue. For all others the switch chooses a handler by msg_type. Unknown
        /// types, and handlers that leave packData null, produce no result.
        /// </summary>
        private static void NetDataParse(ref NetData stNetData)
        {
            // The whole datagram is converted into a tagNetMsg by DataPack, and every handler
            // below works on this local copy, which some change through ref.
            tagNetMsg netMsg = (tagNetMsg)DataPack.ToStruct(stNetData.Data, typeof(tagNetMsg));
            IPAddress ip = stNetData.IP.Address;
            CorePackData packData = null;
            if (stNetData.SourceIndex == 1)
            {
                // The ref constructor derives result from the header. The common fields are set
                // here because the early return skips the block at the end of the method.
                packData = new CorePackData(ref netMsg);
                packData.IP = ip;
                packData.NetMsg = netMsg;
                packData.msg_tag = (short)netMsg.msg_tag;
                packData.SourceIndex = stNetData.SourceIndex;
                AddDataToList2(packData);
                return;
            }
            // Runs with res false for every message, so any traffic from an online device
            // refreshes its online counter. For MSG_KEEP_REQ it runs again below with res true to
            // send the answer, so a keep-alive refreshes the counter twice.
            KeepReqProc(ip, ref netMsg, false);
            switch ((eInfoType)netMsg.msg_type)
            {
                case eInfoType.MSG_LOGIN_RES:
                    packData = LoginResProc(ip, ref netMsg);
                    break;
                case eInfoType.MSG_LOGOUT_RES:
                    packData = LogoutResProc(ip, ref netMsg);
                    break;
                case eInfoType.MSG_KEEP_REQ:
                    packData = KeepReqProc(ip, ref netMsg, true);
                    break;
                case eInfoType.MSG_SET_USER_RES:
                    packData = SetUserResProc(ip, ref netMsg);
                    break;
                case eInfoType.MSG_GET_USER_RES:
                    packData = new CorePackData(ref netMsg);
                    // List replies are decoded from msg_buflen bytes of msg_data into arrays of
                    // the named struct, and result follows the header rule of the ref constructor.
                    packData.objData = DataPack.ToArray<SubDevice.UserInfo_t>(netMsg.msg_data, netMsg.msg_buflen);
                    break;
                case eInfoType.MSG_GET_DEV_RES:
                    // GetDevResProc also receives the NetData so the device entry can record which
                    // source it answered on.
                    packData = GetDevResProc(ip, stNetData, ref netMsg);
                    break;
                case eInfoType.MSG_SET_SERIAL_RES:
                    packData = SetSerialResInfo(ref netMsg);
                    break;
                case eInfoType.MSG_GET_SERIAL_RES:
                    packData = new CorePackData(ref netMsg);
                    packData.objData = DataPack.ToArray<SerialInfo>(netMsg.msg_data, netMsg.msg_buflen);
                    break;
                case eInfoType.MSG_SET_IP_RES:
                    packData = SetIPResProc(ip, ref netMsg);
                    break;
                case eInfoType.MSG_SET_ALIAS_RES:
                    packData = SetAliasResProc(ip, ref netMsg);
                    break;
                case eInfoType.MSG_GET_GPIO_RES:
                    // GPIO replies can span several packets. RecvDataFromDev returns False for
                    // intermediate ones, and the result is queued in either case, since packData
                    // is never null here.
                    packData = RecvDataFromDev(ip, ref netMsg);
                    break;
                case eInfoType.MSG_SET_GPIOCHN_RES:
                    packData = new CorePackData(ref netMsg);
                    packData.objData = DataPack.ToStruct(netMsg.msg_data, typeof(SubDevice.gpiochan_t));
                    break;
                case eInfoType.MSG_SET_LICENCE_RES:
                    packData = new CorePackData(ref netMsg);
                    packData.result = strCode.Success;
                    break;
                case eInfoType.MSG_GET_LICENCE_RES:
                    packData = new CorePackData(ref netMsg);
                    // A licence reply whose payload is not exactly the size of LicenceInfo gets an
                    // empty string instead of a struct, so consumers must check the type of
                    // objData before casting it.
                    if (netMsg.msg_data.Length != Marshal.SizeOf(typeof(LicenceInfo)))
                    {
                        packData.objData = "";
                    }
                    else
                    {
                        packData.objData = DataPack.ToStruct(netMsg.msg_data, typeof(LicenceInfo));
                    }
                    break;
                case eInfoType.MSG_TEL_RES:
                    {
                        // RecvDataFromDev handles reassembly for multi-packet telephone replies.
                        // The objData it sets is replaced below according to the subtype.
                        CorePackData telData = RecvDataFromDev(ip, ref netMsg);
                        telData.subType = netMsg.msg_sub;
                        if (telData.subType == (byte)eTelSubType.MSG_TEL_STATUS_RES || telData.subType == (byte)eTelSubType.MSG_TEL_STATUS_Notify)
                        {
                            if (netMsg.msg_data.Length != Marshal.SizeOf(typeof(SubDevice.PhoneStatusInfo_t)))
                            {
                                telData.objData = "";
                                // This break leaves the whole switch, so a status reply of the
                                // wrong size produces no result at all.
                                break;
                            }
                            telData.objData = DataPack.ToStruct(netMsg.msg_data, typeof(SubDevice.PhoneStatusInfo_t));
                        }
                        else if (telData.subType == (byte)eTelSubType.MSG_TEL_AUTO_ACCEPT_RES || telData.subType == (byte)eTelSubType.MSG_TEL_AUTO_HANG_RES)
                        {
                            // Auto-accept and auto-hang replies carry their state in msg_ack
                            // rather than in the payload.
                            telData.objData = netMsg.msg_ack;
                        }
                        else if (telData.subType == (byte)eTelSubType.MSG_TEL_LOG_GET_RES)
                        {
                            telData.objData = DataPack.ToArray<SubDevice.LogInfo_t>(netMsg.msg_data, netMsg.msg_buflen);
                        }
                        else if (telData.subType == (byte)eTelSubType.MSG_TEL_DIAL_RES)
                        {
                            // Dial replies are decoded from exactly msg_buflen bytes; the
                            // remaining subtypes decode the whole msg_data array.
                            byte[] textBytes = new byte[netMsg.msg_buflen];
                            Array.ConstrainedCopy(netMsg.msg_data, 0, textBytes, 0, (int)netMsg.msg_buflen);
                            telData.objData = Encoding.ASCII.GetString(textBytes).Trim('\0').Trim('\n').Trim('\r');
                        }
                        else
                        {
                            telData.objData = Encoding.ASCII.GetString(netMsg.msg_data).Trim('\0').Trim('\n').Trim('\r');
                        }
                        // Only the last packet delivers a result. With msg_totalnum 3 that is
                        // msg_num 2, and a single-packet reply (1, 0) qualifies. msg_totalnum 0
                        // never does, because 0 - 1 is -1.
                        if (netMsg.msg_totalnum - 1 == netMsg.msg_num)
                        {
                            packData = telData;
                        }
                    }
                    break;
                case eInfoType.MSG_COBRANET_GET_RES:
                    packData = new CorePackData();
                    // Built with the empty constructor, so the header rule does not apply and
                    // Success is set here by hand.
                    packData.result = strCode.Success;
                    packData.objData = DataPack.ToArray<SubDevice.CobranetInfo_t>(netMsg.msg_data, netMsg.msg_buflen);
                    break;
                case eInfoType.MSG_COBRANET_SET_RES:
                    // A reply whose msg_src equals this host's own local address is dropped
                    // without producing a result.
                    if (netMsg.msg_src == (uint)UDP.LocalIP.Address)
                    {
                        break;
                    }
                    packData = new CorePackData();
                    packData.result = strCode.Success;
                    packData.objData = (SubDevice.CobranetInfo_t)DataPack.ToStruct(netMsg.msg_data, typeof(SubDevice.CobranetInfo_t));
                    break;
                case eInfoType.MSG_REP_GPIO_RES:
                    packData = new CorePackData(ref netMsg);
                    // objData holds the whole message here, so consumers read the GPIO payload
                    // themselves.
                    packData.objData = netMsg;
                    break;
                case eInfoType.MSG_GET_PRESET_RES:
                    // GetPresetInfo sends the group index in msg_num, and the reply's payload is
                    // decoded as a single GroupPresetInfo_t.
                    packData = new CorePackData { result = strCode.Success };
                    packData.objData = DataPack.ToStruct(netMsg.msg_data, typeof(GroupPresetInfo_t));
                    break;
                case eInfoType.MSG_SET_PRESET_NAME_RES:
                    packData = new CorePackData(ref netMsg);
                    break;
                case eInfoType.MSG_GET_NETCFG_RES:
                    packData = new CorePackData(ref netMsg);
                    packData.objData = DataPack.ToStruct(netMsg.msg_data, typeof(NetCfgInfo));
                    break;
                case eInfoType.MSG_SET_NETCFG_RES:
                case eInfoType.MSG_Set_NetWork_RES:
                    packData = SetNetCfgResProc(ip, ref netMsg);
                    break;
                case eInfoType.MSG_GET_PANEL_LIST_RES:
                    packData = GetTargetListRes(ip, netMsg);
                    break;
                case eInfoType.MSG_BIND_PANEL_RES:
                    packData = SetPanelBindListRes(ip, netMsg);
                    break;
                case eInfoType.MSG_GET_PANEL_RES:
                    packData = SearchPanelInfoRes(ip, netMsg);
                    break;
                case eInfoType.MSG_SET_PANEL_RES:
                    packData = SetPanelSysInfoRes(ip, netMsg);
                    break;
                case eInfoType.MSG_GET_PANELCFG_RES:
                    packData = GetPanelConfigRes(ip, ref netMsg);
                    break;
                case eInfoType.MSG_SET_PANELCFG_RES:
                    packData = SetPanelConfigRes(ip, ref netMsg);
                    break;
                case eInfoType.MSG_SET_PANELDEV_RES:
                    packData = SetPanelDevInfoRes(ip, netMsg);
                    break;
                case eInfoType.MSG_PANEL_UPDATE_RES:
                    packData = UpdatePanelImageRes(ip, netMsg);
                    break;
                case eInfoType.MSG_REP_PANNE_RES:
                    packData = new CorePackData();
                    packData.result = strCode.Success;
                    packData.objData = DataPack.ToArray<SubDevice.PannelCall_t>(netMsg.msg_data, netMsg.msg_buflen);
                    break;
                case eInfoType.MSG_REP_AFC_RES:
                    packData = new CorePackData(ref netMsg) { result = strCode.Success };
                    // AFC reports always give Success, overriding whatever the header rule
                    // derived.
                    packData.objData = DataPack.ToStruct(netMsg.msg_data, typeof(Topo_S.AfcHowlingInfo));
                    break;
                case eInfoType.MSG_SET_VERTEX_RES:
                    packData = SetVertexResProc(ip, ref netMsg);
                    break;
                case eInfoType.MSG_LEVEL2_REPORT_RES:
                case eInfoType.MSG_LEVEL_REPORT_RES:
                    packData = GetMeterLevelResProc(ip, ref netMsg);
                    break;
                case eInfoType.MSG_SET_TRACE_RES:
                case eInfoType.MSG_SET_TRACECMD_RES:
                    // result is NoExist when msg_src equals the local address and Success
                    // otherwise, whatever the subtype says.
                    packData = new CorePackData(ref netMsg)
                    {
                        result = netMsg.msg_src != UDP.LocalIP.Address ? strCode.Success : strCode.NoExist,
                        msg_tag = (short)netMsg.msg_tag
                    };
                    break;
                case eInfoType.MSG_GET_TRACE_RES:
                    packData = new CorePackData(ref netMsg);
                    // The reply is decoded only when the payload length equals the marshalled size
                    // of MeterCustomCmd. Otherwise result is Failure and objData stays null.
                    if (Marshal.SizeOf(typeof(MeterCustomCmd)) == netMsg.msg_data.Length)
                    {
                        packData.objData = DataPack.ToStruct(netMsg.msg_data, typeof(MeterCustomCmd));
                        packData.result = strCode.Success;
                    }
                    else
                    {
                        packData.result = strCode.Failure;
                    }
                    break;
                case eInfoType.MSG_DANTE_RES:
                    packData = DanteResProc(ip, ref netMsg);
                    break;
                case eInfoType.MSG_CAS_GET_RES:
                    packData = new CorePackData(ref netMsg);
                    packData.objData = DataPack.ToStruct(netMsg.msg_data, typeof(tagCascade));
                    break;
                case eInfoType.MSG_SYSMUTE_GET_RES:
                case eInfoType.MSG_SYSMUTE_SET_RES:
                    packData = new CorePackData();
                    packData.result = strCode.Success;
                    // The mute state comes back in msg_ack rather than in the payload.
                    packData.objData = netMsg.msg_ack;
                    break;
                case eInfoType.MSG_PC_TOPO_LOAD_RES:
                case eInfoType.MSG_DSP_TOPO_RES:
                    // Load replies from both the PC and DSP paths map subtype 0 to Success and
                    // anything else to Failure.
                    packData = TopoLoadResProc(ip, ref netMsg);
                    break;
                case eInfoType.MSG_PC_TOPO_SAVE_RES:
                    packData = TopoSaveProc(ip, ref netMsg);
                    break;
                case eInfoType.MSG_PC_TOPO_UP_RES:
                case eInfoType.MSG_XML_UP_RES:
                    // Upload acknowledgements; TopoMatUpResProc sends the next chunk through
                    // SendPackData.
                    packData = TopoMatUpResProc(ip, ref netMsg, 0);
                    break;
                case eInfoType.MSG_PC_TOPO_DOWN_RES:
                case eInfoType.MSG_XML_DOWN_RES:
                    // Download packets go through the batch path, which requests all packets at
                    // once instead of one per reply.
                    packData = BatchTopoMatDownProc(ip, ref netMsg, 0);
                    break;
                case eInfoType.MSG_PC_IMAGE_UP_RES:
                    packData = UpdateImageProc(ip, ref netMsg);
                    break;
                case eInfoType.MSG_DSP_IMAGE_DOWN_RES:
                    packData = DspUpdateImageProc(ip, ref netMsg);
                    break;
                case eInfoType.MSG_DEV_UPDATE_RES:
                case eInfoType.MSG_DSP_TOPO_DOWN_RES:
                case eInfoType.MSG_CPU1HIGH_REPORT_RES:
                case eInfoType.MSG_CPU2HIGHL_REPORT_RES:
                    // These replies are queued with only the result derived from their header.
                    packData = new CorePackData(ref netMsg);
                    break;
                case eInfoType.MSG_SET_TCPCLIENT_RES:
                case eInfoType.MSG_GET_TCPCLIENT_RES:
                    packData = new CorePackData(ref netMsg);
                    // Set and get replies both carry a TCPInfo echo in the payload.
                    packData.objData = DataPack.ToStruct(netMsg.msg_data, typeof(TCPInfo));
                    break;
                case eInfoType.MSG_CASEX_GET_RES:
                    packData = new CorePackData(ref netMsg);
                    packData.objData = DataPack.ToStruct(netMsg.msg_data, typeof(SubDevice.CASInfo_t));
                    break;
                case eInfoType.MSG_GET_TRACECMD_RES:
                    packData = new CorePackData(ref netMsg);
                    if (Marshal.SizeOf(typeof(VoiceTracCustomCmd)) == netMsg.msg_data.Length)
                    {
                        packData.objData = DataPack.ToStruct(netMsg.msg_data, typeof(VoiceTracCustomCmd));
                        packData.result = strCode.Success;
                    }
                    else
                    {
                        packData.result = strCode.Failure;
                    }
                    break;
                case eInfoType.MSG_Get_LICENCEON_RES:
                case eInfoType.MSG_Set_LICENCEON_RES:
                case eInfoType.MSG_Get_Custom_RES:
                case eInfoType.MSG_Set_Custom_RES:
                case eInfoType.MSG_Get_Module_RES:
                case eInfoType.MSG_Set_Module_RES:
                    packData = new CorePackData(ref netMsg);
                    // Each of these replies carries a single int at the start of msg_data.
                    packData.objData = DataPack.ToStruct(netMsg.msg_data, typeof(int));
                    break;
                case eInfoType.MSG_Get_SMPRATE_RES:
                case eInfoType.MSG_Set_SMPRATE_RES:
                    packData = new CorePackData(ref netMsg);
                    // Sample-rate replies are decoded as a single byte, even though SetSmpRateInfo
                    // sends an int.
                    packData.objData = DataPack.ToStruct(netMsg.msg_data, typeof(byte));
                    break;
                case eInfoType.MSG_Get_TELCOUNTRY_RES:
                case eInfoType.MSG_Set_TELCOUNTRY_RES:
                    packData = new CorePackData(ref netMsg);
                    // The country setting comes back as raw bytes rather than as a CountryInfo
                    // struct.
                    packData.objData = DataPack.ToArray<byte>(netMsg.msg_data, netMsg.msg_buflen);
                    break;
                case eInfoType.MSG_Get_ADNUM_RES:
                case eInfoType.MSG_Set_ADNUM_RES:
                    packData = new CorePackData(ref netMsg);
                    // AD and DA counts are decoded as an int array from msg_buflen bytes.
                    packData.objData = DataPack.ToArray<int>(netMsg.msg_data, netMsg.msg_buflen);
                    break;
                case eInfoType.MSG_CPULOAD:
                    {
                        // The load values are stored on the device entry before any consumer sees
                        // the result.
                        tagDspRatio dspRatio = (tagDspRatio)DataPack.ToStruct(netMsg.msg_data, typeof(tagDspRatio));
                        SubDevice.SetDeviceDspRatio(stNetData.IP.Address, dspRatio.DspRatio1, dspRatio.DspRatio2);
                        packData = new CorePackData(ref netMsg) { objData = dspRatio };
                    }
                    break;
                case eInfoType.MSG_WL_MIC_GET_RES:
                case eInfoType.MSG_WL_MIC_CTRL_RES:
                    // As with the Cobranet set reply, a wireless microphone reply that this host
                    // sent itself is dropped.
                    if (netMsg.msg_src == UDP.LocalIP.Address)
                    {
                        break;
                    }
                    packData = new CorePackData();
                    packData.result = strCode.Success;
                    packData.objData = DataPack.ToStruct(netMsg.msg_data, typeof(SubDevice.WirelessMic_t));
                    break;
                case eInfoType.MSG_PC_TOPO_Recover_RES:
                case eInfoType.MSG_PC_TOPO_RecoverAll_RES:
                    packData = new CorePackData();
                    // Recover replies always report Success, whatever their subtype.
                    packData.result = strCode.Success;
                    break;
                case eInfoType.MSG_CMD_SET_RES:
                    packData = new CorePackData(ref netMsg);
                    // Only the status and USB-list subtypes get decoded data. Other subtypes are
                    // queued with objData null.
                    if (packData.subType == (byte)eCMDType.MSG_CMD_STATUS_RES)
                    {
                        if (netMsg.msg_data.Length != Marshal.SizeOf(typeof(SubDevice.RPInfo_t)))
                        {
                            packData.objData = "";
                        }
                        else
                        {
                            packData.objData = DataPack.ToStruct(netMsg.msg_data, typeof(SubDevice.RPInfo_t));
                        }
                    }
                    else if (packData.subType == (byte)eCMDType.MSG_CMD_GETUSBLIST_RES)
                    {
                        packData.objData = DataPack.ToArray<SubDevice.tagUSBfile>(netMsg.msg_data, netMsg.msg_buflen);
                    }
                    break;
                default:
                    break;
            }
            // These fields are set on every queued result and override values set by handlers.
            // msg_tag reflects netMsg after the handlers ran, so DanteResProc's change of msg_tag
            // shows up here.
            if (packData != null)
            {
                packData.messageType = (eInfoType)netMsg.msg_type;
                packData.msg_tag = (short)netMsg.msg_tag;
                packData.IP = ip;
                packData.NetMsg = netMsg;
                packData.SourceIndex = stNetData.SourceIndex;
                AddDataToList2(packData);
            }
        }

        /// <summary>
        /// Dante应答处理
        /// </summary>
        private static CorePackData DanteResProc(IPAddress ip, ref tagNetMsg netMsg)
        {
            // Dispatches on msg_sub. The two download subtypes replace packData with the result of
            // their segmented handlers, and set replies decode the echoed structure or name. Set
            // replies that came from this host report NoExist. DT_CHECK_CHANGED_RES starts a
            // remote download and DT_CHECK_LOCALCHANGED_RES a local one; unknown subtypes give
            // NoExist.
            CorePackData packData = new CorePackData(ref netMsg);
            packData.result = strCode.Success;
            if (netMsg.msg_sub == (byte)eDanteSubType.DT_NET_GET_DEVICE_RES)
            {
                packData = DanteDeviceDownProc(ip, ref netMsg);
                // netMsg is passed by ref, so this makes NetDataParse report msg_num as the
                // result's msg_tag.
                netMsg.msg_tag = netMsg.msg_num;
            }
            else if (netMsg.msg_sub == (byte)eDanteSubType.DT_DEV_GET_LOCAL_RES)
            {
                packData = DanteLocalDownProc(ip, ref netMsg);
            }
            else if (netMsg.msg_sub == (byte)eDanteSubType.DT_DEV_RXCHANNEL_RENAME_RES || netMsg.msg_sub == (byte)eDanteSubType.DT_DEV_SET_ROUTING_RES)
            {
                packData.objData = (SubDevice.dante_rx_channel_t)DataPack.ToStruct(netMsg.msg_data, typeof(SubDevice.dante_rx_channel_t));
                if (netMsg.msg_src == UDP.LocalIP.Address)
                {
                    packData.result = strCode.NoExist;
                }
            }
            else if (netMsg.msg_sub == (byte)eDanteSubType.DT_DEV_TXCHANNEL_RENAME_RES)
            {
                packData.objData = (SubDevice.dante_tx_channel_t)DataPack.ToStruct(netMsg.msg_data, typeof(SubDevice.dante_tx_channel_t));
                if (netMsg.msg_src == UDP.LocalIP.Address)
                {
                    packData.result = strCode.NoExist;
                }
            }
            else if (netMsg.msg_sub == (byte)eDanteSubType.DT_DEV_SET_DEVICE_NAME_RES)
            {
                // The name is decoded from exactly msg_buflen bytes, so any NULs inside that
                // length stay in the string.
                packData.objData = Encoding.UTF8.GetString(netMsg.msg_data, 0, (int)netMsg.msg_buflen);
                if (netMsg.msg_src == UDP.LocalIP.Address)
                {
                    packData.result = strCode.NoExist;
                }
            }
            else if (netMsg.msg_sub == (byte)eDanteSubType.DT_CHECK_CHANGED_RES)
            {
                // An empty payload yields Success with objData null and no download started.
                if (netMsg.msg_data.Length != 0)
                {
                    packData.objData = netMsg.msg_data[0];
                    DownLoadRemoteDante(ip);
                }
            }
            else if (netMsg.msg_sub == (byte)eDanteSubType.DT_CHECK_LOCALCHANGED_RES)
            {
                ProcessDanteLocal(ip);
            }
            else
            {
                packData.result = strCode.NoExist;
            }
            return packData;
        }

        /// <summary>
        /// Loops until ThreadEnd is set. Each pass waits on locker1 only when the queue is empty,
        /// then dequeues and parses every waiting datagram in arrival order.
        /// </summary>
        private static void NetDataProcThread()
        {
            NetData netData = default(NetData);
            while (!ThreadEnd)
            {
                lock (locker1)
                {
                    // A pulse sent while this thread is not waiting is lost, so the queue and the end
                    // flag are checked first and the wait is skipped when items are already queued
                    // or the thread is to end.
                    bool empty;
                    lock (NetDataList1)
                    {
                        empty = NetDataList1.Count == 0;
                    }
                    if (empty && !ThreadEnd)
                    {
                        Monitor.Wait(locker1);
                    }
                }
                // Parsing runs while the queue lock is held, so AddDataToList1 blocks for as long
                // as a handler takes.
                lock (NetDataList1)
                {
                    while (NetDataList1.Count > 0)
                    {
                        netData = NetDataList1.Dequeue();
                        NetDataParse(ref netData);
                    }
                }
            }
        }
        #endregion

        #region 分包收发
        /// <summary>
        /// Reassembles a multi-packet download for the record matching ip and msg_type. Subtype 2
        /// returns Interrupt and keeps the record, and subtype 1 removes it with Failure. Subtype 0
        /// is accepted only when ack, msg_num and the record's sequence agree. Each accepted packet
        /// sends a header-only request for the next one with ReqMsgType and a fresh retry count.
        /// </summary>
        private static strCode RecivePackedData(IPAddress ip, ref tagNetMsg msg, out byte[] buffer, eInfoType ReqMsgType, bool firstMsgNoData)
        {
            buffer = new byte[0];
            lock (RecvRecords)
            {
                // Every branch that removes a record returns straight away, so the foreach never
                // continues over a list it has changed.
                foreach (SendReceiveRecord record in RecvRecords)
                {
                    if (record.TargetIP.Equals(ip) && (byte)record.DataType == msg.msg_type)
                    {
                        if (msg.msg_sub == 2)
                        {
                            return strCode.Interrupt;
                        }
                        if (msg.msg_sub == 1)
                        {
                            record.Timer.Stop();
                            record.Timer.Enabled = false;
                            RecvRecords.Remove(record);
                            return strCode.Failure;
                        }
                        if (msg.msg_sub == 0)
                        {
                            record.Timer.Stop();
                            record.Timer.Enabled = false;
                            if (record.OtherInfo == msg.msg_ack && msg.msg_sub == 0 && msg.msg_num == record.CurrNum && msg.msg_num <= record.TotalNum)
                            {
                                // Packet 0 fixes the transfer: the total length, packet count and
                                // tag are taken from it and the buffer is allocated. A total
                                // length over msg_totalnum * 1024 ends the transfer with Failure
                                // before any allocation.
                                if (msg.msg_num == 0)
                                {
                                    if (!IsValidTotalLen(msg.msg_totallen, msg.msg_totalnum))
                                    {
                                        RecvRecords.Remove(record);
                                        return strCode.Failure;
                                    }
                                    record.OtherInfo = msg.msg_ack;
                                    record.DataLen = msg.msg_totallen;
                                    record.TotalNum = msg.msg_totalnum;
                                    record.DataTag = msg.msg_tag;
                                    record.Data = new byte[msg.msg_totallen];
                                }
                                if (msg.msg_num != 0 || !firstMsgNoData)
                                {
                                    // Offset of this packet's data. With firstMsgNoData false,
                                    // packet k lands at k * 1024, so 2500 bytes in 3 packets go to
                                    // 0, 1024 and 2048, the last with 452 bytes. With it true,
                                    // packet 0 carries nothing and packet k lands at (k - 1) *
                                    // 1024.
                                    uint packetIndex = (uint)(record.CurrNum - (firstMsgNoData ? 1 : 0));
                                    if (!FitsInBuffer(record.Data, (long)packetIndex * record.PacketLen, msg.msg_buflen))
                                    {
                                        RecvRecords.Remove(record);
                                        return strCode.Failure;
                                    }
                                    Array.ConstrainedCopy(msg.msg_data, 0, record.Data, (int)(packetIndex * record.PacketLen), (int)msg.msg_buflen);
                                }
                                // Number of the final packet: TotalNum - 1 when packet 0 carries
                                // data and TotalNum when it does not. With 3 packets and data from
                                // the start, the final packet is 2.
                                int lastNum = record.TotalNum - (firstMsgNoData ? 0 : 1);
                                if (msg.msg_num < lastNum)
                                {
                                    tagNetMsg nextMsg = default(tagNetMsg);
                                    // CurrNum advances before the request is built, so the request
                                    // names the packet wanted next; after packet 0 it asks for
                                    // packet 1.
                                    record.CurrNum++;
                                    SetNetMsgHead(ref nextMsg, record.DataLen, (byte)ReqMsgType, 0, (ushort)record.DataTag, record.CurrNum, record.TotalNum, record.OtherInfo);
                                    int retryCount = 1;
                                    // The timer slots are refilled so a retry resends this new
                                    // request rather than the previous one, and the count restarts
                                    // at 1.
                                    record.Timer.SetParamObject(0, nextMsg);
                                    record.Timer.SetParamObject(1, record);
                                    record.Timer.SetParamObject(2, retryCount);
                                    record.Timer.ParamString = ip;
                                    byte[] nextBytes = DataPack.ToBytes(nextMsg);
                                    UDP.UdpSend(ip, ref nextBytes, (int)nextMsg.msg_len);
                                    record.Timer.Enabled = true;
                                    record.Timer.Start();
                                    return strCode.Continue;
                                }
                                if (msg.msg_num == lastNum)
                                {
                                    RecvRecords.Remove(record);
                                    buffer = record.Data;
                                    return strCode.Complete;
                                }
                            }
                        }
                    }
                }
            }
            // Returned when no record matches, and also when the matching record rejects the
            // packet's ack or sequence.
            return strCode.TimeOut;
        }

        /// <summary>
        /// Finds a send record by IP, response type and ack. Two uploads of one type to one device
        /// are told apart when their acks differ.
        /// </summary>
        private static int IndexOfRecord(IPAddress ip, tagNetMsg msg, List<SendReceiveRecord> recordList)
        {
            return recordList.FindIndex(snd => snd.TargetIP.Equals(ip) && (byte)snd.DataType == msg.msg_type && snd.OtherInfo == msg.msg_ack);
        }

        /// <summary>
        /// The bound is checked in 64 bits, so the product cannot overflow. A total of 2500 bytes
        /// needs at least 3 packets, since 3 * 1024 = 3072.
        /// </summary>
        private static bool IsValidTotalLen(uint totalLen, ushort totalNum)
        {
            return (ulong)totalLen <= (ulong)totalNum * MSG_DATA_LEN;
        }

        /// <summary>
        /// offset and length are added as long values, so the sum cannot wrap. Offset 2048 plus 452
        /// fits a 2500-byte buffer exactly.
        /// </summary>
        private static bool FitsInBuffer(byte[] buffer, long offset, uint length)
        {
            return buffer != null && offset >= 0 && offset + length <= buffer.Length;
        }

        /// <summary>
        /// Answers each upload acknowledgement by sending the next chunk. The timer handler is
        /// detached first and attached again only on the Continue path, so the timer never carries
        /// two subscriptions. With firstMsgNoData true, chunk k goes out as msg_num k. With it
        /// false, chunk k goes out as msg_num k + 1, after a header-only first message.
        /// </summary>
        private static strCode SendPackData(IPAddress ip, ref tagNetMsg netmsgdata, eInfoType message, bool firstMsgNoData)
        {
            lock (SendRecords)
            {
                int index = IndexOfRecord(ip, netmsgdata, SendRecords);
                if (index == -1)
                {
                    return strCode.Failure;
                }
                SendReceiveRecord record = SendRecords[index];
                record.Timer.Stop();
                record.Timer.Enabled = false;
                record.Timer.Elapsed -= new ElapsedEventHandler(UploadTimer_Elapsed);
                // For 2500 bytes in 3 chunks with firstMsgNoData true, lastNum is 2: acks 0 and 1
                // trigger chunks 1 and 2, and ack 2 completes. With it false, lastNum is 3: acks
                // 0, 1 and 2 trigger chunks 0, 1 and 2, and ack 3 completes.
                int lastNum = firstMsgNoData ? record.TotalNum - 1 : record.TotalNum;
                if (netmsgdata.msg_sub == 0 && netmsgdata.msg_num == record.CurrNum && netmsgdata.msg_num < lastNum)
                {
                    tagNetMsg nextMsg = default(tagNetMsg);
                    byte[] packetBuffer = new byte[MSG_DATA_LEN];
                    record.CurrNum = (ushort)(netmsgdata.msg_num + 1);
                    int packetIndex = (ushort)(netmsgdata.msg_num + (firstMsgNoData ? 1 : 0));
                    // Only the chunk sent as lastNum is short. In the example that final chunk is
                    // 2500 - 2 * 1024 = 452 bytes, and every other chunk is a full 1024.
                    uint packetLen = record.CurrNum == lastNum ? (uint)(record.DataLen - packetIndex * MSG_DATA_LEN) : MSG_DATA_LEN;
                    Array.ConstrainedCopy(record.Data, packetIndex * MSG_DATA_LEN, packetBuffer, 0, (int)packetLen);
                    SetNetMsg(ref nextMsg, packetLen, record.DataLen, (byte)message, 0, (ushort)record.DataTag, record.CurrNum, record.TotalNum, record.OtherInfo, ref packetBuffer);
                    int retryCount = 1;
                    // The retry slots now hold the new chunk, so a timeout resends this chunk
                    // rather than the one already acknowledged.
                    record.Timer.SetParamObject(0, nextMsg);
                    record.Timer.SetParamObject(1, record);
                    record.Timer.SetParamObject(2, retryCount);
                    byte[] nextBytes = DataPack.ToBytes(nextMsg);
                    UDP.UdpSend(record.TargetIP, ref nextBytes, (int)nextMsg.msg_len);
                    record.Timer.Elapsed += new ElapsedEventHandler(UploadTimer_Elapsed);
                    record.Timer.Enabled = true;
                    record.Timer.Start();
                    return strCode.Continue;
                }
                // A nonzero subtype aborts the upload. An acknowledgement that is neither in
                // sequence nor final also ends it below, with Failure.
                if (netmsgdata.msg_sub != 0)
                {
                    SendRecords.RemoveAt(index);
                    return strCode.Interrupt;
                }
                if (netmsgdata.msg_num == lastNum)
                {
                    SendRecords.RemoveAt(index);
                    return strCode.Complete;
                }
                SendRecords.RemoveAt(index);
                return strCode.Failure;
            }
        }

        /// <summary>
        /// Starts a segmented upload, or returns false when one of that type is already pending for
        /// the device. The payload is split into ceil(len / 1024) chunks: 2500 bytes give 3 and
        /// 2048 give 2. With isHaveHeader the first message is header-only with the total length,
        /// otherwise it carries the first chunk. The record is added before sending so an early
        /// reply can find it.
        /// </summary>
        public static bool SendUploadDataMsg(IPAddress targetIP, object data, eDataType dataType, eInfoType msgReqType, eInfoType msgResType, uint msgAck, uint msgTag, bool isHaveHeader, int timeOut, int? timeoutCount)
        {
            if (GetDevSendState(targetIP, dataType))
            {
                return false;
            }
            // Payloads that are not byte arrays are serialized by DataPack.ToBytes, and a null
            // data throws here.
            byte[] dataBytes = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            int dataLen = dataBytes.Length;
            int totalNum = dataLen % MSG_DATA_LEN == 0 ? dataLen / MSG_DATA_LEN : dataLen / MSG_DATA_LEN + 1;
            SendReceiveRecord record = new SendReceiveRecord();
            record.DataLen = (uint)dataLen;
            record.DataType = msgResType;
            record.PacketLen = MSG_DATA_LEN;
            record.Data = dataBytes;
            record.CurrNum = 0;
            record.TargetIP = targetIP;
            record.TotalNum = (ushort)totalNum;
            if (!timeoutCount.HasValue)
            {
                record.Timer = new NganTimer(timeOut, 6u);
            }
            else
            {
                record.Timer = new NganTimer(timeOut, timeoutCount.Value, 6u);
            }
            record.Timer.Elapsed += new ElapsedEventHandler(UploadTimer_Elapsed);
            record.Timer.Enabled = false;
            record.DataTag = msgTag;
            record.OtherInfo = msgAck;
            // The first chunk is the whole payload when it is 1024 bytes or less.
            int firstLen = dataLen > MSG_DATA_LEN ? MSG_DATA_LEN : dataLen;
            tagNetMsg netMsg = default(tagNetMsg);
            if (isHaveHeader)
            {
                SetNetMsgHead(ref netMsg, (uint)dataLen, (byte)msgReqType, 0, (ushort)msgTag, 0, (ushort)totalNum, msgAck);
            }
            else
            {
                SetNetMsg(ref netMsg, (uint)firstLen, (uint)dataLen, (byte)msgReqType, 0, (ushort)msgTag, 0, (ushort)totalNum, msgAck, ref dataBytes);
            }
            int retryCount = 1;
            record.Timer.SetParamObject(0, netMsg);
            record.Timer.SetParamObject(1, record);
            record.Timer.SetParamObject(2, retryCount);
            record.Timer.ParamString = targetIP;
            AddRecordtoSndlist(record);
            byte[] msgBytes = DataPack.ToBytes(netMsg);
            UDP.UdpSend(targetIP, ref msgBytes, (int)netMsg.msg_len);
            record.Timer.Enabled = true;
            record.Timer.Start();
            return true;
        }

        public static bool SendUploadDataMsg(IPAddress targetIP, object data, eDataType dataType, eInfoType msgReqType, eInfoType msgResType, uint msgAck, uint msgTag, bool isHaveHeader)
        {
            // Default timeout of 1000, with no explicit retry count.
            return SendUploadDataMsg(targetIP, data, dataType, msgReqType, msgResType, msgAck, msgTag, isHaveHeader, 1000, null);
        }

        public static bool SendUploadDataMsg(IPAddress targetIP, object data, eDataType dataType, eInfoType msgReqType, eInfoType msgResType, uint msgAck, uint msgTag, bool isHaveHeader, int timeoutCount)
        {
            return SendUploadDataMsg(targetIP, data, dataType, msgReqType, msgResType, msgAck, msgTag, isHaveHeader, 1000, (int?)timeoutCount);
        }

        /// <summary>
        /// Requests a download with a header-only message and registers a receive record with
        /// TotalNum 0. Packet 0 of the reply then supplies the real totals in whichever handler
        /// matches msg_type. Returns false when a record of that type and tag is already pending
        /// for the device.
        /// </summary>
        public static bool SendDownDataMsg(IPAddress targetIP, eDataType dataType, eInfoType msgReqType, eInfoType msgResType, byte msgSubType, uint msgAck, ushort msgTag)
        {
            if (GetDevRecvState(targetIP, dataType, msgTag))
            {
                return false;
            }
            tagNetMsg netMsg = default(tagNetMsg);
            // msgAck is kept only in the record's OtherInfo; the request itself goes out with ack
            // 0 and no packet count.
            SetNetMsgHead(ref netMsg, 0, (byte)msgReqType, msgSubType, msgTag, 0, 0, 0);
            SendReceiveRecord record = new SendReceiveRecord();
            record.DataLen = 0;
            record.DataType = msgResType;
            record.PacketLen = MSG_DATA_LEN;
            record.CurrNum = 0;
            record.TargetIP = targetIP;
            record.TotalNum = 0;
            record.Timer = new NganTimer(5000d, 6u);
            record.Timer.Elapsed += new ElapsedEventHandler(DownloadHeaderTimer_Elapsed);
            record.Timer.Enabled = false;
            record.DataTag = msgTag;
            record.OtherInfo = msgAck;
            int retryCount = 1;
            record.Timer.SetParamObject(0, netMsg);
            record.Timer.SetParamObject(1, record);
            record.Timer.SetParamObject(2, retryCount);
            record.Timer.ParamString = targetIP;
            // Writes the number of pending downloads to the console when the first one is a
            // topology download; this does not affect the request.
            if (RecvRecords.Count > 0 && RecvRecords[0].DataType == eInfoType.MSG_PC_TOPO_DOWN_RES)
            {
                Console.WriteLine("RecvRecords.Count={0}", RecvRecords.Count);
            }
            // The record is added before sending so a quick reply finds it.
            AddRecordtoRcvlist(record);
            byte[] msgBytes = DataPack.ToBytes(netMsg);
            UDP.UdpSend(targetIP, ref msgBytes, (int)netMsg.msg_len);
            record.Timer.Enabled = true;
            record.Timer.Start();
            return true;
        }

        public static bool SendDownDataMsg(IPAddress targetIP, eDataType dataType, eInfoType msgReqType, eInfoType msgResType, uint msgAck, ushort msgTag)
        {
            return SendDownDataMsg(targetIP, dataType, msgReqType, msgResType, (byte)0, msgAck, msgTag);
        }

        /// <summary>
        /// Like SendUploadDataMsg without header mode: the first message always carries the first
        /// chunk, tag and ack are 0, and LoginHeaderTimer_Elapsed retries it from SendRecords.
        /// </summary>
        public static bool SendLoginDataMsg(IPAddress targetIP, object data, eDataType dataType, eInfoType msgReqType, eInfoType msgResType)
        {
            if (GetDevSendState(targetIP, dataType))
            {
                return false;
            }
            byte[] dataBytes = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            int dataLen = dataBytes.Length;
            int totalNum = dataLen % MSG_DATA_LEN == 0 ? dataLen / MSG_DATA_LEN : dataLen / MSG_DATA_LEN + 1;
            SendReceiveRecord record = new SendReceiveRecord();
            record.DataLen = (uint)dataLen;
            record.DataType = msgResType;
            record.PacketLen = MSG_DATA_LEN;
            record.Data = dataBytes;
            record.CurrNum = 0;
            record.TargetIP = targetIP;
            record.TotalNum = (ushort)totalNum;
            record.Timer = new NganTimer(5000d, 6u);
            record.Timer.Elapsed += new ElapsedEventHandler(LoginHeaderTimer_Elapsed);
            record.Timer.Enabled = false;
            record.DataTag = 0;
            record.OtherInfo = 0;
            int firstLen = dataLen > MSG_DATA_LEN ? MSG_DATA_LEN : dataLen;
            tagNetMsg netMsg = default(tagNetMsg);
            SetNetMsg(ref netMsg, (uint)firstLen, (uint)dataLen, (byte)msgReqType, 0, 0, 0, (ushort)totalNum, 0, ref dataBytes);
            int retryCount = 1;
            record.Timer.SetParamObject(0, netMsg);
            record.Timer.SetParamObject(1, record);
            record.Timer.SetParamObject(2, retryCount);
            record.Timer.ParamString = targetIP;
            AddRecordtoSndlist(record);
            byte[] msgBytes = DataPack.ToBytes(netMsg);
            UDP.UdpSend(targetIP, ref msgBytes, (int)netMsg.msg_len);
            record.Timer.Enabled = true;
            record.Timer.Start();
            return true;
        }

        /// <summary>
        /// Header-only request registered in SendRecords, so GetDevResProc can stop its timer and
        /// remove it when the device answers.
        /// </summary>
        public static bool SendGetDevInfoDataMsg(IPAddress targetIP, eDataType dataType, eInfoType msgReqType, eInfoType msgResType)
        {
            if (GetDevSendState(targetIP, dataType))
            {
                return false;
            }
            tagNetMsg netMsg = default(tagNetMsg);
            SetNetMsgHead(ref netMsg, 0, (byte)msgReqType, 0, 0, 0, 0, 0);
            SendReceiveRecord record = new SendReceiveRecord();
            record.DataLen = 0;
            record.DataType = msgResType;
            record.PacketLen = MSG_DATA_LEN;
            record.CurrNum = 0;
            record.TargetIP = targetIP;
            record.TotalNum = 0;
            record.Timer = new NganTimer(5000d, 6u);
            record.Timer.Elapsed += new ElapsedEventHandler(GetDevTimer_Elapsed);
            record.Timer.Enabled = false;
            record.DataTag = 0;
            record.OtherInfo = 0;
            int retryCount = 1;
            record.Timer.SetParamObject(0, netMsg);
            record.Timer.SetParamObject(1, record);
            record.Timer.SetParamObject(2, retryCount);
            record.Timer.ParamString = targetIP;
            AddRecordtoSndlist(record);
            byte[] msgBytes = DataPack.ToBytes(netMsg);
            UDP.UdpSend(targetIP, ref msgBytes, (int)netMsg.msg_len);
            record.Timer.Enabled = true;
            record.Timer.Start();
            return true;
        }
        #endregion

        #region 发送数据
        /// <summary>
        /// The SendData overloads send one unsegmented message with msg_totallen and msg_totalnum
        /// 0. The payload must fit in MSG_DATA_LEN bytes because SetNetMsg copies it into a
        /// 1024-byte array.
        /// </summary>
        public static bool SendData(IPAddress ip, object data, eInfoType msgType)
        {
            return SendData(ip, data, msgType, (ushort)0);
        }

        public static bool SendData(IPAddress ip, object data, eInfoType msgType, ushort msgTag)
        {
            return SendData(ip, data, msgType, default(eTelSubType), msgTag);
        }

        public static bool SendData(IPAddress ip, object data, eInfoType msgType, eTelSubType subType, ushort msgTag)
        {
            return SendData(ip, data, msgType, subType, msgTag, (ushort)0);
        }

        /// <summary>
        /// Same single-message scheme, with an eCMDType value as the subtype.
        /// </summary>
        public static bool SendMP3Data(IPAddress ip, object data, eInfoType msgType, eCMDType subType, ushort msgTag)
        {
            return SendMP3Data(ip, data, msgType, subType, msgTag, (ushort)0);
        }

        public static bool SendMP3Data(IPAddress ip, object data, eInfoType msgType, eCMDType subType, ushort msgTag, ushort msgNum)
        {
            byte[] dataBytes = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            tagNetMsg netMsg = default(tagNetMsg);
            SetNetMsg(ref netMsg, (uint)dataBytes.Length, 0, (byte)msgType, (byte)subType, msgTag, msgNum, 0, 0, ref dataBytes);
            return SendNetMsg(ip, netMsg);
        }

        /// <summary>
        /// Sends with tag 0 and puts the channel ID or counter in msg_num.
        /// </summary>
        public static bool SendDanteData(IPAddress ip, object data, eInfoType msgType, eDanteSubType subType, ushort msgNum)
        {
            byte[] dataBytes = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            tagNetMsg netMsg = default(tagNetMsg);
            SetNetMsg(ref netMsg, (uint)dataBytes.Length, 0, (byte)msgType, (byte)subType, 0, msgNum, 0, 0, ref dataBytes);
            return SendNetMsg(ip, netMsg);
        }

        public static bool SendData(IPAddress ip, object data, eInfoType msgType, eTelSubType subType, ushort msgTag, ushort msgNum)
        {
            byte[] dataBytes = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            tagNetMsg netMsg = default(tagNetMsg);
            SetNetMsg(ref netMsg, (uint)dataBytes.Length, 0, (byte)msgType, (byte)subType, msgTag, msgNum, 0, 0, ref dataBytes);
            return SendNetMsg(ip, netMsg);
        }

        /// <summary>
        /// Endpoint overloads pass sourceIndex on to UDP.UdpSend instead of going through
        /// SendNetMsg.
        /// </summary>
        public static bool SendData(IPEndPoint ip, int sourceIndex, object data, eInfoType msgType)
        {
            return SendData(ip, sourceIndex, data, msgType, default(eTelSubType), (ushort)0, (ushort)0);
        }

        public static bool SendData(IPEndPoint ip, int sourceIndex, object data, eInfoType msgType, ushort msgTag)
        {
            return SendData(ip, sourceIndex, data, msgType, default(eTelSubType), msgTag, (ushort)0);
        }

        public static bool SendData(IPEndPoint ip, int sourceIndex, object data, eInfoType msgType, eTelSubType subType, ushort msgTag, ushort msgNum)
        {
            byte[] dataBytes = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            tagNetMsg netMsg = default(tagNetMsg);
            SetNetMsg(ref netMsg, (uint)dataBytes.Length, 0, (byte)msgType, (byte)subType, msgTag, msgNum, 0, 0, ref dataBytes);
            byte[] msgBytes = DataPack.ToBytes(netMsg);
            return UDP.UdpSend(ip, ref msgBytes, (int)netMsg.msg_len, sourceIndex);
        }

        public static bool SendData(IPEndPoint ip, IPAddress src, int sourceIndex, object data, eInfoType msgType, ushort msgTag)
        {
            return SendData(ip, src, sourceIndex, data, msgType, default(eTelSubType), msgTag, (ushort)0);
        }

        /// <summary>
        /// Sends with msg_src set to src instead of the local address written by SetNetMsg.
        /// </summary>
        public static bool SendData(IPEndPoint ip, IPAddress src, int sourceIndex, object data, eInfoType msgType, eTelSubType subType, ushort msgTag, ushort msgNum)
        {
            byte[] dataBytes = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            tagNetMsg netMsg = default(tagNetMsg);
            SetNetMsg(ref netMsg, (uint)dataBytes.Length, 0, (byte)msgType, (byte)subType, msgTag, msgNum, 0, 0, ref dataBytes);
            netMsg.msg_src = (uint)src.Address;
            byte[] msgBytes = DataPack.ToBytes(netMsg);
            return UDP.UdpSend(ip, ref msgBytes, (int)netMsg.msg_len, sourceIndex);
        }

        /// <summary>
        /// Passes msg_len to UdpSend as the length, covering the header and the used part of
        /// msg_data.
        /// </summary>
        public static bool SendNetMsg(IPAddress ip, tagNetMsg stNetMsg)
        {
            byte[] msgBytes = DataPack.ToBytes(stNetMsg);
            return UDP.UdpSend(ip, ref msgBytes, (int)stNetMsg.msg_len);
        }

        /// <summary>
        /// Header-only overloads. Those without a subtype argument send subtype 0, since the
        /// default of each subtype enum is 0.
        /// </summary>
        public static bool SendDataHead(IPAddress ip, eInfoType msgType)
        {
            return SendDataHead(ip, msgType, (ushort)0);
        }

        public static bool SendDataHead(IPAddress ip, eInfoType msgType, ushort msgTag)
        {
            return SendDataHead(ip, msgType, msgTag, (ushort)0);
        }

        public static bool SendDataHead(IPAddress ip, eInfoType msgType, ushort msgTag, uint ack)
        {
            return SendDataHead(ip, msgType, msgTag, default(eTelSubType), (ushort)0, ack);
        }

        /// <summary>
        /// This overload and the ack overload above differ only in the type of the last argument. A
        /// ushort selects this message-number form and a uint selects the ack form, so callers cast
        /// explicitly.
        /// </summary>
        public static bool SendDataHead(IPAddress ip, eInfoType msgType, ushort msgTag, ushort msgNum)
        {
            return SendDataHead(ip, msgType, msgTag, default(eDanteSubType), msgNum);
        }

        /// <summary>
        /// Sends tag 0 with the value in msg_ack; SetSysMute uses this form for the mute flag.
        /// </summary>
        private static bool SendDataHead(IPAddress ip, eInfoType msgType, uint msgAck)
        {
            return SendDataHead(ip, msgType, (ushort)0, default(eTelSubType), (ushort)0, msgAck);
        }

        /// <summary>
        /// Used by the topology save and recover calls, which pass uint.MaxValue as the ack.
        /// </summary>
        private static bool SendDataHead(IPAddress ip, eInfoType msgType, ushort msgTag, ushort msgNum, uint msgAck)
        {
            return SendDataHead(ip, msgType, msgTag, default(eTelSubType), msgNum, msgAck);
        }

        public static bool SendDataHead(IPAddress ip, eInfoType msgType, ushort msgTag, eDanteSubType msgsubTag, ushort msgNum)
        {
            tagNetMsg netMsg = default(tagNetMsg);
            SetNetMsgHead(ref netMsg, 0, (byte)msgType, (byte)msgsubTag, msgTag, msgNum, 0, 0);
            byte[] msgBytes = DataPack.ToBytes(netMsg);
            return UDP.UdpSend(ip, ref msgBytes, (int)netMsg.msg_len);
        }

        /// <summary>
        /// Also fills msg_totalnum; ProcessDanteDevice uses it to ask for one packet out of a known
        /// total.
        /// </summary>
        public static bool SendDataHead(IPAddress ip, eInfoType msgType, ushort msgTag, eDanteSubType msgsubTag, ushort msgNum, ushort msgTotalNum)
        {
            tagNetMsg netMsg = default(tagNetMsg);
            SetNetMsgHead(ref netMsg, 0, (byte)msgType, (byte)msgsubTag, msgTag, msgNum, msgTotalNum, 0);
            byte[] msgBytes = DataPack.ToBytes(netMsg);
            return UDP.UdpSend(ip, ref msgBytes, (int)netMsg.msg_len);
        }

        public static bool SendDataHead(IPAddress ip, eInfoType msgType, ushort msgTag, eTelSubType msgsubTag, ushort msgNum, uint msgAck)
        {
            tagNetMsg netMsg = default(tagNetMsg);
            SetNetMsgHead(ref netMsg, 0, (byte)msgType, (byte)msgsubTag, msgTag, msgNum, 0, msgAck);
            byte[] msgBytes = DataPack.ToBytes(netMsg);
            return UDP.UdpSend(ip, ref msgBytes, (int)netMsg.msg_len);
        }

        public static bool SendDataHead(IPAddress ip, eInfoType msgType, eCMDType msgsubTag)
        {
            tagNetMsg netMsg = default(tagNetMsg);
            SetNetMsgHead(ref netMsg, 0, (byte)msgType, (byte)msgsubTag, 0, 0, 0, 0);
            byte[] msgBytes = DataPack.ToBytes(netMsg);
            return UDP.UdpSend(ip, ref msgBytes, (int)netMsg.msg_len);
        }

        /// <summary>
        /// Header-only multicast. The result of MutilCastSend is not used, and this method always
        /// returns true.
        /// </summary>
        public static bool SendDataMutilCast(IPEndPoint multAddr, eInfoType msgType)
        {
            tagNetMsg netMsg = default(tagNetMsg);
            SetNetMsgHead(ref netMsg, 0, (byte)msgType, 0, 0, 0, 0, 0);
            byte[] msgBytes = DataPack.ToBytes(netMsg);
            UDP.MutilCastSend(multAddr, msgBytes, (int)netMsg.msg_len);
            return true;
        }
        #endregion

        #region 应答处理
        /// <summary>
        /// Level reports are decoded as an array of 16-bit values from msg_buflen bytes and always
        /// report Success.
        /// </summary>
        private static CorePackData GetMeterLevelResProc(IPAddress ip, ref tagNetMsg stNetMsg)
        {
            CorePackData packData = new CorePackData(ref stNetMsg);
            packData.result = strCode.Success;
            packData.objData = DataPack.ToArray<short>(stNetMsg.msg_data, stNetMsg.msg_buflen);
            packData.msg_tag = (short)stNetMsg.msg_tag;
            return packData;
        }

        /// <summary>
        /// Stops and removes the pending device-info send record for this IP, if there is one; a
        /// reply to a multicast search has none. It then parses the payload and registers the
        /// device. The stored IP text is replaced by the datagram's sender address, and the source
        /// index is recorded.
        /// </summary>
        private static CorePackData GetDevResProc(IPAddress ip, NetData stNetData, ref tagNetMsg stNetMsg)
        {
            CorePackData packData = new CorePackData(ref stNetMsg);
            int index = -1;
            lock (SendRecords)
            {
                foreach (SendReceiveRecord record in SendRecords)
                {
                    if (record != null && record.TargetIP.Equals(ip) && (byte)record.DataType == stNetMsg.msg_type)
                    {
                        // The index is taken before the break, so RemoveAt runs after the loop,
                        // outside the enumeration.
                        index = SendRecords.IndexOf(record);
                        record.Timer.Enabled = false;
                        record.Timer.Stop();
                        break;
                    }
                }
                if (index >= 0)
                {
                    SendRecords.RemoveAt(index);
                }
            }
            SubDevice.devinfo dev = SubDevice.AddNetDevToList((SubDevice.devinfo_t)DataPack.ToStruct(stNetMsg.msg_data, typeof(SubDevice.devinfo_t)));
            if (dev != null)
            {
                dev.MainCtrlInfo.netcfginfo.ncIP = Encoding.ASCII.GetBytes(ip.ToString().Trim());
                dev.sourceIndex = stNetData.SourceIndex;
                packData.objData = dev;
            }
            return packData;
        }

        /// <summary>
        /// Handles GPIO and telephone replies and reassembles multi-packet ones. msg_totalnum 0
        /// gives False, and a single packet (1, 0) is decoded at once and gives True. For more
        /// packets, packet 0 opens a receive record and asks for packet 1. Each later in-order
        /// packet is copied at CurrNum * 1024 and the next one requested, until packet TotalNum - 1
        /// is decoded and True returned.
        /// </summary>
        private static CorePackData RecvDataFromDev(IPAddress ip, ref tagNetMsg stNetMsg)
        {
            CorePackData packData = new CorePackData();
            int retryCount = 0;
            IPAddress targetIP = ip;
            if (stNetMsg.msg_totalnum <= 0)
            {
                packData.result = strCode.False;
                return packData;
            }
            if (stNetMsg.msg_totalnum == 1)
            {
                if (stNetMsg.msg_num == 0)
                {
                    packData.result = strCode.True;
                    if (stNetMsg.msg_type == (byte)eInfoType.MSG_GET_DEV_RES)
                    {
                        SubDevice.devinfo_t devInfo = (SubDevice.devinfo_t)DataPack.ToStruct(stNetMsg.msg_data, typeof(SubDevice.devinfo_t));
                        SubDevice.AddNetDevToList(devInfo);
                        packData.objData = devInfo;
                    }
                    else if (stNetMsg.msg_type == (byte)eInfoType.MSG_GET_GPIO_RES)
                    {
                        SubDevice.gpioinfo_t gpioInfo = (SubDevice.gpioinfo_t)DataPack.ToStruct(stNetMsg.msg_data, typeof(SubDevice.gpioinfo_t));
                        SubDevice.SetDevGpioInfoToList(ip, gpioInfo);
                        packData.objData = gpioInfo;
                    }
                    else if (stNetMsg.msg_type == (byte)eInfoType.MSG_TEL_RES)
                    {
                        packData.objData = Encoding.ASCII.GetString(stNetMsg.msg_data).Trim('\0').Trim('\n').Trim('\r');
                    }
                    return packData;
                }
                packData.result = strCode.False;
                return packData;
            }
            SendReceiveRecord record = new SendReceiveRecord();
            tagNetMsg reqMsg = default(tagNetMsg);
            if (stNetMsg.msg_num == 0)
            {
                // A total length beyond msg_totalnum * 1024, or a first packet longer than the
                // total, is refused before any buffer is allocated.
                if (!IsValidTotalLen(stNetMsg.msg_totallen, stNetMsg.msg_totalnum) || stNetMsg.msg_buflen > stNetMsg.msg_totallen)
                {
                    packData.result = strCode.False;
                    return packData;
                }
                byte reqSub;
                if (stNetMsg.msg_type == (byte)eInfoType.MSG_TEL_RES)
                {
                    // Telephone response subtypes sit one above their requests, so the request
                    // subtype is msg_sub - 1. A MSG_TEL_PB_GET_RES of 14 asks again with
                    // MSG_TEL_PB_GET_REQ 13.
                    reqSub = (byte)(stNetMsg.msg_sub - 1);
                }
                else
                {
                    reqSub = stNetMsg.msg_sub;
                }
                // The request type is msg_type - 1, which relies on each response being numbered
                // one above its request; MSG_GET_GPIO_RES 35 is answered with MSG_GET_GPIO_REQ 34.
                SetNetMsgHead(ref reqMsg, stNetMsg.msg_totallen, (byte)(stNetMsg.msg_type - 1), reqSub, stNetMsg.msg_tag, 1, stNetMsg.msg_totalnum, 0);
                record.DataLen = stNetMsg.msg_totallen;
                record.DataType = (eInfoType)stNetMsg.msg_type;
                record.PacketLen = MSG_DATA_LEN;
                record.CurrNum = 1;
                record.TargetIP = targetIP;
                record.TotalNum = stNetMsg.msg_totalnum;
                // Retries through DownloadHeaderTimer_Elapsed, which removes the record from
                // RecvRecords once the limit is passed.
                record.Timer = new NganTimer(1000d, 6u);
                record.Timer.Elapsed += new ElapsedEventHandler(DownloadHeaderTimer_Elapsed);
                record.Timer.Enabled = false;
                record.DataTag = stNetMsg.msg_tag;
                record.OtherInfo = 0;
                record.Data = new byte[stNetMsg.msg_totallen];
                // Packet 0's data fills the start of the buffer. The earlier check that msg_buflen
                // is not greater than msg_totallen keeps this copy inside it.
                Array.ConstrainedCopy(stNetMsg.msg_data, 0, record.Data, 0, (int)stNetMsg.msg_buflen);
                retryCount = 1;
                record.Timer.SetParamObject(0, reqMsg);
                record.Timer.SetParamObject(1, record);
                record.Timer.SetParamObject(2, retryCount);
                record.Timer.ParamString = targetIP;
                AddRecordtoRcvlist(record);
                byte[] reqBytes = DataPack.ToBytes(reqMsg);
                UDP.UdpSend(targetIP, ref reqBytes, (int)reqMsg.msg_len);
                record.Timer.Enabled = true;
                record.Timer.Start();
                packData.result = strCode.True;
                return packData;
            }
            // Later packets reuse the record opened by packet 0, found by the sender IP and reply
            // type.
            lock (RecvRecords)
            {
                foreach (SendReceiveRecord rcvRecord in RecvRecords)
                {
                    record = rcvRecord;
                    if (record.TargetIP.Equals(ip) && (byte)record.DataType == stNetMsg.msg_type)
                    {
                        record.Timer.Stop();
                        record.Timer.Enabled = false;
                        bool isTel = stNetMsg.msg_type == (byte)eInfoType.MSG_TEL_RES;
                        // The failure signal differs by type: a nonzero subtype for ordinary
                        // replies, and a nonzero ack for telephone replies, whose subtype names
                        // the operation.
                        if (!isTel && stNetMsg.msg_sub != 0 || isTel && stNetMsg.msg_ack != 0)
                        {
                            RecvRecords.Remove(record);
                            packData.result = strCode.False;
                            return packData;
                        }
                        // In sequence means msg_num equals CurrNum and does not go past the last
                        // packet. With 3 packets, packets 1 and 2 are accepted in that order only.
                        if ((!isTel && stNetMsg.msg_sub == 0 || isTel && stNetMsg.msg_ack == 0) && stNetMsg.msg_num == record.CurrNum && stNetMsg.msg_num <= (ushort)(record.TotalNum - 1))
                        {
                            // The packet must fit inside the buffer sized from packet 0's total;
                            // otherwise the record is dropped and False returned.
                            if (!FitsInBuffer(record.Data, (long)record.CurrNum * record.PacketLen, stNetMsg.msg_buflen))
                            {
                                RecvRecords.Remove(record);
                                packData.result = strCode.False;
                                return packData;
                            }
                            Array.ConstrainedCopy(stNetMsg.msg_data, 0, record.Data, record.CurrNum * (int)record.PacketLen, (int)stNetMsg.msg_buflen);
                            // The final packet decodes the whole buffer by type. Phone-book and
                            // log arrays are read from DataLen bytes and handed to SubDevice
                            // together with the tag.
                            if (stNetMsg.msg_num == (ushort)(record.TotalNum - 1))
                            {
                                if (stNetMsg.msg_type == (byte)eInfoType.MSG_GET_DEV_RES)
                                {
                                    SubDevice.devinfo_t devInfo = (SubDevice.devinfo_t)DataPack.ToStruct(record.Data, typeof(SubDevice.devinfo_t));
                                    SubDevice.AddNetDevToList(devInfo);
                                    packData.objData = devInfo;
                                }
                                else if (stNetMsg.msg_type == (byte)eInfoType.MSG_GET_GPIO_RES)
                                {
                                    SubDevice.gpioinfo_t gpioInfo = (SubDevice.gpioinfo_t)DataPack.ToStruct(record.Data, typeof(SubDevice.gpioinfo_t));
                                    SubDevice.SetDevGpioInfoToList(ip, gpioInfo);
                                    packData.objData = gpioInfo;
                                }
                                else if (isTel && stNetMsg.msg_sub == (byte)eTelSubType.MSG_TEL_PB_GET_RES)
                                {
                                    SubDevice.PBInfo_t[] pbInfos = DataPack.ToArray<SubDevice.PBInfo_t>(record.Data, record.DataLen);
                                    SubDevice.SetPBInfoToList(ip, ref pbInfos, stNetMsg.msg_tag);
                                    packData.objData = pbInfos;
                                }
                                else if (isTel && stNetMsg.msg_sub == (byte)eTelSubType.MSG_TEL_LOG_GET_RES)
                                {
                                    SubDevice.LogInfo_t[] logInfos = DataPack.ToArray<SubDevice.LogInfo_t>(record.Data, record.DataLen);
                                    SubDevice.SetTelLogInfoToList(ip, ref logInfos, stNetMsg.msg_tag);
                                    packData.objData = logInfos;
                                }
                                else if (isTel)
                                {
                                    packData.objData = Encoding.ASCII.GetString(stNetMsg.msg_data).Trim('\0').Trim('\n').Trim('\r');
                                }
                                // Removing the record and returning at once ends the foreach
                                // before it can enumerate the changed list.
                                RecvRecords.Remove(record);
                                packData.result = strCode.True;
                                return packData;
                            }
                            byte reqSub;
                            if (isTel)
                            {
                                reqSub = (byte)(stNetMsg.msg_sub - 1);
                            }
                            else
                            {
                                reqSub = stNetMsg.msg_sub;
                            }
                            record.CurrNum++;
                            SetNetMsgHead(ref reqMsg, record.DataLen, (byte)(stNetMsg.msg_type - 1), reqSub, (ushort)record.DataTag, record.CurrNum, record.TotalNum, record.OtherInfo);
                            retryCount = 1;
                            record.Timer.SetParamObject(0, reqMsg);
                            record.Timer.SetParamObject(1, record);
                            record.Timer.SetParamObject(2, retryCount);
                            record.Timer.ParamString = ip;
                            byte[] reqBytes = DataPack.ToBytes(reqMsg);
                            UDP.UdpSend(ip, ref reqBytes, (int)reqMsg.msg_len);
                            record.Timer.Enabled = true;
                            record.Timer.Start();
                        }
                        else
                        {
                            // A packet out of turn is not taken; the retry for the awaited one goes on.
                            record.Timer.Enabled = true;
                            record.Timer.Start();
                        }
                        // An accepted intermediate packet still returns False; only the final
                        // packet returns True.
                        packData.result = strCode.False;
                        return packData;
                    }
                }
            }
            packData.result = strCode.False;
            return packData;
        }

        /// <summary>
        /// Stops and removes the pending login record, then maps the subtype. 0 stores the returned
        /// user info and marks the device online. 1 gives UserOrNameError, 8 (MSG_DEVICELOADING)
        /// gives DeviceLoading, 2 gives UserIsOnLine, and anything else gives UserOrNameError.
        /// </summary>
        private static CorePackData LoginResProc(IPAddress ip, ref tagNetMsg stNetMsg)
        {
            CorePackData packData = new CorePackData();
            strCode result;
            int index = -1;
            lock (SendRecords)
            {
                foreach (SendReceiveRecord record in SendRecords)
                {
                    if (record.TargetIP.Equals(ip) && (byte)record.DataType == stNetMsg.msg_type)
                    {
                        record.Timer.Enabled = false;
                        record.Timer.Stop();
                        index = SendRecords.IndexOf(record);
                        break;
                    }
                }
                if (index >= 0)
                {
                    SendRecords.RemoveAt(index);
                }
            }
            if (stNetMsg.msg_sub == 0)
            {
                SubDevice.tagUserInfo userInfo = (SubDevice.tagUserInfo)DataPack.ToStruct(stNetMsg.msg_data, typeof(SubDevice.tagUserInfo));
                SubDevice.SetUserInfo(ip, ref userInfo);
                SubDevice.SetDevOnLine(ip);
                packData.objData = userInfo;
                result = strCode.Success;
            }
            else if (stNetMsg.msg_sub == 1)
            {
                result = strCode.UserOrNameError;
            }
            else if (stNetMsg.msg_sub == (byte)eSubType.MSG_DEVICELOADING)
            {
                result = strCode.DeviceLoading;
            }
            else if (stNetMsg.msg_sub == 2)
            {
                result = strCode.UserIsOnLine;
            }
            else
            {
                result = strCode.UserOrNameError;
            }
            packData.result = result;
            return packData;
        }

        /// <summary>
        /// Only a device that is currently online can log out. Subtypes 0, 2 and 3 mark it offline
        /// with OffSuccess, OffForce and UserIsOnLine. Subtype 1 gives OffSuccess but leaves it
        /// online, and other subtypes or offline devices give OffFail.
        /// </summary>
        private static CorePackData LogoutResProc(IPAddress ip, ref tagNetMsg stNetMsg)
        {
            CorePackData packData = new CorePackData();
            packData.IP = ip;
            if (SubDevice.IsDevOnLine(ip))
            {
                if (stNetMsg.msg_sub == 0)
                {
                    SubDevice.SetDevOffLine(ip);
                    packData.result = strCode.OffSuccess;
                }
                else if (stNetMsg.msg_sub == 2)
                {
                    SubDevice.SetDevOffLine(ip);
                    packData.result = strCode.OffForce;
                }
                else if (stNetMsg.msg_sub == 1)
                {
                    packData.result = strCode.OffSuccess;
                }
                else if (stNetMsg.msg_sub == 3)
                {
                    SubDevice.SetDevOffLine(ip);
                    packData.result = strCode.UserIsOnLine;
                }
                else
                {
                    packData.result = strCode.OffFail;
                }
            }
            else
            {
                packData.result = strCode.OffFail;
            }
            return packData;
        }

        /// <summary>
        /// Refreshes the online counter of an online device. With res true it also answers with
        /// MSG_KEEP_RES carrying the stored user info and reports whether that send succeeded.
        /// Offline devices get Failure and no answer.
        /// </summary>
        private static CorePackData KeepReqProc(IPAddress ip, ref tagNetMsg stNetMsg, bool res)
        {
            CorePackData packData = new CorePackData();
            packData.result = strCode.Failure;
            IPAddress devIP = ip;
            if (SubDevice.IsDevOnLine(devIP))
            {
                SubDevice.SetOnlinePlus(devIP);
                if (res)
                {
                    SubDevice.tagUserInfo userInfo = SubDevice.GetUserInfo(devIP);
                    packData.result = SendData(ip, userInfo, eInfoType.MSG_KEEP_RES) ? strCode.Success : strCode.Failure;
                }
            }
            return packData;
        }

        /// <summary>
        /// UploadTopoMat starts its upload with a header-only message, which is why firstMsgNoData
        /// is false here; objData carries the acknowledgement itself.
        /// </summary>
        private static CorePackData TopoMatUpResProc(IPAddress ip, ref tagNetMsg msg, int timeout)
        {
            return new CorePackData { result = SendPackData(ip, ref msg, eInfoType.MSG_PC_TOPO_UP_REQ, false), objData = msg };
        }

        /// <summary>
        /// Batch download. Packet 0, the header reply, cancels any unfinished batch, retires the
        /// header record in RecvRecords and requests every packet from 1 to msg_totalnum at once.
        /// Later packets fill their slots, and when all have arrived they are joined in order,
        /// optionally parsed and saved. pktnum and TopoMatDownRecord are static, so only one batch
        /// can run at a time.
        /// </summary>
        private static CorePackData BatchTopoMatDownProc(IPAddress ip, ref tagNetMsg msg, int timeout)
        {
            CorePackData packData = new CorePackData();
            byte type = msg.msg_type;
            if (msg.msg_num == 0)
            {
                // A new packet 0 restarts the count and stops the timers of any unfinished batch
                // before its records are discarded.
                pktnum = 0;
                if (TopoMatDownRecord.Count > 0)
                {
                    for (int i = 0; i < TopoMatDownRecord.Count; i++)
                    {
                        TopoMatDownRecord[i].Timer.Stop();
                        TopoMatDownRecord[i].Timer.Enabled = false;
                    }
                    TopoMatDownRecord.Clear();
                }
                // The header request registered by SendDownDataMsg is retired here, and the
                // per-packet records take over.
                lock (RecvRecords)
                {
                    SendReceiveRecord rcvRecord = RecvRecords.FirstOrDefault(rcv => rcv.TargetIP.Equals(ip) && (byte)rcv.DataType == type);
                    if (rcvRecord != null)
                    {
                        rcvRecord.Timer.Stop();
                        rcvRecord.Timer.Enabled = false;
                        RecvRecords.Remove(rcvRecord);
                    }
                }
                // Request i gets record index i - 1. With msg_totalnum 3, requests 1, 2 and 3 go
                // out back to back rather than one per reply.
                for (int i = 1; i <= msg.msg_totalnum; i++)
                {
                    tagNetMsg reqMsg = default(tagNetMsg);
                    SetNetMsgHead(ref reqMsg, msg.msg_totallen, (byte)eInfoType.MSG_PC_TOPO_DOWN_REQ, 0, msg.msg_tag, (ushort)i, msg.msg_totalnum, msg.msg_ack);
                    SendReceiveRecord record = new SendReceiveRecord();
                    record.CurrNum = (ushort)i;
                    record.DataTag = msg.msg_tag;
                    record.DataType = eInfoType.MSG_PC_TOPO_DOWN_RES;
                    record.TotalNum = msg.msg_totalnum;
                    record.OtherInfo = msg.msg_ack;
                    record.TargetIP = ip;
                    record.Timer = new NganTimer(500d, 25, 3u);
                    record.Timer.Elapsed += new ElapsedEventHandler(RecordTimer_Elapsed);
                    record.Timer.ParamString = ip;
                    record.Timer.SetParamObject(0, reqMsg);
                    record.Timer.SetParamObject(1, record);
                    // Slot 2 starts at 1 as in the other send paths; RecordTimer_Elapsed compares
                    // it with TimeoutCount.
                    record.Timer.SetParamObject(2, 1);
                    TopoMatDownRecord.Add(record);
                    byte[] reqBytes = DataPack.ToBytes(reqMsg);
                    UDP.UdpSend(ip, ref reqBytes, (int)reqMsg.msg_len);
                    record.Timer.Enabled = true;
                    record.Timer.Start();
                }
                packData.result = strCode.Continue;
                // msg_num is overwritten with pktnum, which is 0 here, so objData reports how many
                // packets have arrived rather than a packet number.
                msg.msg_num = (ushort)pktnum;
                packData.objData = msg;
                return packData;
            }
            // A packet is taken only when it belongs to the current batch, with count and number
            // in range. Its total length must be plausible, it must carry data, and its slot must
            // still be empty. A repeated packet therefore falls through to Interrupt.
            if (msg.msg_num > 0 && TopoMatDownRecord.Count == msg.msg_totalnum && msg.msg_num <= TopoMatDownRecord.Count && IsValidTotalLen(msg.msg_totallen, msg.msg_totalnum) && msg.msg_buflen > 0 && TopoMatDownRecord[msg.msg_num - 1].DataLen == 0)
            {
                SendReceiveRecord record = TopoMatDownRecord[msg.msg_num - 1];
                if (msg.msg_sub == 2)
                {
                    packData.result = strCode.Interrupt;
                    return packData;
                }
                if (msg.msg_sub == 1)
                {
                    record.Timer.Enabled = false;
                    record.Timer.Stop();
                    packData.result = strCode.Failure;
                    return packData;
                }
                if (msg.msg_sub == 0)
                {
                    record.Timer.Stop();
                    record.Timer.Enabled = false;
                    // DataLen becomes nonzero here, which marks the slot as filled for the
                    // duplicate check above.
                    record.DataLen = msg.msg_buflen;
                    record.Data = new byte[msg.msg_buflen];
                    record.Timer.SetParamObject(0, msg);
                    Array.Copy(msg.msg_data, record.Data, (long)msg.msg_buflen);
                    // pktnum counts distinct packets, so arrival order does not matter; the batch
                    // completes when it reaches msg_totalnum.
                    pktnum++;
                    if (pktnum == msg.msg_totalnum)
                    {
                        // Slots are joined by index, not by arrival. Each slot's length is checked
                        // against the msg_totallen buffer, so parts that add up to more give
                        // DataErr.
                        byte[] allData = new byte[msg.msg_totallen];
                        int offset = 0;
                        for (int i = 0; i < pktnum; i++)
                        {
                            if (TopoMatDownRecord[i].DataLen > 0)
                            {
                                if (!FitsInBuffer(allData, offset, TopoMatDownRecord[i].DataLen))
                                {
                                    packData.result = strCode.DataErr;
                                    return packData;
                                }
                                Array.ConstrainedCopy(TopoMatDownRecord[i].Data, 0, allData, offset, (int)TopoMatDownRecord[i].DataLen);
                                offset += (int)TopoMatDownRecord[i].DataLen;
                            }
                        }
                        // When the tag's high byte is 0xFF, as with the 0xFF00 tag used for
                        // 255/255 elsewhere in this class, the data is parsed as a
                        // topomatStruct_t. It is then stored on the device and validated. Other
                        // tags skip parsing.
                        if ((msg.msg_tag & 0xFF00) == 0xFF00)
                        {
                            int position = 0;
                            Topo_S.topomatStruct_t topomat = default(Topo_S.topomatStruct_t);
                            topomat.FromBytes(allData, ref position);
                            SubDevice.SetDevTopomatStruct(ip, ref topomat);
                            packData.objData = topomat;
                            if (!DataPack.CheckTopoValid(topomat.TopoFileData))
                            {
                                packData.result = strCode.DataErr;
                                return packData;
                            }
                        }
                        string savePath;
                        // The file is written only when a save path is set and its directory
                        // exists. The path is then cleared so the next download does not overwrite
                        // the file.
                        if (SubDevice.GetDevTopoSavePath(ip, out savePath) && savePath != null && savePath != "" && Directory.GetParent(savePath).Exists)
                        {
                            File.WriteAllBytes(savePath, allData);
                            SubDevice.SetDevTopoSavePath(ip, "");
                        }
                        packData.result = strCode.Complete;
                        // Resetting pktnum and clearing the list leaves an empty state for the
                        // next batch. Each packet's timer was already stopped when that packet
                        // arrived.
                        pktnum = 0;
                        TopoMatDownRecord.Clear();
                        return packData;
                    }
                    packData.result = strCode.Continue;
                    msg.msg_num = (ushort)pktnum;
                    packData.objData = msg;
                    return packData;
                }
            }
            // Unmatched and duplicate packets end here, and the current count is still reported in
            // msg_num.
            packData.result = strCode.Interrupt;
            msg.msg_num = (ushort)pktnum;
            packData.objData = msg;
            return packData;
        }

        /// <summary>
        /// Retry handler for batch packets. While the count does not exceed TimeoutCount, it
        /// resends the packet and increments the count without stopping or restarting the timer.
        /// Past the limit it stops every batch timer and posts TimeOut for the record's type and
        /// IP.
        /// </summary>
        private static void RecordTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            NganTimer timer = (NganTimer)sender;
            tagNetMsg netMsg = (tagNetMsg)timer.GetParamObject(0);
            SendReceiveRecord record = (SendReceiveRecord)timer.GetParamObject(1);
            int retryCount = (int)timer.GetParamObject(2);
            if (retryCount > timer.TimeoutCount)
            {
                if (TopoMatDownRecord.Count > 0)
                {
                    for (int i = 0; i < TopoMatDownRecord.Count; i++)
                    {
                        TopoMatDownRecord[i].Timer.Stop();
                        TopoMatDownRecord[i].Timer.Enabled = false;
                    }
                }
                CorePackData packData = new CorePackData();
                packData.messageType = record.DataType;
                packData.result = strCode.TimeOut;
                packData.IP = record.TargetIP;
                SendRecords.Add(record);
                AddDataToList2(packData);
                return;
            }
            timer.SetParamObject(2, retryCount + 1);
            byte[] msgBytes = DataPack.ToBytes(netMsg);
            UDP.UdpSend(timer.ParamString, ref msgBytes, (int)netMsg.msg_len);
        }

        /// <summary>
        /// Reassembles the local info download started by ProcessDanteLocal. The record is found by
        /// IP, type and the DataTag DT_DEV_GET_LOCAL_REQ that SendDownDataMsg stored. Packet 0 sets
        /// the totals, copies its data and asks for packet 1, and each later in-order packet is
        /// copied at CurrNum * 1024 before the next is requested. Packet TotalNum - 1 decodes the
        /// buffer as dante_local_t.
        /// </summary>
        private static CorePackData DanteLocalDownProc(IPAddress ip, ref tagNetMsg msg)
        {
            CorePackData packData = new CorePackData();
            lock (RecvRecords)
            {
                byte type = msg.msg_type;
                SendReceiveRecord record = RecvRecords.FirstOrDefault(rcv => rcv.TargetIP.Equals(ip) && (byte)rcv.DataType == type && rcv.DataTag == (uint)eDanteSubType.DT_DEV_GET_LOCAL_REQ);
                if (record != null && msg.msg_sub == (byte)eDanteSubType.DT_DEV_GET_LOCAL_RES)
                {
                    record.Timer.Stop();
                    record.Timer.Enabled = false;
                    // Packet 0 can arrive for a record created with TotalNum 0, because the header
                    // reply is what supplies the real totals.
                    if (msg.msg_num == 0)
                    {
                        if (!IsValidTotalLen(msg.msg_totallen, msg.msg_totalnum) || msg.msg_buflen > msg.msg_totallen)
                        {
                            RecvRecords.Remove(record);
                            packData.result = strCode.Failure;
                            return packData;
                        }
                        tagNetMsg reqMsg = default(tagNetMsg);
                        record.CurrNum = 1;
                        SetNetMsgHead(ref reqMsg, msg.msg_totallen, (byte)eInfoType.MSG_DANTE_REQ, (byte)eDanteSubType.DT_DEV_GET_LOCAL_REQ, msg.msg_tag, record.CurrNum, msg.msg_totalnum, msg.msg_ack);
                        record.OtherInfo = msg.msg_ack;
                        record.DataLen = msg.msg_totallen;
                        record.TotalNum = msg.msg_totalnum;
                        // DataTag takes the reply's tag here, while the lookup above requires
                        // DataTag to equal DT_DEV_GET_LOCAL_REQ (16). Later packets are therefore
                        // found only when the device sends that same tag.
                        record.DataTag = msg.msg_tag;
                        record.Data = new byte[msg.msg_totallen];
                        int retryCount = 1;
                        record.Timer.SetParamObject(0, reqMsg);
                        record.Timer.SetParamObject(1, record);
                        record.Timer.SetParamObject(2, retryCount);
                        record.Timer.ParamString = ip;
                        byte[] reqBytes = DataPack.ToBytes(reqMsg);
                        UDP.UdpSend(ip, ref reqBytes, (int)reqMsg.msg_len);
                        record.Timer.Enabled = true;
                        record.Timer.Start();
                        packData.result = strCode.Continue;
                        packData.objData = msg;
                        Array.ConstrainedCopy(msg.msg_data, 0, record.Data, 0, (int)msg.msg_buflen);
                        return packData;
                    }
                    // Later packets must carry packet 0's ack and arrive in order, below the
                    // packet count.
                    if (record.OtherInfo == msg.msg_ack && msg.msg_sub == (byte)eDanteSubType.DT_DEV_GET_LOCAL_RES && msg.msg_num == record.CurrNum && msg.msg_num < record.TotalNum)
                    {
                        if (!FitsInBuffer(record.Data, (long)record.CurrNum * record.PacketLen, msg.msg_buflen))
                        {
                            RecvRecords.Remove(record);
                            packData.result = strCode.Failure;
                            return packData;
                        }
                        Array.ConstrainedCopy(msg.msg_data, 0, record.Data, record.CurrNum * (int)record.PacketLen, (int)msg.msg_buflen);
                        tagNetMsg reqMsg = default(tagNetMsg);
                        record.CurrNum++;
                        SetNetMsgHead(ref reqMsg, record.DataLen, (byte)eInfoType.MSG_DANTE_REQ, (byte)eDanteSubType.DT_DEV_GET_LOCAL_REQ, (ushort)record.DataTag, record.CurrNum, record.TotalNum, record.OtherInfo);
                        int retryCount = 1;
                        record.Timer.SetParamObject(0, reqMsg);
                        record.Timer.SetParamObject(1, record);
                        record.Timer.SetParamObject(2, retryCount);
                        record.Timer.ParamString = ip;
                        byte[] reqBytes = DataPack.ToBytes(reqMsg);
                        UDP.UdpSend(ip, ref reqBytes, (int)reqMsg.msg_len);
                        // The next request is sent even after the final packet, but its timer is
                        // restarted only while packets remain.
                        if (msg.msg_num + 1 < record.TotalNum)
                        {
                            record.Timer.Enabled = true;
                            record.Timer.Start();
                        }
                        if (msg.msg_num + 1 == record.TotalNum)
                        {
                            packData.objData = DataPack.ToStruct(record.Data, typeof(SubDevice.dante_local_t));
                            RecvRecords.Remove(record);
                            packData.subType = (byte)eDanteSubType.DT_DEV_GET_LOCAL_RES;
                            packData.result = strCode.Complete;
                            return packData;
                        }
                        packData.result = strCode.Continue;
                        packData.objData = msg;
                        return packData;
                    }
                    // A packet out of order is ignored and the timer restarted, so the pending
                    // request is retried.
                    record.Timer.Enabled = true;
                    record.Timer.Start();
                }
            }
            packData.result = strCode.Failure;
            return packData;
        }

        /// <summary>
        /// Same scheme for the remote device list, keyed by DT_NET_GET_DEVICE_REQ (1). The
        /// difference is that a single-packet reply with msg_totalnum 1 is decoded at once as an
        /// array of dante_remote_t.
        /// </summary>
        private static CorePackData DanteDeviceDownProc(IPAddress ip, ref tagNetMsg msg)
        {
            CorePackData packData = new CorePackData();
            lock (RecvRecords)
            {
                byte type = msg.msg_type;
                SendReceiveRecord record = RecvRecords.FirstOrDefault(rcv => rcv.TargetIP.Equals(ip) && (byte)rcv.DataType == type && rcv.DataTag == (uint)eDanteSubType.DT_NET_GET_DEVICE_REQ);
                if (record != null && msg.msg_sub == (byte)eDanteSubType.DT_NET_GET_DEVICE_RES)
                {
                    record.Timer.Stop();
                    record.Timer.Enabled = false;
                    // Multi-packet replies are opened here, and the single-packet case is handled
                    // just below.
                    if (msg.msg_num == 0 && msg.msg_totalnum > 1)
                    {
                        if (!IsValidTotalLen(msg.msg_totallen, msg.msg_totalnum) || msg.msg_buflen > msg.msg_totallen)
                        {
                            RecvRecords.Remove(record);
                            packData.result = strCode.Failure;
                            return packData;
                        }
                        tagNetMsg reqMsg = default(tagNetMsg);
                        record.CurrNum = 1;
                        SetNetMsgHead(ref reqMsg, msg.msg_totallen, (byte)eInfoType.MSG_DANTE_REQ, (byte)eDanteSubType.DT_NET_GET_DEVICE_REQ, msg.msg_tag, record.CurrNum, msg.msg_totalnum, msg.msg_ack);
                        record.OtherInfo = msg.msg_ack;
                        record.DataLen = msg.msg_totallen;
                        record.TotalNum = msg.msg_totalnum;
                        record.DataTag = msg.msg_tag;
                        record.Data = new byte[msg.msg_totallen];
                        int retryCount = 1;
                        record.Timer.SetParamObject(0, reqMsg);
                        record.Timer.SetParamObject(1, record);
                        record.Timer.SetParamObject(2, retryCount);
                        record.Timer.ParamString = ip;
                        byte[] reqBytes = DataPack.ToBytes(reqMsg);
                        UDP.UdpSend(ip, ref reqBytes, (int)reqMsg.msg_len);
                        record.Timer.Enabled = true;
                        record.Timer.Start();
                        packData.result = strCode.Continue;
                        packData.objData = msg;
                        Array.ConstrainedCopy(msg.msg_data, 0, record.Data, 0, (int)msg.msg_buflen);
                        return packData;
                    }
                    if (msg.msg_num == 0 && msg.msg_totalnum == 1)
                    {
                        packData.objData = DataPack.ToArray<SubDevice.dante_remote_t>(msg.msg_data, msg.msg_buflen);
                        RecvRecords.Remove(record);
                        packData.subType = (byte)eDanteSubType.DT_NET_GET_DEVICE_RES;
                        packData.result = strCode.Complete;
                        return packData;
                    }
                    // Later packets must carry packet 0's ack and arrive in order; the final one
                    // decodes DataLen bytes as an array.
                    if (record.OtherInfo == msg.msg_ack && msg.msg_num == record.CurrNum && msg.msg_num < record.TotalNum)
                    {
                        if (!FitsInBuffer(record.Data, (long)record.CurrNum * record.PacketLen, msg.msg_buflen))
                        {
                            RecvRecords.Remove(record);
                            packData.result = strCode.Failure;
                            return packData;
                        }
                        Array.ConstrainedCopy(msg.msg_data, 0, record.Data, record.CurrNum * (int)record.PacketLen, (int)msg.msg_buflen);
                        tagNetMsg reqMsg = default(tagNetMsg);
                        record.CurrNum++;
                        SetNetMsgHead(ref reqMsg, record.DataLen, (byte)eInfoType.MSG_DANTE_REQ, (byte)eDanteSubType.DT_NET_GET_DEVICE_REQ, (ushort)record.DataTag, record.CurrNum, record.TotalNum, record.OtherInfo);
                        int retryCount = 1;
                        record.Timer.SetParamObject(0, reqMsg);
                        record.Timer.SetParamObject(1, record);
                        record.Timer.SetParamObject(2, retryCount);
                        record.Timer.ParamString = ip;
                        byte[] reqBytes = DataPack.ToBytes(reqMsg);
                        UDP.UdpSend(ip, ref reqBytes, (int)reqMsg.msg_len);
                        if (msg.msg_num + 1 < record.TotalNum)
                        {
                            record.Timer.Enabled = true;
                            record.Timer.Start();
                        }
                        if (msg.msg_num + 1 == record.TotalNum)
                        {
                            packData.objData = DataPack.ToArray<SubDevice.dante_remote_t>(record.Data, record.DataLen);
                            RecvRecords.Remove(record);
                            packData.subType = (byte)eDanteSubType.DT_NET_GET_DEVICE_RES;
                            packData.result = strCode.Complete;
                            return packData;
                        }
                        packData.result = strCode.Continue;
                        packData.objData = msg;
                        return packData;
                    }
                    record.Timer.Enabled = true;
                    record.Timer.Start();
                }
            }
            packData.result = strCode.Failure;
            return packData;
        }

        /// <summary>
        /// Sends the next firmware chunk on each acknowledgement. After the header-only first
        /// message of UpgradeDev, chunk k goes out as msg_num k + 1. For 2500 bytes in 3 chunks,
        /// acks 0, 1 and 2 send 1024, 1024 and 452 bytes, and ack 3, equal to TotalNum, completes.
        /// A nonzero subtype gives Interrupt, and no matching record gives False.
        /// </summary>
        public static CorePackData UpdateImageProc(IPAddress ip, ref tagNetMsg msg)
        {
            CorePackData packData = new CorePackData();
            int index = -1;
            lock (SendRecords)
            {
                foreach (SendReceiveRecord record in SendRecords)
                {
                    if (record.TargetIP.Equals(ip) && (byte)record.DataType == msg.msg_type)
                    {
                        index = SendRecords.IndexOf(record);
                        if (index < 0)
                        {
                            packData.result = strCode.Failure;
                            return packData;
                        }
                        record.Timer.Stop();
                        record.Timer.Enabled = false;
                        record.Timer.Elapsed -= new ElapsedEventHandler(UploadTimer_Elapsed);
                        // The chunk index is CurrNum before its increment, which equals the
                        // acknowledged msg_num.
                        if (msg.msg_sub == 0 && msg.msg_num == record.CurrNum && msg.msg_num < record.TotalNum)
                        {
                            tagNetMsg nextMsg = default(tagNetMsg);
                            byte[] packetBuffer = new byte[MSG_DATA_LEN];
                            // Only the chunk for the last ack before completion is short: DataLen
                            // - msg_num * 1024.
                            uint packetLen = msg.msg_num + 1 == record.TotalNum ? (uint)(record.DataLen - msg.msg_num * MSG_DATA_LEN) : MSG_DATA_LEN;
                            Array.ConstrainedCopy(record.Data, record.CurrNum * MSG_DATA_LEN, packetBuffer, 0, (int)packetLen);
                            record.CurrNum++;
                            SetNetMsg(ref nextMsg, packetLen, record.DataLen, (byte)eInfoType.MSG_PC_IMAGE_UP_REQ, 0, (ushort)record.DataTag, record.CurrNum, record.TotalNum, record.OtherInfo, ref packetBuffer);
                            int retryCount = 1;
                            record.Timer.SetParamObject(0, nextMsg);
                            record.Timer.SetParamObject(1, record);
                            record.Timer.SetParamObject(2, retryCount);
                            byte[] nextBytes = DataPack.ToBytes(nextMsg);
                            UDP.UdpSend(record.TargetIP, ref nextBytes, (int)nextMsg.msg_len);
                            record.Timer.Elapsed += new ElapsedEventHandler(UploadTimer_Elapsed);
                            record.Timer.Enabled = true;
                            record.Timer.Start();
                            packData.result = strCode.Continue;
                            packData.objData = msg;
                            return packData;
                        }
                        if (msg.msg_sub != 0)
                        {
                            SendRecords.RemoveAt(index);
                            packData.result = strCode.Interrupt;
                            return packData;
                        }
                        else if (msg.msg_num == record.TotalNum)
                        {
                            SendRecords.RemoveAt(index);
                            packData.result = strCode.Complete;
                            return packData;
                        }
                    }
                }
            }
            packData.result = strCode.False;
            return packData;
        }

        /// <summary>
        /// DSP image, topology save and topology load replies only report success for subtype 0 and
        /// failure otherwise.
        /// </summary>
        public static CorePackData DspUpdateImageProc(IPAddress ip, ref tagNetMsg msg)
        {
            CorePackData packData = new CorePackData();
            if (msg.msg_sub == 0)
            {
                packData.result = strCode.Success;
            }
            else
            {
                packData.result = strCode.Failure;
            }
            return packData;
        }

        public static CorePackData TopoSaveProc(IPAddress ip, ref tagNetMsg msg)
        {
            CorePackData packData = new CorePackData();
            if (msg.msg_sub == 0)
            {
                packData.result = strCode.Success;
            }
            else
            {
                packData.result = strCode.Failure;
            }
            return packData;
        }

        private static CorePackData TopoLoadResProc(IPAddress ip, ref tagNetMsg msg)
        {
            CorePackData packData = new CorePackData();
            if (msg.msg_sub == 0)
            {
                packData.result = strCode.Success;
            }
            else
            {
                packData.result = strCode.Failure;
            }
            return packData;
        }

        /// <summary>
        /// Works only for online devices. A change with subtype 0 from another host, or any
        /// simulation change (subtype 161), is applied to the cached topology through ParmControl.
        /// This host's own changes give NoExist, because SetVertex applies them locally before
        /// sending.
        /// </summary>
        private static CorePackData SetVertexResProc(IPAddress ip, ref tagNetMsg msg)
        {
            CorePackData packData = new CorePackData();
            if (!SubDevice.IsDevOnLine(ip))
            {
                packData.result = strCode.UserOrNameError;
                return packData;
            }
            // && binds tighter than ||, so the simulation subtype is accepted whatever msg_src
            // holds.
            if (msg.msg_sub == 0 && msg.msg_src != UDP.LocalIP.Address || msg.msg_sub == (byte)eSubType.MSG_PANEL_SIMULATION)
            {
                SubDevice.devinfo devInfo;
                if (SubDevice.GetDevInfo(ip, out devInfo))
                {
                    int position = 0;
                    ParmControl.cmd_data cmdData = default(ParmControl.cmd_data);
                    cmdData.FromBytes(msg.msg_data, ref position);
                    ParmControl.SetVertexResProc(ref devInfo.topomatStruct.TopoFileData, ip, cmdData);
                    packData.objData = cmdData;
                }
                packData.result = strCode.Success;
                return packData;
            }
            packData.result = strCode.NoExist;
            return packData;
        }

        /// <summary>
        /// On success the request comes back as a UserSet_t. When that request modified the
        /// logged-in user by its old name, SubDevice.SetUserInfo is called with the stored user
        /// info.
        /// </summary>
        private static CorePackData SetUserResProc(IPAddress ip, ref tagNetMsg msg)
        {
            CorePackData packData = new CorePackData();
            IPAddress devIP = ip;
            if (msg.msg_sub == 0)
            {
                SubDevice.tagUserInfo userInfo = SubDevice.GetUserInfo(devIP);
                SubDevice.UserSet_t userSet = (SubDevice.UserSet_t)DataPack.ToStruct(msg.msg_data, typeof(SubDevice.UserSet_t));
                string currentName = Encoding.UTF8.GetString(userInfo.UserName).Trim('\0');
                string oldName = userSet.OldUser.Name;
                if (userSet.Type.Equals(SubDevice.UserSet_e.MOD_USER) && currentName.Equals(oldName))
                {
                    SubDevice.SetUserInfo(devIP, ref userInfo);
                }
                packData.result = strCode.Success;
                packData.objData = userSet;
                return packData;
            }
            packData.result = strCode.Failure;
            return packData;
        }

        /// <summary>
        /// Takes at most 16 bytes of the reply as the new alias, decodes them as UTF-8 without
        /// trailing NULs, and stores the alias on the cached device. A failed reply or an unknown
        /// device gives NoExist.
        /// </summary>
        private static CorePackData SetAliasResProc(IPAddress ip, ref tagNetMsg Msg)
        {
            CorePackData packData = new CorePackData();
            SubDevice.devinfo devInfo;
            if (Msg.msg_sub == 0 && SubDevice.GetDevInfo(ip, out devInfo))
            {
                byte[] aliasBytes = new byte[16];
                // Math.Min keeps the copy inside a reply shorter than 16 bytes.
                Array.ConstrainedCopy(Msg.msg_data, 0, aliasBytes, 0, Math.Min(aliasBytes.Length, Msg.msg_data.Length));
                devInfo.MainCtrlInfo.MainCtrlAlias = Encoding.UTF8.GetString(aliasBytes).Trim('\0');
                packData.result = strCode.Success;
                return packData;
            }
            packData.result = strCode.NoExist;
            return packData;
        }

        private static CorePackData SetIPResProc(IPAddress ip, ref tagNetMsg Msg)
        {
            CorePackData packData = new CorePackData();
            if (Msg.msg_sub == 0)
            {
                packData.result = strCode.Success;
            }
            else
            {
                packData.result = strCode.NoExist;
            }
            return packData;
        }

        /// <summary>
        /// The echoed configuration is decoded only on success, so objData is null on NoExist.
        /// </summary>
        private static CorePackData SetNetCfgResProc(IPAddress ip, ref tagNetMsg Msg)
        {
            CorePackData packData = new CorePackData();
            if (Msg.msg_sub == 0)
            {
                packData.result = strCode.Success;
                packData.objData = DataPack.ToStruct(Msg.msg_data, typeof(NetCfgInfo));
            }
            else
            {
                packData.result = strCode.NoExist;
            }
            return packData;
        }

        private static CorePackData SetSerialResInfo(ref tagNetMsg Msg)
        {
            CorePackData packData = new CorePackData();
            if (Msg.msg_sub == 0)
            {
                packData.result = strCode.Success;
            }
            else
            {
                packData.result = strCode.NoExist;
            }
            return packData;
        }
        #endregion

        #region 设备操作
        /// <summary>
        /// Device discovery: a header-only MSG_GET_DEV_REQ goes to the multicast endpoint, and
        /// GetDevResProc handles each answer.
        /// </summary>
        public static bool SearchDevInfo(IPEndPoint multEndPoint)
        {
            return SendDataMutilCast(multEndPoint, eInfoType.MSG_GET_DEV_REQ);
        }

        /// <summary>
        /// Refuses and posts a Failure login result when the device is unknown, already online, or
        /// no local bound address exists. Otherwise it sends the user info, with the local address
        /// packed by IPstrTolong, as a single-chunk upload with timeout 4000 and retry count 1.
        /// </summary>
        public static bool LoginOnDev(IPAddress targetIP, string name, string pwd)
        {
            if (!SubDevice.IsDevValid(targetIP))
            {
                LoginOnInvalidDev(targetIP);
                return false;
            }
            if (SubDevice.IsDevOnLine(targetIP))
            {
                LoginOnInvalidDev(targetIP);
                return false;
            }
            if (UDP.GetLocalBandIP() == null)
            {
                LoginOnInvalidDev(targetIP);
                return false;
            }
            SubDevice.tagUserInfo userInfo = new SubDevice.tagUserInfo(SubDevice.eUserType.USER_INVALID, Encoding.UTF8.GetBytes(name), Encoding.UTF8.GetBytes(pwd), IPstrTolong(UDP.GetLocalBandIP().ToString()));
            return SendUploadDataMsg(targetIP, userInfo, eDataType.LOGIN_DEV_INF, eInfoType.MSG_LOGIN_REQ, eInfoType.MSG_LOGIN_RES, 0, 0, false, 4000, (int?)1);
        }

        /// <summary>
        /// The device is marked offline and OffDead posted before the logout message is sent, so
        /// local state is cleared whatever happens to that message.
        /// </summary>
        public static bool LoginOffDev(IPAddress targetIP)
        {
            IsActiveOff = true;
            LoginOffDevByDead(targetIP);
            SubDevice.tagUserInfo userInfo = SubDevice.GetUserInfo(targetIP);
            return SendData(targetIP, userInfo, eInfoType.MSG_LOGOUT_REQ);
        }

        /// <summary>
        /// Marks the device offline, posts OffDead to the caller's queue and clears both connection
        /// flags; the result is that of SubDevice.SetDevOffLine.
        /// </summary>
        public static bool LoginOffDevByDead(IPAddress targetIP)
        {
            bool result = SubDevice.SetDevOffLine(targetIP);
            OffLineDev(targetIP);
            IsActiveOff = false;
            IsActiveConnect = false;
            return result;
        }

        private static void OffLineDev(IPAddress targetIP)
        {
            AddDataToList2(new CorePackData { messageType = eInfoType.MSG_LOGOUT_RES, IP = targetIP, result = strCode.OffDead });
        }

        /// <summary>
        /// Blocks the calling thread for 15 seconds, then pings once and logs in again if the
        /// device answers and no connection is active. Otherwise a timer keeps pinging and logs in
        /// on the first ping that succeeds. Its interval grows by 15 seconds per tick until it
        /// reaches 60 (15, 30, 45, 60, 60).
        /// </summary>
        public static void SetReconnection(IPAddress targetIP)
        {
            Thread.Sleep(15000);
            ts.Timer reTimer = new ts.Timer();
            Ping ping = new Ping();
            PingReply pingReply = ping.Send(targetIP);
            if (pingReply.Status == IPStatus.Success && !IsActiveConnect)
            {
                LoginOnDev(targetIP, userName, userPassword);
                reTimer.Enabled = false;
                reTimer.Stop();
                return;
            }
            reTimer.Interval = 15000d;
            reTimer.Elapsed += (ss, ee) =>
            {
                if (IsActiveConnect)
                {
                    reTimer.Enabled = false;
                    reTimer.Stop();
                }
                pingReply = ping.Send(targetIP);
                if (pingReply.Status == IPStatus.Success && !IsActiveConnect)
                {
                    LoginOnDev(targetIP, userName, userPassword);
                    reTimer.Enabled = false;
                    reTimer.Stop();
                }
                if (reTimer.Interval != 60000d)
                {
                    reTimer.Interval += 15000d;
                }
            };
            reTimer.Enabled = true;
            reTimer.Start();
        }

        public static void LoginOnInvalidDev(IPAddress targetIp)
        {
            AddDataToList2(new CorePackData { messageType = eInfoType.MSG_LOGIN_RES, IP = targetIp, result = strCode.Failure });
        }

        /// <summary>
        /// Uploads a topology file with the topology key as ack. 255/255 uses tag 0xFF00, and any
        /// other pair packs topology and preset as topoNum * 16 + preset, so topology 2 and preset
        /// 3 give 0x23. Here a pair is accepted when either number is at most 8. A pending upload,
        /// a failed validation or a different key throws SmartException.
        /// </summary>
        public static bool UploadTopoMat(IPAddress targetIP, uint topoNum, uint preset, string TopoFileName, uint topoKey)
        {
            if (GetDevSendState(targetIP, eDataType.DATA_TOPO_SND))
            {
                throw new SmartException(SmartErrorType.Error_Scene_Topo_Uploading, SmartLogLevel.Log_Information, "Topo is uploading...");
            }
            uint tag = 0;
            if (topoNum == 255 && preset == 255)
            {
                tag = 0xFF00;
            }
            else if (topoNum <= 8 || preset <= 8)
            {
                tag = (topoNum << 4) + preset;
            }
            else
            {
                return false;
            }
            Topo_S.topomatStruct_t topomat = FileTopoConvert.FiletoTopomatStruct(TopoFileName);
            if (!DataPack.CheckTopoValid(topomat.TopoFileData) || topoKey != topomat.Topokey)
            {
                throw new SmartException(SmartErrorType.Error_Scene_Topo_Type, SmartLogLevel.Log_Information, "topo type is error");
            }
            return SendUploadDataMsg(targetIP, topomat, eDataType.DATA_TOPO_SND, eInfoType.MSG_PC_TOPO_UP_REQ, eInfoType.MSG_PC_TOPO_UP_RES, topomat.Topokey, tag, true);
        }

        /// <summary>
        /// Stores the path where BatchTopoMatDownProc will save the data, then requests the
        /// download. Unlike the other topology calls, 255/255 keeps tag 0 here. Other pairs are
        /// refused only when both numbers exceed 8.
        /// </summary>
        public static bool DownloadTopoMat(IPAddress targetIP, uint topoNum, uint preset, string FileDir)
        {
            if (!SubDevice.SetDevTopoSavePath(targetIP, FileDir))
            {
                return false;
            }
            uint tag = 0;
            if (topoNum != 255 || preset != 255)
            {
                if (topoNum > 8 && preset > 8)
                {
                    return false;
                }
                tag = (topoNum << 4) + preset;
            }
            return SendDownDataMsg(targetIP, eDataType.DATA_TOPO_RCV, eInfoType.MSG_PC_TOPO_DOWN_REQ, eInfoType.MSG_PC_TOPO_DOWN_RES, 0u, (ushort)tag);
        }

        /// <summary>
        /// Save and recovery both require both numbers to be at most 8 (or both 255) and send ack
        /// uint.MaxValue; the TopoKey argument is not part of the message.
        /// </summary>
        public static bool SaveTopoMat(IPAddress targetIP, uint TopoKey, uint desTopo, uint desPreset)
        {
            uint tag = 0;
            if (desTopo == 255 && desPreset == 255)
            {
                tag = 0xFF00;
            }
            else if (desTopo <= 8 && desPreset <= 8)
            {
                tag = (desTopo << 4) + desPreset;
            }
            else
            {
                return false;
            }
            return SendDataHead(targetIP, eInfoType.MSG_PC_TOPO_SAVE_REQ, (ushort)tag, (ushort)0, uint.MaxValue);
        }

        public static bool RecoverTopo(IPAddress targetIP, uint TopoKey, uint desTopo, uint desPreset)
        {
            uint tag = 0;
            if (desTopo == 255 && desPreset == 255)
            {
                tag = 0xFF00;
            }
            else if (desTopo <= 8 && desPreset <= 8)
            {
                tag = (desTopo << 4) + desPreset;
            }
            else
            {
                return false;
            }
            return SendDataHead(targetIP, eInfoType.MSG_PC_TOPO_Recover_REQ, (ushort)tag, (ushort)0, uint.MaxValue);
        }

        public static bool RecoverAllTopo(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_PC_TOPO_RecoverAll_REQ, (ushort)0, (ushort)0, uint.MaxValue);
        }

        /// <summary>
        /// The preset number itself is the payload, serialized from a uint by DataPack.ToBytes.
        /// </summary>
        public static bool loadTopo(IPAddress targetIP, uint topoNum, uint preset)
        {
            uint tag = 0;
            if (topoNum == 255 && preset == 255)
            {
                tag = 0xFF00;
            }
            else if (topoNum <= 8 && preset <= 8)
            {
                tag = (topoNum << 4) + preset;
            }
            else
            {
                return false;
            }
            return SendData(targetIP, preset, eInfoType.MSG_PC_TOPO_LOAD_REQ, (ushort)tag);
        }

        /// <summary>
        /// Applies the parameter change to the cached topology first and sends it only when the
        /// device is online. The device's own key is used as ack unless it is 0 or uint.MaxValue,
        /// in which case the caller's key replaces it.
        /// </summary>
        public static bool SetVertex(IPAddress targetIP, uint topoKey, ParmControl.cmd_data cmdData)
        {
            uint devTopoKey = 0;
            if (!SubDevice.GetTopoKey(targetIP, out devTopoKey))
            {
                return false;
            }
            if (devTopoKey == 0 || devTopoKey == uint.MaxValue)
            {
                devTopoKey = topoKey;
            }
            byte[] cmdBytes = cmdData.ToBytes();
            tagNetMsg netMsg = default(tagNetMsg);
            SetNetMsg(ref netMsg, (uint)cmdBytes.Length, 0, (byte)eInfoType.MSG_SET_VERTEX_REQ, 0, 1, 1, 1, devTopoKey, ref cmdBytes);
            byte[] msgBytes = DataPack.ToBytes(netMsg);
            if (SubDevice.IsDevValid(targetIP))
            {
                SubDevice.devinfo devInfo;
                if (SubDevice.GetDevInfo(targetIP, out devInfo))
                {
                    ParmControl.SetVertexResProc(ref devInfo.topomatStruct.TopoFileData, targetIP, cmdData);
                }
                if (SubDevice.IsDevOnLine(targetIP))
                {
                    UDP.UdpSend(targetIP, ref msgBytes, (int)netMsg.msg_len);
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Reads the whole file and starts a header-only image upload with tag 1; UpdateImageProc
        /// then sends the chunks. An empty file or an upgrade already pending returns false.
        /// </summary>
        public static bool UpgradeDev(IPAddress targetIP, string FileName)
        {
            if (GetDevSendState(targetIP, eDataType.DATA_UPGR_IMG))
            {
                return false;
            }
            byte[] fileBytes = File.ReadAllBytes(FileName);
            int fileLen = fileBytes.Length;
            if (fileBytes.Length == 0)
            {
                return false;
            }
            // The chunk count is a ceiling: a 3000-byte file gives 3 chunks, the last one 952
            // bytes.
            int totalNum = fileLen % MSG_DATA_LEN == 0 ? fileLen / MSG_DATA_LEN : fileLen / MSG_DATA_LEN + 1;
            SendReceiveRecord record = new SendReceiveRecord();
            record.DataLen = (uint)fileLen;
            record.DataType = eInfoType.MSG_PC_IMAGE_UP_RES;
            record.PacketLen = MSG_DATA_LEN;
            record.Data = fileBytes;
            record.CurrNum = 0;
            record.TargetIP = targetIP;
            record.TotalNum = (ushort)totalNum;
            record.Timer = new NganTimer(5000d, 6u);
            record.Timer.Elapsed += new ElapsedEventHandler(UploadTimer_Elapsed);
            record.Timer.Enabled = false;
            record.OtherInfo = 0;
            tagNetMsg netMsg = default(tagNetMsg);
            SetNetMsgHead(ref netMsg, (uint)fileLen, (byte)eInfoType.MSG_PC_IMAGE_UP_REQ, 0, 1, 0, (ushort)totalNum, 0);
            int retryCount = 1;
            record.Timer.SetParamObject(0, netMsg);
            record.Timer.SetParamObject(1, record);
            record.Timer.SetParamObject(2, retryCount);
            record.Timer.ParamString = targetIP;
            AddRecordtoSndlist(record);
            byte[] msgBytes = DataPack.ToBytes(netMsg);
            UDP.UdpSend(targetIP, ref msgBytes, (int)netMsg.msg_len);
            record.Timer.Enabled = true;
            record.Timer.Start();
            return true;
        }

        /// <summary>
        /// Replaces the loopback device entry with one built from the file. A key mismatch throws
        /// after the old entry was removed, so no local entry remains.
        /// </summary>
        public static Topo_S.topomatStruct_t OpenLocalTopomatStruct(uint topoKey, string FileDir)
        {
            SubDevice.DeleteDevFromList(IPAddress.Parse("127.0.0.1"));
            Topo_S.topomatStruct_t topomat = FileTopoConvert.FiletoTopomatStruct(FileDir);
            if (topoKey != topomat.Topokey)
            {
                throw new SmartException(SmartErrorType.Error_Scene_Topo_Type, SmartLogLevel.Log_Information, "topo type is error");
            }
            SubDevice.AddLocalDevToList(ref topomat);
            return topomat;
        }

        /// <summary>
        /// Writes the cached topology of a known device to FileDir and returns false for an unknown
        /// device.
        /// </summary>
        public static bool SaveTopoToLocal(IPAddress DevIp, string FileDir)
        {
            SubDevice.devinfo devInfo;
            if (Interface.GetDevInfo(DevIp, out devInfo))
            {
                FileTopoConvert.TopomatToFile(FileDir, ref devInfo.topomatStruct);
                return true;
            }
            return false;
        }

        public static bool CloseLocalTopo()
        {
            return true;
        }

        /// <summary>
        /// The group index travels in msg_num with tag 0.
        /// </summary>
        public static bool GetPresetInfo(IPAddress targetIP, uint topo)
        {
            return SendDataHead(targetIP, eInfoType.MSG_GET_PRESET_REQ, (ushort)0, (ushort)topo);
        }

        /// <summary>
        /// Sends a preset slot marked present, with a name of at most 16 UTF-8 bytes; the topology
        /// key and file sizes are 0.
        /// </summary>
        public static bool SetPresetName(IPAddress targetIP, uint topo, uint preset, string PresetName, byte defaultpreset, uint tag)
        {
            TopoMatHDR_t presetHeader = new TopoMatHDR_t(0, Encoding.UTF8.GetBytes(PresetName));
            PresetInfo_t presetInfo = new PresetInfo_t((byte)topo, (byte)preset, 1, defaultpreset, presetHeader);
            return SendData(targetIP, presetInfo, eInfoType.MSG_SET_PRESET_NAME_REQ, (ushort)tag);
        }

        public static bool GetSysMute(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_SYSMUTE_GET_REQ);
        }

        public static bool SetSysMute(IPAddress targetIP, uint isMute)
        {
            return SendDataHead(targetIP, eInfoType.MSG_SYSMUTE_SET_REQ, isMute);
        }

        public static bool GetWirelessSi(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_WL_MIC_GET_REQ);
        }

        public static bool SetWirelessSi(IPAddress targetIP, SubDevice.WirelessMic_SetData_t mic)
        {
            return SendData(targetIP, mic, eInfoType.MSG_WL_MIC_CTRL_REQ);
        }

        public static bool GetSerialInfo(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_GET_SERIAL_REQ);
        }

        public static bool GetSpecialDevInfo(IPAddress targetIP)
        {
            return SendGetDevInfoDataMsg(targetIP, eDataType.DATA_RCV_DEV, eInfoType.MSG_GET_DEV_REQ, eInfoType.MSG_GET_DEV_RES);
        }

        public static bool SetSerialInfo(IPAddress targetIP, SerialInfo serial)
        {
            return SendData(targetIP, serial, eInfoType.MSG_SET_SERIAL_REQ);
        }

        public static bool GetTCPClientInfo(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_GET_TCPCLIENT_REQ);
        }

        public static bool SetTCPClientInfo(IPAddress targetIP, TCPInfo tcpInfo)
        {
            return SendData(targetIP, tcpInfo, eInfoType.MSG_SET_TCPCLIENT_REQ);
        }

        public static bool SendPtzCmd(IPAddress targetIP, PTZCtrlInfo ptzInfo)
        {
            return SendData(targetIP, ptzInfo, eInfoType.MSG_SET_PTZ_REQ);
        }

        /// <summary>
        /// Length is sent as given, next to at most 32 command bytes.
        /// </summary>
        public static bool SendSerialPortCmd(IPAddress targetIP, int SerialNum, int Length, byte[] Command)
        {
            SerialPortCmdInfo cmdInfo = new SerialPortCmdInfo((byte)SerialNum, (short)Length, Command);
            return SendData(targetIP, cmdInfo, eInfoType.MSG_SERIAL_COMMAND_REQ);
        }

        /// <summary>
        /// MicNo doubles as the message tag.
        /// </summary>
        public static bool SetVoiceTraceInfo(IPAddress targetIP, ref MeterCustomCmd cmd)
        {
            return SendData(targetIP, cmd, eInfoType.MSG_SET_TRACE_REQ, (ushort)cmd.MicNo);
        }

        /// <summary>
        /// The channel goes in the tag and the caller's value in msg_ack.
        /// </summary>
        public static bool GetVoiceTraceInfo(IPAddress targetIP, byte traceChnn, uint ack)
        {
            return SendDataHead(targetIP, eInfoType.MSG_GET_TRACE_REQ, (ushort)traceChnn, ack);
        }

        public static bool SetVoiceTraceCmdInfo(IPAddress targetIP, ref VoiceTracCustomCmd cmd)
        {
            return SendData(targetIP, cmd, eInfoType.MSG_SET_TRACECMD_REQ);
        }

        public static bool GetVoiceTraceCmdInfo(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_GET_TRACECMD_REQ);
        }

        public static bool GetDevGpioInfo(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_GET_GPIO_REQ);
        }

        public static bool SetDevGpioChnnInfo(IPAddress targetIP, SubDevice.gpiochan_t gpioChnnInfo)
        {
            return SendData(targetIP, gpioChnnInfo, eInfoType.MSG_SET_GPIOCHN_REQ);
        }

        public static bool GetDevGpioLevel(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_REP_GPIO_REQ);
        }

        public static bool GetLicenceInfo(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_GET_LICENCE_REQ);
        }

        public static bool GetSmpRateInfo(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_Get_SMPRATE_REQ);
        }

        /// <summary>
        /// type is serialized as a 4-byte int, while the reply is decoded as a single byte.
        /// </summary>
        public static bool SetSmpRateInfo(IPAddress targetIP, int type)
        {
            return SendData(targetIP, type, eInfoType.MSG_Set_SMPRATE_REQ);
        }

        public static bool SetLicenceInfo(IPAddress targetIP, LicenceInfo license)
        {
            return SendData(targetIP, license, eInfoType.MSG_SET_LICENCE_REQ);
        }

        public static bool GetLICENCEONInfo(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_Get_LICENCEON_REQ);
        }

        public static bool SetLICENCEONInfo(IPAddress targetIP, int LICENCEON)
        {
            return SendData(targetIP, LICENCEON, eInfoType.MSG_Set_LICENCEON_REQ);
        }

        public static bool GetTopoTypeInfo(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_Get_Custom_REQ);
        }

        public static bool SetTopoTypeInfo(IPAddress targetIP, int Topotype)
        {
            return SendData(targetIP, Topotype, eInfoType.MSG_Set_Custom_REQ);
        }

        public static bool GetModeInfo(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_Get_Module_REQ);
        }

        public static bool SetModeInfo(IPAddress targetIP, int mode)
        {
            return SendData(targetIP, mode, eInfoType.MSG_Set_Module_REQ);
        }

        public static bool GetADDAInfo(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_Get_ADNUM_REQ);
        }

        public static bool SetADDAInfo(IPAddress targetIP, ADDACmdInfo adda)
        {
            return SendData(targetIP, adda, eInfoType.MSG_Set_ADNUM_REQ);
        }

        public static bool GetCountryInfo(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_Get_TELCOUNTRY_REQ);
        }

        public static bool SetCountryInfo(IPAddress targetIP, CountryInfo telCountry)
        {
            return SendData(targetIP, telCountry, eInfoType.MSG_Set_TELCOUNTRY_REQ);
        }

        public static bool GetCobranet(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_COBRANET_GET_REQ);
        }

        public static bool SetCobranet(IPAddress targetIP, SubDevice.CobranetInfo_t cobranet)
        {
            return SendData(targetIP, cobranet, eInfoType.MSG_COBRANET_SET_REQ);
        }

        public static bool GetCascade(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_CAS_GET_REQ);
        }

        public static bool GetCASInfo(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_CASEX_GET_REQ);
        }

        public static bool SetCASInfo(IPAddress targetIP, SubDevice.CASInfo_t CAS)
        {
            return SendData(targetIP, CAS, eInfoType.MSG_CASEX_SET_REQ);
        }

        public static bool GetAllUser(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_GET_USER_REQ);
        }

        /// <summary>
        /// Adding passes the user as both the new and the old entry; DelectUser does the same with
        /// DEL_USER.
        /// </summary>
        public static bool AddUser(IPAddress targetIP, SubDevice.UserInfo_t user)
        {
            SubDevice.UserSet_t userSet = new SubDevice.UserSet_t(SubDevice.UserSet_e.ADD_USER, user, user);
            return SendData(targetIP, userSet, eInfoType.MSG_SET_USER_REQ);
        }

        public static bool DelectUser(IPAddress targetIP, SubDevice.UserInfo_t user)
        {
            SubDevice.UserInfo_t oldUser = user;
            SubDevice.UserInfo_t newUser = user;
            SubDevice.UserSet_t userSet = new SubDevice.UserSet_t(SubDevice.UserSet_e.DEL_USER, newUser, oldUser);
            return SendData(targetIP, userSet, eInfoType.MSG_SET_USER_REQ);
        }

        /// <summary>
        /// The UserSet_t constructor takes the new user before the old one.
        /// </summary>
        public static bool ModifyUser(IPAddress targetIP, SubDevice.UserInfo_t user, SubDevice.UserInfo_t newuser)
        {
            SubDevice.UserSet_t userSet = new SubDevice.UserSet_t(SubDevice.UserSet_e.MOD_USER, newuser, user);
            return SendData(targetIP, userSet, eInfoType.MSG_SET_USER_REQ);
        }

        /// <summary>
        /// Keeps at most 15 UTF-8 bytes so the 16-byte field always ends in a NUL. A longer name is
        /// cut at byte 15, which can split a multi-byte character.
        /// </summary>
        public static bool ModifyDevName(IPAddress targetIP, string NewName)
        {
            byte[] nameBytes = new byte[16];
            byte[] srcBytes = Encoding.UTF8.GetBytes(NewName);
            int length = srcBytes.Length > nameBytes.Length - 1 ? nameBytes.Length - 1 : srcBytes.Length;
            Array.Copy(srcBytes, 0, nameBytes, 0, length);
            nameBytes[length] = 0;
            return SendData(targetIP, nameBytes, eInfoType.MSG_SET_ALIAS_REQ);
        }

        /// <summary>
        /// Same scheme with ASCII text; a dotted IPv4 address has at most 15 characters and always
        /// fits whole.
        /// </summary>
        public static bool ModifyDevIP(IPAddress targetIP, IPAddress NewIP)
        {
            byte[] ipBytes = new byte[16];
            byte[] srcBytes = Encoding.ASCII.GetBytes(NewIP.ToString());
            int length = srcBytes.Length > ipBytes.Length - 1 ? ipBytes.Length - 1 : srcBytes.Length;
            Array.Copy(srcBytes, 0, ipBytes, 0, length);
            ipBytes[length] = 0;
            return SendData(targetIP, ipBytes, eInfoType.MSG_SET_IP_REQ);
        }

        public static bool GetNetCfgInfo(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_GET_NETCFG_REQ);
        }

        public static bool SetNetCfgInfo(IPAddress targetIP, NetCfgInfo config)
        {
            return SendData(targetIP, config, eInfoType.MSG_SET_NETCFG_REQ);
        }
        #endregion

        #region Dante
        /// <summary>
        /// Starts the local info download. The subtype value also goes into the tag, which
        /// DanteLocalDownProc uses to find the record.
        /// </summary>
        public static bool ProcessDanteLocal(IPAddress targetIP)
        {
            return SendDownDataMsg(targetIP, eDataType.Dante_Device_INF, eInfoType.MSG_DANTE_REQ, eInfoType.MSG_DANTE_RES, (byte)eDanteSubType.DT_DEV_GET_LOCAL_REQ, 0u, (ushort)eDanteSubType.DT_DEV_GET_LOCAL_REQ);
        }

        /// <summary>
        /// Asks for packet num of totalNum directly, without registering a receive record.
        /// </summary>
        public static bool ProcessDanteDevice(IPAddress targetIP, ushort num, ushort totalNum)
        {
            return SendDataHead(targetIP, eInfoType.MSG_DANTE_REQ, (ushort)0, eDanteSubType.DT_NET_GET_DEVICE_REQ, num, totalNum);
        }

        public static bool ProcessDantSetDeviceName(IPAddress targetIP, byte[] DeviceName)
        {
            return SendDanteData(targetIP, DeviceName, eInfoType.MSG_DANTE_REQ, eDanteSubType.DT_DEV_SET_DEVICE_NAME_REQ, 0);
        }

        public static bool ProcessDantSetTXName(IPAddress targetIP, SubDevice.dante_tx_channel_t TxChannel)
        {
            // The channel ID travels in msg_num, and the whole channel struct as payload.
            return SendDanteData(targetIP, TxChannel, eInfoType.MSG_DANTE_REQ, eDanteSubType.DT_DEV_TXCHANNEL_RENAME_REQ, TxChannel.ID);
        }

        public static bool ProcessDantSetRXName(IPAddress targetIP, SubDevice.dante_rx_channel_t RxChannel)
        {
            return SendDanteData(targetIP, RxChannel, eInfoType.MSG_DANTE_REQ, eDanteSubType.DT_DEV_RXCHANNEL_RENAME_REQ, RxChannel.ID);
        }

        public static bool ProcessDantSetRXRouter(IPAddress targetIP, SubDevice.dante_rx_channel_t RxChannel)
        {
            return SendDanteData(targetIP, RxChannel, eInfoType.MSG_DANTE_REQ, eDanteSubType.DT_DEV_SET_ROUTING_REQ, RxChannel.ID);
        }

        public static bool DownLoadRemoteDante(IPAddress targetIP)
        {
            return SendDownDataMsg(targetIP, eDataType.Dante_Device_INF, eInfoType.MSG_DANTE_REQ, eInfoType.MSG_DANTE_RES, (byte)eDanteSubType.DT_NET_GET_DEVICE_REQ, 0u, (ushort)eDanteSubType.DT_NET_GET_DEVICE_REQ);
        }
        #endregion

        #region MP3
        /// <summary>
        /// MP3 commands are header-only, ASCII index text, or any serializable payload, each with
        /// the command in the subtype.
        /// </summary>
        public static bool ProcessMP3Set(IPAddress targetIP, eCMDType subtype)
        {
            return SendDataHead(targetIP, eInfoType.MSG_CMD_SET_REQ, subtype);
        }

        public static bool ProcessMP3Set(IPAddress targetIP, eCMDType subtype, string index)
        {
            byte[] indexBytes = Encoding.ASCII.GetBytes(index);
            return SendMP3Data(targetIP, indexBytes, eInfoType.MSG_CMD_SET_REQ, subtype, (ushort)0);
        }

        public static bool ProcessMP3Set(IPAddress targetIP, eCMDType subtype, object data)
        {
            return SendMP3Data(targetIP, data, eInfoType.MSG_CMD_SET_REQ, subtype, (ushort)0);
        }
        #endregion

        #region 电话
        /// <summary>
        /// Telephone requests put the line index in the tag and the operation in the subtype, with
        /// 0 in msg_num and ack unless stated.
        /// </summary>
        public static bool ProcessTelStatus(IPAddress targetIP, int TelIndex)
        {
            return SendDataHead(targetIP, eInfoType.MSG_TEL_REQ, (ushort)TelIndex, eTelSubType.MSG_TEL_STATUS_REQ, (ushort)0, 0u);
        }

        public static bool ProcessTelMakeCall(IPAddress targetIP, int TelIndex, string TelNumber)
        {
            byte[] numberBytes = Encoding.ASCII.GetBytes(TelNumber);
            return SendData(targetIP, numberBytes, eInfoType.MSG_TEL_REQ, eTelSubType.MSG_TEL_DIAL_REQ, (ushort)TelIndex);
        }

        public static bool ProcessTelAccept(IPAddress targetIP, int TelIndex)
        {
            return SendDataHead(targetIP, eInfoType.MSG_TEL_REQ, (ushort)TelIndex, eTelSubType.MSG_TEL_ACCEPT_REQ, (ushort)0, 0u);
        }

        public static bool ProcessTelReject(IPAddress targetIP, int TelIndex)
        {
            return SendDataHead(targetIP, eInfoType.MSG_TEL_REQ, (ushort)TelIndex, eTelSubType.MSG_TEL_REJECT_REQ, (ushort)0, 0u);
        }

        public static bool ProcessTelHandup(IPAddress targetIP, int TelIndex)
        {
            return SendDataHead(targetIP, eInfoType.MSG_TEL_REQ, (ushort)TelIndex, eTelSubType.MSG_TEL_HANDUP_REQ, (ushort)0, 0u);
        }

        /// <summary>
        /// Only the first character's byte is sent, as a one-byte payload; an empty Number throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static bool ProcessTelDTMF(IPAddress targetIP, int TelIndex, string Number)
        {
            byte[] numberBytes = Encoding.ASCII.GetBytes(Number);
            return SendData(targetIP, numberBytes[0], eInfoType.MSG_TEL_REQ, eTelSubType.MSG_TEL_DTMF_REQ, (ushort)TelIndex);
        }

        public static bool ProcessTelPBList(IPAddress targetIP, int TelIndex)
        {
            return SendDataHead(targetIP, eInfoType.MSG_TEL_REQ, (ushort)TelIndex, eTelSubType.MSG_TEL_PB_GET_REQ, (ushort)0, 0u);
        }

        public static bool ProcessTelPBWrite(IPAddress targetIP, int TelIndex, ref SubDevice.PBInfo_t PBInfo, int index)
        {
            return SendData(targetIP, PBInfo, eInfoType.MSG_TEL_REQ, eTelSubType.MSG_TEL_PB_SET_REQ, (ushort)TelIndex, (ushort)index);
        }

        /// <summary>
        /// Clearing the whole phone book sends 255 in msg_num, while ProcessTelPBDel sends one
        /// entry's index with the same subtype.
        /// </summary>
        public static bool ProcessTelPBClean(IPAddress targetIP, int TelIndex)
        {
            return SendDataHead(targetIP, eInfoType.MSG_TEL_REQ, (ushort)TelIndex, eTelSubType.MSG_TEL_PB_CLEAN_REQ, (ushort)255, 0u);
        }

        /// <summary>
        /// The on/off value goes in msg_ack, and replies return it there too; NetDataParse passes
        /// it on as objData.
        /// </summary>
        public static bool PrcesssTelAutoAccept(IPAddress targetIP, int TelIndex, uint isAutoAccept)
        {
            return SendDataHead(targetIP, eInfoType.MSG_TEL_REQ, (ushort)TelIndex, eTelSubType.MSG_TEL_AUTO_ACCEPT_REQ, (ushort)0, isAutoAccept);
        }

        public static bool PrcesssTelAutoHang(IPAddress targetIP, int TelIndex, uint isAutoHang)
        {
            return SendDataHead(targetIP, eInfoType.MSG_TEL_REQ, (ushort)TelIndex, eTelSubType.MSG_TEL_AUTO_HANG_REQ, (ushort)0, isAutoHang);
        }

        public static bool ProcessTelPBDel(IPAddress targetIP, int TelIndex, int index)
        {
            return SendDataHead(targetIP, eInfoType.MSG_TEL_REQ, (ushort)TelIndex, eTelSubType.MSG_TEL_PB_CLEAN_REQ, (ushort)index, 0u);
        }

        public static bool ProcessTelLogList(IPAddress targetIP, int TelIndex)
        {
            return SendDataHead(targetIP, eInfoType.MSG_TEL_REQ, (ushort)TelIndex, eTelSubType.MSG_TEL_LOG_GET_REQ, (ushort)0, 0u);
        }

        public static bool ProcessTelLogWrite(IPAddress targetIP, int TelIndex, ref SubDevice.LogInfo_t LogInfo, int index)
        {
            return SendData(targetIP, LogInfo, eInfoType.MSG_TEL_REQ, eTelSubType.MSG_TEL_LOG_SET_REQ, (ushort)TelIndex, (ushort)index);
        }

        /// <summary>
        /// Clearing the whole log sends 255 in msg_num, while ProcessTelLogDel sends a single
        /// index.
        /// </summary>
        public static bool ProcessTelLogClean(IPAddress targetIP, int TelIndex)
        {
            return SendDataHead(targetIP, eInfoType.MSG_TEL_REQ, (ushort)TelIndex, eTelSubType.MSG_TEL_LOG_CLEAN_REQ, (ushort)255, 0u);
        }

        public static bool ProcessTelLogDel(IPAddress targetIP, int TelIndex, int index)
        {
            return SendDataHead(targetIP, eInfoType.MSG_TEL_REQ, (ushort)TelIndex, eTelSubType.MSG_TEL_LOG_CLEAN_REQ, (ushort)index, 0u);
        }
        #endregion

        #region 面板
        public static bool SearchPanelInfo(IPEndPoint multAddr)
        {
            return SendDataMutilCast(multAddr, eInfoType.MSG_GET_PANEL_REQ);
        }

        /// <summary>
        /// Decodes the panel search reply from the start of msg_data and always reports Success.
        /// </summary>
        public static CorePackData SearchPanelInfoRes(IPAddress ip, tagNetMsg stNetData)
        {
            CorePackData packData = new CorePackData { result = strCode.Success };
            int position = 0;
            packData.objData = DataPack.ToStruct<Panel_RepInfo_t>(stNetData.msg_data, ref position);
            return packData;
        }

        public static bool SetPanelSysInfo(IPAddress ip, Panel_Sys_t info)
        {
            return SendData(ip, info, eInfoType.MSG_SET_PANEL_REQ);
        }

        /// <summary>
        /// Panel set replies echo the structure on success; SetPanelDevInfoRes follows the same
        /// pattern.
        /// </summary>
        public static CorePackData SetPanelSysInfoRes(IPAddress ip, tagNetMsg msg)
        {
            CorePackData packData = new CorePackData();
            if (msg.msg_sub == 0)
            {
                Panel_Sys_t sysInfo = (Panel_Sys_t)DataPack.ToStruct(msg.msg_data, typeof(Panel_Sys_t));
                packData.result = strCode.Success;
                packData.objData = sysInfo;
                packData.IP = ip;
                return packData;
            }
            packData.result = strCode.Failure;
            return packData;
        }

        public static bool SetPanelDevInfo(IPAddress ip, Panel_Dev_t dev)
        {
            return SendData(ip, dev, eInfoType.MSG_SET_PANELDEV_REQ);
        }

        public static CorePackData SetPanelDevInfoRes(IPAddress ip, tagNetMsg msg)
        {
            CorePackData packData = new CorePackData();
            if (msg.msg_sub == 0)
            {
                Panel_Dev_t devInfo = (Panel_Dev_t)DataPack.ToStruct(msg.msg_data, typeof(Panel_Dev_t));
                packData.result = strCode.Success;
                packData.objData = devInfo;
                packData.IP = ip;
                return packData;
            }
            packData.result = strCode.Failure;
            return packData;
        }

        public static bool SetPanelBindList(IPAddress ip, Panel_Target_t BindList)
        {
            return SendData(ip, BindList, eInfoType.MSG_BIND_PANEL_REQ);
        }

        public static CorePackData SetPanelBindListRes(IPAddress ip, tagNetMsg msg)
        {
            return new CorePackData { result = msg.msg_sub == 0 ? strCode.Success : strCode.Failure };
        }

        public static bool GetTargetList(IPAddress targetIP)
        {
            return SendDataHead(targetIP, eInfoType.MSG_GET_PANEL_LIST_REQ);
        }

        private static CorePackData GetTargetListRes(IPAddress ip, tagNetMsg netData)
        {
            return new CorePackData { result = strCode.Success, objData = DataPack.ToStruct<Panel_Target_t>(netData.msg_data) };
        }

        /// <summary>
        /// The image's CRC32 travels as the ack of every chunk, and SendPackData finds the record
        /// by that ack. The retry count is 10.
        /// </summary>
        public static bool UpdatePanelImage(IPAddress ip, byte[] imgData)
        {
            uint crc = DataPack.CalCrc32(imgData, (uint)imgData.Length);
            return SendUploadDataMsg(ip, imgData, eDataType.Data_PanelUpdate_Snd, eInfoType.MSG_PANEL_UPDATE_REQ, eInfoType.MSG_PANEL_UPDATE_RES, crc, 0, false, 10);
        }

        /// <summary>
        /// The first upload message already carried chunk 0, so firstMsgNoData is true here and
        /// chunk k goes out as msg_num k.
        /// </summary>
        private static CorePackData UpdatePanelImageRes(IPAddress ip, tagNetMsg msg)
        {
            CorePackData packData = new CorePackData();
            strCode result = SendPackData(ip, ref msg, eInfoType.MSG_PANEL_UPDATE_REQ, true);
            packData.result = result;
            packData.objData = msg;
            return packData;
        }

        /// <summary>
        /// Panel configuration uploads the same way with ack 0, and SetPanelConfigRes continues it
        /// with firstMsgNoData true.
        /// </summary>
        public static bool SetPanelConfig(IPAddress targetIP, Panel_Cfg_t config)
        {
            return SendUploadDataMsg(targetIP, config, eDataType.Data_PanelCFG_SND, eInfoType.MSG_SET_PANELCFG_REQ, eInfoType.MSG_SET_PANELCFG_RES, 0, 0, false);
        }

        public static CorePackData SetPanelConfigRes(IPAddress ip, ref tagNetMsg msg)
        {
            CorePackData packData = new CorePackData();
            strCode result = SendPackData(ip, ref msg, eInfoType.MSG_SET_PANELCFG_REQ, true);
            packData.result = result;
            packData.objData = msg;
            return packData;
        }

        /// <summary>
        /// Downloads the panel configuration; GetPanelConfigRes reassembles it through
        /// RecivePackedData with packet 0 carrying data.
        /// </summary>
        public static bool GetPanelConfig(IPAddress targetIP)
        {
            return SendDownDataMsg(targetIP, eDataType.Data_PanelCFG_RCV, eInfoType.MSG_GET_PANELCFG_REQ, eInfoType.MSG_GET_PANELCFG_RES, 0u, (ushort)0);
        }

        private static CorePackData GetPanelConfigRes(IPAddress ip, ref tagNetMsg netmsgdata)
        {
            CorePackData packData = new CorePackData();
            byte[] buffer;
            strCode result = RecivePackedData(ip, ref netmsgdata, out buffer, eInfoType.MSG_GET_PANELCFG_REQ, false);
            packData.result = result;
            // Complete decodes the buffer, and Continue passes the reply on so a caller can follow
            // progress.
            if (result == strCode.Complete)
            {
                Panel_Cfg_t config = default(Panel_Cfg_t);
                int position = 0;
                config.FromBytes(buffer, ref position);
                packData.objData = config;
            }
            else if (result == strCode.Continue)
            {
                packData.objData = netmsgdata;
            }
            return packData;
        }
        #endregion

        #region 枚举
        /// <summary>面板实时参数请求的信息类型(取面板回复码：MSG_SWITCH_PANEL_RES、MSG_TALK_RES)</summary>
        public enum eMsgType : byte { MsgType_GetPanelScene = 85, MsgType_GetTalk = 91 }
        /// <summary>
        /// Request and response subtypes alternate, each response one above its request.
        /// </summary>
        public enum eCMDType : int
        {
            MSG_CMD_PLAY_REQ = 0,
            MSG_CMD_PLAY_RES = 1,
            MSG_CMD_PAUSEPLAY_REQ = 2,
            MSG_CMD_PAUSEPLAY_RES = 3,
            MSG_CMD_NEXT_REQ = 4,
            MSG_CMD_NEXT_RES = 5,
            MSG_CMD_PRE_REQ = 6,
            MSG_CMD_PRE_RES = 7,
            MSG_CMD_STOPPLAY_REQ = 8,
            MSG_CMD_STOPPLAY_RES = 9,
            MSG_CMD_ALLTIME_REQ = 10,
            MSG_CMD_ALLTIME_RES = 11,
            MSG_CMD_OPENPLAYTIME_REQ = 12,
            MSG_CMD_OPENPLAYTIME_RES = 13,
            MSG_CMD_CLOSEPLAYTIME_REQ = 14,
            MSG_CMD_CLOSEPLAYTIME_RES = 15,
            MSG_CMD_QUERYGAIN_REQ = 16,
            MSG_CMD_QUERYGAIN_RES = 17,
            MSG_CMD_REC_REQ = 18,
            MSG_CMD_REC_RES = 19,
            MSG_CMD_PAUSEREC_REQ = 20,
            MSG_CMD_PAUSEREC_RES = 21,
            MSG_CMD_CONTINUREC_REQ = 22,
            MSG_CMD_CONTINUREC_RES = 23,
            MSG_CMD_STOPREC_REQ = 24,
            MSG_CMD_STOPREC_RES = 25,
            MSG_CMD_OPENRECTIME_REQ = 26,
            MSG_CMD_OPENRECTIME_RES = 27,
            MSG_CMD_CLOSERECTIME_REQ = 28,
            MSG_CMD_CLOSERECTIME_RES = 29,
            MSG_CMD_QUERYMODE_REQ = 30,
            MSG_CMD_QUERYMODE_RES = 31,
            MSG_CMD_MUSICMODE_REQ = 32,
            MSG_CMD_MUSICMODE_RES = 33,
            MSG_CMD_RECMODE_REQ = 34,
            MSG_CMD_RECMODE_RES = 35,
            MSG_CMD_ALLLOOPPLAY_REQ = 36,
            MSG_CMD_ALLLOOPPLAY_RES = 37,
            MSG_CMD_RANPLAY_REQ = 38,
            MSG_CMD_RANPLAY_RES = 39,
            MSG_CMD_SINGLELAY_REQ = 40,
            MSG_CMD_SINGLEPLAY_RES = 41,
            MSG_CMD_ORDERLAY_REQ = 42,
            MSG_CMD_ORDERPLAY_RES = 43,
            MSG_CMD_QUERYLOOPMODE_REQ = 44,
            MSG_CMD_QUERYLOOPMODE_RES = 45,
            MSG_CMD_SETGAIN_REQ = 46,
            MSG_CMD_SETGAIN_RES = 47,
            MSG_CMD_QUERYCURRENTTIME_REQ = 48,
            MSG_CMD_QUERYCURRENTTIME_RES = 49,
            MSG_CMD_CONNECTDEVICE_REQ = 50,
            MSG_CMD_CONNECTDEVICE_RES = 51,
            MSG_CMD_CONNECTU_REQ = 52,
            MSG_CMD_CONNECTU_RES = 53,
            MSG_CMD_PLAYQUERY_REQ = 54,
            MSG_CMD_PLAYQUERY_RES = 55,
            MSG_CMD_STATUS_REQ = 56,
            MSG_CMD_STATUS_RES = 57,
            MSG_CMD_SETPLAYNUM_REQ = 58,
            MSG_CMD_SETPLAYNUM_RES = 59,
            MSG_CMD_SETCURRENTTIME_REQ = 60,
            MSG_CMD_SETCURRENTTIME_RES = 61,
            MSG_CMD_GETUSBLIST_REQ = 62,
            MSG_CMD_GETUSBLIST_RES = 63,
        }

        /// <summary>
        /// Each response is one above its request. DanteDeviceDownProc and DanteLocalDownProc find
        /// their records by the request value stored as the tag.
        /// </summary>
        public enum eDanteSubType : int
        {
            DT_NET_GET_DEVICE_REQ = 1,
            DT_NET_GET_DEVICE_RES = 2,
            DT_DEV_GET_LOCAL_REQ = 16,
            DT_DEV_GET_LOCAL_RES = 17,
            DT_DEV_SET_DEVICE_NAME_REQ = 48,
            DT_DEV_SET_DEVICE_NAME_RES = 49,
            DT_DEV_SET_DEVICE_IP_REQ = 50,
            DT_DEV_SET_DEVICE_IP_RES = 51,
            DT_DEV_TXCHANNEL_RENAME_REQ = 52,
            DT_DEV_TXCHANNEL_RENAME_RES = 53,
            DT_DEV_RXCHANNEL_RENAME_REQ = 54,
            DT_DEV_RXCHANNEL_RENAME_RES = 55,
            DT_DEV_SET_ROUTING_REQ = 56,
            DT_DEV_SET_ROUTING_RES = 57,
            DT_DEV_SET_CLOCK_REQ = 58,
            DT_DEV_SET_CLOCK_RES = 59,
            DT_CHECK_CHANGED_REQ = 96,
            DT_CHECK_CHANGED_RES = 97,
            DT_CHECK_LOCALCHANGED_REQ = 98,
            DT_CHECK_LOCALCHANGED_RES = 99,
        }

        /// <summary>
        /// Most values equal the number of a response eInfoType, such as LOGIN_DEV_INF 1 for
        /// MSG_LOGIN_RES and DATA_UPGR_IMG 193 for MSG_PC_IMAGE_UP_RES. GetDevSendState and
        /// GetDevRecvState compare them with a record's DataType as numbers.
        /// </summary>
        public enum eDataType : int
        {
            DATA_TOPO_SND = 133,
            DATA_XML_SND = 137,
            DATA_TOPO_RCV = 135,
            DATA_XML_RCV = 139,
            DATA_UPGR_IMG = 193,
            DATA_RCV_DEV = 17,
            LOGIN_DEV_INF = 1,
            Data_PanelCFG_SND = 81,
            Data_PanelCFG_RCV = 79,
            Data_PanelUpdate_Snd = 93,
            Dante_Device_INF = 117,
            DATA_TYPE_OTHER = 118,
        }

        /// <summary>
        /// Message types as carried in msg_type. Most requests are even with their response one
        /// above, which RecvDataFromDev relies on when it subtracts one. Report types such as
        /// MSG_REP_PANNE_RES 94, MSG_REP_AFC_RES 95 and MSG_CPULOAD 245 have no request partner.
        /// </summary>
        public enum eInfoType : byte
        {
            MSG_LOGIN_REQ = 0,
            MSG_LOGIN_RES = 1,
            MSG_LOGOUT_REQ = 2,
            MSG_LOGOUT_RES = 3,
            MSG_KEEP_REQ = 4,
            MSG_KEEP_RES = 5,
            MSG_SET_USER_REQ = 6,
            MSG_SET_USER_RES = 7,
            MSG_GET_USER_REQ = 8,
            MSG_GET_USER_RES = 9,
            MSG_GET_DEV_REQ = 16,
            MSG_GET_DEV_RES = 17,
            MSG_SET_DEV_REQ = 18,
            MSG_SET_DEV_RES = 19,
            MSG_REP_DEV_REQ = 20,
            MSG_REP_DEV_RES = 21,
            MSG_SET_SERIAL_REQ = 22,
            MSG_SET_SERIAL_RES = 23,
            MSG_GET_SERIAL_REQ = 24,
            MSG_GET_SERIAL_RES = 25,
            MSG_SET_IP_REQ = 26,
            MSG_SET_IP_RES = 27,
            MSG_SET_ALIAS_REQ = 28,
            MSG_SET_ALIAS_RES = 29,
            MSG_SET_SYSCLOCK_REQ = 30,
            MSG_SET_SYSCLOCK_RES = 31,
            MSG_GET_SYSCLOCK_REQ = 32,
            MSG_GET_SYSCLOCK_RES = 33,
            MSG_GET_GPIO_REQ = 34,
            MSG_GET_GPIO_RES = 35,
            MSG_SET_GPIOCHN_REQ = 36,
            MSG_SET_GPIOCHN_RES = 37,
            MSG_SET_LICENCE_REQ = 38,
            MSG_SET_LICENCE_RES = 39,
            MSG_GET_LICENCE_REQ = 40,
            MSG_GET_LICENCE_RES = 41,
            MSG_TEL_REQ = 42,
            MSG_TEL_RES = 43,
            MSG_COBRANET_GET_REQ = 44,
            MSG_COBRANET_GET_RES = 45,
            MSG_COBRANET_SET_REQ = 46,
            MSG_COBRANET_SET_RES = 47,
            MSG_DEV_REBOOT_REQ = 48,
            MSG_DEV_REBOOT_RES = 49,
            MSG_DSP_REBOOT_REQ = 50,
            MSG_DSP_REBOOT_RES = 51,
            MSG_DSP_KEEP_REQ = 52,
            MSG_DSP_KEEP_RES = 53,
            MSG_GET_DSP_REQ = 54,
            MSG_GET_DSP_RES = 55,
            MSG_REP_GPIO_REQ = 56,
            MSG_REP_GPIO_RES = 57,
            MSG_GET_PRESET_REQ = 58,
            MSG_GET_PRESET_RES = 59,
            MSG_SET_PRESET_NAME_REQ = 60,
            MSG_SET_PRESET_NAME_RES = 61,
            MSG_SERIAL_COMMAND_REQ = 62,
            MSG_SERIAL_COMMAND_RES = 63,
            MSG_GET_NETCFG_REQ = 64,
            MSG_GET_NETCFG_RES = 65,
            MSG_SET_NETCFG_REQ = 66,
            MSG_SET_NETCFG_RES = 67,
            MSG_GET_PANEL_LIST_REQ = 68,
            MSG_GET_PANEL_LIST_RES = 69,
            MSG_BIND_PANEL_REQ = 70,
            MSG_BIND_PANEL_RES = 71,
            MSG_SEND_VIOCE_REQ = 72,
            MSG_SEND_VIOCE_RES = 73,
            MSG_GET_PANEL_REQ = 74,
            MSG_GET_PANEL_RES = 75,
            MSG_SET_PANEL_REQ = 76,
            MSG_SET_PANEL_RES = 77,
            MSG_GET_PANELCFG_REQ = 78,
            MSG_GET_PANELCFG_RES = 79,
            MSG_SET_PANELCFG_REQ = 80,
            MSG_SET_PANELCFG_RES = 81,
            MSG_MULTI_CTRL_REQ = 82,
            MSG_MULTI_CTRL_RES = 83,
            MSG_SWITCH_PANEL_REQ = 84,
            MSG_SWITCH_PANEL_RES = 85,
            MSG_GET_PARAM_REQ = 86,
            MSG_GET_PARAM_RES = 87,
            MSG_SET_PANELDEV_REQ = 88,
            MSG_SET_PANELDEV_RES = 89,
            MSG_TALK_REQ = 90,
            MSG_TALK_RES = 91,
            MSG_PANEL_UPDATE_REQ = 92,
            MSG_PANEL_UPDATE_RES = 93,
            MSG_REP_PANNE_RES = 94,
            MSG_REP_AFC_RES = 95,
            MSG_SET_VERTEX_REQ = 96,
            MSG_SET_VERTEX_RES = 97,
            MSG_LEVEL2_REPORT_REQ = 98,
            MSG_LEVEL2_REPORT_RES = 99,
            MSG_LEVEL_REPORT_REQ = 100,
            MSG_LEVEL_REPORT_RES = 101,
            MSG_SET_PTZ_REQ = 102,
            MSG_SET_PTZ_RES = 103,
            MSG_GET_PTZ_REQ = 104,
            MSG_GET_PTZ_RES = 105,
            MSG_PANEL_GET_REQ = 106,
            MSG_PANEL_GET_RES = 107,
            MSG_PANEL_SET_REQ = 108,
            MSG_PANEL_SET_RES = 109,
            MSG_SET_TRACE_REQ = 110,
            MSG_SET_TRACE_RES = 111,
            MSG_GET_TRACE_REQ = 112,
            MSG_GET_TRACE_RES = 113,
            MSG_DANTE_REQ = 117,
            MSG_DANTE_RES = 118,
            MSG_SET_PRESET_REQ = 120,
            MSG_SET_PRESET_RES = 121,
            MSG_CAS_GET_REQ = 122,
            MSG_CAS_GET_RES = 123,
            MSG_SYSMUTE_GET_REQ = 124,
            MSG_SYSMUTE_GET_RES = 125,
            MSG_SYSMUTE_SET_REQ = 126,
            MSG_SYSMUTE_SET_RES = 127,
            MSG_PC_TOPO_LOAD_REQ = 128,
            MSG_PC_TOPO_LOAD_RES = 129,
            MSG_PC_TOPO_SAVE_REQ = 130,
            MSG_PC_TOPO_SAVE_RES = 131,
            MSG_PC_TOPO_UP_REQ = 132,
            MSG_PC_TOPO_UP_RES = 133,
            MSG_PC_TOPO_DOWN_REQ = 134,
            MSG_PC_TOPO_DOWN_RES = 135,
            MSG_XML_UP_REQ = 136,
            MSG_XML_UP_RES = 137,
            MSG_XML_DOWN_REQ = 138,
            MSG_XML_DOWN_RES = 139,
            MSG_TOPO_COMP_REQ = 140,
            MSG_DSP_TOPO_DOWN_REQ = 141,
            MSG_DSP_TOPO_DOWN_RES = 142,
            MSG_DSP_TOPO_REQ = 143,
            MSG_DSP_TOPO_RES = 144,
            MSG_PC_TOPO_GET_REQ = 145,
            MSG_PC_TOPO_GET_RES = 146,
            MSG_PC_TOPO_Recover_REQ = 147,
            MSG_PC_TOPO_Recover_RES = 148,
            MSG_PC_TOPO_RecoverAll_REQ = 149,
            MSG_PC_TOPO_RecoverAll_RES = 150,
            MSG_SET_TCPCLIENT_REQ = 151,
            MSG_SET_TCPCLIENT_RES = 152,
            MSG_GET_TCPCLIENT_REQ = 153,
            MSG_GET_TCPCLIENT_RES = 154,
            MSG_GET_TRACECMD_REQ = 155,
            MSG_GET_TRACECMD_RES = 156,
            MSG_SET_TRACECMD_REQ = 157,
            MSG_SET_TRACECMD_RES = 158,
            MSG_Get_TELCOUNTRY_REQ = 160,
            MSG_Get_TELCOUNTRY_RES = 161,
            MSG_Set_TELCOUNTRY_REQ = 162,
            MSG_Set_TELCOUNTRY_RES = 163,
            MSG_Get_ADNUM_REQ = 164,
            MSG_Get_ADNUM_RES = 165,
            MSG_Set_ADNUM_REQ = 166,
            MSG_Set_ADNUM_RES = 167,
            MSG_Get_Custom_REQ = 168,
            MSG_Get_Custom_RES = 169,
            MSG_Set_Custom_REQ = 170,
            MSG_Set_Custom_RES = 171,
            MSG_Get_Module_REQ = 172,
            MSG_Get_Module_RES = 173,
            MSG_Set_Module_REQ = 174,
            MSG_Set_Module_RES = 175,
            MSG_Set_NetWork_REQ = 176,
            MSG_Set_NetWork_RES = 177,
            MSG_Get_LICENCEON_REQ = 178,
            MSG_Get_LICENCEON_RES = 179,
            MSG_Set_LICENCEON_REQ = 180,
            MSG_Set_LICENCEON_RES = 181,
            MSG_Get_SMPRATE_REQ = 182,
            MSG_Get_SMPRATE_RES = 183,
            MSG_Set_SMPRATE_REQ = 184,
            MSG_Set_SMPRATE_RES = 185,
            MSG_PC_IMAGE_UP_REQ = 192,
            MSG_PC_IMAGE_UP_RES = 193,
            MSG_DSP_UPDATE_REQ = 194,
            MSG_DSP_UPDATE_RES = 195,
            MSG_DSP_IMAGE_DOWN_REQ = 196,
            MSG_DSP_IMAGE_DOWN_RES = 197,
            MSG_LINUX_UPDATE_REQ = 198,
            MSG_LINUX_UPDATE_RES = 199,
            MSG_DEV_UPDATE_REQ = 200,
            MSG_DEV_UPDATE_RES = 201,
            MSG_CASEX_GET_REQ = 214,
            MSG_CASEX_GET_RES = 215,
            MSG_CASEX_SET_REQ = 216,
            MSG_CASEX_SET_RES = 217,
            MSG_CPU1HIGH_REPORT_RES = 218,
            MSG_CPU2HIGHL_REPORT_RES = 219,
            MSG_CMD_SET_REQ = 220,
            MSG_CMD_SET_RES = 221,
            MSG_CPULOAD = 245,
            MSG_WL_MIC_GET_REQ = 247,
            MSG_WL_MIC_GET_RES = 248,
            MSG_DSP_CFG_REQ = 250,
            MSG_DSP_CFG_RES = 251,
            MSG_WL_MIC_CTRL_REQ = 252,
            MSG_WL_MIC_CTRL_RES = 253,
        }

        public enum eLICENCE_STATUS : int
        {
            LICENCE_NORMAL = 0,
            LICENCE_PERIOD = 1,
            LICENCE_INVALID = 2,
        }

        public enum ePTZCMDType : int
        {
            PTZ_DIR_UP = 1,
            PTZ_DIR_DOWN = 2,
            PTZ_DIR_LEFT = 3,
            PTZ_DIR_RIGHT = 4,
            PTZ_ZOOM_IN = 5,
            PTZ_ZOOM_OUT = 6,
            PTZ_FOCUS_FAR = 7,
            PTZ_FOCUS_NEAR = 8,
            PTZ_APER_SMALL = 9,
            PTZ_APER_BIG = 10,
            PTZ_LIGHT_ON = 11,
            PTZ_LIGHT_OFF = 12,
            PTZ_AUTOSCAN_ON = 13,
            PTZ_AUTOSCAN_OFF = 14,
            PTZ_PRESET_LOAD = 15,
            PTZ_PRESET_CONF = 16,
            PTZ_PRESET_REMOVE = 17,
            PTZ_STOP_ACTION = 18,
            PTZ_STOP_DIR = 19,
            PTZ_STOP_ZOOM = 20,
            PTZ_STOP_FOCUS = 21,
            PTZ_SET_LN_PRESET = 22,
            PTZ_GET_LN_PRESET = 23,
            PTZ_AUTO_TRACE = 24,
        }

        /// <summary>
        /// LoginResProc checks MSG_DEVICELOADING against the login reply's subtype, and
        /// SetVertexResProc accepts MSG_PANEL_SIMULATION from any source.
        /// </summary>
        public enum eSubType : int
        {
            LINUX_FILE_SUCCESS = 0,
            LINUX_FILE_FAIL = 1,
            LINUX_SYS_BUSY = 2,
            MSG_USER_INVALID = 3,
            MSG_MAGIC_INVALID = 4,
            MSG_LICENCE_INVALID = 5,
            MSG_LICENCE_EXPIRED = 6,
            MSG_SUB_SendOver = 7,
            MSG_DEVICELOADING = 8,
            MSG_PANEL_SIMULATION = 161,
        }

        /// <summary>
        /// For most pairs the response sits one above the request, which RecvDataFromDev uses to
        /// build msg_sub - 1.
        /// </summary>
        public enum eTelSubType : byte
        {
            MSG_TEL_DIAL_REQ = 0,
            MSG_TEL_DIAL_RES = 1,
            MSG_TEL_ACCEPT_REQ = 2,
            MSG_TEL_ACCEPT_RES = 3,
            MSG_TEL_REJECT_REQ = 4,
            MSG_TEL_REJECT_RES = 5,
            MSG_TEL_HANDUP_REQ = 6,
            MSG_TEL_HANDUP_RES = 7,
            MSG_TEL_DTMF_REQ = 8,
            MSG_TEL_DTMF_RES = 9,
            MSG_TEL_STATUS_REQ = 10,
            MSG_TEL_STATUS_RES = 11,
            MSG_TEL_STATUS_Notify = 12,
            MSG_TEL_PB_GET_REQ = 13,
            MSG_TEL_PB_GET_RES = 14,
            MSG_TEL_PB_SET_REQ = 15,
            MSG_TEL_PB_SET_RES = 16,
            MSG_TEL_PB_CLEAN_REQ = 17,
            MSG_TEL_PB_CLEAN_RES = 18,
            MSG_TEL_LOG_GET_REQ = 18,
            MSG_TEL_LOG_GET_RES = 19,
            MSG_TEL_LOG_CLEAN_REQ = 20,
            MSG_TEL_LOG_CLEAN_RES = 21,
            MSG_TEL_LOG_SET_REQ = 22,
            MSG_TEL_LOG_SET_RES = 23,
            MSG_TEL_AUTO_ACCEPT_REQ = 24,
            MSG_TEL_AUTO_ACCEPT_RES = 25,
            MSG_TEL_AUTO_HANG_REQ = 26,
            MSG_TEL_AUTO_HANG_RES = 27,
            MSG_TEL_PressKey_REQ = 28,
            MSG_TEL_PressKey_RES = 29,
            MSG_PANELTEL_DIAL_REQ = 161,
        }

        /// <summary>
        /// Result codes placed in CorePackData.result. Complete is 0, so it is also what a result
        /// holds when its handler never set one.
        /// </summary>
        public enum strCode : int
        {
            Complete = 0,
            Failure = 1,
            Interrupt = 2,
            Continue = 3,
            Success = 4,
            NoExist = 5,
            DataErr = 6,
            OffSuccess = 7,
            OffFail = 8,
            OffForce = 9,
            OffDead = 10,
            TimeOut = 11,
            True = 12,
            False = 13,
            UserOrNameError = 14,
            UserIsOnLine = 15,
            DeviceLoading = 16,
        }
        #endregion
    }
}
