// Example: the caller's part of the wall-panel library (001 Shingle). The program's network side runs on a form's message
// loop (a form on an STA thread, NetMessageDisPacther started with it); then the panels are searched, the first one's
// configuration is read, one scene is written to it and read back, and the network side is stopped.
// Run against the stand-in panel: see the README (DSP_DEVICE_ARGS="--panel 1" stubs/netns.sh ...).
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Command;
using Smart.Basic.Shingle;
using ZenriLor;

namespace PanelExample
{
    static class Program
    {
        static int Main()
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
                return Run();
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
