// Stand-in DSP device: what the device keeps (users, running topology, preset slots, settings), with the byte layouts the program reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DspDevice
{
    public class User
    {
        public int Type;
        public string Name;
        public string Password;

        /// <summary>UserInfo_t: type i32, name[16], password[16].</summary>
        public byte[] ToBytes()
        {
            byte[] b = new byte[36];
            Msg.Put(b, 0, Type);
            Msg.PutText(b, 4, 16, Name, Encoding.UTF8);
            Msg.PutText(b, 20, 16, Password, Encoding.UTF8);
            return b;
        }

        public static User FromBytes(byte[] b, int off)
        {
            return new User { Type = BitConverter.ToInt32(b, off), Name = Msg.Text(b, off + 4, 16, Encoding.UTF8), Password = Msg.Text(b, off + 20, 16, Encoding.UTF8) };
        }
    }

    public class Preset
    {
        public string Name = "";
        public bool IsDefault;
        public byte[] Topology;
    }

    public class State
    {
        public const int MaxUsers = 10;
        public const int Groups = 8;
        public const int PresetsPerGroup = 9;
        public const int GpioChannels = 16;
        /// <summary>The preset running now as its tag (group &lt;&lt; 4 | preset); 0: none loaded.</summary>
        public ushort CurrentPreset;

        public readonly Config Config;
        public readonly List<User> Users = new List<User>();
        /// <summary>The topology file it started with (what recover restores).</summary>
        public byte[] FactoryTopology;
        /// <summary>The running topology: the bytes of a topomatStruct_t, as in a .dat file.</summary>
        public byte[] Topology;
        public readonly Preset[,] Presets = new Preset[Groups, PresetsPerGroup];
        /// <summary>Parameter writes received (SET_VERTEX), by processor index and item: the last values.</summary>
        public readonly Dictionary<Tuple<uint, uint>, int[]> Parameters = new Dictionary<Tuple<uint, uint>, int[]>();
        public byte[] NetCfg = new byte[72];
        public string Alias;
        public uint SysMute;
        public byte SampleRate;
        public int Custom;
        public int Module;
        public int[] ADDA = new int[2];
        public byte[] Country = new byte[8];
        public int LicenceOn = 1;
        public byte[][] Serials = new byte[3][];
        public byte[] TcpClient = new byte[28];
        public byte[] Gpio = new byte[1616];
        public byte[] TraceCmd = new byte[1020];
        public byte[] Cascade = new byte[72];
        public byte[] CasEx = new byte[24];
        public readonly List<byte[]> Cobranet = new List<byte[]>();
        public byte[] WirelessMic = new byte[12];
        /// <summary>Serial and camera commands received, in order (the device records them; nothing is attached to it).</summary>
        public readonly List<string> CommandLog = new List<string>();

        public State(Config config)
        {
            Config = config;
            foreach (string[] u in config.Users)
                Users.Add(new User { Name = u[0], Password = u.Length > 1 ? u[1] : "", Type = u.Length > 2 ? int.Parse(u[2]) : 1 });
            if (config.TopoFile != null)
            {
                FactoryTopology = File.ReadAllBytes(config.TopoFile);
                if (FactoryTopology.Length < 28)
                    throw new InvalidDataException(config.TopoFile + " is not a topology file");
            }
            else
            {
                // No topology file: an empty topology (header only) under the given key.
                FactoryTopology = new byte[28 + 48];
                Msg.Put(FactoryTopology, 28, config.TopoKey ?? 1u);
            }
            if (config.TopoKey.HasValue)
                Msg.Put(FactoryTopology, 0, config.TopoKey.Value);
            Topology = (byte[])FactoryTopology.Clone();
            for (int g = 0; g < Groups; g++)
                for (int p = 0; p < PresetsPerGroup; p++)
                    Presets[g, p] = new Preset();
            Alias = config.Alias;
            Msg.PutText(NetCfg, 0, 16, config.IP.ToString(), Encoding.ASCII);
            Msg.PutText(NetCfg, 16, 16, config.Mask, Encoding.ASCII);
            Msg.PutText(NetCfg, 32, 16, config.Gateway, Encoding.ASCII);
            Array.Copy(config.Mac, 0, NetCfg, 48, 6);
            SampleRate = 0;
            // Get_Custom reports the topology type the device runs.
            Custom = config.TopoType;
            for (int i = 0; i < 3; i++)
            {
                // SerialInfo: port, baud, parity, data bits, stop bits, reply.
                Serials[i] = new byte[12];
                Msg.Put(Serials[i], 0, i);
                Msg.Put(Serials[i], 4, 9600);
                Serials[i][8] = 0;
                Serials[i][9] = 8;
                Serials[i][10] = 1;
            }
            Msg.PutText(TcpClient, 0, 16, config.Gateway, Encoding.ASCII);
            Msg.Put16(TcpClient, 16, 5000);
            for (int i = 0; i < GpioChannels; i++)
            {
                // gpiochan_t: index, on, logic, direction (first half in, second half out), trigger, out level, type.
                int off = 16 + 4 * GpioChannels + 96 * i;
                Msg.Put(Gpio, off, i);
                Msg.Put16(Gpio, off + 4, 1);
                Msg.Put(Gpio, off + 8, i < GpioChannels / 2 ? 0 : 1);
            }
            // CobranetInfo_t: type (1 transmitter, 2 receiver), index, bundle, lamp, 8 channel numbers (transmitters 1-32,
            // receivers 0 or 33-64). The receiver page fills its grid only from 8 receivers.
            for (int i = 0; i < 16; i++)
            {
                byte[] c = new byte[16];
                bool tx = i < 8;
                Msg.Put16(c, 0, (ushort)(tx ? 1 : 2));
                Msg.Put16(c, 2, (ushort)(i % 8));
                Msg.Put16(c, 4, (ushort)(1 + i % 8));
                for (int k = 0; k < 8; k++)
                    c[8 + k] = (byte)((tx ? 1 : 33) + (i % 4) * 8 + k);
                Cobranet.Add(c);
            }
            WirelessMic[0] = 1;
            WirelessMic[3] = 1;
        }

        public uint TopoKey { get { return BitConverter.ToUInt32(Topology, 0); } }

        /// <summary>Counts from the topology graph header (after the 28-byte preset header).</summary>
        public int TopoCount(int field)
        {
            int off = 28 + 12 + 4 * field;
            return Topology.Length >= off + 4 ? BitConverter.ToInt32(Topology, off) : 0;
        }

        /// <summary>
        /// DSP load in percent per DSP, from the processors the running topology places on each (the same per-type costs the
        /// program uses for its estimate).
        /// </summary>
        public int[] DspLoad()
        {
            float[] cost = { 0, 1.0f, 5.0f, 5.0f, 1.0f, 1.2f, 1.0f, 2.0f, 2.0f, 2.0f, 1.0f, 1.0f, 1.5f, 0, 1.0f, 2.0f, 1, 1, 1, 2, 10, 0.1f, 0.2f, 0.2f };
            float[] load = new float[2];
            int devs = TopoCount(0), dsps = TopoCount(1), vex = TopoCount(2);
            int off = 28 + 48 + 32 * devs + 40 * dsps;
            for (int i = 0; i < vex && off + 804 * (i + 1) <= Topology.Length; i++)
            {
                int v = off + 804 * i;
                int type = BitConverter.ToInt32(Topology, v + 12);
                int dsp = BitConverter.ToInt32(Topology, v + 20);
                if (type >= 0 && type < cost.Length)
                    load[dsp == 1 ? 1 : 0] += cost[type];
            }
            return load.Select(l => (int)Math.Min(100, Math.Round(l))).ToArray();
        }

        /// <summary>GroupPresetInfo_t of one group (308 bytes).</summary>
        public byte[] PresetGroup(int g)
        {
            byte[] b = new byte[308];
            b[0] = (byte)g;
            Msg.PutText(b, 4, 16, "Group " + g, Encoding.UTF8);
            for (int p = 0; p < PresetsPerGroup; p++)
            {
                Preset s = Presets[g, p];
                int off = 20 + 32 * p;
                b[off] = (byte)g;
                b[off + 1] = (byte)p;
                b[off + 2] = (byte)(s.Topology != null ? 1 : 0);
                b[off + 3] = (byte)(s.IsDefault ? 1 : 0);
                Msg.Put(b, off + 4, s.Topology != null ? BitConverter.ToUInt32(s.Topology, 0) : 0u);
                Msg.PutText(b, off + 8, 16, s.Name, Encoding.UTF8);
                if (s.Topology != null)
                {
                    Msg.Put(b, off + 24, (uint)s.Topology.Length);
                    Msg.Put(b, off + 28, 0u);
                }
            }
            return b;
        }
    }

}
