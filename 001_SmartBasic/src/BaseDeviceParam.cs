/*
 * Base for per-device parameter groups: IP is the manager's current address, and Process ignores
 * packets unless a subclass overrides it.
 */
using static ZenriLor.Protocal;
using System.Net;

namespace Smart.Basic
{
    public class BaseDeviceParam
    {
        public IPAddress IP
        {
            get
            {
                return DevManager.IP;
            }
        }

        public virtual void Process(CorePackData packData) { }
    }
}
