/*
 * Checks the Protocal layer end to end: packet building and CRC, multi-packet reply reassembly,
 * refusal of a repeated request, parse-thread shutdown, and topology file round-trips. Several
 * tests reach private static members (the send and receive record lists, RecvDataFromDev,
 * NetDataProcThread, the end flag and its lock) by reflection. Because those lists are shared
 * static state, the tests change them under the list's own lock and use their own loopback
 * addresses. They remove the records they add, or assert that the code under test removed them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;
using ZenriLor;

namespace Smart.Tests.ZenriLor
{
    /// <summary>In the device tests' collection: these tests set Protocal's shared end flag and receive list,
    /// which the dispatcher those tests run also reads, so they must not run while a device test does.</summary>
    [Collection("Device")]
    public class ProtocolTests
    {
        [Fact]
        public void LoginRequestPacketReadsBackWithItsCrc()
        {
            // The built header's source field is expected to equal this address as a number, as
            // the msg_src check below asserts.
            UDP.LocalIP = IPAddress.Parse("127.0.0.5");
            var user = new SubDevice.tagUserInfo(SubDevice.eUserType.USER_ADMIN, Encoding.ASCII.GetBytes("admin"), Encoding.ASCII.GetBytes("123"), 0);
            byte[] payload = DataPack.ToBytes(user);
            // The user record packs to 44 bytes. With the 32-byte header this gives the msg_len of
            // 76 that is checked after the read-back.
            Assert.Equal(44, payload.Length);
            var msg = new Protocal.tagNetMsg();
            Protocal.SetNetMsg(ref msg, (uint)payload.Length, (uint)payload.Length, (byte)Protocal.eInfoType.MSG_LOGIN_REQ, 0, 0, 0, 1, 0, ref payload);
            byte[] wire = DataPack.ToBytes(msg);

            var back = DataPack.ToStruct<Protocal.tagNetMsg>(wire);
            Assert.Equal(32u + 44u, back.msg_len);
            Assert.Equal((uint)UDP.LocalIP.Address, back.msg_src);
            Assert.True(Protocal.CheckDataCrc(ref back));
            var userBack = DataPack.ToStruct<SubDevice.tagUserInfo>(back.msg_data);
            // The name field is wider than "admin", so the trailing NUL padding is trimmed before
            // comparing.
            Assert.Equal("admin", Encoding.ASCII.GetString(userBack.UserName).TrimEnd('\0'));
            // Flipping one bit of the payload must make the CRC check fail, which shows the CRC
            // covers the data and not just the header.
            back.msg_data[4] ^= 1;
            Assert.False(Protocal.CheckDataCrc(ref back));
        }

        [Fact]
        public void MultiPacketReplyFindsItsRecordBehindAnother()
        {
            var records = (List<Protocal.SendReceiveRecord>)typeof(Protocal).GetField("RecvRecords", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var other = new Protocal.SendReceiveRecord { DataType = Protocal.eInfoType.MSG_TEL_RES, TargetIP = IPAddress.Parse("127.0.0.78") };
            // Both records have the same reply type, and the other one is listed first. The lookup
            // must therefore match on the sender's address, not only on the type. CurrNum 1 with
            // TotalNum 2 means the final packet is the one awaited.
            var own = new Protocal.SendReceiveRecord { DataType = Protocal.eInfoType.MSG_TEL_RES, TargetIP = IPAddress.Parse("127.0.0.77"),
                PacketLen = Protocal.MSG_DATA_LEN, TotalNum = 2, CurrNum = 1, Data = new byte[2 * Protocal.MSG_DATA_LEN], Timer = new NganTimer(1000d, 6u) };
            lock (records) { records.Add(other); records.Add(own); }
            // The final packet carries 5 valid bytes, "hello", which the finished reply is
            // expected to return as its data.
            var last = new Protocal.tagNetMsg { msg_type = (byte)Protocal.eInfoType.MSG_TEL_RES, msg_num = 1, msg_totalnum = 2, msg_buflen = 5, msg_data = new byte[Protocal.MSG_DATA_LEN] };
            Encoding.ASCII.GetBytes("hello").CopyTo(last.msg_data, 0);
            var pack = (Protocal.CorePackData)typeof(Protocal).GetMethod("RecvDataFromDev", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { own.TargetIP, last });
            // Only the test's own extra record is removed here. The completed record must already
            // have been taken out by RecvDataFromDev, which the last assert checks.
            lock (records) { records.Remove(other); }

            Assert.Equal(Protocal.strCode.True, pack.result);
            Assert.Equal("hello", pack.objData);
            Assert.DoesNotContain(own, records);
        }

        [Fact]
        public void SecondRequestToAnEqualAddressIsRefusedWhileTheFirstIsInProgress()
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Static;
            var sent = (List<Protocal.SendReceiveRecord>)typeof(Protocal).GetField("SendRecords", flags).GetValue(null);
            var received = (List<Protocal.SendReceiveRecord>)typeof(Protocal).GetField("RecvRecords", flags).GetValue(null);
            try
            {
                // The callers parse the address anew for each request (DevForm's connect by IP, a panel's IP); nothing answers there.
                Assert.True(Interface.GetSpecialDevInfo(IPAddress.Parse("127.0.0.79")));
                // The address is parsed again, so it is a new but equal IPAddress. The refusal
                // shows that pending requests are matched by address value, not by reference.
                Assert.False(Interface.GetSpecialDevInfo(IPAddress.Parse("127.0.0.79")));
                Assert.True(Protocal.GetPanelConfig(IPAddress.Parse("127.0.0.79")));
                Assert.False(Protocal.GetPanelConfig(IPAddress.Parse("127.0.0.79")));
            }
            finally
            {
                // Nothing answers at this address, so the pending records stay in both lists with
                // running timers. They are stopped and removed so that later tests do not see
                // them.
                foreach (var list in new[] { sent, received })
                    lock (list) { foreach (var r in list.FindAll(r => r.TargetIP.ToString() == "127.0.0.79")) { r.Timer.Stop(); list.Remove(r); } }
            }
        }

        [Fact]
        public void MultiPacketReplyIgnoresAPacketOutOfOrder()
        {
            var records = (List<Protocal.SendReceiveRecord>)typeof(Protocal).GetField("RecvRecords", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Three packets are expected and packet 1 is awaited next.
            var own = new Protocal.SendReceiveRecord { DataType = Protocal.eInfoType.MSG_GET_GPIO_RES, TargetIP = IPAddress.Parse("127.0.0.79"),
                PacketLen = Protocal.MSG_DATA_LEN, TotalNum = 3, CurrNum = 1, Data = new byte[3 * Protocal.MSG_DATA_LEN], Timer = new NganTimer(1000d, 6u) };
            lock (records) { records.Add(own); }
            // Packet 1 is awaited; the last packet 2 comes first.
            var last = new Protocal.tagNetMsg { msg_type = (byte)Protocal.eInfoType.MSG_GET_GPIO_RES, msg_num = 2, msg_totalnum = 3, msg_buflen = 4, msg_data = new byte[Protocal.MSG_DATA_LEN] };
            var pack = (Protocal.CorePackData)typeof(Protocal).GetMethod("RecvDataFromDev", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { own.TargetIP, last });
            lock (records) { records.Remove(own); }

            // An out-of-order packet is rejected without moving CurrNum forward, and the record's
            // timer keeps running so the reply can still complete or time out.
            Assert.Equal(Protocal.strCode.False, pack.result);
            Assert.Equal(1, own.CurrNum);
            Assert.True(own.Timer.Enabled);
            // The timer was created by this test and would otherwise keep running after the record
            // is dropped.
            own.Timer.Stop();
        }

        [Fact]
        public void ParseThreadEndsWhenEndIsSetWhileItIsNotWaiting()
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Static;
            FieldInfo threadEnd = typeof(Protocal).GetField("ThreadEnd", flags);
            object locker = typeof(Protocal).GetField("locker1", flags).GetValue(null);
            // A background thread cannot keep the test process alive if the loop fails to end.
            var worker = new Thread(() => typeof(Protocal).GetMethod("NetDataProcThread", flags).Invoke(null, null)) { IsBackground = true };
            try
            {
                // The thread has passed its end check and waits for the lock when the end is set; the end pulse is lost.
                lock (locker)
                {
                    worker.Start();
                    // Spins until the worker is blocked, which here means waiting for the held
                    // lock.
                    while ((worker.ThreadState & ThreadState.WaitSleepJoin) == 0)
                        Thread.Sleep(10);
                    threadEnd.SetValue(null, true);
                }
                // After the lock is released, the thread must notice the flag itself and return
                // within 2 seconds, because no pulse wakes it.
                Assert.True(worker.Join(2000));
            }
            finally
            {
                // Resets the shared flag so that dispatcher threads run by the device tests do not
                // end at once.
                threadEnd.SetValue(null, false);
            }
        }

        [Fact]
        public void TopologyFileRoundTripsAndInconsistentGraphIsRejected()
        {
            var topomat = new Topo_S.topomatStruct_t(0x1234, Encoding.ASCII.GetBytes("scene"), 0, 4);
            topomat.TopoFileData = new Topo_S.topoGraph_t(0x1234, 1, 1, 2, 1);
            topomat.TopoFileData.TopoMatrix[0] = new Topo_S.CmpElement(0);
            topomat.TopoFileData.TopoMatrix[0].Position[1].VertexIndex = 1;
            topomat.MatFileData.pMatData = new byte[] { 1, 2, 3, 4 };
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "topology-roundtrip.dat");
            FileTopoConvert.TopomatToFile(file, ref topomat);

            var back = FileTopoConvert.FiletoTopomatStruct(file);
            Assert.Equal(0x1234u, back.Topokey);
            Assert.Equal(2, back.TopoFileData.VertexArray.Length);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, back.MatFileData.pMatData);
            Assert.True(DataPack.CheckTopoValid(back.TopoFileData));

            // Index 2 is outside the two-entry vertex array, so the graph is rejected.
            back.TopoFileData.TopoMatrix[0].Position[1].VertexIndex = 2;
            Assert.False(DataPack.CheckTopoValid(back.TopoFileData));
            // Raising the vertex count to 3 still fails, since the count no longer agrees with the
            // two vertices actually stored.
            back.TopoFileData.TotalVexNum = 3;
            Assert.False(DataPack.CheckTopoValid(back.TopoFileData));
            File.Delete(file);
        }
    }
}
