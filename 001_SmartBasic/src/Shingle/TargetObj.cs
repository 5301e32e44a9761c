/*
 * Wraps one bound target with a byte value, a current-panel flag and online/timeout tracking, and
 * exposes a network endpoint built from the binding's IP and port.
 */
using ZenriLor;
using System.Net;

namespace Smart.Basic.Shingle
{
    public class TargetObj
    {
        public Panel_Bind_t Target;
        public byte Value;
        public bool IsCurrentPanel;
        IPEndPoint addr;
        /// <summary>
        /// 判断设备是否在线
        /// </summary>
        public bool IsOnline;
        /// <summary>
        /// 超时次数
        /// </summary>
        public int TimeOut;

        public IPEndPoint Addr
        {
            get
            {
                // Built on first read and then cached, so later changes to Target's IP or port do
                // not change the endpoint.
                if (addr == null)
                    addr = new IPEndPoint(new IPAddress(Target.IP), (int)Target.Port);
                return addr;
            }
        }

        public TargetObj(Panel_Bind_t bind, byte value)
        {
            this.Target = bind;
            this.Value = value;
        }
    }
}
