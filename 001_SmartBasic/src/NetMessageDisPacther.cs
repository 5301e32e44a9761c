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
        private bool ThreadEnd;
        private Form form;
        private Object locker = new object();
        private Queue<CorePackData> MsgList = new Queue<CorePackData>();

        /// <summary>
        /// 启动网络通信，处理从PC传来的数据
        /// </summary>
        public void Start(Form UIThreadForm)
        {
            // Managers are started before Interface.Start. As VoiceManager.Start shows, this puts
            // their login handlers in place before any device reply is received.
            StartService();
            // form must be set before the thread starts, because NetDataProc dereferences it.
            form = UIThreadForm;
            ThreadEnd = false;
            // MsgList and locker are shared with the receiving side. It must enqueue under
            // lock(MsgList) and then pulse locker, which is the only thing that wakes this loop.
            Interface.Start(System.Net.IPAddress.Parse("0.0.0.0"), MsgList, locker);
            ProcThread = new Thread(NetDataProc);
            ProcThread.Name = "NetMsgThread ";
            // The thread is a background thread, so it never keeps the process alive after the UI
            // closes.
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
            // The loop sees ThreadEnd only after its next wake-up, so it can stay blocked in
            // Monitor.Wait until then.
            ThreadEnd = true;
            Interface.Stop();
        }

        private void NetDataProc()
        {
            var dele = new NetDataProcDelegate(DisPatchMessage);
            while (!ThreadEnd)
            {
                lock (locker)
                {
                    // A pulse sent while this thread is not waiting is lost. The whole queue is
                    // drained on each wake, so such items wait for the next pulse.
                    Monitor.Wait(locker);
                }
                lock (MsgList)
                {
                    while (MsgList.Count > 0)
                    {
                        var t = MsgList.Dequeue();
                        // Runs the handlers on the UI thread. Packets that arrive while the form
                        // has no live handle, or during shutdown, are dequeued and dropped, since
                        // BeginInvoke would throw.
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
            // SourceIndex 1 marks simulated data and bypasses all device handling.
            switch (pack.SourceIndex)
            {
                case 1:
                    //模拟设备数据处理
                    Shingle.SimulationControl.Process(pack);
                    break;
                default:
                    if (DevManager.CurrentDevice != null)
                    {
                        // Known replies go to their manager. Anything unlisted falls through to
                        // DevManager.CodeDataParse.
                        switch (pack.messageType)
                        {
                            // Replies to mute and main volume sets are not handled here.
                            case eInfoType.UAV_MUL_SET_VOL_MUTE_045://设置静音
                            case eInfoType.UAV_MUL_SET_CH_VOL_047://设置主音量数值
                                break;
                            case eInfoType.UAV_MUL_SET_MAIN_NAME_07:
                            case eInfoType.UAV_MUL_SET_USER_NAME_09://设置用户名
                                UserInfoManager.Process(pack);
                                break;
                            case eInfoType.UAV_DAT_SENDMSG_STATE_13://解码器状态
                            case eInfoType.UAV_DAT_SENDMSG_VERSION_11://解码器版本
                                ExtendDevManager.Process(pack);
                                break;
                            case eInfoType.UAV_MUL_SET_GPIO_OUTMODE_055://设置电路状态
                            case eInfoType.UAV_MUL_SET_GPI_MODECH_057://设置GPI
                            case eInfoType.UAV_MUL_ADVPRO_SET_GPI_MODECH_039://高级GPI设置

                                GpioManager.Process(pack);
                                break;
                            case eInfoType.UAV_MUL_SET_CROSS_CONTROL_PARAM_059:
                            case eInfoType.UAV_MUL_SET_CROSS_INPUT_PARAM_061:
                            case eInfoType.UAV_MUL_SET_CROSS_INPUT_PARAM_129:
                            case eInfoType.UAV_MUL_SET_CROSS_INPUT_PARAM_131:
                            case eInfoType.UAV_MUL_SET_CROSS_INPUT_PARAM_133:
                            case eInfoType.UAV_MUL_SET_CROSS_INPUT_PARAM_135:
                            case eInfoType.UAV_MUL_SET_GAIN_EQ_DELAY_PARAM_144:
                            case eInfoType.UAV_MUL_SET_GAIN_DLY_EQ_PARAM_AEC_148:
                            case eInfoType.UAV_MUL_SET_GAIN_DLY_EQ_PARAM_150:
                                PresetManager.Process(pack);
                                break;
                            case eInfoType.UAV_MAI_SET_VOICE_PARAM://语音追踪
                            case eInfoType.UAV_MAI_GET_VOICE_PARAM:
                            case eInfoType.UAV_MAI_SET_TEXT_PARAM:
                            case eInfoType.UAV_MAI_GET_TEXT_PARAM:
                                VoiceManager.Process(pack);
                                break;
                            case eInfoType.UAV_DAT_SET_SIGNAL_INPUT:
                            case eInfoType.UAV_DAT_SET_SIGNAL_OUTPUT:
                            case eInfoType.UAV_MUL_GAIN_GET_NODE_STATE:
                            case eInfoType.UAV_MUL_GAIN_SET_NODE_STATE:
                            case eInfoType.UAV_DAT_SET_EQUALIZER:
                            case eInfoType.UAV_MUL_SET_PLUGIN_PARAM://高级模块设置
                            case eInfoType.UAV_MUL_GET_PLUGIN_PARAM://高级模块获取
                            case eInfoType.UAV_MAI_SET_TF_PARAM:
                            case eInfoType.UAV_MAI_GET_TF_PARAM:
                                VertexCollectionManager.Process(pack);
                                break;
                            case eInfoType.UDP_TELEPHONE_SET_PARAM:
                                TelManager.Process(pack);
                                break;
                            case eInfoType.UAV_MAI_SET_REPEATER_MIC:
                                RPManager.Process(pack);
                                break;
                            case eInfoType.UAV_MUL_SET_SRC_DST_REQ:
                                DanteManager.Process(pack);
                                break;
                            case eInfoType.UDP_BAGPIPE_SET_PARAM:
                            case eInfoType.UDP_BAGPIPE_GET_PARAM:
                                CobranetManager.Process(pack);
                                break;
                            case eInfoType.UAV_SET_CASCADE://设置串联
                            case eInfoType.UAV_SET_CASCADE_VERTEX://设置串联参数
                                CascadeManager.Process(pack);
                                break;
                            default:
                                DevManager.CodeDataParse(pack);
                                break;
                        }
                    }
                    else//如果客户端还没有同设备广播
                    {
                        // Before a device is selected, only version replies are parsed, which
                        // carry device version and IP. All other traffic is ignored except the
                        // panel queries below.
                        if (pack.messageType == eInfoType.UAV_R_GET_VERSION_RESPONSE_01 ||
                            pack.messageType == eInfoType.UAV_R_GET_VERSION_RESPONSE_11)
                        {
                            //广播，获取设备版本信息，IP地址
                            DevManager.CodeDataParse(pack);
                        }
                    }
                    // Panel query replies go to PanelManager whether or not a device is selected,
                    // after the handling above.
                    switch (pack.messageType)
                    {
                        //uav面板参数获取
                        case eInfoType.UAV_MUL_GET_CH_NAME_STATE_069://通道状态
                        case eInfoType.UAV_MUL_GET_CH_NAME_STATE_071://通道状态
                        case eInfoType.UAV_MUL_GET_CH_NAME_STATE_075://询问控制器单通道音频状态
                        case eInfoType.UAV_MUL_GET_CH_NAME_STATE_077://询问单片机单通道音频状态
                        case eInfoType.UAV_MUL_GET_MAIN_VOL_079:
                        case eInfoType.UAV_MUL_GET_GPO_081:
                        case eInfoType.UAV_MUL_GET_NODE_REMOTE_NAME_083://读取节点遥控映射名字
                        case eInfoType.UAV_MUL_GET_SCREEN_POWER_085://读取屏幕电源舒服门
                        case eInfoType.UAV_MUL_GET_PPT_ONE_087:
                        case eInfoType.UAV_MUL_GET_PPT_TWO_089:
                        case eInfoType.UAV_MUL_GET_OVERLAP_GROUP_091:
                        case eInfoType.UAV_MUL_GET_NODE_LIGHT_093:
                            Shingle.PanelManager.Process(pack);
                            break;
                    }
                    break;
            }

        }
    }
}
