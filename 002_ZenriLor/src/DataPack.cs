/*
 * Converts values to and from the byte layout used by the panel and topology structures. It also
 * computes a CRC-32 and checks that a topology graph is consistent. ToBytes and the private
 * ToStruct mirror each other: IStruct types serialise themselves, arrays are joined element by
 * element, enums travel as their underlying integer, primitives go through BitConverter, and
 * anything else is marshalled by its struct layout. The IStruct types call back into ToBytes,
 * ToStruct, ToArray and CombineByte, and pass one shared position through nested decodes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 结构体与字节流的转换（小端，按结构布局编组），CRC 计算与拓扑校验
    /// </summary>
    public static class DataPack
    {
        /// <summary>
        /// IStruct 按自身 ToBytes；数组为各元素依次拼接；其余按结构布局编组
        /// </summary>
        public static byte[] ToBytes(object obj)
        {
            // A null object contributes no bytes, so a null field or array element simply drops
            // out of the stream.
            if (obj == null)
                return new byte[0];
            // The same array instance is returned, so changing the result changes the source.
            if (obj is byte[])
                return (byte[])obj;
            if (obj is IStruct)
                return ((IStruct)obj).ToBytes();
            // Each element goes back through ToBytes, so the result has no count or separator;
            // callers write any count themselves.
            if (obj is Array)
            {
                List<byte[]> items = new List<byte[]>();
                foreach (object item in (Array)obj)
                    items.Add(ToBytes(item));
                return CombineByte(items.ToArray());
            }
            Type type = obj.GetType();
            // Enums become their underlying integer first, so the TypeCode switch picks the right
            // width; a byte-backed enum becomes one byte.
            if (type.IsEnum)
                obj = Convert.ChangeType(obj, Enum.GetUnderlyingType(type));
            // BitConverter uses the machine's byte order; bool is written as one byte, 1 or 0.
            switch (Type.GetTypeCode(obj.GetType()))
            {
                case TypeCode.Boolean: return new byte[] { (byte)((bool)obj ? 1 : 0) };
                case TypeCode.Byte: return new byte[] { (byte)obj };
                case TypeCode.SByte: return new byte[] { unchecked((byte)(sbyte)obj) };
                case TypeCode.Int16: return BitConverter.GetBytes((short)obj);
                case TypeCode.UInt16: return BitConverter.GetBytes((ushort)obj);
                case TypeCode.Int32: return BitConverter.GetBytes((int)obj);
                case TypeCode.UInt32: return BitConverter.GetBytes((uint)obj);
                case TypeCode.Int64: return BitConverter.GetBytes((long)obj);
                case TypeCode.UInt64: return BitConverter.GetBytes((ulong)obj);
                case TypeCode.Single: return BitConverter.GetBytes((float)obj);
                case TypeCode.Double: return BitConverter.GetBytes((double)obj);
            }
            // Other types are copied through unmanaged memory by their StructLayout, so Pack and
            // MarshalAs set the size; finally frees the memory even if marshalling throws.
            int size = Marshal.SizeOf(obj);
            byte[] data = new byte[size];
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, data, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return data;
        }

        /// <summary>
        /// 从 data 的开头解码；数据不足时缺少的部分按 0 处理
        /// </summary>
        public static object ToStruct(byte[] data, Type type)
        {
            int position = 0;
            return ToStruct(data, type, ref position);
        }

        public static T ToStruct<T>(byte[] data)
        {
            return (T)ToStruct(data, typeof(T));
        }

        public static T ToStruct<T>(byte[] data, ref int position)
        {
            return (T)ToStruct(data, typeof(T), ref position);
        }

        /// <summary>
        /// 按 byteLen 字节可容纳的元素个数解码数组
        /// </summary>
        public static T[] ToArray<T>(byte[] data, uint byteLen)
        {
            // The count is byteLen divided by the marshalled size of T, rounded down: 10 bytes of
            // Int32 give 2 elements and the last 2 bytes are ignored.
            int position = 0;
            return ToArray<T>(data, ref position, (int)(byteLen / SizeOf(typeof(T))));
        }

        public static T[] ToArray<T>(byte[] data, ref int position, int count)
        {
            // A negative count gives an empty array instead of an exception.
            T[] array = new T[count < 0 ? 0 : count];
            for (int i = 0; i < array.Length; i++)
                array[i] = (T)ToStruct(data, typeof(T), ref position);
            return array;
        }

        public static byte[] CombineByte(params byte[][] arrays)
        {
            int length = 0;
            foreach (byte[] a in arrays)
                length += a == null ? 0 : a.Length;
            byte[] result = new byte[length];
            int offset = 0;
            foreach (byte[] a in arrays)
            {
                if (a == null)
                    continue;
                Buffer.BlockCopy(a, 0, result, offset, a.Length);
                offset += a.Length;
            }
            return result;
        }

        private static uint[] crcTable;

        /// <summary>
        /// CRC-32（多项式 0xEDB88320）, 计算 data 的前 len 个字节
        /// </summary>
        public static uint CalCrc32(byte[] data, uint len)
        {
            // The table is filled in a local array and stored in one assignment. A concurrent
            // caller therefore sees either null, and builds an identical table, or a complete one.
            if (crcTable == null)
            {
                uint[] table = new uint[256];
                for (uint n = 0; n < 256; n++)
                {
                    uint c = n;
                    for (int k = 0; k < 8; k++)
                        c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                    table[n] = c;
                }
                crcTable = table;
            }
            // The caller's len is clamped to the array, so asking for 100 bytes of a 40-byte array
            // hashes 40.
            uint crc = 0xFFFFFFFF;
            int count = (int)Math.Min(len, (uint)data.Length);
            for (int i = 0; i < count; i++)
                crc = crcTable[(crc ^ data[i]) & 0xFF] ^ (crc >> 8);
            return crc ^ 0xFFFFFFFF;
        }

        /// <summary>
        /// 拓扑是否自洽：各数量与数组长度一致，连接两端都是存在的顶点（-1 为未连接）
        /// </summary>
        public static bool CheckTopoValid(Topo_S.topoGraph_t topo)
        {
            // Any missing array fails first, which also keeps the Length reads below off null.
            if (topo.DevArray == null || topo.DspArray == null || topo.VertexArray == null || topo.TopoMatrix == null)
                return false;
            if (topo.TotalDevNum != topo.DevArray.Length || topo.TotalDspNum != topo.DspArray.Length
                || topo.TotalVexNum != topo.VertexArray.Length || topo.ElementNum != topo.TopoMatrix.Length)
                return false;
            foreach (Topo_S.CmpElement element in topo.TopoMatrix)
            {
                if (element.Position == null)
                    return false;
                foreach (Topo_S.ChannelPos_t pos in element.Position)
                {
                    // Valid indexes run from -1 (unconnected) to TotalVexNum - 1; with 5 vertices,
                    // -1 through 4 pass and 5 fails.
                    if (pos.VertexIndex < -1 || pos.VertexIndex >= topo.TotalVexNum)
                        return false;
                }
            }
            return true;
        }

        private static int SizeOf(Type type)
        {
            if (type.IsEnum)
                type = Enum.GetUnderlyingType(type);
            // bool counts as 1 byte to match ToBytes; Marshal.SizeOf(typeof(bool)) would report 4.
            if (type == typeof(bool))
                return 1;
            return Marshal.SizeOf(type);
        }

        private static object ToStruct(byte[] data, Type type, ref int position)
        {
            // IStruct types are created with their parameterless constructor and decode
            // themselves, advancing position by however many bytes they use.
            if (typeof(IStruct).IsAssignableFrom(type))
            {
                IStruct item = (IStruct)Activator.CreateInstance(type);
                item.FromBytes(data, ref position);
                return item;
            }
            int size = SizeOf(type);
            // The buffer is zero-filled and at least 8 bytes, so bytes missing from a short stream
            // read as 0.
            byte[] buffer = new byte[Math.Max(size, 8)];
            // Only bytes actually present are copied. Reading an Int32 at position 2 of a 3-byte
            // array copies one byte, gives that byte as the value, and moves position to 6.
            int available = data == null ? 0 : Math.Max(0, Math.Min(size, data.Length - position));
            if (available > 0)
                Buffer.BlockCopy(data, position, buffer, 0, available);
            // Position always advances by the full size, even past the end, so later fields of a
            // truncated stream decode as zero instead of shifting.
            position += size;
            Type baseType = type.IsEnum ? Enum.GetUnderlyingType(type) : type;
            object value;
            switch (Type.GetTypeCode(baseType))
            {
                case TypeCode.Boolean: value = buffer[0] != 0; break;
                case TypeCode.Byte: value = buffer[0]; break;
                case TypeCode.SByte: value = unchecked((sbyte)buffer[0]); break;
                case TypeCode.Int16: value = BitConverter.ToInt16(buffer, 0); break;
                case TypeCode.UInt16: value = BitConverter.ToUInt16(buffer, 0); break;
                case TypeCode.Int32: value = BitConverter.ToInt32(buffer, 0); break;
                case TypeCode.UInt32: value = BitConverter.ToUInt32(buffer, 0); break;
                case TypeCode.Int64: value = BitConverter.ToInt64(buffer, 0); break;
                case TypeCode.UInt64: value = BitConverter.ToUInt64(buffer, 0); break;
                case TypeCode.Single: value = BitConverter.ToSingle(buffer, 0); break;
                case TypeCode.Double: value = BitConverter.ToDouble(buffer, 0); break;
                default:
                    IntPtr ptr = Marshal.AllocHGlobal(size);
                    try
                    {
                        Marshal.Copy(buffer, 0, ptr, size);
                        return Marshal.PtrToStructure(ptr, type);
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(ptr);
                    }
            }
            // Enum results are rebuilt from the decoded integer, so an undefined value comes back
            // as that number cast to the enum.
            return type.IsEnum ? Enum.ToObject(type, value) : value;
        }
    }
}
