/*
 * Encodes scenes as a 2-byte count, a table of Scene_Info entries and then the scene bodies. Each
 * table entry holds its scene's offset from the start of the configuration and the scene's length.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 面板配置：场景数、场景信息表(Scene_Info)、各场景
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_Cfg_t : IStruct
    {
        /// <summary>
        /// 场景列表
        /// </summary>
        public Panel_Scene_t[] Scenes;

        public Panel_Cfg_t(Panel_Scene_t[] scenes)
        {
            Scenes = scenes;
        }

        /// <summary>
        /// 配置序列化后的字节数
        /// </summary>
        public int Size
        {
            get { return ToBytes().Length; }
        }

        /// <summary>
        /// 结构化转换为byte[]
        /// </summary>
        public Byte[] ToBytes()
        {
            Panel_Scene_t[] scenes = Scenes ?? new Panel_Scene_t[0];
            List<Byte[]> table = new List<Byte[]> { DataPack.ToBytes((UInt16)scenes.Length) };
            List<Byte[]> bodies = new List<Byte[]>();
            // The first body follows the count and the whole table: with 2 scenes and an s-byte
            // Scene_Info it starts at 2 + 2s. Each later offset adds the previous body's length.
            int offset = 2 + scenes.Length * Marshal.SizeOf(typeof(Scene_Info));
            foreach (Panel_Scene_t scene in scenes)
            {
                Byte[] body = scene.ToBytes();
                table.Add(DataPack.ToBytes(new Scene_Info { Scene_Offset = (UInt16)offset, Scene_Size = (UInt16)body.Length }));
                bodies.Add(body);
                offset += body.Length;
            }
            table.AddRange(bodies);
            return DataPack.CombineByte(table.ToArray());
        }

        /// <summary>
        /// 从byte[]中解码
        /// </summary>
        public void FromBytes(Byte[] data, ref int position)
        {
            // Offsets are relative to where this configuration begins, so start is kept to seek to
            // each scene; Scene_Size is not used when decoding.
            int start = position;
            int num = DataPack.ToStruct<UInt16>(data, ref position);
            Scene_Info[] infos = DataPack.ToArray<Scene_Info>(data, ref position, num);
            Scenes = new Panel_Scene_t[num];
            for (int i = 0; i < num; i++)
            {
                // After the loop, position sits at the end of the last scene in table order; with
                // zero scenes it stays just past the count.
                position = start + infos[i].Scene_Offset;
                Scenes[i].FromBytes(data, ref position);
            }
        }
    }
}
