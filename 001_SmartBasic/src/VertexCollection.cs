/*
 * Builds one DSP parameter object per configured compile index and keeps two-way traffic between
 * those objects and the device. Parameter types are found by reflection from the configuration.
 * The objects are indexed by name and by compile index, and the index map then points at the
 * variant lists that suit the current topology type. Each registered value's change events are
 * hooked, so a local edit becomes a cmd_data sent to the device. Process writes incoming UDP
 * reports back into the same values, with IsSendToDevice held false so those writes are not sent
 * back. The constructor's init calls must run in their written order, and Init must run before
 * level reports arrive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenriLor;
using Smart.Basic.Configuration;
using System.Reflection;
using static ZenriLor.Protocal;
using Smart.Basic.DspParams;
using Smart.Basic.NetData;
using Smart.Basic.NetData.Filter;

namespace Smart.Basic
{
    #region 设备主栏值压栈Module

    /// <summary>
    /// 设备主栏值压栈Module
    /// </summary>
    public class VertexCollection : BaseDeviceParam, IVertexCollection
    {
        /// <summary>
        /// 是否使用串口回传,只有在Topo Load的时候使用，默认使用默认控制协议
        /// </summary>
        private bool isReply;

        /// <summary>
        /// Backing field for WirelessMic; it is replaced by Process whenever a wireless-mic message
        /// arrives.
        /// </summary>
        private ZenriLor.SubDevice.WirelessMic_t wlmic;

        /// <summary>
        /// Level report handler built from the default topo in Init and again after a software
        /// version change. Process and GetNotifyValueInfoByCmdData use it directly, so Init must
        /// have run before any level report or meter lookup.
        /// </summary>
        private Smart.Basic.NetData.MeterLevelReportProcess MeterLevelProcess;

        /// <summary>
        /// Prefix joined with a config's DspType to form the full type name that InitParam looks
        /// up, for example "Smart.Basic.DspParams.Gate".
        /// </summary>
        private const string DspParamNamespace = "Smart.Basic.DspParams";

        /// <summary>
        /// Name of the inner property that SetConfigPropertyValue writes when a configured member
        /// has a generic type.
        /// </summary>
        private const string NotifyValue_ValueFieldName = "Value";

        public bool IsPaste;

        public int PasteValueCount;

        public bool isDialogShow;

        #region 构造和初始化

        /// <summary>
        /// 是否使用串口回传,只有在Topo Load的时候使用，默认使用默认控制协议
        /// </summary>
        public bool IsReply
        {
            get { return isReply; }
            set
            {
                // The flag is stored first so handlers see the new value; the event is raised on
                // every set, even when the value does not change.
                isReply = value;
                //如果     Topo Load时，或modeItem change时，   使用默认控制协议
                if (SetSerialReply != null)
                {
                    // Handlers receive a null sender and null event args, so they must not read
                    // either.
                    SetSerialReply.Invoke(null, null);
                }
            }
        }

        /// <summary>
        /// 是否使用串口回传,只有在Topo Load的时候使用，默认使用默认控制协议
        /// </summary>
        public event EventHandler<NetEventArgs> SetSerialReply;

        /// <summary>
        /// IsResetData 第一次加载Topo生成的参数
        /// </summary>
        public bool IsResetData = false;

        /// <summary>
        /// IsGenerateCenControlCmd 是否生成预设的文本
        /// </summary>
        public bool IsGenerateCenControlCmd = false;

        /// <summary>
        /// Subscribes to CPU-load and software-version events first, then builds everything. The
        /// dictionaries created here are mostly replaced at once by InitParam, but the EX/NEX lists
        /// are created only here.
        /// </summary>
        public VertexCollection()
        {
            DevManager.CpuLoadChanged += new EventHandler<NetEventArgs>(DevManager_CpuLoadChanged);
            BasicConfig.ModuleConfig.SoftVersionChanged += new EventHandler(ModuleConfig_SoftVersionChanged);

            DspParamList = new List<BaseParam>();// dsp1616组+非4424组的值
            Dsp1616ParamList = new List<BaseParam>();// dsp1616组

            Dsp44ParamList = new List<BaseParam>();// dsp4424组
            DspN44ParamList = new List<BaseParam>(); // 非dsp4424组
            // InitParam appends to DspEXParamList and DspNEXParamList without recreating them, so
            // these two are cleared nowhere in the shown code.
            DspEXParamList = new List<BaseParam>(); //切换器Ex
            DspNEXParamList = new List<BaseParam>(); //非切换器Ex

            DspParamDic = new Dictionary<string, List<BaseParam>>();
            Dsp1616ParamDic = new Dictionary<string, List<BaseParam>>();

            IndexToParamDic = new Dictionary<int, BaseParam>();
            NotifyValueDic = new Dictionary<INotifyValue, NotifyValueInfo>();

            // Order matters. InitParam creates IndexToParamDic, which InitParam1616 then adds to.
            // InitNotifyValue creates NotifyValueDic, which Init1616NotifyValue then adds to.
            // Swapping either pair would lose entries or hit a null map.
            InitParam();
            InitParam1616();
            InitNotifyValue();
            Init1616NotifyValue();

            // Runs after the values are hooked; dataFilterList is created at its declaration, so
            // it is ready here.
            RegeditFilter();
        }

        /// <summary>
        /// Sets BasicConfig.TopoKey from the default topo path and builds MeterLevelProcess from
        /// that topo, then hooks preset download progress. Each call subscribes the three handlers
        /// again.
        /// </summary>
        public void Init()
        {
            BasicConfig.initTopoKey(VertexCollectionManager.DefaultTopoPath);
            Topo_S.topoGraph_t topoObj = Interface.OpenLocalTopomatStruct(BasicConfig.TopoKey, VertexCollectionManager.DefaultTopoPath).TopoFileData;
            MeterLevelProcess = new MeterLevelReportProcess(topoObj);
            Console.WriteLine("启用VertexManage服务时，加载默认Topo/预设");
            PresetManager.TopoDownLoading += new EventHandler<NetEventArgs>(PresetManager_TopoDownLoading);
            PresetManager.TopoDownLoaded += new EventHandler<NetEventArgs>(PresetManager_TopoDownLoaded);
            PresetManager.TopoDownLoadTimeOut += new EventHandler<NetEventArgs>(PresetManager_TopoDownLoadTimeOut);
        }

        private void PresetManager_TopoDownLoading(object sender, NetEventArgs e)
        {
            // The loading flag stays off from the start of a topo download until one of the two
            // handlers below turns it back on.
            LoadingManuEnabled = false;
        }

        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            // The six-second wait runs on a thread-pool task, so the event handler returns at once
            // and the flag turns back on later from another thread.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                System.Threading.Thread.Sleep(6000);
                LoadingManuEnabled = true;
            });
        }
        /// <summary>
        /// A timeout uses the same delayed re-enable, so the flag comes back even when the download
        /// never finishes.
        /// </summary>
        private void PresetManager_TopoDownLoadTimeOut(object sender, NetEventArgs e)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                System.Threading.Thread.Sleep(6000);
                LoadingManuEnabled = true;
            });
        }

        /// <summary>
        /// Starts true; it is only changed by the three download handlers above.
        /// </summary>
        bool LoadingManuEnabled = true;

        /// <summary>
        /// Gate checked by SendNotifyValueToDevice. Process and AnalysisTop set it to false while
        /// they write values, so that those writes are not sent to the device.
        /// </summary>
        public bool IsSendToDevice = true;
        #endregion

        #region 属性和变量

        /// <summary>
        /// 所有的DspParam(单个的参数类)
        /// </summary>
        public List<BaseParam> DspParamList { get; private set; }

        /// <summary>
        /// 结合到4424协议CenControl的Dsp类(单个的参数类)
        /// </summary>
        public List<BaseParam> Dsp44ParamList { get; private set; }

        /// <summary>
        /// 非结合到4424协议CenControl的Dsp类(单个的参数类)
        /// </summary>
        public List<BaseParam> DspN44ParamList { get; private set; }

        /// <summary>
        /// AVA 防啸叫8段滤波器
        /// </summary>
        public List<BaseParam> DspAVAParamList { get; private set; }

        /// <summary>
        /// 非结合到4424协议CenControl的Dsp类(单个的参数类)
        /// </summary>
        public List<BaseParam> DspNEXParamList { get; private set; }

        /// <summary>
        /// 结合到4424协议CenControl的Dsp类(单个的参数类)
        /// </summary>
        public List<BaseParam> DspEXParamList { get; private set; }
        /// <summary>
        /// 结合到4424协议CenControl的Dsp类(单个的参数类)
        /// </summary>
        public List<BaseParam> DspNAVAParamList { get; private set; }
        /// <summary>
        /// Dsp名称和Param列表的字典 
        /// </summary>
        public Dictionary<string, List<BaseParam>> DspParamDic { get; private set; }

        /// <summary>
        /// 参数索引和参数对象的字典
        /// </summary>
        public Dictionary<int, BaseParam> IndexToParamDic { get; private set; }

        /// <summary>
        /// NotifyValue和NotifyValueInfo的字典ENotifyValue最终参数实现了INotifyValue接口的字段类，设置该值时，将该值发送到设备
        /// </summary>
        public Dictionary<INotifyValue, NotifyValueInfo> NotifyValueDic { get; private set; }


        /// <summary>
        /// 所有的1616Dsp参数类
        /// </summary>
        public List<BaseParam> Dsp1616ParamList { get; private set; }

        /// <summary>
        /// 结合到Dsp1616协议CenControl的Dsp类(所有的参数类)
        /// </summary>
        public Dictionary<string, List<BaseParam>> Dsp1616ParamDic { get; private set; }
        #endregion

        /// <summary>
        /// 当加载Topo后 发生的事件
        /// </summary>
        public event EventHandler<NetEventArgs> LoadTopoed;

        /// <summary>
        /// 当保存Topo后 发生的事件
        /// </summary>
        public event EventHandler SaveTopoed;

        #region 参数相关
        /// <summary>
        /// 设置输入人声指示灯
        /// </summary>
        public event EventHandler<NetEventArgs> SetInputVoiceLamp;

        /// <summary>
        /// 设置输入音频电平显示
        /// </summary>
        public event EventHandler<NetEventArgs> SetInputIntensity;

        /// <summary>
        /// 系统静音状态
        /// </summary>
        public event EventHandler<NetEventArgs> SysMute;

        /// <summary>
        /// 啸叫回报事件
        /// </summary>
        public event EventHandler<NetEventArgs> HowlingStatus;

        /// <summary>
        /// 无线麦克风的状态
        /// </summary>
        public ZenriLor.SubDevice.WirelessMic_t WirelessMic
        {
            get { return wlmic; }
            set
            {
                wlmic = value;
                // Every assignment raises SetInputIntensity with null args, so subscribers must
                // read WirelessMic itself for the data.
                EventHelper.RaiseNetEvent(SetInputIntensity, this, null);
            }
        }

        #endregion

        /// <summary>
        /// 开关量溢出
        /// </summary>
        public event EventHandler ValueOverFlowed;

        /// <summary>
        /// 2DSP开关量溢出
        /// </summary>
        public event EventHandler DSP2ValueOverFlowed;

        #region 参数部分

        /// <summary>
        /// Recreates NotifyValueDic and walks each field of each main-set param. The first
        /// NotifyValueInfo seen for a given INotifyValue instance is kept. Change handlers are
        /// attached to every field not marked NotSendToDevice, once per occurrence, so an instance
        /// listed twice gets both handlers twice.
        /// </summary>
        private void InitNotifyValue()
        {
            NotifyValueDic = new Dictionary<INotifyValue, NotifyValueInfo>();
            foreach (BaseParam param in DspParamList)
            {
                foreach (NotifyValueInfo nv in param.CompileFiledList)
                {
                    if (!NotifyValueDic.ContainsKey(nv.Value))
                    {
                        NotifyValueDic.Add(nv.Value, nv);
                    }

                    if (!nv.FieldInfo.NotSendToDevice)
                    {
                        nv.Value.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Value_PropertyChanging);
                        nv.Value.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Value_PropertyChanged);
                    }
                }
            }

        }

        /// <summary>
        /// Adds to the dictionary left by InitNotifyValue instead of recreating it, so it must run
        /// after that method. A 1616 value already present keeps the main set's info.
        /// </summary>
        private void Init1616NotifyValue()
        {
            foreach (BaseParam param in Dsp1616ParamList)
            {
                foreach (NotifyValueInfo nv in param.CompileFiledList)
                {
                    if (!NotifyValueDic.ContainsKey(nv.Value))
                    {
                        NotifyValueDic.Add(nv.Value, nv);
                    }

                    if (!nv.FieldInfo.NotSendToDevice)
                    {
                        nv.Value.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Value_PropertyChanging);
                        nv.Value.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Value_PropertyChanged);
                    }
                }
            }

        }

        /// <summary>
        /// 参数值更改后发命令给设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Value_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Senders that are not INotifyValue are ignored.
            INotifyValue nv = sender as INotifyValue;
            if (nv != null)
            {
                // The send still depends on IsSendToDevice, so this path does nothing while a
                // device report or a topo is being applied.
                SendNotifyValueToDevice(nv);
            }
        }

        /// <summary>
        /// Holds the last MixerEx param whose value was about to change, as seen in
        /// Value_PropertyChanging.
        /// </summary>
        BaseParam mixerEx = null;//对于只包含一个Mixer的Param(Processor)特殊处理。

        /// <summary>
        /// Fraction of CPU load from DevManager_CpuLoadChanged, e.g. a reported 75 becomes 0.75.
        /// </summary>
        public float DspRatio1 { get; set; }

        public float DspRatio2 { get; set; }

        public bool IsDSPOverflow { get; set; }
        /// <summary>
        /// 区分部分参数更改的整体增减
        /// </summary>
        bool isAEC = false;

        /// <summary>
        /// 参数值更改前发命令给设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Value_PropertyChanging(object sender, System.ComponentModel.PropertyChangingEventArgs e)
        {
            #region 连接上则发送命令
            // Nothing runs when there is no connection, so offline edits skip the delay lookup
            // entirely.
            if (DevManager.ConnState)
            {
                INotifyValue nv = sender as INotifyValue;
                // Handlers are attached only to values that were put into NotifyValueDic, so this
                // lookup normally finds the sender; a sender missing from the map throws
                // KeyNotFoundException.
                NotifyValueInfo info = NotifyValueDic[nv];
                #region 连接上则发送命令
                // 所有混音B树的Mixer都在一个Param(processor)里；
                if (info.Param is MixerEx)
                {
                    mixerEx = info.Param;
                }

                // All three branches call SetAddChange; only the first returns right away. The
                // threshold 279 is the same one GetNotifyValueInfoByCmdData uses to choose the
                // level bank.
                if (info.Param.CompileIndex > 279)
                {
                    SetAddChange(nv, info);
                    return;
                }
                else if (info.Param is AEC && DevManager.CurrentDevice.DevInfo.MainCtrlInfo.DevMode.IsHaveTiny)
                {
                    SetAddChange(nv, info);
                }
                else
                {
                    SetAddChange(nv, info);
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Returns a wait, in the same units as the literals, for turning a processor's
        /// bypass-style switch off. It matches only when the changing value is that param's own
        /// switch and NewValue converts to false. Example: a Gate whose Bypass is changing to false
        /// gives 0.3. An AEC ByPass changing to false gives 38 and sets isAEC. Any other change
        /// gives 0.
        /// </summary>
        private float SetAddChange(INotifyValue value, NotifyValueInfo info)
        {

            float delayTime = 0;

            // Cleared on every call, so isAEC stays true only after the AEC case has just matched.
            isAEC = false;

            if (info.Param is Inverter)
            {
                // Convert.ToBoolean treats false, 0 and "False" as off; only those NewValues
                // select the delay.
                if (((info.Param as Inverter).Inverted == value) && !Convert.ToBoolean(value.NewValue))
                {
                    delayTime = 0.2f;
                }
            }
            else if (info.Param is AGC)
            {
                if (((info.Param as AGC).Bypass == value) && !Convert.ToBoolean(value.NewValue))
                {
                    delayTime = 0.7f;
                }
            }
            else if (info.Param is Equalizer_G)
            {
                if (((info.Param as Equalizer_G).BypassAll == value) && !Convert.ToBoolean(value.NewValue))
                {
                    delayTime = 4f;
                }
            }
            else if (info.Param is Gate)
            {
                if (((info.Param as Gate).Bypass == value) && !Convert.ToBoolean(value.NewValue))
                {
                    delayTime = 0.3f;
                }
            }
            else if (info.Param is Equalizer_P)
            {
                Equalizer_P equalizerP = info.Param as Equalizer_P;
                // The delay depends on the section count: 5 sections give 1, 8 sections give 1.3,
                // and any other count gives 0, even when BypassAll matches.
                if (equalizerP.SectionNum.Value == 5 && equalizerP.BypassAll == value && !Convert.ToBoolean(value.NewValue))
                {
                    delayTime = 1f;
                }
                else if (equalizerP.SectionNum.Value == 8 && equalizerP.BypassAll == value && !Convert.ToBoolean(value.NewValue))
                {
                    delayTime = 1.3f;
                }
            }
            else if (info.Param is Compress)
            {
                if (((info.Param as Compress).Bypass == value) && !Convert.ToBoolean(value.NewValue))
                {
                    delayTime = 0.5f;
                }
            }
            else if (info.Param is XOVER)
            {
                if (((info.Param as XOVER).ByPass == value) && !Convert.ToBoolean(value.NewValue))
                {
                    delayTime = 0.5f;
                }
            }
            else if (info.Param is Delay)
            {
                if (((info.Param as Delay).ByPass == value) && !Convert.ToBoolean(value.NewValue))
                {
                    delayTime = 0.4f;
                }
            }
            else if (info.Param is ANC)
            {
                if (((info.Param as ANC).ByPass == value) && !Convert.ToBoolean(value.NewValue))
                {
                    delayTime = 0.2f;
                }
            }
            else if (info.Param is Ducker)
            {
                if (((info.Param as Ducker).Bypass == value) && !Convert.ToBoolean(value.NewValue))
                {
                    delayTime = 0.2f;
                }
            }
            else if (info.Param is Expander)
            {
                if (((info.Param as Expander).Bypass == value) && !Convert.ToBoolean(value.NewValue))
                {
                    delayTime = 0.8f;
                }
            }
            else if (info.Param is Limiter)
            {
                if (((info.Param as Limiter).Bypass == value) && !Convert.ToBoolean(value.NewValue))
                {
                    delayTime = 0.8f;
                }
            }
            else if (info.Param is AEC)
            {
                if (((info.Param as AEC).ByPass == value) && !Convert.ToBoolean(value.NewValue))
                {
                    // The largest wait of all the branches; it is also the only branch that sets
                    // isAEC.
                    delayTime = 38f;
                    isAEC = true;
                }
            }

            return delayTime;
        }

        private void DevManager_CpuLoadChanged(object sender, NetEventArgs e)
        {
            // The payload must be a tagDspRatio; any other object in e.obj throws
            // InvalidCastException inside the event.
            ZenriLor.Protocal.tagDspRatio objData = (ZenriLor.Protocal.tagDspRatio)e.obj;
            // Float division turns a reported 85 into 0.85.
            DspRatio1 = objData.DspRatio1 / 100.0f;
            DspRatio2 = objData.DspRatio2 / 100.0f;
        }

        /// <summary>
        /// For each DspConfig, resolves the type and creates one instance per compile index. Each
        /// instance gets its type, index, name and custom properties before its own InitParam. It
        /// is then filed into a variant list by DspName, the flat list, the per-name list and, if
        /// the index is still free, IndexToParamDic. ReInitParamByVersion then points contested
        /// indices at the variant that suits the topology type.
        /// </summary>
        private void InitParam()
        {
            DspParamList = new List<BaseParam>();// dsp1616组+非4424组的值
            Dsp44ParamList = new List<BaseParam>();// dsp4424组
            DspN44ParamList = new List<BaseParam>();// 非dsp4424组

            DspAVAParamList = new List<BaseParam>(); //8段
            DspNAVAParamList = new List<BaseParam>(); //非8段

            DspParamDic = new Dictionary<string, List<BaseParam>>();

            IndexToParamDic = new Dictionary<int, BaseParam>();

            Assembly thisAssemble = Assembly.GetExecutingAssembly();
            foreach (DspConfig cfg in BasicConfig.DspConfigs)
            {
                // The rename is written back into the shared config object, so
                // BasicConfig.DspConfigs holds "GateAutoMixer" from then on.
                if (cfg.DspType == "Speech")
                {
                    cfg.DspType = "GateAutoMixer";
                }
                string assmNamespace = DspParamNamespace + "." + cfg.DspType;
                // With throwOnError false an unknown name gives null, which falls through to the
                // exception at the end of this block.
                Type dspType = thisAssemble.GetType(assmNamespace, false);
                if (dspType != null)
                {

                    // Configs that share a DspName add to one list, so DspParamDic[name] can hold
                    // params built from several config entries.
                    if (!DspParamDic.ContainsKey(cfg.DspName))
                    {
                        DspParamDic.Add(cfg.DspName, new List<BaseParam>());
                    }
                    else
                    {
                        // 同名配置共用已有列表
                    }

                    foreach (int index in cfg.CompileIndex)
                    {


                        // Creates a fresh instance by its public parameterless constructor; every
                        // compile index gets its own object.
                        BaseParam dspParam = (BaseParam)thisAssemble.CreateInstance(assmNamespace);
                        dspParam.CompileType = cfg.CompileType;
                        dspParam.CompileIndex = index;
                        // The mixer struct mapping is switched before dspParam.InitParam() runs,
                        // so anything that reads the table during that call sees Mixer_Sp_t for
                        // the two Ex mixer names and Mixer_t for all others.
                        if (cfg.DspName == "AllMixerMasterEx" || cfg.DspName == "AllMixerSlaveEx")
                        {
                            comparisons.TypeDic[ZenriLor.tagProcerType.emMixer] = typeof(ZenriLor.Topo_S.Mixer_Sp_t);
                        }
                        else
                        {
                            comparisons.TypeDic[ZenriLor.tagProcerType.emMixer] = typeof(ZenriLor.Topo_S.Mixer_t);
                        }
                        dspParam.Name = cfg.DspName;
                        this.SetConfigPropertyValue(dspType, dspParam, cfg.CustomPropertys);
                        dspParam.InitParam();
                        // Only these six names go into a variant list; every other name goes only
                        // into the flat list and the name map below. INPEQ31/INPEQ5,
                        // OUTPEQ31/OUTPEQ8 and AllMixerEx/AllMixer are the pairs
                        // ReInitParamByVersion chooses between.
                        if (cfg.DspName == "INPEQ31")
                        {
                            Dsp44ParamList.Add(dspParam);
                        }
                        else if (cfg.DspName == "INPEQ5")
                        {
                            DspN44ParamList.Add(dspParam);
                        }
                        else if (cfg.DspName == "OUTPEQ8")
                        {
                            DspNAVAParamList.Add(dspParam);
                        }
                        else if (cfg.DspName == "OUTPEQ31") 
                        {
                            DspAVAParamList.Add(dspParam);
                        }
                        else if (cfg.DspName == "AllMixer")
                        {
                            DspNEXParamList.Add(dspParam);
                        }
                        else if (cfg.DspName == "AllMixerMasterEx" || cfg.DspName == "AllMixerSlaveEx")
                        {
                            DspEXParamList.Add(dspParam);
                        }

                        DspParamList.Add(dspParam);
                        DspParamDic[cfg.DspName].Add(dspParam);

                        // The first param registered for a compile index keeps it. A later param
                        // with the same index can only be reached by index if ReInitParamByVersion
                        // writes it in.
                        if (!IndexToParamDic.ContainsKey(dspParam.CompileIndex))
                        {
                            IndexToParamDic.Add(dspParam.CompileIndex, dspParam);
                        }
                    }
                    // Put back after each config, so later configs and AnalysisVertex start from
                    // the Mixer_t default.
                    comparisons.TypeDic[ZenriLor.tagProcerType.emMixer] = typeof(ZenriLor.Topo_S.Mixer_t);
                }
                else
                {
                    // An unknown DspType aborts the whole build, and with it the constructor or
                    // the version-change handler.
                    throw new Exception("配置文件错误: 未定义的类型" + assmNamespace);
                }
            }

            // Must come after every config is loaded, because it overwrites index entries that
            // were set above.
            ReInitParamByVersion();
        }

        /// <summary>
        /// Same build as InitParam for DspConfigs1616, but with no variant sorting. It adds to the
        /// IndexToParamDic made by InitParam, so main-set params keep any index both sets share.
        /// The final ReInitParamByVersion again puts the chosen variant lists over any 1616 entry
        /// at the same index.
        /// </summary>
        private void InitParam1616()
        {
            Dsp1616ParamList = new List<BaseParam>();// dsp1616组+非4424组的值
            Dsp1616ParamDic = new Dictionary<string, List<BaseParam>>();
            Assembly thisAssemble = Assembly.GetExecutingAssembly();
            foreach (DspConfig cfg in BasicConfig.DspConfigs1616)
            {
                if (cfg.DspType == "Speech")
                {
                    cfg.DspType = "GateAutoMixer";
                }
                string assmNamespace = DspParamNamespace + "." + cfg.DspType;
                Type dspType = thisAssemble.GetType(assmNamespace, false);
                if (dspType != null)
                {

                    if (!Dsp1616ParamDic.ContainsKey(cfg.DspName))
                    {
                        Dsp1616ParamDic.Add(cfg.DspName, new List<BaseParam>());
                    }
                    else
                    {
                        // 同名配置共用已有列表
                    }

                    foreach (int index in cfg.CompileIndex)
                    {
                        BaseParam dspParam = (BaseParam)thisAssemble.CreateInstance(assmNamespace);
                        dspParam.CompileType = cfg.CompileType;
                        dspParam.CompileIndex = index;
                        if (cfg.DspName == "AllMixerMasterEx" || cfg.DspName == "AllMixerSlaveEx")
                        {
                            comparisons.TypeDic[ZenriLor.tagProcerType.emMixer] = typeof(ZenriLor.Topo_S.Mixer_Sp_t);
                        }
                        else
                        {
                            comparisons.TypeDic[ZenriLor.tagProcerType.emMixer] = typeof(ZenriLor.Topo_S.Mixer_t);
                        }
                        dspParam.Name = cfg.DspName;
                        this.SetConfigPropertyValue(dspType, dspParam, cfg.CustomPropertys);
                        dspParam.InitParam();
                        Dsp1616ParamList.Add(dspParam);
                        Dsp1616ParamDic[cfg.DspName].Add(dspParam);

                        if (!IndexToParamDic.ContainsKey(dspParam.CompileIndex))
                        {
                            IndexToParamDic.Add(dspParam.CompileIndex, dspParam);
                        }
                    }
                    comparisons.TypeDic[ZenriLor.tagProcerType.emMixer] = typeof(ZenriLor.Topo_S.Mixer_t);
                }
                else
                {
                    throw new Exception("配置文件错误: 未定义的类型" + assmNamespace);
                }
            }

            ReInitParamByVersion();
        }

        /// <summary>
        /// After a software version change the main configuration is reread and the main parameters
        /// are rebuilt. The 1616 set is rebuilt with them. Handlers added to the old values are not
        /// removed from them.
        /// </summary>
        private void ModuleConfig_SoftVersionChanged(object sender, EventArgs e)
        {
            // Only the main config list is reread from file; DspConfigs1616 keeps its current
            // contents.
            BasicConfig.DspConfigs = ConfigFile.ReadConfig<List<Configuration.DspConfig>>(BasicConfig.DspConfigFileName);
            InitParam();
            InitParam1616();
            // NotifyValueDic is replaced here, so lookups from then on go to the new value
            // objects.
            InitNotifyValue();
            Init1616NotifyValue();
            // dataFilterList is not cleared first, so every version change adds one more instance
            // of each filter type to the list.
            RegeditFilter();
            BasicConfig.initTopoKey(VertexCollectionManager.DefaultTopoPath);
            Topo_S.topoGraph_t topoObj = Interface.OpenLocalTopomatStruct(BasicConfig.TopoKey, VertexCollectionManager.DefaultTopoPath).TopoFileData;
            // Rebuilt from the default topo, as in Init.
            MeterLevelProcess = new MeterLevelReportProcess(topoObj);

            // Saved after everything has been rebuilt, so a failure above leaves the saved module
            // config unchanged.
            BasicConfig.SaveModuleConfig();
        }

        //当4424方案集合时有改变，要重新处理
        private void ReInitParamByVersion()
        {
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 0 || (int)BasicConfig.ModuleConfig.ModuleInfo.TopoType == 0x0d)
            {
                foreach (BaseParam dspParam in Dsp44ParamList)
                {
                    IndexToParamDic[dspParam.CompileIndex] = dspParam;
                }
            }
            else
            {
                foreach (BaseParam dspParam in DspN44ParamList)
                {
                    IndexToParamDic[dspParam.CompileIndex] = dspParam;
                }
            }


            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 2)
            {
                foreach (BaseParam dspParam in DspAVAParamList)
                {
                    IndexToParamDic[dspParam.CompileIndex] = dspParam;
                }
            }
            else
            {
                foreach (BaseParam dspParam in DspNAVAParamList)
                {
                    IndexToParamDic[dspParam.CompileIndex] = dspParam;
                }
            }


            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType >= 5 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 18 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 19 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 6)
            {
                foreach (BaseParam dspParam in DspEXParamList)
                {
                    IndexToParamDic[dspParam.CompileIndex] = dspParam;
                }
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6 && BasicConfig.ModuleConfig.ModuleInfo.I2SEx)
            {
                foreach (BaseParam dspParam in DspEXParamList)
                {
                    IndexToParamDic[dspParam.CompileIndex] = dspParam;
                }
            }
            else
            {
                foreach (BaseParam dspParam in DspNEXParamList)
                {
                    IndexToParamDic[dspParam.CompileIndex] = dspParam;
                }
            }
        }

        /// <summary>
        /// Applies each non-null configured value to the public instance member with that name;
        /// null values are skipped. A generic member is treated as a wrapper: the text is converted
        /// to the type of its Value property and written into the existing wrapper object. Other
        /// members are converted and set directly. A missing name throws, and members that are
        /// neither property nor field are ignored.
        /// </summary>
        private void SetConfigPropertyValue(Type objType, BaseParam param, List<PropertyValue> values)
        {
            foreach (PropertyValue pv in values)
            {
                if (pv.Value != null)
                {
                    MemberInfo[] info = objType.GetMember(pv.Name, BindingFlags.Public | BindingFlags.Instance);
                    if (info.Length > 0)
                    {
                        if (info[0].MemberType == MemberTypes.Property)
                        {
                            PropertyInfo pInfo = info[0] as PropertyInfo;
                            if (pInfo.PropertyType.IsGenericType)
                            {
                                PropertyInfo vInfo = pInfo.PropertyType.GetProperty(NotifyValue_ValueFieldName);
                                object tempValue = Smart.Basic.MyConvert.ConvertTo(pv.Value, vInfo.PropertyType);
                                // Writes into the wrapper held by the property rather than
                                // replacing it, so the member keeps the same instance and that
                                // instance must not be null.
                                vInfo.SetValue(pInfo.GetValue(param, null), tempValue, null);
                            }
                            else
                            {
                                object tempValue = Smart.Basic.MyConvert.ConvertTo(pv.Value, pInfo.PropertyType);
                                pInfo.SetValue(param, tempValue, null);
                            }
                        }
                        else if (info[0].MemberType == MemberTypes.Field)
                        {
                            FieldInfo fInfo = info[0] as FieldInfo;
                            if (fInfo.FieldType.IsGenericType)
                            {
                                PropertyInfo vInfo = fInfo.FieldType.GetProperty(NotifyValue_ValueFieldName);
                                object tempValue = Smart.Basic.MyConvert.ConvertTo(pv.Value, vInfo.PropertyType);
                                // Same wrapper handling as for properties; the field must already
                                // hold a wrapper object.
                                vInfo.SetValue(fInfo.GetValue(param), tempValue, null);
                            }
                            else
                            {
                                object tempValue = Smart.Basic.MyConvert.ConvertTo(pv.Value, fInfo.FieldType);
                                fInfo.SetValue(param, tempValue);
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("Dsp配置信息错误: " + objType.Name + " 不存在 " + pv.Name);
                    }
                }
            }
        }

        /// <summary>
        /// 注册数据过滤器
        /// </summary>
        private void RegeditFilter()
        {
            // Matches by the interface's full name and creates one instance of each matching type
            // in this assembly through its public parameterless constructor. Their order in
            // dataFilterList follows GetTypes.
            string filterInterfaceName = typeof(IDataFilter).FullName;
            Assembly thisAssemble = Assembly.GetExecutingAssembly();
            var types = from t in thisAssemble.GetTypes()
                        where t.GetInterface(filterInterfaceName) != null
                        select t;
            foreach (var type in types)
            {
                IDataFilter filter = (IDataFilter)thisAssemble.CreateInstance(type.FullName);
                dataFilterList.Add(filter);
            }
        }

        #endregion

        /// <summary>
        /// UDP数据包处理函数
        /// </summary>
        /// <param name="CodeData"></param>
        public override void Process(Protocal.CorePackData CodeData)
        {
            // Failed or missing packets are dropped before the send gate is touched.
            if (CodeData == null || CodeData.result != Protocal.strCode.Success)
            {
                return;
            }
            // Packets whose IP equals UDP.LocalIP are ignored.
            if (CodeData.IP.Equals(UDP.LocalIP))
            {
               
                return;
            }
            else
            {
                // Values written while a device report is being applied must not be sent straight
                // back to the device as commands. Sending is turned back on at the end, also when
                // a handler throws.
                IsSendToDevice = false;
                // The finally block turns sending back on even when a handler or a cast below
                // throws; the exception itself still propagates.
                try
                {
                // Both level report kinds go to MeterLevelProcess, so Init must have run first.
                if (CodeData.messageType == Protocal.eInfoType.MSG_LEVEL_REPORT_RES || CodeData.messageType == Protocal.eInfoType.MSG_LEVEL2_REPORT_RES)
                {
                    MeterLevelProcess.ProcessLevelValue(CodeData);
                }
                else if (CodeData.messageType == Protocal.eInfoType.MSG_REP_PANNE_RES) //人声指示灯
                {
                    EventHelper.RaiseNetEvent(SetInputVoiceLamp, this, new NetEventArgs(CodeData));
                }
                else if ((int)CodeData.messageType == 0xF8 || (int)CodeData.messageType == 0xFD)
                {
                    WirelessMic = (ZenriLor.SubDevice.WirelessMic_t)CodeData.objData;
                    Console.WriteLine(" WirelessMic.Ch1={0}, WirelessMic.Ch2={1},WirelessMic.On={2}", WirelessMic.Ch1, WirelessMic.Ch2, WirelessMic.On);
                }
                else if (CodeData.messageType == Protocal.eInfoType.MSG_SYSMUTE_GET_RES || CodeData.messageType == Protocal.eInfoType.MSG_SYSMUTE_SET_RES)//远程模式电平
                {
                    EventHelper.RaiseNetEvent(SysMute, this, new NetEventArgs(CodeData));
                }
                else if (CodeData.messageType == Protocal.eInfoType.MSG_REP_AFC_RES)//啸叫回报
                {
                    EventHelper.RaiseNetEvent(HowlingStatus, this, new NetEventArgs(CodeData));
                }
                else if ((int)CodeData.messageType == 218)
                {
                    // Types 218 and 219 only raise the overflow events; their payload is not read.
                    EventHelper.RaiseNetEvent(ValueOverFlowed, this, EventArgs.Empty);
                }
                else if ((int)CodeData.messageType == 219)
                {
                    EventHelper.RaiseNetEvent(DSP2ValueOverFlowed, this, EventArgs.Empty);
                }
                else
                {
                    // Every message type not matched above is treated as a parameter report; a
                    // payload that is not cmd_data throws InvalidCastException here.
                    ZenriLor.ParmControl.cmd_data cmdData = (ZenriLor.ParmControl.cmd_data)CodeData.objData;
                    // Reports for compile indices this instance has not registered are dropped.
                    if (IndexToParamDic.ContainsKey((int)cmdData.index))
                    {
                        SetCmdDataToParamValue(cmdData);
                    }
                }
                }
                finally
                {
                    IsSendToDevice = true;
                }

            }
        }

        /// <summary>
        /// Filled by RegeditFilter and walked in that order by the three filter hooks; at each hook
        /// the first filter that returns true handles the data.
        /// </summary>
        private List<IDataFilter> dataFilterList = new List<IDataFilter>();

        /// <summary>
        /// 根据命令数据设置参数值
        /// </summary>
        /// <param name="cmdData"></param>
        private bool SetCmdDataToParamValue(ZenriLor.ParmControl.cmd_data cmdData)
        {
            // Looks up VertexCollectionManager.CurrentVertex's index map, not this instance's.
            // Filters get the first chance and can handle a report on their own. Otherwise the
            // field is found by item number; when several fields share it, the one whose first
            // ItemIndexs entry equals value[0] is taken. Example: fields with ItemIndexs {0} and
            // {1}, and value {1, 250}, set the second field to 250.
            int key = (int)cmdData.index;
            if (VertexCollectionManager.CurrentVertex.IndexToParamDic.ContainsKey(key))
            {
                foreach (IDataFilter filter in dataFilterList)
                {
                    if (filter.PreFilterCmdData(cmdData))
                    {
                        // Returning true here means the report was handled by the filter, and no
                        // value is written.
                        return true;
                    }
                }
                NotifyValueInfo[] infos = VertexCollectionManager.CurrentVertex.IndexToParamDic[key].CompileFiledList.Where(i => i.FieldInfo.FieldIndex == cmdData.item).ToArray();
                NotifyValueInfo info = null;
                if (infos.Length > 1)
                {
                    // No field matching value[0] leaves info null, and the method returns false.
                    info = infos.FirstOrDefault(i => i.FieldInfo.ItemIndexs[0] == cmdData.value[0]);
                }
                else if (infos.Length == 1)
                {
                    info = infos[0];
                }
                if (info != null)
                {
                    // This write raises the value's change events. While Process holds
                    // IsSendToDevice false, this instance's handler does not send the value on.
                    info.Value.Value = GetNotifyValueValue(info, cmdData.value);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据cmdData得到NotifyValueInfo
        /// </summary>
        /// <param name="cmdData"></param>
        /// <returns>找不到返回null，若找到则返回NotifyValueInfo对象，并传出value值</returns>
        public NotifyValueInfo GetNotifyValueInfoByCmdData(ZenriLor.ParmControl.cmd_data cmdData, int valueOffset, bool isMeterLevel, out object value)
        {
            // Resolves a report to a field and the value it carries, without writing it. Meter
            // lookups go first: indices above 279 use bank 1, others bank 0. Filters come next.
            // Last is the first field whose FieldIndex equals the item, with no ItemIndexs
            // matching, unlike SetCmdDataToParamValue.
            int key = (int)cmdData.index;
            if (VertexCollectionManager.CurrentVertex.IndexToParamDic.ContainsKey(key))
            {
                INotifyValue nv = null;
                if (isMeterLevel)
                {
                    int Output_Bak = 0;
                    if (cmdData.index > 279u)
                    {
                        Output_Bak = 1;
                    }
                    nv = MeterLevelProcess.GetLevelNotifyValue(valueOffset, Output_Bak);
                    if (nv != null)
                    {
                        // For a meter hit the out value is null, so the caller must take the level
                        // from the returned info.
                        value = null;
                        return VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];
                    }
                }
                foreach (IDataFilter filter in dataFilterList)
                {
                    if (filter.GetNotifyValue(cmdData, out nv, out value))
                    {
                        // A filter that returns true supplies both the value object and the
                        // converted value.
                        return VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];
                    }
                }

                NotifyValueInfo info = VertexCollectionManager.CurrentVertex.IndexToParamDic[key].CompileFiledList.FirstOrDefault(i => i.FieldInfo.FieldIndex == cmdData.item);
                value = GetNotifyValueValue(info, cmdData.value);
                return info;
            }
            value = null;
            return null;
        }

        /// <summary>
        /// Decodes a report array into a value of the field's current runtime type. Strings use the
        /// whole array; other types use only the last element. Example: {2, 1, -30} for an int
        /// field gives -30. The array must be non-empty and the field's current Value non-null.
        /// </summary>
        private object GetNotifyValueValue(NotifyValueInfo info, int[] data)
        {
            object value = null;
            if (info.Value.Value is string)
            {
                value = MyConvert.IntArrayToStr(data);
            }
            else
            {
                value = MyConvert.ConvertTo(data[data.Length - 1], info.Value.Value.GetType());
            }
            return value;
        }

        /// <summary>
        /// 将设置的NotifyValue的值发送到设备
        /// </summary>
        /// <param name="value"></param>
        public void SendNotifyValueToDevice(INotifyValue value)
        {
            // The check is made before any conversion, so while the gate is false not even
            // CenControl text is produced.
            if (IsSendToDevice)
            {
                {
                    ZenriLor.ParmControl.cmd_data cmdData;
                    if (GetCommandDataByNotifyValue(value, out cmdData))
                    {
                        Console.WriteLine("当前处理器索引 index:{0}", cmdData.index);
                        uint Topokey;
                        // No topo key for this device's IP means nothing is sent, with no error.
                        if (SubDevice.GetTopoKey(IP, out Topokey))
                        {
                            Interface.SetVertex(IP, Topokey, cmdData);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 将NotifyValue对象转换为CmdData，如果是IsSetp为True，发送step值，反之则发value值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool GetCommandDataByNotifyValue(INotifyValue nv, out ZenriLor.ParmControl.cmd_data cmdData)
        {
            // Passes the current value as innerValue, so the two-argument overload uses it as
            // given.
            return GetCommandDataByNotifyValue(nv, nv.Value, out cmdData);
        }

        /// <summary>
        /// 将NotifyValue对象和自定义的innerValue转换为CmdData
        /// <param name="innerValue">如果innerValue为null则用自身参数值替代,会被PreFilterNotifyValue方法替换</param>
        /// </summary>
        /// <param name="nv"></param>
        /// <param name="innerValue"></param>
        /// <param name="cmdData"></param>
        /// <returns></returns>
        public bool GetCommandDataByNotifyValue(INotifyValue nv, object innerValue, out ZenriLor.ParmControl.cmd_data cmdData)
        {
            if (NotifyValueDic.ContainsKey(nv))
            {
                NotifyValueInfo info = NotifyValueDic[nv];
                // Only a null innerValue takes this path. For a step field the difference from
                // OldValue is sent: Value 12 and OldValue 10 send 2.
                if (innerValue == null)
                {
                    innerValue = info.Value.Value;
                    if (info.Value.IsSetp)
                    {
                        innerValue = Convert.ToInt32(info.Value.Value) - Convert.ToInt32(info.Value.OldValue);
                    }
                }

                int[] values = null;
                // The first filter that returns true supplies the values and stops the loop.
                foreach (IDataFilter filter in dataFilterList)
                {
                    if (filter.PreFilterNotifyValue(nv, innerValue, out values))
                    {
                        break;
                    }
                }
                if (values == null)
                {
                    // Used when no filter supplied an array.
                    values = GetCmdDataValue(info, innerValue);
                }
                // The command is addressed by the owning param's compile index and the field's
                // item number.
                cmdData = new ZenriLor.ParmControl.cmd_data((uint)info.Param.CompileIndex, info.FieldInfo.FieldIndex, values);

                // CenControl text is produced only while generation is on and no reset load is
                // running; AnalysisTop turns generation off around its router writes.
                if (IsGenerateCenControlCmd && !IsResetData)
                {
                    InformUI.SendCenControlCmdMessage((int)cmdData.index, cmdData.item, cmdData.length, cmdData.value);
                    PrintCmdDataValue(cmdData);
                }

                if (DevManager.ConnState)
                {
                    string fullData = "";
                    foreach (int data in values)
                    {
                        fullData += data.ToString() + ",";
                    }
                }



                return true;
            }
            // Values not in NotifyValueDic give an empty cmd_data and false;
            // SendNotifyValueToDevice then sends nothing.
            cmdData = new ZenriLor.ParmControl.cmd_data();
            return false;
        }

        /// <summary>
        /// 打印cmdData信息
        /// </summary>
        /// <param name="cmdData"></param>
        private void PrintCmdDataValue(ZenriLor.ParmControl.cmd_data cmdData)
        {
            // Only arrays of one to four elements are printed; other lengths print nothing.
            if (cmdData.value.Length == 4)
            {
                Console.WriteLine("CMDData index={0}, item={1}, Value[0]={2}, Value[1]={3}, Value[2]={4}, Value[3]={5}",
                    cmdData.index, cmdData.item, cmdData.value[0], cmdData.value[1], cmdData.value[2], cmdData.value[3]);
            }
            if (cmdData.value.Length == 3)
            {
                Console.WriteLine("CMDData index={0},item={1},Value[0]={2},Value[1]={3},Value[2]={4}",
                    cmdData.index, cmdData.item, cmdData.value[0], cmdData.value[1], cmdData.value[2]);
            }
            if (cmdData.value.Length == 2)
            {
                Console.WriteLine("CMDData index={0},item={1},Value[0]={2},Value[1]={3}",
                    cmdData.index, cmdData.item, cmdData.value[0], cmdData.value[1]);
            }
            if (cmdData.value.Length == 1)
            {
                Console.WriteLine("CMDData index={0},item={1},Value[0]={2}",
                     cmdData.index, cmdData.item, cmdData.value[0]);
            }
        }

        /// <summary>
        /// 得到设置值的，它和发送索引的数量一样的数组
        /// </summary>
        /// <param name="info"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private int[] GetCmdDataValue(NotifyValueInfo info, object value)
        {
            // Builds the value array for a cmd_data, laid out the way GetNotifyValueValue reads it
            // back. Strings become a four-int array. A Simple field gets one slot. A Collection
            // field gets its ItemIndexs followed by the value. Example: ItemIndexs {2, 5} and
            // value 12 give {2, 5, 12}.
            if (value is string)
            {
                return MyConvert.StrTo4IntArray(value.ToString());
            }
            else
            {
                int[] values = null;
                if (info.FieldInfo.Type == CompileFiledType.Simple)
                {
                    values = new int[1];
                }
                else if (info.FieldInfo.Type == CompileFiledType.Collection)
                {
                    values = new int[info.FieldInfo.ItemIndexs.Length + 1];
                    for (int i = 0; i < info.FieldInfo.ItemIndexs.Length; i++)
                    {
                        values[i] = info.FieldInfo.ItemIndexs[i];
                    }
                }
                // Convert.ToInt32 turns true into 1 and rounds halves to even, so 2.5 becomes 2
                // and 3.5 becomes 4.
                values[values.Length - 1] = Convert.ToInt32(value);
                return values;
            }
        }

        /// <summary>
        /// 根据Topo实例化处理器
        /// </summary>
        /// <param name="topo"></param>
        public void AnalysisTop(ZenriLor.Topo_S.topoGraph_t topo)
        {
            // Sending is held off while every vertex is filled, so loading a topo does not send
            // each value back to the device. When a device is present, an empty 2,000,000-step
            // loop runs between vertices.
            IsSendToDevice = false;
            for (int i = 0; i < topo.VertexArray.Length; i++)
            {
                if (DevManager.CurrentDevice != null)
                {
                    for (int wait = 0; wait < 2000000; wait++)
                    {
                    }
                }
                AnalysisVertex(topo.VertexArray[i]);
            }
            // Subscribers get LoadTopoed with empty args here. Load raises it a second time,
            // carrying the topo.
            EventHelper.RaiseNetEvent(LoadTopoed, this, new NetEventArgs());
            IsSendToDevice = true;
            //这是为了SPLDucker和AutoMixer使用拓扑关系相同的命令，导致AtuoMixer的Fader值为0，要为1的问题
            IsGenerateCenControlCmd = false;

            SetDuckerSPLOrAutoMixerRouter();
            // Generation is off only for the router writes; those writes are still sent, because
            // IsSendToDevice is true again by then.
            IsGenerateCenControlCmd = true;
        }

        /// <summary>
        /// Takes the first param named "InAutoMixerRouter"; a config without that name throws
        /// KeyNotFoundException. Auto mixer wins when both flags are set. Only a router with
        /// exactly four outputs is changed, to 0,1,0,1 for the auto mixer or 2,3,2,3 for DuckSPL.
        /// </summary>
        private void SetDuckerSPLOrAutoMixerRouter()
        {
            Router router = (Router)DspParamDic["InAutoMixerRouter"][0];
            if (Configuration.BasicConfig.ModuleInfo.IsHaveAutoMixer && router.RouterOuterArray.Length == 4)
            {
                router.RouterOuterArray[0].Value = 0;
                router.RouterOuterArray[1].Value = 1;
                router.RouterOuterArray[2].Value = 0;
                router.RouterOuterArray[3].Value = 1;
            }
            else if (Configuration.BasicConfig.ModuleInfo.IsHaveDuckSPL && router.RouterOuterArray.Length == 4)
            {
                router.RouterOuterArray[0].Value = 2;
                router.RouterOuterArray[1].Value = 3;
                router.RouterOuterArray[2].Value = 2;
                router.RouterOuterArray[3].Value = 3;
            }

        }

        /// <summary>
        /// Processor types missing from comparisons.TypeDic are skipped. The others are unpacked
        /// into the mapped struct and passed to the param registered for PIndex; an unregistered
        /// PIndex throws KeyNotFoundException.
        /// </summary>
        private void AnalysisVertex(ZenriLor.Topo_S.AudProcr_t audProcr_t)
        {

            int index = audProcr_t.PIndex;
            if (comparisons.TypeDic.ContainsKey(audProcr_t.PType))
            {

                Type structType = comparisons.TypeDic[audProcr_t.PType];

                if (comparisons.TypeDic[ZenriLor.tagProcerType.emRouter] == structType)
                {
                    Console.WriteLine("hjkhj");
                }
                object objData = ZenriLor.DataPack.ToStruct(audProcr_t.ProcrAttr, structType);

                // The two Ex mixer names are unpacked again as Mixer_Sp_t, whatever the table
                // holds for emMixer.
                if ("AllMixerMasterEx" == IndexToParamDic[index].Name || "AllMixerSlaveEx" == IndexToParamDic[index].Name)
                {
                    structType = typeof(ZenriLor.Topo_S.Mixer_Sp_t);
                    objData = ZenriLor.DataPack.ToStruct(audProcr_t.ProcrAttr, structType);
                }

                // A param that declares a StructType must match the unpacked struct type exactly,
                // or the load aborts with the resource error message.
                if (IndexToParamDic[index].StructType != null && IndexToParamDic[index].StructType != structType)
                {
                    throw new Exception(Smart.Basic.Properties.Resources.VertexCollectionManager_Error);
                }

                IndexToParamDic[index].FillParams(objData);
            }

        }

        /// <summary>
        /// Local loading is allowed only while no device is current.
        /// </summary>
        public bool CanLoadLocal
        {
            get
            {
                return Smart.Basic.DevManager.CurrentDevice == null;
            }
        }

        public void LoadDefaultTopo()
        {
            // Uses BasicConfig.TopoKey, which Init sets from the default topo path.
            Load(BasicConfig.TopoKey, VertexCollectionManager.DefaultTopoPath);
            Console.WriteLine("加载默认Topo/预设");
        }

        public void Load(uint topokey, string name)
        {
            // With a device present the call does nothing and raises no event.
            if (CanLoadLocal)
            {
                Topo_S.topoGraph_t topoObj = Interface.OpenLocalTopomatStruct(topokey, name).TopoFileData;
                AnalysisTop(topoObj);
                EventHelper.RaiseNetEvent(LoadTopoed, this, new NetEventArgs() { obj = topoObj });
            }
        }

        public void Save(string name)
        {
            // Writes the topo for this device's IP under the given name, then raises SaveTopoed
            // with empty args.
            Interface.SaveTopoToLocal(IP, name);
            EventHelper.RaiseNetEvent(SaveTopoed, this, EventArgs.Empty);
        }
    }

    #endregion
}
