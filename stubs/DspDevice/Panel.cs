// Stand-in wall panel (--panel TYPE): instead of a DSP device, the process is a wall panel (a device this machine lacks). It
// answers the panel search on the group 230.0.0.13:1179 and, on its own address, port 1177, the upload and download of its
// configuration, its network settings and device information (kept, and reported in the search reply), its bind list (kept,
// read back and reported in the search reply) and the upload of an image (kept), from what it keeps.
using System;
using System.Linq;
using System.Net;
using System.Text;

namespace DspDevice
{
    public partial class Device
    {
        public static readonly IPEndPoint PanelGroup = new IPEndPoint(IPAddress.Parse("230.0.0.13"), 1179);

        const byte GET_PANEL_LIST = 68, BIND_PANEL = 70, GET_PANEL = 74, SET_PANEL = 76, GET_PANELCFG = 78, SET_PANELCFG = 80,
            SET_PANELDEV = 88, PANEL_UPDATE = 92;
        /// <summary>Where the search reply holds the bound targets (8 of 44 bytes), the network settings (64) and the device information (40).</summary>
        const int TARGETS = 2, SYS = TARGETS + 8 * 44, DEV = SYS + 64;

        /// <summary>The scene configuration as the program uploaded it; at first none (a scene count of 0).</summary>
        byte[] panelConfig = new byte[2];
        /// <summary>What the panel keeps of itself, as its search reply carries it (see PanelInfo).</summary>
        byte[] panelInfo;
        /// <summary>The image last uploaded; at first none.</summary>
        byte[] panelImage;

        void HandlePanel(Msg m, IPEndPoint from)
        {
            switch (m.Type)
            {
                case GET_PANEL: Reply(from, m, OK, PanelInfo()); break;
                case GET_PANEL_LIST: Reply(from, m, OK, PanelInfo().Skip(TARGETS).Take(8 * 44).ToArray()); break;
                case BIND_PANEL: Keep(m, from, TARGETS, 8 * 44, true); break;
                case SET_PANEL:
                    // A panel takes no address that is not a host's (0.x.x.x, multicast, broadcast); a new one it moves to.
                    if (Keep(m, from, SYS, 64, m.Data.Length > 0 && m.Data[0] != 0 && m.Data[0] < 224))
                        MoveTo(new IPAddress(m.Data.Take(4).ToArray()).ToString());
                    break;
                case SET_PANELDEV: Keep(m, from, DEV, 40, true); break;
                case GET_PANELCFG: Chunked(m, from, panelConfig, 0); break;
                case SET_PANELCFG:
                case PANEL_UPDATE: Upload(m, from); break;
                default:
                    Log("unhandled {0} from {1}", m, from);
                    break;
            }
        }

        /// <summary>Keeps a part of the search reply as the request gives it, unless it is short or not valid, and answers with that part.</summary>
        bool Keep(Msg m, IPEndPoint from, int offset, int size, bool valid)
        {
            bool ok = valid && m.Data.Length >= size;
            if (ok)
                Array.Copy(m.Data, 0, PanelInfo(), offset, size);
            Reply(from, m, ok ? OK : FAIL, PanelInfo().Skip(offset).Take(size).ToArray());
            return ok;
        }

        /// <summary>
        /// The search reply: panel type (u16), 8 bound targets of 44 bytes (at first none), network settings (ip, mask, gateway, warn,
        /// 3 reserved, auth key[16], name[32]), then MAC[6], 2 reserved and serial number[32]; at first from the command line.
        /// </summary>
        byte[] PanelInfo()
        {
            if (panelInfo != null)
                return panelInfo;
            byte[] b = new byte[DEV + 40];
            Msg.Put16(b, 0, config.PanelType);
            Array.Copy(config.IP.GetAddressBytes(), 0, b, SYS, 4);
            Array.Copy(IPAddress.Parse(config.Mask).GetAddressBytes(), 0, b, SYS + 4, 4);
            Array.Copy(IPAddress.Parse(config.Gateway).GetAddressBytes(), 0, b, SYS + 8, 4);
            b[SYS + 12] = 1;
            Msg.PutText(b, SYS + 32, 32, config.Alias, Encoding.UTF8);
            Array.Copy(config.Mac, 0, b, DEV, 6);
            Msg.PutText(b, DEV + 8, 32, BitConverter.ToString(config.Mac).Replace("-", ""), Encoding.ASCII);
            return panelInfo = b;
        }
    }
}
