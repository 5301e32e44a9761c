/*
 * Applies single-parameter commands to the stored processing attributes of a topology graph, and
 * packs such commands into bytes. A cmd_data command carries a processor index, an item number and
 * an int array. SetVertexResProc finds the vertex whose PIndex matches and decodes its ProcrAttr
 * bytes into the struct for that processor type. It then edits the field chosen by the item and
 * writes the struct back with SetAttribute. Some bypass, invert, type and routing changes move a
 * local ratio, which is added to DspRatio1 or DspRatio2 of the device info for the address,
 * according to the vertex's DspIndex.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Net;
using ZenriLor;

namespace ZenriLor
{
    /// <summary>
    /// Holds only static members and nested types, so no state is kept between calls.
    /// </summary>
    public class ParmControl
    {
        /// <summary>
        /// Command payload, laid out in sequence with 4-byte packing: a fixed header of three uints
        /// followed by a variable number of 32-bit values. The header's length field counts values,
        /// not bytes. The constructor sets it from the array, and FromBytes accepts it only after
        /// checking it against the bytes that remain.
        /// </summary>
        [StructLayout(LayoutKind.Sequential,Pack=4)]
        public struct cmd_data : IStruct
        {
            /// <summary>
            /// Fixed part of a command. With three uints and 4-byte packing, Marshal.SizeOf gives
            /// 12 bytes, which is the offset Locator reports for the first value.
            /// </summary>
            public struct Header : IHeader
            {
                /// <summary>
                /// Processor index. SetVertexResProc compares its low 16 bits with each vertex's
                /// PIndex.
                /// </summary>
                public uint index;
                /// <summary>
                /// Selects which field of the processor a command changes; the same number means
                /// different things for different processor types.
                /// </summary>
                public uint item;
                /// <summary>
                /// Number of int values that follow the header, not a byte count.
                /// </summary>
                public uint length;
            }

            /// <summary>
            /// Backing store for the index, item and length properties, so the serialized header
            /// and the property values cannot drift apart.
            /// </summary>
            public Header header;

            /// <summary>
            /// Pass-through to header.index. The item and length properties below follow the same
            /// pattern.
            /// </summary>
            public uint index
            {
                get { return header.index; }
                set { header.index = value; }
            }
            public uint item
            {
                get { return header.item; }
                set { header.item = value; }
            }
            public uint length
            {
                get { return header.length; }
                set { header.length = value; }
            }
            /// <summary>
            /// Values follow the header as 4-byte ints in BitConverter's byte order. How many a
            /// handler reads depends on the item: one for a plain setter, two for slot plus value,
            /// three when the value sits in value[2], and seven for a meter band entry.
            /// </summary>
            public int[] value;

            /// <summary>
            /// Tells where the values sit in a serialized command: they start right after the
            /// 12-byte header and span length times 4 bytes. A command with 3 values gives Offset
            /// 12 and Length 12. A new Locator is built on each read.
            /// </summary>
            public Locator Locator
            {
                get
                {
                    return new Locator()
                    {
                        Offset = Marshal.SizeOf(typeof(Header)),
                        Length = (int)length * 4,
                    };
                }
            }

            /// <summary>
            /// Builds a command from a value array and takes length from val.Length, so a null
            /// array throws here and an empty one gives length 0. Only the array reference is
            /// stored, so later changes to val show through value.
            /// </summary>
            public cmd_data(uint procIndex, uint procItem, int[] val)
            {
                this.header = new Header();
                this.value = val;
                index = procIndex;
                item = procItem;
                length = (uint)val.Length;
            }

            /// <summary>
            /// Serializes the header through DataPack, then appends each value as four bytes, one
            /// CombineByte call per value. For length 3 the result is the header bytes plus 12.
            /// header.length is not recomputed here, so it must already equal value.Length for
            /// FromBytes to read the output back.
            /// </summary>
            public byte[] ToBytes()
            {
                byte[] ret = DataPack.ToBytes(this.header);
                for (int i = 0; i < value.Length; i++)
                {
                    ret = DataPack.CombineByte(ret, BitConverter.GetBytes(value[i]));
                }
                return ret;
            }

            /// <summary>
            /// Reads a command that starts at position and leaves position just past the last
            /// value. The values are read from wherever position stands after DataPack.ToStruct
            /// returns, so that call is expected to move position past the header.
            /// </summary>
            public void FromBytes(byte[] data, ref int position)
            {
                this.header = DataPack.ToStruct<Header>(data, ref position);
                // Rejects a header that claims more values than the remaining bytes can hold.
                // Example: a 20-byte buffer with position 12 after the header leaves 8 bytes, room
                // for 2 values, so a length of 3 throws. Math.Max holds the count at zero, not a
                // negative number, when position is already past the end.
                if (this.header.length > (uint)Math.Max(0, data.Length - position) / sizeof(Int32))
                    throw new ArgumentException("Value count exceeds the available data.");
                // The array is sized from the checked count. The loop below reads the same count
                // through the length property, which reads header.length.
                this.value = new int[this.header.length];
                for (int i = 0; i < length; i++)
                {
                    // Each value is four bytes at position, decoded in BitConverter's byte order,
                    // the mirror of ToBytes.
                    value[i] = BitConverter.ToInt32(data, position);
                    position += sizeof(Int32);
                }
            }
        };

        /// <summary>
        /// Bounds check used before indexed writes. It takes a long, so callers can pass an int
        /// taken from a command or a uint plus int sum without wrapping. A null array, a negative
        /// index, or an index at or past Length gives false. For a 4-element array, 3 passes, while
        /// 4 and -1 fail.
        /// </summary>
        private static bool IsValidIndex(Array arr, long idx)
        {
            return arr != null && idx >= 0 && idx < arr.Length;
        }

        /// <summary>
        /// Applies one command to the attribute block of one vertex and adds any resulting ratio
        /// change to the device info for ip. Returns false only when a graph array is null or no
        /// vertex matches with a valid type. Otherwise it returns true, even when the type or item
        /// has no case and nothing changes.
        /// </summary>
        public static bool SetVertexResProc(ref Topo_S.topoGraph_t topo, IPAddress ip, cmd_data cmddata)
        {
            // Both arrays are required; without them the method returns false before it searches
            // or fetches device info.
            if (topo.VertexArray == null || topo.TopoMatrix == null)
            {
                return false;
            }

            // Linear search for the first vertex whose PIndex equals the command index cast to
            // ushort, so only the low 16 bits count: index 65537 matches PIndex 1. If two vertices
            // share a PIndex, the earlier one is used.
            int cmdindex = -1;
            tagProcerType ProcrType = tagProcerType.emInvalid;
            for (int i = 0; i < topo.VertexArray.Length; i++)
            {
                if (topo.VertexArray[i].PIndex == (ushort)cmddata.index)
                {
                    ProcrType = (tagProcerType)topo.VertexArray[i].PType;
                    cmdindex = i;
                    break;
                }
            }
            // A vertex whose PType equals emInvalid is treated the same as no match, so no
            // attribute or ratio is touched.
            if (ProcrType == tagProcerType.emInvalid || cmdindex == -1)
            {
                return false;
            }

            // Device info for ip is fetched before any edit. Its DspRatio fields receive the
            // accumulated ratio at the end of the method.
            SubDevice.devinfo devinfo;
            SubDevice.GetDevInfo(ip, out devinfo);

            // Signed running total of the ratio changes this command causes. It moves only for
            // bypass, invert, signal type and mixer routing items, and only when the stored value
            // actually changes. Sending the same command twice therefore moves it once. For every
            // other item it stays 0, and the final addition changes nothing.
            int ratio = 0;

            // Each case has the same shape: decode the vertex's ProcrAttr bytes into the struct
            // for that type, change one field chosen by cmddata.item, and write the whole struct
            // back with SetAttribute. emSystemMute, emSplitter, emRoutewayout, emRoutewayin and
            // emCrossorFilter have no case, so they fall through with no change.
            switch (ProcrType)
            {
                // Accepts only item 0 (MixGainPara.MGA_Gain): value[0] picks the input and
                // value[1] is the gain, cut to short, so 70000 is stored as 4464. Any other item
                // writes the struct back as it was read.
                case tagProcerType.emMixerGain:
                    {
                        Topo_S.MixerGain_t mgainCtrl = new Topo_S.MixerGain_t(0);
                        // The struct decoded from the vertex replaces the freshly built one, so
                        // edits start from the current stored state and not from defaults.
                        mgainCtrl = (Topo_S.MixerGain_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.MixerGain_t));

                        uint item = cmddata.item;
                        if (item == 0 && IsValidIndex(mgainCtrl.InputGain, cmddata.value[0]))
                        {
                            mgainCtrl.InputGain[cmddata.value[0]] = (short)cmddata.value[1];
                        }
                        // Write-back runs for every item, so the attribute bytes are rewritten
                        // even when no field changed.
                        topo.VertexArray[cmdindex].SetAttribute(mgainCtrl);
                    }
                    break;
                // Group item numbers match eGroupCtrlPara: 1 channel membership, 2 gain value, 3
                // name, 4 mute, 5 step, 128 type. None of them moves ratio.
                case tagProcerType.emGroup:
                    {
                        Topo_S.GroupCtrl_t groupCtrl = new Topo_S.GroupCtrl_t(0);
                        groupCtrl = (Topo_S.GroupCtrl_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.GroupCtrl_t));

                        uint item = cmddata.item;
                        switch (item)
                        {
                            case 1:
                                {//包含的音频通道
                                    // value[0] is the slot in procID and value[1] the byte stored
                                    // there. A slot out of range is skipped with no error.
                                    if (IsValidIndex(groupCtrl.procID, cmddata.value[0]))
                                        groupCtrl.procID[cmddata.value[0]] = (byte)cmddata.value[1];
                                }
                                break;
                            case 128:
                                {//分组类型
                                    groupCtrl.type = cmddata.value[0];
                                }
                                break;
                            case 2:
                                {//增益
                                    groupCtrl.gainValue = cmddata.value[0];
                                }
                                break;
                            case 3:
                                {//设置组名称
                                    // The name arrives packed four bytes per int, so min is the
                                    // byte count: 3 ints give 12 bytes.
                                    int min = cmddata.value.Length * Marshal.SizeOf(typeof(Int32));

                                    byte[] tmpArr = new byte[min];
                                    for (int i = 0; i < cmddata.value.Length; i++)
                                    {
                                        byte[] tmp = System.BitConverter.GetBytes(cmddata.value[i]);
                                        Buffer.BlockCopy(tmp, 0, tmpArr, i * Marshal.SizeOf(typeof(Int32)), tmp.Length);
                                    }

                                    // At most name.Length - 1 bytes are copied, so there is always
                                    // room for the terminator. For a 32-byte field, 3 ints copy 12
                                    // bytes and put 0 at index 12, while 8 or more ints copy 31
                                    // bytes and put 0 at index 31. Bytes after the terminator keep
                                    // their old content.
                                    int NewMin = groupCtrl.name.Length > min ? min : (groupCtrl.name.Length - 1);
                                    Array.Copy(tmpArr, 0, groupCtrl.name, 0, NewMin);
                                    groupCtrl.name[NewMin] = 0x0;
                                }
                                break;
                            case 4:
                                {//设置Mute
                                    groupCtrl.Mute = (byte)cmddata.value[0];
                                }
                                break;
                            case 5:
                                {//设置步长
                                    groupCtrl.step = cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(groupCtrl);
                    }
                    break;
                // DCA vertices use the same item numbers as groups, except that item 2 sets
                // gainPercent instead of gainValue.
                case tagProcerType.emDCA:
                    {
                        Topo_S.DCACtrl_t DCACtrl = new Topo_S.DCACtrl_t(0);
                        DCACtrl = (Topo_S.DCACtrl_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.DCACtrl_t));

                        uint item = cmddata.item;
                        switch (item)
                        {
                            case 1:
                                {//包含的音频通道
                                    // Same slot and value layout as the group membership item:
                                    // value[0] is the slot and value[1] the byte.
                                    if (IsValidIndex(DCACtrl.procID, cmddata.value[0]))
                                        DCACtrl.procID[cmddata.value[0]] = (byte)cmddata.value[1];
                                }
                                break;
                            case 128:
                                {//分组类型
                                    DCACtrl.type = cmddata.value[0];
                                }
                                break;
                            case 2:
                                {//增益百分比
                                    DCACtrl.gainPercent = cmddata.value[0];
                                }
                                break;
                            case 3:
                                {//设置组名称
                                    int min = cmddata.value.Length * Marshal.SizeOf(typeof(Int32));

                                    byte[] tmpArr = new byte[min];
                                    for (int i = 0; i < cmddata.value.Length; i++)
                                    {
                                        byte[] tmp = System.BitConverter.GetBytes(cmddata.value[i]);
                                        Buffer.BlockCopy(tmp, 0, tmpArr, i * Marshal.SizeOf(typeof(Int32)), tmp.Length);
                                    }

                                    // Same truncation and terminator rule as the group name: the
                                    // copy never fills the last byte of the field.
                                    int NewMin = DCACtrl.name.Length > min ? min : (DCACtrl.name.Length - 1);
                                    Array.Copy(tmpArr, 0, DCACtrl.name, 0, NewMin);
                                    DCACtrl.name[NewMin] = 0x0;
                                }
                                break;
                            case 4:
                                {//设置Mute
                                    DCACtrl.Mute = (byte)cmddata.value[0];
                                }
                                break;
                            case 5:
                                {//设置步长
                                    DCACtrl.step = cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(DCACtrl);
                    }
                    break;
                // Output items map through OutputCtrlpara. OUT_SystemMute and OUT_USB have no case
                // and leave the struct as read.
                case tagProcerType.emOutputCtrl:
                    {
                        Topo_S.OutputCtrl_t outctl = new Topo_S.OutputCtrl_t(0);
                        outctl = (Topo_S.OutputCtrl_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.OutputCtrl_t));

                        uint item = cmddata.item;
                        switch ((OutputCtrlpara)item)
                        {
                            case OutputCtrlpara.OUT_Mute:
                                {
                                    outctl.Mute = (byte)cmddata.value[0];
                                }
                                break;
                            case OutputCtrlpara.OUT_Inverted:
                                {
                                    // Inverted moves ratio only on a real change. Switching to 1
                                    // adds 20 and switching to any other byte subtracts 20: 0 to 1
                                    // gives +20, and 1 to 0 gives -20.
                                    if (outctl.Inverted != (byte)cmddata.value[0])
                                    {
                                        outctl.Inverted = (byte)cmddata.value[0];
                                        if (outctl.Inverted == 1) ratio += 20;
                                        else ratio -= 20;
                                    }
                                }
                                break;
                            case OutputCtrlpara.OUT_Tel_Ctrl:
                                {
                                    // Stored as the full int, with no narrowing.
                                    outctl.tel_Ctrl = cmddata.value[0];
                                }
                                break;
                            case OutputCtrlpara.OUT_ChanGain:
                                {
                                    outctl.ChanGain = cmddata.value[0];
                                }
                                break;
                            case OutputCtrlpara.OUT_ValidChanGain:
                                {
                                    outctl.validGain = cmddata.value[0];
                                }
                                break;
                            case OutputCtrlpara.OUT_GAIN_PRE:
                                {
                                    outctl.Ispre = cmddata.value[0];
                                }
                                break;
                            case OutputCtrlpara.OUT_Sensity:
                                {
                                    outctl.Sensitivity = cmddata.value[0];
                                }
                                break;
                            case OutputCtrlpara.OUT_Gain_Adj:
                                {
                                    // Relative step in units of 100, clamped to the range -7200 to
                                    // 1200. A ChanGain of 1000 with value 3 becomes 1300 and is
                                    // clamped to 1200. From 0, value -90 gives -9000, which is
                                    // raised to -7200.
                                    outctl.ChanGain += cmddata.value[0] * 100;
                                    if (outctl.ChanGain > 1200) outctl.ChanGain = 1200;
                                    else if (outctl.ChanGain < -7200) outctl.ChanGain = -7200;
                                }
                                break;
                            case OutputCtrlpara.OUT_Gain_Adj2:
                                {
                                    // Same clamp as OUT_Gain_Adj, but the step is added as given:
                                    // value 50 moves ChanGain by 50, not 5000.
                                    outctl.ChanGain += cmddata.value[0];
                                    if (outctl.ChanGain > 1200) outctl.ChanGain = 1200;
                                    else if (outctl.ChanGain < -7200) outctl.ChanGain = -7200;
                                }
                                break;
                            case OutputCtrlpara.OUT_Alias:
                                {
                                    // Alias text uses the same packing, truncation and terminator
                                    // rule as the group name.
                                    int min = cmddata.value.Length * Marshal.SizeOf(typeof(Int32));

                                    byte[] tmpArr = new byte[min];
                                    for (int i = 0; i < cmddata.value.Length; i++)
                                    {
                                        byte[] tmp = System.BitConverter.GetBytes(cmddata.value[i]);
                                        Buffer.BlockCopy(tmp, 0, tmpArr, i * Marshal.SizeOf(typeof(Int32)), tmp.Length);
                                    }

                                    int NewMin = outctl.OutputAlias.Length > min ? min : (outctl.OutputAlias.Length - 1);
                                    Array.Copy(tmpArr, 0, outctl.OutputAlias, 0, NewMin);
                                    outctl.OutputAlias[NewMin] = 0x0;
                                }
                                break;
                            case OutputCtrlpara.OUT_MaxGain:
                                    {
                                        // Stored as given. The adjust items above clamp against
                                        // the fixed bounds 1200 and -7200, not against these
                                        // fields.
                                        outctl.ChanGain_Max = cmddata.value[0];
                                    }
                                    break;
                            case OutputCtrlpara.OUT_MinGain:
                                    {
                                        outctl.ChanGain_Min = cmddata.value[0];
                                    }
                                    break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(outctl);
                    }
                    break;
                // Input items map through eInputCtlPara. IN_Fade_Delay, IN_Mute_Delay, the two
                // expand items, IN_ChangeMusicNum, IN_Mute_Delay and the items from 128 have no
                // case.
                case tagProcerType.emInputCtrl:
                    {
                        Topo_S.InputCtrl_t inctl = new Topo_S.InputCtrl_t(0);
                        inctl = (Topo_S.InputCtrl_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.InputCtrl_t));

                        uint item = cmddata.item;
                        switch ((eInputCtlPara)item)
                        {
                            case eInputCtlPara.IN_ChanGain:
                                {
                                    inctl.ChanGain = cmddata.value[0];
                                }
                                break;
                            case eInputCtlPara.IN_ValidChanGain:
                                {
                                    inctl.validGain = cmddata.value[0];
                                }
                                break;
                            case eInputCtlPara.IN_Inverted:
                                {
                                    // Same ratio rule as the output Inverted item: plus 20 on a
                                    // change to 1, minus 20 on a change to anything else.
                                    if (inctl.Inverted != (byte)cmddata.value[0])
                                    {
                                        inctl.Inverted = (byte)cmddata.value[0];
                                        if (inctl.Inverted == 1) ratio += 20;
                                        else ratio -= 20;
                                    }
                                }
                                break;
                            case eInputCtlPara.IN_IType:
                                {
                                    inctl.IType = (byte)cmddata.value[0];
                                }
                                break;
                            case eInputCtlPara.IN_GAIN_PRE:
                                {
                                    inctl.Ispre = cmddata.value[0];
                                }
                                break;
                            case eInputCtlPara.IN_LineAttr_Sensitivity:
                                {
                                    // Narrowed to sbyte, which keeps the low 8 bits as a signed
                                    // value, so 200 is stored as -56.
                                    inctl.IHWAttr.LineAttr.Sensitivity = (sbyte)cmddata.value[0];
                                }
                                break;
                            case eInputCtlPara.IN_LineAttr_Trim:
                                {
                                    inctl.IHWAttr.LineAttr.Trim = cmddata.value[0];
                                }
                                break;
                            case eInputCtlPara.IN_PANNEL_VOICE:
                                {
                                    inctl.pannel_voice = (int)cmddata.value[0];
                                }
                                break;
                            case eInputCtlPara.IN_Ispitch:
                                {
                                    inctl.ispitch = (byte)cmddata.value[0];
                                }
                                break;
                            case eInputCtlPara.IN_pitchParam:
                                {
                                    // Narrowed to ushort, which keeps the low 16 bits.
                                    inctl.pitchparm = (ushort)cmddata.value[0];
                                }
                                break;
                            case eInputCtlPara.IN_Tel_Ctrl:
                                {
                                    inctl.tel_Ctrl = cmddata.value[0];
                                }
                                break;
                            case eInputCtlPara.IN_MicAttr_Gain:
                                {
                                    inctl.IHWAttr.MicAttr.Gain = cmddata.value[0];
                                }
                                break;
                            case eInputCtlPara.IN_MicAttr_Phant:
                                {
                                    inctl.IHWAttr.MicAttr.Phant = (byte)cmddata.value[0];
                                }
                                break;
                            case eInputCtlPara.IN_Mute:
                                {
                                    inctl.Mute = (byte)cmddata.value[0];
                                }
                                break;
                            case eInputCtlPara.IN_Gain_Adj:
                                {
                                    // Clamped step of value times 100, as for outputs: from -7000,
                                    // value -5 gives -7500, which is raised to -7200.
                                    inctl.ChanGain += cmddata.value[0] * 100;
                                    if (inctl.ChanGain > 1200) inctl.ChanGain = 1200;
                                    else if (inctl.ChanGain < -7200) inctl.ChanGain = -7200;
                                }
                                break;
                            case eInputCtlPara.IN_Gain_Adj2:
                                {
                                    // Raw step with the same clamp, so value -5 moves ChanGain by
                                    // 5 only.
                                    inctl.ChanGain += cmddata.value[0];
                                    if (inctl.ChanGain > 1200) inctl.ChanGain = 1200;
                                    else if (inctl.ChanGain < -7200) inctl.ChanGain = -7200;
                                }
                                break;
                            case eInputCtlPara.IN_Alias:
                                {
                                    // Same packing and terminator rule as the output alias,
                                    // applied to InputAlias.
                                    int min = cmddata.value.Length * Marshal.SizeOf(typeof(Int32));

                                    byte[] tmpArr = new byte[min];
                                    for (int i = 0; i < cmddata.value.Length; i++)
                                    {
                                        byte[] tmp = System.BitConverter.GetBytes(cmddata.value[i]);
                                        Buffer.BlockCopy(tmp, 0, tmpArr, i * Marshal.SizeOf(typeof(Int32)), tmp.Length);
                                    }

                                    int NewMin = inctl.InputAlias.Length > min ? min : (inctl.InputAlias.Length - 1);
                                    Array.Copy(tmpArr, 0, inctl.InputAlias, 0, NewMin);
                                    inctl.InputAlias[NewMin] = 0x0;
                                }
                                break;
                            case eInputCtlPara.IN_MaxGain:
                                {
                                    // Stored as given. The input adjust items also clamp against
                                    // the fixed bounds, not these fields.
                                    inctl.ChanGain_Max = cmddata.value[0];
                                }
                                break;
                            case eInputCtlPara.IN_MinGain:
                                {
                                    inctl.ChanGain_Min = cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(inctl);
                    }
                    break;
                // AFC items use Convert.ToByte, which throws OverflowException for values outside
                // 0..255, whereas the plain byte casts elsewhere keep only the low 8 bits. Such an
                // exception leaves before SetAttribute runs, so the vertex and the device ratio
                // stay as they were.
                case tagProcerType.emAFC:
                    {
                        Topo_S.AFC_t afcctl = new Topo_S.AFC_t(0);
                        afcctl = (Topo_S.AFC_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.AFC_t));

                        uint item = cmddata.item;
                        switch ((AFCPara)item)
                        {
                            case AFCPara.AF_ByPass:
                                {
                                    // Ratio rises by 1900 when bypass changes to 0 and falls by
                                    // 1900 when it changes to any non-zero value. Unlike the
                                    // Inverted items, the move to 0 is the one that adds.
                                    if (afcctl.ByPass != Convert.ToByte(cmddata.value[0]))
                                    {
                                        afcctl.ByPass = Convert.ToByte(cmddata.value[0]);
                                        if (afcctl.ByPass == 0) ratio += 1900;
                                        else ratio -= 1900;
                                    }
                                }
                                break;
                            case AFCPara.AF_ClearFilter:
                                {
                                    afcctl.ClearFilter = Convert.ToInt32(cmddata.value[0]);
                                }
                                break;
                            case AFCPara.AF_SetFilterLocked:
                                {
                                    afcctl.Locked = cmddata.value[0];
                                }
                                break;
                            case AFCPara.AF_SetFilterNum:
                                {
                                    // Goes through Convert.ToByte, so a value above 255 throws
                                    // instead of wrapping.
                                    afcctl.FilterNum = Convert.ToByte(cmddata.value[0]);
                                }
                                break;
                            // The four howling items share one form: value[0] is the filter slot
                            // and value[1] the value, and a slot out of range is ignored.
                            case AFCPara.AF_SetHowlingFreq:
                                {
                                    if (IsValidIndex(afcctl.howlingFreq, cmddata.value[0]))
                                        afcctl.howlingFreq[cmddata.value[0]] = cmddata.value[1];
                                }
                                break;
                            case AFCPara.AF_SetHowlingType:
                                {
                                    if (IsValidIndex(afcctl.howlingType, cmddata.value[0]))
                                        afcctl.howlingType[cmddata.value[0]] = Convert.ToByte(cmddata.value[1]);
                                }
                                break;
                            case AFCPara.AF_SetHowlingWidth:
                                {
                                    if (IsValidIndex(afcctl.howlingWidth, cmddata.value[0]))
                                        afcctl.howlingWidth[cmddata.value[0]] = cmddata.value[1];
                                }
                                break;
                            case AFCPara.AF_SetHowlingDepth:
                                {
                                    if (IsValidIndex(afcctl.howlingDepth, cmddata.value[0]))
                                        afcctl.howlingDepth[cmddata.value[0]] = cmddata.value[1];
                                }
                                break;
                            case AFCPara.AF_SetOctOption:
                                {
                                    // Stored through Convert.ToByte, so only 0..255 are accepted.
                                    afcctl.OctOption = Convert.ToByte(cmddata.value[0]);
                                }
                                break;
                            case AFCPara.AF_SetMaxWidth:
                                {
                                    afcctl.maxWidthLimit = cmddata.value[0];
                                }
                                break;
                            case AFCPara.AF_SetDepthLimit:
                                {
                                    afcctl.maxDepthLimit = cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(afcctl);
                    }
                    break;
                // AGC bypass moves ratio by 70: a change to 0 adds 70, a change to non-zero
                // subtracts 70.
                case tagProcerType.emAGC:
                    {
                        Topo_S.AGC_t agcctl = new Topo_S.AGC_t(0);
                        agcctl = (Topo_S.AGC_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.AGC_t));

                        uint item = cmddata.item;
                        switch ((AGCPara)item)
                        {
                            case AGCPara.AG_ByPass:
                                {
                                    if (agcctl.ByPass != (byte)cmddata.value[0])
                                    {
                                        agcctl.ByPass = (byte)cmddata.value[0];
                                        if (agcctl.ByPass == 0) ratio += 70;
                                        else ratio -= 70;
                                    }
                                }
                                break;
                            case AGCPara.AG_AttackTime:
                                {
                                    // Times are narrowed to ushort, so 70000 is stored as 4464.
                                    agcctl.AttackTime = (ushort)cmddata.value[0];
                                }
                                break;
                            case AGCPara.AG_DecayTime:
                                {
                                    agcctl.DecayTime = (ushort)cmddata.value[0];
                                }
                                break;
                            case AGCPara.AG_MaxGain:
                                {
                                    agcctl.MaxGain = cmddata.value[0];
                                }
                                break;
                            case AGCPara.AG_TargetLevel:
                                {
                                    agcctl.TargetLevel = cmddata.value[0];
                                }
                                break;
                            case AGCPara.AG_ThreshHold:
                                {
                                    agcctl.ThreshHold = cmddata.value[0];
                                }
                                break;
                            case AGCPara.AG_Ratio:
                                {
                                    agcctl.Ratio = cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(agcctl);
                    }
                    break;
                // Scalar items read value[0]. Per-input items use value[0] as the input slot and
                // value[2] as the value, and value[1] is not read. None of them moves ratio.
                case tagProcerType.emSpeech:
                    {
                        Topo_S.GateAutoMixer_t gateamixctl = new Topo_S.GateAutoMixer_t(0);
                        gateamixctl = (Topo_S.GateAutoMixer_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.GateAutoMixer_t));

                        uint item = cmddata.item;
                        switch ((GateAutoMixerPara)item)
                        {
                            case GateAutoMixerPara.AM_Bypass:
                                {
                                    gateamixctl.Bypass = (byte)cmddata.value[0];
                                }
                                break;
                            case GateAutoMixerPara.AM_OutMute:
                                {
                                    gateamixctl.OutMute = (byte)cmddata.value[0];
                                }
                                break;
                            case GateAutoMixerPara.AM_LastOneEnable:
                                {
                                    gateamixctl.LastOneEnable = (byte)cmddata.value[0];
                                }
                                break;
                            case GateAutoMixerPara.AM_LimitNum:
                                {
                                    // Narrowed to byte, so 300 is stored as 44.
                                    gateamixctl.LimitNum = (byte)cmddata.value[0];
                                }
                                break;
                            case GateAutoMixerPara.AM_AlwaysOpens:
                                {
                                    if (IsValidIndex(gateamixctl.AlwaysOpens, cmddata.value[0]))
                                        gateamixctl.AlwaysOpens[cmddata.value[0]] = (byte)cmddata.value[2];
                                }
                                break;
                            case GateAutoMixerPara.AM_Priority:
                                {
                                    if (IsValidIndex(gateamixctl.Priority, cmddata.value[0]))
                                        gateamixctl.Priority[cmddata.value[0]] = (byte)cmddata.value[2];
                                }
                                break;
                            case GateAutoMixerPara.AM_HoldTime:
                                {
                                    gateamixctl.HoldTime = (ushort)cmddata.value[0];
                                }
                                break;
                            case GateAutoMixerPara.AM_Threshold:
                                {
                                    gateamixctl.Threshold = cmddata.value[0];
                                }
                                break;
                            case GateAutoMixerPara.AM_InGain:
                                {
                                    if (IsValidIndex(gateamixctl.InGain, cmddata.value[0]))
                                        gateamixctl.InGain[cmddata.value[0]] = (short)cmddata.value[2];
                                }
                                break;
                            case GateAutoMixerPara.AM_Atten:
                                {
                                    gateamixctl.Atten = (ushort)cmddata.value[0];
                                }
                                break;
                            case GateAutoMixerPara.AM_Auto:
                                {
                                    if (IsValidIndex(gateamixctl.Auto, cmddata.value[0]))
                                        gateamixctl.Auto[cmddata.value[0]] = (byte)cmddata.value[2];
                                }
                                break;
                            case GateAutoMixerPara.AM_InMute:
                                {
                                    if (IsValidIndex(gateamixctl.InMute, cmddata.value[0]))
                                        gateamixctl.InMute[cmddata.value[0]] = (byte)cmddata.value[2];
                                }
                                break;
                            case GateAutoMixerPara.AM_OutGain:
                                {
                                    gateamixctl.OutGain = cmddata.value[0];
                                }
                                break;
                            case GateAutoMixerPara.AM_Sensitivity:
                                {
                                    gateamixctl.Sensitivity = (byte)cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(gateamixctl);
                    }
                    break;
                // Per-input auto-mixer items check the slot against InputChnnNum and store
                // value[2], so value[1] is not read. The scalar items store value[0] as a full
                // int.
                case tagProcerType.emAutoMixer:
                    {
                        Topo_S.AutoMixer_t amixctl = new Topo_S.AutoMixer_t(0);
                        amixctl = (Topo_S.AutoMixer_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.AutoMixer_t));

                        uint item = cmddata.item;
                        switch ((AutoMixerPara)item)
                        {
                            case AutoMixerPara.AU_ByPass:
                                {
                                    amixctl.ByPass = cmddata.value[0];
                                }
                                break;
                            case AutoMixerPara.AU_Slope:
                                {
                                    amixctl.Slope = cmddata.value[0];
                                }
                                break;
                            case AutoMixerPara.AU_Response:
                                {
                                    amixctl.Response = cmddata.value[0];
                                }
                                break;
                            case AutoMixerPara.AU_GainOut:
                                {
                                    amixctl.GainOut = cmddata.value[0];
                                }
                                break;
                            case AutoMixerPara.AU_AutoMix:
                                {
                                    // A slot passes only if it lies between 0 and InputChnnNum -
                                    // 1. With InputChnnNum 8, slot 7 is written and slot 8 is
                                    // skipped.
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < amixctl.InputChnnNum)
                                        amixctl.Automix[cmddata.value[0]] = (byte)cmddata.value[2];
                                }
                                break;
                            case AutoMixerPara.AU_Mute:
                                {
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < amixctl.InputChnnNum)
                                        amixctl.Mute[cmddata.value[0]] = (byte)cmddata.value[2];
                                }
                                break;
                            case AutoMixerPara.AU_Priority:
                                {
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < amixctl.InputChnnNum)
                                        amixctl.Priority[cmddata.value[0]] = (short)cmddata.value[2];
                                }
                                break;
                            case AutoMixerPara.AU_Gain:
                                {
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < amixctl.InputChnnNum)
                                        amixctl.Gain[cmddata.value[0]] = (short)cmddata.value[2];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(amixctl);
                    }
                    break;
                // Compressor bypass moves ratio by 50, with the change to 0 adding.
                case tagProcerType.emCompressor:
                    {
                        Topo_S.Compressor_t compressctl = new Topo_S.Compressor_t(0);
                        compressctl = (Topo_S.Compressor_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.Compressor_t));

                        uint item = cmddata.item;
                        switch ((CompressorPara)item)
                        {
                            case CompressorPara.CO_ByPass:
                                {
                                    if (compressctl.ByPass != (byte)cmddata.value[0])
                                    {
                                        compressctl.ByPass = (byte)cmddata.value[0];
                                        if (compressctl.ByPass == 0) ratio += 50;
                                        else ratio -= 50;
                                    }
                                }
                                break;
                            case CompressorPara.CO_CAttack:
                                {
                                    // Attack and decay are narrowed to ushort; gain, ratio and
                                    // threshold are stored as full ints.
                                    compressctl.CAttack = (ushort)cmddata.value[0];
                                }
                                break;
                            case CompressorPara.CO_CDecay:
                                {
                                    compressctl.CDecay = (ushort)cmddata.value[0];
                                }
                                break;
                            case CompressorPara.CO_CGain:
                                {
                                    compressctl.CGain = cmddata.value[0];
                                }
                                break;
                            case CompressorPara.CO_CRatio:
                                {
                                    compressctl.CRatio = cmddata.value[0];
                                }
                                break;
                            case CompressorPara.CO_CThresHold:
                                {
                                    compressctl.CThresHold = cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(compressctl);
                    }
                    break;
                case tagProcerType.emCrossor:
                    {
                        Topo_S.CrossoverF_t crossorctrl = new Topo_S.CrossoverF_t(0);
                        crossorctrl = (Topo_S.CrossoverF_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.CrossoverF_t));

                        uint item = cmddata.item;
                        switch ((CrossoverFPara)item)
                        {
                            // The whole-crossover bypass is stored without touching ratio; only
                            // the per-corner items below adjust it.
                            case CrossoverFPara.CR_Bypass:
                                {
                                    crossorctrl.Bypass = (byte)cmddata.value[0];
                                }
                                break;
                            case CrossoverFPara.CR_HBypass:
                                {
                                    // Like the guarded cases, this one adjusts the ratio only
                                    // when the bypass state actually changes.
                                    // Values other than 0 or 1 leave the ratio unchanged.
                                    if (crossorctrl.HCorner.Bypass != (byte)cmddata.value[0])
                                    {
                                        crossorctrl.HCorner.Bypass = (byte)cmddata.value[0];
                                        if (crossorctrl.HCorner.Bypass == 0) ratio += 25;
                                        else if (crossorctrl.HCorner.Bypass == 1) ratio -= 25;
                                    }
                                }
                                break;
                            // The low corner follows the same 25-step rule as the high corner. The
                            // corners count separately, so bypassing both after both were active
                            // subtracts 50 over two commands.
                            case CrossoverFPara.CR_LBypass:
                                {
                                    if (crossorctrl.LCorner.Bypass != (byte)cmddata.value[0])
                                    {
                                        crossorctrl.LCorner.Bypass = (byte)cmddata.value[0];
                                        if (crossorctrl.LCorner.Bypass == 0) ratio += 25;
                                        else if (crossorctrl.LCorner.Bypass == 1) ratio -= 25;
                                    }
                                }
                                break;
                            case CrossoverFPara.CR_LLevel:
                                {
                                    // Levels are narrowed to short and frequencies to ushort. The
                                    // FilterType_e casts accept any int, so a number with no named
                                    // member is stored as it is.
                                    crossorctrl.LowGain = (short)cmddata.value[0];
                                }
                                break;
                            case CrossoverFPara.CR_HLevel:
                                {
                                    crossorctrl.HighGain = (short)cmddata.value[0];
                                }
                                break;
                            case CrossoverFPara.CR_HFreq:
                                {
                                    crossorctrl.HCorner.Freq = (ushort)cmddata.value[0];
                                }
                                break;
                            case CrossoverFPara.CR_LFreq:
                                {
                                    crossorctrl.LCorner.Freq = (ushort)cmddata.value[0];
                                }
                                break;
                            case CrossoverFPara.CR_HType:
                                {
                                    crossorctrl.HCorner.Type = (Topo_S.FilterType_e)cmddata.value[0];
                                }
                                break;
                            case CrossoverFPara.CR_LType:
                                {
                                    crossorctrl.LCorner.Type = (Topo_S.FilterType_e)cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(crossorctrl);
                    }
                    break;
                // Delay bypass moves ratio by 40, with the change to 0 adding.
                case tagProcerType.emDelay:
                    {
                        Topo_S.Delay_t delayctrl = new Topo_S.Delay_t(0);
                        delayctrl = (Topo_S.Delay_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.Delay_t));

                        uint item = cmddata.item;
                        switch ((DelayPara)item)
                        {
                            case DelayPara.DE_ByPass:
                                {
                                    if (delayctrl.ByPass != (byte)cmddata.value[0])
                                    {
                                        delayctrl.ByPass = (byte)cmddata.value[0];
                                        if (delayctrl.ByPass == 0) ratio += 40;
                                        else ratio -= 40;
                                    }
                                }
                                break;
                            case DelayPara.DE_MSec:
                                {
                                    // The delay is split into MSec as a ushort and USec as a byte.
                                    // Each item sets one part and leaves the other.
                                    delayctrl.MSec = (ushort)cmddata.value[0];
                                }
                                break;
                            case DelayPara.DE_USec:
                                {
                                    delayctrl.USec = (byte)cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(delayctrl);
                    }
                    break;
                // Filter items use eFilterPara numbers 8 to 13, and none of them moves ratio.
                case tagProcerType.emFilter:
                    {
                        Topo_S.Filter_Info_t filterctrl = new Topo_S.Filter_Info_t(0);
                        filterctrl = (Topo_S.Filter_Info_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.Filter_Info_t));

                        uint item = cmddata.item;
                        switch ((eFilterPara)item)
                        {
                            case eFilterPara.FI_ByPass:
                                {
                                    filterctrl.ByPass = (byte)cmddata.value[0];
                                }
                                break;
                            case eFilterPara.FI_Frep:
                                {
                                    // FI_Frep sets the frequency, FI_QType the Q type and
                                    // FI_QValue the Q value, all inside FilterAttr, while FI_FType
                                    // sets the type on the outer struct.
                                    filterctrl.FilterAttr.Freq = (ushort)cmddata.value[0];
                                }
                                break;
                            case eFilterPara.FI_FType:
                                {
                                    filterctrl.FType = (Topo_S.FilterType_e)cmddata.value[0];
                                }
                                break;
                            case eFilterPara.FI_QType:
                                {
                                    filterctrl.FilterAttr.Type = (ushort)cmddata.value[0];
                                }
                                break;
                            case eFilterPara.FI_Level:
                                {
                                    filterctrl.FilterAttr.Level = cmddata.value[0];
                                }
                                break;
                            case eFilterPara.FI_QValue:
                                {
                                    filterctrl.FilterAttr.QValue = cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(filterctrl);
                    }
                    break;
                case tagProcerType.emGain:
                    {
                        Topo_S.Gain_t gainctrl = new Topo_S.Gain_t(0);
                        gainctrl = (Topo_S.Gain_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.Gain_t));

                        uint item = cmddata.item;
                        switch ((GainPara)item)
                        {
                            case GainPara.GA_Mute:
                                {
                                    // Mute is stored inverted: value 1 gives Mute 0, and any other
                                    // value, including 0, gives Mute 1.
                                    gainctrl.Mute = (cmddata.value[0]==1)?(byte)0:(byte)1;
                                }
                                break;
                            case GainPara.GA_ChanGain:
                                {
                                    gainctrl.ChanGain = cmddata.value[0];
                                }
                                break;
                            case GainPara.GA_MasterGain:
                                {
                                    gainctrl.MasterGain = cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(gainctrl);
                    }
                    break;

                // Gate bypass moves ratio by 30, with the change to 0 adding.
                case tagProcerType.emGate:
                    {
                        Topo_S.Gate_t gatectrl = new Topo_S.Gate_t(0);
                        gatectrl = (Topo_S.Gate_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.Gate_t));

                        uint item = cmddata.item;
                        switch ((GatePara)item)
                        {
                            case GatePara.GA_ByPass:
                                {
                                    if (gatectrl.ByPass != (byte)cmddata.value[0])
                                    {
                                        gatectrl.ByPass = (byte)cmddata.value[0];
                                        if (gatectrl.ByPass == 0) ratio += 30;
                                        else ratio -= 30;
                                    }
                                }
                                break;
                            case GatePara.GA_GAttack:
                                {
                                    // Attack, decay and hold are narrowed to ushort; floor and
                                    // threshold are stored as full ints.
                                    gatectrl.GAttack = (ushort)cmddata.value[0];
                                }
                                break;
                            case GatePara.GA_GDecay:
                                {
                                    gatectrl.GDecay = (ushort)cmddata.value[0];
                                }
                                break;
                            case GatePara.GA_GFloor:
                                {
                                    gatectrl.GFloor = cmddata.value[0];
                                }
                                break;
                            case GatePara.GA_GHold:
                                {
                                    gatectrl.GHold = (ushort)cmddata.value[0];
                                }
                                break;
                            case GatePara.GA_GThresHold:
                                {
                                    gatectrl.GThresHold = cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(gatectrl);
                    }
                    break;
                // Graphic EQ full bypass moves ratio by 400, with the change to 0 adding.
                case tagProcerType.emGraphicEQ:
                    {
                        Topo_S.GraphicEqualizer_t geqctrl = new Topo_S.GraphicEqualizer_t(0);
                        geqctrl = (Topo_S.GraphicEqualizer_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.GraphicEqualizer_t));

                        uint item = cmddata.item;
                        switch ((GraphicEqualizerPara)item)
                        {
                            case GraphicEqualizerPara.GR_ByPassAll:
                                {
                                    if (geqctrl.ByPassAll != (byte)cmddata.value[0])
                                    {
                                        geqctrl.ByPassAll = (byte)cmddata.value[0];
                                        if (geqctrl.ByPassAll == 0) ratio += 400;
                                        else ratio -= 400;
                                    }
                                }
                                break;
                            case GraphicEqualizerPara.GR_GEQGain:
                                {
                                    // The band index is limited to the fixed range 0..31, so 32
                                    // bands can be addressed. value[1] is the gain stored for that
                                    // band.
                                    if ((cmddata.value[0] >= 0 && cmddata.value[0] <= 31))
                                        geqctrl.GEQGain[cmddata.value[0]] = cmddata.value[1];
                                }
                                break;
                            case GraphicEqualizerPara.GR_GEQBand:
                                {
                                    // Bandwidth is narrowed to ushort.
                                    geqctrl.Bandwidth = (ushort)cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(geqctrl);
                    }
                    break;
                // Switches on the raw item: 1 (PA_ByPassAll) acts on the whole block, and
                // eFilterPara numbers 8 and 10 to 13 act on one filter, with value[0] as the
                // filter slot and value[1] as the value. ParamEqualizerPara's 2 to 5 and FI_FType
                // (9) have no case.
                case tagProcerType.emParamEQ:
                    {
                        Topo_S.ParamEqualizer_t peqctrl = new Topo_S.ParamEqualizer_t(0);
                        peqctrl = (Topo_S.ParamEqualizer_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.ParamEqualizer_t));

                        uint item = cmddata.item;
                        switch (item)
                        {
                            case (uint)ParamEqualizerPara.PA_ByPassAll:
                                {
                                    if(peqctrl.ByPassAll!=(byte)cmddata.value[0])
                                    {
                                        peqctrl.ByPassAll = (byte)cmddata.value[0];
                                        // The ratio step depends on PEQSectionNum: 100 when it is
                                        // 5, otherwise 130. With 5 sections, a change from 1 to 0
                                        // adds 100; with any other count, the same change adds
                                        // 130.
                                        if (peqctrl.ByPassAll == 0)
                                        {
                                            if (peqctrl.PEQSectionNum == 5) ratio += 100;
                                            else ratio += 130;
                                        }
                                        else
                                        {
                                            if (peqctrl.PEQSectionNum == 5) ratio -= 100;
                                            else ratio -= 130;
                                        }
                                    }
                                }
                                break;
                            case (uint)eFilterPara.FI_ByPass:
                                {
                                    // Filter slots are limited to 0..9, a fixed bound that does
                                    // not follow PEQSectionNum.
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < 10)
                                        peqctrl.PEQFilter[cmddata.value[0]].ByPass = (byte)cmddata.value[1];
                                }
                                break;
                            case (uint)eFilterPara.FI_Level:
                                {
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < 10)
                                        peqctrl.PEQFilter[cmddata.value[0]].FilterAttr.Level = cmddata.value[1];
                                }
                                break;
                            case (uint)eFilterPara.FI_QType:
                                {
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < 10)
                                        peqctrl.PEQFilter[cmddata.value[0]].FilterAttr.Type = (ushort)cmddata.value[1];
                                }
                                break;
                            case (uint)eFilterPara.FI_QValue:
                                {
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < 10)
                                        peqctrl.PEQFilter[cmddata.value[0]].FilterAttr.QValue = cmddata.value[1];
                                }
                                break;
                            case (uint)eFilterPara.FI_Frep:
                                {
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < 10)
                                        peqctrl.PEQFilter[cmddata.value[0]].FilterAttr.Freq = (ushort)cmddata.value[1];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(peqctrl);
                    }
                    break;
                // The inverter uses the same ±20 rule as the input and output Inverted items, with
                // the change to 1 adding.
                case tagProcerType.emInverted:
                    {
                        Topo_S.Inverted_t inv_ctrl = new Topo_S.Inverted_t(0);
                        inv_ctrl = (Topo_S.Inverted_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.Inverted_t));

                        uint item = cmddata.item;
                        switch ((InvertedPara)item)
                        {
                            case InvertedPara.INV_Inverted:
                                {
                                    if (inv_ctrl.Inverted != (byte)cmddata.value[0])
                                    {
                                        inv_ctrl.Inverted = (byte)cmddata.value[0];
                                        if (inv_ctrl.Inverted == 1) ratio += 20;
                                        else ratio -= 20;
                                    }
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(inv_ctrl);
                    }
                    break;
                // Meter items are numbered from 0, and ME_Levls (0) has no case. ME_Band writes a
                // whole PTZ entry in one command.
                case tagProcerType.emMeter:
                    {
                        Topo_S.Meter_t meterctrl = new Topo_S.Meter_t(0);
                        meterctrl = (Topo_S.Meter_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.Meter_t));

                        uint item = cmddata.item;
                        switch ((MeterPara)item)
                        {
                            case MeterPara.ME_InfiniteHold:
                                {
                                    meterctrl.InfiniteHold = (byte)cmddata.value[0];
                                }
                                break;
                            case MeterPara.ME_HoldEnable:
                                {
                                    meterctrl.HoldEnable = (byte)cmddata.value[0];
                                }
                                break;
                            case MeterPara.ME_HoldTime:
                                {
                                    meterctrl.HoldTime = (ushort)cmddata.value[0];
                                }
                                break;
                            case MeterPara.ME_MeterType:
                                {
                                    meterctrl.MeterType = (byte)cmddata.value[0];
                                }
                                break;
                            case MeterPara.ME_AutoTrace:
                                {
                                    meterctrl.AutoTrace = (byte)cmddata.value[0];
                                }
                                break;
                            case MeterPara.ME_ThresHold:
                                {
                                    // Threshold is narrowed to short; the flags and counts are
                                    // narrowed to byte.
                                    meterctrl.Threshold = (short)cmddata.value[0];
                                }
                                break;
                            case MeterPara.ME_Band:
                                {
                                    // ME_Band reads seven values. value[0] selects the PtzCtrlInfo
                                    // entry, and value[1] to value[6] fill Band, SerialNum,
                                    // PtzAddr, PtzProtocol, PtzPreset and Priority in that order,
                                    // each cut to a byte.
                                    int index = cmddata.value[0];
                                    if (IsValidIndex(meterctrl.PtzCtrlInfo, index))
                                    {
                                        meterctrl.PtzCtrlInfo[index].Band = (byte)cmddata.value[1];
                                        meterctrl.PtzCtrlInfo[index].SerialNum = (byte)cmddata.value[2];
                                        meterctrl.PtzCtrlInfo[index].PtzAddr = (byte)cmddata.value[3];
                                        meterctrl.PtzCtrlInfo[index].PtzProtocol = (byte)cmddata.value[4];
                                        meterctrl.PtzCtrlInfo[index].PtzPreset = (byte)cmddata.value[5];
                                        meterctrl.PtzCtrlInfo[index].Priority = (byte)cmddata.value[6];
                                    }
                                }
                                break;
                            case MeterPara.ME_DefChn:
                                {
                                    meterctrl.DefaultChn = (byte)cmddata.value[0];
                                }
                                break;
                            case MeterPara.ME_InputNum:
                                {
                                    meterctrl.InputNum = (byte)cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(meterctrl);
                    }
                    break;
                // The same attribute bytes are decoded twice, once as Mixer_t with 32-bit output
                // masks and once as Mixer_Sp_t with 64-bit masks. InputNums from the Mixer_t view
                // decides which view is edited and written back: up to 32 inputs use Mixer_t, and
                // more inputs use Mixer_Sp_t.
                case tagProcerType.emMixer:
                    {
                        Topo_S.Mixer_t mixctrl = new Topo_S.Mixer_t(0);
                        mixctrl = (Topo_S.Mixer_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.Mixer_t));

                        Topo_S.Mixer_Sp_t mixctrlsp = new Topo_S.Mixer_Sp_t(0);
                        mixctrlsp = (Topo_S.Mixer_Sp_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.Mixer_Sp_t));

                        uint item = cmddata.item;
                        switch ((MixerPara)item)
                        {
                            // MI_Inputs turns one input bit on or off in output masks. value[0] is
                            // the input number, value[1] an output index or -1 for every output,
                            // and value[2] is 1 to set the bit or anything else to clear it.
                            case MixerPara.MI_Inputs:
                                {
                                    uint ccount = 0;
                                    uint outbegin = 0;
                                    // With -1 the loop walks outputs 0 to OutputNums - 1; with any
                                    // other value it touches only that output.
                                    if (cmddata.value[1] == -1)
                                    {
                                        ccount = mixctrl.OutputNums;
                                        outbegin = 0;
                                    }
                                    else
                                    {
                                        ccount = 1;
                                        outbegin = (uint)cmddata.value[1];
                                    }
                                    // Outputs are walked in order, and the loop stops at the first
                                    // index outside the mask array. outbegin + i is a long, so it
                                    // reaches IsValidIndex without wrapping.
                                    for (int i = 0; i < ccount; i++)
                                    {
                                        if (!IsValidIndex(mixctrl.InputNums <= 32 ? (Array)mixctrl.OutputMask : mixctrlsp.OutputMask, outbegin + i))
                                            break;
                                        uint ss = (uint)cmddata.value[0];

                                        // count restarts at 0 for each output and tallies the mask
                                        // bits that are clear among the first InputNums inputs.
                                        int count = 0;
                                        if (mixctrl.InputNums <= 32)
                                        {

                                            if (cmddata.value[2] == 1)
                                            {
                                                // Setting acts only when the bit was clear. After
                                                // the bit is set, if exactly one input bit is still
                                                // clear, ratio drops by 130. With 4 inputs, mask
                                                // 0110 plus bit 0 becomes 0111, one clear bit
                                                // remains, and ratio falls by 130.
                                                if ((mixctrl.OutputMask[outbegin + i] & (0x01u << (byte)ss)) == 0)
                                                {
                                                    mixctrl.OutputMask[outbegin + i] |= (UInt32)(0x01 << (byte)ss);

                                                    for (int k = 0; k < mixctrl.InputNums; k++)
                                                    {
                                                        if ((mixctrl.OutputMask[outbegin + i] & (0x01u << (byte)k)) == 0)
                                                        {
                                                            count = count + 1;
                                                        }
                                                    }
                                                    if (count == 1)
                                                        ratio -= 130;
                                                }
                                            }
                                            else
                                            {
                                                // Clearing acts only when the bit was set, and clear
                                                // bits are counted before the bit is cleared. With 4
                                                // inputs, mask 0111 has one clear bit, so ratio
                                                // rises by 130, then bit 0 is cleared to give 0110.
                                                // This exactly reverses the set example.
                                                if ((mixctrl.OutputMask[outbegin + i] & (0x01u << (byte)ss)) != 0)
                                                {
                                                    for (int k = 0; k < mixctrl.InputNums; k++)
                                                    {
                                                        if ((mixctrl.OutputMask[outbegin + i] & (0x01u << (byte)k)) == 0)
                                                        {
                                                            count = count + 1;
                                                        }
                                                    }
                                                    if (count == 1)
                                                        ratio += 130;

                                                    mixctrl.OutputMask[outbegin + i] &= (UInt32)(~(0x01 << (byte)ss));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The wide path repeats the same logic on 64-bit
                                            // masks. bitone is a UInt64, so shifts reach input 63,
                                            // while the counting loop is still bounded by
                                            // InputNums from the Mixer_t view.
                                            UInt64 bitone = 0x01;
                                            if (cmddata.value[2] == 1)
                                            {
                                                if ((mixctrlsp.OutputMask[outbegin + i] & (bitone << (byte)ss)) == 0)
                                                {//未掩码输出
                                                    mixctrlsp.OutputMask[outbegin + i] |= (bitone << (byte)ss);
                                                    for (int k = 0; k < mixctrl.InputNums; k++)
                                                    {
                                                        if ((mixctrlsp.OutputMask[outbegin + i] & (bitone << (byte)k)) == 0)
                                                        {
                                                            count = count + 1;
                                                        }
                                                    }
                                                    if (count == 1)
                                                        ratio -= 130;
                                                }
                                            }
                                            else
                                            {
                                                if ((mixctrlsp.OutputMask[outbegin + i] & (bitone << (byte)ss)) != 0)
                                                {
                                                    for (int k = 0; k < mixctrl.InputNums; k++)
                                                    {
                                                        if ((mixctrlsp.OutputMask[outbegin + i] & (bitone << (byte)k)) == 0)
                                                        {
                                                            count = count + 1;
                                                        }
                                                    }
                                                    if (count == 1)
                                                        ratio += 130;
                                                    mixctrlsp.OutputMask[outbegin + i] &= ~(bitone << (byte)ss);
                                                }
                                            }
                                        }

                                    }
                                }
                                break;
                        }
                        // Only the view chosen by InputNums is written back, so edits to the other
                        // view are never stored. Ratio moves once per output that meets the count
                        // rule, so -1 with four such outputs moves it by 4 × 130.
                        if (mixctrl.InputNums <= 32)
                            topo.VertexArray[cmdindex].SetAttribute(mixctrl);
                        else
                            topo.VertexArray[cmdindex].SetAttribute(mixctrlsp);
                    }
                    break;
                case tagProcerType.emRouter:
                    {
                        Topo_S.Router_t routerctrl = new Topo_S.Router_t(0);
                        routerctrl = (Topo_S.Router_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.Router_t));

                        uint item = cmddata.item;
                        switch ((RouterPara)item)
                        {
                            case RouterPara.RO_Inputs:
                                {
                                    // value[0] is the slot in InputIndex and value[1] the byte
                                    // stored there; a slot out of range is ignored.
                                    if (IsValidIndex(routerctrl.InputIndex, cmddata.value[0]))
                                        routerctrl.InputIndex[cmddata.value[0]] = (byte)cmddata.value[1];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(routerctrl);
                    }
                    break;
                case tagProcerType.emSingalGen:
                    {
                        Topo_S.SignalGen_t sigam = new Topo_S.SignalGen_t(0);
                        sigam = (Topo_S.SignalGen_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.SignalGen_t));

                        uint item = cmddata.item;
                        switch ((SignalGenPara)item)
                        {
                            case SignalGenPara.SI_Avail:
                                {
                                    sigam.Avail = (byte)cmddata.value[0];
                                }
                                break;
                            case SignalGenPara.SI_Freq:
                                {
                                    // Frequency is narrowed to ushort; level is stored as a full
                                    // int.
                                    sigam.SignalGenAttr.Freq = (ushort)cmddata.value[0];
                                }
                                break;
                            case SignalGenPara.SI_Level:
                                {
                                    sigam.SignalGenAttr.Level = (int)cmddata.value[0];
                                }
                                break;
                            case SignalGenPara.SI_SignalGenType:
                                {
                                    // Ratio moves only when the type crosses zero: 0 to non-zero
                                    // adds 230, non-zero to 0 subtracts 230, and a change between
                                    // two non-zero types leaves it alone. The new type is stored
                                    // in every case.
                                    if (sigam.SignalGenType == 0 && ((byte)cmddata.value[0]) != 0)
                                    {
                                        ratio += 230;
                                    }
                                    else if (sigam.SignalGenType != 0 && ((byte)cmddata.value[0]) == 0)
                                    {
                                        ratio -= 230;
                                    }
                                    sigam.SignalGenType = (byte)cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(sigam);
                    }
                    break;
                // Ducker bypass compares and stores the full int value[0] with no byte narrowing.
                // The other items narrow times to ushort and threshold to short.
                case tagProcerType.emDucker:
                    {
                        Topo_S.Ducker_t duc = new Topo_S.Ducker_t(0);
                        duc = (Topo_S.Ducker_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.Ducker_t));

                        uint item = cmddata.item;
                        switch ((DuckerPara)item)
                        {
                            case DuckerPara.DU_ByPass:
                                {
                                    // The ratio shifts by 20 only when the bypass state changes.
                                    if (duc.ByPass != cmddata.value[0])
                                    {
                                        duc.ByPass = cmddata.value[0];
                                        if (duc.ByPass == 0) ratio += 20;
                                        else ratio -= 20;
                                    }
                                }
                                break;
                            case DuckerPara.DU_AttackTime:
                                {
                                    // AttackTime, ReleaseTime and HoldTime keep the low 16 bits;
                                    // Depth is stored as a full int.
                                    duc.AttackTime = (ushort)cmddata.value[0];
                                }
                                break;
                            case DuckerPara.DU_Depth:
                                {
                                    duc.Depth = (int)cmddata.value[0];
                                }
                                break;
                            case DuckerPara.DU_ReleaseTime:
                                {
                                    duc.ReleaseTime = (ushort)cmddata.value[0];
                                }
                                break;
                            case DuckerPara.DU_HoldTime:
                                {
                                    duc.HoldTime = (ushort)cmddata.value[0];
                                }
                                break;
                            case DuckerPara.DU_ThresHold:
                                {
                                    duc.ThresHold = (short)cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(duc);
                    }
                    break;
                // All tuning items narrow value[0] to short, so 40000 is stored as -25536. The
                // items from 128 in ANCPara have no case.
                case tagProcerType.emANC:
                    {
                        Topo_S.ANC_t anc = new Topo_S.ANC_t(0);
                        anc = (Topo_S.ANC_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.ANC_t));

                        uint item = cmddata.item;
                        switch ((ANCPara)item)
                        {
                            case ANCPara.ANC_ByPass:
                                {
                                    // The ratio shifts by 20 only when the bypass state changes.
                                    if (anc.ByPass != cmddata.value[0])
                                    {
                                        anc.ByPass = cmddata.value[0];
                                        if (anc.ByPass == 0) ratio += 20;
                                        else ratio -= 20;
                                    }
                                }
                                break;
                            case ANCPara.ANC_Gain_Max:
                                {
                                    anc.Gain_Max = (short)cmddata.value[0];
                                }
                                break;
                            case ANCPara.ANC_Gain_Min:
                                {
                                    anc.Gain_Min = (short)cmddata.value[0];
                                }
                                break;
                            case ANCPara.ANC_Gap_Interval:
                                {
                                    anc.Gap_Interval = (short)cmddata.value[0];
                                }
                                break;
                            case ANCPara.ANC_Gap_Threshold:
                                {
                                    anc.Gap_Threshold = (short)cmddata.value[0];
                                }
                                break;
                            case ANCPara.ANC_Gap_Time:
                                {
                                    anc.Gap_Time = (short)cmddata.value[0];
                                }
                                break;
                            case ANCPara.ANC_Speed:
                                {
                                    anc.Speed = (short)cmddata.value[0];
                                }
                                break;
                            case ANCPara.ANC_Threshold:
                                {
                                    anc.Threshold = (short)cmddata.value[0];
                                }
                                break;
                            case ANCPara.ANC_Gain_Ratio:
                                {
                                    anc.Gain_Ratio = (short)cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(anc);
                    }
                    break;
                // Limiter_LRatio is numbered 100, so a command for it must send item 100, not 6;
                // Limiter_Sensitity and the display items have no case.
                case tagProcerType.emLimiter:
                    {
                        Topo_S.Limiter_t lim = new Topo_S.Limiter_t(0);
                        lim = (Topo_S.Limiter_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.Limiter_t));

                        uint item = cmddata.item;
                        switch ((LimiterPara)item)
                        {
                            case LimiterPara.Limiter_ByPass:
                                {
                                    // The ratio shifts by 80 only when the bypass state changes.
                                    if (lim.ByPass != (byte)cmddata.value[0])
                                    {
                                        lim.ByPass = (byte)cmddata.value[0];
                                        if (lim.ByPass == 0) ratio += 80;
                                        else ratio -= 80;
                                    }
                                }
                                break;
                            case LimiterPara.Limiter_LAttack:
                                {
                                    // Attack and decay are narrowed to ushort; gain, ratio and
                                    // threshold are stored as full ints.
                                    lim.LAttack = (ushort)cmddata.value[0];
                                }
                                break;
                            case LimiterPara.Limiter_LDecay:
                                {
                                    lim.LDecay = (ushort)cmddata.value[0];
                                }
                                break;
                            case LimiterPara.Limiter_LGain:
                                {
                                    lim.LGain = cmddata.value[0];
                                }
                                break;
                            case LimiterPara.Limiter_LRatio:
                                {
                                    lim.LRatio = cmddata.value[0];
                                }
                                break;
                            case LimiterPara.Limiter_LThresHold:
                                {
                                    lim.LThresHold = cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(lim);
                    }
                    break;
                // Expander bypass moves ratio by 80 in the same way as the limiter. Attack, decay
                // and hold keep the low 16 bits.
                case tagProcerType.emExpand:
                    {
                        Topo_S.Expander_t exp = new Topo_S.Expander_t(0);
                        exp = (Topo_S.Expander_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.Expander_t));

                        uint item = cmddata.item;
                        switch ((ExpandPara)item)
                        {
                            case ExpandPara.Expand_ByPass:
                                {
                                    // The ratio shifts by 80 only when the bypass state changes.
                                    if (exp.ByPass != (byte)cmddata.value[0])
                                    {
                                        exp.ByPass = (byte)cmddata.value[0];
                                        if (exp.ByPass == 0) ratio += 80;
                                        else ratio -= 80;
                                    }
                                }
                                break;
                            case ExpandPara.Expand_EAttack:
                                {
                                    exp.EAttack = (ushort)cmddata.value[0];
                                }
                                break;
                            case ExpandPara.Expand_EDecay:
                                {
                                    exp.EDecay = (ushort)cmddata.value[0];
                                }
                                break;
                            case ExpandPara.Expand_EHold:
                                {
                                    exp.EHold = (ushort)cmddata.value[0];
                                }
                                break;
                            case ExpandPara.Expand_ERatio:
                                {
                                    exp.ERatio = cmddata.value[0];
                                }
                                break;
                            case ExpandPara.Expand_EThresHold:
                                {
                                    exp.EThresHold = cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(exp);
                    }
                    break;
                // ANS bypass moves ratio by 1700, with the change to 0 adding. The comparison uses
                // the int value with no narrowing.
                case tagProcerType.emANS:
                    {
                        Topo_S.ANS_t ans = new Topo_S.ANS_t(0);
                        ans = (Topo_S.ANS_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.ANS_t));

                        uint item = cmddata.item;
                        switch ((ANSPara)item)
                        {
                            case ANSPara.ANS_Bypass:
                                {
                                    if (ans.ByPass != cmddata.value[0])
                                    {
                                        ans.ByPass = cmddata.value[0];
                                        if (ans.ByPass == 0) ratio += 1700;
                                        else ratio -= 1700;
                                    }
                                }
                                break;
                            case ANSPara.ANS_Level:
                                {
                                    ans.Level = cmddata.value[0];
                                }
                                break;
                            case ANSPara.ANS_Dynamics:
                                {
                                    ans.Dynamics = cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(ans);
                    }
                    break;
                // Switches on raw item numbers because AECPara names only AEC_Bypass. Items 2, 5
                // and 8 set priv fields as shorts, 9 and 10 set the times as ushort, and 11 to 14
                // set target level, max gain, threshold and ratio. Bypass moves ratio by 3800,
                // with the change to 0 adding.
                case tagProcerType.emAEC:
                    {
                        Topo_S.AEC_t aec = new Topo_S.AEC_t(0);
                        aec = (Topo_S.AEC_t)DataPack.ToStruct(topo.VertexArray[cmdindex].ProcrAttr, typeof(Topo_S.AEC_t));

                        uint item = cmddata.item;
                        switch (item)
                        {
                            case (uint)AECPara.AEC_Bypass:
                                {
                                    if (aec.ByPass != (byte)cmddata.value[0])
                                    {
                                        aec.ByPass = (byte)cmddata.value[0];
                                        if (aec.ByPass == 0) ratio += 3800;
                                        else ratio -= 3800;
                                    }
                                }
                                break;
                            case 2:
                                {
                                    aec.priv.aec_param = (short)cmddata.value[0];
                                }
                                break;
                            case 5:
                                {
                                    aec.priv.ns_param = (short)cmddata.value[0];
                                }
                                break;
                            case 8:
                                {
                                    aec.priv.reserved = (short)cmddata.value[0];
                                }
                                break;
                            case 9:
                                {
                                    aec.AttackTime = (ushort)cmddata.value[0];
                                }
                                break;
                            case 10:
                                {
                                    aec.DecayTime = (ushort)cmddata.value[0];
                                }
                                break;
                            case 11:
                                {
                                    aec.TargetLevel = cmddata.value[0];
                                }
                                break;
                            case 14:
                                {
                                    aec.Ratio = cmddata.value[0];
                                }
                                break;
                            case 13:
                                {
                                    aec.ThreshHold = cmddata.value[0];
                                }
                                break;
                            case 12:
                                {
                                    aec.MaxGain = cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[cmdindex].SetAttribute(aec);
                    }
                    break;
            }

            // DspIndex picks the field that receives the total: 0 goes to DspRatio1, 1 to
            // DspRatio2, and any other index drops the change. A compressor leaving bypass on a
            // vertex with DspIndex 1 adds 50 to DspRatio2.
            uint member = topo.VertexArray[cmdindex].DspIndex;
            if (member == 0)
            {
                devinfo.DspRatio1 += ratio;
            }
            else if (member == 1)
            {
                devinfo.DspRatio2 += ratio;
            }

            // true means a matching vertex was found, not that the item was recognized or that any
            // field changed.
            return true;
        }

        //打包顶点参数+数组参数
        public static byte[] PackVertexCmd(UInt32 key, UInt32 procIndex, UInt32 procType, UInt32 procItem, int[] value)
        {
            // Packs the whole cmd_data struct through DataPack, with a header holding procIndex,
            // procItem and value.Length. It keeps all but the last four bytes of that output and
            // then appends every value as four bytes. For 3 values, if DataPack yields N bytes,
            // the result is N - 4 + 12 bytes.
            byte[] VPData = DataPack.ToBytes(new cmd_data(procIndex, procItem, value));
            // Flat copy of the values, four bytes each in BitConverter order, which becomes the
            // tail of the packet.
            byte[] SubPro = new byte[value.Length * Marshal.SizeOf(typeof(Int32))];
            for (int i = 0; i < value.Length; i++)
            {
                byte[] tmp = System.BitConverter.GetBytes(value[i]);
                Buffer.BlockCopy(tmp, 0, SubPro, i * Marshal.SizeOf(typeof(Int32)), tmp.Length);
            }
            // Four bytes are trimmed from the end of the packed struct before the values are
            // appended. An empty value array yields just that trimmed prefix.
            int length = VPData.Length - Marshal.SizeOf(typeof(Int32));
            byte[] CmdData = new byte[length + SubPro.Length];
            // ConstrainedCopy either completes or leaves the target unchanged. Both copies fit
            // exactly, because CmdData was sized as the prefix plus the value bytes.
            Array.ConstrainedCopy(VPData, 0, CmdData, 0, length);
            Array.ConstrainedCopy(SubPro, 0, CmdData, length, SubPro.Length);

            return CmdData;
        }

        /// <summary>
        /// Processor types as stored in each vertex's PType. SetVertexResProc rejects emInvalid. It
        /// has no case for emSystemMute, emSplitter, emRoutewayout, emRoutewayin or
        /// emCrossorFilter, so those are accepted with no change.
        /// </summary>
        public enum tagProcerType
        {
            /// <summary>
            /// The four negative members are emMixerGain, emSystemMute, emDCA and emGroup; the
            /// numbered processor list starts at 1.
            /// </summary>
            emMixerGain = -4,
            emSystemMute = -3,
            /**分组类型*/
            emDCA = -2,
            /**分组类型*/
            emGroup = -1,

            /**噪声门*/
            emGate = 1,
            /**参数均衡器*/
            emParamEQ = 2,
            /**图形均衡器*/
            emGraphicEQ = 3,
            /**压缩器*/
            emCompressor = 4,
            /**信号发生器*/
            emSingalGen = 5,
            /**混音器*/
            emMixer = 6,
            /**延时器*/
            emDelay = 7,
            /**分频器*/
            emCrossor = 8,
            /**拆分器*/
            emSplitter = 9,
            /**反相器*/
            emInverted = 10,
            /**滤波器*/
            emFilter = 11,
            emInputCtrl = 12,
            emOutputCtrl = 13,
            emAGC = 14,
            emAFC = 15,
            /**电平表*/
            emMeter = 16,
            emGain = 17,
            emRouter = 18,
            emDucker = 19,
            emAutoMixer = 20,
            emRoutewayout = 21,
            emRoutewayin = 22,
            emExpand = 23,
            emLimiter = 24,
            emANC = 25,
            emAEC = 26,
            emANS = 27,
            emSpeech = 28,
            emCrossorFilter = 29,

            /// <summary>
            /// Value SetVertexResProc starts from before its search. A vertex whose PType equals it
            /// is treated like a missing vertex.
            /// </summary>
            emInvalid = 0xFFFF,
        };

        #region DCA
        /// <summary>
        /// Item numbers for group and DCA commands. SetVertexResProc matches the same numbers 1 to
        /// 5 and 128 as literals, not through these names.
        /// </summary>
        public enum eGroupCtrlPara
        {
            CHANCHECKED = 1,
            VAL,
            NAME,
            Mute,
            Step,
            Type = 128
        }
        #endregion
        #region 音频输出
        /// <summary>
        /// OUT_Mute is 1 and each later member counts up by one, so OUT_Alias is 5, OUT_Gain_Adj2
        /// is 11 and OUT_USB is 14.
        /// </summary>
        public enum OutputCtrlpara
        {
            /**  原> P0.mute  || P1.state */
            OUT_Mute = 1,
            /**  原> P0.inverted  || P1.varMode = 1*/
            OUT_Inverted,
            /**  原> P0.channel gain || P1.varInc = 1*/
            OUT_ChanGain,
            /**  原> P0.channel gain(+)  || P1.varInc = 2*/
            OUT_Gain_Adj,
            /**  原> P0.alias || P1.label */
            OUT_Alias,
            OUT_Sensity,
            OUT_Tel_Ctrl,
            OUT_ValidChanGain,
            OUT_GAIN_PRE,
            OUT_SystemMute,
            OUT_Gain_Adj2,
            OUT_MaxGain,
            OUT_MinGain,
            OUT_USB
        };
        #endregion
        #region 音频输入
        /// <summary>
        /// Numbered from 1 up to IN_MinGain at 24, then a separate block from DCA_RATE at 128 to
        /// IN_USB at 131.
        /// </summary>
        public enum eInputCtlPara
        {
            /* 原> P0.IType || P1.mode*/
            IN_IType=1,
            /* 原> P0.mean || P1.state*/
            IN_Mute,
            /* 原> P0.inverted || P1.varMode=1*/
            IN_Inverted,
            /* 原> P0.channelGain  || P1.varInc=1*/
            IN_ChanGain,
            IN_MicAttr_Phant,
            IN_MicAttr_Gain,
            IN_LineAttr_Sensitivity,
            IN_LineAttr_Trim,
            /* 原> P0.channel gain(+) || P1.varInc = 2 */
            IN_Gain_Adj,
            /* 原> P0.alias || P1.label */
            IN_Alias,
            IN_Fade_Delay,
            IN_Mute_Delay,
            IN_Tel_Ctrl,
            IN_PANNEL_VOICE,
            IN_ValidChanGain,
            IN_GAIN_PRE,
            IN_Gain_Adj2,
            IN_Ispitch,
            IN_pitchParam,
            IN_EXPANDTHRESHOLD,
            IN_EXPANDRATIO,
            IN_ChangeMusicNum,
            IN_MaxGain,
            IN_MinGain,
            DCA_RATE=128,
            GROUP_RATE,
            IN_RC_BYBASS,
            IN_USB,
        };
        #endregion
        #region 发言器
        /// <summary>
        /// Items 1 to 8. SetVertexResProc does not switch on this enum: emSpeech vertices are read
        /// through GateAutoMixerPara.
        /// </summary>
        public enum eSpeechExcitation
        {
            SPE_RetryTime = 1,
            SPE_MaxMicNum,
            SPE_Theshold,
            SPE_BypassAll,
            SPE_IsClose,
            SPE_IsAwayOpen,
            SPE_Priority,
            SPE_Bypass,
        }
        #endregion
        #region 电平表
        /// <summary>
        /// Starts at 0, so ME_InfiniteHold is 1 and ME_Band is 7, and command items must use these
        /// numbers.
        /// </summary>
        public enum MeterPara
        {
            ME_Levls,
            ME_InfiniteHold,
            ME_HoldEnable,
            ME_HoldTime,
            ME_MeterType,
            ME_AutoTrace,
            ME_ThresHold,
            ME_Band,
            ME_DefChn,
            ME_InputNum
        }
        #endregion
        #region 通用滤波器
        /// <summary>
        /// Numbers 8 to 13 do not overlap ParamEqualizerPara's 1 to 5, which lets the parametric EQ
        /// case match both sets in one switch on the raw item.
        /// </summary>
        public enum eFilterPara
        {
            /* 原> P0.bypass || P1.bypass */
            FI_ByPass = 8,
            /* 原>  P1.type*/
            FI_FType=9,
            /*P0.freq || P1.freq*/
            FI_Frep=10,
            /* 原> P0.level || P1.level */
            FI_Level=11,
            /* 原>  P1.quality*/
            FI_QValue=12,
            /* 原>  P1.degree*/
            FI_QType=13,
        }
        #endregion
        #region 参量均衡器
        /// <summary>
        /// Only PA_ByPassAll (1) is matched in the parametric EQ case; the per-filter items there
        /// use eFilterPara numbers.
        /// </summary>
        public enum ParamEqualizerPara
        {
            /* 原> P0.bypass || P1.bypass */
            PA_ByPassAll = 1,
            PA_FilterBYPASS,
            PA_FilterFREQ,
            PA_FilterGAIN,
            PA_FilterBW
        }
        #endregion
        #region 图形均衡器
        /// <summary>
        /// GR_GEQGain is 2 and takes a band index in value[0]; GR_GEQBand is 3.
        /// </summary>
        public enum GraphicEqualizerPara
        {
            /* 原> P0.bypass || P1.bypass */
            GR_ByPassAll =1,
            GR_GEQGain,
            GR_GEQBand
        }
        #endregion
        #region 压缩器
        /// <summary>
        /// CO_CThresHold is 5 and CO_CRatio is 6, in that order.
        /// </summary>
        public enum CompressorPara
        {
            CO_ByPass = 1,
            CO_CAttack,
            CO_CDecay,
            CO_CGain,
            CO_CThresHold,
            CO_CRatio
        }
        #endregion
        #region 信号发生器
        /// <summary>
        /// SI_SignalGenType is 2 and is the only signal generator item that moves ratio.
        /// </summary>
        public enum SignalGenPara
        {
            SI_Avail = 1,
            SI_SignalGenType,
            SI_Freq,
            SI_Level,
        }
        #endregion
        #region 混音器
        /// <summary>
        /// Only MI_Inputs (3) has a case; the other items write the mixer back as it was read.
        /// </summary>
        public enum MixerPara
        {
            MI_Mute = 1,
            MI_MixNum,
            MI_Inputs,
            MI_InputGain,
            MI_OutputGain,
        }
        #endregion
        #region 延时器
        /// <summary>
        /// DE_MSec is 2 and DE_USec is 3; each sets one part of the delay.
        /// </summary>
        public enum DelayPara
        {
            DE_ByPass = 1,
            DE_MSec,
            DE_USec,
        }
        #endregion
        #region 分频器
        /// <summary>
        /// The per-corner bypass items come last, at 8 for the high corner and 9 for the low
        /// corner.
        /// </summary>
        public enum CrossoverFPara
        {
            CR_Bypass = 1,
            CR_LLevel,
            CR_LType,
            CR_LFreq,
            CR_HType,
            CR_HFreq,
            CR_HLevel,
            CR_HBypass,
            CR_LBypass,
        }
        #endregion
        #region 拆分器
        /// <summary>
        /// emSplitter vertices have no case in SetVertexResProc, so these items produce no change
        /// there.
        /// </summary>
        public enum SplitterPara
        {
            Sp_Mute = 1,
            SP_SplitterNum,
            SP_Outputs,
        }
        #endregion
        #region 反相器
        public enum InvertedPara
        {
			INV_Inverted = 1,
		}
        #endregion
        #region 自动增益
        /// <summary>
        /// AG_InputDisplay (8) and AG_OutputDisplay (9) have no case.
        /// </summary>
        public enum AGCPara
        {
            AG_ByPass = 1,
            AG_AttackTime,
            AG_DecayTime,
            AG_TargetLevel,
            AG_MaxGain,
            AG_ThreshHold,
            AG_Ratio,
            AG_InputDisplay,
            AG_OutputDisplay
        }
        #endregion
        #region 音量控制器
        /// <summary>
        /// GA_MasterGain is 2 and GA_ChanGain is 3. The GA_Mute value is stored inverted by the
        /// gain case.
        /// </summary>
        public enum GainPara
        {
            /**  原> P0.mute  || P1.State */
            GA_Mute = 1,

            GA_MasterGain,
            /**  原> P0.channelGain  || P1.varInc=1*/
            GA_ChanGain
        };
        #endregion
        #region 路由器
        /// <summary>
        /// RO_Inputs is 3 and is the only router item with a case.
        /// </summary>
        public enum RouterPara
        {
            /**  原> P0.mute  || P1.State */
            RO_Mute = 1,

            RO_RouterNum,

            RO_Inputs,
        }
        #endregion
        #region MixGain
        /// <summary>
        /// MGA_Gain is 0, which matches the item == 0 test in the mixer gain case.
        /// </summary>
        public enum MixGainPara
        {
            /**  原> P0.mute  || P1.gain */
            MGA_Gain = 0,
        }
        #endregion
        #region 自动混音器
        /// <summary>
        /// AU_AutoMixNum (4) has no case; the per-input items run from 6 to 9 and read value[2].
        /// </summary>
        public enum AutoMixerPara
        {
            AU_ByPass=1,
            AU_Slope,
            AU_Response,
            AU_AutoMixNum,
            AU_GainOut,
            AU_AutoMix,
            AU_Mute,
            AU_Priority,
            AU_Gain,
        }     
        #endregion
        #region 扩展器
        /// <summary>
        /// Expand_ERatio is 4 and Expand_EHold is 5, the reverse of the order used in the switch.
        /// </summary>
        public enum ExpandPara
        {
            Expand_ByPass = 1,
            Expand_EAttack,
            Expand_EDecay,
            Expand_ERatio,
            Expand_EHold,
            Expand_EThresHold,
        }        
        #endregion
        #region 限幅器
        /// <summary>
        /// Values jump from Limiter_LThresHold at 5 to Limiter_LRatio at 100; only 1 to 5 and 100
        /// have cases.
        /// </summary>
        public enum LimiterPara
        {
            Limiter_ByPass = 1,
            Limiter_LAttack,
            Limiter_LDecay,
            Limiter_LGain,
            Limiter_LThresHold,
            Limiter_LRatio=100,
            Limiter_Sensitity,
            Limiter_LEffectsDisplay,
            Limiter_LOutPutDisplay,
        }        
        #endregion
        #region 闪避器
        /// <summary>
        /// DU_GAIN (2) has no case in the ducker switch.
        /// </summary>
        public enum DuckerPara
        {
            DU_ByPass = 1,
            DU_GAIN,
            DU_ThresHold,
            DU_AttackTime,
            DU_HoldTime,
            DU_ReleaseTime,
            DU_Depth,
        }
        #endregion
        #region ANC
        /// <summary>
        /// Tuning items run from 1 to 9; the block from 128 has no case.
        /// </summary>
        public enum ANCPara
        {
            ANC_ByPass =1,
            ANC_Threshold,
            ANC_Gain_Max,
            ANC_Gain_Min,
            ANC_Gain_Ratio,
            ANC_Speed,
            ANC_Gap_Threshold,
            ANC_Gap_Time,
            ANC_Gap_Interval,

            ANC_ForeceGap=128,
            ANC_Calibrate,
            ANC_FlattenAll,
        }
        #endregion
        #region ANS
        public enum ANSPara
        {
            ANS_Bypass=1,
            ANS_Level,
            ANS_Dynamics
        }       
        #endregion
        #region AEC
        /// <summary>
        /// Only bypass is named. The other AEC items are matched as the bare numbers 2, 5 and 8 to
        /// 14.
        /// </summary>
        public enum AECPara
        {
            AEC_Bypass=1,
        }        
        #endregion
        #region 噪声门
        /// <summary>
        /// Shares the GA_ prefix with GainPara, but the two are separate enums; GA_ByPass and
        /// GA_Mute both equal 1.
        /// </summary>
        public enum GatePara
        {
            GA_ByPass = 1,
            GA_GAttack,
            GA_GDecay,
            GA_GHold,
            GA_GFloor,
            GA_GThresHold
        }
        #endregion
        #region 噪声门混音器
        /// <summary>
        /// AM_AlwaysOpens to AM_InGain (10 to 14) are the per-input items that take the input slot
        /// in value[0] and the value in value[2].
        /// </summary>
        public enum GateAutoMixerPara
        {
            AM_Bypass = 1,
            AM_OutMute,
            AM_LastOneEnable,
            AM_Sensitivity,
            AM_OutGain,
            AM_HoldTime,
            AM_Threshold,
            AM_Atten,
            AM_LimitNum,
            AM_AlwaysOpens,
            AM_InMute,
            AM_Auto,
            AM_Priority,
            AM_InGain
        }
        #endregion
        #region 反馈抑制
        /// <summary>
        /// Zero-based: AfcOctOption_1Div5 is 0 and AfcOctOption_1Div10 is 1.
        /// </summary>
        public enum AfcOctOption
        {
           AfcOctOption_1Div5,
	       AfcOctOption_1Div10
        }
        /// <summary>
        /// Zero-based: AfcFilterNum_12 is 0 and AfcFilterNum_16 is 1.
        /// </summary>
        public enum AfcFilterNum
        {
            AfcFilterNum_12,
	        AfcFilterNum_16
        }
        /// <summary>
        /// Zero-based: Dynam is 0, Fixed is 1 and Param is 2.
        /// </summary>
        public enum AfcHowlingType
        {
            AfcHowlingType_Dynam,
            AfcHowlingType_Fixed,
            AfcHowlingType_Param
        }
        /// <summary>
        /// AF_ByPass is 1 and later members count up to AF_SetMaxWidth at 11. The howling items are
        /// 6 to 9.
        /// </summary>
        public enum AFCPara
        {
            AF_ByPass=1,
            AF_SetOctOption,
            AF_SetFilterNum,
            AF_SetFilterLocked,
            AF_ClearFilter,
            AF_SetHowlingType,
            AF_SetHowlingFreq,
            AF_SetHowlingDepth,
            AF_SetHowlingWidth,
            AF_SetDepthLimit,
            AF_SetMaxWidth
        }
        #endregion
    }
}
