/*
 * Receives device packets on a background thread and hands each one to the UI thread, where it is
 * routed by message type to the manager that handles it. Start first runs the managers' Start
 * methods, then starts Interface with the queue and lock object that it shares with the worker
 * thread. The worker drains that queue and posts each packet through the form's BeginInvoke, so
 * DisPatchMessage runs on the UI thread. Stop sets the end flag and stops the interface.
 */
using System;
using System.Windows.Forms;
using ZenriLor;
using static ZenriLor.Protocal;
using System.Collections.Generic;
using System.Threading;

namespace Smart.Basic
{
    public class NetMessageDisPacther
    {
        /// <summary>
        /// Created lazily by the Instance getter; the public constructor still allows separate
        /// instances.
        /// </summary>
        private static NetMessageDisPacther instance = null;

        public NetMessageDisPacther()
        {
            
        }
        /// <summary>
        /// 消息分发器的实例
        /// </summary>
        public static NetMessageDisPacther Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new NetMessageDisPacther();
                }
                return instance;
            }
        }

        /// <summary>
        /// 负责接收从设备传回的网络数据。
        /// </summary>
        private Thread ProcThread;
        /// <summary>
        /// NetDataProc checks this once per loop pass, and Stop sets it.
        /// </summary>
        private bool ThreadEnd;
        /// <summary>
        /// Target of BeginInvoke; packets are dropped while it is disposed or has no handle.
        /// </summary>
        private Form form;
        /// <summary>
        /// Lock object shared with Interface; NetDataProc waits on it while the queue is empty.
        /// </summary>
        private Object locker = new object();
        /// <summary>
        /// Handed to Interface.Start. NetDataProc drains it and locks the queue object itself
        /// around each access.
        /// </summary>
        private Queue<CorePackData> MsgList = new Queue<CorePackData>();

        /// <summary>
        /// 启动网络通信，处理从PC传来的数据
        /// </summary>
        public void Start(Form UIThreadForm)
        {
            // Managers start before Interface so that their Start calls, such as VoiceManager
            // subscribing to DevManager login events, run before packets are dispatched. form is
            // assigned before the worker thread starts, because the worker reads it.
            StartService();
            form = UIThreadForm;
            ThreadEnd = false;
            // Listens on all local IPv4 addresses; the queue and lock passed here are the ones
            // NetDataProc consumes.
            Interface.Start(System.Net.IPAddress.Parse("0.0.0.0"), MsgList, locker);
            ProcThread = new Thread(NetDataProc);
            ProcThread.Name = "NetMsgThread ";
            // A background thread does not keep the process alive after the UI exits.
            ProcThread.IsBackground = true;
            ProcThread.Start();
        }

        private static void StartService()
        {
            PresetManager.Start();
            UserInfoManager.Start();
            ExtendDevManager.Start();
            GpioManager.Start();
            TelManager.Start();
            VoiceManager.Start();
            VertexCollectionManager.Start();
            DanteManager.Start();
            CobranetManager.Start();
            CascadeManager.Start();
            RPManager.Start();
        }

        public void Stop()
        {
            ThreadEnd = true;
            Interface.Stop();
        }

        /// <summary>
        /// Worker loop: waits on locker until the queue has items, then empties the queue in one
        /// pass and posts each packet to the UI thread asynchronously, so network handling does not
        /// wait for UI work.
        /// </summary>
        private void NetDataProc()
        {
            var dele = new NetDataProcDelegate(DisPatchMessage);
            while (!ThreadEnd)
            {
                lock (locker)
                {
                    // A pulse sent while this thread is not waiting is lost, so the queue is
                    // checked first and the wait is skipped when items are already queued.
                    bool empty;
                    lock (MsgList)
                    {
                        empty = MsgList.Count == 0;
                    }
                    if (empty)
                    {
                        Monitor.Wait(locker);
                    }
                }
                lock (MsgList)
                {
                    while (MsgList.Count > 0)
                    {
                        var t = MsgList.Dequeue();
                        // A null entry, or a form that is closing or has no window handle, drops
                        // the packet because BeginInvoke needs a live handle. The dequeue still
                        // happens, so the queue keeps shrinking.
                        if (t != null && !form.IsDisposed && !Environment.HasShutdownStarted && form.Created && form.IsHandleCreated)
                        {
                            form.BeginInvoke(dele, t);
                        }
                    }
                }
            }
        }

        private delegate void NetDataProcDelegate(CorePackData codeData);

        /// <summary>
        /// 消息分发
        /// </summary>
        private static void DisPatchMessage(CorePackData CodeData)
        {
            var pack = CodeData;
            switch (pack.SourceIndex)
            {
                case 1:
                    //模拟设备数据处理
                    Shingle.SimulationControl.Process(pack);
                    break;
                default:
                    // While no device is current, only login and device-query responses are parsed
                    // here; apart from panel messages below, everything else is ignored.
                    if (DevManager.CurrentDevice != null)
                    {
                        switch (pack.messageType)
                        {
                            // These two request types are consumed without any handling.
                            case eInfoType.MSG_SYSMUTE_SET_REQ://设置静音
                            case eInfoType.MSG_SYSMUTE_GET_REQ://设置主音量数值
                                break;
                            case eInfoType.MSG_SET_USER_RES:
                            case eInfoType.MSG_GET_USER_RES://设置用户名
                                UserInfoManager.Process(pack);
                                break;
                            case eInfoType.MSG_CASEX_SET_RES://解码器状态
                            case eInfoType.MSG_CASEX_GET_RES://解码器版本
                                ExtendDevManager.Process(pack);
                                break;
                            case eInfoType.MSG_GET_GPIO_RES://设置电路状态
                            case eInfoType.MSG_REP_GPIO_RES://设置GPI
                            case eInfoType.MSG_SET_GPIOCHN_RES://高级GPI设置

                                GpioManager.Process(pack);
                                break;
                            case eInfoType.MSG_GET_PRESET_RES:
                            case eInfoType.MSG_SET_PRESET_NAME_RES:
                            case eInfoType.MSG_PC_TOPO_LOAD_RES:
                            case eInfoType.MSG_PC_TOPO_SAVE_RES:
                            case eInfoType.MSG_PC_TOPO_UP_RES:
                            case eInfoType.MSG_PC_TOPO_DOWN_RES:
                            case eInfoType.MSG_DSP_TOPO_RES:
                            case eInfoType.MSG_PC_TOPO_Recover_RES:
                            case eInfoType.MSG_PC_TOPO_RecoverAll_RES:
                                PresetManager.Process(pack);
                                break;
                            case eInfoType.MSG_SET_TRACE_RES://语音追踪
                            case eInfoType.MSG_GET_TRACE_RES:
                            case eInfoType.MSG_SET_TRACECMD_RES:
                            case eInfoType.MSG_GET_TRACECMD_RES:
                                VoiceManager.Process(pack);
                                break;
                            case eInfoType.MSG_LEVEL_REPORT_RES:
                            case eInfoType.MSG_LEVEL2_REPORT_RES:
                            case eInfoType.MSG_REP_PANNE_RES:
                            case eInfoType.MSG_SET_VERTEX_RES:
                            case eInfoType.MSG_REP_AFC_RES:
                            case eInfoType.MSG_SYSMUTE_SET_RES://高级模块设置
                            case eInfoType.MSG_SYSMUTE_GET_RES://高级模块获取
                            case eInfoType.MSG_WL_MIC_CTRL_RES:
                            case eInfoType.MSG_WL_MIC_GET_RES:
                            case eInfoType.MSG_CPU1HIGH_REPORT_RES://VertexCollection.Process: ValueOverFlowed
                            case eInfoType.MSG_CPU2HIGHL_REPORT_RES://DSP2ValueOverFlowed
                                VertexCollectionManager.Process(pack);
                                break;
                            case eInfoType.MSG_TEL_RES:
                                TelManager.Process(pack);
                                break;
                            case eInfoType.MSG_CMD_SET_RES:
                                RPManager.Process(pack);
                                break;
                            case eInfoType.MSG_DANTE_RES:
                                DanteManager.Process(pack);
                                break;
                            case eInfoType.MSG_COBRANET_SET_RES:
                            case eInfoType.MSG_COBRANET_GET_RES:
                                CobranetManager.Process(pack);
                                break;
                            // The cascade request type is routed here together with the response.
                            case eInfoType.MSG_CAS_GET_RES://设置串联
                            case eInfoType.MSG_CAS_GET_REQ://设置串联参数
                                CascadeManager.Process(pack);
                                break;
                            default:
                                // Unlisted types fall through to DevManager, including the panel
                                // types that are handled again below.
                                DevManager.CodeDataParse(pack);
                                break;
                        }
                    }
                    else//如果客户端还没有同设备广播
                    {
                        if (pack.messageType == eInfoType.MSG_LOGIN_RES ||
                            pack.messageType == eInfoType.MSG_GET_DEV_RES)
                        {
                            //广播，获取设备版本信息，IP地址
                            DevManager.CodeDataParse(pack);
                        }
                    }
                    // Runs for every non-simulation packet, whether or not a device is current, so
                    // panel responses reach PanelManager even before a device is known.
                    switch (pack.messageType)
                    {
                        //uav面板参数获取
                        case eInfoType.MSG_GET_PANEL_LIST_RES://通道状态
                        case eInfoType.MSG_BIND_PANEL_RES://通道状态
                        case eInfoType.MSG_GET_PANEL_RES://询问控制器单通道音频状态
                        case eInfoType.MSG_SET_PANEL_RES://询问单片机单通道音频状态
                        case eInfoType.MSG_GET_PANELCFG_RES:
                        case eInfoType.MSG_SET_PANELCFG_RES:
                        case eInfoType.MSG_MULTI_CTRL_RES://读取节点遥控映射名字
                        case eInfoType.MSG_SWITCH_PANEL_RES://读取屏幕电源舒服门
                        case eInfoType.MSG_GET_PARAM_RES:
                        case eInfoType.MSG_SET_PANELDEV_RES:
                        case eInfoType.MSG_TALK_RES:
                        case eInfoType.MSG_PANEL_UPDATE_RES:
                            Shingle.PanelManager.Process(pack);
                            break;
                    }
                    break;
            }

        }
    }
}
