// Stand-in DSP device: firmware upgrade, telephone lines, the USB media player and the Dante card, each from state kept here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace DspDevice
{
    public partial class Device
    {
        const byte DSP_IMAGE_DOWN_RES = 197, DEV_UPDATE_RES = 201;

        /// <summary>
        /// After a whole image: the DSP image is written (197), then the upgrade result (201). The image carries its version as
        /// a 32-bit int at offset 8 (a*1000 + b*100 + c); the device then reports version va.b.c. Anything else is refused.
        /// </summary>
        void Upgrade(byte[] image, IPEndPoint to)
        {
            int version = image.Length >= 12 ? BitConverter.ToInt32(image, 8) : 0;
            bool ok = version > 0 && version < 100000;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                Thread.Sleep(500);
                lock (locker)
                    Send(to, new Msg { Type = DSP_IMAGE_DOWN_RES, Sub = ok ? OK : FAIL });
                Thread.Sleep(1000);
                lock (locker)
                {
                    if (ok)
                        config.Version = Config.VersionText(version);
                    Send(to, new Msg { Type = DEV_UPDATE_RES, Sub = ok ? OK : FAIL });
                }
                Log("upgrade {0}", ok ? "to " + config.Version : "refused: no version in the image");
            });
        }

        #region telephone

        class PhoneLine
        {
            public byte Status;         // 0 free, 1 ringing, 2 connected
            public byte AutoAccept;
            public byte AutoHang;
            public string Number = "";
            public readonly byte[][] Book = new byte[128][];
            public readonly List<byte[]> Log = new List<byte[]>();   // the call log as the program writes it
            public string Dtmf = "";
        }

        readonly Dictionary<int, PhoneLine> lines = new Dictionary<int, PhoneLine>();

        const byte TEL_DIAL = 0, TEL_ACCEPT = 2, TEL_REJECT = 4, TEL_HANDUP = 6, TEL_DTMF = 8, TEL_STATUS = 10, TEL_NOTIFY = 12,
            TEL_PB_GET = 13, TEL_PB_SET = 15, TEL_PB_CLEAN = 17, TEL_LOG_GET = 18, TEL_LOG_CLEAN = 20, TEL_LOG_SET = 22,
            TEL_AUTO_ACCEPT = 24, TEL_AUTO_HANG = 26, TEL_KEY = 28;

        /// <summary>PhoneStatusInfo_t: status, auto accept, auto hang, reserve, then PhoneInfo_t (length, number[128]).</summary>
        static byte[] PhoneStatus(PhoneLine l)
        {
            byte[] b = new byte[133];
            b[0] = l.Status;
            b[1] = l.AutoAccept;
            b[2] = l.AutoHang;
            byte[] n = Encoding.ASCII.GetBytes(l.Number);
            b[4] = (byte)Math.Min(n.Length, 128);
            Array.Copy(n, 0, b, 5, b[4]);
            return b;
        }

        /// <summary>Telephone requests: the line is the tag, the sub-type the request; replies carry sub + 1.</summary>
        void Telephone(Msg m, IPEndPoint from)
        {
            PhoneLine l;
            if (!lines.TryGetValue(m.Tag, out l))
                lines[m.Tag] = l = new PhoneLine();
            Msg r = new Msg { Type = TEL + 1, Sub = (byte)(m.Sub + 1), Tag = m.Tag, Num = 0, TotalNum = 1 };
            string text = "OK";
            bool changed = false;
            switch (m.Sub)
            {
                case TEL_DIAL:
                    l.Number = Encoding.ASCII.GetString(m.Data).TrimEnd('\0');
                    if (l.Status != 0 || l.Number.Length == 0)
                    {
                        text = "ERROR";
                        break;
                    }
                    // Nobody is on the other end: the call connects at once.
                    l.Status = 2;
                    text = l.Number;
                    changed = true;
                    break;
                case TEL_ACCEPT:
                    if (l.Status == 1) { l.Status = 2; changed = true; } else text = "ERROR";
                    break;
                case TEL_REJECT:
                    if (l.Status == 1) { EndCall(l); changed = true; } else text = "ERROR";
                    break;
                case TEL_HANDUP:
                    if (l.Status != 0) { EndCall(l); changed = true; } else text = "ERROR";
                    break;
                case TEL_DTMF:
                case TEL_KEY:
                    if (l.Status == 2 && m.Data.Length > 0) l.Dtmf += (char)m.Data[0]; else text = "ERROR";
                    break;
                case TEL_STATUS:
                    r.Data = PhoneStatus(l);
                    Send(from, r);
                    return;
                case TEL_AUTO_ACCEPT:
                case TEL_AUTO_HANG:
                    if (m.Sub == TEL_AUTO_ACCEPT) l.AutoAccept = (byte)(m.Ack != 0 ? 1 : 0); else l.AutoHang = (byte)(m.Ack != 0 ? 1 : 0);
                    r.Ack = m.Sub == TEL_AUTO_ACCEPT ? l.AutoAccept : l.AutoHang;
                    Send(from, r);
                    return;
                case TEL_PB_GET:
                    {
                        // The whole book, 128 entries of PBInfo_t (number 0-127, unused ones empty), pulled in packets.
                        byte[] book = Enumerable.Range(0, 128).SelectMany(i => l.Book[i] ?? PhoneBookEntry(i)).ToArray();
                        Chunked(m, from, book, (byte)(TEL_PB_GET + 1));
                    }
                    return;
                case TEL_PB_SET:
                    if (m.Num < 128) { l.Book[m.Num] = Fixed(m.Data, 104); Msg.Put(l.Book[m.Num], 0, (int)m.Num); } else text = "ERROR";
                    break;
                case TEL_PB_CLEAN:
                    if (m.Num == 255) Array.Clear(l.Book, 0, l.Book.Length);
                    else if (m.Num < 128) l.Book[m.Num] = null;
                    else text = "ERROR";
                    break;
                case TEL_LOG_GET:
                    // The call log's 32 entries (LogInfo_t, number 0-31, unused ones empty), in one packet.
                    r.Data = Enumerable.Range(0, 32).SelectMany(i => l.Log.Find(x => BitConverter.ToInt32(x, 0) == i) ?? BitConverter.GetBytes(i).Concat(new byte[28])).ToArray();
                    Send(from, r);
                    return;
                case TEL_LOG_SET:
                    {
                        byte[] e = Fixed(m.Data, 32);
                        int i = l.Log.FindIndex(x => BitConverter.ToInt32(x, 0) == m.Num);
                        Msg.Put(e, 0, (int)m.Num);
                        if (i >= 0) l.Log[i] = e; else l.Log.Add(e);
                    }
                    break;
                case TEL_LOG_CLEAN:
                    if (m.Num == 255) l.Log.Clear();
                    else l.Log.RemoveAll(x => BitConverter.ToInt32(x, 0) == m.Num);
                    break;
                default:
                    text = "ERROR";
                    break;
            }
            r.Data = Encoding.ASCII.GetBytes(text + "\r\n");
            Send(from, r);
            if (changed)
                Notify(new Msg { Type = TEL + 1, Sub = TEL_NOTIFY, Tag = m.Tag, Num = 0, TotalNum = 1, Data = PhoneStatus(l) }, null);
        }

        static byte[] PhoneBookEntry(int i)
        {
            byte[] e = new byte[104];
            Msg.Put(e, 0, i);
            return e;
        }

        void EndCall(PhoneLine l)
        {
            l.Status = 0;
            l.Dtmf = "";
            RingLater();
        }

        int ringDue;

        /// <summary>
        /// --ring NUMBER[:SECONDS]: config.RingSeconds after the last login or call end, line 0, if free while someone is logged
        /// in, rings from NUMBER (status 1 and the number, notified as after a dial).
        /// </summary>
        void RingLater()
        {
            if (config.RingNumber == null)
                return;
            int due = ringDue = Environment.TickCount + config.RingSeconds * 1000;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                Thread.Sleep(config.RingSeconds * 1000);
                lock (locker)
                {
                    PhoneLine l;
                    if (!lines.TryGetValue(0, out l))
                        lines[0] = l = new PhoneLine();
                    if (due != ringDue || l.Status != 0 || sessions.Count == 0)
                        return;
                    l.Status = 1;
                    l.Number = config.RingNumber;
                    Log("line 0 rings from {0}", l.Number);
                    Notify(new Msg { Type = TEL + 1, Sub = TEL_NOTIFY, Tag = 0, Num = 0, TotalNum = 1, Data = PhoneStatus(l) }, null);
                }
            });
        }

        #endregion

        #region media player

        const byte CMD_PLAY = 0, CMD_PAUSEPLAY = 2, CMD_NEXT = 4, CMD_PRE = 6, CMD_STOPPLAY = 8, CMD_REC = 18, CMD_PAUSEREC = 20,
            CMD_CONTINUREC = 22, CMD_STOPREC = 24, CMD_MUSICMODE = 32, CMD_RECMODE = 34, CMD_ALLLOOP = 36, CMD_RANDOM = 38,
            CMD_SINGLE = 40, CMD_ORDER = 42, CMD_SETGAIN = 46, CMD_STATUS = 56, CMD_SETPLAYNUM = 58, CMD_SETCURRENTTIME = 60,
            CMD_GETUSBLIST = 62;

        class Track
        {
            public string Name;
            public int Seconds;
        }

        readonly List<Track> tracks = new List<Track>
        {
            new Track { Name = "/mp3/welcome.mp3", Seconds = 95 },
            new Track { Name = "/mp3/background.mp3", Seconds = 241 },
            new Track { Name = "/mp3/break.mp3", Seconds = 180 },
        };
        byte playerMode = 6;      // CtrlMode: 4 play, 5 record, 6 normal
        byte playerStatus = 2;    // CurStaus: 0 playing or recording, 1 paused, 2 stopped
        byte loopMode;            // reserve: 0 all, 1 random, 2 in order, 3 single
        byte playerGain = 80;
        int current;
        DateTime started;
        double elapsed;
        int recorded;

        double Position()
        {
            double s = elapsed + (playerStatus == 0 ? (DateTime.Now - started).TotalSeconds : 0);
            return playerMode == 5 ? s : Math.Min(s, tracks.Count > 0 ? tracks[current].Seconds : 0);
        }

        void Seek(double seconds)
        {
            elapsed = seconds;
            started = DateTime.Now;
        }

        /// <summary>RPInfo_t: disk, mode, status, position and length (s/min/h), gain, file count, sizes, current file, status
        /// (CurStaus, which the pages read), loop mode (reserve), then 12 files.</summary>
        byte[] PlayerStatus()
        {
            byte[] b = new byte[984];
            b[0] = 1;
            b[1] = playerMode;
            b[2] = playerStatus;
            int pos = (int)Position(), len = playerMode == 5 ? pos : (tracks.Count > 0 ? tracks[current].Seconds : 0);
            b[3] = (byte)(pos % 60); b[4] = (byte)(pos / 60 % 60); b[5] = (byte)(pos / 3600);
            b[6] = (byte)(len % 60); b[7] = (byte)(len / 60 % 60); b[8] = (byte)(len / 3600);
            b[9] = playerGain;
            Msg.Put16(b, 10, (ushort)tracks.Count);
            Msg.Put(b, 12, 4u << 20);
            Msg.Put(b, 16, (uint)((4 << 20) - tracks.Sum(t => t.Seconds * 16)));
            Msg.Put16(b, 20, (ushort)(current + 1));
            b[22] = playerStatus;
            b[23] = loopMode;
            Array.Copy(Files(12), 0, b, 24, Math.Min(960, 80 * Math.Min(12, tracks.Count)));
            return b;
        }

        /// <summary>tagUSBfile / tagMp3file_t entries: number from 1, name length, encoding (2 = UTF-16, as the record/play page reads
        /// any code but 0 (GBK)), name[76].</summary>
        byte[] Files(int max)
        {
            return tracks.Take(max).SelectMany((t, i) =>
            {
                byte[] e = new byte[80];
                Msg.Put16(e, 0, (ushort)(i + 1));
                byte[] n = Encoding.Unicode.GetBytes(t.Name);
                e[2] = (byte)Math.Min(n.Length, 76);
                e[3] = 2;
                Array.Copy(n, 0, e, 4, e[2]);
                return e;
            }).ToArray();
        }

        void Player(Msg m, IPEndPoint from)
        {
            Msg r = new Msg { Type = CMD_SET + 1, Sub = (byte)(m.Sub + 1) };
            string arg = Encoding.ASCII.GetString(m.Data).TrimEnd('\0');
            int n;
            switch (m.Sub)
            {
                case CMD_PLAY:
                    if (int.TryParse(arg, out n) && n >= 1 && n <= tracks.Count) { current = n - 1; Seek(0); }
                    else if (playerStatus == 2) Seek(0);
                    playerMode = 4; playerStatus = 0; started = DateTime.Now;
                    break;
                case CMD_PAUSEPLAY:
                case CMD_PAUSEREC:
                    elapsed = Position(); playerStatus = 1;
                    break;
                case CMD_CONTINUREC:
                    playerStatus = 0; started = DateTime.Now;
                    break;
                case CMD_NEXT:
                case CMD_PRE:
                    if (tracks.Count > 0)
                        current = loopMode == 1 ? new Random().Next(tracks.Count) : (current + (m.Sub == CMD_NEXT ? 1 : tracks.Count - 1)) % tracks.Count;
                    Seek(0);
                    break;
                case CMD_STOPPLAY:
                    playerStatus = 2; elapsed = 0;
                    break;
                case CMD_REC:
                    playerMode = 5; playerStatus = 0; Seek(0);
                    break;
                case CMD_STOPREC:
                    if (playerMode == 5 && playerStatus != 2)
                        tracks.Add(new Track { Name = "/mp3/rec" + (++recorded).ToString("000") + ".mp3", Seconds = Math.Max(1, (int)Position()) });
                    playerStatus = 2; elapsed = 0; playerMode = 6;
                    break;
                // The pages set the mode before each play/pause and record/stop: only a change of mode stops the player.
                case CMD_MUSICMODE: if (playerMode != 4) { playerMode = 4; playerStatus = 2; } break;
                case CMD_RECMODE: if (playerMode != 5) { playerMode = 5; playerStatus = 2; } break;
                case CMD_ALLLOOP: loopMode = 0; break;
                case CMD_RANDOM: loopMode = 1; break;
                case CMD_ORDER: loopMode = 2; break;
                case CMD_SINGLE: loopMode = 3; break;
                case CMD_SETGAIN:
                    if (int.TryParse(arg, out n) || (m.Data.Length > 0 && (n = m.Data[0]) >= 0)) playerGain = (byte)Math.Max(0, Math.Min(100, n));
                    break;
                case CMD_SETPLAYNUM:
                    // The file number as an int; the device plays it.
                    n = m.Data.Length >= 4 ? BitConverter.ToInt32(m.Data, 0) : 0;
                    if (n >= 1 && n <= tracks.Count) { current = n - 1; Seek(0); playerMode = 4; playerStatus = 0; } else r.Sub = FAIL;
                    break;
                case CMD_SETCURRENTTIME:
                    // Seconds in byte 0, minutes in byte 1.
                    if (m.Data.Length >= 2) Seek(m.Data[1] * 60 + m.Data[0]); else r.Sub = FAIL;
                    break;
                case CMD_STATUS:
                    r.Data = PlayerStatus();
                    break;
                case CMD_GETUSBLIST:
                    r.Data = Files(12);
                    break;
                default:
                    // Queries (mode, loop mode, gain, times): the answer is the status block.
                    r.Data = PlayerStatus();
                    break;
            }
            Send(from, r);
        }

        #endregion

        #region Dante

        const byte DT_NET_GET_DEVICE = 1, DT_DEV_GET_LOCAL = 16, DT_DEV_SET_DEVICE_NAME = 48, DT_DEV_SET_DEVICE_IP = 50,
            DT_DEV_TXCHANNEL_RENAME = 52, DT_DEV_RXCHANNEL_RENAME = 54, DT_DEV_SET_ROUTING = 56, DT_DEV_SET_CLOCK = 58,
            DT_CHECK_CHANGED = 96, DT_CHECK_LOCALCHANGED = 98;

        byte[] danteLocal;
        bool danteRemoteChanged = true, danteLocalChanged = true;

        /// <summary>dante_local_t: rx/tx counts, status, addresses, name, version, 16 tx channels (24 bytes), 16 rx channels (56 bytes).</summary>
        byte[] DanteLocal()
        {
            if (danteLocal != null)
                return danteLocal;
            byte[] b = new byte[1340];
            b[0] = 16; b[1] = 16; b[2] = 1;
            Array.Copy(config.IP.GetAddressBytes(), 0, b, 12, 4);
            Array.Copy(new byte[] { 255, 0, 0, 0 }, 0, b, 16, 4);
            Msg.PutText(b, 28, 16, state.Alias + "-Dante", Encoding.UTF8);
            Msg.PutText(b, 44, 16, "4.2.0", Encoding.ASCII);
            for (int i = 0; i < 16; i++)
            {
                int tx = 60 + 24 * i, rx = 444 + 56 * i;
                b[tx] = (byte)(i + 1); b[tx + 1] = 1;
                Msg.PutText(b, tx + 8, 16, "Tx" + (i + 1).ToString("00"), Encoding.UTF8);
                b[rx] = (byte)(i + 1);
                Msg.PutText(b, rx + 8, 16, "Rx" + (i + 1).ToString("00"), Encoding.UTF8);
            }
            return danteLocal = b;
        }

        /// <summary>The Dante devices it sees (dante_remote_t: tx count, name, 16 tx channels): on this private network only its own card.</summary>
        byte[] DanteRemote()
        {
            byte[] l = DanteLocal();
            byte[] b = new byte[404];
            b[0] = l[1];
            Array.Copy(l, 28, b, 4, 16);
            Array.Copy(l, 60, b, 20, 384);
            return b;
        }

        void Dante(Msg m, IPEndPoint from)
        {
            byte[] local = DanteLocal();
            byte sub = (byte)(m.Sub + 1);
            switch (m.Sub)
            {
                case DT_DEV_GET_LOCAL:
                    danteLocalChanged = false;
                    Chunked(m, from, local, sub);
                    return;
                case DT_NET_GET_DEVICE:
                    danteRemoteChanged = false;
                    {
                        Msg r = new Msg { Type = DANTE + 1, Sub = sub, Tag = m.Tag, Num = 0, TotalNum = 1, Data = DanteRemote() };
                        r.TotalLen = (uint)r.Data.Length;
                        Send(from, r);
                    }
                    return;
                case DT_CHECK_CHANGED:
                case DT_CHECK_LOCALCHANGED:
                    Send(from, new Msg { Type = DANTE + 1, Sub = sub, Data = new[] { (byte)((m.Sub == DT_CHECK_CHANGED ? danteRemoteChanged : danteLocalChanged) ? 1 : 0) } });
                    return;
                case DT_DEV_SET_DEVICE_NAME:
                    Msg.PutText(local, 28, 16, Encoding.UTF8.GetString(m.Data).TrimEnd('\0'), Encoding.UTF8);
                    break;
                case DT_DEV_TXCHANNEL_RENAME:
                    {
                        byte[] c = Fixed(m.Data, 24);
                        int i = c[0] - 1;
                        if (i < 0 || i >= 16) { Relay(m, from, FAIL, c); return; }
                        Array.Copy(c, 8, local, 60 + 24 * i + 8, 16);
                    }
                    break;
                case DT_DEV_RXCHANNEL_RENAME:
                case DT_DEV_SET_ROUTING:
                    {
                        byte[] c = Fixed(m.Data, 56);
                        int i = c[0] - 1;
                        if (i < 0 || i >= 16) { Relay(m, from, FAIL, c); return; }
                        int rx = 444 + 56 * i;
                        if (m.Sub == DT_DEV_RXCHANNEL_RENAME)
                            Array.Copy(c, 8, local, rx + 8, 16);
                        else
                        {
                            // A route names a transmitting device and channel; subscribed (status 1) when that channel exists here.
                            Array.Copy(c, 24, local, rx + 24, 32);
                            string dev = Msg.Text(c, 24, 16, Encoding.UTF8), ch = Msg.Text(c, 40, 16, Encoding.UTF8);
                            bool found = dev == Msg.Text(local, 28, 16, Encoding.UTF8)
                                         && Enumerable.Range(0, 16).Any(t => Msg.Text(local, 60 + 24 * t + 8, 16, Encoding.UTF8) == ch);
                            local[rx + 2] = (byte)(dev.Length == 0 ? 0 : found ? 1 : 2);
                        }
                        c = local.Skip(rx).Take(56).ToArray();
                        danteLocalChanged = true;
                        Relay(m, from, OK, c);
                    }
                    return;
                case DT_DEV_SET_DEVICE_IP:
                case DT_DEV_SET_CLOCK:
                    break;
                default:
                    Send(from, new Msg { Type = DANTE + 1, Sub = sub });
                    return;
            }
            danteLocalChanged = danteRemoteChanged = true;
            Relay(m, from, OK, m.Sub == DT_DEV_TXCHANNEL_RENAME ? local.Skip(60 + 24 * (m.Data[0] - 1)).Take(24).ToArray() : m.Data);
        }

        /// <summary>A Dante change goes to every logged-in client with the sender's msg_src (the sender ignores its own).</summary>
        void Relay(Msg m, IPEndPoint from, byte result, byte[] data)
        {
            Msg r = new Msg { Type = DANTE + 1, Sub = (byte)(m.Sub + 1), Num = m.Num, Src = m.Src, Data = data, TotalLen = (uint)data.Length };
            if (result != OK)
            {
                r.Src = 0;
                Send(from, r);
                return;
            }
            Notify(r, from);
        }

        #endregion
    }
}
