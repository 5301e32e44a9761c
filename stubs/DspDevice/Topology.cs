// Stand-in DSP device: parameters (SET_VERTEX), the running topology and the preset slots, and the chunked transfers that
// carry topologies and firmware images.
using System;
using System.Linq;
using System.Net;

namespace DspDevice
{
    public partial class Device
    {
        const ushort CurrentTag = 0xFF00;

        /// <summary>cmd_data: processor index, item, count, then count int values. Stored, then sent to every logged-in client.</summary>
        void SetVertex(Msg m, IPEndPoint from, Session session)
        {
            if (session == null || m.Data.Length < 12)
                return;
            uint index = BitConverter.ToUInt32(m.Data, 0), item = BitConverter.ToUInt32(m.Data, 4), n = BitConverter.ToUInt32(m.Data, 8);
            if (m.Ack != state.TopoKey || n > (m.Data.Length - 12) / 4)
            {
                Reply(from, m, FAIL, m.Data);
                return;
            }
            int[] values = new int[n];
            for (int i = 0; i < n; i++)
                values[i] = BitConverter.ToInt32(m.Data, 12 + 4 * i);
            state.Parameters[Tuple.Create(index, item)] = values;
            edits.Apply(m.Data);
            Msg echo = m.Reply(m.Data);
            echo.Src = m.Src;
            echo.TotalLen = 0;
            Notify(echo, from);
        }

        void SetTopology(byte[] topology)
        {
            state.Topology = (byte[])topology.Clone();
            state.Parameters.Clear();
            edits.Load(state.Topology);
            Log("running topology key 0x{0:X8}, {1} bytes", state.TopoKey, topology.Length);
        }

        /// <summary>The running topology with the parameter writes received so far.</summary>
        byte[] RunningTopology()
        {
            byte[] t = edits.Flush();
            if (t != null)
                state.Topology = t;
            return state.Topology;
        }

        Preset Slot(ushort tag)
        {
            int g = tag >> 4, p = tag & 0xF;
            return g < State.Groups && p < State.PresetsPerGroup ? state.Presets[g, p] : null;
        }

        /// <summary>
        /// Topology download: the request with num 0 gets the size (header only, tag 0xFF00 for the running topology, ack its key);
        /// then the client asks for packets 1..N and gets chunk i-1 in packet i.
        /// </summary>
        void TopologyDownload(Msg m, IPEndPoint from)
        {
            string key = from.Address + "/" + TOPO_DOWN;
            Transfer t;
            if (m.Num == 0)
            {
                byte[] data;
                ushort tag;
                Preset slot = m.Tag == 0 || m.Tag == CurrentTag ? null : Slot(m.Tag);
                if (slot != null && slot.Topology != null)
                {
                    data = slot.Topology;
                    tag = m.Tag;
                }
                else if (m.Tag == 0 || m.Tag == CurrentTag)
                {
                    data = RunningTopology();
                    tag = CurrentTag;
                }
                else
                {
                    Reply(from, m, FAIL, null);
                    return;
                }
                t = new Transfer { Type = TOPO_DOWN, Tag = tag, Ack = BitConverter.ToUInt32(data, 0), Data = (byte[])data.Clone() };
                t.TotalNum = (ushort)((t.Data.Length + Msg.MaxData - 1) / Msg.MaxData);
                transfers[key] = t;
                Send(from, new Msg { Type = TOPO_DOWN + 1, Tag = tag, Num = 0, TotalNum = t.TotalNum, TotalLen = (uint)t.Data.Length, Ack = t.Ack });
                Log("topology download to {0}: {1} bytes in {2} packets", from, t.Data.Length, t.TotalNum);
                return;
            }
            if (!transfers.TryGetValue(key, out t) || m.Num > t.TotalNum || m.Ack != t.Ack)
            {
                Reply(from, m, FAIL, null);
                return;
            }
            Msg r = new Msg { Type = TOPO_DOWN + 1, Tag = t.Tag, Num = m.Num, TotalNum = t.TotalNum, TotalLen = (uint)t.Data.Length, Ack = t.Ack };
            r.Data = t.Data.Skip((m.Num - 1) * Msg.MaxData).Take(Msg.MaxData).ToArray();
            Send(from, r);
        }

        /// <summary>
        /// Uploads to the device (topology 132, firmware image 192; as a panel, configuration 80 and image 92): packet 0 opens it
        /// (with or without the first chunk), each following packet carries the next chunk; every packet is acknowledged with its number.
        /// </summary>
        void Upload(Msg m, IPEndPoint from)
        {
            string key = from.Address + "/" + m.Type;
            Transfer t;
            if (m.Num == 0)
            {
                if (m.TotalLen == 0 || m.TotalLen > (uint)m.TotalNum * Msg.MaxData || (m.Type == TOPO_UP && SessionOf(from) == null))
                {
                    Reply(from, m, FAIL, null);
                    return;
                }
                t = new Transfer { Type = m.Type, Tag = m.Tag, Ack = m.Ack, TotalNum = m.TotalNum, Data = new byte[m.TotalLen], FirstHadData = m.Data.Length > 0 };
                transfers[key] = t;
                if (t.FirstHadData)
                    Store(t, 0, m.Data);
                Reply(from, m, OK, null);
                Log("{0} upload from {1}: {2} bytes in {3} packets", m.Type == TOPO_UP ? "topology" : "image", from, m.TotalLen, m.TotalNum);
            }
            else
            {
                if (!transfers.TryGetValue(key, out t) || m.Ack != t.Ack)
                {
                    Reply(from, m, FAIL, null);
                    return;
                }
                Store(t, t.FirstHadData ? m.Num : m.Num - 1, m.Data);
                Reply(from, m, OK, null);
            }
            if (t.Received >= t.Data.Length)
            {
                transfers.Remove(key);
                if (t.Type == TOPO_UP)
                    TopologyUploaded(t, from);
                else if (t.Type == SET_PANELCFG)
                    panelConfig = t.Data;
                else if (t.Type == PANEL_UPDATE)
                    Log("panel image of {0} bytes kept", (panelImage = t.Data).Length);
                else
                    ImageUploaded(t, from);
            }
        }

        static void Store(Transfer t, int chunk, byte[] data)
        {
            int off = chunk * Msg.MaxData;
            if (chunk < 0 || off >= t.Data.Length)
                return;
            int len = Math.Min(data.Length, t.Data.Length - off);
            Array.Copy(data, 0, t.Data, off, len);
            t.Received = Math.Max(t.Received, off + len);
        }

        void TopologyUploaded(Transfer t, IPEndPoint from)
        {
            if (t.Data.Length < 28 + 48 || BitConverter.ToUInt32(t.Data, 0) != t.Ack)
            {
                Log("uploaded topology refused: key does not match");
                return;
            }
            if (t.Tag == CurrentTag)
            {
                SetTopology(t.Data);
                return;
            }
            Preset slot = Slot(t.Tag);
            if (slot == null)
                return;
            slot.Topology = t.Data;
            string name = Msg.Text(t.Data, 4, 16, System.Text.Encoding.UTF8);
            if (name.Length > 0)
                slot.Name = name;
            Log("topology stored in preset {0}/{1}", t.Tag >> 4, t.Tag & 0xF);
            PresetsChanged(t.Tag >> 4, from);
        }

        /// <summary>A firmware image arrived: the device reports progress while it "writes" it, then the result.</summary>
        void ImageUploaded(Transfer t, IPEndPoint from)
        {
            Log("firmware image of {0} bytes received", t.Data.Length);
            Upgrade(t.Data, from);
        }

        /// <summary>Loads a preset (tag 0 or 0xFF00: the running one again); the clients are then offered the new running topology.</summary>
        void LoadPreset(Msg m, IPEndPoint from)
        {
            Preset slot = Slot(m.Tag);
            if (m.Tag == CurrentTag || m.Tag == 0)
            {
                Reply(from, m, OK, null);
                return;
            }
            bool ok = slot != null && slot.Topology != null;
            if (ok)
            {
                SetTopology(slot.Topology);
                state.CurrentPreset = m.Tag;
            }
            Reply(from, m, ok ? OK : FAIL, null);
            if (ok)
            {
                TopologyDownload(new Msg { Type = TOPO_DOWN, Tag = CurrentTag }, from);
                PresetsChanged(m.Tag >> 4, from);
            }
        }

        /// <summary>The preset list of a group (GET_PRESET reply); the low byte of the tag is the preset running now (0: none of this group).</summary>
        Msg PresetList(int g)
        {
            byte[] data = state.PresetGroup(g);
            ushort current = (ushort)(state.CurrentPreset >> 4 == g ? state.CurrentPreset & 0xF : 0);
            return new Msg { Type = GET_PRESET + 1, Num = (ushort)g, Tag = current, TotalLen = (uint)data.Length, Data = data };
        }

        /// <summary>A preset changed: every logged-in client gets the group's list again.</summary>
        void PresetsChanged(int g, IPEndPoint from)
        {
            if (g < State.Groups)
                Notify(PresetList(g), from);
        }

        void SavePreset(Msg m, IPEndPoint from)
        {
            Preset slot = Slot(m.Tag);
            if (slot != null)
            {
                slot.Topology = (byte[])RunningTopology().Clone();
                if (slot.Name.Length == 0)
                    slot.Name = "Preset " + (m.Tag & 0xF);
                Log("running topology saved to preset {0}/{1}", m.Tag >> 4, m.Tag & 0xF);
            }
            Reply(from, m, slot != null ? OK : FAIL, null);
            PresetsChanged(m.Tag >> 4, from);
        }

        void RecoverPreset(Msg m, IPEndPoint from)
        {
            if (m.Tag == CurrentTag)
            {
                SetTopology(state.FactoryTopology);
                Reply(from, m, OK, null);
                return;
            }
            int g = m.Tag >> 4, p = m.Tag & 0xF;
            bool ok = g < State.Groups && p < State.PresetsPerGroup;
            if (ok)
                state.Presets[g, p] = new Preset();
            Reply(from, m, ok ? OK : FAIL, null);
            PresetsChanged(g, from);
        }

        /// <summary>PresetInfo_t: group, preset, exists, default at start-up, then the preset header (key, name[16], sizes).</summary>
        void SetPresetName(Msg m, IPEndPoint from)
        {
            byte[] d = Fixed(m.Data, 32);
            int g = d[0], p = d[1];
            bool ok = g < State.Groups && p < State.PresetsPerGroup;
            if (ok)
            {
                Preset slot = state.Presets[g, p];
                slot.Name = Msg.Text(d, 8, 16, System.Text.Encoding.UTF8);
                // Tag 1 makes it the start-up preset, tag 2 clears that; a rename (tag 0) keeps the flag it sends.
                bool isDefault = m.Tag != 2 && d[3] != 0;
                if (isDefault)
                    for (int i = 0; i < State.PresetsPerGroup; i++)
                        state.Presets[g, i].IsDefault = false;
                slot.IsDefault = isDefault;
            }
            Reply(from, m, ok ? OK : FAIL, null);
            PresetsChanged(g, from);
        }
    }
}
