/*
 * Turns the configured DSP list into two lookup tables, filled in place. The first maps each DSP
 * name to its channel range, type id, processor index and meter range. The second maps each
 * channel number to the DSP name that owns it. The version type decides which DSP entries are
 * dropped and which processor indexes are forced to zero. The module's topology type changes how a
 * Router's index is read from its first custom property.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CenControl.Common;
using Smart.Basic;
using Smart.Basic.Configuration;
using DspConfig = CenControl.Common.DspConfig;

namespace CenControl.Lib
{
    class Helper
    {
        /// <summary>
        /// Does nothing when _procTypeIndexDic is null. _procIndexTypeDic is not checked and is
        /// used as soon as an entry lists a channel.
        /// </summary>
        public static void ParseDspConfig(Dictionary<string, ProcTypeIndexStruct> _procTypeIndexDic, Dictionary<int, string> _procIndexTypeDic
            , int versiontype)
        {
            if (_procTypeIndexDic != null)
            {
                foreach (DspConfig item in Common.BasicConfig.DspConfigs)
                {
                    ProcTypeIndexStruct procTypeIndex = new ProcTypeIndexStruct();
                    // Skipped entries add nothing to either table, so their channels stay unmapped
                    // unless another DSP lists them.
                    if ((versiontype == 1 || versiontype == 13) && item.DspName == "INPEQ5")
                    {
                        continue;
                    }
                    if (versiontype == 2 && item.DspName == "OUTPEQ8")
                    {
                        continue;
                    }
                    foreach (var channel in item.CompileIndex)
                    {
                        // The first DSP that lists a channel keeps it; later DSPs sharing that
                        // channel do not replace the name.
                        if (!_procIndexTypeDic.ContainsKey(channel))
                        {
                            _procIndexTypeDic.Add(channel, item.DspName);
                        }

                        // This is rewritten on every pass with the same values. For CompileIndex
                        // {4,5,6} the range is 4 to 6, and an empty CompileIndex leaves both ends
                        // at their defaults.
                        procTypeIndex.channel_start = item.CompileIndex[0];
                        procTypeIndex.channel_end = item.CompileIndex[item.CompileIndex.Length - 1];
                    }
                    procTypeIndex.procTypeID = item.CompileType;
                    if (item.CustomPropertys.Count > 0)
                    {
                        // For a Router in topology 5 and up, except 6, 18 and 19, a first value of
                        // 1 gives index 0 and 7 gives 1, while anything else is kept as is, so 3
                        // stays 3. Every other case subtracts one, so 3 becomes 2.
                        if (item.DspType == "Router" && Smart.Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.TopoType >= 5 && Smart.Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.TopoType != 6
                         && Smart.Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.TopoType != 18
                            && Smart.Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.TopoType != 19)
                        {
                            if (Convert.ToInt32(item.CustomPropertys[0].Value) == 1)
                            {
                                procTypeIndex.procIndex = 0;
                            }
                            else if (Convert.ToInt32(item.CustomPropertys[0].Value) == 7)
                            {
                                procTypeIndex.procIndex = 1;
                            }
                            else
                            {
                                procTypeIndex.procIndex = Convert.ToInt32(item.CustomPropertys[0].Value);
                            }
                        }
                        else
                        {
                            procTypeIndex.procIndex = Convert.ToInt32(item.CustomPropertys[0].Value) - 1;
                        }

                        // These zero overrides run after either branch, and only when at least one
                        // custom property exists.
                        if ((versiontype == 1 || versiontype == 13) && item.DspName == "OUTPEQ8")
                        {
                            procTypeIndex.procIndex = 0;
                        }

                        if (versiontype == 2 && item.DspName == "OUTPEQ31")
                        {
                            procTypeIndex.procIndex = 0;
                        }
                    }
                    // With fewer than two custom properties the meter range keeps its default
                    // values.
                    if (item.CustomPropertys.Count > 1)
                    {
                        // meter_start takes the first meter value and meter_end the last.
                        procTypeIndex.meter_start = Convert.ToInt32(item.CustomPropertys[1].Value[0]);
                        procTypeIndex.meter_end = Convert.ToInt32(item.CustomPropertys[1].Value[item.CustomPropertys[1].Value.Length - 1]);
                    }
                    // Dictionary.Add throws if two DSP entries share a DspName.
                    _procTypeIndexDic.Add(item.DspName, procTypeIndex);
                }
            }
        }
    }
}
