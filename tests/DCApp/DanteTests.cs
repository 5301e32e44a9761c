/*
 * Drives DCApp's device discovery, channel naming and routing against a simulated SDK holding
 * three devices, through the shared DanteDevices and DanteDeviceCommunicate singletons. Most tests
 * call Connected, which starts the SDK connection once per process and blocks until three device
 * names are listed. The form test instead opens DanteForm on its own STA thread and marks the
 * connection as started. Wait polls a condition, optionally pumping the message loop, and fails
 * the test on timeout. Status reads the SDK's per-connection counters through the private
 * connection handle, so tests compare before-and-after differences rather than absolute counts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DCApp;
using Microsoft.Win32;
using Smart.WinUI.Lib;
using Smart.WinUI.UserControls;
using Xunit;

namespace Smart.Tests.DCApp
{
    /// <summary>
    /// DCApp against the DanteSDK stand-in (stubs/DanteSDK): three devices DEV-01..03 with
    /// channels "01".."16"; DEV-02's receive channels 1 and 2 listen to DEV-01's 01 and 02.
    /// </summary>
    [Collection("WinForms")]
    public class DanteTests
    {
        /// <summary>
        /// Guards isStarted, which the form test sets from its own UI thread while Connected may
        /// run on another.
        /// </summary>
        static readonly object started = new object();
        static bool isStarted;

        /// <summary>
        /// Starts the SDK connection once and waits for the device list.
        /// </summary>
        static DanteDevices Connected()
        {
            lock (started)
            {
                // Only the first caller starts the connection; isStarted is set either way, so
                // later calls skip Start.
                if (!isStarted)
                    DanteDeviceCommunicate.Instance.Start();
                isStarted = true;
            }
            // Three names is the whole device set these tests expect, so reaching it means
            // discovery has finished.
            Wait(() => DanteDevices.Instance.DeviceNames.NameList.Count == 3, false);
            return DanteDevices.Instance;
        }

        static void Wait(Func<bool> done, bool pump)
        {
            // Polls up to 500 times, 20 ms apart, about ten seconds in all; with pump set,
            // DoEvents lets the calling UI thread handle its queued messages between polls.
            for (int i = 0; i < 500 && !done(); i++)
            {
                if (pump)
                    Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checks once more after the loop, so a timeout fails the test instead of returning
            // quietly.
            Assert.True(done());
        }

        static DanteDevice Select(DanteDevices devices, string name)
        {
            // First throws if the name is not listed; setting CurrentSelect is what makes
            // DanteDevice return that device.
            devices.CurrentSelect = devices.DeviceNames.NameList.First(n => n.Name == name);
            return devices.DanteDevice;
        }

        /// <summary>
        /// The stand-in's counts for the current connection: devices on line, requests
        /// accepted, requests refused, events sent.
        /// </summary>
        static int[] Status()
        {
            // DT_GetStatus fills the array in the summary's order: index 1 counts accepted
            // requests, 2 refused requests, 3 events sent.
            var handle = (IntPtr)typeof(DanteDeviceCommunicate).GetField("Connhandle", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            int[] status = new int[5];
            Win32.DT_GetStatus(handle, status);
            return status;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls; Single fails if the name is missing or appears more
            // than once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void FormFindsTheDevicesAndRoutesAReceiveChannel()
        {
            Exception error = null;
            // The form runs on a new STA thread with its own message loop; exceptions are kept in
            // error and asserted after Join, because one thrown on this thread would not fail the
            // test.
            var ui = new Thread(() =>
            {
                try
                {
                    // The test host is not DCApp.exe: DCConfig.xml is not beside it.
                    typeof(DanteAppConfig).GetField("dcConfig", BindingFlags.NonPublic | BindingFlags.Static)
                        .SetValue(null, new DCConfig { Language = "en-US", DCSoftName = "DCApp" });
                    var form = new DanteForm();
                    // Marks the connection as started, so a later Connected does not call Start a
                    // second time.
                    lock (started)
                        isStarted = true;
                    form.Show();
                    var names = Find<ComboFormBox>(form, "comboFormBox_DanteName");
                    // Discovery ends after three devices and the end-of-search event.
                    Wait(() => Status()[3] >= 4 && names.DataSource != null && names.DataSource.Count == 3, true);
                    Application.DoEvents();
                    names.DorpDownSelectItem = names.DataSource.First(n => n.Name == "DEV-02");
                    var row = Find<DanteReciverRouterControl>(form, "danteReciverRouterControl_1");
                    Assert.Equal("DEV-01", row.CurrentDeviceName);
                    Assert.Equal("01", row.ChannelRouteName);

                    var channel = Find<ComboFormBox>(row, "comboFormBox_Channel");
                    channel.DorpDownSelectItem = channel.DataSource.First(c => c.Name == "03");
                    // Choosing a channel disables the row until the answer arrives; once it is
                    // enabled again, both the row and the device model report 03.
                    Assert.False(row.Enabled);
                    Wait(() => row.Enabled, true);
                    Assert.Equal("03", row.ChannelRouteName);
                    Assert.Equal("03", Select(DanteDevices.Instance, "DEV-02").Routs.Routs[0].ChannelInfo.Name);
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
            Assert.Null(error);
        }

        [Fact]
        public void AdapterWithoutIPv4IsNotOffered()
        {
            // An IPv6-only adapter in the test's own namespace, registered as a wireless one.
            Assert.NotNull(Environment.GetEnvironmentVariable("DSP_NETNS"));
            // Creates a veth pair inside the test's network namespace and gives dcv6 only an IPv6
            // address.
            Process ip = Process.Start("sh", "-c \"ip link add dcv6 type veth peer name dcv6p && ip link set dcv6p up && ip link set dcv6 up && ip -6 addr add fd01::5/64 dev dcv6\"");
            ip.WaitForExit();
            Assert.Equal(0, ip.ExitCode);
            // Records whether SYSTEM existed, so the cleanup removes only what this test created.
            bool hadSystem = Registry.LocalMachine.OpenSubKey("SYSTEM") != null;
            try
            {
                Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}\dcv6\Connection").SetValue("MediaSubType", 2);
                ArrayList found = new ArrayList();
                DanteDeviceCommunicate.DectectNetInterface(ref found);
                Assert.DoesNotContain("dcv6", found.Cast<object>());
            }
            finally
            {
                // With no SYSTEM key beforehand, the whole tree came from this test and is
                // removed; otherwise only the dcv6 key is deleted.
                Registry.LocalMachine.DeleteSubKeyTree(hadSystem ? @"SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}\dcv6" : "SYSTEM");
                // Deleting one end of a veth pair also removes its peer.
                Process.Start("ip", "link del dcv6").WaitForExit();
            }
        }

        [Fact]
        public void ChannelNamesAreKeptAfterTheAnswer()
        {
            var devices = Connected();
            int answers = 0;
            // As DanteForm.UpdateNameEventArgs does for a device that is not on screen.
            EventHandler<UpdateNameEventArgs> answered = (s, e) =>
            {
                devices.UpdateLocalData(e.nameinfo, (int)e.nameinfo.tmpContent, e.issuccess, e.nameinfo.itype);
                Interlocked.Increment(ref answers);
            };
            DanteDeviceCommunicate.Instance.UpdateName += answered;
            try
            {
                devices.UpdateChannelNameEventArgs(this, new UpdateChannelNameEventArgs("DEV-03", 2, "05", "Vox", 4));
                // Each rename waits for its answer before the next is sent, so the second is
                // judged against the name the first one set.
                Wait(() => answers == 1, false);
                // A transmit label must be unique on the device: refused, the old name stays.
                devices.UpdateChannelNameEventArgs(this, new UpdateChannelNameEventArgs("DEV-03", 2, "06", "Vox", 5));
                Wait(() => answers == 2, false);
            }
            finally
            {
                DanteDeviceCommunicate.Instance.UpdateName -= answered;
            }
            // Indices 4, 5 and 6 hold channels 05, 06 and 07: 05 took Vox, 06 kept its name after
            // the refusal, and 07 shows that a neighbouring channel is left alone.
            var tx = Select(devices, "DEV-03").ChannelNames.TxChannelNames;
            Assert.Equal("Vox", tx[4].Name);
            Assert.Equal("06", tx[5].Name);
            Assert.Equal("07", tx[6].Name);
        }

        [Fact]
        public void RouteIsKeptAfterTheAnswer()
        {
            var devices = Connected();
            var row = new DanteReciverRouterControl();
            int answers = 0;
            EventHandler<UpdateRouteInfoEventArgs> answered = (s, e) => Interlocked.Increment(ref answers);
            DanteDeviceCommunicate.Instance.UpdateRouteInfo += answered;
            try
            {
                // Receive index 4 lands in routes[3] and index 5 in routes[4]; the first routes to
                // DEV-01's 02, while the second names a channel DEV-01 lacks and is refused.
                devices.UpdateRouteEventArgs(this, new UpdateRouteEventArgs("DEV-03", 4, "DEV-01", 2, "02", IntPtr.Zero));
                devices.UpdateRouteEventArgs(this, new UpdateRouteEventArgs("DEV-03", 5, "DEV-01", 9, "no such", IntPtr.Zero));
                Wait(() => answers == 2, false);
            }
            finally
            {
                DanteDeviceCommunicate.Instance.UpdateRouteInfo -= answered;
                // Also detaches the row's handler from the shared singleton's event, so the
                // discarded row receives no later answers.
                DanteDeviceCommunicate.Instance.UpdateRouteInfo -= row.UpdateRouteInfoEventArgs;
            }
            var routes = Select(devices, "DEV-03").Routs.Routs;
            Assert.Equal("DEV-01", routes[3].Current);
            Assert.Equal("02", routes[3].ChannelInfo.Name);
            Assert.Equal("", routes[4].Current);
        }

        [Fact]
        public void RouteRowListsTheChannelsOfItsSourceDevice()
        {
            // DEV-02's receive channel 1 listens to DEV-01's "Mic"; DEV-02 itself comes later in the list.
            var source = new RouteList { RouteDevice = "DEV-01" };
            source.RouteChannel.NameList.Add(new DorpDownPair<string, object>("Mic", 1));
            var current = new RouteList { RouteDevice = "DEV-02" };
            current.RouteChannel.NameList.Add(new DorpDownPair<string, object>("Out", 1));
            // Sixteen receive entries of 36 bytes each; only entry 0 holds a subscription, written
            // as channel@device, and the rest stay zero.
            byte[] rxsub = new byte[16 * 36];
            Encoding.Default.GetBytes("Mic@DEV-01").CopyTo(rxsub, 0);
            var routes = new ChannelRouts();
            routes.Initialize(rxsub, new Names(), "DEV-02", new List<RouteList> { source, current });
            // The row's channel list comes from DEV-01's RouteList, even though DEV-02, the
            // receiving device, is also in the list.
            Assert.Equal("DEV-01", routes.Routs[0].Current);
            Assert.Equal("Mic", routes.Routs[0].ChannelInfo.ChannelNames.NameList.Single().Name);
        }

        [Fact]
        public void DeviceAddedAfterStopSendIsLeftAlone()
        {
            Connected();
            // DTEvent is the private SDK callback; invoking it by reflection delivers a
            // device-added event without any real device.
            var dtEvent = typeof(DanteDeviceCommunicate).GetMethod("DTEvent", BindingFlags.NonPublic | BindingFlags.Instance);
            DanteDeviceCommunicate.Instance.StopSend();
            try
            {
                // As the SDK calls back when a device shows up: the search then returns no list.
                Assert.Equal(0, dtEvent.Invoke(DanteDeviceCommunicate.Instance, new object[] { IntPtr.Zero, Win32.DT_EVENT_E.DT_EVENT_ADDDEV, IntPtr.Zero, IntPtr.Zero }));
            }
            finally
            {
                // Restores sending, so later tests on the shared connection still get answers.
                DanteDeviceCommunicate.Instance.ResetSend();
            }
        }

        [Fact]
        public void RefusedSetIsTriedFourTimes()
        {
            Connected();
            // The counters are cumulative for the connection, so only the differences across this
            // test are checked.
            int[] before = Status();
            Assert.False(DanteDeviceCommunicate.Instance.SetLatency("NO-SUCH-DEVICE", 2000, 16, IntPtr.Zero));
            Assert.True(DanteDeviceCommunicate.Instance.RequestInfo("DEV-01", IntPtr.Zero));
            int[] after = Status();
            // The refused set on an unknown device is sent four times before SetLatency returns
            // false, while the accepted request counts once.
            Assert.Equal(4, after[2] - before[2]);
            Assert.Equal(1, after[1] - before[1]);
        }
    }
}
