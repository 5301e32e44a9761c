// Stand-in DSP device: its identity, taken from the command line, the program's ModuleConfig.xml and the topology (.dat) it runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace DspDevice
{
    public class Config
    {
        public IPAddress IP = IPAddress.Parse("127.0.0.2");
        public string Mask = "255.0.0.0";
        public string Gateway = "127.0.0.1";
        /// <summary>The MAC address; by default one of its own for each address (the program tells devices apart by it).</summary>
        public byte[] Mac;
        public string Version = "v5.0.0";
        public string Alias = "DSP";
        public ushort InChannels = 8;
        public ushort OutChannels = 8;
        /// <summary>Feature bits as the device reports them (bit 0 AFC, 1 ANS, 2 AEC, 3 TEL ... 19 FFT).</summary>
        public uint Features;
        public int TopoType = 5;
        public string TopoFile;
        public uint? TopoKey;
        /// <summary>Licence state: 0 normal, 1 period (ends at LicenceDate, yyyyMMdd), 2 invalid.</summary>
        public byte LicenceStatus;
        public int LicenceDate;
        public List<string[]> Users = new List<string[]>();
        public int MeterCount = 512;
        /// <summary>Seconds between keep-alives; by default the protocol's period (SubDevice.KEEP_ALIVE_TIME_SECOND).</summary>
        public int KeepAliveSeconds = 1;
        /// <summary>DSP cards reported; 0: as many as the topology places (1 to 4).</summary>
        public int DspCount;
        public bool Verbose;
        /// <summary>Not 0: the process is a wall panel of this type (Panel.cs), not a DSP device.</summary>
        public ushort PanelType;
        /// <summary>--ring NUMBER[:SECONDS]: telephone line 0 rings from this number (null: never) SECONDS after a login or a call's end.</summary>
        public string RingNumber;
        public int RingSeconds = 5;

        public static Config FromArgs(string[] args)
        {
            Config c = new Config();
            string app = null, model = null, version = null, features = null, topoType = null, inCh = null, outCh = null;
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                Func<string> next = () => { if (i + 1 >= args.Length) throw new ArgumentException("missing value after " + a); return args[++i]; };
                switch (a)
                {
                    case "--ip": c.IP = IPAddress.Parse(next()); break;
                    case "--mask": c.Mask = next(); break;
                    case "--gateway": c.Gateway = next(); break;
                    case "--mac": c.Mac = next().Split(':', '-').Select(x => Convert.ToByte(x, 16)).ToArray(); break;
                    case "--app": app = next(); break;
                    case "--model": model = next(); break;
                    case "--topo": c.TopoFile = next(); break;
                    case "--topokey": c.TopoKey = ParseUInt(next()); break;
                    case "--version": version = next(); break;
                    case "--name": c.Alias = next(); break;
                    case "--in": inCh = next(); break;
                    case "--out": outCh = next(); break;
                    case "--features": features = next(); break;
                    case "--topotype": topoType = next(); break;
                    case "--dsps": c.DspCount = int.Parse(next()); break;
                    case "--user": c.Users.Add(next().Split(':')); break;
                    case "--licence":
                        {
                            // STATE[:yyyyMMdd]: the licence state the device holds (0 normal, 1 period, 2 invalid) and its date.
                            string[] l = next().Split(':');
                            int state = Array.IndexOf(new[] { "normal", "period", "invalid" }, l[0]);
                            if (state < 0)
                                throw new ArgumentException("--licence normal|period|invalid[:yyyyMMdd]");
                            c.LicenceStatus = (byte)state;
                            c.LicenceDate = l.Length > 1 ? int.Parse(l[1]) : 0;
                        }
                        break;
                    case "--meters": c.MeterCount = int.Parse(next()); break;
                    case "--keepalive": c.KeepAliveSeconds = int.Parse(next()); break;
                    case "--panel": c.PanelType = ushort.Parse(next()); break;
                    case "--ring":
                        {
                            string[] r = next().Split(':');
                            c.RingNumber = r[0];
                            if (r.Length > 1) c.RingSeconds = int.Parse(r[1]);
                        }
                        break;
                    case "-v": case "--verbose": c.Verbose = true; break;
                    default: throw new ArgumentException("unknown option " + a);
                }
            }
            if (app != null)
            {
                c.ReadModuleConfig(app, model);
                // The firmware image the program ships (its version at offset 8): the device runs that version.
                string image = Path.Combine(app, "topo", "dspv2.7.img");
                if (File.Exists(image))
                {
                    byte[] b = File.ReadAllBytes(image);
                    if (b.Length >= 12 && BitConverter.ToInt32(b, 8) > 0)
                        c.Version = VersionText(BitConverter.ToInt32(b, 8));
                }
            }
            if (version != null) c.Version = version;
            if (inCh != null) c.InChannels = ushort.Parse(inCh);
            if (outCh != null) c.OutChannels = ushort.Parse(outCh);
            if (features != null) c.Features = ParseUInt(features);
            if (topoType != null) c.TopoType = int.Parse(topoType);
            if (c.Mac == null)
            {
                byte[] ip = c.IP.GetAddressBytes();
                c.Mac = new byte[] { 0x00, 0x1C, 0x5A, ip[1], ip[2], ip[3] };
            }
            if (c.Users.Count == 0)
                c.Users.Add(new[] { "admin", "admin", "1" });
            return c;
        }

        /// <summary>The version text of a version number a*1000 + b*100 + c, as the program reads it ("va.b.c").</summary>
        public static string VersionText(int version)
        {
            return string.Format("v{0}.{1}.{2}", version / 1000, version / 100 % 10, version % 100);
        }

        static uint ParseUInt(string s)
        {
            return s.StartsWith("0x") ? uint.Parse(s.Substring(2), NumberStyles.HexNumber) : uint.Parse(s);
        }

        /// <summary>
        /// Takes the model the program is set to (ModuleConfig.xml: SoftVersion and TopoType, or the given model name) so that the
        /// device reports the same channel counts, features and topology type, and runs that model's topology file.
        /// </summary>
        void ReadModuleConfig(string appDir, string model)
        {
            string path = Path.Combine(appDir, "ModuleConfig.xml");
            if (!File.Exists(path))
            {
                Console.WriteLine("{0} not found: default model", path);
                return;
            }
            XDocument doc = XDocument.Load(path);
            XElement root = doc.Root;
            string soft = model ?? Value(root, "SoftVersion");
            string topoType = Value(root, "TopoType");
            List<XElement> cfgs = root.Descendants().Where(e => e.Attribute("VersionName") != null).ToList();
            if (cfgs.Count == 0)
                throw new InvalidDataException(path + " lists no model");
            XElement m = cfgs.FirstOrDefault(e => string.Equals((string)e.Attribute("VersionName"), soft, StringComparison.OrdinalIgnoreCase)
                                                  && (model != null || topoType == null || Attr(e, "TopoType") == topoType))
                         ?? cfgs[0];
            InChannels = ushort.Parse(Attr(m, "InChnnNum") ?? "8");
            OutChannels = ushort.Parse(Attr(m, "OutChnnNum") ?? "8");
            TopoType = int.Parse(Attr(m, "TopoType") ?? "5");
            Features = 0;
            // Bit positions as the program decodes them (SubDevice.DevMode); DuckSPL sets both Duck and SPL.
            string[][] bits =
            {
                new[] { "IsHaveAFC" }, new[] { "IsHaveANS" }, new[] { "IsHaveAEC" }, new[] { "IsHaveTel" }, new[] { "IsHaveTiny" },
                new[] { "IsHaveDuckSPL" }, new[] { "IsHaveDuckSPL" }, new[] { "IsHaveAutoMixer" }, new[] { "IsEX" }, new[] { "IsCobranet" },
                new[] { "IsHaveCA" }, new[] { "IsDante" }, new[] { "IsHaveAES" }, new[] { "IsSpeech" }, new[] { "IsNewEX" },
                new string[0], new[] { "I2SEx" }, new[] { "IsHaveUSB" }
            };
            for (int i = 0; i < bits.Length; i++)
                if (bits[i].Any(n => string.Equals(Attr(m, n), "true", StringComparison.OrdinalIgnoreCase)))
                    Features |= 1u << i;
            string topoName = Attr(m, "TopoName");
            if (TopoFile == null && !string.IsNullOrEmpty(topoName))
            {
                TopoFile = Path.Combine(appDir, "topo", topoName + ".dat");
                if (!File.Exists(TopoFile))
                {
                    Console.WriteLine("{0} not found: empty topology", TopoFile);
                    TopoFile = null;
                }
            }
            Console.WriteLine("model {0}: {1}x{2}, features 0x{3:X}, topology type {4}, topology {5}", Attr(m, "VersionName"), InChannels, OutChannels, Features, TopoType, TopoFile);
        }

        static string Attr(XElement e, string name)
        {
            XAttribute a = e.Attribute(name);
            return a == null ? null : a.Value;
        }

        static string Value(XElement root, string name)
        {
            XElement e = root.Element(name);
            if (e != null)
                return e.Value;
            return Attr(root, name);
        }
    }
}
