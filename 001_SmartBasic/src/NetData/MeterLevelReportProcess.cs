/*
 * Maps the flat arrays of meter levels that the device reports onto the notify values shown in the
 * interface, with a separate mapping for the unit whose vertices have DspIndex 1 (the _S arrays)
 * and for all other vertices (the _M arrays). The constructor walks the topology once and builds
 * three parallel arrays per side: target notify value, conversion rule and meter type. Position i
 * in each array describes packet slot i. ProcessLevelValue then picks a side by the packet's
 * msg_tag and has LevelData convert each slot into the matching value. GetLevelNotifyValue exposes
 * the same arrays by byte offset. One lock guards both the array swap and every packet pass.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Smart.Basic.DspParams;
using static ZenriLor.Protocal;
using Smart.Basic.Configuration;
using static ZenriLor.Topo_S;

namespace Smart.Basic.NetData {
    /// <summary>
    /// The arrays are replaced only as whole arrays inside lockOjb, so a packet pass never sees a
    /// half-built mapping.
    /// </summary>
    public class MeterLevelReportProcess {
        INotifyValue[] LevelValues_S = new INotifyValue[0];
        /// <summary>
        /// Conversion rules: None copies the raw short, Subjoin20 adds 2000 to the raw value,
        /// FloatSubjoin20 divides by 100 and adds 20, and FloatSubjoin only divides by 100.
        /// </summary>
        enum LevelCalculateType { None, Subjoin20, FloatSubjoin20 ,FloatSubjoin};//转换类型 0 不转换直接传  20+  浮点数+20 浮点数 
        /// <summary>
        /// Holds the conversion rule for each packet slot on the DspIndex 1 side and stays the same
        /// length as LevelValues_S.
        /// </summary>
        LevelCalculateType[] LevelsIsNeedConvertToFloat_S = new LevelCalculateType[0];
        /// <summary>
        /// Holds the meter type per slot and bounds how many slots LevelData processes. Only Meter
        /// parameters contribute a type other than None.
        /// </summary>
        DspParams.MeterType[] MeterTypeArray_S = new DspParams.MeterType[0];//电平表类型对应序列 主机大 从机小
        /// <summary>
        /// Serialises the constructor's publication of the arrays with ProcessLevelValue reading
        /// them.
        /// </summary>
        object lockOjb=new object();
        
        /// <summary>
        /// Builds the lists locally and publishes them in one locked block. Vertices with DspIndex
        /// 1 feed the _S arrays and every other DspIndex feeds the _M arrays, in topology order.
        /// </summary>
        public MeterLevelReportProcess(topoGraph_t topo) {
            List<INotifyValue> levelValues_M = new List<INotifyValue>();
            List<LevelCalculateType> isNeedConvertToFloat_M = new List<LevelCalculateType>();
            List<DspParams.MeterType> meterTypeList_M = new List<MeterType>();

            List<INotifyValue> levelValues_S = new List<INotifyValue>();
            List<LevelCalculateType> isNeedConvertToFloat_S = new List<LevelCalculateType>();
            List<DspParams.MeterType> meterTypeList_S = new List<MeterType>();
            int qw_M = 0;
            int qw_S = 0;
            foreach (AudProcr_t audp in topo.VertexArray) {
                if(audp.DspIndex==1){
                    this.LevelValuesArray(audp, levelValues_S, qw_S, isNeedConvertToFloat_S, meterTypeList_S);
                }
                else{
                    this.LevelValuesArray(audp, levelValues_M, qw_M, isNeedConvertToFloat_M, meterTypeList_M);
                }
            }
            lock (lockOjb) {
                LevelValues_M = levelValues_M.ToArray();
                LevelsIsNeedConvertToFloat_M = isNeedConvertToFloat_M.ToArray();
                MeterTypeArray_M = meterTypeList_M.ToArray();

                LevelValues_S = levelValues_S.ToArray();
                LevelsIsNeedConvertToFloat_S = isNeedConvertToFloat_S.ToArray();
                MeterTypeArray_S = meterTypeList_S.ToArray();
            }
        }
        /// <summary>
        /// These _M arrays are the counterparts of the _S fields above and are used for packets
        /// whose msg_tag is 0.
        /// </summary>
        INotifyValue[] LevelValues_M = new INotifyValue[0];
        LevelCalculateType[] LevelsIsNeedConvertToFloat_M = new LevelCalculateType[0];
        DspParams.MeterType[] MeterTypeArray_M = new DspParams.MeterType[0];//电平表类型对应序列 主机大 从机小
       

        /// <summary>
        /// Appends one parameter's meter slots to the three lists in lockstep, so that every index
        /// refers to the same slot in each list. A vertex whose PIndex is missing from
        /// IndexToParamDic, or whose parameter is none of the listed types, adds nothing and shifts
        /// no positions. The qw argument is a value copy, and its increments stay inside this call.
        /// </summary>
        void LevelValuesArray(AudProcr_t audp, List<INotifyValue> levelValues, int qw, List<LevelCalculateType> isNeedConvertToFloat, List<MeterType> meterTypeList) {
           if(VertexCollectionManager.CurrentVertex.IndexToParamDic.ContainsKey((int)audp.PIndex)) {
                if (VertexCollectionManager.CurrentVertex.IndexToParamDic[(int)audp.PIndex] is Meter) {
                    Meter m = VertexCollectionManager.CurrentVertex.IndexToParamDic[(int)audp.PIndex] as Meter;
                    // A Meter contributes every entry of LevelValue, all with the FloatSubjoin20
                    // rule and the meter's own Type. For example, four level values add four slots
                    // of the same type.
                    levelValues.AddRange(m.LevelValue.ToArray());
                    isNeedConvertToFloat.AddRange(m.LevelValue.Select(l => LevelCalculateType.FloatSubjoin20).ToArray());
                    for (int i = levelValues.Count - m.LevelValue.ToArray().Count(); i < levelValues.Count; i++) {
                        qw++;
                        meterTypeList.Add(m.Type.Value);
                    }

                } else if (VertexCollectionManager.CurrentVertex.IndexToParamDic[(int)audp.PIndex] is GateAutoMixer) {
                    GateAutoMixer m = VertexCollectionManager.CurrentVertex.IndexToParamDic[(int)audp.PIndex] as GateAutoMixer;
                    // Each channel takes two slots, InLevel (Subjoin20) then Open (None). After
                    // all channels, one more slot holds LastOne, so n channels occupy 2n+1 slots.
                    m.ChanList.ForEach(csp => {
                        levelValues.AddRange(new INotifyValue[] { csp.InLevel, csp.Open });
                        isNeedConvertToFloat.AddRange(new LevelCalculateType[] { LevelCalculateType.Subjoin20, LevelCalculateType.None });
                        meterTypeList.Add(MeterType.None);
                        meterTypeList.Add(MeterType.None);
                    });
                    isNeedConvertToFloat.Add(LevelCalculateType.None);
                    levelValues.Add(m.LastOne);
                    meterTypeList.Add(MeterType.None);
                } else if (VertexCollectionManager.CurrentVertex.IndexToParamDic[(int)audp.PIndex] is AutoMixer) {
                    AutoMixer m = VertexCollectionManager.CurrentVertex.IndexToParamDic[(int)audp.PIndex] as AutoMixer;
                    m.ChanList.ForEach(cam => {
                        // Each AutoMixer channel adds MixInMeter (Subjoin20) and MixGainMeter
                        // (None) and has no trailing slot.
                        levelValues.AddRange(new INotifyValue[] { cam.MixInMeter, cam.MixGainMeter });
                        isNeedConvertToFloat.AddRange(new LevelCalculateType[] { LevelCalculateType.Subjoin20, LevelCalculateType.None });
                        meterTypeList.Add(MeterType.None);
                        meterTypeList.Add(MeterType.None);
                    });
                    for (int i = levelValues.Count - 2; i < levelValues.Count; i++) {
                        qw++;
                    }
                }
                else if (VertexCollectionManager.CurrentVertex.IndexToParamDic[(int)audp.PIndex] is Expander) {
                    Expander m = VertexCollectionManager.CurrentVertex.IndexToParamDic[(int)audp.PIndex] as Expander;
                    levelValues.Add(m.GR);
                    isNeedConvertToFloat.Add(LevelCalculateType.None);
                    for (int i = levelValues.Count-1; i < levelValues.Count; i++) {
                        meterTypeList.Add(MeterType.None);
                        qw++;
                    }
                }
                else if (VertexCollectionManager.CurrentVertex.IndexToParamDic[(int)audp.PIndex] is Compress) {
                    Compress m = VertexCollectionManager.CurrentVertex.IndexToParamDic[(int)audp.PIndex] as Compress;
                    // The null entry reserves a third packet slot that LevelData skips, keeping
                    // later parameters aligned with the packet. AGC and Limiter reserve one in the
                    // same way.
                    levelValues.AddRange(new INotifyValue[] { m.GR, m.OutputMeter, null });
                    isNeedConvertToFloat.AddRange(new LevelCalculateType[] { LevelCalculateType.None, LevelCalculateType.Subjoin20, LevelCalculateType.None });
                    for (int i = levelValues.Count - 3; i < levelValues.Count; i++) {
                        meterTypeList.Add(MeterType.None);
                        qw++;
                    }
                   
                } else if (VertexCollectionManager.CurrentVertex.IndexToParamDic[(int)audp.PIndex] is AGC) {
                    AGC m = VertexCollectionManager.CurrentVertex.IndexToParamDic[(int)audp.PIndex] as AGC;
                    levelValues.AddRange(new INotifyValue[] { m.InputMeter, m.OuputMeter, null });
                    isNeedConvertToFloat.AddRange(new LevelCalculateType[] { LevelCalculateType.Subjoin20, LevelCalculateType.Subjoin20, LevelCalculateType.None });
                    for (int i = levelValues.Count - 3; i < levelValues.Count; i++) {
                        meterTypeList.Add(MeterType.None);
                        qw++;
                    }
                    
                } else if (VertexCollectionManager.CurrentVertex.IndexToParamDic[(int)audp.PIndex] is Limiter) {
                    Limiter m = VertexCollectionManager.CurrentVertex.IndexToParamDic[(int)audp.PIndex] as Limiter;
                    levelValues.AddRange(new INotifyValue[] { m.EffectsDis,m.OutputMeter, null });
                    isNeedConvertToFloat.AddRange(new LevelCalculateType[] { LevelCalculateType.None, LevelCalculateType.Subjoin20, LevelCalculateType.None });
                    for (int i = levelValues.Count - 3; i < levelValues.Count; i++) {
                        meterTypeList.Add(MeterType.None);
                        qw++;
                    }
                    
                }
            }
        }



        /// <summary>
        /// The packet's objData is expected to be a short[] of raw levels, and NetMsg.msg_ack
        /// supplies the tag bits that isPre reads. msg_tag 0 selects the _M mapping and any other
        /// value selects _S. Every exception is swallowed, so a bad packet simply leaves the meters
        /// as they were.
        /// </summary>
        public void ProcessLevelValue(CorePackData codeData) {
            try {
                short[] levelData=codeData.objData as short[];
                uint tag = codeData.NetMsg.msg_ack;
                short msg_tag=codeData.msg_tag;
                lock (lockOjb) {
                    if (msg_tag == 0) {
                        LevelData(levelData, tag, LevelValues_M, LevelsIsNeedConvertToFloat_M, MeterTypeArray_M, msg_tag);
                    } else {
                        LevelData(levelData, tag, LevelValues_S, LevelsIsNeedConvertToFloat_S, MeterTypeArray_S, msg_tag);
                    }
                }
            } catch { }

        }


        /// <summary>
        /// Walks slots up to the shorter of the meter-type array and the packet, converting each
        /// non-null slot according to its rule. Slots beyond the packet length keep their previous
        /// values.
        /// </summary>
        void LevelData(short[] levelData, uint tag, INotifyValue[] LevelValues, LevelCalculateType[] LevelsIsNeedConvertToFloat, MeterType[] MeterTypeArray, short msg_tag) {
            // oc is the output channel count used for offsets. It is MaxOutChannelCount, or
            // MaxOutChannelNumCount when the module reports more outputs than MaxOutChannelCount.
            int oc = BasicConfig.MaxOutChannelCount;
            if (BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount) {
                oc = BasicConfig.MaxOutChannelNumCount;
            }

         
          
            for (int i = 0; i < MeterTypeArray.Length&&i<levelData.Length; i++) {
                // A reading of -12000 at slot 280 (msg_tag 0) or slot 264 (other tags) is ignored,
                // so that value keeps its last reading.
                if ((i == 264 && msg_tag == 1) || (i == 280 && msg_tag == 0)) {
                    if (levelData[i] == -12000) {
                        continue;
                    }
                }
                 
                
                 
                // Null slots are the placeholders reserved by Compress, AGC and Limiter and
                // receive nothing.
                if (LevelValues[i] != null) {
                    //不需要转换直接传
                    if (LevelsIsNeedConvertToFloat[i] == LevelCalculateType.None) {//不需要转换直接传 
                         LevelValues[i].Value = levelData[i];
                        
                    } 
                    //需要浮点数+20
                    else if (LevelsIsNeedConvertToFloat[i] == LevelCalculateType.Subjoin20) {
                        // Subjoin20 slots go through HandlerGateAutoMixer, which works on raw
                        // units: -2500 becomes -500.
                        HandlerGateAutoMixer(LevelValues, i,levelData,msg_tag);
                    }
                    //需要转换成浮点数+20  一般都是走这条路的
                    else if (LevelsIsNeedConvertToFloat[i] == LevelCalculateType.FloatSubjoin20) {
                        // For a FloatSubjoin20 slot, -2500 gives -25/100-scaled plus 20, that is
                        // -5, capped at 32767. Input and output meters may instead read a second
                        // block of the packet, chosen by the input's or output's bit in the tag.
                        if (MeterTypeArray[i] == MeterType.MainFormInput) {//主机输入表
                            if (msg_tag == 0) {
                                if(isPre((int)tag,i,true,msg_tag)){
                                    // When the channel's bit is set on the msg_tag 0 side, the
                                    // value is read from the packet tail instead. For example,
                                    // with a length of 300, MaxInChannelCount 16 and oc 16, slot i
                                    // reads index i+268.
                                    LevelValues[i].Value = Math.Min(32767, (levelData[i + levelData.Length - BasicConfig.MaxInChannelCount-oc]/ 100.0f) + 20);
                                }else{
                                    LevelValues[i].Value = Math.Min(32767, (levelData[i]/ 100.0f) + 20);
                                }
                            }
                            else {
                                if(isPre((int)tag,i,true,msg_tag)){
                                    LevelValues[i].Value = Math.Min(32767, (levelData[i+levelData.Length-BasicConfig.MaxInDigitalChannelCount-BasicConfig.MaxOutDigitalChannelCount] / 100.0f) + 20);
                                }else{
                                    LevelValues[i].Value = Math.Min(32767, (levelData[i] / 100.0f) + 20);
                                }
                            }
                        } else if (MeterTypeArray[i] == MeterType.MainFormOutput) {//主机输出表
                            if (msg_tag == 0) {
                                // The output's channel number passed to isPre is its position
                                // after length minus inputs minus twice oc. When that bit is set,
                                // the value comes from MaxInChannelCount+oc places further along
                                // the packet.
                                if(isPre((int)tag,i-(levelData.Length-BasicConfig.MaxInChannelCount-2*oc),false,msg_tag)){
                                    LevelValues[i].Value = Math.Min(32767, (levelData[i + BasicConfig.MaxInChannelCount + oc] / 100.0f) + 20);
                                }else{
                                    LevelValues[i].Value = Math.Min(32767, (levelData[i] / 100.0f) + 20);
                                }
                            }
                            else {
                                // On the other side, the same calculation uses the digital input
                                // and output counts in place of the analogue ones.
                                if(isPre((int)tag,i-(levelData.Length-BasicConfig.MaxInDigitalChannelCount-2*BasicConfig.MaxOutDigitalChannelCount),false,msg_tag)){
                                    LevelValues[i].Value = Math.Min(32767, (levelData[i + BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxOutDigitalChannelCount] / 100.0f) + 20);
                                }else{
                                    LevelValues[i].Value = Math.Min(32767, (levelData[i] / 100.0f) + 20);
                                }
                            }
                        }else if (MeterTypeArray[i] == MeterType.ExpanderOutput) {//扩散器输出表
                            LevelValues[i].Value = Math.Min(32767, (levelData[i] / 100.0f) + 20);
                        }
                        else {//主机和扩散器的电平表
                            LevelValues[i].Value = Math.Min(32767, (levelData[i] / 100.0f) + 20);
                        }
                    }
                    else if (LevelsIsNeedConvertToFloat[i] == LevelCalculateType.FloatSubjoin) {
                        // FloatSubjoin only scales, so -2500 becomes -25. No constructor path
                        // assigns this rule.
                        LevelValues[i].Value = Math.Min(32767, (levelData[i] / 100.0f));
                    }
                }
                    

            }
        }

        /// <summary>
        /// Handles Subjoin20 slots. Outside the gate range, a slot gets its raw value plus 2000,
        /// capped at 32767. Inside the range, the GateAutoMixer at parameter index 129 (msg_tag 0)
        /// or 429 (other tags) is consulted, and every channel's even slot is rewritten, not just
        /// slot i.
        /// </summary>
        void HandlerGateAutoMixer(INotifyValue[] LevelValues, int i, short[] levelData,short msg_tag) {
            if (msg_tag == 0) {
                if (i >= 212 && i <= 279) {
                    GateAutoMixer gateAutoMixer = VertexCollectionManager.CurrentVertex.IndexToParamDic[129] as GateAutoMixer;
                    // The loop covers MaxInChannelCount plus MaxInDigitalChannelCount channels.
                    // ChanList must hold at least that many entries, or the indexer throws and
                    // ProcessLevelValue swallows the exception.
                    for (int qw = 0; qw < BasicConfig.MaxInChannelCount+BasicConfig.MaxInDigitalChannelCount; qw++) {
                        if (gateAutoMixer.ChanList[qw].Auto.Value) {
                            // Channel qw maps to slot 210+(qw+1)*2, so channel 0 is slot 212 and
                            // channel 1 is slot 214. A channel with Auto on shows its raw level
                            // plus 2000, and one with Auto off is set to -10000.
                            LevelValues[210 + (qw + 1) * 2].Value = Math.Min(32767, levelData[210 + (qw + 1) * 2] + 2000);
                        } else {
                            LevelValues[210 + (qw + 1) * 2].Value = Math.Min((short)32767,(short)(- 10000));
                        }
                    }
                }
                else {
                    LevelValues[i].Value = Math.Min(32767, levelData[i] + 2000);
                }

            }
            else {
                if (i >= 196 && i <= 263) {
                    GateAutoMixer gateAutoMixer = VertexCollectionManager.CurrentVertex.IndexToParamDic[429] as GateAutoMixer;
                    for (int qw = 0; qw < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount; qw++) {
                        if (gateAutoMixer.ChanList[qw].Auto.Value) {
                            // The DspIndex 1 layout starts at 196 (194+2 for channel 0) and
                            // otherwise follows the same rule as the master side.
                            LevelValues[194 + (qw + 1) * 2].Value = Math.Min(32767, levelData[194 + (qw + 1) * 2] + 2000);
                        } else {
                            LevelValues[194 + (qw + 1) * 2].Value = Math.Min((short)32767,(short)(- 10000));
                        }
                    }
                }
                else {
                    LevelValues[i].Value = Math.Min(32767, levelData[i] + 2000);
                }
            }


        }

        /// <summary>
        /// Reports whether bit num of tag is set. num 0 to 16 test that bit, and any other num,
        /// including negatives, tests bit 17. For example, tag 0b101 with num 2 gives a mask of 4,
        /// which is true, and num 1 gives 0, which is false.
        /// </summary>
        bool isPre(int tag,int num,bool isInput,short mst_tag) {
            int mask=0;
            if (isInput) {
                switch (num) {
                    case 0:mask=tag &0b00000000000000000000000000000001;break;
                    case 1:mask=tag &0b00000000000000000000000000000010;break;
                    case 2:mask=tag &0b00000000000000000000000000000100;break;
                    case 3:mask=tag &0b00000000000000000000000000001000;break;
                    case 4:mask=tag &0b00000000000000000000000000010000;break;
                    case 5:mask=tag &0b00000000000000000000000000100000;break;
                    case 6:mask=tag &0b00000000000000000000000001000000;break;
                    case 7:mask=tag &0b00000000000000000000000010000000;break;
                    case 8:mask=tag &0b00000000000000000000000100000000;break;
                    case 9:mask=tag &0b00000000000000000000001000000000;break;
                    case 10:mask=tag &0b00000000000000000000010000000000;break;
                    case 11:mask=tag&0b00000000000000000000100000000000;break;
                    case 12:mask=tag &0b00000000000000000001000000000000;break;
                    case 13:mask=tag &0b00000000000000000010000000000000;break;
                    case 14:mask=tag &0b00000000000000000100000000000000;break;
                    case 15:mask=tag &0b00000000000000001000000000000000;break;
                    case 16:mask=tag &0b00000000000000010000000000000000;break;
                    default:mask=tag &0b00000000000000100000000000000000;break;
                }
            }
            else {
                // Output bits come from a shifted tag: a shift of 16 on the other side or when
                // outputs exceed MaxOutChannelCount, otherwise 18 on msg_tag 0. So output 0 tests
                // original bit 16 or 18.
                if (mst_tag == 0) {
                    if (BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount) {
                        tag = tag >> 16;
                    }else {
                        tag = tag >> 18; 
                    }
                    
                }else {
                    tag = tag >> 16;
                }
                switch (num) {
                    case 0:mask=tag &0b00000000000000000000000000000001;break;
                    case 1:mask=tag &0b00000000000000000000000000000010;break;
                    case 2:mask=tag &0b00000000000000000000000000000100;break;
                    case 3:mask=tag &0b00000000000000000000000000001000;break;
                    case 4:mask=tag &0b00000000000000000000000000010000;break;
                    case 5:mask=tag &0b00000000000000000000000000100000;break;
                    case 6:mask=tag &0b00000000000000000000000001000000;break;
                    case 7:mask=tag &0b00000000000000000000000010000000;break;
                    case 8:mask=tag &0b00000000000000000000000100000000;break;
                    case 9:mask=tag &0b00000000000000000000001000000000;break;
                    case 10:mask=tag &0b00000000000000000000010000000000;break;
                    case 11:mask=tag&0b00000000000000000000100000000000;break;
                    case 12:mask=tag &0b00000000000000000001000000000000;break;
                    case 13:mask=tag &0b00000000000000000010000000000000;break;
                    case 14:mask=tag &0b00000000000000000100000000000000;break;
                    case 15:mask=tag &0b00000000000000001000000000000000;break;
                    case 16:mask=tag &0b00000000000000010000000000000000;break;
                    default:mask=tag &0b00000000000000100000000000000000;break;
                }
            }
            // Any non-zero mask is true.
            return Convert.ToBoolean(mask);
        }


        /// <summary>
        /// Maps a byte offset to a slot by halving it, since each level is a two-byte short: offset
        /// 7 gives slot 3. tag 1 reads the _S array and any other tag reads _M. A negative or
        /// out-of-range offset returns null.
        /// </summary>
        public INotifyValue GetLevelNotifyValue(int valueOffset,int tag) {
            if (tag == 1) {
                if (valueOffset >= 0 && valueOffset / 2 < LevelValues_S.Length) {
                    return LevelValues_S[valueOffset / 2];
                }
            }else {
                if (valueOffset >= 0 && valueOffset / 2 < LevelValues_M.Length) {
                    return LevelValues_M[valueOffset / 2];
                }
            }
            return null;
        }
    }
}
