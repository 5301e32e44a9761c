/*
 * The static constructor builds the program's configuration and a topology without the XML or a
 * device. It puts a BasicConfig instance with one module version and two DSP entries into the
 * private singleton by reflection. It writes a matching topology file and starts
 * VertexCollectionManager on it. Tests feed reply packs into the private dispatcher as if they
 * came from the network, after LogIn has listed and logged in a single shared device. Other tests
 * call the DSP parameter classes and their command conversion directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Basic.DspParams;
using Smart.Basic.NetData.Filter;
using Xunit;
using ZenriLor;

namespace Smart.Tests.SmartBasic
{
    /// <summary>
    /// Packets enter 001 where the program hands them on: NetMessageDisPacther's dispatch (private, reached by
    /// reflection; the queue thread and form around it are left out). BasicConfig reads its XML beside the
    /// exe (the test host here), so the same objects are put in its instance directly.
    /// </summary>
    public class SmartBasicTests
    {
        /// <summary>
        /// Every reply built by Reply carries this address, and the listed device's ncIP holds the
        /// same address as ASCII, so the two agree.
        /// </summary>
        static readonly IPAddress DevIP = IPAddress.Parse("127.0.0.7");
        /// <summary>
        /// Serializes the one-time login across tests.
        /// </summary>
        static readonly object Gate = new object();
        /// <summary>
        /// Null until the first LogIn; from then on the same device serves every test.
        /// </summary>
        static LogicDevice device;

        static SmartBasicTests()
        {
            // One version named "T" with 4 inputs and 4 outputs, whose TopoName "t" matches the
            // name written into the topology file below.
            var module = new ModuleConfig { VersionCfgs = new List<VersionModuleInfo> { new VersionModuleInfo { VersionName = "T", InChnnNum = 4, OutChnnNum = 4, TopoName = "t" } } };
            // The compile index "5" of OutGain is the first word the gain test expects in its
            // command data.
            var dsp = new List<DspConfig> { new DspConfig { DspName = "OutGain", DspType = "Gain", CompileIndexs = "5", CustomPropertys = new List<PropertyValue>() },
                new DspConfig { DspName = "INAFCMixer", DspType = "Mixer", CompileIndexs = "6", CustomPropertys = new List<PropertyValue> { new PropertyValue("Type", "INAFCMixer") } } };
            // BasicConfig's constructor is not public, so the instance is made with nonPublic set
            // to true.
            object cfg = Activator.CreateInstance(typeof(BasicConfig), true);
            foreach (var p in new[] { Tuple.Create("moduleConfig", (object)module), Tuple.Create("dspConfigs", (object)dsp), Tuple.Create("dspConfigs1616", (object)new List<DspConfig>()) })
                typeof(BasicConfig).GetProperty(p.Item1, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cfg, p.Item2, null);
            // The private static field holds the singleton, so the program's code sees this
            // instance instead of loading XML.
            typeof(BasicConfig).GetField("instanc", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, cfg);
            // An address already set is kept; loopback is only a fallback.
            if (UDP.LocalIP == null)
                UDP.LocalIP = IPAddress.Loopback;
            // The same 0x1234 goes into the header and the graph, and "t" is the TopoName from the
            // module config.
            var topomat = new Topo_S.topomatStruct_t(0x1234, Encoding.ASCII.GetBytes("t"), 0, 0);
            topomat.TopoFileData = new Topo_S.topoGraph_t(0x1234, 0, 0, 0, 0);
            // The folder of the default path may not exist in the test output.
            Directory.CreateDirectory(Path.GetDirectoryName(VertexCollectionManager.DefaultTopoPath));
            // VertexCollectionManager is started only once the topology file is in place at its
            // default path.
            FileTopoConvert.TopomatToFile(VertexCollectionManager.DefaultTopoPath, ref topomat);
            VertexCollectionManager.Start();
        }

        /// <summary>
        /// The private static dispatcher is invoked directly, so any exception it throws arrives
        /// wrapped in a TargetInvocationException.
        /// </summary>
        static void Dispatch(Protocal.CorePackData pack)
        {
            typeof(NetMessageDisPacther).GetMethod("DisPatchMessage", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { pack });
        }

        static Protocal.CorePackData Reply(Protocal.eInfoType type, Protocal.strCode result, object obj)
        {
            // The reply goes to DevIP, the address of the listed device.
            return new Protocal.CorePackData { messageType = type, result = result, IP = DevIP, objData = obj };
        }

        /// <summary>A listed device and its login reply (type 1, as Protocal parses it), before any device is current.</summary>
        static LogicDevice LogIn()
        {
            lock (Gate)
            {
                if (device == null)
                {
                    // Started before the first reply is dispatched.
                    PresetManager.Start();
                    var ip = new byte[16];
                    Encoding.ASCII.GetBytes(DevIP.ToString()).CopyTo(ip, 0);
                    var info = new SubDevice.devinfo { MainCtrlInfo = new SubDevice.AudDev { AudioProc = new ushort[] { 4, 4 }, netcfginfo = new Protocal.NetCfgInfo { ncIP = ip } } };
                    device = new LogicDevice { DevInfo = info };
                    // The device must be listed before the login reply is dispatched.
                    DevManager.AvableDevices.Add(device);
                    // The login reply's user info is an empty default object.
                    Dispatch(Reply(Protocal.eInfoType.MSG_LOGIN_RES, Protocal.strCode.Success, new SubDevice.tagUserInfo()));
                }
                return device;
            }
        }

        [Fact]
        public void LoginReplyMakesTheDeviceCurrentAndItsRepliesReachIt()
        {
            LogicDevice dev = LogIn();
            Assert.Same(dev, DevManager.CurrentDevice);

            NetEventArgs got = null;
            // Keeps the last event args, so the test can check which object the event carried.
            EventHandler<NetEventArgs> h = (s, e) => got = e;
            DevManager.GetSerialed += h;
            var serials = new Protocal.SerialInfo[1];
            Dispatch(Reply(Protocal.eInfoType.MSG_GET_SERIAL_RES, Protocal.strCode.Success, serials));
            // The event is expected during the Dispatch call itself, so the handler is detached
            // before the asserts.
            DevManager.GetSerialed -= h;
            Assert.NotNull(got);
            // The reply's object is expected to be passed on as the same array, not as a copy.
            Assert.Same(serials, got.obj);
        }

        [Fact]
        public void TopologyDownloadRepliesRaisePresetEvents()
        {
            LogIn();
            var raised = new List<string>();
            EventHandler<NetEventArgs> loading = (s, e) => raised.Add("loading"), loaded = (s, e) => raised.Add("loaded"), timeout = (s, e) => raised.Add("timeout");
            PresetManager.TopoDownLoading += loading;
            PresetManager.TopoDownLoaded += loaded;
            PresetManager.TopoDownLoadTimeOut += timeout;
            // Message 1 of 4, used by the two replies that carry a message.
            var msg = new Protocal.tagNetMsg { msg_num = 1, msg_totalnum = 4 };
            Dispatch(Reply(Protocal.eInfoType.MSG_PC_TOPO_DOWN_RES, Protocal.strCode.Continue, msg));
            // Interrupt is expected to raise none of the three events, so only three entries are
            // expected in all.
            Dispatch(Reply(Protocal.eInfoType.MSG_PC_TOPO_DOWN_RES, Protocal.strCode.Interrupt, msg));
            Dispatch(Reply(Protocal.eInfoType.MSG_PC_TOPO_DOWN_RES, Protocal.strCode.Complete, null));
            Dispatch(Reply(Protocal.eInfoType.MSG_PC_TOPO_DOWN_RES, Protocal.strCode.TimeOut, null));
            PresetManager.TopoDownLoading -= loading;
            PresetManager.TopoDownLoaded -= loaded;
            PresetManager.TopoDownLoadTimeOut -= timeout;
            // Continue gives loading, Complete gives loaded and TimeOut gives timeout, in the
            // order dispatched.
            Assert.Equal(new[] { "loading", "loaded", "timeout" }, raised);
        }

        [Fact]
        public void GainEditBecomesCmdDataForItsProcessorAndField()
        {
            var vertex = VertexCollectionManager.CurrentVertex;
            // The first OutGain parameter set of the vertex loaded from the topology.
            var gain = (Gain)vertex.DspParamDic["OutGain"][0];
            gain.MasterGain.Value = -300;

            ParmControl.cmd_data cmd;
            Assert.True(vertex.GetCommandDataByNotifyValue(gain.MasterGain, out cmd));
            byte[] wire = cmd.ToBytes();
            // The first word is 5, OutGain's compile index from the config.
            Assert.Equal(5u, BitConverter.ToUInt32(wire, 0));
            Assert.Equal(2u, BitConverter.ToUInt32(wire, 4));
            Assert.Equal(1u, BitConverter.ToUInt32(wire, 8));
            // The gain value is a signed 32-bit int at byte 12, as BitConverter reads it.
            Assert.Equal(-300, BitConverter.ToInt32(wire, 12));
        }

        [Fact]
        public void MixerSecondBankGainSentIsTheGainItsCommandSetsBack()
        {
            var vertex = VertexCollectionManager.CurrentVertex;
            var mixer = (Mixer)vertex.DspParamDic["INAFCMixer"][0];
            mixer.InputGain[40].Value = -300;

            ParmControl.cmd_data cmd;
            Assert.True(vertex.GetCommandDataByNotifyValue(mixer.InputGain[40], out cmd));
            // The gain is reset to 0, so only the filter can bring back -300.
            mixer.InputGain[40].Value = 0;
            // The filter applies the command to the mixer, as it would for data reported by the
            // device.
            new MixerFilter().PreFilterCmdData(cmd);
            Assert.Equal(-300, mixer.InputGain[40].Value);
        }

        [Fact]
        public void EditsAreSentAgainAfterAReportThatIsNotCommandData()
        {
            var vertex = VertexCollectionManager.CurrentVertex;
            // Any exception from Process is swallowed; only the send flag afterwards is checked.
            Record.Exception(() => vertex.Process(Reply(Protocal.eInfoType.MSG_GET_SERIAL_RES, Protocal.strCode.Success, new Protocal.SerialInfo[1])));
            Assert.True(vertex.IsSendToDevice);
        }

        [Fact]
        public void SignalGeneratorLevelReadFromTheDeviceIsWrittenBackUnchanged()
        {
            var gen = new GEN();
            var read = new Topo_S.SignalGen_t(0);
            read.SignalGenAttr.Freq = 1000;
            // -2600 is put in as the level read from the device, with a frequency of 1000.
            read.SignalGenAttr.Level = -2600;
            gen.FillParams(read);
            // The struct built for writing must carry the same -2600.
            Assert.Equal(-2600, ((Topo_S.SignalGen_t)gen.FillAudioStruct()).SignalGenAttr.Level);
        }

        [Fact]
        public void MixerRoutesOfInputsPast32ReadBackAsSent()
        {
            var sent = new Mixer();
            sent.Type.Value = eMixerType.MasterAllMixer;
            sent.InitParam();
            // Input 35 is routed to output 0.
            sent.MixMatrix[35, 0].Value = true;
            var read = new Mixer();
            read.Type.Value = eMixerType.MasterAllMixer;
            read.InitParam();
            // Filling a fresh mixer from the sent struct must restore the route.
            read.FillParams(sent.FillAudioStruct());
            Assert.True(read.MixMatrix[35, 0].Value);
            // The next input, 36, must stay off.
            Assert.False(read.MixMatrix[36, 0].Value);
        }

        [Fact]
        public void BitSetterSetsTheBitForTrueAndClearsItForFalse()
        {
            // Setting bit 3 of 0 gives 8.
            Assert.Equal(8u, MyConvert.UintSetBitValue(0, 3, true));
            // Clearing bit 3 of 0xFF gives 0xF7, that is 255 minus 8, or 247.
            Assert.Equal(0xF7u, MyConvert.UintSetBitValue(0xFF, 3, false));
        }
    }
}
