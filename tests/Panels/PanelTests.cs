/*
 * These tests start a second copy of the device program in panel mode on a nearby address and
 * drive it only through PanelManager's static calls and events. OnPanel starts that process and
 * finds the panel by repeated searches. It makes the panel current, runs the test body and then
 * clears it and stops the process. Each exchange goes through NetEvent.Await, which subscribes to
 * a reply event, calls the request and unsubscribes, and the tests check the result code it
 * returns. The last test needs no process: it calls a private SimulationControl method by
 * reflection.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Reflection;
using Smart.Basic;
using Smart.Basic.Command;
using Smart.Basic.Configuration;
using Smart.Basic.Shingle;
using Smart.Tests.Device;
using Xunit;
using ZenriLor;

namespace Smart.Tests.Panels
{
    /// <summary>A wall panel (the stand-in in panel mode) beside the device, reached through PanelManager as the program joins it.</summary>
    [Collection("Device")]
    public class PanelTests
    {
        /// <summary>
        /// Shared device fixture from the "Device" collection; its IP is the base for the panel's
        /// address.
        /// </summary>
        readonly DeviceFixture fx;

        public PanelTests(DeviceFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>A stand-in panel on the device's address + 2, found by a search, as the current panel of the test.</summary>
        void OnPanel(Action<WallPanel, IPAddress> test)
        {
            // Only the last octet is changed, with byte arithmetic, so for example x.x.x.10
            // becomes x.x.x.12 and 254 would wrap to 0.
            byte[] b = fx.IP.GetAddressBytes();
            b[3] += 2;
            var ip = new IPAddress(b);
            Process panelProcess = DeviceFixture.StartDevice(ip, "--panel 1");
            try
            {
                // The test body gets the panel only after a search has listed it; Find fails the
                // test if none answers.
                PanelManager.CurrentPanel = Find(ip);
                test(PanelManager.CurrentPanel, ip);
            }
            finally
            {
                // CurrentPanel is static, so it is cleared before the process is killed, and a
                // later test does not start with this panel current; WaitForExit makes sure the
                // process has ended before the next test.
                PanelManager.CurrentPanel = null;
                panelProcess.Kill();
                panelProcess.WaitForExit();
            }
        }

        static WallPanel Find(IPAddress ip)
        {
            WallPanel panel = null;
            // Up to five search rounds, stopping as soon as a listed panel has the wanted IP.
            for (int i = 0; i < 5 && panel == null; i++)
            {
                // Each round waits for GetPanelListed, passing 2000 as the timeout, and then reads
                // the list the search filled.
                NetEvent.Await(h => PanelManager.GetPanelListed += h, h => PanelManager.GetPanelListed -= h, PanelManager.SearchPanel, 2000);
                panel = PanelManager.SearchPanelList.FirstOrDefault(p => p.PanelRepInfo.IP.Equals(ip));
            }
            // Fails the test if five rounds found no panel at that address.
            Assert.NotNull(panel);
            return panel;
        }

        [Fact]
        public void SearchFindsThePanelAndItsConfigReadsBackAsWritten()
        {
            OnPanel((panel, ip) =>
            {
                // The type comes from the search reply, before any setting is written.
                Assert.Equal(PanelType.RC_TP4, panel.PanelRepInfo.Type);

                // One scene with one host holding one preset command, enough for the config to
                // carry nested data.
                var host = new CommonHost { ControlID = 3, UpdateType = ActionType.Normal };
                host.Commands.Add(new SetCommand<DevicePresetSetParam> { Target = 1, Param = new DevicePresetSetParam(null, 2) { Step = 5 } });
                var scene = new PanelConfig { Name = "Evening" };
                scene.HostList.Add(host);
                panel.ConfigList.Add(scene);
                // Writing the config is expected to end with Complete rather than Success.
                Assert.Equal(Protocal.strCode.Complete, NetEvent.Await(h => PanelManager.SetPanelConfiged += h, h => PanelManager.SetPanelConfiged -= h,
                    () => PanelManager.SetPanelConfig(panel)).Result);

                NetEventArgs got = NetEvent.Await(h => PanelManager.GetPanelConfiged += h, h => PanelManager.GetPanelConfiged -= h, () => PanelManager.GetPanelConfig(panel));
                Assert.Equal(Protocal.strCode.Complete, got.Result);
                // The config read back is compared with the panel's own config as serialized
                // bytes, so every field must match, not just the scene name.
                Assert.Equal(panel.BuildStruct().ToBytes(), ((Panel_Cfg_t)got.obj).ToBytes());
            });
        }

        [Fact]
        public void DeviceInfoAndNetworkSettingsSetShowInANewSearch()
        {
            OnPanel((panel, ip) =>
            {
                Panel_Dev_t dev = panel.PanelRepInfo.DevCfg;
                // Serial numbers and names are fixed 32-byte fields, filled from the string.
                dev.Serial_No = "SN-27".ToByteArray(32);
                // Device info writes answer Success, unlike the config and image transfers, which
                // answer Complete.
                Assert.Equal(Protocal.strCode.Success, NetEvent.Await(h => PanelManager.SetPanelDevInfoed += h, h => PanelManager.SetPanelDevInfoed -= h,
                    () => PanelManager.SetPanelDevInfo(dev)).Result);

                // A new address (the panel moves to it), mask, name and a single click for switches.
                byte[] moved = ip.GetAddressBytes();
                // The new address is another 2 past the panel's, so the device's address plus 4.
                moved[3] += 2;
                Panel_Sys_t sys = panel.PanelRepInfo.SysCfg;
                sys.IP = moved;
                sys.Mask = new byte[] { 255, 255, 0, 0 };
                sys.Name = "Lobby".ToByteArray(32);
                sys.Warn = 0;
                Assert.Equal(Protocal.strCode.Success, NetEvent.Await(h => PanelManager.SetPanelSysInfoed += h, h => PanelManager.SetPanelSysInfoed -= h,
                    () => PanelManager.SetPanelSysInfo(sys)).Result);
                // The local copy is expected to show the new name right away, before any new
                // search.
                Assert.Equal("Lobby", panel.PanelRepInfo.SysCfg.Name.ToUTF8String());

                // Finding the panel at the moved address shows it took the new IP; the values
                // checked come from that new search reply.
                Panel_RepInfo_t found = Find(new IPAddress(moved)).PanelRepInfo;
                // The values are compared together so a failure shows all four. The (byte)0
                // matters because a boxed int 0 does not equal the boxed byte Warn.
                Assert.Equal(new object[] { "Lobby", "255.255.0.0", (byte)0, "SN-27" },
                    new object[] { found.SysCfg.Name.ToUTF8String(), new IPAddress(found.SysCfg.Mask).ToString(), found.SysCfg.Warn, found.DevCfg.Serial_No.ToUTF8String() });
            });
        }

        [Fact]
        public void BindListSetIsReadBackAsTheDevice()
        {
            OnPanel((panel, ip) =>
            {
                // The first bind target is pointed at the fixture's device with its module info
                // and login.
                TargetDev dsp = panel.TargetDevs[0];
                dsp.InitDeviceTarget(fx.IP, BasicConfig.ModuleInfo);
                dsp.UserName = dsp.Password = "admin";
                // SetPanelBindList takes no argument; it sends the bind list of the current panel.
                Assert.Equal(Protocal.strCode.Success, NetEvent.Await(h => PanelManager.SetPanelBindListed += h, h => PanelManager.SetPanelBindListed -= h,
                    PanelManager.SetPanelBindList).Result);

                // A new search carries it; the list read back rebuilds the targets of the panel found.
                PanelManager.CurrentPanel = Find(ip);
                // The search reply already holds the bound IP in its raw bind list.
                Assert.Equal(fx.IP, new IPAddress(PanelManager.CurrentPanel.PanelRepInfo.TargetCfg.BindList[0].IP));
                // Reading the bind list back rebuilds TargetDevs on the newly found current panel,
                // which the next checks inspect.
                Assert.Equal(Protocal.strCode.Success, NetEvent.Await(h => PanelManager.GetPanelBindListed += h, h => PanelManager.GetPanelBindListed -= h,
                    PanelManager.GetPanelBindList).Result);
                TargetDev back = PanelManager.CurrentPanel.TargetDevs[0];
                Assert.Equal(TargetType.Device, back.Type);
                Assert.Equal(BasicConfig.ModuleInfo, back.Device.ModuleInfo);
                Assert.Equal(fx.IP, back.IP);
            });
        }

        [Fact]
        public void ImageUploadsInChunks()
        {
            OnPanel((panel, ip) =>
            {
                int chunks = 0;
                // Counts progress events, one per chunk sent.
                EventHandler<NetEventArgs> counted = (s, e) => chunks++;
                // The progress handler is attached for the whole upload; Await only covers the
                // final UpdatePanelImaged event.
                PanelManager.UpdatePanelImageing += counted;
                try
                {
                    // 2500 bytes with values 0 to 255 repeating (i cast to byte wraps).
                    NetEventArgs done = NetEvent.Await(h => PanelManager.UpdatePanelImaged += h, h => PanelManager.UpdatePanelImaged -= h,
                        () => PanelManager.UpdatePanelImage(Enumerable.Range(0, 2500).Select(i => (byte)i).ToArray()));
                    Assert.Equal(Protocal.strCode.Complete, done.Result);
                    // Exactly two progress events are expected for these 2500 bytes.
                    Assert.Equal(2, chunks);
                }
                finally
                {
                    // PanelManager's events are static, so the counter is detached even if an
                    // assertion fails.
                    PanelManager.UpdatePanelImageing -= counted;
                }
            });
        }

        [Fact]
        public void SimulatedKnobReadsASigned8BitValueFromItsOneByte()
        {
            var down = new Panel_ActDown_t();
            down.Command.ValueType = TypeEnum.None;
            // With ValueType None the value is taken as one signed byte at ValueOffset.
            down.Command.ValueOffset = 1;
            // The third element receives the method's out value: reflection writes it back into
            // this array.
            var args = new object[] { new byte[] { 0x10, 0xFB }, down, 0 };
            Assert.True((bool)typeof(SimulationControl).GetMethod("ReadStripValue", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args));
            // Offset 1 holds 0xFB, which read as a signed 8-bit number is -5; the 0x10 at offset 0
            // is skipped.
            Assert.Equal(-5, args[2]);
        }
    }
}
