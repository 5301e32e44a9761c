/*
 * Defines, as nested members of Topo_S, the constants, text helpers and fixed-layout structs that
 * describe an audio processing topology: devices, DSPs, processing vertices and the connections
 * between them. Most structs use sequential layout with Pack = 4 and fixed-size marshaled arrays,
 * so each has a fixed byte size, and a vertex's parameters go into a 268-byte ProcrAttr block that
 * ProcessorAttr_u overlays with one view per processor kind. topoGraph_t and topomatStruct_t
 * implement IStruct through DataPack: a header is written first, and on reading its counts size
 * the arrays that follow. AudProcr_t's static helpers edit channel lists kept as '|'-terminated
 * ASCII numbers in zero-filled byte buffers, while MacSet and IpSet turn text into the fixed-width
 * byte fields of the device records.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;


namespace ZenriLor
{
	/// <summary>
	/// The structure of the Topo structure.
	/// </summary>
    public class Topo_S
    {
       
        #region ██ TOPO MACRO DEFINE ██

		public const int MAX_DSP_NUM                = 4;///<设备支持的DSP最大个数
        /// <summary>
        /// 定义信号发生器信号类型
        /// </summary>
        public const int SINSIGNAL                  = 1;
        /// <summary>
        /// PINKSIGNAL and WHITESIGNAL continue the numbering after SINSIGNAL (1), giving 2 and 3;
        /// the SignalGen_t constructor leaves SignalGenType at 0, which matches none of these
        /// three.
        /// </summary>
        public const int PINKSIGNAL                 = 2;
        public const int WHITESIGNAL                = 3;
        /// <summary>
        /// 定义均衡器支持的最大均衡段数
        /// </summary>
		public const int MAX_EQ_SECTION             = 5;
		/// <summary>
		/// ParamEqualizer_t uses this value both for its section-count byte and for the marshaled
		/// size of PEQFilter, so each extra section adds one 20-byte Filter_Info_t to that struct.
		/// </summary>
		public const int MAX_PARAMEQ_SECTION        = 10;
		public const int MAX_GRAPHICEQ_SECTION      = 31;
        /// <summary>
        /// 定义矩阵混音器支持的最大输入路数
        /// </summary>
		public const int MAX_MIX_INNUM              = 39;
        /// <summary>
        /// 定义矩阵混音器支持的最大输出路数
        /// </summary>
        public const int MAX_MIX_OUTNUM             = 32;
        public const int MAX_GAIN_NUM               = 34;
		/// <summary>
		/// Sizes Router_t.InputIndex; the Router_t constructor fills it from a literal of exactly
		/// 72 values, so that literal has to be resized by hand along with this constant.
		/// </summary>
		public const int MAX_ROUTER_NUM             = 72;
		/// <summary>
		/// Sets both the marshaled size and the allocated length of Meter_t.PtzCtrlInfo, so the two
		/// stay equal through this one constant.
		/// </summary>
		public const int MAX_METERCHN_NUM           = 34;
        public const int MAX_PASSWORD_LEN           = 6;
        public const int MAX_PRESET_NUM             = 9;
        public const int MAX_ICHANNEL_NUM           = 34;
        public const int MAX_OCHANNEL_NUM           = 29;
		public const int TOTAL_CHNN_NUM			    = 412;

        #region 顶点属性字符定义
        /// <summary>
        /// 顶点名字最大字节数
        /// </summary>
        public const int MAX_NAME_LEN               = 20;
        public const int MAX_DESCR_LEN              = 256;
        public const int MAX_INDESCR_LEN            = 256;
        public const int MAX_OUTDESCR_LEN           = 256;
        public const int MAX_OTHERDESCR_LEN         = 256;

        public const int MAX_4NUM_LEN               = 4;
        public const int MAX_5NUM_LEN               = 5;
        public const int MAX_6NUM_LEN               = 6;
        public const int MAX_7NUM_LEN               = 7;
        public const int MAX_8NUM_LEN               = 8;
        #endregion
		/// <summary>
		/// 定义最大的顶点节点大小
		/// </summary>
		public const int MAX_PROCATTRU_SIZE         = 268;
		/// <summary>
		/// 定义顶点DSP标识
		/// </summary>
		public const byte DSP                       = 0x00;
		/// <summary>
		/// Byte-sized vertex tags: DSP is 0, AD 1 and DA 2.
		/// </summary>
		public const byte AD                        = 0x01;
		public const byte DA                        = 0x02;
		/// <summary>
		/// Sixteen bytes: the length of the IP text buffers filled by IpSet, of the preset name,
		/// and of the arrays allocated for AFC tables, input/output aliases and group names.
		/// Several of those fields declare the literal SizeConst 16 rather than this constant, so
		/// they agree with it only by value.
		/// </summary>
		public const int MAX_STRING_LEN 			= 16;
		/// <summary>
		/// DCA Group/每组的IP
		/// </summary>
		public const int MAX_GROUPORDCA_LEN         = 4;
        #endregion

        #region ██ COMMON FUNCTION ██
        /// <summary>
        /// Parses a colon-separated hexadecimal MAC string into a 6-byte array. Each part goes
        /// through Convert.ToByte in base 16, then at most the first six parsed bytes are copied,
        /// and a shorter string leaves the rest zero: "0A:1B:2C" gives {0x0A, 0x1B, 0x2C, 0, 0, 0}.
        /// Parsing finishes before any copy, so any failure (null input, a non-hex part, a part
        /// above FF) is swallowed and yields all zeros rather than a partial address.
        /// </summary>
        public static byte[] MacSet(string mac)
		{
			byte[] data = new byte[6];
			try
			{
                string[] chArray = mac.Split(':');
                byte[] buffer = new byte[chArray.Length];
                int index = 0;
                foreach (string str in chArray)
                {
                    buffer[index++] = Convert.ToByte(str, 0x10);
                }
                int count = (buffer.Length < 6) ? buffer.Length : 6;
                Array.ConstrainedCopy(buffer, 0, data, 0, count);
			}
			catch(Exception)
            {

			}
			return data;
		}

		public static byte[] IpSet(string ipstr)
		{
			byte[]data = new byte[MAX_STRING_LEN];
			try
			{
				byte[] asciiBytes=ASCIIEncoding.ASCII.GetBytes(ipstr);
				Array.ConstrainedCopy(asciiBytes,0,data,0,asciiBytes.Length>15?15:asciiBytes.Length);
			}
			catch (Exception)
			{
			}
			return data;
		}
        #endregion

        #region ██ TOPO STRUCT DEFINE ██

        #region Cpu占用表
        /// <summary>
        /// A 24-entry float table shared by the whole process; being public, static and not
        /// readonly, a write to any entry is seen by every reader.
        /// </summary>
        public static float [] _CPU = new float [24] {
            0,  1.0f,  5.0f,  5.0f,  1.0f,  1.2f,  1.0f,  2.0f,
            2.0f,  2.0f,  1.0f,1.0f,  1.5f,  0,  1.0f, 2.0f,
            1,  1,1,2,10,0.1f,0.2f,0.2f
        };
        #endregion

        #region <<< 顶点接收结构 >>>

       /// <summary>
       /// The topology in serialized form: a Header plus arrays of devices, DSPs, vertices and
       /// connection elements. The public properties read and write straight through to the private
       /// header. Counts and array lengths are separate values: ToBytes writes whatever arrays are
       /// present, while FromBytes reads exactly TotalDevNum, TotalDspNum, TotalVexNum and
       /// ElementNum items, so a caller that resizes an array must update its count for the bytes
       /// to read back the same.
       /// </summary>
       [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public  struct topoGraph_t : IStruct
        {
            /// <summary>
            /// Holds every scalar of the topology; ToBytes and FromBytes move it as one block ahead
            /// of the arrays.
            /// </summary>
            Header header;
            public uint Topokey { get { return header.Topokey; } set { header.Topokey = value; } }

            /// <summary>
            /// The getter returns the header's own array, so writing TopoType[0] changes the header
            /// in place, while assigning a new array replaces the reference.
            /// </summary>
            public int[] TopoType { get { return header.TopoType; } set { header.TopoType = value; } }

            public int TotalDevNum { get { return header.TotalDevNum; } set { header.TotalDevNum = value; } }

            public int TotalDspNum { get { return header.TotalDspNum; } set { header.TotalDspNum = value; } }

            public int TotalVexNum { get { return header.TotalVexNum; } set { header.TotalVexNum = value; } }

            public int ElementNum { get { return header.ElementNum; } set { header.ElementNum = value; } }

            public AudSystem_t SysProperties { get { return header.SysProperties; } set { header.SysProperties = value; } }


            /// <summary>
            /// These arrays live outside the Header; their lengths come from a constructor or from
            /// FromBytes, and their bytes follow the header in the order devices, DSPs, vertices,
            /// matrix.
            /// </summary>
            public AudDev_t[] DevArray;
            public AudDsp_t[] DspArray;
            public AudProcr_t[] VertexArray;
            public CmpElement[] TopoMatrix;

            /// <summary>
            /// Whatever num is, produces an empty topology: zero-length arrays, all counts 0,
            /// TopoType {8, 8} and Topokey ~0, which is 0xFFFFFFFF. topomatStruct_t starts its
            /// TopoFileData from this constructor.
            /// </summary>
            public topoGraph_t(uint num)
            {
                header = new Header();
                DevArray  = new AudDev_t[0];
                DspArray  = new AudDsp_t[0];
                VertexArray =new AudProcr_t[0];
                TopoMatrix = new CmpElement[0];
                Topokey = ~(uint)0;
                TopoType = new int[2] {0x08, 0x08};
                TotalDevNum = 0;
                TotalDspNum = 0;
                TotalVexNum = 0;
                ElementNum = 0;
                SysProperties = new AudSystem_t();
            }
            /// <summary>
            /// Allocates each array with the given length, filled with default structs whose array
            /// fields are null, and stores the same numbers as the counts so a ToBytes/FromBytes
            /// round trip reads back the same number of items. A negative size makes the array
            /// creation throw OverflowException.
            /// </summary>
            public topoGraph_t(uint num, int dev, int dsp, int vex, int elm)
            {
                header = new Header();
                DevArray = new AudDev_t[dev];
                DspArray = new AudDsp_t[dsp];
                VertexArray = new AudProcr_t[vex];
                TopoMatrix = new CmpElement[elm];
                Topokey = num;
                SysProperties = new AudSystem_t();
                TopoType = new int[2] { 0x08, 0x08 };
                TotalDevNum = dev;
                TotalDspNum = dsp;
                TotalVexNum = vex;
                ElementNum = elm;
            }

            /// <summary>
            /// Byte image of the topology header; under these declarations it takes 48 bytes: key
            /// 4, TopoType 8, four counts 16, AudSystem_t 2 plus 2 bytes of alignment, and the four
            /// trailing ints 16.
            /// </summary>
            public struct Header : IHeader
            {
                public uint Topokey;
                /// <summary>
                /// Marshaled as exactly two ints; both constructors supply {0x08, 0x08}.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
                public int[] TopoType;
                public int TotalDevNum;
                public int TotalDspNum;
                public int TotalVexNum;
                public int ElementNum;

                public AudSystem_t SysProperties;

                /// <summary>
                /// These four ints are never assigned, so they are written as zero and, when read,
                /// stored but not exposed. They still occupy 16 bytes of the header, and removing
                /// them would shift every byte that follows.
                /// </summary>
                int DevArray;
                int DspArray;
                int VertexArray;
                int TopoMatrix;
            }

            #region implement IStruct
            /// <summary>
            /// Concatenates the header and then each array in the order FromBytes reads them:
            /// devices, DSPs, vertices, connection elements. No lengths are written besides the
            /// counts already in the header.
            /// </summary>
            public byte[] ToBytes()
            {
                var bData = DataPack.CombineByte(
                    DataPack.ToBytes(header),
                    DataPack.ToBytes(DevArray), DataPack.ToBytes(DspArray), DataPack.ToBytes(VertexArray), DataPack.ToBytes(TopoMatrix));
                return bData;
            }

            /// <summary>
            /// Reads the header first because its four counts decide how many items each following
            /// ToArray call takes; each call continues from the position the previous one left.
            /// Reading the arrays in another order would misalign every later item.
            /// </summary>
            public void FromBytes(byte[] data, ref int position)
            {
                header = DataPack.ToStruct<Header>(data, ref position);
                DevArray = DataPack.ToArray<AudDev_t>(data, ref position, TotalDevNum);
                DspArray = DataPack.ToArray<AudDsp_t>(data, ref position, TotalDspNum);
                VertexArray = DataPack.ToArray<AudProcr_t> (data, ref position, TotalVexNum);
                TopoMatrix = DataPack.ToArray<CmpElement>(data, ref position, ElementNum);
            }
            #endregion
        };


       /// <summary>
       /// One device record: index, a 16-byte IP text in the IpSet format, a flag word, a 6-byte
       /// MAC in the MacSet format and a DSP count; under this layout it marshals to 32 bytes with
       /// no padding.
       /// </summary>
       [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AudDev_t
        {
            public uint DevIndex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STRING_LEN)]
            public byte[] DevIp;
            public uint Flag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DevMac;
            public ushort DspNums;

		    /// <summary>
		    /// The int argument only selects this constructor over the default struct value, which
		    /// would leave the byte arrays null; every numeric field starts at 0.
		    /// </summary>
		    public AudDev_t(int num)
		    {
                DevIndex = 0;
                DevIp = new byte[MAX_STRING_LEN];
                Flag = 0;
                DevMac = new byte[12];
                DspNums = 0;
		    }
        }

        /// <summary>
        /// One DSP record tying a DSP index to its device index, with a two-word type, 16-byte IP
        /// text and 6-byte MAC, padded to 40 bytes. With no constructor of its own, its arrays stay
        /// null until assigned.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AudDsp_t
        {
            public uint DevIndex;
            public uint DspIndex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst =2)]
            public uint[] DspType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STRING_LEN)]
            public byte[] DspIp;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DspMac;
        }
        #endregion

        #region ██ ARC EACH EACH OTHER ██
        /// <summary>
        /// One connection in TopoMatrix: Position holds two endpoints, each a vertex index plus a
        /// pin, and Element holds the link's channel data.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CmpElement
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public ChannelPos_t[] Position;
            public int ControlIndex;
            public AdjElement Element;

            /// <summary>
            /// The int argument only selects this constructor. Both endpoints and ControlIndex
            /// start at -1 instead of 0. Endpoint 0 is written through OutputIndex and endpoint 1
            /// through InputIndex; since PinIndex_u places both names at offset 0, either name
            /// reads the same int.
            /// </summary>
            public CmpElement(int num)
            {
                Position = new ChannelPos_t[2];
                Position[0].VertexIndex = -1;
                Position[0].PinIndex.OutputIndex = -1;
                Position[1].VertexIndex = -1;
                Position[1].PinIndex.InputIndex = -1;
                ControlIndex = -1;
                Element = new AdjElement();
            }
        }
        #endregion

        #region ██ PROCESSOR ATTRIBUTE ██

        /// <summary>
        /// All 21 members are declared at offset 0, so they are alternative readings of one
        /// attribute block, and a reader should use the view that matches the data placed there.
        /// Under these layouts the largest view is Mixer_t at 260 bytes, within the 268-byte
        /// ProcrAttr block. Limiter_t, Expander_t, ANS_t, AEC_t, GateAutoMixer_t,
        /// SpeechExcitation_t, Mixer_Sp_t and Gain_tt have no view here.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 4)]
        public struct ProcessorAttr_u
        {
            [FieldOffset(0x00)]
            public Filter_Info_t PhysicalFilter;
            [FieldOffset(0x00)]
            public ParamEqualizer_t ParamEQ;
            [FieldOffset(0x00)]
            public GraphicEqualizer_t GraphicEQ;
            [FieldOffset(0x00)]
            public Gate_t NoiseGate;
            [FieldOffset(0x00)]
            public Compressor_t Compressor;
            [FieldOffset(0x00)]
            public CrossoverF_t CrossorFilter;
            [FieldOffset(0x00)]
            public SignalGen_t SingalGen;
            [FieldOffset(0x00)]
            public Splitter_t Splitter;
            [FieldOffset(0x00)]
            public Delay_t Delay;
            [FieldOffset(0x00)]
            public Inverted_t Inverted;
            [FieldOffset(0x00)]
            public Mixer_t Mixer;
            [FieldOffset(0x00)]
            public Router_t Router;
            [FieldOffset(0x00)]
            public AGC_t AGC;
            [FieldOffset(0x00)]
            public AFC_t AFC;
            [FieldOffset(0x00)]
            public Meter_t Meter;
            [FieldOffset(0x00)]
            public Gain_t Gain;
            [FieldOffset(0x00)]
            public Ducker_t Ducker;
            [FieldOffset(0x00)]
            public AutoMixer_t Automixer;
            [FieldOffset(0x00)]
            public InputCtrl_t InputCtrl;
            [FieldOffset(0x00)]
            public OutputCtrl_t OutputCtrl;
            [FieldOffset(0x00)]
            public ANC_t ANC;

            /// <summary>
            /// flag is passed to every member's constructor; because all members share offset 0,
            /// each later assignment targets the same storage as the earlier ones.
            /// </summary>
            public ProcessorAttr_u(int flag)
            {
                PhysicalFilter = new Filter_Info_t(flag);
                ParamEQ = new ParamEqualizer_t(flag);
                GraphicEQ = new GraphicEqualizer_t(flag);
                NoiseGate = new Gate_t(flag);
                Compressor = new Compressor_t(flag);
                CrossorFilter = new CrossoverF_t(flag);
                SingalGen = new SignalGen_t(flag);
                Splitter = new Splitter_t(flag);
                Delay = new Delay_t(flag);
                Inverted = new Inverted_t(flag);
                Mixer = new Mixer_t(flag);
                Router = new Router_t(flag);
                AGC = new AGC_t(flag);
                AFC = new AFC_t(flag);
                ANC = new ANC_t(flag);
                Meter = new Meter_t(flag);
                Gain = new Gain_t(flag);
                Ducker = new Ducker_t(flag);
                Automixer = new AutoMixer_t(flag);
                InputCtrl = new InputCtrl_t(flag);
                OutputCtrl = new OutputCtrl_t(flag);
            }
        }



        /// <summary>
        /// One processing vertex: identity fields, the device and DSP it belongs to, two 256-byte
        /// channel lists and a 268-byte ProcrAttr block holding a serialized parameter struct. The
        /// static helpers below keep the channel lists as ASCII text such as "0|3|7|", each number
        /// followed by '|' and the rest of the buffer zero.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AudProcr_t
        {
            public UInt16 PIndex;
            public byte Position;
            public byte PhyChann;
            public uint CIndex;
            public uint PNum;
            public tagProcerType PType;
            public uint DevIndex;
            public uint DspIndex;
            /// <summary>
            /// Marshaled as a fixed 256 bytes, matching what every constructor allocates;
            /// AddChannel keeps at least one zero byte after the text so its end can be found.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] InputChannel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] OutChannel;

            /// <summary>
            /// Sized by MAX_PROCATTRU_SIZE (268). Under the declared layouts ParamEqualizer_t takes
            /// 204 bytes (4 + 10 × 20) and Mixer_t 260 (4 + 32 × 8), both within this block.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PROCATTRU_SIZE)]
            public byte[] ProcrAttr;



            /// <summary>
            /// Builds a vertex from an already serialized attribute: Position and PhyChann start at
            /// 0 and both channel lists are all zero. AttrBytes goes to the start of ProcrAttr and
            /// the tail stays zero; Array.ConstrainedCopy throws ArgumentException if it is longer
            /// than 268 bytes, and a null AttrBytes throws.
            /// </summary>
            public AudProcr_t(UInt16 pindex,uint cindex,uint pnum,tagProcerType ptype,uint devindex,uint dspindex,byte[]AttrBytes)
			{
				PIndex = pindex;
				Position=0;
				PhyChann=0;
				CIndex = cindex;
				PNum = pnum;
				PType = ptype;
				DevIndex = devindex;
				DspIndex = dspindex;

				InputChannel=new byte[256];
				OutChannel = new byte[256];

				ProcrAttr = new byte[MAX_PROCATTRU_SIZE];
				Array.ConstrainedCopy(AttrBytes, 0,ProcrAttr, 0, AttrBytes.Length);
			}
			/// <summary>
			/// Like the byte-array constructor, except that attr, a parameter struct such as Gate_t
			/// or Mixer_t, is first turned into bytes by DataPack.ToBytes; that result must not
			/// exceed 268 bytes or the copy throws.
			/// </summary>
			public AudProcr_t(UInt16 pindex, uint cindex, uint pnum, tagProcerType ptype, uint devindex, uint dspindex, object attr)
			{
				PIndex = pindex;
				Position=0;
				PhyChann=0;
				CIndex = cindex;
				PNum = pnum;
				PType = ptype;
				DevIndex = devindex;
				DspIndex = dspindex;

				InputChannel=new byte[256];
				OutChannel = new byte[256];

				ProcrAttr = new byte[MAX_PROCATTRU_SIZE];
				byte[] AttrBytes = DataPack.ToBytes(attr);
				Array.ConstrainedCopy(AttrBytes, 0,ProcrAttr, 0, AttrBytes.Length);
			}
			/// <summary>
			/// Same as the object constructor, but also takes Position and PhyChann from pos and
			/// phych instead of 0.
			/// </summary>
			public AudProcr_t(UInt16 pindex, byte pos, byte phych, uint cindex, uint pnum, tagProcerType ptype, uint devindex, uint dspindex, object attr)
			{
				PIndex = pindex;
				Position = pos;
				PhyChann = phych;
				CIndex = cindex;
				PNum = pnum;
				PType = ptype;
				DevIndex = devindex;
				DspIndex = dspindex;

				InputChannel = new byte[256];
				OutChannel = new byte[256];
				

				ProcrAttr = new byte[MAX_PROCATTRU_SIZE];
				byte[] AttrBytes = DataPack.ToBytes(attr);
				Array.ConstrainedCopy(AttrBytes, 0, ProcrAttr, 0, AttrBytes.Length);
			}
            /// <summary>
            /// Overwrites only the first bytes of ProcrAttr with the serialized obj; the remaining
            /// bytes keep their earlier contents, so after switching from a longer attribute to a
            /// shorter one the old tail is still there. A serialized form longer than 268 bytes
            /// throws and, because ConstrainedCopy does not copy partially, ProcrAttr stays as it
            /// was.
            /// </summary>
            public void SetAttribute(object obj)
            {
                byte[] bAttr = DataPack.ToBytes(obj);
                Array.ConstrainedCopy(bAttr, 0,ProcrAttr, 0, bAttr.Length);
            }

            /// <summary>
            /// Writes "0|" totalnum times at the start of channel, since num is not changed inside
            /// the loop: totalnum 3 gives "0|0|0|", 6 bytes. Bytes after the text keep their old
            /// values, and text longer than channel makes the copy throw. A totalnum of 0 or less
            /// leaves conn null, and ASCII GetBytes throws ArgumentNullException on null. Whenever
            /// it returns, it returns true.
            /// </summary>
            public static bool  CreateChannel(int totalnum,ref byte[]  channel)
			{
                string conn = null;
				int num=0;

				for(int i=0;i<totalnum;i++)
				{
					string str= num.ToString()+"|";
					conn+=str;
				}
                var dstchannel=ASCIIEncoding.ASCII.GetBytes(conn);
				Array.ConstrainedCopy(dstchannel, 0, channel, 0, dstchannel.Length);

				return true;
			}
			/// <summary>
			/// Appends num and a '|' to the text in channel, the text being everything before the
			/// first zero byte: "3|7|" plus 12 gives "3|7|12|", 7 characters. If channel holds no
			/// zero byte, IndexOf gives -1 and Substring throws ArgumentOutOfRangeException.
			/// </summary>
			public static bool  AddChannel(int num,ref byte[]  channel)
			{

				string str=ASCIIEncoding.ASCII.GetString(channel);
				string oldstr=str.Substring(0,str.IndexOf('\0'));
				string newstr= num.ToString()+"|";
				string allstr=oldstr+newstr;
				// The +1 keeps one zero byte after the text so the next call can still find its
				// end; in a 256-byte buffer the text can reach 255 characters, and an entry that
				// would go past that returns false with channel unchanged.
				if(allstr.Length + 1 > channel.Length)	//叠加会溢出
				{
					return false;
				}

                var dstchannel = ASCIIEncoding.ASCII.GetBytes(allstr);
				Array.ConstrainedCopy(dstchannel, 0, channel, 0, dstchannel.Length);

				return true;
			}
			/// <summary>
			/// Copies srcchannel byte for byte over the start of dstchannel, with no parsing or
			/// appending; dstchannel bytes past srcchannel's length stay as they were, and a longer
			/// source throws. Whenever it returns, it returns true.
			/// </summary>
			public static bool  AddChannel(byte[] srcchannel, ref byte[]  dstchannel)
			{
				Array.ConstrainedCopy(srcchannel, 0, dstchannel, 0, srcchannel.Length);

				return true;
			}
			/// <summary>
			/// Replaces the entry at zero-based pos with num and rewrites the whole buffer:
			/// "3|7|12|" with pos 1 and num 9 becomes "3|9|12|".
			/// </summary>
			public static bool  ReplaceChannel(int num,int pos,ref byte[]  channel)
			{
				string str=ASCIIEncoding.ASCII.GetString(channel);
				// Trim('\0') strips zero bytes at both ends and TrimEnd('|') every trailing '|',
				// so "3|7|12|" splits into {"3", "7", "12"}. An empty buffer gives "" and Split
				// returns one empty entry, so pos 0 is accepted and the buffer becomes num
				// followed by '|'.
				string []strs=str.Trim('\0').TrimEnd('|').Split('|');

				// A pos past the last entry returns false with channel unchanged; a negative pos
				// passes this test and the assignment below throws IndexOutOfRangeException.
				if((pos+1)>strs.Length)
				{
					return false;
				}
				else
				{
					strs[pos]=num.ToString();
				}
				string all = null;//字符串
				for(int i=0;i<strs.Length;i++)
				{
					all+=strs[i]+"|";
				}
                var newchannel = ASCIIEncoding.ASCII.GetBytes(all);
				Array.ConstrainedCopy(newchannel, 0, channel, 0, newchannel.Length);
				// Zeroes everything after the new text so a shorter result leaves no old
				// characters behind; it runs only once the copy has succeeded, since a result
				// longer than channel makes ConstrainedCopy throw first.
				Array.Clear(channel, newchannel.Length, channel.Length - newchannel.Length);

				return true;
			}


			/// <summary>
			/// Points the caller's variable at a new zero-filled array of the same length instead
			/// of clearing the old one, so any other reference to the old array, such as one held
			/// by a copy of the containing struct, still shows the previous text. Always returns
			/// true.
			/// </summary>
			public static bool  ClearChannel(ref byte[]  channel)
			{
				channel=new byte[channel.Length];
				return true;
			}
			/// <summary>
			/// Converts the channel text into ints, one per '|'-terminated entry: "3|7|12|" gives
			/// {3, 7, 12}. An entry that is not a valid Int32 is reported through
			/// EVMENIXDebug.WriteLine and left as 0, and the remaining entries are still parsed.
			/// </summary>
			public static void  ParseChannel(byte[]  channel,out int[] channels)
			{
				string str=ASCIIEncoding.ASCII.GetString(channel);
				// Same trimming and splitting as ReplaceChannel, so an empty buffer yields one
				// empty entry; Convert.ToInt32("") throws FormatException, which is logged, and
				// channels comes back as {0} rather than an empty array.
				string []strs=str.Trim('\0').TrimEnd('|').Split('|');
				channels=new int[strs.Length];
				for(int i=0;i<strs.Length;i++)
				{
					try
					{
						channels[i]=Convert.ToInt32(strs[i]);
					}
					catch(Exception)
					{
						EVMENIXDebug.WriteLine("顶点的通道字符串数据有误");
					}
				}
			}

        }
        #endregion

        #region ██ TOPOLOGY TO UI ATTRIBUTE ██

        #region 交叉滤波器数据结构
        /// <summary>
        /// Crossover parameters: a bypass byte padded by Reserve to 4 bytes, high and low gains,
        /// then one hlcfreq_t per corner, 24 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]    
        public struct CrossoverF_t
        {
            public byte Bypass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public short HighGain;
            public short LowGain;
            public hlcfreq_t LCorner;
            public hlcfreq_t HCorner;

            public CrossoverF_t(int flag)
            {
                Bypass = 0;
                Reserve = new byte[3];
                HighGain = 0;
                LowGain = 0;
                LCorner = new hlcfreq_t();
                HCorner = new hlcfreq_t();
            }
        }

        /// <summary>
        /// One crossover corner: a FilterType_e marshaled as a 4-byte int, a ushort frequency and
        /// its own bypass byte, 8 bytes with Reserve. With no constructor, new hlcfreq_t() has Type
        /// bqVariableQ2 (0).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct hlcfreq_t
        {
            public FilterType_e Type;
            public ushort Freq;
            public byte Bypass;
            public byte Reserve;
        }
        #endregion

		/// <summary>
		/// Only the first value is given and the rest count up by one: Butterworth orders 1 to 8
		/// are 1 to 8, Bessel 1 to 8 are 9 to 16 and LinkwitzRiley 1 to 8 are 17 to 24. Inserting a
		/// name in the middle would renumber every later one and change the bytes that are sent.
		/// </summary>
		public enum FilterType_e
		{
			bqVariableQ2 = 0,
            bqButterworth1,
			bqButterworth2,
			bqButterworth3,
			bqButterworth4,
			bqButterworth5,
			bqButterworth6,
			bqButterworth7,
			bqButterworth8,
			bqBessel1,
			bqBessel2,
			bqBessel3,
			bqBessel4,
			bqBessel5,
			bqBessel6,
			bqBessel7,
			bqBessel8,
			bqLinkwitzRiley1,
			bqLinkwitzRiley2,
			bqLinkwitzRiley3,
			bqLinkwitzRiley4,
			bqLinkwitzRiley5,
			bqLinkwitzRiley6,
			bqLinkwitzRiley7,
			bqLinkwitzRiley8
		};

        #region 滤波器属性结构
        /// <summary>
        /// One filter section: ushort Freq and Type, then int Level and QValue, 12 bytes. The
        /// constructor starts at Freq 20, Type 0, Level 0 and QValue 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct FilterAtrr_t
		{
			public ushort Freq;
			public ushort Type;
			public int Level;
			public int QValue;

			public FilterAtrr_t(int flag)
			{
				Freq = 20;
				Type = 0;
				Level=0;
				QValue = 1;
			}
		}
        #endregion

        #region 滤波器数据结构
        /// <summary>
        /// One filter: a bypass byte padded to 4, a FilterType_e and a FilterAtrr_t, 20 bytes. It
        /// is a ProcessorAttr_u view of its own and also the element type of
        /// ParamEqualizer_t.PEQFilter.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Filter_Info_t
        {
            public byte ByPass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public FilterType_e FType;
            public FilterAtrr_t FilterAttr;

            public Filter_Info_t(int flag)
            {
                ByPass = 0;
                // New filters start as bqButterworth2, value 2, independent of FilterAttr.Type,
                // which starts at 0.
                FType = FilterType_e.bqButterworth2;
                FilterAttr = new FilterAtrr_t(flag);
                Reserve = new byte[3];
            }
        }
        #endregion

        #region 噪声门数据结构
        /// <summary>
        /// Noise gate parameters: bypass and reserve bytes, three ushort times, then int floor and
        /// threshold, 16 bytes with no padding because the ushorts end at offset 8. Defaults are 10
        /// for each time, GFloor 100 and GThresHold 0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Gate_t
        {
            public byte ByPass;
            public byte Reserve;
            public ushort GAttack;
            public ushort GDecay;
            public ushort GHold;
            public int GFloor;
            public int GThresHold;

            public Gate_t(int flag)
            {
                ByPass = 0;
                Reserve = 0;
                GAttack = 10;
                GDecay = 10;
                GHold = 10;
                GFloor = 100;
                GThresHold = 0;
            }
        }
        #endregion

        #region 参数均衡器数据结构
        /// <summary>
        /// Parametric equalizer: section count and bypass-all bytes, a ushort reserve, then
        /// MAX_PARAMEQ_SECTION Filter_Info_t entries, 204 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ParamEqualizer_t
        {
            public byte PEQSectionNum;
            public byte ByPassAll;
            public ushort Reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PARAMEQ_SECTION)]
            public Filter_Info_t[] PEQFilter;
            public ParamEqualizer_t(int flag)
            {
                // PEQSectionNum is a byte, so this assignment compiles only while
                // MAX_PARAMEQ_SECTION stays at or below 255.
                PEQSectionNum = MAX_PARAMEQ_SECTION;
                ByPassAll = 0;
                Reserve = 0;
                PEQFilter = new Filter_Info_t[MAX_PARAMEQ_SECTION];
                for (int i = 0; i < MAX_PARAMEQ_SECTION; i++)
                {
                    // Every section starts identical: not bypassed, bqButterworth2, Freq 20,
                    // QValue 1.
                    PEQFilter[i] = new Filter_Info_t(0);
                }
            }
        }
        #endregion

        #region 图形均衡器数据结构
        /// <summary>
        /// Graphic equalizer: section count, bypass-all flag and Bandwidth (default 2), then one
        /// int gain per band, 128 bytes (4 + 31 × 4), all gains 0 at first.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct GraphicEqualizer_t
        {
            public byte GEQSectionNum;
            public byte ByPassAll;
            public ushort Bandwidth;
            /// <summary>
            /// SizeConst is the literal 31 while the constructor allocates MAX_GRAPHICEQ_SECTION
            /// entries; the two agree only while that constant is 31.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
            public int[] GEQGain;
            public GraphicEqualizer_t(int flag)
            {
                GEQSectionNum = MAX_GRAPHICEQ_SECTION;
                ByPassAll = 0;
                Bandwidth = 2;
                GEQGain = new int[MAX_GRAPHICEQ_SECTION];
            }
        }
        #endregion

        #region 压缩器数据结构
        /// <summary>
        /// Compressor parameters: a bypass byte padded to 4, two ushort times and three ints, 20
        /// bytes. Defaults are CGain and CThresHold 100, CRatio 1 and both times 0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Compressor_t
        {
            public byte ByPass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public ushort CAttack;
            public ushort CDecay;
            public int CGain;
            public int CThresHold;
            public int CRatio;
            public Compressor_t(int flag)
            {
                ByPass = 0;
                Reserve = new byte[3];
                CAttack = 0;
                CDecay = 0;
                CGain = 100;
                CThresHold = 100;
                CRatio = 1;
            }
        }
        #endregion

        #region 限制器数据结构
        /// <summary>
        /// Same 20-byte shape as Compressor_t with L-prefixed fields, but with no view in
        /// ProcessorAttr_u; every default is 0 except LRatio 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Limiter_t
        {
            public byte ByPass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public ushort LAttack;
            public ushort LDecay;
            public int LGain;
            public int LThresHold;
            public int LRatio;

            public Limiter_t(int flag)
            {
                ByPass = 0;
                Reserve = new byte[3];
                LAttack = 0;
                LDecay = 0;
                LThresHold = 0;
                LRatio = 1;
                LGain = 0;
            }
        }
        #endregion

        #region 分路器数据结构
        /// <summary>
        /// Splitter parameters: mute and reserve bytes, a ushort count and a uint Outputs, 8 bytes;
        /// defaults are SplitterNum 2 and Outputs 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Splitter_t
        {
            public byte Mute;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] Reserve;
            public ushort SplitterNum;
            public uint Outputs;

            public Splitter_t(int flag)
            {
                Mute = 0;
                Reserve = new byte[1];
                SplitterNum = 2;
                Outputs = 1;
            }
        }
        #endregion

        #region 信号发生器数据结构
        /// <summary>
        /// Signal generator settings: ushort Freq and Reserve plus int Level, 8 bytes, all 0 by
        /// default since there is no constructor.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=4)]
        public struct SiGenAttr_t
        {
            public ushort Freq;
            public ushort Reserve;
            public int Level;
        }
        
        /// <summary>
        /// Signal generator: Avail and SignalGenType bytes, two reserve bytes, then SiGenAttr_t, 12
        /// bytes; the constructor leaves every field zero.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SignalGen_t
        {
            public byte Avail;
            public byte SignalGenType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] Reserve;
            public SiGenAttr_t SignalGenAttr;

            public SignalGen_t(int flag)
            {
                Avail = 0;
                SignalGenType = 0;
                Reserve = new byte[2];
                SignalGenAttr = new SiGenAttr_t();
            }
        }
        #endregion

        #region 关系矩阵混音器数据结构
        /// <summary>
        /// One int gain per mixer input, MAX_MIX_INNUM (39) of them, 156 bytes; this struct has no
        /// view in ProcessorAttr_u.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct MixerGain_t
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_MIX_INNUM)]
            public int[] InputGain;
            public MixerGain_t(int flag)
            {
                InputGain = new int[MAX_MIX_INNUM];
            }
        }

        /// <summary>
        /// Matrix mixer: two ushort counts, then one ulong per output, MAX_MIX_OUTNUM (32) of them.
        /// With Pack = 4 the ulongs begin at offset 4 rather than 8, giving 4 + 256 = 260 bytes,
        /// the largest ProcessorAttr_u view and still under 268.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Mixer_t
        {
            public ushort InputNums;
            public ushort OutputNums;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_MIX_OUTNUM)]
            public ulong[] OutputMask;

            public Mixer_t(int flag)
            {
                InputNums = 0;
                OutputNums = 0;

                OutputMask = new ulong[MAX_MIX_OUTNUM];
            }
        }
        #endregion

        #region <<< 分频矩阵混音器结构定义 >>>
            /*定义矩阵混音器结构体*/
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Mixer_Sp_t
        {
            /// <summary>
            /// Field for field the same 260-byte layout as Mixer_t, but a separate type with no
            /// view in ProcessorAttr_u.
            /// </summary>
            public ushort InputNums;
            public ushort OutputNums;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_MIX_OUTNUM)]
            public ulong[] OutputMask;

            public Mixer_Sp_t(int flag)
            {
                InputNums = 0;
                OutputNums = 0;

                OutputMask = new ulong[MAX_MIX_OUTNUM];
            }
        }
        #endregion

        #region 数据路由器结构定义
        /// <summary>
        /// Router: ushort input and output counts, each starting at 1, followed by MAX_ROUTER_NUM
        /// one-byte entries, 76 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Router_t
        {
            public UInt16 InputNum;
            public UInt16 OutputNum;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_ROUTER_NUM)]
            public Byte[] InputIndex;

            public Router_t(int flag)
            {
                InputNum = 1;
                OutputNum = 1;
                // Four rows of 16 plus 8 gives the 72 entries that SizeConst expects, every one
                // 255 (0xFF) rather than 0; the literal's length must be kept equal to
                // MAX_ROUTER_NUM by hand.
                InputIndex = new Byte[] 
                {
                    255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 
                    255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 
                    255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 
                    255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 
                    255, 255, 255, 255, 255, 255, 255, 255
                };
            }
        }
        #endregion

        #region 延时器数据结构
        /// <summary>
        /// Delay parameters: a bypass byte padded to 4, uint MSec and ushort USec, padded to 12
        /// bytes; both values start at 0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Delay_t
        {
            public Byte ByPass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;
            public uint MSec;
            public UInt16 USec;

            public Delay_t(int flag)
            {
                ByPass = 0;
                Reserve = new Byte[3];
                MSec = 0;
                USec = 0;
            }
        }
        #endregion

        #region 话筒增益激励器数据结构
        /// <summary>
        /// Four 16-bit settings followed by four 18-entry byte arrays, 80 bytes (8 + 72). The
        /// constructor stores t as retryTime and zeroes the rest; this struct has no view in
        /// ProcessorAttr_u.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SpeechExcitation_t
        {
            public UInt16 retryTime;
            public UInt16 maxMicNum;
            public Int16 Theshold;
            public Int16 bypassAll;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]public Byte[] isClose;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public Byte[] isAwayOpen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public Byte[] priority;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public Byte[] bypass;

            public SpeechExcitation_t(UInt16 t)
            {
                retryTime = t;
                maxMicNum = 0;
                Theshold = 0;
                bypassAll = 0;
                isClose = new Byte[18];
                isAwayOpen = new Byte[18];
                priority = new Byte[18];
                bypass = new Byte[18];
            }
        }
        #endregion

        #region 反向器数据结构
        /// <summary>
        /// A single Inverted byte padded to 4 bytes, 0 by default.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Inverted_t
        {
            public Byte Inverted;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;

            public Inverted_t(int flag)
            {
                Inverted = 0;
                Reserve = new Byte[3];
            }
        }
        #endregion

        #region 自动增益控制器数据结构
        /// <summary>
        /// Automatic gain control: a bypass byte padded to 4, two ushort times and four ints, 24
        /// bytes. Defaults are both times 100, TargetLevel 100, MaxGain 0, ThreshHold -6000 and
        /// Ratio 100.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AGC_t
        {
            public Byte ByPass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;
            public UInt16 AttackTime;
            public UInt16 DecayTime;
            public int TargetLevel;
            public int MaxGain;
            public int ThreshHold;
            public int Ratio;

            public AGC_t(int flag)
            {
                ByPass = 0;
                Reserve = new Byte[3];
                AttackTime = 100;
                DecayTime = 100;
                TargetLevel = 100;
                MaxGain = 0;
                ThreshHold = -6000;
                Ratio = 100;
            }
        }
        #endregion

        #region 自动反馈控制数据结构
        /// <summary>
        /// A mask plus three 16-int tables, 196 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AfcHowlingInfo
        {
            public int howlingMask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public int[] howlingFreqs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public int[] howlingDepth;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public int[] howlingWidth;

            public AfcHowlingInfo(int flag)
            {
                howlingMask = 0;
                // The tables are allocated with MAX_STRING_LEN, which matches the literal
                // SizeConst 16 only by value; changing that constant would resize the arrays here
                // but not the marshaled layout. AFC_t allocates its tables the same way.
                howlingFreqs = new int[MAX_STRING_LEN];
                howlingDepth = new int[MAX_STRING_LEN];
                howlingWidth = new int[MAX_STRING_LEN];
            }
        }

        /// <summary>
        /// Feedback control: four control bytes, Locked and ClearFilter ints, 16 type bytes, three
        /// 16-int tables, two limits and a mask, 232 bytes; every default is zero.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AFC_t
        {
            public Byte ByPass;
            public Byte OctOption;
            public Byte FilterNum;
            public Byte reserved;

            public int Locked;
            public int ClearFilter;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] howlingType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public int[] howlingFreq;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public int[] howlingDepth;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public int[] howlingWidth;
            public int maxDepthLimit;
            public int maxWidthLimit;

            public int howlingMask;

            public AFC_t(int flag)
            {
                ByPass = 0;
                OctOption = 0;
                FilterNum = 0;
                reserved = 0;
                Locked = 0;
                ClearFilter = 0;
                howlingMask = 0;
                maxDepthLimit = 0;
                maxWidthLimit = 0;
                howlingType = new Byte[MAX_STRING_LEN];
                howlingFreq = new int[MAX_STRING_LEN];
                howlingDepth = new int[MAX_STRING_LEN];
                howlingWidth = new int[MAX_STRING_LEN];
            }
        }
        #endregion

        #region 自动噪声抑制数据结构
        /// <summary>
        /// Three ints, 12 bytes, all 0 by default; this struct has no view in ProcessorAttr_u.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ANS_t
        {
            public int ByPass;
            public int Level;
            public int Dynamics;

            public ANS_t(int flag)
            {
                ByPass = 0;
                Level = 0;
                Dynamics = 0;
            }
        }
        #endregion

        #region 自动回声抵消数据结构
        /// <summary>
        /// A bypass byte padded to 4, an embedded 16-byte AEC_priv_t, then the same times and
        /// levels as AGC_t with the same defaults, 40 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AEC_t
        {
            public Byte ByPass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;

            public AEC_priv_t priv;
            public UInt16 AttackTime;
            public UInt16 DecayTime;
            public int TargetLevel;
            public int MaxGain;
            public int ThreshHold;
            public int Ratio;

            public AEC_t(int flag)
            {
                ByPass = 0;
                Reserve = new Byte[3];
                priv = new AEC_priv_t(0);
                AttackTime = 100;
                DecayTime = 100;
                TargetLevel = 100;
                MaxGain = 0;
                ThreshHold = -6000;
                Ratio = 100;
            }
        }

        /// <summary>
        /// Eight shorts, 16 bytes; defaults are sample_rate 4, ref_param 1 and reserved 1, every
        /// other field 0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AEC_priv_t
        {
            public short sample_rate;
            public short aec_param;
            public short dt_param;
            public short nlp_param;
            public short ns_param;
            public short agc_param;
            public short ref_param;
            public short reserved;

            public AEC_priv_t(int flag)
            {
                sample_rate = 4;
                aec_param = 0;
                nlp_param = 0;
                ns_param = 0;
                agc_param = 0;
                ref_param = 1;
                dt_param = 0;
                reserved = 1;
            }
        }
        #endregion

        #region 表头还不知道是什么的结构
        /// <summary>
        /// Meter parameters: four flag bytes, int HoldTime, short Threshold, MeterType and
        /// DefaultChn bytes, then MAX_METERCHN_NUM PtzCtrlInfo_t of 6 bytes each, which need no
        /// padding since they hold only bytes; 216 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Meter_t
        {
            public Byte InputNum;
            public Byte InfiniteHold;
            public Byte HoldEnable;
            public Byte AutoTrace;
            public Int32 HoldTime;
            public Int16 Threshold;
            public Byte MeterType;
            public Byte DefaultChn;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_METERCHN_NUM)]
            public PtzCtrlInfo_t[] PtzCtrlInfo;
            
            public Meter_t(int flag)
            {
                InputNum = 0;
                InfiniteHold = 0;
                AutoTrace = 0;
                HoldEnable = 0;
                // HoldTime takes its default of 10 from MAX_PARAMEQ_SECTION, so changing the
                // equalizer section count would change this default too; Threshold 327 is a plain
                // literal.
                HoldTime = MAX_PARAMEQ_SECTION;
                Threshold = 327;
                MeterType = 0;
                DefaultChn = 0;
                PtzCtrlInfo = new PtzCtrlInfo_t[MAX_METERCHN_NUM];
            }
        }
        #endregion

        #region 增益控制器数据结构
        /// <summary>
        /// Gain parameters: a mute byte padded to 4 plus master and channel gain ints, 12 bytes,
        /// both gains 100 by default.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Gain_t
        {
            public byte Mute;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public Int32 MasterGain;
            public Int32 ChanGain;

            public Gain_t(int flag)
            {
                Mute = 0;
                Reserve = new Byte[3];
                MasterGain = 100;
                ChanGain = 100;
            }
        }
        #endregion

        #region 鸭式器数据结构
        /// <summary>
        /// Ducker parameters, 20 bytes: an int bypass, two shorts, four ushorts and an int Depth.
        /// AttackTime and HoldTime default to MAX_PARAMEQ_SECTION (10), so they also follow that
        /// constant.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Ducker_t
        {
            public Int32 ByPass;
            public short Gain;
            public short ThresHold;
            public UInt16 AttackTime;
            public UInt16 HoldTime;
            public UInt16 ReleaseTime;
            public UInt16 Reserve;
            public Int32 Depth;

            public Ducker_t(int flag)
            {
                ByPass = 0;
                Reserve = 0;
                AttackTime = MAX_PARAMEQ_SECTION;
                HoldTime = MAX_PARAMEQ_SECTION;
                ReleaseTime = 0;
                ThresHold = 0;
                Gain = 0;
                Depth = 0;
            }
        }
        #endregion

        #region 自动噪声控制数据结构
        /// <summary>
        /// An int bypass followed by ten shorts, 24 bytes; defaults are Gain_Ratio 1, Speed 1 and
        /// Update_Interval 100, the rest 0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ANC_t
        {
            public Int32 ByPass;
            public Int16 Threshold;
            public Int16 Gain_Max;
            public Int16 Gain_Min;
            public Int16 Gain_Ratio;
            public Int16 Speed;
            public Int16 Gap_Threshold;
            public Int16 Gap_Time;
            public Int16 Gap_Interval;
            public Int16 Update_Interval;
            public Int16 Reserve;

            public ANC_t(int flag)
            {
                ByPass = 0;
                Threshold = 0;
                Gain_Max = 0;
                Gain_Min = 0;
                Gain_Ratio = 1;
                Speed = 1;
                Gap_Threshold = 0;
                Gap_Time = 0;
                Gap_Interval = 0;
                Update_Interval = 100;
                Reserve = 0;
            }
        }
        #endregion

        #region 扩展器数据结构
        /// <summary>
        /// Two bytes, three ushorts and two ints, 16 bytes, all 0 by default; this struct has no
        /// view in ProcessorAttr_u.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Expander_t
        {
            public Byte ByPass;
            public Byte Reserved;
            public UInt16 EAttack;
            public UInt16 EDecay;
            public UInt16 EHold;
            public Int32 ERatio;
            public Int32 EThresHold;

            public Expander_t(int flag)
            {
                ByPass = 0;
                Reserved = 0;
                EAttack = 0;
                EDecay = 0;
                EHold = 0;
                ERatio = 0;
                EThresHold = 0;
            }
        }
        #endregion

        #region 自动混音器数据结构
        /// <summary>
        /// Five ints, two 34-byte arrays and two 34-short arrays, 224 bytes; the second byte array
        /// ends at offset 88, already 2-byte aligned, so no padding comes before Priority. Defaults
        /// are Slope and Response 100 and InputChnnNum 12.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AutoMixer_t
        {
            public int ByPass;
            public int Slope;
            public int Response;
            public int InputChnnNum;
            public int GainOut;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
            public byte[] Automix;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
            public byte[] Mute;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
            public short[] Priority;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
            public short[] Gain;

            public AutoMixer_t(int flag)
            {
                ByPass = 0;
                Slope = 100;
                Response = 100;
                InputChnnNum = 12;
                GainOut = 0;

                Automix = new Byte[34];
                Mute = new Byte[34];
                Priority = new short[34];
                Gain = new short[34];
            }
        }
        #endregion

        #region 门式混音器数据结构
        /// <summary>
        /// Gated mixer parameters, 224 bytes, with 2 bytes of padding after HoldTime so Threshold
        /// starts at 12. Unlike the other structs it defaults to Bypass 1, along with Sensitivity
        /// 3, HoldTime 100 and LimitNum 1; it has no view in ProcessorAttr_u.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct GateAutoMixer_t
        {
            public Byte Bypass;
            public Byte OutMute;
            public Byte LastOneEnable;
            public Byte Sensitivity;
            public Int32 OutGain;
            public UInt16 HoldTime;
            public Int32 Threshold;
            public UInt16 Atten;
            public Byte LastOne;
            public Byte LimitNum;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
            public Byte[] AlwaysOpens;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
            public Byte[] InMute;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
            public Byte[] Auto;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
            public Byte[] Priority;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
            public Int16[] InGain;

            public GateAutoMixer_t(int flag)
            {
                Bypass = 1;
                OutMute = 0;
                LastOneEnable = 0;
                Sensitivity = 3;
                OutGain = 0;
                HoldTime = 100;
                Threshold = 0;
                Atten = 0;
                LastOne = 0;
                LimitNum = 1;
                AlwaysOpens = new byte[34];
                InMute = new byte[34];
                Auto = new byte[34];
                Priority = new byte[34];
                InGain = new Int16[34];
            }
        }
        #endregion

        #region 输入控制数据结构
        /// <summary>
        /// Private to Topo_S, with values MIC 0, LINEIN 1 and NODEV 2; InputCtrl_t.IType is a plain
        /// byte, so code outside this class can store only the numbers.
        /// </summary>
        private enum InputType_e
        {
            MIC = 0,
            LINEIN,
            NODEV
        };

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct MicAttr_t
        {
            public Byte Phant;
            public Byte Reserve1;
            public Int16 Reserve2;
            public Int32 Gain;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct LineAttr_t
        {
            public sbyte Sensitivity;
            public Byte Reserve1;
            public Int16 Reserve2;
            public Int32 Trim;
        }

        /// <summary>
        /// Mic and line attributes laid out one after the other rather than overlaid, 8 bytes each,
        /// 16 in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct IHWAttr_t
        {
            public MicAttr_t MicAttr;
            public LineAttr_t LineAttr;
        }

        /// <summary>
        /// Input channel control, 84 bytes: the marshaler inserts one byte before pitchparm, so it
        /// sits at offset 66, and three after reserved, so ChanGain_Max starts at 72. Defaults are
        /// ChanGain 1000, ChanGain_Max 12, ChanGain_Min -72, pitchparm 50, and MeterProc and
        /// MeterPin -1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct InputCtrl_t
        {
            public Byte InputIndex;
            public Byte IType;
            public Byte Mute;
            public Byte Inverted;
            public Int32 ChanGain;
            public IHWAttr_t IHWAttr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] InputAlias;
            public int pannel_voice;
            public int MeterProc;
            public int MeterPin;
            public int tel_Ctrl;
            public int Ispre;
            public UInt16 AesInput;
            public UInt16 UsbInput;
            public Byte ispitch;
            public UInt16 pitchparm;
            public Byte reserved;
            public int ChanGain_Max;
            public int ChanGain_Min;
            public int validGain;

            public InputCtrl_t(int flag)
            {
                InputIndex = 0;
                IType = 0;
                Mute = 0;
                Inverted = 0;
                ChanGain = 1000;
                IHWAttr = new IHWAttr_t();
                InputAlias = new Byte[MAX_STRING_LEN];
                MeterProc = -1;
                MeterPin = -1;
                pannel_voice = 0;
                tel_Ctrl = 0;
                ispitch = 0;
                UsbInput = 0;
                Ispre = 0;
                pitchparm = 50;
                AesInput = 0;
                reserved = 0;
                ChanGain_Max = 12;
                ChanGain_Min = -72;
                validGain = 0;
            }
        }
        #endregion

        #region 输出控制数据结构
        /// <summary>
        /// Output channel control, 60 bytes with no internal padding; ChanGain defaults to 10,
        /// compared with InputCtrl_t's 1000, and the limits (12 and -72) and the -1 meter indices
        /// match the input side.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct OutputCtrl_t
        {
            public Byte OutputIndex;
            public Byte Mute;
            public Byte Inverted;
            public Byte Reserve;
            public Int32 ChanGain;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] OutputAlias;
            public int Sensitivity;
            public int MeterProc;
            public int MeterPin;
            public int tel_Ctrl;
            public int Ispre;
            public UInt16 AesOutput;
            public UInt16 UsbOutput;
            public int ChanGain_Max;
            public int ChanGain_Min;
            public int validGain;

            public OutputCtrl_t(int flag)
            {
                OutputIndex = 0;
                Mute = 0;
                Inverted = 0;
                Reserve = 0;
                OutputAlias = new Byte[MAX_STRING_LEN];
                ChanGain = 10;
                MeterProc = -1;
                MeterPin = -1;
                Sensitivity = 0;
                tel_Ctrl = 0;
                Ispre = 0;
                AesOutput = 0;
                UsbOutput = 0;
                ChanGain_Max = 12;
                ChanGain_Min = -72;
                validGain = 0;
            }
        }
        #endregion

        #region 组控制数据结构
        /// <summary>
        /// Group control: index, 16-byte name, type, gainValue, step, 34 member bytes, then Mute
        /// and reserve, 68 bytes with no padding. This struct has no view in ProcessorAttr_u.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct GroupCtrl_t
        {
            public int index;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] name;
            public int type;
            public int gainValue;
            public int step;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
            public Byte[] procID;
            public Byte Mute;
            public Byte reserve;

            public GroupCtrl_t(int flag)
            {
                index = 0;
                name = new Byte[MAX_STRING_LEN];
                type = 0;
                gainValue = 0;
                step = 0;
                procID = new Byte[34];
                Mute = 0;
                reserve = 0;
            }
        }
        #endregion

        #region DCA控制数据结构
        /// <summary>
        /// Same 68-byte layout as GroupCtrl_t, with gainPercent in place of gainValue.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DCACtrl_t
        {
            public int index;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] name;
            public int type;
            public int gainPercent;
            public int step;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
            public Byte[] procID;
            public Byte Mute;
            public Byte reserve;

            public DCACtrl_t(int flag)
            {
                index = 0;
                name = new Byte[MAX_STRING_LEN];
                type = 0;
                gainPercent = 0;
                step = 0;
                procID = new Byte[34];
                Mute = 0;
                reserve = 0;
            }
        }
        #endregion
        #endregion

	
		/// <summary>
		/// 带矩阵的
		/// </summary>
        #region <<< 矩阵直接发送到DSP 数据结构 >>>
        public struct matStruct_t : IStruct
        {
            	/// <summary>
            	/// This struct has no marshaling attributes; its whole serialized image is this
            	/// byte array, passed on unchanged.
            	/// </summary>
            	public byte[] pMatData;
			
			/// <summary>
			/// Allocates Size zero bytes.
			/// </summary>
			public matStruct_t(uint Size)
			{
				pMatData = new byte[Size];	
			}

            /// <summary>
            /// Returns the field's own array, so a caller that writes into the result changes
            /// pMatData.
            /// </summary>
            public byte[] ToBytes()
            {
				return pMatData;
            }

            /// <summary>
            /// Takes every byte from position to the end of data, so the matrix must be the last
            /// item in a buffer; a position beyond the end gives a negative length and the array
            /// creation throws OverflowException. After copying, position is set to data.Length -
            /// 1.
            /// </summary>
            public void FromBytes(byte[] data, ref int position)
            {
                pMatData = new byte[data.Length - position];
                Array.ConstrainedCopy(data, position, pMatData, 0, pMatData.Length);
                position = data.Length - 1;
            }
        };
        #endregion

        #region <<< TOPOLOGY + MATRIX >>>
        /// <summary>
        /// Preset bundle: a Header with key, 16-byte preset name and two size fields, then a full
        /// topoGraph_t and a raw matrix. TopoFileSize and MatFileSize are stored as given; ToBytes
        /// does not recompute them and FromBytes does not use them to bound either part.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct topomatStruct_t : IStruct
        {
            Header header;
            public uint Topokey { get { return header.Topokey; } set { header.Topokey = value; } }

            public byte[] PresetName { get { return header.PresetName; } set { header.PresetName = value; } }

            public uint TopoFileSize { get { return header.TopoFileSize; } set { header.TopoFileSize = value; } }

            public uint MatFileSize { get { return header.MatFileSize; } set { header.MatFileSize = value; } }


            public topoGraph_t TopoFileData;
            /// <summary>
            /// 直接发送到DSP
            /// </summary>
            public matStruct_t MatFileData;

            /// <summary>
            /// Starts from an empty topology (topoGraph_t(0)) and a zeroed matrix of matSize bytes.
            /// presetName is copied into a fresh 16-byte array, cut to 16 bytes if longer and
            /// zero-padded if shorter; a null presetName throws at .Length.
            /// </summary>
            public topomatStruct_t(uint key, byte[] presetName, uint topoSize, uint matSize)
            {
                header = new Header();
                TopoFileData = new topoGraph_t(0);
                MatFileData = new matStruct_t(matSize);
                Topokey = key;
                PresetName = new byte[MAX_STRING_LEN];
                TopoFileSize = topoSize;
                MatFileSize = matSize;
                Array.Copy(presetName, 0, PresetName, 0, presetName.Length > MAX_STRING_LEN ? MAX_STRING_LEN : presetName.Length);
            }


            /// <summary>
            /// Four fields of 4, 16, 4 and 4 bytes, 28 in all.
            /// </summary>
            public struct Header : IHeader
            {
                public UInt32 Topokey;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STRING_LEN)]
                public byte[] PresetName;
                public UInt32 TopoFileSize;
                public UInt32 MatFileSize;
            }

            #region implement IStruct
            /// <summary>
            /// Header, topology and matrix in that order, the same order FromBytes reads them.
            /// </summary>
            public byte[] ToBytes()
            {
                var bData = DataPack.CombineByte(
                    DataPack.ToBytes(header),
                    DataPack.ToBytes(TopoFileData), DataPack.ToBytes(MatFileData));
                return bData;
            }
            /// <summary>
            /// The header comes first; TopoFileData then reads its own header and arrays, and the
            /// matrix takes all remaining bytes, so nothing may follow it. TopoFileData is a struct
            /// field, so calling FromBytes on it updates this struct's copy in place.
            /// </summary>
            public void FromBytes(byte[] data, ref int position)
            {
                header = DataPack.ToStruct<Header>(data, ref position);
                TopoFileData.FromBytes(data, ref position);
                MatFileData.FromBytes(data, ref position);
            }
            #endregion
        };
        #endregion



        #region ██ TOPO ASIST STRUCT ██

        /// <summary>
        /// 相邻顶点之间的通道连接：支持单通道与多通道共存
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AdjElement
        {
            /// <summary>
            /// 相邻顶点连接数
            /// </summary>
            public int Adject;
            /// <summary>
            /// 存储具体的连接值
            /// </summary>
            public Channel_Info_t ArcInfo;
        }

        /// <summary>
        /// /单个顶点连接数据结构定义
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Channel_Info_t
        {
            /// <summary>
            /// Four flag bytes, two DSP indices, a channel index and a gain, 20 bytes; with no
            /// constructor every field starts at 0.
            /// </summary>
            public byte Mute;
            public byte Avail;
            public byte CType;
            public byte Reserve;
            public uint DspIndex0;
            public uint DspIndex1;
            public int CIndex;
            public int Gain;
        }

        /// <summary>
        /// Two bytes; Pack = 4 adds no padding to a struct of bytes, so it is 2 bytes, and inside
        /// topoGraph_t.Header the next int is aligned to 4 after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AudSystem_t
        {
            public Byte SampleRate;
            public Byte DataLength;
        }

        #endregion

        #region ██ SOME STRUCT ██

        /// <summary>
        /// A vertex index plus a pin index, 8 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ChannelPos_t
        {
            public int VertexIndex;
            public PinIndex_u PinIndex;
        }

        /// <summary>
        /// InputIndex and OutputIndex share offset 0, so they are two names for one int and writing
        /// either changes both.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 4)]
        public struct PinIndex_u
        {
            [FieldOffset(0x00)]
            public int InputIndex;
            [FieldOffset(0x00)]
            public int OutputIndex;
        }

        /// <summary>
        /// A 6-byte MAC, the same length MacSet produces.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Mac_t
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] Mac;
        }
        #endregion

        #region 从工程文件读取的其他数据结构
        /// <summary>
        /// Six single bytes with no padding, 6 bytes; Meter_t holds 34 of these.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PtzCtrlInfo_t
        {
            public Byte Band;
            public Byte SerialNum;
            public Byte PtzAddr;
            public Byte PtzProtocol;
            public Byte PtzPreset;
            public Byte Priority;
        };
        #endregion

		/// <summary>
		///新加得
		/// </summary>
		#region ██ TOPO NEW STRUCT ██

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Gain_tt
        {
            /// <summary>
            /// Two bytes and then 2 bytes of padding before MasterGain, 32 separate ChanGain0 to
            /// ChanGain31 ints and a uint Mute, 140 bytes. Because the channel gains are separate
            /// fields rather than an array, reaching one by number needs explicit code for each
            /// field; this struct has no view in ProcessorAttr_u.
            /// </summary>
            public Byte InputNum;
            public Byte MuteAll;
            public Int32 MasterGain;
            public Int32 ChanGain0;
            public Int32 ChanGain1;
            public Int32 ChanGain2;
            public Int32 ChanGain3;
            public Int32 ChanGain4;
            public Int32 ChanGain5;
            public Int32 ChanGain6;
            public Int32 ChanGain7;
            public Int32 ChanGain8;
            public Int32 ChanGain9;
            public Int32 ChanGain10;
            public Int32 ChanGain11;
            public Int32 ChanGain12;
            public Int32 ChanGain13;
            public Int32 ChanGain14;
            public Int32 ChanGain15;
            public Int32 ChanGain16;
            public Int32 ChanGain17;
            public Int32 ChanGain18;
            public Int32 ChanGain19;
            public Int32 ChanGain20;
            public Int32 ChanGain21;
            public Int32 ChanGain22;
            public Int32 ChanGain23;
            public Int32 ChanGain24;
            public Int32 ChanGain25;
            public Int32 ChanGain26;
            public Int32 ChanGain27;
            public Int32 ChanGain28;
            public Int32 ChanGain29;
            public Int32 ChanGain30;
            public Int32 ChanGain31;
            public uint Mute;
        }
        #endregion
        #endregion
    }
}
