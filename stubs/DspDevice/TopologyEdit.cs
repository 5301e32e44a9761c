// Stand-in DSP device: applies parameter writes (SET_VERTEX) to the running topology with the project's own parameter code
// (ZenriLor ParmControl.SetVertexResProc on the topology held as the library's local device), so that a later download
// carries them.
using System;
using System.Net;
using ZenriLor;

namespace DspDevice
{
    public class TopologyEdits
    {
        static readonly IPAddress Local = IPAddress.Parse(SubDevice.VirtualDevIP);
        bool loaded;
        bool dirty;

        /// <summary>Parses a topology (.dat bytes); one that does not parse takes no edits (they are only stored).</summary>
        public void Load(byte[] topology)
        {
            loaded = dirty = false;
            try
            {
                int position = 0;
                Topo_S.topomatStruct_t topomat = default(Topo_S.topomatStruct_t);
                topomat.FromBytes(topology, ref position);
                if (!DataPack.CheckTopoValid(topomat.TopoFileData))
                    return;
                SubDevice.DeleteDevFromList(Local);
                SubDevice.AddLocalDevToList(ref topomat);
                loaded = true;
            }
            catch (Exception e)
            {
                Console.WriteLine("topology not parsed ({0}): parameter writes are kept apart from it", e.Message);
            }
        }

        public void Apply(byte[] cmd)
        {
            SubDevice.devinfo dev;
            if (!loaded || !SubDevice.GetDevInfo(Local, out dev))
                return;
            int position = 0;
            ParmControl.cmd_data data = default(ParmControl.cmd_data);
            data.FromBytes(cmd, ref position);
            if (ParmControl.SetVertexResProc(ref dev.topomatStruct.TopoFileData, Local, data))
                dirty = true;
        }

        /// <summary>The topology's bytes when writes changed it since the last call, else null.</summary>
        public byte[] Flush()
        {
            SubDevice.devinfo dev;
            if (!dirty || !SubDevice.GetDevInfo(Local, out dev))
                return null;
            dirty = false;
            return dev.topomatStruct.ToBytes();
        }
    }
}
