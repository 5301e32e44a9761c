// Stand-in DSP device: listens on UDP 1177 (its own address) and on the search group 230.0.0.11:1178, and answers each request
// of the device protocol from the State it keeps. Pushes keepalives, level meters and DSP load to logged-in clients.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DspDevice
{
    public partial class Device
    {
        public const int Port = 1177;
        public static readonly IPEndPoint SearchGroup = new IPEndPoint(IPAddress.Parse("230.0.0.11"), 1178);

        // Message types (request; the reply is request + 1).
        const byte LOGIN = 0, LOGOUT = 2, KEEP = 4, SET_USER = 6, GET_USER = 8, GET_DEV = 16, SET_SERIAL = 22, GET_SERIAL = 24,
            SET_IP = 26, SET_ALIAS = 28, GET_GPIO = 34, SET_GPIOCHN = 36, SET_LICENCE = 38, GET_LICENCE = 40, TEL = 42,
            COBRANET_GET = 44, COBRANET_SET = 46, REP_GPIO = 56, GET_PRESET = 58, SET_PRESET_NAME = 60, SERIAL_COMMAND = 62,
            GET_NETCFG = 64, SET_NETCFG = 66, SET_VERTEX = 96, LEVEL_REPORT_RES = 101, SET_PTZ = 102, SET_TRACE = 110, GET_TRACE = 112,
            DANTE = 117, CAS_GET = 122, SYSMUTE_GET = 124, SYSMUTE_SET = 126, TOPO_LOAD = 128, TOPO_SAVE = 130, TOPO_UP = 132,
            TOPO_DOWN = 134, TOPO_RECOVER = 147, TOPO_RECOVER_ALL = 149, SET_TCPCLIENT = 151, GET_TCPCLIENT = 153,
            GET_TRACECMD = 155, SET_TRACECMD = 157, GET_TELCOUNTRY = 160, SET_TELCOUNTRY = 162, GET_ADNUM = 164, SET_ADNUM = 166,
            GET_CUSTOM = 168, SET_CUSTOM = 170, GET_MODULE = 172, SET_MODULE = 174, SET_NETWORK = 176, GET_LICENCEON = 178,
            SET_LICENCEON = 180, GET_SMPRATE = 182, SET_SMPRATE = 184, IMAGE_UP = 192, CASEX_GET = 214, CASEX_SET = 216,
            CMD_SET = 220, CPULOAD = 245, WL_MIC_GET = 247, WL_MIC_CTRL = 252;

        // Reply sub-codes.
        const byte OK = 0, FAIL = 1, USER_ONLINE = 2, USER_INVALID = 3, LICENCE_INVALID = 5, LICENCE_EXPIRED = 6;

        class Session
        {
            public IPEndPoint EndPoint;
            public User User;
            public int LastSeen;
        }

        /// <summary>A chunked transfer in progress with one client (upload to the device or download from it).</summary>
        class Transfer
        {
            public byte Type;
            public ushort Tag;
            public uint Ack;
            public ushort TotalNum;
            public byte[] Data;
            public bool FirstHadData;
            public int Received;
        }

        readonly State state;
        readonly Config config;
        readonly object locker = new object();
        readonly Dictionary<IPAddress, Session> sessions = new Dictionary<IPAddress, Session>();
        readonly Dictionary<string, Transfer> transfers = new Dictionary<string, Transfer>();
        readonly TopologyEdits edits = new TopologyEdits();
        UdpClient unicast;
        UdpClient search;
        volatile bool running;
        int tick;

        public Device(State state)
        {
            this.state = state;
            this.config = state.Config;
        }

        public void Start()
        {
            edits.Load(state.Topology);
            running = true;
            Listen();
            new Thread(PushLoop) { IsBackground = true, Name = "push" }.Start();
            Log("listening on {0}:{1} and {2}, topology key 0x{3:X8}, users: {4}", config.IP, Port, config.PanelType != 0 ? PanelGroup : SearchGroup, state.TopoKey,
                string.Join(", ", state.Users.Select(u => u.Name)));
        }

        /// <summary>Opens the sockets on the device's address: unicast port 1177 and the search group.</summary>
        void Listen()
        {
            UdpClient u = new UdpClient(new IPEndPoint(config.IP, Port));
            UdpClient g = new UdpClient();
            g.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            IPEndPoint group = config.PanelType != 0 ? PanelGroup : SearchGroup;
            g.Client.Bind(new IPEndPoint(IPAddress.Any, group.Port));
            g.JoinMulticastGroup(group.Address, config.IP);
            unicast = u;
            search = g;
            new Thread(() => ReceiveLoop(u)) { IsBackground = true, Name = "unicast" }.Start();
            new Thread(() => ReceiveLoop(g)) { IsBackground = true, Name = "search" }.Start();
        }

        /// <summary>
        /// A new address in the network settings: like the device restarting its network, it drops its sessions and answers on
        /// the new address, when that is one of this machine's loopback addresses; any other address is only stored.
        /// </summary>
        void MoveTo(string address)
        {
            IPAddress ip;
            if (!IPAddress.TryParse(address, out ip) || ip.Equals(config.IP))
                return;
            byte[] b = ip.GetAddressBytes();
            if (b.Length != 4 || b[0] != 127 || ip.Equals(IPAddress.Loopback))
            {
                Log("new address {0} stored; still answering on {1} (only loopback addresses exist here)", ip, config.IP);
                return;
            }
            ThreadPool.QueueUserWorkItem(_ =>
            {
                Thread.Sleep(300);
                lock (locker)
                {
                    sessions.Clear();
                    transfers.Clear();
                    UdpClient u = unicast, g = search;
                    IPAddress old = config.IP;
                    config.IP = ip;
                    try
                    {
                        u.Close();
                        g.Close();
                        Listen();
                        Log("network restarted on {0}", ip);
                    }
                    catch (Exception e)
                    {
                        config.IP = old;
                        Listen();
                        Log("cannot move to {0} ({1}); still on {2}", ip, e.Message, old);
                    }
                }
            });
        }

        public void Stop()
        {
            running = false;
            unicast.Close();
            search.Close();
        }

        void Log(string format, params object[] args)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + string.Format(format, args));
        }

        void ReceiveLoop(UdpClient udp)
        {
            while (running)
            {
                IPEndPoint from = null;
                byte[] data;
                try
                {
                    data = udp.Receive(ref from);
                }
                catch (SocketException)
                {
                    if (udp != unicast && udp != search)
                        return;
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Msg m = Msg.Parse(data);
                if (m == null)
                    continue;
                try
                {
                    lock (locker)
                        Handle(m, from, udp == search);
                }
                catch (Exception e)
                {
                    Log("error handling {0} from {1}: {2}", m, from, e);
                }
            }
        }

        void Send(IPEndPoint to, Msg m)
        {
            if (m.Src == 0)
                m.Src = Msg.SrcOf(config.IP);
            byte[] b = m.ToBytes();
            try
            {
                unicast.Send(b, b.Length, to);
            }
            catch (Exception e)
            {
                Log("send to {0} failed: {1}", to, e.Message);
            }
            if (config.Verbose && m.Type != LEVEL_REPORT_RES && m.Type != CPULOAD && m.Type != KEEP)
                Log("-> {0} {1}", to, m);
        }

        void Reply(IPEndPoint to, Msg req, byte sub, byte[] data)
        {
            Msg r = req.Reply(data);
            r.Sub = sub;
            Send(to, r);
        }

        /// <summary>Sends a change to every logged-in client, keeping the sender's msg_src so that the sender ignores its own change.</summary>
        void Notify(Msg m, IPEndPoint alsoTo)
        {
            HashSet<IPEndPoint> targets = new HashSet<IPEndPoint>(sessions.Values.Select(s => s.EndPoint));
            if (alsoTo != null)
                targets.Add(alsoTo);
            foreach (IPEndPoint ep in targets)
                Send(ep, m);
        }

        Session SessionOf(IPEndPoint from)
        {
            Session s;
            return sessions.TryGetValue(from.Address, out s) ? s : null;
        }

        void Handle(Msg m, IPEndPoint from, bool viaSearch)
        {
            if (config.Verbose && m.Type != KEEP + 1)
                Log("<- {0} {1}", from, m);
            if (config.PanelType != 0)
            {
                HandlePanel(m, from);
                return;
            }
            Session session = SessionOf(from);
            if (session != null)
            {
                session.LastSeen = Environment.TickCount;
                // Searches come from the client's search sockets; pushes go to the socket it logged in and talks from.
                if (m.Type != GET_DEV)
                    session.EndPoint = from;
            }
            if (viaSearch && m.Type != GET_DEV)
                return;
            // Only the search and the log-in itself are answered before a user has logged in from that address.
            if (session == null && m.Type != GET_DEV && m.Type != LOGIN && m.Type != LOGOUT && m.Type != KEEP + 1)
            {
                Reply(from, m, USER_INVALID, null);
                return;
            }
            switch (m.Type)
            {
                case GET_DEV: Reply(from, m, OK, DevInfo()); break;
                case LOGIN: Login(m, from); break;
                case LOGOUT:
                    if (session != null)
                    {
                        sessions.Remove(from.Address);
                        Log("{0} logged out from {1}", session.User.Name, from);
                    }
                    Reply(from, m, session != null ? OK : FAIL, m.Data);
                    break;
                case KEEP + 1: break;
                case GET_USER: Reply(from, m, OK, state.Users.SelectMany(u => u.ToBytes()).ToArray()); break;
                case SET_USER: SetUser(m, from, session); break;

                case SET_VERTEX: SetVertex(m, from, session); break;
                case MULTI_CTRL: PanelControl(m, from); break;
                case GET_PARAM: GetParam(m, from); break;
                case TOPO_DOWN: TopologyDownload(m, from); break;
                case TOPO_UP:
                case IMAGE_UP: Upload(m, from); break;
                case TOPO_LOAD: LoadPreset(m, from); break;
                case TOPO_SAVE: SavePreset(m, from); break;
                case TOPO_RECOVER: RecoverPreset(m, from); break;
                case TOPO_RECOVER_ALL:
                    for (int g = 0; g < State.Groups; g++)
                        for (int p = 0; p < State.PresetsPerGroup; p++)
                            state.Presets[g, p] = new Preset();
                    SetTopology(state.FactoryTopology);
                    state.CurrentPreset = 0;
                    Reply(from, m, OK, null);
                    // As after a Load: the program reloads the current scene on the reply, so it is offered the new running topology.
                    TopologyDownload(new Msg { Type = TOPO_DOWN, Tag = CurrentTag }, from);
                    PresetsChanged(0, from);
                    break;
                case GET_PRESET: Send(from, PresetList(m.Num % State.Groups)); break;
                case SET_PRESET_NAME: SetPresetName(m, from); break;

                case GET_NETCFG: Reply(from, m, OK, state.NetCfg); break;
                case SET_NETCFG:
                case SET_NETWORK: SetNetCfg(m, from); break;
                case SET_IP:
                    {
                        string ip = Msg.Text(m.Data, 0, 16, Encoding.ASCII);
                        IPAddress parsed;
                        bool ok = IPAddress.TryParse(ip, out parsed) && parsed.AddressFamily == AddressFamily.InterNetwork;
                        if (ok)
                            Msg.PutText(state.NetCfg, 0, 16, parsed.ToString(), Encoding.ASCII);
                        Reply(from, m, ok ? OK : FAIL, m.Data);
                        if (ok)
                            MoveTo(parsed.ToString());
                    }
                    break;
                case SET_ALIAS:
                    state.Alias = Msg.Text(m.Data, 0, 16, Encoding.UTF8);
                    Reply(from, m, OK, Fixed(m.Data, 16));
                    break;
                case SYSMUTE_GET: Send(from, new Msg { Type = SYSMUTE_GET + 1, Ack = state.SysMute }); break;
                case SYSMUTE_SET:
                    state.SysMute = m.Ack;
                    Notify(new Msg { Type = SYSMUTE_SET + 1, Ack = state.SysMute }, from);
                    break;

                case GET_SERIAL: Reply(from, m, OK, state.Serials.SelectMany(s => s).ToArray()); break;
                case SET_SERIAL:
                    {
                        int port = m.Data.Length >= 12 ? BitConverter.ToInt32(m.Data, 0) : 0;
                        // The program numbers the ports from 0 (the index of the entry it reads back).
                        bool ok = port >= 0 && port < state.Serials.Length;
                        if (ok)
                            state.Serials[port] = Fixed(m.Data, 12);
                        Reply(from, m, ok ? OK : FAIL, null);
                    }
                    break;
                case SERIAL_COMMAND:
                    {
                        byte[] d = Fixed(m.Data, 36);
                        int len = Math.Max(0, Math.Min((int)BitConverter.ToInt16(d, 2), 32));
                        Record("serial {0}: {1}", d[0], BitConverter.ToString(d, 4, len));
                        Reply(from, m, OK, null);
                    }
                    break;
                case SET_PTZ:
                    {
                        byte[] d = Fixed(m.Data, 8);
                        Record("ptz serial {0} address {1} protocol {2} param {3} command {4}", d[0], d[1], d[2], d[3], BitConverter.ToInt32(d, 4));
                        Reply(from, m, OK, null);
                    }
                    break;
                case GET_TCPCLIENT: Reply(from, m, OK, state.TcpClient); break;
                case SET_TCPCLIENT:
                    state.TcpClient = Fixed(m.Data, 28);
                    Reply(from, m, OK, state.TcpClient);
                    break;
                case SET_TRACE:
                    {
                        // One mic (MeterCustomCmd) into the tracking block (VoiceTracCustomCmd): the shared settings, then the
                        // mic's bind type and priority (MicInfos), PTZ (ptzCtlInfo) and serial command (UartCmd).
                        byte[] d = Fixed(m.Data, 40);
                        Array.Copy(d, 1, state.TraceCmd, 1, 11);
                        if (d[0] < 36)
                        {
                            Array.Copy(d, 12, state.TraceCmd, 12 + 4 * d[0], 4);
                            Array.Copy(d, 16, state.TraceCmd, 876 + 4 * d[0], 4);
                            Array.Copy(d, 20, state.TraceCmd, 156 + 20 * d[0], 20);
                        }
                        Msg n = m.Reply(d);
                        n.Src = m.Src;
                        Notify(n, from);
                    }
                    break;
                case GET_TRACE: Reply(from, m, OK, TraceOf(m.Tag)); break;
                case GET_TRACECMD: Reply(from, m, OK, state.TraceCmd); break;
                case SET_TRACECMD:
                    {
                        state.TraceCmd = Fixed(m.Data, 1020);
                        Msg n = m.Reply(state.TraceCmd);
                        n.Src = m.Src;
                        Notify(n, from);
                    }
                    break;

                case GET_GPIO: Chunked(m, from, state.Gpio, 0); break;
                case SET_GPIOCHN:
                    {
                        byte[] d = Fixed(m.Data, 96);
                        uint index = BitConverter.ToUInt32(d, 0);
                        bool ok = index < State.GpioChannels;
                        if (ok)
                        {
                            Array.Copy(d, 0, state.Gpio, 16 + 4 * State.GpioChannels + 96 * (int)index, 96);
                            // An output channel's level follows its configured out level.
                            if (BitConverter.ToUInt32(d, 8) != 0)
                                SetGpioLevel((int)index, BitConverter.ToUInt32(d, 16) != 0);
                        }
                        Reply(from, m, ok ? OK : FAIL, d);
                    }
                    break;
                case REP_GPIO:
                    {
                        Msg r = m.Reply(state.Gpio.Take(16).ToArray());
                        r.Ack = BitConverter.ToUInt32(state.Gpio, 12);
                        Send(from, r);
                    }
                    break;

                case GET_LICENCE: Reply(from, m, OK, Licence()); break;
                case SET_LICENCE:
                    // Every key is refused: the licence state stays what the device holds.
                    Log("licence key refused");
                    Reply(from, m, FAIL, Licence());
                    break;
                case GET_LICENCEON: Reply(from, m, OK, BitConverter.GetBytes(state.LicenceOn)); break;
                case SET_LICENCEON: Reply(from, m, FAIL, BitConverter.GetBytes(state.LicenceOn)); break;

                case GET_CUSTOM: Reply(from, m, OK, BitConverter.GetBytes(state.Custom)); break;
                case SET_CUSTOM:
                    state.Custom = Int(m.Data);
                    Reply(from, m, OK, BitConverter.GetBytes(state.Custom));
                    break;
                case GET_MODULE: Reply(from, m, OK, BitConverter.GetBytes(state.Module)); break;
                case SET_MODULE:
                    state.Module = Int(m.Data);
                    Reply(from, m, OK, BitConverter.GetBytes(state.Module));
                    break;
                case GET_SMPRATE: Reply(from, m, OK, new[] { state.SampleRate }); break;
                case SET_SMPRATE:
                    state.SampleRate = (byte)Int(m.Data);
                    Reply(from, m, OK, new[] { state.SampleRate });
                    break;
                case GET_ADNUM: Reply(from, m, OK, state.ADDA.SelectMany(BitConverter.GetBytes).ToArray()); break;
                case SET_ADNUM:
                    {
                        byte[] d = Fixed(m.Data, 8);
                        state.ADDA = new[] { BitConverter.ToInt32(d, 0), BitConverter.ToInt32(d, 4) };
                        Reply(from, m, OK, d);
                    }
                    break;
                case GET_TELCOUNTRY: Reply(from, m, OK, state.Country); break;
                case SET_TELCOUNTRY:
                    state.Country = Fixed(m.Data, 8);
                    Reply(from, m, OK, state.Country);
                    break;

                case COBRANET_GET: Reply(from, m, OK, state.Cobranet.SelectMany(c => c).ToArray()); break;
                case COBRANET_SET:
                    {
                        byte[] d = Fixed(m.Data, 16);
                        int i = state.Cobranet.FindIndex(c => BitConverter.ToUInt32(c, 0) == BitConverter.ToUInt32(d, 0));
                        if (i >= 0)
                            state.Cobranet[i] = d;
                        else
                            state.Cobranet.Add(d);
                        Msg n = m.Reply(d);
                        n.Src = m.Src;
                        Notify(n, from);
                    }
                    break;
                case CAS_GET: Reply(from, m, OK, state.Cascade); break;
                case CASEX_GET: Reply(from, m, OK, state.CasEx); break;
                case CASEX_SET:
                    state.CasEx = Fixed(m.Data, 24);
                    Reply(from, m, OK, state.CasEx);
                    break;
                case WL_MIC_GET: Reply(from, m, OK, state.WirelessMic); break;
                case WL_MIC_CTRL: WirelessMic(m, from); break;
                case TEL: Telephone(m, from); break;
                case CMD_SET: Player(m, from); break;
                case DANTE: Dante(m, from); break;
                default:
                    Log("unhandled {0} from {1}", m, from);
                    break;
            }
        }

        static byte[] Fixed(byte[] data, int size)
        {
            byte[] b = new byte[size];
            Array.Copy(data, b, Math.Min(size, data.Length));
            return b;
        }

        static int Int(byte[] data)
        {
            return BitConverter.ToInt32(Fixed(data, 4), 0);
        }

        void Record(string format, params object[] args)
        {
            string line = string.Format(format, args);
            state.CommandLog.Add(line);
            Log("recorded {0}", line);
        }

        /// <summary>One mic of the tracking block, as SET_TRACE writes it.</summary>
        byte[] TraceOf(int mic)
        {
            byte[] d = new byte[40];
            Array.Copy(state.TraceCmd, d, 12);
            d[0] = (byte)mic;
            if (mic < 36)
            {
                Array.Copy(state.TraceCmd, 12 + 4 * mic, d, 12, 4);
                Array.Copy(state.TraceCmd, 876 + 4 * mic, d, 16, 4);
                Array.Copy(state.TraceCmd, 156 + 20 * mic, d, 20, 20);
            }
            return d;
        }

        void SetGpioLevel(int index, bool on)
        {
            uint status = BitConverter.ToUInt32(state.Gpio, 12);
            Msg.Put(state.Gpio, 8, status);
            status = on ? status | (1u << index) : status & ~(1u << index);
            Msg.Put(state.Gpio, 12, status);
            Msg.Put(state.Gpio, 4, status);
        }

        /// <summary>devinfo_t: the main controller (AudDev_t, 220 bytes), DspNum, then one AudDsp_t (60 bytes) per DSP.</summary>
        byte[] DevInfo()
        {
            int dsps = config.DspCount > 0 ? config.DspCount : Math.Max(1, Math.Min(4, state.TopoCount(1)));
            byte[] b = new byte[224 + 60 * dsps];
            Msg.PutText(b, 0, 16, config.Version, Encoding.ASCII);
            Msg.Put16(b, 16, config.InChannels);
            Msg.Put16(b, 18, config.OutChannels);
            string ip = Msg.Text(state.NetCfg, 0, 16, Encoding.ASCII);
            // Network card 0 is up; card 1 is absent (status 0).
            Msg.PutText(b, 20, 12, "eth0", Encoding.ASCII);
            Msg.Put16(b, 32, 1);
            Array.Copy(config.Mac, 0, b, 34, 6);
            Msg.PutText(b, 40, 16, ip, Encoding.ASCII);
            Array.Copy(state.NetCfg, 0, b, 92, 72);
            Msg.Put(b, 164, state.TopoKey);
            // Serial_t[3]: slot 0 carries the feature bits, slot 1 the topology type (below 5 the feature bits keep the old layout,
            // where bits 11 and up hold the topology type), slot 2 a real port.
            uint features = config.TopoType < 5 ? (config.Features & 0x7FF) | ((uint)config.TopoType << 11) : config.Features;
            Msg.Put(b, 168, 1);
            Msg.Put(b, 172, features);
            Msg.Put(b, 180, 2);
            Msg.Put(b, 184, config.TopoType);
            Array.Copy(state.Serials[2], 0, b, 192, 12);
            Msg.PutText(b, 204, 16, state.Alias, Encoding.UTF8);
            Msg.Put(b, 220, dsps);
            for (int i = 0; i < dsps; i++)
            {
                int off = 224 + 60 * i;
                Msg.Put(b, off, i);
                Msg.Put(b, off + 4, 1);
                Array.Copy(config.IP.GetAddressBytes(), 0, b, off + 8, 4);
                Array.Copy(config.Mac, 0, b, off + 12, 6);
                b[off + 17] = (byte)(config.Mac[5] + 1 + i);
                Msg.PutText(b, off + 20, 16, config.Version, Encoding.ASCII);
                Msg.Put16(b, off + 36, config.InChannels);
                Msg.Put16(b, off + 38, config.OutChannels);
                Msg.PutText(b, off + 40, 16, "DSP" + (i + 1), Encoding.UTF8);
                Array.Copy(config.IP.GetAddressBytes(), 0, b, off + 56, 4);
            }
            return b;
        }

        /// <summary>LicenceInfo (72 bytes): status, date, the device's code (from its MAC) and the key it holds (none).</summary>
        byte[] Licence()
        {
            byte[] b = new byte[72];
            b[0] = config.LicenceStatus;
            Msg.Put(b, 4, config.LicenceDate);
            Msg.PutText(b, 8, 32, BitConverter.ToString(config.Mac).Replace("-", "") + state.TopoKey.ToString("X8"), Encoding.ASCII);
            return b;
        }

        void Login(Msg m, IPEndPoint from)
        {
            byte[] d = Fixed(m.Data, 44);
            string name = Msg.Text(d, 4, 16, Encoding.UTF8);
            string pwd = Msg.Text(d, 20, 16, Encoding.UTF8);
            User user = state.Users.FirstOrDefault(u => u.Name == name && u.Password == pwd);
            byte sub = OK;
            if (config.LicenceStatus == 2)
                sub = LICENCE_INVALID;
            else if (config.LicenceStatus == 1 && config.LicenceDate > 0 && int.Parse(DateTime.Now.ToString("yyyyMMdd")) > config.LicenceDate)
                sub = LICENCE_EXPIRED;
            else if (user == null)
                sub = FAIL;
            else if (sessions.Values.Any(s => s.User.Name == name && !s.EndPoint.Address.Equals(from.Address)))
                sub = USER_ONLINE;
            if (sub == OK)
            {
                sessions[from.Address] = new Session { EndPoint = from, User = user, LastSeen = Environment.TickCount };
                Msg.Put(d, 0, user.Type);
                d[40] = 1;
                RingLater();
            }
            Log("login {0} from {1}: {2}", name, from, sub == OK ? "ok" : "refused (" + sub + ")");
            Reply(from, m, sub, sub == OK ? d : null);
        }

        void SetUser(Msg m, IPEndPoint from, Session session)
        {
            byte[] d = Fixed(m.Data, 76);
            int type = BitConverter.ToInt32(d, 0);
            User nu = User.FromBytes(d, 4), old = User.FromBytes(d, 40);
            bool ok = session != null && session.User.Type == 1 && nu.Name.Length > 0;
            if (ok)
            {
                int i = state.Users.FindIndex(u => u.Name == old.Name);
                switch (type)
                {
                    case 0:
                        ok = state.Users.Count < State.MaxUsers && !state.Users.Any(u => u.Name == nu.Name);
                        if (ok) state.Users.Add(nu);
                        break;
                    case 1:
                        ok = i >= 0 && (nu.Name == old.Name || !state.Users.Any(u => u.Name == nu.Name));
                        if (ok) state.Users[i] = nu;
                        break;
                    case 2:
                        // The logged-in user and the last administrator stay.
                        ok = i >= 0 && old.Name != session.User.Name && (state.Users[i].Type != 1 || state.Users.Count(u => u.Type == 1) > 1);
                        if (ok) state.Users.RemoveAt(i);
                        break;
                    default:
                        ok = false;
                        break;
                }
            }
            Log("user {0} {1}: {2}", new[] { "add", "modify", "delete" }.ElementAtOrDefault(type), old.Name, ok ? "done" : "refused");
            Reply(from, m, ok ? OK : FAIL, d);
        }

        void SetNetCfg(Msg m, IPEndPoint from)
        {
            byte[] d = Fixed(m.Data, 72);
            IPAddress ip, mask;
            bool ok = IPAddress.TryParse(Msg.Text(d, 0, 16, Encoding.ASCII), out ip) && IPAddress.TryParse(Msg.Text(d, 16, 16, Encoding.ASCII), out mask);
            if (ok)
            {
                // The MAC is the device's own.
                Array.Copy(state.NetCfg, 48, d, 48, 6);
                state.NetCfg = d;
            }
            Reply(from, m, ok ? OK : FAIL, state.NetCfg);
            if (ok)
                MoveTo(Msg.Text(d, 0, 16, Encoding.ASCII));
        }

        void WirelessMic(Msg m, IPEndPoint from)
        {
            byte[] d = Fixed(m.Data, 2);
            byte[] w = state.WirelessMic;
            switch (d[0])
            {
                case 0xEE: w[0] = d[1]; break;
                case 0xF0: w[4] = d[1]; break;
                case 0xE1: w[5] = d[1]; break;
                case 0xB4: w[6] = d[1]; break;
                case 0xA5: w[7] = d[1]; break;
                case 0xD2: w[8] = d[1]; break;
                case 0xC3: w[9] = d[1]; break;
                case 0x96: w[4] = (byte)(w[4] + 1); break;
                case 0x87: w[5] = (byte)(w[5] + 1); break;
            }
            Msg n = m.Reply(w);
            n.Src = m.Src;
            Notify(n, from);
        }

        /// <summary>Answers a pulled transfer: packet 0 carries the first chunk and the count, packet i (requested with num i) chunk i.</summary>
        void Chunked(Msg m, IPEndPoint from, byte[] data, byte sub)
        {
            ushort total = (ushort)((data.Length + Msg.MaxData - 1) / Msg.MaxData);
            int i = m.Num;
            if (i >= total)
            {
                Reply(from, m, FAIL, null);
                return;
            }
            Msg r = m.Reply(data.Skip(i * Msg.MaxData).Take(Msg.MaxData).ToArray());
            r.TotalNum = total;
            r.TotalLen = (uint)data.Length;
            r.Ack = 0;
            r.Sub = sub;
            Send(from, r);
        }

        void PushLoop()
        {
            int lastKeep = 0, lastLoad = 0;
            while (running)
            {
                Thread.Sleep(250);
                try
                {
                    lock (locker)
                        Push(ref lastKeep, ref lastLoad);
                }
                catch (Exception e)
                {
                    Log("push failed: {0}", e.Message);
                }
            }
        }

        /// <summary>Every 250 ms: drops sessions silent for 30 s; to the others keepalives, DSP load every 2 s, level meters, player status.</summary>
        void Push(ref int lastKeep, ref int lastLoad)
        {
            int now = Environment.TickCount;
            foreach (Session s in sessions.Values.Where(s => now - s.LastSeen > 30000).ToList())
            {
                sessions.Remove(s.EndPoint.Address);
                Log("{0} at {1} timed out", s.User.Name, s.EndPoint);
            }
            if (sessions.Count == 0)
                return;
            tick++;
            if (now - lastKeep >= config.KeepAliveSeconds * 1000)
            {
                lastKeep = now;
                foreach (Session s in sessions.Values)
                    Send(s.EndPoint, new Msg { Type = KEEP });
            }
            if (now - lastLoad >= 2000)
            {
                lastLoad = now;
                int[] load = state.DspLoad();
                Notify(new Msg { Type = CPULOAD, Data = load.SelectMany(BitConverter.GetBytes).ToArray() }, null);
            }
            Notify(new Msg { Type = LEVEL_REPORT_RES, Tag = 0, Ack = 0, Data = Meters() }, null);
            // While it plays or records, the player reports its status every 1.5 s (the record/play pages' clock).
            if (playerStatus == 0 && tick % 6 == 0)
                Notify(new Msg { Type = CMD_SET + 1, Sub = CMD_STATUS + 1, Data = PlayerStatus() }, null);
        }

        /// <summary>
        /// Level meters in hundredths of a dB: each slot a slow tone of its own level; silence (-120 dB) while the system is
        /// muted. The gate auto mixer's slots (inputs 212-279, after the 212 level slots of the processors before it) pair an
        /// input level with an open flag (0/1), then its last open channel (1) in slot 280.
        /// </summary>
        byte[] Meters()
        {
            byte[] b = new byte[2 * config.MeterCount];
            for (int i = 0; i < config.MeterCount; i++)
            {
                short v = state.SysMute != 0 ? (short)-12000 : (short)(-4000 + 1500 * Math.Sin(tick * 0.15 + i * 0.7) - 100 * (i % 20));
                if (i > 212 && i <= 280 && i % 2 == 1)
                    v = (short)(v > -4000 ? 1 : 0);
                else if (i == 280)
                    v = 1;
                Array.Copy(BitConverter.GetBytes(v), 0, b, 2 * i, 2);
            }
            return b;
        }
    }
}
