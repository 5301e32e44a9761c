/*
 * Keeps the application-wide state for wall panels in static members: the panels found by a
 * network search, the shared list of project targets, and the one panel currently being edited.
 * Setting CurrentPanel saves and detaches the old panel, attaches to the new one and re-raises
 * that panel's change events as static events, so UI code subscribes here once instead of per
 * panel. Requests go out through Protocal using the current or given panel's IP. Process handles
 * the replies: it updates cached panel info or target lists and raises the matching progress or
 * completion event. AnalyzeTarget and UpdateTarget convert between a panel's TargetDevs and the
 * bind list sent to or read from the panel.
 */
namespace Smart.Basic.Shingle
{
    using ZenriLor;
    using static ZenriLor.Protocal;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using Smart.Basic.Command;
    using Smart.Basic.Configuration;
    using System.Windows.Forms;
    using Smart.Basic.Properties;


    /// <summary>
    /// 声肋板管理
    /// </summary>
    public class PanelManager
    {
        /// <summary>
        /// Filled by Process from search replies and emptied by SearchPanel before each new search;
        /// AnalyzeTarget looks panels up here by IP.
        /// </summary>
        public static List<WallPanel> SearchPanelList = new List<WallPanel>();

        /// <summary>
        /// Shared across all panels: AnalyzeTarget adds each newly seen target once, matched with
        /// TargetDev.Equals, and points every panel slot naming that target at the same Panel or
        /// Device object.
        /// </summary>
        public static List<TargetDev> ProjectDevList = new List<TargetDev>();

        public static List<PanelConfig> SclipBordConfigs = new List<PanelConfig>();

        //IP获取
        private const string MultIP = "230.0.0.13";
        //端口获取
        private const int MultPort = 1179;

        /// <summary>
        /// Limit on the whole panel configuration; CheckPanelCfg rejects any Size above it.
        /// </summary>
        public const int MaxTotalConfigSize = 49152;
        /// <summary>
        /// Per-action limit; an action whose Size equals it is already rejected.
        /// </summary>
        public const int MaxActionConfigSize = 1024;

        private static IPEndPoint multEndPoint;//广播服务器
        private static IPEndPoint MultEndPoint
        {
            get
            {
                // Built on first use from the two constants and reused for every search request.
                if (multEndPoint == null)
                {
                    multEndPoint = new IPEndPoint(IPAddress.Parse(MultIP), MultPort);
                }
                return multEndPoint;
            }
        }
        private static WallPanel currentPanel;
        /// <summary>
        /// 当前声肋板
        /// </summary>
        public static WallPanel CurrentPanel
        {
            get { return currentPanel; }
            // Assigning the same panel again does nothing. Otherwise the old panel is unbound
            // first, while currentPanel still points at it, because UnBingCurrentPanelEvent works
            // through CurrentPanel; this saves the old panel's config, clears its control and
            // removes the forwarding handlers so the old panel no longer raises events here.
            set
            {
                if (currentPanel != value)
                {
                    WallPanel oldPanel = currentPanel;

                    UnBingCurrentPanelEvent();
                    currentPanel = value;
                    // Handlers are attached to the new panel before any event fires, so changes it
                    // raises from then on already reach the static events.
                    BingCurrentPanelEvent();

                    EventHelper.RaiseNetEvent(CurrentPanelChanged, null, EventArgs.Empty);
                    //触发更替效果
                    OnCurrentPanelChanged(oldPanel, currentPanel);

                }
            }
        }
        /// <summary>
        /// 当前声肋板更换触发
        /// </summary>
        /// <param name="oldPanel"></param>
        /// <param name="newPanel"></param>
        private static void OnCurrentPanelChanged(WallPanel oldPanel, WallPanel newPanel)
        {

            //当前的声肋板配置文件
            EventHelper.RaiseNetEvent(CurrentConfigChagned, null, EventArgs.Empty);
            //切换指令模板
            EventHelper.RaiseNetEvent(CurrentControlChagned, null, EventArgs.Empty);
            //切换目标设备
            EventHelper.RaiseNetEvent(CurrentTargetDevChanged, null, EventArgs.Empty);
            //当前的声肋板配置
            EventHelper.RaiseNetEvent(CurrentConfigListChanged, null, EventArgs.Empty);

            // IsAllocateChanged is raised only when the flag differs between old and new, treating
            // null as false; e.g. going from null to an allocated panel raises it, while switching
            // between two allocated panels does not.
            bool oldPanelAllocated = oldPanel != null ? oldPanel.IsAllocate : false;
            bool newPanelAllocated = newPanel != null ? newPanel.IsAllocate : false;
            if (oldPanelAllocated != newPanelAllocated)
            {
                 EventHelper.RaiseNetEvent(CurrentIsAllocateChanged, null, EventArgs.Empty);
            }

            // Cleared after all the notifications above, so their handlers still see the entries
            // collected for the previous panel.
            SclipBordConfigs.Clear();
        }

        /// <summary>
        /// 当前声肋板配置文件
        /// </summary>
        public static PanelConfig CurrentConfig
        {
            // Pass-through to the current panel: reads give null and writes are dropped while no
            // panel is selected. CurrentControl and CurrentTargetDev below follow the same rule.
            get
            {
                if (CurrentPanel!=null)
	            {
                    return CurrentPanel.CurrentConfig;
	            }
                return null;
            }
            set
            {
                if (CurrentPanel != null)
                {
                    CurrentPanel.CurrentConfig = value;
                }
            }
        }
        /// <summary>
        /// 当前声肋板控制指令
        /// </summary>
        public static ICommandSource CurrentControl
        {
            get
            {
                if (CurrentPanel != null)
                {
                    return CurrentPanel.CurrentControl;
                }
                return null;
            }
            set
            {
                if (CurrentPanel != null)
                {
                    CurrentPanel.CurrentControl = value;
                }
            }
        }

        /// <summary>
        /// 当前声肋板目标设备
        /// </summary>
        public static TargetDev CurrentTargetDev
        {
            get
            {
                if (CurrentPanel != null)
                {
                    return CurrentPanel.CurrentTargetDev;
                }
                return null;
            }
            set
            {
                if (CurrentPanel != null)
                {
                    CurrentPanel.CurrentTargetDev = value;
                }
            } }

        /// <summary>
        /// 当前目标设备改变触发
        /// </summary>
        /// <param name="e"></param>
        public static void OnCurrentTargetDevChanged(EventArgs e)
        {
            // Lets callers raise the static event directly with their own args, without a panel
            // raising it.
            EventHelper.RaiseNetEvent(CurrentTargetDevChanged, null, e);
        }

        /// <summary>
        /// 是否已经绑定了目标
        /// </summary>
        public static bool CurrentIsAllocate
        {
            get
            {
                return currentPanel != null ? currentPanel.IsAllocate : false;
            }
        }

        /// <summary>
        /// 清空声肋板管理数据
        /// </summary>
        public static void Dispose()
        {
            // Setting CurrentPanel to null runs the full switch: the old panel is saved and
            // unbound, and the change events fire. After that CurrentPanel is null, so the three
            // setters and the final unbind call that follow have no effect.
            SearchPanelList.Clear();
            ProjectDevList.Clear();
            CurrentPanel = null;
            CurrentConfig = null;
            CurrentTargetDev = null;
            CurrentControl = null;
            UnBingCurrentPanelEvent();
        }

        /// <summary>
        /// 当前面板更换事件
        /// </summary>
        public static event EventHandler CurrentPanelChanged;
        /// <summary>
        /// 指令列表变化
        /// </summary>
        public static event EventHandler CurrentControlChagned;
        /// <summary>
        /// 配置文件变化
        /// </summary>
        public static event EventHandler CurrentConfigChagned;
        /// <summary>
        /// 更换目标设备触发
        /// </summary>
        public static event EventHandler CurrentTargetDevChanged;
        /// <summary>
        /// 当前目标设备列表变化
        /// </summary>
        public static event EventHandler CurrentTargetDevListChanged;
        /// <summary>
        /// 当前是否已经绑定了设备
        /// </summary>
        public static event EventHandler CurrentIsAllocateChanged;
        /// <summary>
        /// 搜索和手动添加，增加了插入或者删除 触发
        /// </summary>
        public static event EventHandler CurrentConfigListChanged;
        /// <summary>
        /// 声肋板控制指令列表触发
        /// </summary>
        public static event EventHandler ControlCommandListChanged;
        /// <summary>
        /// 上传配置失败触发
        /// </summary>
        public static event EventHandler UploadConfigFaild;
        /// <summary>
        /// Subscribes all seven forwarding handlers; each re-raises one static event and keeps the
        /// panel as sender.
        /// </summary>
        private static void BingCurrentPanelEvent()
        {
            if (CurrentPanel != null)
            {
                CurrentPanel.CurrentConfigChanged +=CurrentPanel_CurrentConfigChanged;
                CurrentPanel.CurrentControlChanged+=CurrentPanel_CurrentControlChanged;
                CurrentPanel.CurrentTargetDevChanged+=CurrentPanel_CurrentTargetDevChanged;
                CurrentPanel.TargetDevListChanged+=CurrentPanel_TargetDevListChanged;
                CurrentPanel.IsAllocateChanged+=CurrentPanel_IsAllocateChanged;
                CurrentPanel.ConfigListChanged+=CurrentPanel_ConfigListChanged;
                CurrentPanel.ControlCommandListChanged+=CurrentPanel_ControlCommandListChanged;
            }
        }

        static void CurrentPanel_ControlCommandListChanged(object sender, EventArgs e)
        {
            EventHelper.RaiseNetEvent(ControlCommandListChanged, sender, e);
        }

        /// <summary>
        /// Before detaching, saves the panel's current config and sets its CurrentControl to null,
        /// so every switch away from a panel persists its config. It must run while CurrentPanel is
        /// still the panel being left.
        /// </summary>
        private static void UnBingCurrentPanelEvent()
        {
            if (CurrentPanel != null)
            {
                CurrentPanel.SaveCurrentConfig();
                CurrentPanel.CurrentControl = null;

                CurrentPanel.CurrentConfigChanged-=CurrentPanel_CurrentConfigChanged;
                CurrentPanel.CurrentControlChanged-=CurrentPanel_CurrentControlChanged;
                CurrentPanel.CurrentTargetDevChanged-=CurrentPanel_CurrentTargetDevChanged;
                CurrentPanel.TargetDevListChanged-=CurrentPanel_TargetDevListChanged;
                CurrentPanel.IsAllocateChanged-=CurrentPanel_IsAllocateChanged;
                CurrentPanel.ConfigListChanged-=CurrentPanel_ConfigListChanged;
                CurrentPanel.ControlCommandListChanged-=CurrentPanel_ControlCommandListChanged;
            }
        }

        static void CurrentPanel_TargetDevListChanged(object sender, EventArgs e)
        {
            EventHelper.RaiseNetEvent(CurrentTargetDevListChanged, sender, e);
        }

        static void CurrentPanel_ConfigListChanged(object sender, EventArgs e)
        {
            EventHelper.RaiseNetEvent(CurrentConfigListChanged, sender, e);
        }

        static void CurrentPanel_CurrentTargetDevChanged(object sender, EventArgs e)
        {
            EventHelper.RaiseNetEvent(CurrentTargetDevChanged, sender, e);
        }

        static void CurrentPanel_IsAllocateChanged(object sender, EventArgs e)
        {
            EventHelper.RaiseNetEvent(CurrentIsAllocateChanged, sender, e);
        }

        static void CurrentPanel_CurrentControlChanged(object sender, EventArgs e)
        {
            EventHelper.RaiseNetEvent(CurrentControlChagned, sender, e);
        }

        static void CurrentPanel_CurrentConfigChanged(object sender, EventArgs e)
        {
            EventHelper.RaiseNetEvent(CurrentConfigChagned, sender, e);
        }
        /// <summary>
        /// 获取局域网内的声肋板
        /// </summary>
        public static void SearchPanel()
        {
            SearchPanelList.Clear();
            // Only sends the request. Process handles each MSG_GET_PANEL_RES reply, adding one
            // panel and raising GetPanelListed.
            ZenriLor.Protocal.SearchPanelInfo(MultEndPoint);
        }

        /// <summary>
        /// 设置面板设置
        /// </summary>
        /// <param name="panel"></param>
        public static void SetPanelConfig(WallPanel panel)
        {
            // CheckPanelCfg either returns true or throws, so an oversized configuration is never
            // sent and the exception reaches the caller.
            Panel_Cfg_t cfg = panel.BuildStruct();
            if (CheckPanelCfg(cfg))
            {
                Protocal.SetPanelConfig(panel.PanelRepInfo.IP, cfg);
            }
        }

        //配置文件检查
        static bool CheckPanelCfg(Panel_Cfg_t cfg)
        {
            // Example: with the limit 49152, a Size of 49153 fails. The message is formatted with
            // four times the limit, 196608.
            if (cfg.Size > MaxTotalConfigSize)
            {
                EventHelper.RaiseNetEvent(UploadConfigFaild, null, EventArgs.Empty);
                throw new Exception(string.Format(Resources.Error_PanelCfgSizeOutOfRange, MaxTotalConfigSize * 4));
            }

            // Checks every action of every control in every scene; controls whose Act is null are
            // skipped.
            foreach (Panel_Scene_t scene in cfg.Scenes)
            {
                foreach (Panel_Control_t control in scene.Ctrl)
                {
                    if (control.Act != null)
                    {
                        foreach (Panel_Act_t act in control.Act)
                        {
                            // An action of exactly 1024 fails here, as does anything larger. The
                            // message names the scene, the control through GetControlName, and the
                            // limit.
                            if (act.Size >= MaxActionConfigSize)
                            {
                                EventHelper.RaiseNetEvent(UploadConfigFaild, null, EventArgs.Empty);
                                throw new Exception(string.Format(Resources.Error_ActionCfgSizeOutOfRange, scene.Name.ToUTF8String(), GetControlName(control.ControlID), MaxActionConfigSize));
                            }
                        }
                    }
                }
            }
           
            return true;
        }

        //获取指令的名称
        public static string GetControlName(ushort id)
        {
            // Names come from the current panel's ControlList, not from the config being checked,
            // so CurrentPanel must be set. When no control matches, the number itself is returned;
            // e.g. id 12 gives "12".
            var control = CurrentPanel.ControlList.FirstOrDefault(c => c.Host.ControlID == id);
            return control != null ? control.Host.ControlName : id.ToString();
        }

        /// <summary>
        /// 获取面板的配置文件
        /// </summary>
        /// <param name="panel"></param>
        public static void GetPanelConfig(WallPanel panel)
        {
            // Only issues the request; Process reports progress and completion as
            // GetPanelConfiging and GetPanelConfiged.
            Protocal.GetPanelConfig(panel.PanelRepInfo.IP);
        }


        /// <summary>
        /// 读取面板的系统配置文件后触发
        /// </summary>
        public static event EventHandler<NetEventArgs> GetPanelListed;
        /// <summary>
        /// 设置系统配置触发
        /// </summary>
        public static event EventHandler<NetEventArgs> SetPanelSysInfoed;
        /// <summary>
        /// 设置设备配置触发
        /// </summary>
        public static event EventHandler<NetEventArgs> SetPanelDevInfoed;
        public static void OnSetPanelSysInfoed()
        {
            // Raises the event with null args, while Process passes the reply.
            EventHelper.RaiseNetEvent(SetPanelSysInfoed, null, null);
        }

        /// <summary>
        /// 设置系统配置
        /// </summary>
        /// <param name="panelSys"></param>
        public static void SetPanelSysInfo(Panel_Sys_t panelSys)
        {
            // Like the other senders below, does nothing when no panel is selected. The cached
            // SysCfg changes only later, when Process sees a successful reply.
            if (CurrentPanel != null)
            {
                Protocal.SetPanelSysInfo(CurrentPanel.PanelRepInfo.IP, panelSys);
            }
        }

        /// <summary>
        /// 设置设备配置
        /// </summary>
        /// <param name="panelDev"></param>
        public static void SetPanelDevInfo(Panel_Dev_t panelDev)
        {
            if (CurrentPanel != null)
            {
                Protocal.SetPanelDevInfo(currentPanel.PanelRepInfo.IP, panelDev);
            }
        }

        /// <summary>
        /// 设置更换声肋板图片
        /// </summary>
        /// <param name="imgData"></param>
        public static void UpdatePanelImage(byte[] imgData)
        {
            if (CurrentPanel != null)
            {
                Protocal.UpdatePanelImage(CurrentPanel.PanelRepInfo.IP, imgData);
            }
        }

        /// <summary>
        /// 设置声肋板目标设备列表
        /// </summary>
        public static void SetPanelBindList()
        {
            if (CurrentPanel != null)
            {
                //更新版本标识
                UpdateTarget(CurrentPanel);
                // UpdateTarget runs first so the list sent matches the current TargetDevs, with
                // refreshed module indexes.
                Protocal.SetPanelBindList(CurrentPanel.PanelRepInfo.IP, CurrentPanel.PanelRepInfo.TargetCfg);
            }
        }

        /// <summary>
        /// 根据模块信息更新模块的配置索引
        /// </summary>
        /// <param name="panel"></param>
        public static void UpdateTarget(WallPanel panel)
        {
            // Writes entry i of TargetCfg.BindList for each slot i, so BindList must have at least
            // as many entries as TargetDevs.
            for (int i = 0; i < panel.TargetDevs.Length; i++)
            {
                var dev = panel.TargetDevs[i];
                Panel_Bind_t bindDev = dev.ToStruct();

                // For device targets, SubType becomes the position of the device's module info in
                // VersionCfgs. An exact Equals match is tried first, then the first entry with the
                // same input and output channel counts.
                if (dev.Type == TargetType.Device)
                {
                    VersionModuleInfo moduleInfo = dev.Device.ModuleInfo;
                    // type,inchann,outchann 
                    var index = BasicConfig.ModuleConfig.VersionCfgs.FindIndex(info => info.Equals(moduleInfo));
                    if (index == -1)
                    {
                        index = BasicConfig.ModuleConfig.VersionCfgs.FindIndex(info => info.InChnnNum == moduleInfo.InChnnNum && info.OutChnnNum == moduleInfo.OutChnnNum);
                    }
                    // If neither lookup finds an entry the index is -1, which the byte cast turns
                    // into 255 in an unchecked context. When reading back, AnalyzeTarget accepts
                    // only indexes below the list count.
                    bindDev.SubType = (byte)index;
                }
                panel.PanelRepInfo.TargetCfg.BindList[i] = bindDev;
            }
        }

        /// <summary>
        /// 获取声肋板目标设备列表
        /// </summary>
        public static void GetPanelBindList()
        {
            if (CurrentPanel != null)
            {
                Protocal.GetTargetList(CurrentPanel.PanelRepInfo.IP);
            }
        }

        public static event EventHandler<NetEventArgs> SetPanelBindListed;
        public static event EventHandler<NetEventArgs> GetPanelBindListed;

        public static event EventHandler<NetEventArgs> SetPanelConfiged;
        public static event EventHandler<NetEventArgs> SetPanelConfiging;
        public static event EventHandler<NetEventArgs> GetPanelConfiged;
        public static event EventHandler<NetEventArgs> GetPanelConfiging;


        public static event EventHandler<NetEventArgs> UpdatePanelImaged;
        public static event EventHandler<NetEventArgs> UpdatePanelImageing;

        public static void AnalyzeTarget(WallPanel panel, Panel_Target_t target)
        {      
            // Rebuilds the panel's TargetDevs slot by slot from a bind list received from the
            // panel, in the same order UpdateTarget writes them.
            for (int i = 0; i < target.BindList.Length; i++)
            {
                TargetDev dev = new TargetDev();
                if (target.BindList[i].DevType == TargetType.Device)
                {
                    // SubType is read as an index into VersionCfgs. If it is out of range, dev
                    // stays empty; it still goes through the lookup below, but neither branch
                    // there assigns this slot.
                    if (target.BindList[i].SubType < BasicConfig.ModuleConfig.VersionCfgs.Count)
                    {
                        dev.InitDeviceTarget(new IPAddress(target.BindList[i].IP), BasicConfig.ModuleConfig.VersionCfgs[target.BindList[i].SubType]);
                    }
                }
                else if (target.BindList[i].DevType == TargetType.Panel)
                {
                    //判断当前局域网内是否存在此声肋板
                    WallPanel tarPanel = SearchPanelList.FirstOrDefault(tar => tar.PanelRepInfo.IP.Equals(new IPAddress(target.BindList[i].IP)));
                    // A panel found by the search is wrapped in a new allocated WallPanel that
                    // shares its reported info. Otherwise a placeholder is built from the IP, with
                    // SubType read as the panel type.
                    if (tarPanel != null)
                    {
                        dev.Panel = new WallPanel { PanelRepInfo = tarPanel.PanelRepInfo, IsAllocate = true }; 
                    }
                    else
                    {
                        dev.InitPanelTarget(new IPAddress(target.BindList[i].IP), (PanelType)target.BindList[i].SubType);
                    }
                }
                else
                {
                    // Any other type marks the slot invalid and skips the shared lookup.
                    panel.TargetDevs[i].InitInvalidDevice();
                    continue;
                }

                //指示了目标设备列表
                TargetDev projDev = ProjectDevList.FirstOrDefault(tar => tar.Equals(dev));
                // The first time a target is seen it is registered. Later panels naming the same
                // type, subtype and IP get the object already in the list, so they share one Panel
                // or Device instance.
                if (projDev == null)
                {
                    ProjectDevList.Add(dev);
                    projDev = dev;
                }

                if (projDev.Type == TargetType.Panel)
                {
                    // The Panel and Device setters also reset the slot's Type and SubType from the
                    // shared object.
                    panel.TargetDevs[i].Panel = projDev.Panel;
                }
                else if (projDev.Type == TargetType.Device)
                {
                    panel.TargetDevs[i].Device = projDev.Device;
                }
            }
            // Raised once, after all slots are rebuilt.
            panel.OnTargetDevListChanged(EventArgs.Empty);
        }

        public static void Process(Protocal.CorePackData packData)
        {
            NetEventArgs arg = new NetEventArgs(packData);
            // Dispatches a reply by message type; types with no case are ignored.
            switch (packData.messageType)
	        {
                case Protocal.eInfoType.MSG_GET_PANEL_RES:
                    {
                        Panel_RepInfo_t DevInfo = (Panel_RepInfo_t)packData.objData;//从包中直接提取内容
                        // A listed panel matching on DevCfg.Mac is removed and replaced, so
                        // repeated search replies from one panel keep a single entry with the
                        // newest info.
                        var rePanel = SearchPanelList.FirstOrDefault(panel => panel.PanelRepInfo.DevCfg.Mac.CompareTo(DevInfo.DevCfg.Mac));
                        if (rePanel != null)
                        {
                            SearchPanelList.Remove(rePanel);
                        }
                        WallPanel newPanel = new WallPanel { PanelRepInfo = DevInfo, IsAllocate = true };
                        SearchPanelList.Add(newPanel);
                        //面板搜索触发
                        EventHelper.RaiseNetEvent(GetPanelListed, null, arg);
                    }
                    break;
                case Protocal.eInfoType.MSG_SET_PANEL_RES:
                    // Only on success, with a panel selected, are IP, Warn, Gateway, Mask and Name
                    // taken from the reply. The info is read into a local, edited and assigned
                    // back through PanelRepInfo. The event is raised whether or not the update
                    // succeeded.
                    if (packData.result == strCode.Success && CurrentPanel!=null)
                    {
                        Panel_Sys_t sysCfg = (Panel_Sys_t)packData.objData;
                        Panel_RepInfo_t panelInfo = CurrentPanel.PanelRepInfo;
                        panelInfo.SysCfg.IP = sysCfg.IP;
                        panelInfo.SysCfg.Warn = sysCfg.Warn;
                        panelInfo.SysCfg.Gateway = sysCfg.Gateway;
                        panelInfo.SysCfg.Mask = sysCfg.Mask;
                        panelInfo.SysCfg.Name = sysCfg.Name;
                        CurrentPanel.PanelRepInfo = panelInfo;
                    }
                    EventHelper.RaiseNetEvent(SetPanelSysInfoed, null, arg);
                    break;
                case Protocal.eInfoType.MSG_SET_PANELDEV_RES:
                    if (packData.result == strCode.Success && CurrentPanel != null)
                    {
                        // Same pattern for device info, but only Mac and Serial_No are taken from
                        // the reply.
                        Panel_Dev_t DevCfg = (Panel_Dev_t)packData.objData;
                        Panel_RepInfo_t panelInfo = currentPanel.PanelRepInfo;
                        panelInfo.DevCfg.Mac = DevCfg.Mac;
                        panelInfo.DevCfg.Serial_No = DevCfg.Serial_No;
                        currentPanel.PanelRepInfo = panelInfo;
                    }
                    EventHelper.RaiseNetEvent(SetPanelDevInfoed, null, arg);
                    break;
                case Protocal.eInfoType.MSG_GET_PANELCFG_RES:
                    // While a transfer is in progress the result is Continue and the -ing event
                    // fires; any other result, success or failure, raises the final event. The two
                    // cases below work the same way.
                    if (arg.Result == strCode.Continue)
                    {
                        EventHelper.RaiseNetEvent(GetPanelConfiging, null, arg);
                    }
                    else
                    {
                        EventHelper.RaiseNetEvent(GetPanelConfiged, null, arg);
                    }
                    break;
                case Protocal.eInfoType.MSG_SET_PANELCFG_RES:
                    if (arg.Result == strCode.Continue)
                    {
                        EventHelper.RaiseNetEvent(SetPanelConfiging, null, arg);
                    }
                    else
                    {
                        EventHelper.RaiseNetEvent(SetPanelConfiged, null, arg);
                    }
                    break;
                case Protocal.eInfoType.MSG_PANEL_UPDATE_RES:
                    if (arg.Result == strCode.Continue)
                    {
                        EventHelper.RaiseNetEvent(UpdatePanelImageing, null, arg);
                    }
                    else
                    {
                        EventHelper.RaiseNetEvent(UpdatePanelImaged, null, arg);
                    }
                    break;
                case Protocal.eInfoType.MSG_BIND_PANEL_RES:
                    EventHelper.RaiseNetEvent(SetPanelBindListed, null, arg);
                    break;
                case Protocal.eInfoType.MSG_GET_PANEL_LIST_RES:
                    // A successful reply rebuilds the current panel's targets before
                    // GetPanelBindListed fires, so its handlers see the new list.
                    if (arg.Result == strCode.Success && CurrentPanel!=null)
                    {
                        AnalyzeTarget(CurrentPanel, (Panel_Target_t)arg.obj);
                    }
                    EventHelper.RaiseNetEvent(GetPanelBindListed, null, arg);
                    break;
		        default:break;
	        }

        }

    }
}
