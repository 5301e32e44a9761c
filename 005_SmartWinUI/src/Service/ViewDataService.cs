/*
 * Builds view-model objects for DSP processing blocks out of a parameter dictionary that maps
 * block names to lists of parameter objects. A public generic entry point picks that dictionary:
 * either the current vertex's live parameters or the backup set kept by ParamResetService. It then
 * looks up a builder registered for the requested view type and calls it with or without a channel
 * number. Each builder pulls the relevant parameter objects, and often the shared notify values
 * inside them, out of the dictionary. Where master and slave boards differ, it picks the slave
 * object and rebases the channel index. Mixer-type builders first pass each master/slave algorithm
 * pair to AlgorithmSynchronization and only then read values.
 */
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Basic.DspParams;
using Smart.WinUI.View;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Smart.WinUI.Service
{
    /// <summary>
    /// Blocks are read from the dictionary in three ways: single-instance blocks at index 0,
    /// per-channel blocks at the channel index, and master/slave pairs at indices 0 and 1. Every
    /// lookup uses the Dictionary indexer, so a missing block name throws KeyNotFoundException
    /// rather than returning null. The view objects mostly hold the same notify-value objects that
    /// sit in the parameter objects, not values read out of them once.
    /// </summary>
    public class ViewDataService
    {
        /// <summary>
        /// Registers one builder per view type. The static field initializer for ViewDataFuncDic
        /// runs before this body, so the dictionary already exists here. Dictionary.Add throws on a
        /// repeated key, so each view type can appear only once. The delegate's shape decides how
        /// the type must be requested: types registered with an int parameter are served by the
        /// overloads that take chanNumber, and the rest by the parameterless overloads.
        /// </summary>
        static ViewDataService()
        {
            ViewDataFuncDic.Add(typeof(InputViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetInputViewData));
            ViewDataFuncDic.Add(typeof(OutputViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetOutputViewData));
            ViewDataFuncDic.Add(typeof(DCAViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetDCAViewData));
            ViewDataFuncDic.Add(typeof(GroupViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetGroupViewData));
            ViewDataFuncDic.Add(typeof(InputSourceViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetInputSourceViewData));
            ViewDataFuncDic.Add(typeof(EQViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetEQViewData));
            ViewDataFuncDic.Add(typeof(GEQViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetGEQViewData));
            ViewDataFuncDic.Add(typeof(ExpanderViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetExpanderViewData));
            ViewDataFuncDic.Add(typeof(CompressViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetCompressViewData));
            ViewDataFuncDic.Add(typeof(AGCViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetAGCViewData));
            ViewDataFuncDic.Add(typeof(OutputSensitivityViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetOutputSensitivityViewData));
            ViewDataFuncDic.Add(typeof(VoiceBoxManagerViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetVoiceBoxManagerViewData));
            ViewDataFuncDic.Add(typeof(VoiceBoxManagerViewData3),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetVoiceBoxManagerViewData3));
            ViewDataFuncDic.Add(typeof(VoiceBoxManagerViewData1),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetVoiceBoxManagerViewData1));
            ViewDataFuncDic.Add(typeof(LimiterViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetLimiterViewData));
            ViewDataFuncDic.Add(typeof(AllMixerViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetAllMixerViewData));
            ViewDataFuncDic.Add(typeof(DAllMixerViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetDAllMixerViewData));
            // From here on the builders take only the dictionary and describe whole mixer or
            // algorithm blocks instead of one channel, so these types are read through
            // GetViewData<T>() or GetBackUpViewData<T>() without a channel.
            ViewDataFuncDic.Add(typeof(ANCViewData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetANCViewData));
            ViewDataFuncDic.Add(typeof(DuckerViewData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetDuckerViewData));
            ViewDataFuncDic.Add(typeof(AutoMixerViewData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAutoMixerViewData));
            ViewDataFuncDic.Add(typeof(GateAutoMixerViewData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetGateAutoMixerViewData));
            ViewDataFuncDic.Add(typeof(ANSViewData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetANSViewData));
            ViewDataFuncDic.Add(typeof(InAFCMixerViewData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetInAFCMixerViewData));
            ViewDataFuncDic.Add(typeof(InANSMixerViewData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetInANSMixerViewData));
            ViewDataFuncDic.Add(typeof(LocalAECMixerViewData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetLocalAECMixerViewData));
            ViewDataFuncDic.Add(typeof(AECViewData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAECViewData));
            ViewDataFuncDic.Add(typeof(RemoteAECMixerViewData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetRemoteAECMixerViewData));
            ViewDataFuncDic.Add(typeof(InAFCMixerViewSlaveData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetInAFCMixerSlaveViewData));
            ViewDataFuncDic.Add(typeof(AutoMixerViewSlaveData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAutoMixerSlaveViewData));
            ViewDataFuncDic.Add(typeof(GateAutoMixerViewSlaveData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetGateAutoMixerSlaveViewData));
            ViewDataFuncDic.Add(typeof(LocalAECMixerViewSlaveData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetLocalAECMixerSlaveViewData));
            ViewDataFuncDic.Add(typeof(RemoteAECMixerViewSlaveData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetRemoteAECMixerSlaveViewData));
            ViewDataFuncDic.Add(typeof(SpeechViewData),
                new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetSpeechViewData));
        }
        /// <summary>
        /// Keyed by the concrete view-data type. Values are stored as Delegate because two function
        /// shapes share the table; the private GetViewData overloads cast them back with 'as' to
        /// the shape they expect.
        /// </summary>
        static Dictionary<Type, Delegate> ViewDataFuncDic = new Dictionary<Type, Delegate>();

        #region 数据获取相关
        /// <summary>
        /// 获取当前通道ViewData
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T GetViewData<T>() where T : class, IViewData, new()
        {
            // Reads from the live parameters of the vertex that is current when the call is made,
            // so the result follows whatever VertexCollectionManager.CurrentVertex holds at that
            // moment.
            return GetViewData<T>(VertexCollectionManager.CurrentVertex.DspParamDic);
        }
        /// <summary>
        /// 获取当前通道Backup ViewData
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T GetBackUpViewData<T>() where T : class, IViewData, new()
        {
            // Same lookup as GetViewData<T>(), but against the backup parameter set, so a view can
            // show stored values next to live ones.
            return GetViewData<T>(ParamResetService.DspParamBackupDic);
        }
        /// <summary>
        /// 指定通道号获取ViewData
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="chanNumber">通道号</param>
        /// <returns></returns>
        public static T GetViewData<T>(int chanNumber) where T : class, IViewData, new()
        {
            // Channel-based variant against the live parameters; chanNumber is passed unchanged to
            // the registered builder, which maps it to a list index itself.
            return GetViewData<T>(VertexCollectionManager.CurrentVertex.DspParamDic, chanNumber);
        }
        /// <summary>
        /// 指定通道号获取Backup ViewData
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="chanNumber">通道号</param>
        /// <returns></returns>
        public static T GetBackUpViewData<T>(int chanNumber) where T : class, IViewData, new()
        {
            // Channel-based variant against the backup parameters; the builders index that
            // dictionary with the same names and offsets as the live one, so it must contain the
            // same block names.
            return GetViewData<T>(ParamResetService.DspParamBackupDic, chanNumber);
        }

        /// <summary>
        /// Dispatch for dictionary-only builders. An unregistered T gives null. The 'as' cast gives
        /// a usable delegate only when T was registered with the single-parameter shape.
        /// </summary>
        private static T GetViewData<T>(Dictionary<string, List<BaseParam>> dspParamDic) where T : class, IViewData, new()
        {
            Type type = typeof(T);
            if (ViewDataFuncDic.ContainsKey(type))
            {
                var func = ViewDataFuncDic[type] as Func<Dictionary<string, List<BaseParam>>, IViewData>;
                // The builder returns IViewData; the final 'as T' turns it into the requested
                // type, and a builder returning some other type would come back as null.
                return func(dspParamDic) as T;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Dispatch for channel builders. As above, an unregistered T returns null, and the cast
        /// matches only delegates registered with the (dictionary, int) shape.
        /// </summary>
        private static T GetViewData<T>(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber) where T : class, IViewData, new()
        {
            Type type = typeof(T);
            if (ViewDataFuncDic.ContainsKey(type))
            {
                var func = ViewDataFuncDic[type] as Func<Dictionary<string, List<BaseParam>>, int, IViewData>;
                return func(dspParamDic, chanNumber) as T;
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region 单通道数据获取
        /// <summary>
        /// 获取输入通道号
        /// </summary>
        /// <param name="chanNumber"></param>
        /// <returns></returns>
        public static int GetInputChan(int chanNumber)
        {
            // Maps a UI channel number to an index in the per-channel input lists and currently
            // returns it unchanged. The input, input source, EQ, GEQ, expander, compressor and AGC
            // builders call it before indexing, so a change here moves all of them.
            int tempChnNo = chanNumber;

            return tempChnNo;
        }
        /// <summary>
        /// 获取当前输入主通道电平值
        /// </summary>
        /// <returns></returns>
        public static Meter GetInputMeter()
        {
            // Reads only the master input meter block, index 0; slave-board input levels are in
            // "InSlaveMeter" and are not reached through this method.
            Dictionary<string, List<BaseParam>> dspParamDic = VertexCollectionManager.CurrentVertex.DspParamDic;
            Meter parameter = dspParamDic["InMasterMeter"][0] as Meter;
            return parameter;
        }
        /// <summary>
        /// 获取音频输入ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <returns></returns>
        private static InputViewData GetInputViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // Example with MaxInChannelCount 16 and channel 18: GEN is read at 18 before any
            // rebasing, InputSource is re-read at 18 + 34 = 52, and the level comes from
            // InSlaveMeter.LevelValue[2]. ChanNumber stays 18.
            int indexChn = GetInputChan(chanNumber);
            Inputter inpParam = dspParamDic["InputSource"][indexChn] as Inputter;
            GEN genParam = dspParamDic["GEN"][indexChn] as GEN;
            // The master meter is the default and is replaced only in the slave branch. The order
            // matters: InputSource and GEN are read at the unadjusted index before indexChn is
            // rebased below.
            Meter meter = dspParamDic["InMasterMeter"][0] as Meter;
            if (indexChn >= BasicConfig.MaxInChannelCount)
            {//获取子板数据
                //获取子板电平
                meter = dspParamDic["InSlaveMeter"][0] as Meter;
                //支持虚拟通道
                inpParam = dspParamDic["InputSource"][indexChn + 34] as Inputter;
                // After this line indexChn is relative to the slave board and is used only to pick
                // the meter level; the parameter objects were already taken at board-independent
                // indices.
                indexChn = indexChn - BasicConfig.MaxInChannelCount;
            }
            // Most fields are the Inputter's own notify-value objects, so the view and the
            // parameter set share them. The meter level uses the possibly rebased index, while
            // ChanNumber keeps the caller's number.
            InputViewData retVal = new InputViewData()
            {
                InpParam = inpParam,
                GenParam = genParam,
                MeterValue = meter.LevelValue[indexChn],
                ChanName = inpParam.Alias,
                ChanGain = inpParam.ChanGain,
                Sensitivity = inpParam.Sensitivity,
                IsPreMeter = inpParam.IsPre,
                ValidChanGain = inpParam.ValidChanGain,
                ChanNumber = chanNumber,
                Mute = inpParam.Mute
            };
            return retVal;
        }
        /// <summary>
        /// 获取组通道组合ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="indexChn"></param>
        /// <returns></returns>
        private static GroupViewData GetGroupViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // Group and DCA lists are indexed directly by chanNumber without GetInputChan or
            // GetOutputChan, and there is no master/slave split for them here.
            Grouper grouperParam = dspParamDic["Group"][chanNumber] as Grouper;
            return new GroupViewData() { GrouperParam = grouperParam, ChanNumber = chanNumber };
        }
        private static DCAViewData GetDCAViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // Same shape as the group builder: one DCAer per channel, taken straight from the
            // "DCA" list at chanNumber.
            DCAer dcaerParam = dspParamDic["DCA"][chanNumber] as DCAer;
            return new DCAViewData() { DCAerParam = dcaerParam, ChanNumber = chanNumber };
        }
        /// <summary>
        /// 获取输出通道组合ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="indexChn"></param>
        /// <returns></returns>
        private static OutputViewData GetOutputViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // Which threshold splits master from slave depends on the module. If the module
            // reports more output channels than MaxOutChannelCount, channels at or above
            // MaxOutChannelNumCount go to the slave; otherwise channels at or above
            // MaxOutChannelCount do.
            int indexChn = GetOutputChan(chanNumber);
            Outputter outParam = dspParamDic["Output"][indexChn] as Outputter;
            Meter meter = dspParamDic["OutMasterMeter3"][0] as Meter;
            if (BasicConfig.ModuleInfo.OutChnnNum > (uint)BasicConfig.MaxOutChannelCount)
            {
                if (indexChn >= BasicConfig.MaxOutChannelNumCount)
                {//获取子板数据
                    //获取子板电平
                    meter = dspParamDic["OutSlaveMeter3"][0] as Meter;
                    // Slave outputs are read 34 entries further into the "Output" list than their
                    // channel number, the same offset the input side uses for InputSource.
                    outParam = dspParamDic["Output"][indexChn + 34] as Outputter;
                    indexChn = indexChn - BasicConfig.MaxOutChannelNumCount;
                }
            }
            else
            {
                if (indexChn >= BasicConfig.MaxOutChannelCount)
                {
                    // Example with OutChnnNum not above MaxOutChannelCount 8 and channel 9: the
                    // meter becomes OutSlaveMeter3, the Outputter is Output[43], and the level is
                    // read at index 1.
                    meter = dspParamDic["OutSlaveMeter3"][0] as Meter;
                    outParam = dspParamDic["Output"][indexChn + 34] as Outputter;
                    indexChn = indexChn - BasicConfig.MaxOutChannelCount;
                }
            }
            // The meter level uses the rebased index, but ChanNumber is the caller's original
            // number. The rest of the values are the Outputter's own notify values.
            OutputViewData retVal = new OutputViewData()
            {
                MeterValue = meter.LevelValue[indexChn],
                ChanName = outParam.Alias,
                ChanGain = outParam.ChanGain,
                Sensitivity = outParam.Sensitivity,
                IsPreMeter = outParam.IsPre,
                ChanNumber = chanNumber,
                ValidChanGain = outParam.ValidChanGain,
                Mute = outParam.Mute,
                IsUsb = outParam.IsUsb
            };
            return retVal;
        }
        /// <summary>
        /// 获取输入源ViewData,包括数字输入，模拟输入和主板子板(模拟：数字-子板）
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static InputSourceViewData GetInputSourceViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // Unlike the input view, this builder gets its meter and output values from router
            // outputs instead of meter blocks. Master and slave boards lay out those router
            // outputs differently.
            int indexChn = GetInputChan(chanNumber);
            Inputter inpParam = dspParamDic["InputSource"][indexChn] as Inputter;
            GEN genParam = dspParamDic["GEN"][indexChn] as GEN;
            Router inRouter = new Router();
            NotifyValue<int> meterRefInRouter = new NotifyValue<int>();
            NotifyValue<int> outputRefInRouter = new NotifyValue<int>();
            // The board split uses MaxInChannelCount, the same threshold as GetInputViewData. GEN
            // is read at the unadjusted index either way.
            if (indexChn >= BasicConfig.MaxInChannelCount)
            {//获取子板数据
                //支持虚拟通道
                inpParam = dspParamDic["InputSource"][indexChn + 34] as Inputter;
                Router slaveInRouter = dspParamDic["InSlaveRouter"][0] as Router;
                int slaveAdjustChn = indexChn - BasicConfig.MaxInChannelCount;
                meterRefInRouter = slaveInRouter.RouterOuterArray[slaveAdjustChn];
                // On the slave router the meter tap comes first and the output tap is
                // MaxInDigitalChannelCount further on. With MaxInChannelCount 16,
                // MaxInDigitalChannelCount 8 and channel 18, that is RouterOuterArray[2] and [10].
                outputRefInRouter = slaveInRouter.RouterOuterArray[slaveAdjustChn + BasicConfig.MaxInDigitalChannelCount];
            }
            else
            {
                //获取主板裸数据ROUTER
                Router masterInRouter = dspParamDic["InMasterRouter"][0] as Router;
                //电平从测试路径获取
                meterRefInRouter = masterInRouter.RouterOuterArray[indexChn + BasicConfig.MaxInChannelCount];
                //输出使用裸数据路径
                outputRefInRouter = masterInRouter.RouterOuterArray[indexChn];
            }
            // The two router values start as fresh NotifyValue objects above and are replaced in
            // both branches, so the view always holds elements of a real router array.
            InputSourceViewData retVal = new InputSourceViewData()
            {
                InpParam = inpParam,
                GenParam = genParam,
                ChanNumber = chanNumber,
                MeterRefInRouterValue = meterRefInRouter,
                OutputRefInRouterValue = outputRefInRouter,
            };
            // ChanNo gets the unadjusted list index, because slaveAdjustChn is kept in a separate
            // variable and indexChn is never rebased in this method.
            retVal.ChanNo.Value = indexChn;
            // Tel and IsPitch are gathered for the first 34 InputSource entries whatever channel
            // was asked for. The "InputSource" list must therefore have at least 34 entries, or
            // the loop throws.
            retVal.TelValues = new NotifyValue<bool>[34];
            retVal.PitchValues = new NotifyValue<bool>[34];
            for (int i = 0; i < 34; i++)
            {
                retVal.TelValues[i] = (dspParamDic["InputSource"][i] as Inputter).Tel;
                retVal.PitchValues[i] = (dspParamDic["InputSource"][i] as Inputter).IsPitch;
            }
            return retVal;
        }
        /// <summary>
        /// 获取EQ ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static EQViewData GetEQViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            int indexChn = GetInputChan(chanNumber);
            // The parametric EQ for an input channel is the "INPEQ5" entry at the mapped index;
            // the object is handed over as is, with no per-band copies.
            Equalizer_P eqParam = dspParamDic["INPEQ5"][indexChn] as Equalizer_P;
            return new EQViewData() { EqParam = eqParam, ChanNumber = chanNumber };
        }
        /// <summary>
        /// 获取GEQ ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static GEQViewData GetGEQViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            int indexChn = GetInputChan(chanNumber);
            // The graphic EQ is listed under "INPEQ31". The filters built below all point at this
            // one object's gain values.
            Equalizer_G geqParam = dspParamDic["INPEQ31"][indexChn] as Equalizer_G;
            GEQViewData retVal = new GEQViewData() { GeqParam = geqParam, ChanNumber = chanNumber };
            // One Filter per GEQ band. Each Filter takes that band's gain notify value and the
            // bandwidth shared by the whole EQ as its Q, and starts unbypassed. An EQ with no
            // bands gives an empty GEQFilter list.
            for (int i = 0; i < geqParam.GEQGain.Count; i++)
            {
                Filter filter = new Filter();
                filter.ChnnIndex = indexChn;
                filter.Gain = geqParam.GEQGain[i];
                filter.QValue = geqParam.Bandwidth;
                filter.ByPass.Value = false;
                retVal.GEQFilter.Add(filter);
            }
            return retVal;
        }
        /// <summary>
        /// 获取Expander ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static ExpanderViewData GetExpanderViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            int indexChn = GetInputChan(chanNumber);
            // Expander, compressor and AGC builders share one shape: map the channel with
            // GetInputChan, take the object at that index from the named list, and wrap it with
            // the caller's channel number.
            Expander expParam = dspParamDic["Expander"][indexChn] as Expander;
            return new ExpanderViewData() { ExpParam = expParam, ChanNumber = chanNumber };
        }
        /// <summary>
        /// 获取Compess ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static CompressViewData GetCompressViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            int indexChn = GetInputChan(chanNumber);
            // The cast is by 'as', so an entry of another type at that index gives a view with a
            // null ComParam rather than an exception here.
            Compress comParam = dspParamDic["Compress"][indexChn] as Compress;
            return new CompressViewData() { ComParam = comParam, ChanNumber = chanNumber };
        }
        /// <summary>
        /// 获取AGC ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static AGCViewData GetAGCViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            int indexChn = GetInputChan(chanNumber);
            // Written with the full namespace, which keeps the parameter type separate from any
            // other AGC name visible in this file.
            Smart.Basic.DspParams.AGC agcParam = dspParamDic["AGC"][indexChn] as Smart.Basic.DspParams.AGC;
            return new AGCViewData() { AgcParam = agcParam, ChanNumber = chanNumber };
        }

        /// <summary>
        /// 获取输出通道号
        /// </summary>
        /// <param name="chanNumber"></param>
        /// <returns></returns>
        public static int GetOutputChan(int chanNumber)
        {
            // Output counterpart of GetInputChan and likewise returns its argument unchanged. The
            // output sensitivity, speaker (voice box), limiter and digital-output mixer builders
            // index through it.
            return chanNumber;
        }
        /// <summary>
        /// 获取灵敏度和静音参数
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <returns></returns>
        private static OutputSensitivityViewData GetOutputSensitivityViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // The threshold repeats the rule in GetOutputViewData. It is MaxOutChannelNumCount
            // when the module reports more outputs than MaxOutChannelCount, and MaxOutChannelCount
            // otherwise. Channels at or above it read Output[chan + 34].
            int indexChn = GetOutputChan(chanNumber);
            Outputter outpParam = dspParamDic["Output"][indexChn] as Outputter;
            if (indexChn >= (BasicConfig.ModuleInfo.OutChnnNum > (uint)BasicConfig.MaxOutChannelCount ? BasicConfig.MaxOutChannelNumCount : BasicConfig.MaxOutChannelCount))
            {
                //支持虚拟通道
                outpParam = dspParamDic["Output"][indexChn + 34] as Outputter;
            }
            OutputSensitivityViewData retVal = new OutputSensitivityViewData()
            {
                SensitivityValue = outpParam.Sensitivity,
                MuteValue = outpParam.Mute,
                TelValue = outpParam.Tel,
                ChanNumber = chanNumber
            };
            // Tel flags are collected from the first 29 "Output" entries regardless of the
            // requested channel, so the list must hold at least 29 entries.
            retVal.TelValues = new NotifyValue<bool>[29];
            for (int i = 0; i < 29; i++)
            {
                retVal.TelValues[i] = (dspParamDic["Output"][i] as Outputter).Tel;
            }
            return retVal;
        }
        /// <summary>
        /// 获取VoiceBoxManager ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static VoiceBoxManagerViewData GetVoiceBoxManagerViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // Master-only speaker view. Every per-channel block is read at the unadjusted index,
            // and the meters and routers are the plain "OutMeter1/2", "InMasterAllMixerRouter" and
            // "OutGainMasterRouter" blocks with no slave branch.
            int indexChn = GetOutputChan(chanNumber);
            XOVER xoverParam = dspParamDic["XOVER"][indexChn] as XOVER;
            Equalizer_P peqParam = dspParamDic["OUTPEQ8"][indexChn] as Equalizer_P;
            Gain gainParam = dspParamDic["OutGain"][indexChn] as Gain;
            Meter beforeMeter = dspParamDic["OutMeter1"][0] as Meter;
            Meter afterMeter = dspParamDic["OutMeter2"][0] as Meter;
            Router beforeRouter = dspParamDic["InMasterAllMixerRouter"][0] as Router;
            Router afterRouter = dspParamDic["OutGainMasterRouter"][0] as Router;
            Delay delayParam = dspParamDic["Delay"][indexChn] as Delay;
            Inverter inverter = dspParamDic["Invert"][indexChn] as Inverter;
            VoiceBoxManagerViewData retVal = new VoiceBoxManagerViewData();
            retVal.InverterParam = inverter;
            retVal.XoverParam = xoverParam;
            retVal.PeqParam = peqParam;
            retVal.GainParam = gainParam;
            retVal.DelayParam = delayParam;
            // Each router holds two taps per output, MaxOutChannelCount apart. Channel 2 with
            // MaxOutChannelCount 8 reads outer entries 2 and 10 of both the pre and the post
            // router.
            retVal.SpeakerPreRouterValues = new NotifyValue<int>[2] {
                beforeRouter.RouterOuterArray[indexChn],
                beforeRouter.RouterOuterArray[indexChn + BasicConfig.MaxOutChannelCount]
            };
            retVal.SpeakerPostRouterValues = new NotifyValue<int>[2] {
                afterRouter.RouterOuterArray[indexChn],
                afterRouter.RouterOuterArray[indexChn + BasicConfig.MaxOutChannelCount]
            };
            // VoiceBoxChannel is the same array element as SpeakerPostRouterValues[0], so both
            // fields refer to one router output.
            retVal.VoiceBoxChannel = afterRouter.RouterOuterArray[indexChn];
            retVal.BeforeSpeakerMeterValue = beforeMeter.LevelValue[indexChn];
            retVal.AfterSpeakerMeterValue = afterMeter.LevelValue[indexChn];
            retVal.ChanNumber = chanNumber;
            return retVal;
        }
        /// <summary>
        /// 获取VoiceBoxManager ViewData1
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static VoiceBoxManagerViewData1 GetVoiceBoxManagerViewData1(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // XOVER, GEQ, PEQ, gain, delay and invert objects are always taken at the caller's
            // index. Only the meters and routers switch to slave blocks, and only they use a
            // rebased index.
            int indexChn = GetOutputChan(chanNumber);
            XOVER xoverParam = dspParamDic["XOVER"][indexChn] as XOVER;
            Equalizer_G geqParam = dspParamDic["OUTGEQ31"][indexChn] as Equalizer_G;
            Equalizer_P peqParam = dspParamDic["OUTPEQ8"][indexChn] as Equalizer_P;
            Gain gainParam = dspParamDic["OutGain"][indexChn] as Gain;
            Delay delayParam = dspParamDic["Delay"][indexChn] as Delay;
            Inverter inverter = dspParamDic["Invert"][indexChn] as Inverter;
            // Master meters and routers are the defaults. The branches below overwrite all four
            // together, so a view never mixes master meters with slave routers.
            Meter beforeMeter = dspParamDic["OutMasterMeter1"][0] as Meter;
            Meter afterMeter = dspParamDic["OutMasterMeter2"][0] as Meter;
            Router beforeRouter = dspParamDic["InMasterAllMixerRouter"][0] as Router;
            Router afterRouter = dspParamDic["OutMasterGainRouter"][0] as Router;
            VoiceBoxManagerViewData1 retVal;
            // The first argument after chanNumber in the helper call is the stride between a
            // router's two taps. It is MaxOutChannelNumCount on large modules. On smaller ones it
            // is MaxOutDigitalChannelCount for the slave and MaxOutChannelCount for the master.
            if (BasicConfig.ModuleInfo.OutChnnNum > (uint)BasicConfig.MaxOutChannelCount)
            {
                if (indexChn >= BasicConfig.MaxOutChannelNumCount)
                {
                    beforeMeter = dspParamDic["OutSlaveMeter1"][0] as Meter;
                    afterMeter = dspParamDic["OutSlaveMeter2"][0] as Meter;
                    beforeRouter = dspParamDic["InSlaveAllMixerRouter"][0] as Router;
                    afterRouter = dspParamDic["OutSlaveGainRouter"][0] as Router;
                    indexChn = indexChn - BasicConfig.MaxOutChannelNumCount;
                    // On large modules the slave branch and the master branch call the helper with
                    // the same stride. Only the routers, meters and rebased index differ.
                    retVal = GetVoiceBoxManagerViewData1(inverter, xoverParam, geqParam, peqParam, gainParam, delayParam, beforeRouter, afterRouter, beforeMeter, afterMeter, indexChn, chanNumber, BasicConfig.MaxOutChannelNumCount);
                }
                else
                {
                    retVal = GetVoiceBoxManagerViewData1(inverter, xoverParam, geqParam, peqParam, gainParam, delayParam, beforeRouter, afterRouter, beforeMeter, afterMeter, indexChn, chanNumber, BasicConfig.MaxOutChannelNumCount);
                }
            }
            else
            {
                if (indexChn >= BasicConfig.MaxOutChannelCount)
                {
                    beforeMeter = dspParamDic["OutSlaveMeter1"][0] as Meter;
                    afterMeter = dspParamDic["OutSlaveMeter2"][0] as Meter;
                    beforeRouter = dspParamDic["InSlaveAllMixerRouter"][0] as Router;
                    afterRouter = dspParamDic["OutSlaveGainRouter"][0] as Router;
                    indexChn = indexChn - BasicConfig.MaxOutChannelCount;
                    // Example with MaxOutChannelCount 8 and channel 10: index 2 on the slave
                    // meters and routers, with the second tap 2 + MaxOutDigitalChannelCount.
                    retVal = GetVoiceBoxManagerViewData1(inverter, xoverParam, geqParam, peqParam, gainParam, delayParam, beforeRouter, afterRouter, beforeMeter, afterMeter, indexChn, chanNumber, BasicConfig.MaxOutDigitalChannelCount);
                }
                else
                {
                    retVal = GetVoiceBoxManagerViewData1(inverter, xoverParam, geqParam, peqParam, gainParam, delayParam, beforeRouter, afterRouter, beforeMeter, afterMeter, indexChn, chanNumber, BasicConfig.MaxOutChannelCount);
                }
            }
            // GEQ filters are added after the helper has built the view object. Their ChnnIndex is
            // the caller's channel, unlike the GEQ input view, which uses the mapped index.
            for (int i = 0; i < geqParam.GEQGain.Count; i++)
            {
                Filter filter = new Filter
                {
                    ChnnIndex = chanNumber,
                    Gain = geqParam.GEQGain[i],
                    QValue = geqParam.Bandwidth
                };
                filter.ByPass.Value = false;
                retVal.GEQFilter.Add(filter);
            }
            return retVal;
        }

        /// <summary>
        /// Fills a VoiceBoxManagerViewData1 from objects already chosen by the caller.
        /// OutputchanNumber indexes the meters and routers, chanNumber is only stored, and
        /// outChannelCount is the offset from a router's first tap to its second.
        /// </summary>
        private static VoiceBoxManagerViewData1 GetVoiceBoxManagerViewData1(Inverter inverter, XOVER xover, Equalizer_G geq, Equalizer_P peq, Gain gain, Delay delay, Router beforeRouter, Router afterRouter, Meter beforeMeter, Meter afterMeter, int OutputchanNumber, int chanNumber, int outChannelCount)
        {
            VoiceBoxManagerViewData1 retVal = new VoiceBoxManagerViewData1();
            retVal.InverterParam = inverter;
            retVal.XoverParam = xover;
            retVal.GeqParam = geq;
            retVal.PeqParam = peq;
            retVal.GainParam = gain;
            retVal.DelayParam = delay;
            retVal.SpeakerPreRouterValues
                = new NotifyValue<int>[2]
                {
                        beforeRouter.RouterOuterArray[OutputchanNumber],
                        beforeRouter.RouterOuterArray[OutputchanNumber+outChannelCount]
                };
            retVal.SpeakerPostRouterValues
                = new NotifyValue<int>[2]
                {
                        afterRouter.RouterOuterArray[OutputchanNumber],
                        afterRouter.RouterOuterArray[OutputchanNumber+outChannelCount]
                };
            retVal.VoiceBoxChannel = afterRouter.RouterOuterArray[OutputchanNumber];
            retVal.BeforeSpeakerMeterValue = beforeMeter.LevelValue[OutputchanNumber];
            retVal.AfterSpeakerMeterValue = afterMeter.LevelValue[OutputchanNumber];
            retVal.ChanNumber = chanNumber;
            return retVal;
        }

        /// <summary>
        /// 获取VoiceBoxManager ViewData3
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static VoiceBoxManagerViewData3 GetVoiceBoxManagerViewData3(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // The mapped index overwrites chanNumber itself, so the ChanNumber stored below is the
            // mapped value rather than the caller's, as it is in the other speaker views.
            chanNumber = GetOutputChan(chanNumber);
            XOVER xoverParam = dspParamDic["XOVER"][chanNumber] as XOVER;
            // The graphic EQ for this variant is read from "OUTPEQ31", not the "OUTGEQ31" list
            // used by VoiceBoxManagerViewData1. The key must exist in the dictionary or the
            // indexer throws.
            Equalizer_G geqParam = dspParamDic["OUTPEQ31"][chanNumber] as Equalizer_G;
            Gain gainParam = dspParamDic["OutGain"][chanNumber] as Gain;
            Meter beforeMeter = dspParamDic["OutMeter1"][0] as Meter;
            Meter afterMeter = dspParamDic["OutMeter2"][0] as Meter;
            Router beforeRouter = dspParamDic["InMasterAllMixerRouter"][0] as Router;
            Router afterRouter = dspParamDic["OutMasterGainRouter"][0] as Router;
            Delay delayParam = dspParamDic["Delay"][chanNumber] as Delay;
            Inverter inverter = dspParamDic["Invert"][chanNumber] as Inverter;

            VoiceBoxManagerViewData3 retVal = new VoiceBoxManagerViewData3();
            retVal.InverterParam = inverter;
            retVal.XoverParam = xoverParam;
            retVal.GeqParam = geqParam;
            retVal.GainParam = gainParam;
            retVal.DelayParam = delayParam;
            retVal.SpeakerPreRouterValues
                = new NotifyValue<int>[2]
                {
                        beforeRouter.RouterOuterArray[chanNumber],
                        beforeRouter.RouterOuterArray[chanNumber+BasicConfig.MaxOutChannelCount]
                };
            retVal.SpeakerPostRouterValues
                = new NotifyValue<int>[2]
                {
                        afterRouter.RouterOuterArray[chanNumber],
                        afterRouter.RouterOuterArray[chanNumber+BasicConfig.MaxOutChannelCount]
                };
            retVal.VoiceBoxChannel = afterRouter.RouterOuterArray[chanNumber];
            retVal.BeforeSpeakerMeterValue = beforeMeter.LevelValue[chanNumber];
            retVal.AfterSpeakerMeterValue = afterMeter.LevelValue[chanNumber];
            retVal.ChanNumber = chanNumber;
            for (int i = 0; i < geqParam.GEQGain.Count; i++)
            {
                Filter filter = new Filter();
                filter.ChnnIndex = chanNumber;
                filter.Gain = geqParam.GEQGain[i];
                filter.QValue = geqParam.Bandwidth;
                filter.ByPass.Value = false;
                retVal.GEQFilter.Add(filter);
            }
            return retVal;
        }
        /// <summary>
        /// 获取Limiter ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static LimiterViewData GetLimiterViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // Limiter objects are listed per output channel and indexed through GetOutputChan with
            // no slave handling.
            int indexChn = GetOutputChan(chanNumber);
            Limiter limParam = dspParamDic["Limiter"][indexChn] as Limiter;
            return new LimiterViewData() { LimParam = limParam, ChanNumber = chanNumber };
        }
        /// <summary>
        /// 获取InAFC Mixer ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static InAFCMixerViewData GetInAFCMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // The AFC mixer view needs both halves of four algorithm pairs. Index 0 of each list
            // is the master and index 1 the slave, and AFC's own parameters are read from the
            // master after synchronization.
            Mixer inAfcMixer = dspParamDic["INAFCMixer"][0] as Mixer;
            MixerEx masterMixerEx = dspParamDic["AllMixerMasterEx"][0] as MixerEx;
            AFC afc = dspParamDic["AFC"][0] as AFC;
            AutoMixer autoMixer = dspParamDic["AutoMixer"][0] as AutoMixer;
            GateAutoMixer gateAuto = dspParamDic["Speech"][0] as GateAutoMixer;
            AFC afc_S = dspParamDic["AFC"][1] as AFC;
            Mixer inAfcMixer_S = dspParamDic["INAFCMixer"][1] as Mixer;
            AutoMixer autoMixer_S = dspParamDic["AutoMixer"][1] as AutoMixer;
            GateAutoMixer gateAuto_S = dspParamDic["Speech"][1] as GateAutoMixer;
            // All four synchronization calls run before any value is copied, so every read below
            // sees the state those calls leave behind.
            new AlgorithmSynchronization().Synchronization(afc, afc_S);
            new AlgorithmSynchronization().Synchronization(inAfcMixer, inAfcMixer_S);
            new AlgorithmSynchronization().Synchronization(autoMixer, autoMixer_S);
            new AlgorithmSynchronization().Synchronization(gateAuto, gateAuto_S);
            InAFCMixerViewData retVal = new InAFCMixerViewData();
            // The per-input arrays hold analog inputs first and digital inputs after them,
            // MaxInChannelCount + MaxInDigitalChannelCount entries in total.
            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InGateAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.MixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            // Analog inputs use INAFCMixer rows 0 to MaxInChannelCount-1. Column 0 is the column
            // the AFC views read, while the ANS and AEC views use columns 1 to 3.
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
                retVal.MixerValues[i] = inAfcMixer.MixMatrix[i, 0];
                retVal.InAutoMixerValues[i] = autoMixer.ChanList[i].AutoMix;
                retVal.InGateAutoMixerValues[i] = gateAuto.ChanList[i].Auto;
            }
            // Digital inputs sit two rows after the analog block in INAFCMixer, because rows
            // MaxInChannelCount and MaxInChannelCount+1 are the auto-mixer and gate auto-mixer
            // rows read below. Their names come from InputSource 34 entries on.
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                retVal.InputChanName[i + BasicConfig.MaxInChannelCount] = (dspParamDic["InputSource"][i + 34] as Inputter).Alias;
                retVal.MixerValues[i + BasicConfig.MaxInChannelCount] = inAfcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 0];
                retVal.InAutoMixerValues[i + BasicConfig.MaxInChannelCount] = autoMixer.ChanList[i + BasicConfig.MaxInChannelCount].AutoMix;
                retVal.InGateAutoMixerValues[i + BasicConfig.MaxInChannelCount] = gateAuto.ChanList[i + BasicConfig.MaxInChannelCount].Auto;
            }
            // These two single values are the auto-mixer and gate auto-mixer rows of INAFCMixer in
            // the AFC column.
            retVal.AutoMixerValues = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount, 0];
            retVal.GateAutoMixerValues = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount + 1, 0];
            // AllMixerFromAFCValue is row MaxInChannelCount of the master MixerEx across all
            // analog and digital outputs. AllMixMatrix copies every row, analog inputs plus the
            // five algorithm rows plus the digital inputs, for those outputs.
            retVal.AllMixerFromAFCValue = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            retVal.AllMixMatrix = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 5, BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; i++)
            {
                retVal.AllMixerFromAFCValue[i] = masterMixerEx.MixMatrix[BasicConfig.MaxInChannelCount, i];
                for (int j = 0; j < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 5; j++)
                {
                    retVal.AllMixMatrix[j, i] = masterMixerEx.MixMatrix[j, i];
                }
            }
            retVal.AutoMixerBypass = autoMixer.ByPass;
            retVal.GateAutoMixerBypass = gateAuto.Bypass;
            retVal.ByPass = afc.ByPass;
            retVal.ClearFilter = afc.ClearFilter;
            retVal.MaxDepthLimit = afc.MaxDepthLimit;
            retVal.MaxWidthLimit = afc.MaxWidthLimit;
            retVal.HowlingMask = afc.HowlingMask;
            // The howling-detection arrays are copied element by element for 16 entries. Both the
            // AFC object and the view must provide at least 16 slots in each array.
            for (int i = 0; i < 16; i++)
            {
                retVal.HowlingFreq[i] = afc.HowlingFreq[i];
                retVal.howlingType[i] = afc.howlingType[i];
                retVal.HowlingWidth[i] = afc.HowlingWidth[i];
                retVal.HowlingDepth[i] = afc.HowlingDepth[i];
            }
            retVal.Locked = afc.Locked;
            retVal.OctOption = afc.OctOption;
            retVal.FilterNum = afc.FilterNum;
            return retVal;
        }
        /// <summary>
        /// 获取InAFCMixerSlave ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static InAFCMixerViewSlaveData GetInAFCMixerSlaveViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // Slave counterpart of the AFC mixer view. It reads index 1 of each algorithm list and
            // the "AllMixerSlaveEx" matrix, and calls no synchronization. Input names still come
            // from the shared InputSource list.
            Mixer inAfcMixer_S = dspParamDic["INAFCMixer"][1] as Mixer;
            MixerEx slaveMixerEx = dspParamDic["AllMixerSlaveEx"][0] as MixerEx;
            AFC afc_S = dspParamDic["AFC"][1] as AFC;
            AutoMixer autoMixer_S = dspParamDic["AutoMixer"][1] as AutoMixer;
            GateAutoMixer gateAuto_S = dspParamDic["Speech"][1] as GateAutoMixer;
            InAFCMixerViewSlaveData retVal = new InAFCMixerViewSlaveData();
            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InGateAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.MixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
                retVal.MixerValues[i] = inAfcMixer_S.MixMatrix[i, 0];
                retVal.InAutoMixerValues[i] = autoMixer_S.ChanList[i].AutoMix;
                retVal.InGateAutoMixerValues[i] = gateAuto_S.ChanList[i].Auto;
            }
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                retVal.InputChanName[i + BasicConfig.MaxInChannelCount] = (dspParamDic["InputSource"][i + 34] as Inputter).Alias;
                retVal.MixerValues[i + BasicConfig.MaxInChannelCount] = inAfcMixer_S.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 0];
                retVal.InAutoMixerValues[i + BasicConfig.MaxInChannelCount] = autoMixer_S.ChanList[i + BasicConfig.MaxInChannelCount].AutoMix;
                retVal.InGateAutoMixerValues[i + BasicConfig.MaxInChannelCount] = gateAuto_S.ChanList[i + BasicConfig.MaxInChannelCount].Auto;
            }
            retVal.AutoMixerValues = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount, 0];
            retVal.GateAutoMixerValues = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount + 1, 0];
            retVal.AllMixerFromAFCValue = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            retVal.AllMixMatrix = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 5, BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; i++)
            {
                retVal.AllMixerFromAFCValue[i] = slaveMixerEx.MixMatrix[BasicConfig.MaxInChannelCount, i];
                for (int j = 0; j < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 5; j++)
                {
                    retVal.AllMixMatrix[j, i] = slaveMixerEx.MixMatrix[j, i];
                }
            }
            retVal.ByPass = afc_S.ByPass;
            retVal.ClearFilter = afc_S.ClearFilter;
            retVal.MaxDepthLimit = afc_S.MaxDepthLimit;
            retVal.MaxWidthLimit = afc_S.MaxWidthLimit;
            retVal.HowlingMask = afc_S.HowlingMask;
            for (int i = 0; i < 16; i++)
            {
                retVal.HowlingFreq[i] = afc_S.HowlingFreq[i];
                retVal.howlingType[i] = afc_S.howlingType[i];
                retVal.HowlingWidth[i] = afc_S.HowlingWidth[i];
                retVal.HowlingDepth[i] = afc_S.HowlingDepth[i];
            }
            retVal.Locked = afc_S.Locked;
            retVal.OctOption = afc_S.OctOption;
            retVal.FilterNum = afc_S.FilterNum;
            return retVal;
        }
        /// <summary>
        /// 获取InANS Mixer ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static InANSMixerViewData GetInANSMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // Same structure as the AFC mixer view, but every INAFCMixer read uses column 1
            // instead of column 0, and the algorithm paired for synchronization is the "InANS"
            // block.
            Mixer inAfcMixer = dspParamDic["INAFCMixer"][0] as Mixer;
            MixerEx masterMixerEx = dspParamDic["AllMixerMasterEx"][0] as MixerEx;
            ANS inS = dspParamDic["InANS"][0] as ANS;
            AutoMixer autoMixer = dspParamDic["AutoMixer"][0] as AutoMixer;
            GateAutoMixer gateAuto = dspParamDic["Speech"][0] as GateAutoMixer;
            ANS inS_S = dspParamDic["InANS"][1] as ANS;
            Mixer inAfcMixer_S = dspParamDic["INAFCMixer"][1] as Mixer;
            AutoMixer autoMixer_S = dspParamDic["AutoMixer"][1] as AutoMixer;
            GateAutoMixer gateAuto_S = dspParamDic["Speech"][1] as GateAutoMixer;
            new AlgorithmSynchronization().Synchronization(inS, inS_S);
            new AlgorithmSynchronization().Synchronization(inAfcMixer, inAfcMixer_S);
            new AlgorithmSynchronization().Synchronization(autoMixer, autoMixer_S);
            new AlgorithmSynchronization().Synchronization(gateAuto, gateAuto_S);
            InANSMixerViewData retVal = new InANSMixerViewData();
            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InGateAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.MixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
                // Column 1 of the analog rows; the digital rows below use the same +2 row offset
                // as the AFC view.
                retVal.MixerValues[i] = inAfcMixer.MixMatrix[i, 1];
                retVal.InAutoMixerValues[i] = autoMixer.ChanList[i].AutoMix;
                retVal.InGateAutoMixerValues[i] = gateAuto.ChanList[i].Auto;
            }
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                retVal.InputChanName[i + BasicConfig.MaxInChannelCount] = (dspParamDic["InputSource"][i + 34] as Inputter).Alias;
                retVal.MixerValues[i + BasicConfig.MaxInChannelCount] = inAfcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 1];
                retVal.InAutoMixerValues[i + BasicConfig.MaxInChannelCount] = autoMixer.ChanList[i + BasicConfig.MaxInChannelCount].AutoMix;
                retVal.InGateAutoMixerValues[i + BasicConfig.MaxInChannelCount] = gateAuto.ChanList[i + BasicConfig.MaxInChannelCount].Auto;
            }
            retVal.AutoMixerValues = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount, 1];
            retVal.GateAutoMixerValues = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount + 1, 1];
            retVal.AllMixerFromANSValue = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            retVal.AllMixMatrix = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 5, BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; i++)
            {
                // The ANS view reads row MaxInChannelCount+1 of the master MixerEx here, the row
                // just after the one the AFC view reads.
                retVal.AllMixerFromANSValue[i] = masterMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + 1, i];
                for (int j = 0; j < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 5; j++)
                {
                    retVal.AllMixMatrix[j, i] = masterMixerEx.MixMatrix[j, i];
                }
            }
            retVal.AutoMixerBypass = autoMixer.ByPass;
            retVal.GateAutoMixerBypass = gateAuto.Bypass;
            // Only level, dynamics and bypass are taken from the ANS object. The bypass goes into
            // the view's AgcParam.Bypass.
            retVal.ANSLevel = inS.Level;
            retVal.Dynamics = inS.Dynamics;
            retVal.AgcParam.Bypass = inS.ByPass;
            return retVal;
        }
        /// <summary>
        /// 获取LocalAEC Mixer ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static LocalAECMixerViewData GetLocalAECMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // The local AEC view reads INAFCMixer column 2 as its own mixer column and column 3 as
            // the remote column, after synchronizing the AEC, mixer, auto-mixer and gate pairs.
            AEC aec = dspParamDic["AEC"][0] as AEC;
            Mixer inAfcMixer = dspParamDic["INAFCMixer"][0] as Mixer;
            AutoMixer autoMixer = dspParamDic["AutoMixer"][0] as AutoMixer;
            GateAutoMixer gateAuto = dspParamDic["Speech"][0] as GateAutoMixer;
            AEC aec_S = dspParamDic["AEC"][1] as AEC;
            Mixer inAfcMixer_S = dspParamDic["INAFCMixer"][1] as Mixer;
            AutoMixer autoMixer_S = dspParamDic["AutoMixer"][1] as AutoMixer;
            GateAutoMixer gateAuto_S = dspParamDic["Speech"][1] as GateAutoMixer;
            new AlgorithmSynchronization().Synchronization(aec, aec_S);
            new AlgorithmSynchronization().Synchronization(inAfcMixer, inAfcMixer_S);
            new AlgorithmSynchronization().Synchronization(autoMixer, autoMixer_S);
            new AlgorithmSynchronization().Synchronization(gateAuto, gateAuto_S);
            LocalAECMixerViewData retVal = new LocalAECMixerViewData();
            // The auto-mixer and gate rows are read in column 2 here, the local AEC column.
            retVal.AutoMixerValues = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount, 2];
            retVal.GateAutoMixerValues = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount + 1, 2];

            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.MixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.RemoteMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InGateAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];

            retVal.ANSLevel = aec.ANSLevel;
            retVal.AutoMixerBypass = autoMixer.ByPass;
            retVal.GateAutoMixerBypass = gateAuto.Bypass;
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
                retVal.MixerValues[i] = inAfcMixer.MixMatrix[i, 2];
                // For each input both AEC columns are captured, so the view can show the local and
                // remote assignments side by side.
                retVal.RemoteMixerValues[i] = inAfcMixer.MixMatrix[i, 3];
                retVal.InAutoMixerValues[i] = autoMixer.ChanList[i].AutoMix;
                retVal.InGateAutoMixerValues[i] = gateAuto.ChanList[i].Auto;
            }
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                retVal.InputChanName[i + BasicConfig.MaxInChannelCount] = (dspParamDic["InputSource"][i + 34] as Inputter).Alias;
                retVal.MixerValues[i + BasicConfig.MaxInChannelCount] = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount + 2 + i, 2];
                retVal.RemoteMixerValues[i + BasicConfig.MaxInChannelCount] = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount + 2 + i, 3];
                retVal.InAutoMixerValues[i + BasicConfig.MaxInChannelCount] = autoMixer.ChanList[BasicConfig.MaxInChannelCount + i].AutoMix;
                retVal.InGateAutoMixerValues[i + BasicConfig.MaxInChannelCount] = gateAuto.ChanList[BasicConfig.MaxInChannelCount + i].Auto;
            }
            return retVal;
        }
        /// <summary>
        /// 获取LocalAEC Mixer ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static LocalAECMixerViewSlaveData GetLocalAECMixerSlaveViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // Slave local AEC view. All blocks come from index 1 or the slave lists with no
            // synchronization call, and only ANSLevel is taken from the AEC object.
            AEC aec = dspParamDic["AEC"][1] as AEC;
            Mixer inAfcMixer_S = dspParamDic["INAFCMixer"][1] as Mixer;
            AutoMixer autoMixer_S = dspParamDic["AutoMixer"][1] as AutoMixer;
            GateAutoMixer gateAuto_S = dspParamDic["Speech"][1] as GateAutoMixer;
            LocalAECMixerViewSlaveData retVal = new LocalAECMixerViewSlaveData();
            retVal.AutoMixerValues = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount, 2];
            retVal.GateAutoMixerValues = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount + 1, 2];

            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.MixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.RemoteMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InGateAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];

            retVal.ANSLevel = aec.ANSLevel;
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
                retVal.MixerValues[i] = inAfcMixer_S.MixMatrix[i, 2];
                retVal.RemoteMixerValues[i] = inAfcMixer_S.MixMatrix[i, 3];
                retVal.InAutoMixerValues[i] = autoMixer_S.ChanList[i].AutoMix;
                retVal.InGateAutoMixerValues[i] = gateAuto_S.ChanList[i].Auto;
            }
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                retVal.InputChanName[i + BasicConfig.MaxInChannelCount] = (dspParamDic["InputSource"][i + 34] as Inputter).Alias;
                retVal.MixerValues[i + BasicConfig.MaxInChannelCount] = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount + 2 + i, 2];
                retVal.RemoteMixerValues[i + BasicConfig.MaxInChannelCount] = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount + 2 + i, 3];
                retVal.InAutoMixerValues[i + BasicConfig.MaxInChannelCount] = autoMixer_S.ChanList[BasicConfig.MaxInChannelCount + i].AutoMix;
                retVal.InGateAutoMixerValues[i + BasicConfig.MaxInChannelCount] = gateAuto_S.ChanList[BasicConfig.MaxInChannelCount + i].Auto;
            }
            return retVal;
        }

        /// <summary>
        /// 获取RemoteAEC Mixer ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static RemoteAECMixerViewData GetRemoteAECMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // Mirror of the local AEC view: MixerValues here are column 3 and LocalMixerValues
            // column 2, the reverse of the local view's assignment.
            AEC aec = dspParamDic["AEC"][0] as AEC;
            Mixer inAfcMixer = dspParamDic["INAFCMixer"][0] as Mixer;
            AutoMixer autoMixer = dspParamDic["AutoMixer"][0] as AutoMixer;
            GateAutoMixer gateAuto = dspParamDic["Speech"][0] as GateAutoMixer;
            AEC aec_S = dspParamDic["AEC"][1] as AEC;
            Mixer inAfcMixer_S = dspParamDic["INAFCMixer"][1] as Mixer;
            AutoMixer autoMixer_S = dspParamDic["AutoMixer"][1] as AutoMixer;
            GateAutoMixer gateAuto_S = dspParamDic["Speech"][1] as GateAutoMixer;
            new AlgorithmSynchronization().Synchronization(aec, aec_S);
            new AlgorithmSynchronization().Synchronization(inAfcMixer, inAfcMixer_S);
            new AlgorithmSynchronization().Synchronization(autoMixer, autoMixer_S);
            new AlgorithmSynchronization().Synchronization(gateAuto, gateAuto_S);
            RemoteAECMixerViewData retVal = new RemoteAECMixerViewData();
            // The auto-mixer and gate rows are still read in column 2, as in the local AEC view,
            // even though this view's own mixer column is 3.
            retVal.AutoMixerValues = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount, 2];
            retVal.GateAutoMixerValues = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount + 1, 2];

            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.MixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.LocalMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InGateAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];

            retVal.AECTail = aec.AECTail;
            retVal.AECLevel = aec.AECLevel;
            retVal.AutoMixerBypass = autoMixer.ByPass;
            retVal.GateAutoMixerBypass = gateAuto.Bypass;
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                // Analog row i, remote column 3; the digital loop below reads row i +
                // MaxInChannelCount + 2 in the same columns.
                retVal.MixerValues[i] = inAfcMixer.MixMatrix[i, 3];
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
                retVal.InAutoMixerValues[i] = autoMixer.ChanList[i].AutoMix;
                retVal.InGateAutoMixerValues[i] = gateAuto.ChanList[i].Auto;
                retVal.LocalMixerValues[i] = inAfcMixer.MixMatrix[i, 2];
            }
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                retVal.MixerValues[i + BasicConfig.MaxInChannelCount] = inAfcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 3];
                retVal.InputChanName[i + BasicConfig.MaxInChannelCount] = (dspParamDic["InputSource"][i + 34] as Inputter).Alias;
                retVal.InAutoMixerValues[i + BasicConfig.MaxInChannelCount] = autoMixer.ChanList[i + BasicConfig.MaxInChannelCount].AutoMix;
                retVal.InGateAutoMixerValues[i + BasicConfig.MaxInChannelCount] = gateAuto.ChanList[i + BasicConfig.MaxInChannelCount].Auto;
                retVal.LocalMixerValues[i + BasicConfig.MaxInChannelCount] = inAfcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 2];
            }
            return retVal;
        }
        /// <summary>
        /// 获取RemoteAEC Mixer ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static RemoteAECMixerViewSlaveData GetRemoteAECMixerSlaveViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // Slave remote AEC view. It uses the index 1 objects without synchronization and
            // copies only AECLevel from the AEC block.
            AEC aec = dspParamDic["AEC"][1] as AEC;
            Mixer inAfcMixer_S = dspParamDic["INAFCMixer"][1] as Mixer;
            AutoMixer autoMixer_S = dspParamDic["AutoMixer"][1] as AutoMixer;
            GateAutoMixer gateAuto_S = dspParamDic["Speech"][1] as GateAutoMixer;
            RemoteAECMixerViewSlaveData retVal = new RemoteAECMixerViewSlaveData();
            retVal.AutoMixerValues = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount, 2];
            retVal.GateAutoMixerValues = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount + 1, 2];

            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.MixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.LocalMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InGateAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];

            retVal.AECLevel = aec.AECLevel;
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                retVal.MixerValues[i] = inAfcMixer_S.MixMatrix[i, 3];
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
                retVal.InAutoMixerValues[i] = autoMixer_S.ChanList[i].AutoMix;
                retVal.InGateAutoMixerValues[i] = gateAuto_S.ChanList[i].Auto;
                retVal.LocalMixerValues[i] = inAfcMixer_S.MixMatrix[i, 2];
            }
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                retVal.MixerValues[i + BasicConfig.MaxInChannelCount] = inAfcMixer_S.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 3];
                retVal.InputChanName[i + BasicConfig.MaxInChannelCount] = (dspParamDic["InputSource"][i + 34] as Inputter).Alias;
                retVal.InAutoMixerValues[i + BasicConfig.MaxInChannelCount] = autoMixer_S.ChanList[i + BasicConfig.MaxInChannelCount].AutoMix;
                retVal.InGateAutoMixerValues[i + BasicConfig.MaxInChannelCount] = gateAuto_S.ChanList[i + BasicConfig.MaxInChannelCount].Auto;
                retVal.LocalMixerValues[i + BasicConfig.MaxInChannelCount] = inAfcMixer_S.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 2];
            }
            return retVal;
        }
        /// <summary>
        /// 获取AEC ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static AECViewData GetAECViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            //获取对齐之后的参数值
            AEC aec = dspParamDic["AEC"][0] as AEC;
            // Both AEC halves are synchronized before the master's values are copied, so the view
            // reflects the state after that call.
            AEC aec_S = dspParamDic["AEC"][1] as AEC;
            new AlgorithmSynchronization().Synchronization(aec, aec_S);
            //获取对齐之后的ViewData
            AECViewData retVal = new AECViewData();
            // Seven AEC fields are copied into the view's AgcParam, which is assumed to be created
            // by the view type itself.
            retVal.AgcParam.AttackTime = aec.AttackTime;
            retVal.AgcParam.DecayTime = aec.DecayTime;
            retVal.AgcParam.MaxGain = aec.MaxGain;
            retVal.AgcParam.Ratio = aec.Ratio;
            retVal.AgcParam.TargetLevel = aec.TargetLevel;
            retVal.AgcParam.Threshold = aec.Threshold;
            retVal.AgcParam.Bypass = aec.ByPass;
            return retVal;
        }
        /// <summary>
        /// 获取ALLMixer Mixer ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static AllMixerViewData GetAllMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // Builds the output-mixer view for one output channel. It synchronizes all six
            // master/slave algorithm pairs, then decides whether the channel lives on the master
            // or slave MixerEx and which column and MixerGain entry it uses.
            int outputchanNumber = chanNumber;
            AEC aec = dspParamDic["AEC"][0] as AEC;
            AFC afc = dspParamDic["AFC"][0] as AFC;
            ANS ans = dspParamDic["InANS"][0] as ANS;
            Mixer inafcMixer = dspParamDic["INAFCMixer"][0] as Mixer;
            AutoMixer autoMixer = dspParamDic["AutoMixer"][0] as AutoMixer;
            GateAutoMixer gateAuto = dspParamDic["Speech"][0] as GateAutoMixer;
            MixerEx masterMixerEx = dspParamDic["AllMixerMasterEx"][0] as MixerEx;
            // MixerGain is first taken at the raw channel. The board checks below may replace it
            // with an entry further along the list.
            MixerGain mixerGain = dspParamDic["MixerGain"][outputchanNumber] as MixerGain;
            AEC aec_S = dspParamDic["AEC"][1] as AEC;
            AFC afc_S = dspParamDic["AFC"][1] as AFC;
            ANS ans_S = dspParamDic["InANS"][1] as ANS;
            Mixer inafcMixer_S = dspParamDic["INAFCMixer"][1] as Mixer;
            AutoMixer autoMixer_S = dspParamDic["AutoMixer"][1] as AutoMixer;
            GateAutoMixer gateAuto_S = dspParamDic["Speech"][1] as GateAutoMixer;
            MixerEx slaveMixerEx = dspParamDic["AllMixerSlaveEx"][0] as MixerEx;

            // Synchronization covers AEC, AFC, ANS, the input mixer, the auto mixer and the gate.
            // The view's algorithm parameters are read afterwards.
            new AlgorithmSynchronization().Synchronization(aec, aec_S);
            new AlgorithmSynchronization().Synchronization(afc, afc_S);
            new AlgorithmSynchronization().Synchronization(ans, ans_S);
            new AlgorithmSynchronization().Synchronization(inafcMixer, inafcMixer_S);
            new AlgorithmSynchronization().Synchronization(autoMixer, autoMixer_S);
            new AlgorithmSynchronization().Synchronization(gateAuto, gateAuto_S);
            // On modules reporting more outputs than MaxOutChannelCount, the split is at
            // MaxOutChannelNumCount and the matrix column stays equal to the channel number.
            if (BasicConfig.ModuleInfo.OutChnnNum > (uint)BasicConfig.MaxOutChannelCount)
            {
                if (outputchanNumber >= BasicConfig.MaxOutChannelNumCount)
                {
                    masterMixerEx = slaveMixerEx;
                    // Example with MaxOutChannelNumCount 12 and channel 13: the slave MixerEx is
                    // used, column 13, and MixerGain index 13 + 24 = 37.
                    mixerGain = dspParamDic["MixerGain"][outputchanNumber + 2 * BasicConfig.MaxOutChannelNumCount] as MixerGain;
                }
            }
            else
            {
                // On smaller modules the split is at MaxOutChannelCount, and both the MixerGain
                // index and the column are rebased.
                if (outputchanNumber >= BasicConfig.MaxOutChannelCount)
                {
                    if (BasicConfig.ModuleInfo.OutChnnNum <= (uint)BasicConfig.MaxOutChannelCount)
                    {
                        masterMixerEx = slaveMixerEx;
                        mixerGain = dspParamDic["MixerGain"][outputchanNumber + 34 + 1] as MixerGain;
                        // Example with MaxOutChannelCount 8 and MaxOutDigitalChannelCount 4:
                        // channel 9 reads MixerGain[9 + 34 + 1] = MixerGain[44] and slave column 9
                        // - 8 + 4 = 5.
                        outputchanNumber = outputchanNumber - BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount;
                    }
                }
            }
            // Both the master and slave algorithm objects are handed to the view, while ChanNumber
            // keeps the caller's channel and not the rebased column.
            AllMixerViewData retVal = new AllMixerViewData()
            {
                AfcParam = afc,
                AfcParam_S = afc_S,
                AnsParam = ans,
                AnsParam_S = ans_S,
                AecParam = aec,
                AecParam_S = aec_S,
                ChanNumber = chanNumber
            };
            // The five algorithm rows sit right after the analog inputs in the MixerEx, in this
            // order: AFC, ANS, AEC, auto mixer and gate auto mixer.
            retVal.AFCValue = masterMixerEx.MixMatrix[BasicConfig.MaxInChannelCount, outputchanNumber];
            retVal.ANSValue = masterMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + 1, outputchanNumber];
            retVal.AECValue = masterMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + 2, outputchanNumber];
            retVal.AutoMixerValue = masterMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + 3, outputchanNumber];
            retVal.GateAutoMixerValue = masterMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + 4, outputchanNumber];
            retVal.AutoMixerByPass = autoMixer.ByPass;
            retVal.GateAutoMixerByPass = gateAuto.Bypass;
            // The name is read from Output[chan + 34] only on smaller modules for slave channels.
            // Otherwise it is read at outputchanNumber, which in those cases still equals the
            // caller's channel.
            retVal.OutputChanName = (dspParamDic["Output"][(BasicConfig.ModuleInfo.OutChnnNum <= (uint)BasicConfig.MaxOutChannelCount && chanNumber >= BasicConfig.MaxOutChannelCount) ? chanNumber + 34 : outputchanNumber] as Outputter).Alias;
            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            // These four arrays have two more entries than the input count. They are indexed like
            // INAFCMixer rows, so the auto-mixer and gate rows fit between analog and digital
            // inputs.
            retVal.InAFCMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 2];
            retVal.InANSMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 2];
            retVal.InRemoteAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 2];
            retVal.InLocalAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 2];
            retVal.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InGateAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.MixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            // Exactly 39 input gains are copied from the chosen MixerGain, so its InputGain must
            // have at least that many entries.
            retVal.MixerGain = new NotifyValue<int>[39];
            retVal.AecBypassDecideValues = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            retVal.AfcBypassDecideValues = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            retVal.AnsBypassDecideValues = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            // The slave decide-value arrays are sized 2 * MaxOutDigitalChannelCount.
            // SetDecideValues below fills exactly that many columns of the slave MixerEx.
            retVal.AecBypassDecideValues_S = new NotifyValue<bool>[BasicConfig.MaxOutDigitalChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            retVal.AfcBypassDecideValues_S = new NotifyValue<bool>[BasicConfig.MaxOutDigitalChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            retVal.AnsBypassDecideValues_S = new NotifyValue<bool>[BasicConfig.MaxOutDigitalChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                retVal.MixerValues[i] = masterMixerEx.MixMatrix[i, outputchanNumber];
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
                retVal.InAutoMixerValues[i] = autoMixer.ChanList[i].AutoMix;
                retVal.InGateAutoMixerValues[i] = gateAuto.ChanList[i].Auto;
                retVal.InAFCMixerValues[i] = inafcMixer.MixMatrix[i, 0];
                retVal.InANSMixerValues[i] = inafcMixer.MixMatrix[i, 1];
                retVal.InLocalAECMixerValues[i] = inafcMixer.MixMatrix[i, 2];
                retVal.InRemoteAECMixerValues[i] = inafcMixer.MixMatrix[i, 3];
            }
            // The loop runs two steps past the digital inputs. Those extra steps fill only the
            // INAFCMixer-shaped arrays, because the guarded block writes digital entries for i <
            // MaxInDigitalChannelCount alone.
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount + 2; i++)
            {
                if (i < BasicConfig.MaxInDigitalChannelCount)
                {
                    // Digital inputs are five rows after the analog block in the MixerEx, past the
                    // algorithm rows. They are packed right after the analog entries in
                    // MixerValues.
                    retVal.MixerValues[i + BasicConfig.MaxInChannelCount] = masterMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + i + 5, outputchanNumber];
                    retVal.InputChanName[i + BasicConfig.MaxInChannelCount] = (dspParamDic["InputSource"][i + 34] as Inputter).Alias;
                    retVal.InAutoMixerValues[i + BasicConfig.MaxInChannelCount] = autoMixer.ChanList[i + BasicConfig.MaxInChannelCount].AutoMix;
                    retVal.InGateAutoMixerValues[i + BasicConfig.MaxInChannelCount] = gateAuto.ChanList[i + BasicConfig.MaxInChannelCount].Auto;
                }
                // Here the row is MaxInChannelCount + i with no extra offset. For i = 0 and 1 that
                // is the auto-mixer and gate row, and for later i the digital rows.
                retVal.InAFCMixerValues[i + BasicConfig.MaxInChannelCount] = inafcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount, 0];
                retVal.InANSMixerValues[i + BasicConfig.MaxInChannelCount] = inafcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount, 1];
                retVal.InLocalAECMixerValues[i + BasicConfig.MaxInChannelCount] = inafcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount, 2];
                retVal.InRemoteAECMixerValues[i + BasicConfig.MaxInChannelCount] = inafcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount, 3];
            }
            // The master decide values are read from the dictionary's master MixerEx, not from
            // masterMixerEx. That variable may have been switched to the slave matrix above.
            SetDecideValues(retVal.AfcBypassDecideValues, retVal.AnsBypassDecideValues, retVal.AecBypassDecideValues, dspParamDic["AllMixerMasterEx"][0] as MixerEx, BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount);
            SetDecideValues(retVal.AfcBypassDecideValues_S, retVal.AnsBypassDecideValues_S, retVal.AecBypassDecideValues_S, slaveMixerEx, BasicConfig.MaxOutDigitalChannelCount + BasicConfig.MaxOutDigitalChannelCount);
            // The copy takes each gain's notify value from the selected MixerGain, so the view
            // shares them with the parameter object.
            for (int i = 0; i < 39; i++)
            {
                retVal.MixerGain[i] = mixerGain.InputGain[i];
            }
            return retVal;
        }
        /// <summary>
        /// Copies the AFC, ANS and AEC rows of one MixerEx for columns 0 to maxOutChannelCount-1
        /// into three arrays. The arrays must be at least that long.
        /// </summary>
        private static void SetDecideValues(NotifyValue<bool>[] afcBypassDecideValues, NotifyValue<bool>[] ansBypassDecideValues, NotifyValue<bool>[] aecBypassDecideValues, MixerEx allmixerex, int maxOutChannelCount)
        {
            for (int i = 0; i < maxOutChannelCount; i++)
            {
                afcBypassDecideValues[i] = allmixerex.MixMatrix[BasicConfig.MaxInChannelCount, i];
                ansBypassDecideValues[i] = allmixerex.MixMatrix[BasicConfig.MaxInChannelCount + 1, i];
                aecBypassDecideValues[i] = allmixerex.MixMatrix[BasicConfig.MaxInChannelCount + 2, i];
            }
        }
        /// <summary>
        /// 获取DigitalOutpur ALLMixer Mixer ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static DAllMixerViewData GetDAllMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // Digital-output variant of the output-mixer view. It uses a single split at
            // MaxOutChannelCount whatever the module reports, and it also exposes the Outputter's
            // mute and gain.
            int outputchanNumber = GetOutputChan(chanNumber);
            AEC aec = dspParamDic["AEC"][0] as AEC;
            AFC afc = dspParamDic["AFC"][0] as AFC;
            ANS ans = dspParamDic["InANS"][0] as ANS;
            MixerEx masterMixerEx = dspParamDic["AllMixerMasterEx"][0] as MixerEx;
            Mixer inafcMixer = dspParamDic["INAFCMixer"][0] as Mixer;
            AutoMixer autoMixer = dspParamDic["AutoMixer"][0] as AutoMixer;
            GateAutoMixer gateAuto = dspParamDic["Speech"][0] as GateAutoMixer;
            // MixerGain starts at the raw channel and is replaced for slave channels with the same
            // +34+1 offset as in GetAllMixerViewData.
            MixerGain mixerGain = dspParamDic["MixerGain"][chanNumber] as MixerGain;
            AEC aec_S = dspParamDic["AEC"][1] as AEC;
            AFC afc_S = dspParamDic["AFC"][1] as AFC;
            ANS ans_S = dspParamDic["InANS"][1] as ANS;
            Mixer inafcMixer_S = dspParamDic["INAFCMixer"][1] as Mixer;
            AutoMixer autoMixer_S = dspParamDic["AutoMixer"][1] as AutoMixer;
            GateAutoMixer gateAuto_S = dspParamDic["Speech"][1] as GateAutoMixer;
            MixerEx slaveMixerEx = dspParamDic["AllMixerSlaveEx"][0] as MixerEx;
            new AlgorithmSynchronization().Synchronization(aec, aec_S);
            new AlgorithmSynchronization().Synchronization(afc, afc_S);
            new AlgorithmSynchronization().Synchronization(ans, ans_S);
            new AlgorithmSynchronization().Synchronization(inafcMixer, inafcMixer_S);
            new AlgorithmSynchronization().Synchronization(autoMixer, autoMixer_S);
            new AlgorithmSynchronization().Synchronization(gateAuto, gateAuto_S);
            // The Outputter is taken before rebasing, at the mapped channel index. Mute and gain
            // therefore always come from Output[channel] and never from the +34 block.
            Outputter outputParam = dspParamDic["Output"][outputchanNumber] as Outputter;
            // Example with MaxOutChannelCount 8 and MaxOutDigitalChannelCount 4: channel 10 uses
            // the slave MixerEx column 6 and MixerGain[45].
            if (outputchanNumber >= BasicConfig.MaxOutChannelCount)
            {
                masterMixerEx = slaveMixerEx;
                mixerGain = dspParamDic["MixerGain"][outputchanNumber + 34 + 1] as MixerGain;
                outputchanNumber = outputchanNumber - BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount;
            }
            DAllMixerViewData retVal = new DAllMixerViewData()
            {
                AfcParam = afc,
                AfcParam_S = afc_S,
                AnsParam = ans,
                AecParam = aec,
                Mute = outputParam.Mute,
                ChanGain = outputParam.ChanGain,
                ValidChanGain = outputParam.ValidChanGain,
                ChanNumber = chanNumber
            };
            retVal.AFCValue = masterMixerEx.MixMatrix[BasicConfig.MaxInChannelCount, outputchanNumber];
            retVal.ANSValue = masterMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + 1, outputchanNumber];
            retVal.AECValue = masterMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + 2, outputchanNumber];
            retVal.AutoMixerValue = masterMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + 3, outputchanNumber];
            retVal.GateAutoMixerValue = masterMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + 4, outputchanNumber];
            retVal.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InGateAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.MixerGain = new NotifyValue<int>[39];
            retVal.MixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                retVal.MixerValues[i] = masterMixerEx.MixMatrix[i, outputchanNumber];
                retVal.InAutoMixerValues[i] = autoMixer.ChanList[i].AutoMix;
                retVal.InGateAutoMixerValues[i] = gateAuto.ChanList[i].Auto;
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
            }
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                retVal.MixerValues[i + BasicConfig.MaxInChannelCount] = masterMixerEx.MixMatrix[i + BasicConfig.MaxInChannelCount + 5, outputchanNumber];
                retVal.InAutoMixerValues[i + BasicConfig.MaxInChannelCount] = autoMixer.ChanList[i + BasicConfig.MaxInChannelCount].AutoMix;
                retVal.InGateAutoMixerValues[i + BasicConfig.MaxInChannelCount] = gateAuto.ChanList[i + BasicConfig.MaxInChannelCount].Auto;
                retVal.InputChanName[i + BasicConfig.MaxInChannelCount] = (dspParamDic["InputSource"][i + 34] as Inputter).Alias;
            }
            retVal.InAFCMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 2];
            retVal.InANSMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 2];
            retVal.InRemoteAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 2];
            retVal.InLocalAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 2];

            retVal.AecBypassDecideValues = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            retVal.AfcBypassDecideValues = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            retVal.AnsBypassDecideValues = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            // Unlike GetAllMixerViewData, all six decide arrays here span MaxOutChannelCount +
            // MaxOutDigitalChannelCount columns, and they are filled inline instead of through
            // SetDecideValues.
            retVal.AecBypassDecideValues_S = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            retVal.AfcBypassDecideValues_S = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            retVal.AnsBypassDecideValues_S = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            // Copies every INAFCMixer row, analog, auto, gate and digital, in the four algorithm
            // columns, so array positions equal mixer row numbers.
            for (int i = 0; i < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 2; i++)
            {
                retVal.InAFCMixerValues[i] = inafcMixer.MixMatrix[i, 0];
                retVal.InANSMixerValues[i] = inafcMixer.MixMatrix[i, 1];
                retVal.InLocalAECMixerValues[i] = inafcMixer.MixMatrix[i, 2];
                retVal.InRemoteAECMixerValues[i] = inafcMixer.MixMatrix[i, 3];
            }
            for (int i = 0; i < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; i++)
            {
                // The master matrix is looked up from the dictionary again on each line, so it is
                // read even when masterMixerEx now points at the slave matrix.
                retVal.AfcBypassDecideValues[i] = (dspParamDic["AllMixerMasterEx"][0] as MixerEx).MixMatrix[BasicConfig.MaxInChannelCount, i];
                retVal.AnsBypassDecideValues[i] = (dspParamDic["AllMixerMasterEx"][0] as MixerEx).MixMatrix[BasicConfig.MaxInChannelCount + 1, i];
                retVal.AecBypassDecideValues[i] = (dspParamDic["AllMixerMasterEx"][0] as MixerEx).MixMatrix[BasicConfig.MaxInChannelCount + 2, i];
                retVal.AfcBypassDecideValues_S[i] = slaveMixerEx.MixMatrix[BasicConfig.MaxInChannelCount, i];
                retVal.AnsBypassDecideValues_S[i] = slaveMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + 1, i];
                retVal.AecBypassDecideValues_S[i] = slaveMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + 2, i];
            }
            for (int i = 0; i < 39; i++)
            {
                retVal.MixerGain[i] = mixerGain.InputGain[i];
            }
            return retVal;
        }
        /// <summary>
        /// 检查参数是否在索引字典里
        /// </summary>
        /// <param name="dspName"></param>
        /// <returns></returns>
        private static bool IsInIndexToParamDic(string dspName)
        {
            // Scans a snapshot list of the current vertex's indexed parameters and stops at the
            // first whose Name equals dspName. The result is false when nothing matches, including
            // when the index is empty.
            foreach (BaseParam item in VertexCollectionManager.CurrentVertex.IndexToParamDic.Values.ToList())
            {
                if (dspName == item.Name)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 获取ANC ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static ANCViewData GetANCViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // The ANC view uses fixed row, column and router indices rather than ones derived from
            // BasicConfig, and it reads only master blocks.
            ANC com = dspParamDic["InANC"][0] as ANC;
            Router inOutRouter = dspParamDic["InAGCRouter"][0] as Router;
            Mixer inAFCMixer = dspParamDic["INAFCMixer"][0] as Mixer;
            Ducker ducker = dspParamDic["InDucker"][0] as Ducker;
            Mixer inputMixer = dspParamDic["INAFCMixer"][0] as Mixer;
            MixerEx outMixerEx = dspParamDic["AllMixerMasterEx"][0] as MixerEx;
            //音频源是否静音
            NotifyValue<bool>[] mixerValues = new NotifyValue<bool>[(int)BasicConfig.ModuleInfo.InChnnNum];
            NotifyValue<short>[] mixerGains = new NotifyValue<short>[(int)BasicConfig.ModuleInfo.InChnnNum];
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                mixerValues[i] = inAFCMixer.MixMatrix[i, 1];
                // Gains are taken from INAFCMixer.InputGain starting at entry 39, while the mute
                // flags come from column 1 of rows 0 onward.
                mixerGains[i] = inAFCMixer.InputGain[i + 39];
            }
            NotifyValue<bool>[] outputMixerValues = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount];
            for (int i = 0; i < outputMixerValues.Length; i++)
            {
                // Row 20 of the master MixerEx is read for the first MaxOutChannelCount columns
                // only, so digital outputs are not covered.
                outputMixerValues[i] = outMixerEx.MixMatrix[20, i];
            }
            // RouterValue, AfcValue and AnsValue are single fixed entries: router output 65 and
            // INAFCMixer row 17 in columns 0 and 1. AutoMixerSPLRouter is the whole router object.
            ANCViewData retVal = new ANCViewData()
            {
                AncParam = com,
                RouterValue = inOutRouter.RouterOuterArray[65],
                AfcValue = inputMixer.MixMatrix[17, 0],
                AnsValue = inputMixer.MixMatrix[17, 1],
                DuckerThresHold = ducker.ThresHold,
                MixerValues = mixerValues,
                MixerGains = mixerGains,
                OutputMixerValues = outputMixerValues,
                AutoMixerSPLRouter = dspParamDic["InAutoMixerRouter"][0] as Router
            };
            // Names are collected only for the analog inputs, the first MaxInChannelCount entries
            // of InputSource.
            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
            }
            return retVal;
        }
        /// <summary>
        /// 获取Ducker ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        /// <summary>
        /// The speech block has no fixed configuration key: the first one the topology holds is
        /// used, and a topology without one keeps the default parameters.
        /// </summary>
        private static SpeechViewData GetSpeechViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            SpeechViewData retVal = new SpeechViewData();
            // All lists in the dictionary are flattened in the dictionary's enumeration order, and
            // the first Speech object in that sequence is used.
            Speech speech = dspParamDic.Values.SelectMany(list => list).OfType<Speech>().FirstOrDefault();
            if (speech != null)
            {
                retVal.SpeechParam = speech;
            }
            return retVal;
        }

        private static DuckerViewData GetDuckerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // Same layout as the ANC view but with other fixed indices. The sizes come from the
            // INAFCMixer's own InputNum instead of the module's input count.
            Ducker duker = dspParamDic["InDucker"][0] as Ducker;
            Router inOutRouter = dspParamDic["InAGCRouter"][0] as Router;
            Mixer inAFCMixer = dspParamDic["INAFCMixer"][0] as Mixer;
            Mixer inputMixer = dspParamDic["INAFCMixer"][0] as Mixer;
            MixerEx outMixerEx = dspParamDic["AllMixerMasterEx"][0] as MixerEx;
            //音频源是否静音
            NotifyValue<bool>[] mixerValues = new NotifyValue<bool>[inAFCMixer.InputNum.Value];
            NotifyValue<short>[] mixerGains = new NotifyValue<short>[inAFCMixer.InputNum.Value];
            for (int i = 0; i < inAFCMixer.InputNum.Value; i++)
            {
                mixerValues[i] = inAFCMixer.MixMatrix[i, 0];
                mixerGains[i] = inAFCMixer.InputGain[i];
            }
            NotifyValue<bool>[] outputMixerValues = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount];
            for (int i = 0; i < outputMixerValues.Length; i++)
            {
                // Row 19 of the master MixerEx for the first MaxOutChannelCount outputs; the ANC
                // view reads row 20.
                outputMixerValues[i] = outMixerEx.MixMatrix[19, i];
            }
            DuckerViewData retVal = new DuckerViewData()
            {
                DuckerParam = duker,
                RouterValue = inOutRouter.RouterOuterArray[48],
                AfcValue = inputMixer.MixMatrix[16, 0],
                AnsValue = inputMixer.MixMatrix[16, 1],
                MixerGains = mixerGains,
                MixerValues = mixerValues,
                OutputMixerValues = outputMixerValues,
                AutoMixerDuckerRouter = dspParamDic["InAutoMixerRouter"][0] as Router
            };
            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
            }
            return retVal;
        }
        /// <summary>
        /// 获取AutoMixer ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static AutoMixerViewData GetAutoMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // Auto-mixer view for the master side. It synchronizes the input mixer, auto mixer and
            // gate pairs, then reads only the master halves.
            Mixer inAfcMixer = dspParamDic["INAFCMixer"][0] as Mixer;
            AutoMixer autoMixer = dspParamDic["AutoMixer"][0] as AutoMixer;
            GateAutoMixer gateAuto = dspParamDic["Speech"][0] as GateAutoMixer;
            MixerEx masterMixerEx = dspParamDic["AllMixerMasterEx"][0] as MixerEx;
            Mixer inAfcMixer_S = dspParamDic["INAFCMixer"][1] as Mixer;
            AutoMixer autoMixer_S = dspParamDic["AutoMixer"][1] as AutoMixer;
            GateAutoMixer gateAuto_S = dspParamDic["Speech"][1] as GateAutoMixer;
            new AlgorithmSynchronization().Synchronization(inAfcMixer, inAfcMixer_S);
            new AlgorithmSynchronization().Synchronization(autoMixer, autoMixer_S);
            new AlgorithmSynchronization().Synchronization(gateAuto, gateAuto_S);
            // The four algorithm flags are the auto-mixer row of INAFCMixer, row
            // MaxInChannelCount, in columns 0 to 3. The gate view uses the next row.
            AutoMixerViewData retVal = new AutoMixerViewData()
            {
                A_AutoMixerParam = autoMixer,
                AfcValue = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount, 0],
                AnsValue = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount, 1],
                LocalAecValue = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount, 2],
                RemoteAecValue = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount, 3],
                GateAutoBypass = gateAuto.Bypass
            };
            retVal.A_AFCMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            retVal.A_ANSMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            retVal.A_LocalAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            retVal.A_RemoteAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            // A_AllMixerValues is a slice of the master MixerEx: analog rows only, across every
            // analog and digital output column.
            retVal.A_AllMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount, BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                retVal.A_AFCMixerValues[i] = inAfcMixer.MixMatrix[i, 0];
                retVal.A_ANSMixerValues[i] = inAfcMixer.MixMatrix[i, 1];
                retVal.A_LocalAECMixerValues[i] = inAfcMixer.MixMatrix[i, 2];
                retVal.A_RemoteAECMixerValues[i] = inAfcMixer.MixMatrix[i, 3];
                for (int j = 0; j < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; j++)
                {
                    retVal.A_AllMixerValues[i, j] = masterMixerEx.MixMatrix[i, j];
                }
            }
            retVal.D_AFCMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_ANSMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_LocalAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_RemoteAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_AllMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount, BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            // Digital inputs read INAFCMixer rows from MaxInChannelCount + 2, past the auto-mixer
            // and gate rows.
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                retVal.D_AFCMixerValues[i] = inAfcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 0];
                retVal.D_ANSMixerValues[i] = inAfcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 1];
                retVal.D_LocalAECMixerValues[i] = inAfcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 2];
                retVal.D_RemoteAECMixerValues[i] = inAfcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 3];
                for (int j = 0; j < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; j++)
                {
                    // Digital rows of the MixerEx start five rows after the analog block, as in
                    // the mixer views.
                    retVal.D_AllMixerValues[i, j] = masterMixerEx.MixMatrix[i + BasicConfig.MaxInChannelCount + 5, j];
                }
            }
            // Row MaxInChannelCount + 3 of the MixerEx is the auto-mixer row, the fourth of the
            // five algorithm rows, read across all outputs.
            retVal.Auto_AllMixerValues = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; i++)
            {
                retVal.Auto_AllMixerValues[i] = masterMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + 3, i];
            }
            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount; i++)
            {
                // Analog names come from the front of InputSource, and digital names from the
                // block 34 entries further on, as in the other views.
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i < BasicConfig.MaxInChannelCount ? i : i - BasicConfig.MaxInChannelCount + 34] as Inputter).Alias;
            }
            return retVal;
        }
        /// <summary>
        /// 获取AutoMixerSlave ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static AutoMixerViewSlaveData GetAutoMixerSlaveViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {

            // Slave auto-mixer view. It reads index 1 objects and the slave MixerEx with no
            // synchronization call, but with the same row and column layout as the master view.
            Mixer inAfcMixer_S = dspParamDic["INAFCMixer"][1] as Mixer;
            AutoMixer autoMixer_S = dspParamDic["AutoMixer"][1] as AutoMixer;
            GateAutoMixer gateAuto_S = dspParamDic["Speech"][1] as GateAutoMixer;
            MixerEx slaveMixerEx = dspParamDic["AllMixerSlaveEx"][0] as MixerEx;
            // The algorithm flags come from the slave INAFCMixer row MaxInChannelCount in columns
            // 0 to 3, and the gate bypass comes from the slave gate object.
            AutoMixerViewSlaveData retVal = new AutoMixerViewSlaveData()
            {
                A_AutoMixerParam = autoMixer_S,
                AfcValue = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount, 0],
                AnsValue = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount, 1],
                LocalAecValue = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount, 2],
                RemoteAecValue = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount, 3],
                GateAutoBypass = gateAuto_S.Bypass
            };
            retVal.A_AFCMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            retVal.A_ANSMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            retVal.A_LocalAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            retVal.A_RemoteAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            retVal.A_AllMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount, BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                retVal.A_AFCMixerValues[i] = inAfcMixer_S.MixMatrix[i, 0];
                retVal.A_ANSMixerValues[i] = inAfcMixer_S.MixMatrix[i, 1];
                retVal.A_LocalAECMixerValues[i] = inAfcMixer_S.MixMatrix[i, 2];
                retVal.A_RemoteAECMixerValues[i] = inAfcMixer_S.MixMatrix[i, 3];
                for (int j = 0; j < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; j++)
                {
                    retVal.A_AllMixerValues[i, j] = slaveMixerEx.MixMatrix[i, j];
                }
            }
            retVal.D_AFCMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_ANSMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_LocalAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_RemoteAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_AllMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount, BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                retVal.D_AFCMixerValues[i] = inAfcMixer_S.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 0];
                retVal.D_ANSMixerValues[i] = inAfcMixer_S.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 1];
                retVal.D_LocalAECMixerValues[i] = inAfcMixer_S.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 2];
                retVal.D_RemoteAECMixerValues[i] = inAfcMixer_S.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 3];
                for (int j = 0; j < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; j++)
                {
                    retVal.D_AllMixerValues[i, j] = slaveMixerEx.MixMatrix[i + BasicConfig.MaxInChannelCount + 5, j];
                }
            }
            retVal.Auto_AllMixerValues = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; i++)
            {
                // In the slave version, the auto-mixer row is also MaxInChannelCount+3.
                retVal.Auto_AllMixerValues[i] = slaveMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + 3, i];
            }
            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount; i++)
            {
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i < BasicConfig.MaxInChannelCount ? i : i - BasicConfig.MaxInChannelCount + 34] as Inputter).Alias;
            }
            return retVal;
        }
        /// <summary>
        /// 获取GateAutoMixer ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static GateAutoMixerViewData GetGateAutoMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // Gate auto-mixer view, built like the auto-mixer view but keyed on the gate rows, and
            // it also exposes both auto-mixer bypass flags.
            Mixer inAfcMixer = dspParamDic["INAFCMixer"][0] as Mixer;
            AutoMixer autoMixer = dspParamDic["AutoMixer"][0] as AutoMixer;
            GateAutoMixer gateAuto = dspParamDic["Speech"][0] as GateAutoMixer;
            MixerEx masterMixerEx = dspParamDic["AllMixerMasterEx"][0] as MixerEx;
            Mixer inAfcMixer_S = dspParamDic["INAFCMixer"][1] as Mixer;
            AutoMixer autoMixer_S = dspParamDic["AutoMixer"][1] as AutoMixer;
            GateAutoMixer gateAuto_S = dspParamDic["Speech"][1] as GateAutoMixer;
            new AlgorithmSynchronization().Synchronization(inAfcMixer, inAfcMixer_S);
            new AlgorithmSynchronization().Synchronization(autoMixer, autoMixer_S);
            new AlgorithmSynchronization().Synchronization(gateAuto, gateAuto_S);
            // The gate row of INAFCMixer is MaxInChannelCount + 1. AutoBypass_S is the only slave
            // value placed in this master view.
            GateAutoMixerViewData retVal = new GateAutoMixerViewData()
            {
                A_GateAutoMixerParam = gateAuto,
                AfcValue = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount + 1, 0],
                AnsValue = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount + 1, 1],
                LocalAecValue = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount + 1, 2],
                RemoteAecValue = inAfcMixer.MixMatrix[BasicConfig.MaxInChannelCount + 1, 3],
                AutoBypass = autoMixer.ByPass,
                AutoBypass_S = autoMixer_S.ByPass
            };
            retVal.A_AFCMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            retVal.A_ANSMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            retVal.A_LocalAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            retVal.A_RemoteAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            retVal.A_AllMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount, BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                retVal.A_AFCMixerValues[i] = inAfcMixer.MixMatrix[i, 0];
                retVal.A_ANSMixerValues[i] = inAfcMixer.MixMatrix[i, 1];
                retVal.A_LocalAECMixerValues[i] = inAfcMixer.MixMatrix[i, 2];
                retVal.A_RemoteAECMixerValues[i] = inAfcMixer.MixMatrix[i, 3];
                for (int j = 0; j < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; j++)
                {
                    retVal.A_AllMixerValues[i, j] = masterMixerEx.MixMatrix[i, j];
                }
            }
            retVal.D_AFCMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_ANSMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_LocalAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_RemoteAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_AllMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount, BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                retVal.D_AFCMixerValues[i] = inAfcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 0];
                retVal.D_ANSMixerValues[i] = inAfcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 1];
                retVal.D_LocalAECMixerValues[i] = inAfcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 2];
                retVal.D_RemoteAECMixerValues[i] = inAfcMixer.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 3];
                for (int j = 0; j < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; j++)
                {
                    retVal.D_AllMixerValues[i, j] = masterMixerEx.MixMatrix[i + BasicConfig.MaxInChannelCount + 5, j];
                }
            }
            retVal.Auto_AllMixerValues = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; i++)
            {
                // Row MaxInChannelCount + 4 is the gate row, the last of the five algorithm rows,
                // one row past the auto-mixer row used in the auto-mixer view.
                retVal.Auto_AllMixerValues[i] = masterMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + 4, i];
            }
            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount; i++)
            {
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i < BasicConfig.MaxInChannelCount ? i : i - BasicConfig.MaxInChannelCount + 34] as Inputter).Alias;
            }
            return retVal;
        }
        /// <summary>
        /// 获取GateAutoMixerSlave ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static GateAutoMixerViewSlaveData GetGateAutoMixerSlaveViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // Slave gate view from index 1 objects and the slave MixerEx, without synchronization.
            // It fills the same arrays as the master gate view.
            Mixer inAfcMixer_S = dspParamDic["INAFCMixer"][1] as Mixer;
            AutoMixer autoMixer_S = dspParamDic["AutoMixer"][1] as AutoMixer;
            GateAutoMixer gateAuto_S = dspParamDic["Speech"][1] as GateAutoMixer;
            MixerEx slaveMixerEx = dspParamDic["AllMixerSlaveEx"][0] as MixerEx;
            // The slave gate view reads row MaxInChannelCount+1 of the slave INAFC mixer, and the
            // slave MixerEx row MaxInChannelCount+4 below.
            GateAutoMixerViewSlaveData retVal = new GateAutoMixerViewSlaveData()
            {
                A_GateAutoMixerParam = gateAuto_S,
                AfcValue = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount + 1, 0],
                AnsValue = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount + 1, 1],
                LocalAecValue = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount + 1, 2],
                RemoteAecValue = inAfcMixer_S.MixMatrix[BasicConfig.MaxInChannelCount + 1, 3],
                AutoBypass = autoMixer_S.ByPass
            };
            retVal.A_AFCMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            retVal.A_ANSMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            retVal.A_LocalAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            retVal.A_RemoteAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount];
            retVal.A_AllMixerValues = new NotifyValue<bool>[BasicConfig.MaxInChannelCount, BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                retVal.A_AFCMixerValues[i] = inAfcMixer_S.MixMatrix[i, 0];
                retVal.A_ANSMixerValues[i] = inAfcMixer_S.MixMatrix[i, 1];
                retVal.A_LocalAECMixerValues[i] = inAfcMixer_S.MixMatrix[i, 2];
                retVal.A_RemoteAECMixerValues[i] = inAfcMixer_S.MixMatrix[i, 3];
                for (int j = 0; j < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; j++)
                {
                    retVal.A_AllMixerValues[i, j] = slaveMixerEx.MixMatrix[i, j];
                }
            }
            retVal.D_AFCMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_ANSMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_LocalAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_RemoteAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount];
            retVal.D_AllMixerValues = new NotifyValue<bool>[BasicConfig.MaxInDigitalChannelCount, BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                retVal.D_AFCMixerValues[i] = inAfcMixer_S.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 0];
                retVal.D_ANSMixerValues[i] = inAfcMixer_S.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 1];
                retVal.D_LocalAECMixerValues[i] = inAfcMixer_S.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 2];
                retVal.D_RemoteAECMixerValues[i] = inAfcMixer_S.MixMatrix[i + BasicConfig.MaxInChannelCount + 2, 3];
                for (int j = 0; j < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; j++)
                {
                    retVal.D_AllMixerValues[i, j] = slaveMixerEx.MixMatrix[i + BasicConfig.MaxInChannelCount + 5, j];
                }
            }
            retVal.Auto_AllMixerValues = new NotifyValue<bool>[BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxOutChannelCount + BasicConfig.MaxOutDigitalChannelCount; i++)
            {
                retVal.Auto_AllMixerValues[i] = slaveMixerEx.MixMatrix[BasicConfig.MaxInChannelCount + 4, i];
            }
            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount; i++)
            {
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i < BasicConfig.MaxInChannelCount ? i : i - BasicConfig.MaxInChannelCount + 34] as Inputter).Alias;
            }
            return retVal;
        }
        /// <summary>
        /// 获取DigitalAutoMixer ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static DigitalAutoMixerViewData GetDigitalAutoMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // Uses only the slave auto mixer at index 1 and the "InAutoMixerRouter" block. The
            // channel names are not taken from InputSource.
            AutoMixer autoMixer_S = dspParamDic["AutoMixer"][1] as AutoMixer;
            DigitalAutoMixerViewData retVal = new DigitalAutoMixerViewData()
            {
                D_AutoMixerParam = autoMixer_S,
                AutoMixerDuckerRouter = dspParamDic["InAutoMixerRouter"][0] as Router
            };
            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                // Names come from the receive list of the current configuration held by
                // DanteManager, the first MaxInChannelCount entries, so that list must be at least
                // that long.
                retVal.InputChanName[i] = DanteManager.CurrentDanteConfig.Local.RxList[i].Name;
            }
            return retVal;
        }
        /// <summary>
        /// 获取ANS ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static ANSViewData GetANSViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // The "AllMixerMasterEx" entry is cast to Mixer here, whereas the other views treat it
            // as MixerEx. Input names cover analog inputs only.
            Mixer mixParam = dspParamDic["AllMixerMasterEx"][0] as Mixer;
            ANS com = dspParamDic["Ans"][0] as ANS;
            ANSViewData retVal = new ANSViewData()
            {
                MixParam = mixParam
            };
            retVal.InputChanName = new NotifyValue<string>[BasicConfig.MaxInChannelCount];
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                retVal.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
            }
            return retVal;
        }
        #endregion
    }
}
