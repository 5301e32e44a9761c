// Stand-in DSP device (the networked audio processor the program controls; this machine has none): a console program that
// answers the device protocol on UDP from state it keeps. Run inside the network namespace made by stubs/netns.sh.
using System;
using System.Threading;

namespace DspDevice
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Config config;
            try
            {
                config = Config.FromArgs(args);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine("usage: DspDevice.exe [--ip 127.0.0.2] [--app DIR (ModuleConfig.xml, topo/<TopoName>.dat)] [--model NAME]");
                Console.Error.WriteLine("       [--topo FILE.dat] [--topokey N] [--user name:password:type]... [--licence normal|period|invalid[:yyyyMMdd]]");
                Console.Error.WriteLine("       [--name ALIAS] [--version vA.B.C] [--in N] [--out N] [--features MASK] [--topotype N] [--dsps N]");
                Console.Error.WriteLine("       [--mac aa:bb:cc:dd:ee:ff] [--meters N] [--keepalive SECONDS] [--panel TYPE] [-v]");
                Console.Error.WriteLine("       [--ring NUMBER[:SECONDS]] (telephone line 0 rings from NUMBER SECONDS, default 5, after a login and after each call)");
                return 2;
            }
            Device device = new Device(new State(config));
            device.Start();
            using (ManualResetEvent stop = new ManualResetEvent(false))
            {
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
                stop.WaitOne();
            }
            device.Stop();
            return 0;
        }
    }
}
