// Stand-in DSP device: firmware upgrade, telephone, media player and Dante requests.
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

        /// <summary>After a whole image: the DSP image is written (197), then the upgrade result (201). An image of only zeros is refused.</summary>
        void Upgrade(byte[] image, IPEndPoint to)
        {
            bool ok = image.Any(b => b != 0);
            ThreadPool.QueueUserWorkItem(_ =>
            {
                Thread.Sleep(500);
                lock (locker)
                    Send(to, new Msg { Type = DSP_IMAGE_DOWN_RES, Sub = ok ? OK : FAIL });
                Thread.Sleep(1000);
                lock (locker)
                    Send(to, new Msg { Type = DEV_UPDATE_RES, Sub = ok ? OK : FAIL });
                Log("upgrade {0}", ok ? "done" : "refused");
            });
        }

        void Telephone(Msg m, IPEndPoint from)
        {
            Log("telephone request {0} not handled", m.Sub);
            Reply(from, m, FAIL, null);
        }

        void Player(Msg m, IPEndPoint from)
        {
            Log("player request {0} not handled", m.Sub);
            Reply(from, m, FAIL, null);
        }

        void Dante(Msg m, IPEndPoint from)
        {
            Log("Dante request {0} not handled", m.Sub);
            Msg r = m.Reply(null);
            r.Sub = (byte)(m.Sub + 1);
            Send(from, r);
        }
    }
}
