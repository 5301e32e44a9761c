// Example: the caller's part of the wall-panel library (001 Shingle). The program's network side runs on a form's message
// loop (a form on an STA thread, NetMessageDisPacther started with it); then the panels are searched, the first one's
// configuration is read, one scene is written to it and read back, and the network side is stopped.
// Run against the stand-in panel: see the README (DSP_DEVICE_ARGS="--panel 1" stubs/netns.sh ...).
// With "simulate": a panel is simulated (SimulationControl) against the stand-in DSP device instead: see Simulate.
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Command;
using Smart.Basic.Configuration;
using Smart.Basic.DspParams;
using Smart.Basic.Shingle;
using ZenriLor;

namespace PanelExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            Form form = null;
            var loaded = new ManualResetEvent(false);
            var ui = new Thread(() =>
            {
                form = new Form { ShowInTaskbar = false };
                form.Load += (s, e) => loaded.Set();
                Application.Run(form);
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            loaded.WaitOne();
            form.Invoke(new Action(() => NetMessageDisPacther.Instance.Start(form)));
            try
            {
                return args.Contains("simulate") ? Simulate() : Run();
            }
            finally
            {
                NetMessageDisPacther.Instance.Stop();
                form.Invoke(new Action(form.Close));
            }
        }

        /// <summary>Starts a request and returns the arguments of the event that answers it (null: none within 3 s).</summary>
        static NetEventArgs Await(Action<EventHandler<NetEventArgs>> add, Action<EventHandler<NetEventArgs>> remove, Action start)
        {
            NetEventArgs got = null;
            var done = new ManualResetEvent(false);
            EventHandler<NetEventArgs> h = (s, e) => { got = e; done.Set(); };
            add(h);
            start();
            done.WaitOne(3000);
            remove(h);
            return got;
        }

        static NetEventArgs ReadConfig(WallPanel panel)
        {
            return Await(h => PanelManager.GetPanelConfiged += h, h => PanelManager.GetPanelConfiged -= h, () => PanelManager.GetPanelConfig(panel));
        }

        static int Run()
        {
            Await(h => PanelManager.GetPanelListed += h, h => PanelManager.GetPanelListed -= h, PanelManager.SearchPanel);
            WallPanel panel = PanelManager.SearchPanelList.FirstOrDefault();
            if (panel == null)
            {
                Console.WriteLine("no panel found");
                return 1;
            }
            Console.WriteLine("panel {0} ({1}) found", panel, panel.PanelRepInfo.Type);
            Print("configuration read", ReadConfig(panel));

            // One scene: control 3 steps the first target device's preset 2 by 5.
            var host = new CommonHost { ControlID = 3, UpdateType = ActionType.Normal };
            host.Commands.Add(new SetCommand<DevicePresetSetParam> { Target = 1, Param = new DevicePresetSetParam(null, 2) { Step = 5 } });
            var scene = new PanelConfig { Name = "Evening" };
            scene.HostList.Add(host);
            panel.ConfigList.Add(scene);
            NetEventArgs written = Await(h => PanelManager.SetPanelConfiged += h, h => PanelManager.SetPanelConfiged -= h, () => PanelManager.SetPanelConfig(panel));
            Console.WriteLine("scene \"{0}\" written: {1}", scene.Name, written == null ? "no answer" : written.Result.ToString());

            NetEventArgs back = ReadConfig(panel);
            Print("configuration read back", back);
            return back != null && back.Result == Protocal.strCode.Complete ? 0 : 1;
        }

        /// <summary>
        /// A panel (this machine) whose one target is the DSP device (DSP_DEVICE_IP, admin/admin), simulated: key 0x11 sets input 1's
        /// gain to -20 dB; knob 0x12 steps it by 4 dB within -40..0 dB, and its ring shows it (0-100 %) as the device reports it.
        /// </summary>
        static int Simulate()
        {
            var gain = new NotifyValueInfo(((Inputter)VertexCollectionManager.CurrentVertex.DspParamDic["InputSource"][0]).ChanGain);
            var key = new CommonHost { ControlID = 0x11, UpdateType = ActionType.Normal };
            key.Commands.Add(new SetCommand<NotifySetParam> { Target = 1, Param = new NotifySetParam(gain, -2000) });
            var knob = new CommonHost { ControlID = 0x12, UpdateType = ActionType.ActiveDisplay };
            knob.Commands.Add(new SetCommand<StepParam> { Target = 1, Param = new StepParam(gain, 400, -4000, 0) });
            var scene = new PanelConfig { Name = "Simulated" };
            scene.HostList.Add(key);
            scene.HostList.Add(knob);
            Panel_Scene_t built = scene.BuildStruct();
            // The knob's act also shows the gain on its ring (an active display: the simulation asks the device for it every second).
            built.Ctrl[1].Act[0].DownAct.Command = (Panel_DownCommand_t)new GetCommand<ContinueGetParam> { Target = 1, Param = new ContinueGetParam(gain, 0, -4000) { ValueOffset = -1 } }.ToCmdStruct()[0];

            var self = new TargetDev();
            self.InitPanelTarget(IPAddress.Loopback, PanelType.RC_TP4);
            TargetDev dsp = self.Panel.TargetDevs[0];
            dsp.InitDeviceTarget(IPAddress.Parse(Environment.GetEnvironmentVariable("DSP_DEVICE_IP") ?? "127.0.0.2"), BasicConfig.ModuleInfo);
            dsp.UserName = dsp.Password = "admin";
            Panel_RepInfo_t info = self.Panel.PanelRepInfo;
            info.TargetCfg.BindList[0] = dsp.ToStruct();

            int ring = -1;
            bool ok = true;
            var changed = new AutoResetEvent(false);
            SimulationControl.ParamDispalyed += (s, e) => { if (e.ID == 0x12 && (int)e.Value != ring) { ring = (int)e.Value; changed.Set(); } };
            Action<string, Action> step = (what, act) =>
            {
                act();
                bool shown = changed.WaitOne(3000);
                ok &= shown;
                Console.WriteLine(shown ? "{0}: knob 0x12 shows {1} % of -40..0 dB: the device holds {2:0.0} dB" : "{0}: nothing shown", what, ring, -40 + ring * 0.4);
            };
            SimulationControl.BeginSimulation(info, new Panel_Cfg_t(new[] { built }));
            step("logged in", () => { });
            step("key 0x11 pressed", () => SimulationControl.KeyControl(0x11));
            step("knob 0x12 turned by 3", () => SimulationControl.KnobControl(0x12, 3));
            SimulationControl.EndSimulation();
            return ok ? 0 : 1;
        }

        static void Print(string what, NetEventArgs e)
        {
            if (e == null || e.Result != Protocal.strCode.Complete)
            {
                Console.WriteLine("{0}: {1}", what, e == null ? "no answer" : e.Result.ToString());
                return;
            }
            Panel_Scene_t[] scenes = ((Panel_Cfg_t)e.obj).Scenes;
            Console.WriteLine("{0}: {1} scene(s)", what, scenes.Length);
            foreach (Panel_Scene_t s in scenes)
                Console.WriteLine("  scene \"{0}\": {1}", s.Name.ToUTF8String(),
                    string.Join(", ", s.Ctrl.Select(c => "control " + c.ControlID + ": " + string.Join(", ", c.Act.Select(a => a.Type + " action on target " + a.Target)))));
        }
    }
}
