/*
 * Integration tests that drive the program's network side (DevManager, PresetManager, TelManager,
 * UserInfoManager and several views) against DspDevice processes run under Mono on addresses
 * derived from DSP_DEVICE_IP. DeviceFixture is shared through the "Device" collection. It checks
 * the environment, runs a hidden form's message loop on an STA thread, snapshots DevManager's
 * login event delegates, starts NetMessageDisPacther on that form and launches one device; Dispose
 * undoes these steps in reverse. NetEvent.Await turns each asynchronous request and reply into a
 * blocking call that returns the event's arguments or null. Tests that touch controls run on the
 * form's thread through Invoke, polling with OnUi. Tests that need another device start it on the
 * fixture address with its last byte raised by 1 to 4, so the shared device is left alone.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI;
using Smart.WinUI.Service;
using Smart.WinUI.View;
using Xunit;
using ZenriLor;

// The device tests and the other Smart.Basic tests share DevManager's static state (current device, events).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Smart.Tests.Device
{
    /// <summary>
    /// The stand-in device (stubs/DspDevice) on the address stubs/netns.sh gives (DSP_DEVICE_IP), running the program's
    /// default topology, and the program's network side joined as the program joins it: NetMessageDisPacther on a form's
    /// message loop. Outside that namespace the search would leave this machine, so the tests refuse to run there.
    /// </summary>
    public sealed class DeviceFixture : IDisposable
    {
        /// <summary>
        /// Parsed once from DSP_DEVICE_IP; Search and LogIn compare against it when no other
        /// address is given.
        /// </summary>
        public readonly IPAddress IP;
        /// <summary>
        /// Started last in the constructor and killed in Dispose only if it is still running.
        /// </summary>
        readonly Process device;
        /// <summary>
        /// Assigned on the UI thread before the Load event fires, so it is already set once the
        /// constructor's wait on loaded returns.
        /// </summary>
        internal Form form;
        // The managers the dispatcher starts hook DevManager's login events; they are left as found (the Smart.Basic tests
        // start PresetManager themselves).
        static readonly System.Reflection.FieldInfo[] LoginEvents = new[] { "DeviceLogined", "DeviceLogoff" }
            .Select(n => typeof(DevManager).GetField(n, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)).ToArray();
        /// <summary>
        /// Values of the DeviceLogined and DeviceLogoff fields read before the dispatcher starts.
        /// Dispose writes them back, so the handlers that the started managers add do not outlive
        /// the collection.
        /// </summary>
        readonly object[] loginEvents;

        /// <summary>
        /// The order matters: the configuration is loaded before the model is read, the message
        /// loop runs before the dispatcher is started on it, and the device starts after the
        /// dispatcher is listening.
        /// </summary>
        public DeviceFixture()
        {
            // If either variable is missing, the fixture throws before any thread or process is
            // started, and every test in the "Device" collection then fails.
            if (Environment.GetEnvironmentVariable("DSP_NETNS") == null || Environment.GetEnvironmentVariable("DSP_DEVICE_IP") == null)
                throw new InvalidOperationException("device tests run inside stubs/netns.sh --no-device");
            // A malformed value makes Parse throw a FormatException here.
            IP = IPAddress.Parse(Environment.GetEnvironmentVariable("DSP_DEVICE_IP"));
            // The program's configuration and default topology, as the Smart.Basic tests set them up.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SmartBasic.SmartBasicTests).TypeHandle);
            // Set from the form's Load handler, which only runs once Application.Run is pumping
            // messages on the UI thread.
            var loaded = new ManualResetEvent(false);
            // Application.Run blocks until the form closes, so it gets its own thread. Marking it
            // as a background thread keeps a loop that is still running from holding the test
            // process open.
            var ui = new Thread(() =>
            {
                form = new Form { ShowInTaskbar = false };
                form.Load += (s, e) => loaded.Set();
                Application.Run(form);
            }) { IsBackground = true };
            // Windows Forms needs a single-threaded apartment, and the apartment state must be set
            // before Start.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Waits at most 20 s; a timeout fails the fixture rather than leaving tests to Invoke
            // on a form that does not exist.
            Assert.True(loaded.WaitOne(20000));
            // Taken before the dispatcher starts, because the managers it starts hook these very
            // events.
            loginEvents = LoginEvents.Select(f => f.GetValue(null)).ToArray();
            // Invoke blocks until Start has run on the form's thread, so the dispatcher is bound
            // to the loop before any request goes out.
            form.Invoke(new Action(() => NetMessageDisPacther.Instance.Start(form)));
            device = StartDevice(IP);
        }

        /// <summary>A stand-in device on the given address, with the program's model and default topology.</summary>
        public static Process StartDevice(IPAddress ip, string more = "")
        {
            // Channel counts and topology type come from the configured model, so the device
            // answers the way that model expects.
            VersionModuleInfo m = BasicConfig.ModuleInfo;
            // The executable and topology paths are quoted. The more argument is appended raw at
            // the end, so flags such as "--ring 5551234:1" pass straight through, and an empty
            // value only leaves a trailing space.
            string args = string.Format("\"{0}\" --ip {1} --topo \"{2}\" --in {3} --out {4} --topotype {5} {6}",
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DspDevice.exe"), ip, VertexCollectionManager.DefaultTopoPath, m.InChnnNum, m.OutChnnNum, m.TopoType, more);
            // UseShellExecute must be false for standard output to be redirected, and the redirect
            // is what lets the readiness line be watched.
            Process p = Process.Start(new ProcessStartInfo("mono", args) { UseShellExecute = false, RedirectStandardOutput = true });
            var listening = new ManualResetEvent(false);
            // e.Data is null once the stream closes, hence the guard; any line containing
            // "listening on" marks the device as ready.
            p.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening on")) listening.Set(); };
            // Asynchronous reading starts only after the handler is attached, so the first lines
            // are not missed.
            p.BeginOutputReadLine();
            // After 20 s without the readiness line, the process is killed before throwing, so no
            // device is left running.
            if (!listening.WaitOne(20000))
            {
                p.Kill();
                throw new InvalidOperationException("the stand-in device did not start");
            }
            // The caller owns the returned process and must kill it.
            return p;
        }

        /// <summary>Search, then the list as the device form builds it (the program's topology key), until the address is in it.</summary>
        public LogicDevice Search(IPAddress ip = null)
        {
            // Up to five rounds of at most about 2.2 s each, so a device that never appears costs
            // roughly 11 s before null is returned.
            for (int i = 0; i < 5; i++)
            {
                // The GetDeviceListed reply is not checked; a round that times out still goes on
                // to rebuild and inspect the list.
                NetEvent.Await(h => DevManager.GetDeviceListed += h, h => DevManager.GetDeviceListed -= h, DevManager.SearchDevice, 2000);
                Thread.Sleep(200);
                // Rebuilds AvableDevices with the program's topology key, the same way the device
                // form builds its list.
                DevManager.Refresh(BasicConfig.TopoKey, false);
                // A null ip means the fixture's own device.
                LogicDevice found = DevManager.AvableDevices.FirstOrDefault(d => d.IP.Equals(ip ?? IP));
                if (found != null)
                    return found;
            }
            // Returned after five misses; callers either assert on the result or pass it straight
            // to LoginOn.
            return null;
        }

        /// <summary>
        /// Reuses the session when the program is already logged in to the fixture's device.
        /// Otherwise it searches and logs in as admin/admin, asserting that DeviceLogined arrives
        /// within NetEvent's default 6 s.
        /// </summary>
        public LogicDevice LogIn()
        {
            // Tests that logged off, or that logged in to another address, fall through to a fresh
            // search and login.
            if (DevManager.CurrentDevice != null && DevManager.CurrentDevice.IP.Equals(IP))
                return DevManager.CurrentDevice;
            LogicDevice dev = Search();
            Assert.NotNull(NetEvent.Await(h => DevManager.DeviceLogined += h, h => DevManager.DeviceLogined -= h, () => DevManager.LoginOn(dev, "admin", "admin")));
            return dev;
        }

        /// <summary>
        /// Logs off while the managers' handlers are still attached, then restores the snapshot of
        /// the login events, stops the device and ends the UI loop.
        /// </summary>
        public void Dispose()
        {
            DevManager.LoginOff();
            for (int i = 0; i < LoginEvents.Length; i++)
                LoginEvents[i].SetValue(null, loginEvents[i]);
            // Kill is skipped for a process that has already exited.
            if (!device.HasExited)
                device.Kill();
            // BeginInvoke keeps Dispose from waiting on the UI thread; closing the form ends
            // Application.Run and so ends that thread.
            form.BeginInvoke(new Action(form.Close));
        }
    }

    /// <summary>
    /// Helpers that turn the program's event-based replies into blocking calls.
    /// </summary>
    static class NetEvent
    {
        /// <summary>Subscribes to a program event, starts the request, and returns the event's arguments (null: none in time).</summary>
        public static NetEventArgs Await(Action<EventHandler<NetEventArgs>> add, Action<EventHandler<NetEventArgs>> remove, Action start, int ms = 6000)
        {
            // Stays null when no event arrives within ms, and that null is how callers detect a
            // timeout.
            NetEventArgs got = null;
            var done = new ManualResetEvent(false);
            // Runs on whichever thread raises the event; a later event before removal overwrites
            // the earlier arguments.
            EventHandler<NetEventArgs> h = (s, e) => { got = e; done.Set(); };
            // The handler is subscribed before the request starts, so a reply that arrives
            // immediately is not lost.
            add(h);
            try
            {
                start();
                // The result of WaitOne is ignored because got already tells whether the event
                // came.
                done.WaitOne(ms);
                return got;
            }
            finally
            {
                // The handler is removed even when start throws, so it never catches replies meant
                // for later calls.
                remove(h);
            }
        }
    }

    /// <summary>One dispatcher and stand-in device for every class that needs them (the dispatcher starts once per process).</summary>
    [CollectionDefinition("Device")]
    public class DeviceCollection : ICollectionFixture<DeviceFixture> { }

    /// <summary>
    /// xUnit builds one DeviceFixture for the whole collection and a new DeviceJobTests instance
    /// for each test, all sharing that fixture.
    /// </summary>
    [Collection("Device")]
    public class DeviceJobTests
    {
        readonly DeviceFixture fx;

        public DeviceJobTests(DeviceFixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void SearchListsTheDeviceAndARenameReachesIt()
        {
            // Renames the logged-in device, then waits 300 ms before searching, and expects the
            // new name to come back in the search reply.
            fx.LogIn().SetName("Hall 2");
            Thread.Sleep(300);
            LogicDevice listed = fx.Search();
            Assert.Equal("Hall 2", listed.DeviceName);
            // The listed entry must also be marked as being in the program's subnet.
            Assert.True(listed.IsInSubNet);
        }

        [Fact]
        public void WrongPasswordFailsAndTheAdministratorLogsIn()
        {
            // Starts logged out, so the failing login is real rather than a reused session.
            DevManager.LoginOff();
            LogicDevice dev = fx.Search();
            // The wrong password must raise DeviceLoginFail within 6 s and leave no current
            // device.
            Assert.NotNull(NetEvent.Await(h => DevManager.DeviceLoginFail += h, h => DevManager.DeviceLoginFail -= h, () => DevManager.LoginOn(dev, "admin", "nimda")));
            Assert.Null(DevManager.CurrentDevice);

            // The same LogicDevice from the search is then used for a correct login.
            NetEventArgs ok = NetEvent.Await(h => DevManager.DeviceLogined += h, h => DevManager.DeviceLogined -= h, () => DevManager.LoginOn(dev, "admin", "admin"));
            Assert.NotNull(ok);
            Assert.Equal(fx.IP, DevManager.CurrentDevice.IP);
            // The logged-in account name becomes the current user.
            Assert.Equal("admin", UserInfoManager.CurrentUser.Name);
        }

        [Fact]
        public void LoginToADeviceThatStoppedAnsweringTimesOut()
        {
            // Logs off first, so the later assertion that no device is current cannot be satisfied
            // by the fixture's session.
            DevManager.LoginOff();
            byte[] b = fx.IP.GetAddressBytes();
            b[3]++;
            var ip = new IPAddress(b);
            // This second device lives only long enough to be found.
            Process other = DeviceFixture.StartDevice(ip);
            LogicDevice dev;
            try
            {
                dev = fx.Search(ip);
            }
            finally
            {
                // Killed and waited for before the login, so the program holds a listed device
                // that no longer answers.
                other.Kill();
                other.WaitForExit();
            }
            Assert.NotNull(dev);
            // A 20 s wait instead of 6 s, so that the login timeout has time to be reported.
            Assert.NotNull(NetEvent.Await(h => DevManager.DeviceLoginTimeOut += h, h => DevManager.DeviceLoginTimeOut -= h, () => DevManager.LoginOn(dev, "admin", "admin"), 20000));
            Assert.Null(DevManager.CurrentDevice);
        }

        [Fact]
        public void AddedUserIsListedByTheDevice()
        {
            fx.LogIn();
            UserParam users = UserInfoManager.UserParam;
            // Adding operator "op1" must be answered with Success through SetUsered.
            Assert.Equal(Protocal.strCode.Success, NetEvent.Await(h => UserInfoManager.SetUsered += h, h => UserInfoManager.SetUsered -= h,
                () => users.AddUser(new SubDevice.UserInfo_t(SubDevice.eUserType.USER_OPERATOR, "op1", "pw1"))).Result);
            // Only used to refresh users.Users; the reply itself is not checked.
            NetEvent.Await(h => UserInfoManager.GetUsered += h, h => UserInfoManager.GetUsered -= h, users.GetAllUser);
            Assert.Contains(users.Users, u => u.Name == "op1" && u.UserType == SubDevice.eUserType.USER_OPERATOR);
        }

        [Fact]
        public void SceneSavedAndNamedIsListed()
        {
            fx.LogIn();
            PresetInfoParam presets = PresetManager.currentPresetInfo;
            // Saves the running topology into slot 3, then names that slot.
            Assert.NotNull(NetEvent.Await(h => PresetManager.TopoSaved += h, h => PresetManager.TopoSaved -= h, () => presets.SaveAsTopo(3)));
            Assert.NotNull(NetEvent.Await(h => PresetManager.PresetNameSeted += h, h => PresetManager.PresetNameSeted -= h, () => presets.SetName(3, "Evening", 1, 0)));
            // The preset list reply carries a GroupPresetInfo_t in obj; entry 3 is the slot saved
            // above.
            var group = (Protocal.GroupPresetInfo_t)NetEvent.Await(h => PresetManager.PresetGeted += h, h => PresetManager.PresetGeted -= h, presets.GetPresetList).obj;
            Protocal.PresetInfo_t p = group.PresetInfo[3];
            // Both the existence flag and the default start-up flag of slot 3 must read 1.
            Assert.Equal(new byte[] { 1, 1 }, new[] { p.PresetExist, p.DefaultStartUp });
            // The name field is fixed length and padded with zero bytes, which are trimmed before
            // comparing.
            Assert.Equal("Evening", Encoding.UTF8.GetString(p.PresetHeader.PresetName).TrimEnd('\0'));
        }

        [Fact]
        public void PresetSavedToAFileIsThatPreset()
        {
            fx.LogIn();
            PresetInfoParam presets = PresetManager.currentPresetInfo;
            // Both files sit in the test's base directory; ChangeExtension turns preset5.dat into
            // preset5.saved.dat.
            string written = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "preset5.dat"), saved = Path.ChangeExtension(written, ".saved.dat");
            // The program's topology under another name, written into preset 5.
            byte[] topology = File.ReadAllBytes(VertexCollectionManager.DefaultTopoPath);
            // Overwrites bytes starting at offset 4, so the uploaded file differs from the default
            // topology and a download of it can be told apart.
            Encoding.ASCII.GetBytes("Preset five").CopyTo(topology, 4);
            File.WriteAllBytes(written, topology);
            // Removes any earlier download, so an old file cannot satisfy the comparison;
            // File.Delete does not throw when the file is missing.
            File.Delete(saved);
            // Uploads the file into slot 5 with the program's topology key; none of these three
            // replies are checked.
            NetEvent.Await(h => PresetManager.TopoUpLoaded += h, h => PresetManager.TopoUpLoaded -= h, () => presets.UpLoad(5, written, BasicConfig.TopoKey));
            // Saves the running topology into slot 6, which the later LoadTopo refers to.
            NetEvent.Await(h => PresetManager.TopoSaved += h, h => PresetManager.TopoSaved -= h, () => presets.SaveAsTopo(6));
            // Downloads slot 5 into the second file and keeps the reply to check its result.
            NetEventArgs done = NetEvent.Await(h => PresetManager.TopoDownLoaded += h, h => PresetManager.TopoDownLoaded -= h, () => presets.Download(0, 5, saved));
            // The downloaded bytes must equal the uploaded ones exactly.
            Assert.Equal(topology, File.ReadAllBytes(saved));
            Assert.Equal(Protocal.strCode.Complete, done.Result);
            // A later Load: the device sends its new running topology (preset 6, the running one saved above), not for the file.
            NetEvent.Await(h => PresetManager.TopoDownLoaded += h, h => PresetManager.TopoDownLoaded -= h, () => presets.LoadTopo(6));
            // The file must still hold preset 5 after the load, so the topology sent for the load
            // was not written into it.
            Assert.Equal(topology, File.ReadAllBytes(saved));
        }

        [Fact]
        public void NetworkSettingsAreReadAndWritten()
        {
            fx.LogIn();
            // The reply's obj is a NetCfgInfo; its IP must be the fixture address.
            var cfg = (Protocal.NetCfgInfo)NetEvent.Await(h => DevManager.GetNetCfged += h, h => DevManager.GetNetCfged -= h, DevManager.GetNetConfig).obj;
            Assert.Equal(fx.IP, cfg.IP);
            // Only the gateway changes. The read-back below decodes the field as ASCII text, so
            // IpSet's bytes are compared as text.
            cfg.ncGateWay = Topo_S.IpSet("127.0.0.254");
            // The write must be answered with Success.
            Assert.Equal(Protocal.strCode.Success, NetEvent.Await(h => DevManager.SetNetCfged += h, h => DevManager.SetNetCfged -= h, () => DevManager.SetNetConfig(cfg)).Result);
            // Reads the settings again from the device rather than trusting the local cfg.
            cfg = (Protocal.NetCfgInfo)NetEvent.Await(h => DevManager.GetNetCfged += h, h => DevManager.GetNetCfged -= h, DevManager.GetNetConfig).obj;
            Assert.Equal("127.0.0.254", Encoding.ASCII.GetString(cfg.ncGateWay).TrimEnd('\0'));
        }

        [Fact]
        public void SerialSettingsAreWrittenAndReadBack()
        {
            fx.LogIn();
            // The serial form writes and shows the RS-232 port as entry 2 of the device's list.
            NetEvent.Await(h => DevManager.SetSerialed += h, h => DevManager.SetSerialed -= h, () => DevManager.SetSerialInfo(new Protocal.SerialInfo(2, 19200, 2, 7, 2, 0)));
            // The reply's obj is an array, which is cast element by element into SerialInfo
            // values.
            var ports = ((Array)NetEvent.Await(h => DevManager.GetSerialed += h, h => DevManager.GetSerialed -= h, DevManager.GetSerial).obj).Cast<Protocal.SerialInfo>().ToArray();
            // Index 2 is the entry written above; the assertion pins the baud, parity and data
            // values 19200, 2 and 7.
            Assert.Equal(new uint[] { 19200, 2, 7 }, new uint[] { ports[2].Band, ports[2].Parity, ports[2].Data });
        }

        [Fact]
        public void SystemMuteIsSetOnTheDevice()
        {
            fx.LogIn();
            // The current vertex collection raises SysMute both for the set reply and for the get
            // reply.
            VertexCollection v = VertexCollectionManager.CurrentVertex;
            NetEvent.Await(h => v.SysMute += h, h => v.SysMute -= h, () => Interface.SetSysMute(fx.IP, 1));
            // obj is compared as an object, so the expected value must be a boxed uint (1u); a
            // plain int 1 would not be equal.
            Assert.Equal(1u, NetEvent.Await(h => v.SysMute += h, h => v.SysMute -= h, () => Interface.GetSysMute(fx.IP)).obj);
            // Unmutes without waiting, so later tests find the system unmuted.
            Interface.SetSysMute(fx.IP, 0);
        }

        [Fact]
        public void LicenceKeyIsRefusedAndTheLicenceStays()
        {
            fx.LogIn();
            // The licence held now, whose status and data are sent back unchanged with a new
            // 32-byte key.
            var held = (Protocal.LicenceInfo)NetEvent.Await(h => DevManager.GetLicenced += h, h => DevManager.GetLicenced -= h, DevManager.GetLicenceInfo).obj;
            NetEventArgs set = NetEvent.Await(h => DevManager.SetLicenced += h, h => DevManager.SetLicenced -= h,
                () => DevManager.SetLicenceInfo(new Protocal.LicenceInfo(held.Status, held.Data, held.SysData, new byte[32])));
            // The verdict RegisterForm reports: the reply's sub-type, not the licence state read afterwards.
            Assert.NotEqual(0, Convert.ToInt32(set.obj));
            // After the refusal, a fresh read must still show status 0.
            Assert.Equal(0, ((Protocal.LicenceInfo)NetEvent.Await(h => DevManager.GetLicenced += h, h => DevManager.GetLicenced -= h, DevManager.GetLicenceInfo).obj).Status);
        }

        [Fact]
        public void TcpClientAndSampleRateAreWrittenAndReadBack()
        {
            fx.LogIn();
            // Reads the TCP client settings and changes only the port, so everything else is
            // written back as it was.
            var tcp = (Protocal.TCPInfo)NetEvent.Await(h => DevManager.GetTCPClient += h, h => DevManager.GetTCPClient -= h, DevManager.GetTCPClientInfo).obj;
            tcp.Port = 6001;
            // Any reply to the write is enough; the value is checked by reading it back.
            Assert.NotNull(NetEvent.Await(h => DevManager.SetTCPClient += h, h => DevManager.SetTCPClient -= h, () => DevManager.SetTCPClientInfo(tcp)));
            Assert.Equal(6001, ((Protocal.TCPInfo)NetEvent.Await(h => DevManager.GetTCPClient += h, h => DevManager.GetTCPClient -= h, DevManager.GetTCPClientInfo).obj).Port);
            // Sample rate 1 is written, then read back. Convert.ToInt32 accepts whatever integer
            // type the reply boxes in obj.
            NetEvent.Await(h => DevManager.SetSMPRATE += h, h => DevManager.SetSMPRATE -= h, () => DevManager.SetSmpRate(1));
            Assert.Equal(1, Convert.ToInt32(NetEvent.Await(h => DevManager.GetSMPRATE += h, h => DevManager.GetSMPRATE -= h, DevManager.GetSmpRate).obj));
        }

        /// <summary>Runs job on the program's UI thread, then again every 100 ms until it returns want (at most 10 s).</summary>
        string OnUi(Func<string> job, string want)
        {
            // Returns the last value read even when it never matched, so the caller's assertion
            // shows what the page actually showed.
            string got = null;
            // At most 100 attempts with 100 ms between them. Because Sleep sits in the loop's
            // iterator, a match is followed by one more 100 ms pause.
            for (int i = 0; i < 100 && got != want; i++, Thread.Sleep(100))
                got = (string)fx.form.Invoke(job);
            return got;
        }

        /// <summary>
        /// Reads a non-public instance field by name. A wrong name makes GetField return null, and
        /// the following GetValue then throws NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void RecordPlayPageListsTheDevicesFilesAndPlaysTheChosenOne()
        {
            fx.LogIn();
            Smart.WinUI.View.PlayView page = null;
            // The page is built and initialised on the form's thread, because its controls belong
            // to that thread.
            fx.form.Invoke(new Action(() => { page = new Smart.WinUI.View.PlayView(); page.Init(); }));
            DataGridView files = Field<DataGridView>(page, "dataGridView_File");
            // Polls until the grid's first column lists the three file names that the device
            // reports.
            string names = OnUi(() => string.Join(",", files.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value)), "/mp3/welcome,/mp3/background,/mp3/break");
            // What Play sends for the second row of a stopped player; the progress bar takes the playing file's length
            // (241 s) from the status the device then reports.
            Interface.ProcessMP3Set(fx.IP, Protocal.eCMDType.MSG_CMD_SETPLAYNUM_REQ, 2);
            // Waits until the progress bar's MaxValue reads 241.
            string length = OnUi(() => Field<Smart.Common.UserControls.PlayProcessBar>(page, "playProcessBar").MaxValue.ToString(), "241");
            // The page is disposed before the assertion, so a wrong value does not leave it in
            // place for later tests.
            fx.form.Invoke(new Action(page.ViewDispose));
            // Both values are checked in one assertion, so a failure shows them side by side.
            Assert.Equal("/mp3/welcome,/mp3/background,/mp3/break|241", names + "|" + length);
        }

        [Fact]
        public void RecordPlayPageEnablesNextAndStopWhileAFilePlays()
        {
            fx.LogIn();
            Smart.WinUI.View.PlayView page = null;
            fx.form.Invoke(new Action(() => { page = new Smart.WinUI.View.PlayView(); page.Init(); }));
            // Reports the Enabled state of the Next and Stop buttons, for example "True,True".
            Func<string> nextStop = () => Field<Control>(page, "normalButton_Next").Enabled + "," + Field<Control>(page, "normalButton_Stop").Enabled;
            // What Play sends for the first row of a stopped player: while the device reports the file playing, Next and Stop
            // work; what Stop sends: the device reports it stopped, and they are off again.
            Interface.ProcessMP3Set(fx.IP, Protocal.eCMDType.MSG_CMD_SETPLAYNUM_REQ, 1);
            // Next and Stop must both turn on while the device reports playing.
            string playing = OnUi(nextStop, "True,True");
            // Sends the stop command that Stop sends.
            Interface.ProcessMP3Set(fx.IP, Protocal.eCMDType.MSG_CMD_STOPPLAY_REQ);
            // Both buttons must turn off again once the device reports it stopped.
            string stopped = OnUi(nextStop, "False,False");
            fx.form.Invoke(new Action(page.ViewDispose));
            Assert.Equal("True,True|False,False", playing + "|" + stopped);
        }

        [Fact]
        public void RecordPlayPageTakesAStatusAndAFileListWithNoCurrentFileYet()
        {
            fx.LogIn();
            Smart.WinUI.View.PlayView page = null;
            fx.form.Invoke(new Action(() => { page = new Smart.WinUI.View.PlayView(); page.Init(); }));
            DataGridView files = Field<DataGridView>(page, "dataGridView_File");
            // The page's rows come with the file list event (raised when the device's list grows, so only the first page's).
            RPParam rec = RPManager.CurrentRec;
            // Reads RPManager's private static SetFileList delegate. Invoking it calls every
            // handler subscribed to the file list event, including the page's.
            var fileList = (EventHandler<NetEventArgs>)typeof(RPManager).GetField("SetFileList", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Raises the event with rec as sender and no arguments until the grid shows 3 rows.
            OnUi(() => { fileList(rec, null); return files.Rows.Count.ToString(); }, "3");
            // The device's status with no current file yet (CurIndex 0), as the program hands it on, then the file list event.
            SubDevice.RPInfo_t status = rec.RPInfos;
            status.CurIndex = 0;
            // The status and the event run in one Invoke, so nothing else is handled on the UI
            // thread between them.
            string shown = (string)fx.form.Invoke(new Func<string>(() =>
            {
                // Builds a status-response package with the status in objData and hands it to
                // rec.Process.
                rec.Process(new Protocal.CorePackData { subType = (byte)Protocal.eCMDType.MSG_CMD_STATUS_RES, objData = status });
                fileList(rec, null);
                return files.Rows.Count.ToString();
            }));
            fx.form.Invoke(new Action(page.ViewDispose));
            // The row count must stay at 3 after the status arrives with no current file.
            Assert.Equal("3", shown);
        }

        [Fact]
        public void CobranetReceiverPageShowsTheDevicesReceivers()
        {
            fx.LogIn();
            // The model's flags are changed in place and restored in finally, so later tests see
            // the model as it was.
            VersionModuleInfo model = BasicConfig.ModuleConfig.ModuleInfo;
            bool cobranet = model.IsCobranet;
            // Turns on the Cobranet flag so that the page has receivers to show.
            model.IsCobranet = true;
            try
            {
                Smart.WinUI.View.CobranetRecieverView page = null;
                // Only the constructor runs here; this page is not given an Init call.
                fx.form.Invoke(new Action(() => page = new Smart.WinUI.View.CobranetRecieverView()));
                // Searches all nested controls; if no control has the name, indexing the empty
                // result throws.
                Func<string, string> box = name => ((Smart.WinUI.UserControls.MyTextBox)page.Controls.Find(name, true)[0]).MyText;
                // Reads boxes BN1 to BN8 plus the 8Tx8 box; the device's values must read 1 to 8
                // and 64.
                string rows = OnUi(() => string.Join(",", Enumerable.Range(1, 8).Select(i => box("myTextBox_BN" + i))) + "|" + box("myTextBox_8Tx8"), "1,2,3,4,5,6,7,8|64");
                fx.form.Invoke(new Action(page.ViewDispose));
                Assert.Equal("1,2,3,4,5,6,7,8|64", rows);
            }
            finally
            {
                model.IsCobranet = cobranet;
            }
        }

        /// <summary>
        /// Two cases: an image with version 5001 must succeed, and an image with version 0 must
        /// fail.
        /// </summary>
        [Theory]
        [InlineData(5001, Protocal.strCode.Success)]
        [InlineData(0, Protocal.strCode.Failure)] // an image without a version fails the device's check
        public void FirmwareUpgradeShowsProgressThenTheResult(int version, Protocal.strCode result)
        {
            fx.LogIn();
            string img = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "upgrade.img");
            // A 3000-byte image that is all zero except for the four version bytes.
            byte[] image = new byte[3000];
            // BitConverter writes the int at offset 8 in the machine's byte order.
            BitConverter.GetBytes(version).CopyTo(image, 8); // the version, where DevManager reads it from an image
            File.WriteAllBytes(img, image);
            // Counts only the progress events whose result is Continue.
            int progress = 0;
            NetEventArgs imaged = null;
            EventHandler<NetEventArgs> onProgress = (s, e) => { if (e.Result == Protocal.strCode.Continue) progress++; };
            EventHandler<NetEventArgs> onImaged = (s, e) => imaged = e;
            // Both handlers are attached before the upgrade starts and removed in finally, even
            // when the assertion throws.
            DevManager.UpdateImageing += onProgress;
            DevManager.UpdateImaged += onImaged;
            try
            {
                // Waits up to 10 s for UpdateDev; its result must match the expected case.
                Assert.Equal(result, NetEvent.Await(h => DevManager.UpdateDev += h, h => DevManager.UpdateDev -= h, () => DevManager.UpgradeDev(img), 10000).Result);
            }
            finally
            {
                DevManager.UpdateImageing -= onProgress;
                DevManager.UpdateImaged -= onImaged;
                File.Delete(img);
            }
            // Progress is expected in both cases, so even the image that fails is sent before the
            // verdict.
            Assert.True(progress > 0);
            // If UpdateImaged never came, imaged is null and this line throws, which fails the
            // test.
            Assert.Equal(result, imaged.Result);
        }

        [Fact]
        public void TelephoneLineStatusFollowsTheDevice()
        {
            fx.LogIn();
            TelParam tel = TelManager.CurrentTel;
            // The stand-in connects a call at once and notifies the line's status.
            NetEvent.Await(h => TelManager.SetStatused += h, h => TelManager.SetStatused -= h, () => Interface.ProcessTelMakeCall(fx.IP, tel.TelNO, "123"));
            // The SetStatused notification has already updated tel.Status when the await returns.
            Assert.Equal(TelStatus.Connect, tel.Status);
            // The local status is reset, so only a fresh reply from the device can turn it back to
            // Connect.
            tel.Status = TelStatus.Free;
            NetEvent.Await(h => TelManager.GetStatused += h, h => TelManager.GetStatused -= h, tel.GetStatus);
            Assert.Equal(TelStatus.Connect, tel.Status);
            // Hanging up must bring the line back to Free, which also leaves it free for later
            // tests.
            NetEvent.Await(h => TelManager.SetStatused += h, h => TelManager.SetStatused -= h, () => Interface.ProcessTelHandup(fx.IP, tel.TelNO));
            Assert.Equal(TelStatus.Free, tel.Status);
        }

        /// <summary>The telephone page on the program's UI thread, with a telephone in the model (the test model has none).</summary>
        void OnPhonePage(Action<PhoneView> job)
        {
            VersionModuleInfo model = BasicConfig.ModuleConfig.ModuleInfo;
            // The flag is saved here and restored in finally, whatever job does.
            bool tel = model.IsHaveTel;
            model.IsHaveTel = true;
            PhoneView page = null;
            try
            {
                // If construction fails, page stays null and the finally block skips ViewDispose.
                fx.form.Invoke(new Action(() => { page = new PhoneView(); page.Init(); }));
                // job runs on the test thread, so anything it does to controls must go through
                // Invoke or OnUi.
                job(page);
            }
            finally
            {
                if (page != null)
                    fx.form.Invoke(new Action(page.ViewDispose));
                model.IsHaveTel = tel;
            }
        }

        [Fact]
        public void PhoneBookEntryIsSelectedByAClickAndDialledByADoubleClick()
        {
            fx.LogIn();
            TelParam tel = TelManager.CurrentTel;
            // Fixed 16-byte fields; the ASCII text is copied to the start, and the rest stays as
            // zero padding.
            var entry = new SubDevice.PBInfo_t { TelNumber = new byte[16], Name = new byte[16] };
            Encoding.ASCII.GetBytes("2001").CopyTo(entry.TelNumber, 0);
            Encoding.ASCII.GetBytes("Alice").CopyTo(entry.Name, 0);
            OnPhonePage(page =>
            {
                Control book = Field<Control>(page, "uFlowLayoutPanel_PB");
                // Writes the entry into phone book position 0; the page is expected to rebuild its
                // rows from it.
                tel.WriteTelPB(entry, 0);
                // Polls until the book's rows show exactly one name, "Alice".
                Assert.Equal("Alice", OnUi(() => string.Join(",", book.Controls.OfType<Smart.WinUI.UserControls.TelPBControl>().Select(r => r.TextNameValue)), "Alice"));
                // A click on the row's name selects the entry; a double-click then dials its number.
                Action<string, EventArgs> raise = (name, e) => typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(book.Controls[0].Controls[0], new object[] { e });
                // Raises the control's protected OnMouseDown and OnDoubleClick through reflection
                // on the first row's first child, in one Invoke, then waits for Dialed.
                NetEventArgs dialled = NetEvent.Await(h => TelManager.Dialed += h, h => TelManager.Dialed -= h,
                    () => fx.form.Invoke(new Action(() => { raise("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)); raise("OnDoubleClick", EventArgs.Empty); })));
                // Hangs up, so the line is free again before the assertion.
                NetEvent.Await(h => TelManager.SetStatused += h, h => TelManager.SetStatused -= h, () => Interface.ProcessTelHandup(fx.IP, tel.TelNO));
                // A missing Dialed event compares null against "2001", so the test fails with both
                // values shown.
                Assert.Equal("2001", dialled == null ? null : dialled.obj);
            });
        }

        [Fact]
        public void IncomingCallIsAcceptedOnThePageCarriesDtmfAndIsLogged()
        {
            // Logs off from the fixture device, because this test logs in to its own ringing
            // device.
            DevManager.LoginOff();
            byte[] b = fx.IP.GetAddressBytes();
            // Last byte plus 3, so this device does not clash with the ones the other tests start.
            b[3] += 3;
            // The extra flag is passed straight to DspDevice through StartDevice's more argument.
            Process ringing = DeviceFixture.StartDevice(new IPAddress(b), "--ring 5551234:1");
            try
            {
                // Searches for the ringing device's address and asserts that the login event
                // arrives.
                Assert.NotNull(NetEvent.Await(h => DevManager.DeviceLogined += h, h => DevManager.DeviceLogined -= h, () => DevManager.LoginOn(fx.Search(new IPAddress(b)), "admin", "admin")));
                TelParam tel = TelManager.CurrentTel;
                OnPhonePage(page =>
                {
                    // Returns one of the page's CheckedButton fields by name.
                    Func<string, Smart.WinUI.UserControls.CheckedButton> button = name => Field<Smart.WinUI.UserControls.CheckedButton>(page, name);
                    // The line rings and the number box shows the caller's number; the page's Dial button accepts the call, a key
                    // then goes out as DTMF, Hang up ends it.
                    string seen = OnUi(() => tel.Status + " " + Field<Smart.WinUI.UserControls.MyTextBox>(page, "myTextBox_Tel").MyText, "Ring 5551234");
                    // Setting Checked on the UI thread is what triggers the page's accept action.
                    fx.form.Invoke(new Action(() => button("checkedButton_Dial").Checked = true));
                    seen += "," + OnUi(() => tel.Status.ToString(), "Connect");
                    // The DTMFed reply's obj must read "OK".
                    NetEventArgs dtmf = NetEvent.Await(h => TelManager.DTMFed += h, h => TelManager.DTMFed -= h, () => fx.form.Invoke(new Action(() => button("checkedButton_Num5").Checked = true)));
                    seen += "," + (dtmf == null ? null : dtmf.obj);
                    // Waits for the status change caused by Hang up.
                    NetEvent.Await(h => TelManager.SetStatused += h, h => TelManager.SetStatused -= h, () => fx.form.Invoke(new Action(() => button("checkedButton_Hangup").Checked = true)));
                    // Reads the call log again, so that LogInfos holds the device's copy.
                    NetEvent.Await(h => TelManager.GetLoged += h, h => TelManager.GetLoged -= h, tel.GetTelLog);
                    Assert.Equal("Ring 5551234,Connect,OK", seen);
                    // The page logged it under the caller's number, as accepted (direction: the page's Action) and ended (status 1).
                    Assert.Contains(tel.LogInfos, l => Encoding.ASCII.GetString(l.TelNumber).TrimEnd('\0') == "5551234" && l.InOrOut == (int)PhoneView.eAction.Accepted && l.Status == 1);
                    // The page's log shows it with the incoming arrow.
                    Assert.Equal(" ↙ 5551234", OnUi(() => Field<Control>(page, "uFlowLayoutPanel_Log").Controls.OfType<Smart.WinUI.UserControls.TelLogControl>().Select(r => r.TextLogValue).FirstOrDefault(t => t.EndsWith("5551234")), " ↙ 5551234"));
                });
            }
            finally
            {
                // Logs off and stops the ringing device even when an assertion failed. The next
                // fx.LogIn then finds no current device and logs in to the fixture device again.
                DevManager.LoginOff();
                ringing.Kill();
                ringing.WaitForExit();
            }
        }

        [Fact]
        public void PhonePageLogsACallAfterANewLogin()
        {
            fx.LogIn();
            OnPhonePage(page =>
            {
                // The log-off drops the phone book and the call log; the page reads the line's status, the book and the log
                // again (in that order) at the new login.
                NetEvent.Await(h => DevManager.DeviceLogoff += h, h => DevManager.DeviceLogoff -= h, DevManager.LoginOff);
                // CurrentDevice is null now, so LogIn searches and logs in again.
                fx.LogIn();
                TelParam tel = TelManager.CurrentTel;
                // LogInfos becomes non-null only once the log has been read again after the login.
                string read = OnUi(() => (tel.LogInfos != null).ToString(), "True");
                Func<string, Smart.WinUI.UserControls.CheckedButton> button = name => Field<Smart.WinUI.UserControls.CheckedButton>(page, name);
                // Matches log entries whose zero-padded number is 0311222.
                Func<SubDevice.LogInfo_t, bool> call = l => Encoding.ASCII.GetString(l.TelNumber).TrimEnd('\0') == "0311222";
                // A call dialled on the page connects at once (the stand-in) and the page logs its start; hung up, its end.
                fx.form.Invoke(new Action(() => { Field<NotifyValue<string>>(page, "TelZoneValue").Value = "0311222"; button("checkedButton_Dial").Checked = true; }));
                // Its result is not asserted; it only waits until the line is connected and the
                // log shows the call.
                OnUi(() => tel.Status + " " + tel.LogInfos.Any(call), "Connect True");
                NetEvent.Await(h => TelManager.SetStatused += h, h => TelManager.SetStatused -= h, () => fx.form.Invoke(new Action(() => button("checkedButton_Hangup").Checked = true)));
                NetEvent.Await(h => TelManager.GetLoged += h, h => TelManager.GetLoged -= h, tel.GetTelLog);
                // Checked only here, after hang-up, so the call is always ended even when the log
                // was not read.
                Assert.Equal("True", read);
                Assert.Contains(tel.LogInfos, l => call(l) && l.Status == 1);
            });
        }

        [Fact]
        public void VoiceTrackViewShowsTheDevicesTrackingOnLogin()
        {
            fx.LogIn();
            // Tracking for channel 2: bind type 1 and priority 3 on mic entry 2, written to the
            // device before the page exists.
            var cmd = new Protocal.VoiceTracCustomCmd(0);
            cmd.defaultChan = 2;
            cmd.MicInfos[2].BindType = 1;
            cmd.MicInfos[2].Priority = 3;
            NetEvent.Await(h => VoiceManager.SetAutoTracedCmd += h, h => VoiceManager.SetAutoTracedCmd -= h, () => VoiceManager.VoiceParam.SetVoiceTraceCmdInfo(ref cmd));
            // The page asks for the device's tracking when the program logs in.
            VoiceTrackDetailView page = null;
            // The page is built before the login, so that its login handler is in place.
            fx.form.Invoke(new Action(() => { page = new VoiceTrackDetailView(); page.Init(); }));
            try
            {
                // No wait follows; the OnUi poll below waits for the page to update.
                DevManager.LoginOn(fx.Search(), "admin", "admin");
                // The view named with index 2, matching the mic entry set above.
                VoiceTrackView mic = ViewCollection.GetView<VoiceTrackView>("VoiceTrackView2");
                // The mic view's control texts, joined, must show the bind type, the priority and
                // ON.
                Assert.Equal("Bind: 1|Priority: 3|ON", OnUi(() => string.Join("|", mic.Controls.Cast<Control>().Select(c => c.Text)), "Bind: 1|Priority: 3|ON"));
            }
            finally
            {
                fx.form.Invoke(new Action(page.ViewDispose));
            }
        }

        [Fact]
        public void GpioFormShowsTheWholeSerialCommand()
        {
            fx.LogIn();
            // Pins 8-15 are the inputs, which take commands.
            GPIOparam pin = GpioManager.currentGpioInfo.GPIOparamList[8];
            pin.SetGPIOIn();
            // The pin's index is set to 8, the same as its position in the list.
            pin.index = 8;
            pin.ControlType = (uint)GpioForm.EventType.UARTCmd;
            // Length is set to 4, the number of command bytes on the next line.
            pin.setCmd.Length = 4;
            pin.setCmd.Cmd = new byte[] { 0xFF, 0x01, 0x00, 0x08 };
            // Writes the pin's settings to the device and waits for the reply.
            NetEvent.Await(h => GpioManager.SetGpioChnned += h, h => GpioManager.SetGpioChnned -= h, pin.SetDevGpioChnnInfo);
            GpioForm form = null;
            // GpioForm is built and shown on the form's thread with a null argument.
            fx.form.Invoke(new Action(() => { form = new GpioForm(null); form.Show(); }));
            try
            {
                // Each poll clicks the pin-8 button again and reads the command box, which must
                // show the four bytes in hex, separated by spaces.
                Assert.Equal("FF 01 00 08", OnUi(() => { Field<Button>(form, "btnGpio8").PerformClick(); return Field<TextBox>(form, "txtSetCmd").Text; }, "FF 01 00 08"));
            }
            finally
            {
                // The form is closed in finally, so it does not stay open after a failure.
                fx.form.Invoke(new Action(form.Close));
            }
        }

        [Fact]
        public void VoiceFormReadsBackTheRs232Ports()
        {
            // Runs VoiceFormPorts in the runner set up by the WinUI tests and compares the two
            // combo box texts it returns.
            Assert.Equal("232|232", Smart.Tests.WinUI.WinUITests.runner.Value.Run(VoiceFormPorts));
        }

        /// <summary>Runs until done, handling what reaches the program's window meanwhile.</summary>
        static bool Until(Func<bool> done, int ms = 6000)
        {
            // done is asked once per turn: a search's done() asked again could lose the device it just found.
            bool ok;
            // Calls done once per turn; while it is false and time remains, it handles pending
            // messages and sleeps 10 ms. Until(() => false, 300) is a 300 ms wait that keeps the
            // window responsive.
            for (var watch = Stopwatch.StartNew(); !(ok = done()) && watch.ElapsedMilliseconds < ms; Thread.Sleep(10))
                Application.DoEvents();
            // The last value of done, so false means the time ran out.
            return ok;
        }

        /// <summary>
        /// In the running program (VoiceForm reads the program's settings), logged in to a stand-in of its own: mic 1 on
        /// RS-232 (port 2, as the form saves it), mic 2 on RS-485 (port 0); the form shows mic 1, mic 2, then mic 1 again.
        /// </summary>
        public static string VoiceFormPorts()
        {
            // The address comes straight from the environment, raised by 2 in its last byte.
            byte[] b = IPAddress.Parse(Environment.GetEnvironmentVariable("DSP_DEVICE_IP")).GetAddressBytes();
            b[3] += 2;
            var ip = new IPAddress(b);
            Process device = DeviceFixture.StartDevice(ip);
            // Logging in binds the program to a local address; the other jobs find it unbound.
            IPAddress local = UDP.LocalIP;
            // Counts every GetAutoTraced and SetAutoTraced reply; the waits below compare against
            // this count.
            int replies = 0;
            EventHandler<NetEventArgs> count = (s, e) => replies++;
            VoiceManager.GetAutoTraced += count;
            VoiceManager.SetAutoTraced += count;
            try
            {
                LogicDevice dev = null;
                // Each turn searches, pumps messages for 300 ms, rebuilds the list and looks for
                // the address, for up to 10 s.
                Until(() => { DevManager.SearchDevice(); Until(() => false, 300); DevManager.Refresh(BasicConfig.TopoKey, false); return (dev = DevManager.AvableDevices.FirstOrDefault(d => d.IP.Equals(ip))) != null; }, 10000);
                DevManager.LoginOn(dev, "admin", "admin");
                Until(() => DevManager.CurrentDevice != null);
                foreach (int mic in new[] { 0, 1 })
                {
                    // 2 - 2 * mic gives port 2 for mic 0 and port 0 for mic 1, the RS-232 and
                    // RS-485 settings described above.
                    var m = new Protocal.MeterCustomCmd(mic) { SerialNum = (byte)(2 - 2 * mic), SerialNum2 = (byte)(2 - 2 * mic) };
                    VoiceManager.VoiceParam.SetVoiceTraceInfo(ref m);
                }
                // Waits until at least four replies have been counted.
                Until(() => replies >= 4);
                var form = new VoiceForm();
                Func<string, ComboBox> combo = name => (ComboBox)typeof(VoiceForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.Show();
                // Pumps messages for 500 ms, so the form can finish reading when it opens.
                Until(() => false, 500);
                // Selects index 1, then index 0, and waits for a new reply after each, so the
                // combo boxes end up showing the first mic.
                foreach (int mic in new[] { 1, 0 })
                {
                    int before = replies;
                    combo("ChnnNumComboBox").SelectedIndex = mic;
                    Until(() => replies > before);
                }
                // Both boxes are read after the last switch; the caller expects "232" in each.
                string ports = combo("cmbMicSPort").Text + "|" + combo("cmbCustomPort").Text;
                form.Close();
                return ports;
            }
            finally
            {
                // Removes the counters and logs off, waiting until no device is current.
                VoiceManager.GetAutoTraced -= count;
                VoiceManager.SetAutoTraced -= count;
                DevManager.LoginOff();
                Until(() => DevManager.CurrentDevice == null);
                // Puts back the local address saved before the login, which the login had changed.
                UDP.LocalIP = local;
                device.Kill();
            }
        }

        [Fact]
        public void HxModelShowsTheVoiceTrackPageOnceLoggedInAndFillsThePagesMixer()
        {
            // The first part is the error text from SelectModel, which must be empty; the other
            // two parts must both be True.
            Assert.Equal("|True|True", Smart.Tests.WinUI.WinUITests.runner.Value.Run(HxModelLogin));
        }

        /// <summary>
        /// In the running program, the shipped type-6 model chosen in Version select and logged in to a stand-in of its own (of that
        /// topology type): the voice track page's button, and whether the mixer the pages show (AllMixerMasterEx) is the one the
        /// topology and the device's replies fill (type 6 takes it only with I2S).
        /// </summary>
        public static string HxModelLogin()
        {
            byte[] b = IPAddress.Parse(Environment.GetEnvironmentVariable("DSP_DEVICE_IP")).GetAddressBytes();
            b[3] += 4;
            var ip = new IPAddress(b);
            // Chooses the model before the device starts, so StartDevice passes that model's
            // channels and topology type.
            string error = Smart.Tests.WinUI.WinUITests.Runner.SelectModel("DAMX 8x8 HX");
            Process device = DeviceFixture.StartDevice(ip);
            // Saved so that the finally block can restore it after the login changes it.
            IPAddress local = UDP.LocalIP;
            try
            {
                LogicDevice dev = null;
                // The same search loop as in VoiceFormPorts: up to 10 s, 300 ms of message
                // handling per turn.
                Until(() => { DevManager.SearchDevice(); Until(() => false, 300); DevManager.Refresh(BasicConfig.TopoKey, false); return (dev = DevManager.AvableDevices.FirstOrDefault(d => d.IP.Equals(ip))) != null; }, 10000);
                DevManager.LoginOn(dev, "admin", "admin");
                Until(() => DevManager.CurrentDevice != null);
                VertexCollection vertex = VertexCollectionManager.CurrentVertex;
                // Reports whether the voice track button is visible, and whether the first
                // AllMixerMasterEx parameter is one of the values in IndexToParamDic.
                return error + "|" + ViewCollection.GetView<MenuView>().Controls.Find("radioCheckButton_TransVoice", true)[0].Visible
                    + "|" + vertex.IndexToParamDic.ContainsValue(vertex.DspParamDic["AllMixerMasterEx"][0]);
            }
            finally
            {
                DevManager.LoginOff();
                Until(() => DevManager.CurrentDevice == null);
                UDP.LocalIP = local;
                device.Kill();
                // Returns to the default model after logging off, so later tests run with the
                // usual configuration.
                Smart.Tests.WinUI.WinUITests.Runner.SelectModel("DAMX 8x8");
            }
        }
    }
}
