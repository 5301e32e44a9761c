// Stand-in wall panel (--panel TYPE): instead of a DSP device, the process is a wall panel (a device this machine lacks). It
// answers the panel search on the group 230.0.0.13:1179 and the upload and download of its configuration on its own address,
// port 1177, from the configuration it keeps.
using System;
using System.Net;
using System.Text;

namespace DspDevice
{
    public partial class Device
    {
        public static readonly IPEndPoint PanelGroup = new IPEndPoint(IPAddress.Parse("230.0.0.13"), 1179);

        const byte GET_PANEL = 74, GET_PANELCFG = 78, SET_PANELCFG = 80;

        /// <summary>The scene configuration as the program uploaded it; at first none (a scene count of 0).</summary>
        byte[] panelConfig = new byte[2];

        void HandlePanel(Msg m, IPEndPoint from)
        {
            switch (m.Type)
            {
                case GET_PANEL: Reply(from, m, OK, PanelInfo()); break;
                case GET_PANELCFG: Chunked(m, from, panelConfig, 0); break;
                case SET_PANELCFG: Upload(m, from); break;
                default:
                    Log("unhandled {0} from {1}", m, from);
                    break;
            }
        }

        /// <summary>
        /// The search reply: panel type (u16), 8 bound targets of 44 bytes (none), network settings (ip, mask, gateway, warn,
        /// 3 reserved, auth key[16], name[32]), then MAC[6], 2 reserved and serial number[32].
        /// </summary>
        byte[] PanelInfo()
        {
            byte[] b = new byte[2 + 8 * 44 + 64 + 40];
            Msg.Put16(b, 0, config.PanelType);
            int sys = 2 + 8 * 44;
            Array.Copy(config.IP.GetAddressBytes(), 0, b, sys, 4);
            Array.Copy(IPAddress.Parse(config.Mask).GetAddressBytes(), 0, b, sys + 4, 4);
            Array.Copy(IPAddress.Parse(config.Gateway).GetAddressBytes(), 0, b, sys + 8, 4);
            b[sys + 12] = 1;
            Msg.PutText(b, sys + 32, 32, config.Alias, Encoding.UTF8);
            Array.Copy(config.Mac, 0, b, sys + 64, 6);
            Msg.PutText(b, sys + 72, 32, BitConverter.ToString(config.Mac).Replace("-", ""), Encoding.ASCII);
            return b;
        }
    }
}
