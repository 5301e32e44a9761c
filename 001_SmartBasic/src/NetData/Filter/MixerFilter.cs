/*
 * Maps mixer commands to and from Mixer and MixerEx parameters; Mixer is checked before MixerEx.
 * Incoming item 3 sets MixMatrix routing cells, where true means selected. Incoming item 4 sets a
 * Mixer input gain; MixerEx handles routing only. Outgoing routing changes are sent as row, column
 * and an inverted flag. Outgoing Mixer gains are sent as channel, bank and value. These are the
 * same layouts the incoming path decodes.
 */
using System;
using static ZenriLor.ParmControl;
using Smart.Basic.DspParams;
namespace Smart.Basic.NetData.Filter
{
    public class MixerFilter : IDataFilter
    {
        public bool PreFilterCmdData(cmd_data cmdData)
        {
            int index = (int)cmdData.index;

            Mixer mixer = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as Mixer;
            MixerEx mixerEx = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as MixerEx;



            if (mixer != null)
            {
                if (cmdData.item == 3)
                {
                    // The flag is inverted: a value[2] of 0 or less selects the cell, and anything
                    // above 0 clears it. So [1, 2, 0] selects row 1, column 2.
                    bool select = cmdData.value[2] > 0 ? false : true;


                    // A column of -1 on a master-all mixer sets the whole column value[0] in every
                    // row. For other mixer types, a -1 column fails IsInMatrix and nothing
                    // changes.
                    if (mixer.Type.Value == eMixerType.MasterAllMixer && cmdData.value[1] == -1)
                    {
                        // An out-of-range column leaves the matrix unchanged but still returns
                        // true.
                        if (cmdData.value[0] < 0 || cmdData.value[0] >= mixer.MixMatrix.GetLength(1))
                        {
                            return true;
                        }
                        // The loop bound is the row count and i indexes rows.
                        for (int i = 0; i < mixer.MixMatrix.GetLength(0) ; i++)
			            {
                            mixer.MixMatrix[i, cmdData.value[0]].Value = select;
			            }
                    }
                    else if (IsInMatrix(mixer.MixMatrix, cmdData.value[0], cmdData.value[1]))
                    {
                        mixer.MixMatrix[cmdData.value[0], cmdData.value[1]].Value = select;
                    }

                    // Item 3 returns true whether or not a cell changed.
                    return true;
                }
                else if (cmdData.item == 4)
                {
                    //GAIN
                    if (cmdData.value[1] == 1)
                    {
                        // A value[1] of 1 selects the second bank, which starts at index 39.
                        // Channel 5 there is InputGain[44]. Any other bank value uses value[0]
                        // directly.
                        if (IsValidIndex(mixer.InputGain, cmdData.value[0] + 39))
                        {
                            // The cast to short keeps only the low 16 bits in an unchecked
                            // context, so 40000 becomes -25536.
                            mixer.InputGain[cmdData.value[0] + 39].Value = (short)cmdData.value[2];
                        }
                    }
                    else
                    {
                        if (IsValidIndex(mixer.InputGain, cmdData.value[0]))
                        {
                            mixer.InputGain[cmdData.value[0]].Value = (short)cmdData.value[2];
                        }
                    }
                    // Returns true even when the gain index is out of range. Other item numbers
                    // for a Mixer return false.
                    return true;
                }
            }
            else if(mixerEx != null && cmdData.item == 3)
            {
                //EX
                bool select = cmdData.value[2] > 0 ? false : true;


                // Follows the same routing rules as Mixer. Gain commands for a MixerEx fall
                // through and return false.
                if (mixerEx.Type.Value == eMixerType.MasterAllMixer && cmdData.value[1] == -1)
                {
                    if (cmdData.value[0] < 0 || cmdData.value[0] >= mixerEx.MixMatrix.GetLength(1))
                    {
                        return true;
                    }
                    for (int i = 0; i < mixerEx.MixMatrix.GetLength(0); i++)
                    {
                        mixerEx.MixMatrix[i, cmdData.value[0]].Value = select;
                    }
                }
                else if (IsInMatrix(mixerEx.MixMatrix, cmdData.value[0], cmdData.value[1]))
                {
                    mixerEx.MixMatrix[cmdData.value[0], cmdData.value[1]].Value = select;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only single-cell routing commands map to a NotifyValue. A column-wide -1 command fails
        /// IsInMatrix and returns false, and so do gain commands.
        /// </summary>
        public bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;
            int index = (int)cmdData.index;

            Mixer mixer = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as Mixer;
            MixerEx mixerEx = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as MixerEx;
            if (mixer != null)
            {
               
                if (cmdData.item == 3 && IsInMatrix(mixer.MixMatrix, cmdData.value[0], cmdData.value[1]))
                {
                    notifyValue = mixer.MixMatrix[cmdData.value[0], cmdData.value[1]];
                    value = cmdData.value[2] > 0 ? false : true;
                    return true;
                }
             
            }
            else if (mixerEx != null)
            {
                if (cmdData.item == 3 && IsInMatrix(mixerEx.MixMatrix, cmdData.value[0], cmdData.value[1]))
                {
                    notifyValue = mixerEx.MixMatrix[cmdData.value[0], cmdData.value[1]];
                    value = cmdData.value[2] > 0 ? false : true;
                    return true;
                }
            }
            return false;
        }

        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            Mixer mixer = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv].Param as Mixer;
            MixerEx mixerEx = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv].Param as MixerEx;

            if (mixer != null)
            {
                NotifyValueInfo info = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];

                if (info.FieldInfo.FieldIndex == 3)
                {
                    data = new int[3];
                    // ItemIndexs[0] is the cell's row-major position. With 8 columns, position 19
                    // gives row 2, column 3.
                    data[0] = info.FieldInfo.ItemIndexs[0] / mixer.MixMatrix.GetLength(1);
                    data[1] = info.FieldInfo.ItemIndexs[0] % mixer.MixMatrix.GetLength(1);

                    // True is sent as 0 and false as 1, matching the inverted flag the incoming
                    // path reads.
                    data[2] = System.Convert.ToBoolean(value) ? 0 : 1;
                    return true;
                }
                else if (info.FieldInfo.FieldIndex == 4)
                {
                    data = new int[3];
                    data[0] = info.FieldInfo.ItemIndexs[0] % 39;
                    // Gain index encoding: each bank holds 39 gains, the same +39 offset used when
                    // decoding commands, so InputGain[41] is channel 2 of bank 1.
                    data[1] = info.FieldInfo.ItemIndexs[0] / 39;

                    // The gain is taken from the value argument, not from the model.
                    data[2] = System.Convert.ToInt32(value);
                    return true;
                }
            }
            else if (mixerEx != null)
            {
                NotifyValueInfo info = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];

                // Uses the same row-major split and inverted flag as Mixer, and also logs the
                // mapping to the console.
                if (info.FieldInfo.FieldIndex == 3)
                {
                    data = new int[3];
                    data[0] = info.FieldInfo.ItemIndexs[0] / mixerEx.MixMatrix.GetLength(1);
                    data[1] = info.FieldInfo.ItemIndexs[0] % mixerEx.MixMatrix.GetLength(1);

                    data[2] = System.Convert.ToBoolean(value) ? 0 : 1;
                    Console.WriteLine("info.FieldInfo.ItemIndexs[0]={0}，输入{1}，输出{2}", info.FieldInfo.ItemIndexs[0], data[0], data[1]);
                    return true;
                }
            }
            data = null;
            return false;
        }

        /// <summary>
        /// Checks both dimensions, so negative or oversized indexes, including the -1 column
        /// marker, are rejected before indexing.
        /// </summary>
        private static bool IsInMatrix(Array matrix, int row, int col)
        {
            return row >= 0 && row < matrix.GetLength(0) && col >= 0 && col < matrix.GetLength(1);
        }

        private static bool IsValidIndex(System.Collections.ICollection items, int index)
        {
            // Returns false for a null collection instead of throwing.
            return items != null && index >= 0 && index < items.Count;
        }
    }
}
