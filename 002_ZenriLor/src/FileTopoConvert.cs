/*
 * Reads and writes a topology file whose whole content is the topomatStruct_t encoding. Reading
 * decodes from offset 0 with FromBytes; writing stores the ToBytes output and replaces any
 * existing file.
 */
using System.IO;

namespace ZenriLor
{
    /// <summary>
    /// 拓扑文件(.dat)与 topomatStruct_t 的转换：文件内容即结构的字节流（与设备下载保存的内容相同）
    /// </summary>
    public static class FileTopoConvert
    {
        public static Topo_S.topomatStruct_t FiletoTopomatStruct(string fileName)
        {
            byte[] data = File.ReadAllBytes(fileName);
            int position = 0;
            Topo_S.topomatStruct_t topomat = default(Topo_S.topomatStruct_t);
            topomat.FromBytes(data, ref position);
            return topomat;
        }

        public static void TopomatToFile(string fileName, ref Topo_S.topomatStruct_t topomat)
        {
            File.WriteAllBytes(fileName, topomat.ToBytes());
        }
    }
}
