using System.Collections.Generic;
using System.IO;
using System.Linq;
using Smart.Basic.Configuration;
using Smart.WinUI.Service;
using Smart.WinUI.View;

namespace Smart.WinUI.Configuration
{
    /// <summary>
    /// 输入输出分组配置 (InputAndOutputConfig.xml): one InpOutpGroupConfigInfo per software version,
    /// holding the input and output strip lists (channels, groups, DCAs) with their order, names and
    /// visibility. A version that has no entry yet gets the default layout built from ModuleInfo.
    /// </summary>
    public static class InpOutpGroupConfig
    {
        /// <summary>
        /// 输入分组的起始ID (groups 34-37, DCAs 38-41, as InputCollectionView numbers them)
        /// </summary>
        private const int InputGroupFirstID = 34;

        private static List<InpOutpGroupConfigInfo> configInfos;

        /// <summary>
        /// 所有版本的配置
        /// </summary>
        public static List<InpOutpGroupConfigInfo> ConfigInfos
        {
            get
            {
                if (configInfos == null)
                {
                    configInfos = File.Exists(SmartConfig.InputAndOutputConfigFileName)
                        ? ConfigFile.ReadConfig<List<InpOutpGroupConfigInfo>>(SmartConfig.InputAndOutputConfigFileName)
                        : new List<InpOutpGroupConfigInfo>();
                    configInfos.ForEach(c => HookResetView(c));
                }
                return configInfos;
            }
        }

        /// <summary>
        /// 当前版本的输入输出配置
        /// </summary>
        public static List<ChanViewMain> CurrentInOutputGroupConfiginfos
        {
            get
            {
                string version = BasicConfig.ModuleConfig.SoftVersion;
                InpOutpGroupConfigInfo info = ConfigInfos.FirstOrDefault(c => c.Version == version);
                if (info == null)
                {
                    info = HookResetView(CreateDefault(version, BasicConfig.ModuleInfo));
                    ConfigInfos.Add(info);
                }
                return info.ChanViewList;
            }
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        public static void Save()
        {
            ConfigFile.SaveConfig(ConfigInfos, SmartConfig.InputAndOutputConfigFileName);
        }

        /// <summary>
        /// 拖动排序: the strip with sourceID takes the place of the strip with targetID, and the
        /// strips between them move one place towards the source's old position.
        /// </summary>
        public static void MoveConfiginfoIndex(int targetID, int sourceID, ContainerType type)
        {
            ChanViewMain main = CurrentInOutputGroupConfiginfos.FirstOrDefault(c => c.ContainType == type);
            if (main == null)
            {
                return;
            }
            ChanViewDetail target = main.ChanViewDetailList.FirstOrDefault(d => d.ID == targetID);
            ChanViewDetail source = main.ChanViewDetailList.FirstOrDefault(d => d.ID == sourceID);
            if (target == null || source == null || target == source)
            {
                return;
            }
            int from = source.Index;
            int to = target.Index;
            foreach (ChanViewDetail detail in main.ChanViewDetailList)
            {
                if (from < to && detail.Index > from && detail.Index <= to)
                {
                    detail.Index--;
                }
                else if (from > to && detail.Index >= to && detail.Index < from)
                {
                    detail.Index++;
                }
            }
            source.Index = to;
        }

        /// <summary>
        /// 恢复当前版本的默认配置
        /// </summary>
        public static void ResetCurrent()
        {
            ConfigInfos.RemoveAll(c => c.Version == BasicConfig.ModuleConfig.SoftVersion);
        }

        /// <summary>
        /// A strip shown or hidden (in the configuration form or from a strip's context menu) lays
        /// out its container's collection view again.
        /// </summary>
        private static InpOutpGroupConfigInfo HookResetView(InpOutpGroupConfigInfo info)
        {
            foreach (ChanViewMain main in info.ChanViewList)
            {
                ContainerType type = main.ContainType;
                main.ChanViewDetailList.ForEach(d => d.ResetViewChanged += (s, e) => ContainerCollection.GetContainer(type).View.Init());
            }
            return info;
        }

        /// <summary>
        /// Channel entries carry the same IDs the collection views give their strips (analog
        /// channels from 0, Dante digital channels after the maximum analog count); the group and
        /// DCA entries start hidden because they have no member channels yet.
        /// </summary>
        private static InpOutpGroupConfigInfo CreateDefault(string version, VersionModuleInfo module)
        {
            List<int> inputIDs = Enumerable.Range(0, (int)module.InChnnNum).ToList();
            List<int> outputIDs = Enumerable.Range(0, (int)module.OutChnnNum).ToList();
            if (module.IsDante)
            {
                inputIDs.AddRange(Enumerable.Range(BasicConfig.MaxInChannelCount, BasicConfig.MaxInDigitalChannelCount));
                int outDigitalFirst = BasicConfig.MaxOutChannelCount + (module.OutChnnNum > BasicConfig.MaxOutChannelCount ? 3 : 0);
                outputIDs.AddRange(Enumerable.Range(outDigitalFirst, BasicConfig.MaxOutDigitalChannelCount));
            }
            int outputGroupFirstID = module.OutChnnNum > BasicConfig.MaxOutChannelCount ? 32 : 29;

            return new InpOutpGroupConfigInfo()
            {
                Version = version,
                ChanViewList = new List<ChanViewMain>()
                {
                    CreateMain(ContainerType.Input, inputIDs, ViewType.Input, ViewType.InputGroup, ViewType.InputDCA, InputGroupFirstID),
                    CreateMain(ContainerType.Output, outputIDs, ViewType.Output, ViewType.OutputGroup, ViewType.OutputDCA, outputGroupFirstID),
                }
            };
        }

        private static ChanViewMain CreateMain(ContainerType type, List<int> chanIDs, ViewType chanType, ViewType groupType, ViewType dcaType, int groupFirstID)
        {
            ChanViewMain main = new ChanViewMain() { ContainType = type, IsVisible = true, ChanViewDetailList = new List<ChanViewDetail>() };
            for (int i = 0; i < chanIDs.Count; i++)
            {
                main.ChanViewDetailList.Add(new ChanViewDetail()
                {
                    ID = chanIDs[i],
                    Index = i,
                    ChanViewType = chanType,
                    ChanGroupType = GroupType.None,
                    ChanOrGroupName = "CH" + (i + 1),
                    ChanIndexstr = chanIDs[i].ToString(),
                    IsVisible = true
                });
            }
            for (int i = 0; i < 8; i++)
            {
                main.ChanViewDetailList.Add(new ChanViewDetail()
                {
                    ID = groupFirstID + i,
                    Index = chanIDs.Count + i,
                    ChanViewType = i < 4 ? groupType : dcaType,
                    ChanGroupType = i < 4 ? GroupType.Group : GroupType.DCA,
                    ChanOrGroupName = (i < 4 ? "G" : "DCA") + (i % 4 + 1),
                    IsVisible = false
                });
            }
            return main;
        }
    }
}
