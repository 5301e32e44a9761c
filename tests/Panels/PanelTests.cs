using System.Diagnostics;
using System.Linq;
using System.Net;
using Smart.Basic;
using Smart.Basic.Command;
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
        readonly DeviceFixture fx;

        public PanelTests(DeviceFixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void SearchFindsThePanelAndItsConfigReadsBackAsWritten()
        {
            byte[] b = fx.IP.GetAddressBytes();
            b[3] += 2;
            var ip = new IPAddress(b);
            Process panelProcess = DeviceFixture.StartDevice(ip, "--panel 1");
            try
            {
                WallPanel panel = null;
                for (int i = 0; i < 5 && panel == null; i++)
                {
                    NetEvent.Await(h => PanelManager.GetPanelListed += h, h => PanelManager.GetPanelListed -= h, PanelManager.SearchPanel, 2000);
                    panel = PanelManager.SearchPanelList.FirstOrDefault(p => p.PanelRepInfo.IP.Equals(ip));
                }
                Assert.NotNull(panel);
                Assert.Equal(PanelType.RC_TP4, panel.PanelRepInfo.Type);

                var host = new CommonHost { ControlID = 3, UpdateType = ActionType.Normal };
                host.Commands.Add(new SetCommand<DevicePresetSetParam> { Target = 1, Param = new DevicePresetSetParam(null, 2) { Step = 5 } });
                var scene = new PanelConfig { Name = "Evening" };
                scene.HostList.Add(host);
                panel.ConfigList.Add(scene);
                Assert.Equal(Protocal.strCode.Complete, NetEvent.Await(h => PanelManager.SetPanelConfiged += h, h => PanelManager.SetPanelConfiged -= h,
                    () => PanelManager.SetPanelConfig(panel)).Result);

                NetEventArgs got = NetEvent.Await(h => PanelManager.GetPanelConfiged += h, h => PanelManager.GetPanelConfiged -= h, () => PanelManager.GetPanelConfig(panel));
                Assert.Equal(Protocal.strCode.Complete, got.Result);
                Assert.Equal(panel.BuildStruct().ToBytes(), ((Panel_Cfg_t)got.obj).ToBytes());
            }
            finally
            {
                panelProcess.Kill();
                panelProcess.WaitForExit();
            }
        }
    }
}
