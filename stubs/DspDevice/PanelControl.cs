// Stand-in DSP device: what it does for a wall panel that logged in to it (a panel's target, as the wall-panel library's
// SimulationControl drives it). A control's action (MSG_MULTI_CTRL_REQ) is carried out as each of its up commands addressed
// to this device names (its Cmd with its Buffer); a knob's turn steps a SET_VERTEX from the value the device holds. A
// parameter request (MSG_GET_PARAM_REQ) is answered with the value the device holds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using ZenriLor;

namespace DspDevice
{
    public partial class Device
    {
        const byte MULTI_CTRL = 82, GET_PARAM = 86;

        void PanelControl(Msg m, IPEndPoint from)
        {
            Panel_Act_t act = DataPack.ToStruct<Panel_Act_t>(m.Data);
            foreach (Panel_UpCommand_t c in act.UpAct.Commands)
            {
                if ((m.Tag & c.Target) == 0 || (byte)c.Cmd == MULTI_CTRL)
                    continue;
                byte[] data = (byte[])c.Buffer.Clone();
                // The knob's turn (the action's value) in the command's steps, within its range.
                if ((byte)c.Cmd == SET_VERTEX && act.UpAct.Value != 0 && c.Step != 0 && data.Length >= 12)
                    Put(data, 12, Held(data).Select(v => Math.Max(c.Min, Math.Min(c.Max, v + act.UpAct.Value * c.Step))));
                // A panel holds no topology key: its commands are for the topology the device runs.
                Handle(new Msg { Type = (byte)c.Cmd, Tag = m.Tag, Src = m.Src, Ack = state.TopoKey, Data = data }, from, false);
                Log("MSG_MULTI_CTRL_REQ from {0} (control 0x{1:X}, value {2}): {3} carried out{4}", from, m.Num, act.UpAct.Value, c.Cmd,
                    (byte)c.Cmd == SET_VERTEX && data.Length >= 12 ? string.Format(", processor {0} item {1} now {2}", BitConverter.ToUInt32(data, 0),
                    BitConverter.ToUInt32(data, 4), string.Join(" ", Held(data))) : "");
            }
        }

        /// <summary>The values of a parameter (cmd_data: processor index, item, count, values) as the device holds them.</summary>
        int[] Held(byte[] cmd)
        {
            int[] values;
            if (state.Parameters.TryGetValue(Tuple.Create(BitConverter.ToUInt32(cmd, 0), BitConverter.ToUInt32(cmd, 4)), out values))
                return values;
            // Not written since the topology was loaded: the topology's values, which the request carries.
            return Enumerable.Range(0, (cmd.Length - 12) / 4).Select(i => BitConverter.ToInt32(cmd, 12 + 4 * i)).ToArray();
        }

        /// <summary>The message type asked about, then its parameter (cmd_data) with the values the device holds.</summary>
        void GetParam(Msg m, IPEndPoint from)
        {
            byte[] d = (byte[])m.Data.Clone();
            if (d.Length >= 13)
                Put(d, 13, Held(d.Skip(1).ToArray()));
            Reply(from, m, OK, d);
        }

        /// <summary>Writes values one after another from offset, as far as the data reaches.</summary>
        static void Put(byte[] data, int offset, IEnumerable<int> values)
        {
            foreach (int v in values)
            {
                if (offset + 4 > data.Length)
                    return;
                Msg.Put(data, offset, v);
                offset += 4;
            }
        }
    }
}
