/*
 * Simulates a control panel in software on UDP socket index 1. BeginSimulation stores the panel's
 * report info and scene configuration, builds a bit-indexed target list, loads scene 0 and starts
 * a background thread. Once a second that thread logs in offline targets, ages online ones and
 * asks targets for live values of display actions. Incoming packets reach Process, which
 * dispatches by message type: login and keep-alive traffic track target liveness, and feedback is
 * matched against the loaded controls' display actions to raise ParamDispalyed with a knob
 * percentage or LED status. Key and knob input sends a control's action to its targets, and
 * CurrentControlDic is shared between threads under rwlock.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using ZenriLor;
using Smart.Basic.Properties;
using System.Threading;
using System.Net;
using System.Net.NetworkInformation;

namespace Smart.Basic.Shingle
{
    public partial class SimulationControl
    {
        // 面板模拟链路
        public const int SimulationSocketIndex = 1;
        /// <summary>
        /// Report info of the simulated panel; its IP is how the code recognises the panel itself,
        /// both in the target list and when deciding whether a message is queued locally or sent
        /// over the network.
        /// </summary>
        static Panel_RepInfo_t PanelInfo;
        /// <summary>
        /// Scene configuration; LoadSceneProc checks scene indexes against Scenes.Length before
        /// LoadScene reads a scene.
        /// </summary>
        static Panel_Cfg_t PanelCfg;
        /// <summary>
        /// Last talk state stored by TalkRequestProc and returned for MsgType_GetTalk requests on
        /// RC_PS panels.
        /// </summary>
        static Panel_Talk_t CurrentTalk;
        /// <summary>
        /// Gates both Process and the background loop, so incoming packets are ignored until
        /// BeginSimulation has finished its setup.
        /// </summary>
        public static bool IsSimulation { get; private set; }

        /// <summary>
        /// The order matters: PanelInfo must be set before UpdateTargetList compares bind IPs with
        /// it, PanelCfg before LoadSceneProc reads Scenes, and IsSimulation must be true before the
        /// thread starts or its loop would exit at once.
        /// </summary>
        public static void BeginSimulation(Panel_RepInfo_t panelInfo, Panel_Cfg_t panelCfg)
        {
            PanelInfo = panelInfo;
            PanelCfg = panelCfg;

            UDP.InitUnicastClient(SimulationSocketIndex);
            UpdateTargetList(panelInfo.TargetCfg);

            // Empties the controls so that scene 0 is loaded into an empty dictionary.
            CurrentControlDic.Clear();
            // If the configuration has no scenes, LoadSceneProc returns false and the simulation
            // runs with no controls.
            LoadSceneProc(0,  eReload.Append);

            SimulationControl.IsSimulation = true;
            LoginDevAndGetParamThread = new Thread(LoginDevAndGetParamMsgProc);
            // A background thread does not keep the process alive on exit.
            LoginDevAndGetParamThread.IsBackground = true;
            LoginDevAndGetParamThread.Start();

        }

        /// <summary>
        /// Only clears the flag: Process drops packets from then on, and the background loop ends
        /// at its next check, after at most one more round and sleep. The socket, target list and
        /// controls are left as they are.
        /// </summary>
        public static void EndSimulation()
        {
            SimulationControl.IsSimulation = false;
        }

        /// <summary>
        /// Target i gets the bit value 1 &lt;&lt; i cast to byte, e.g. entries 0, 1, 2 get 1, 2, 4;
        /// these values are the masks that actions' Target fields and SendDataToTarget test
        /// against. Only a Panel-type entry whose IP equals the simulated panel's is flagged as the
        /// current panel.
        /// </summary>
        private static void UpdateTargetList(Panel_Target_t target)
        {
            TargetList.Clear();
            for (int i = 0; i < target.BindList.Length; i++)
            {
                Panel_Bind_t dev = target.BindList[i];
                bool iscurrent = (dev.DevType == TargetType.Panel && new IPAddress(dev.IP).Equals(PanelInfo.IP));
                TargetList.Add(new TargetObj(dev, (byte)(1 << i)) { IsCurrentPanel = iscurrent });
            }
        }

        /// <summary>
        /// target is a bit mask: an entry is addressed when all of its bits are set in it, e.g.
        /// mask 0b101 selects entries 0 and 2. Entries of type None and offline entries are
        /// skipped, and each message carries the entry's own bit value as its tag plus the control
        /// ID.
        /// </summary>
        static void SendDataToTarget(object data, byte target, Protocal.eInfoType msgType, UInt16 controlID)
        {
            for (int i = 0; i < TargetList.Count; i++)
            {
                int dev_value = TargetList[i].Value;
                if ((target & dev_value) == dev_value)
                {
                    TargetObj device = TargetList[i];
                    if (device.Target.DevType == TargetType.None || !device.IsOnline)
                        continue;
                    //面板的信息
                    Protocal.SendData(device.Addr, 1, data, msgType, Protocal.eTelSubType.MSG_PANELTEL_DIAL_REQ, (UInt16)dev_value, controlID);
                }
            }

        }

        /// <summary>
        /// 发送数据到自己
        /// </summary>
        private static void SendDataToMySelf(object data, Protocal.eInfoType msgType, UInt16 msgTag)
        {
            // A byte array is sent as is; any other object is serialised with DataPack.ToBytes
            // first.
            byte[] sendData = (data.GetType() == typeof(byte[])) ? (byte[])data : DataPack.ToBytes(data);
            Protocal.tagNetMsg netMsg = new Protocal.tagNetMsg();
            Protocal.SetNetMsg(ref netMsg, (UInt32)sendData.Length, 0, (byte)msgType, 0, msgTag, 0, 0, 0, ref sendData);
            // Stamping the panel's own address as source makes handlers that reply to msg_src
            // answer the simulated panel.
            netMsg.msg_src = (uint)PanelInfo.IP.Address;  // 设置源地址
            // The message is put straight into the receive list with source index 1, so it is
            // handled as if it had arrived on the simulation socket.
            Protocal.AddDataToList2(new Protocal.CorePackData(ref netMsg) { IP = PanelInfo.IP, NetMsg = netMsg, msg_tag = (short)netMsg.msg_tag, SourceIndex = SimulationSocketIndex });
        }

        /// <summary>
        /// 发送数据到点  发送的数据会经过UDP套接字进行数据网络模拟
        /// </summary>
        private static void SendDataToIPAddress(IPAddress ip, Protocal.tagNetMsg stNetMsg)
        {
            // Messages for the simulated panel's own address are queued locally as received
            // packets; any other address goes out through Protocal.SendNetMsg.
            if (ip.Equals(PanelInfo.IP))  // 测试地址
                Protocal.AddDataToList2(new Protocal.CorePackData(ref stNetMsg) { IP = ip, NetMsg = stNetMsg, msg_tag = (short)stNetMsg.msg_tag, SourceIndex = SimulationSocketIndex });
            else
                Protocal.SendNetMsg(ip, stNetMsg);
        }

        /// <summary>
        /// Returns false and changes nothing for an index outside Scenes; SwitchPresetReqProc turns
        /// the result into 1 or 0. Default loads scene 0 and then the requested scene on top of it,
        /// e.g. scene 2 overrides only the control IDs it defines. Cover starts from an empty
        /// dictionary, and any other mode adds to what is loaded.
        /// </summary>
        private static bool LoadSceneProc(int sceneIndex, eReload reload)
        {
            if (sceneIndex < 0 || sceneIndex >= PanelCfg.Scenes.Length)
            {
                return false;
            }
            // Set before loading; GetParamReqProc reports this index for MsgType_GetPanelScene.
            CurrentScenceIndex = sceneIndex;

            switch (reload)
            {
                case eReload.Default:
                    LoadScene(0);
                    break;
                case eReload.Cover:
                    // The write lock is released before LoadScene, which takes it again itself;
                    // ReaderWriterLockSlim's default no-recursion policy would throw if it were
                    // still held.
                    rwlock.EnterWriteLock();
                    try
                    {
                        CurrentControlDic.Clear();
                    }
                    finally
                    {
                        rwlock.ExitWriteLock();
                    }
                    break;
                default:
                    break;
            }

            LoadScene(sceneIndex);
            return true;
        }


        private static ReaderWriterLockSlim rwlock = new ReaderWriterLockSlim();
        /// <summary>
        /// 1. 加载原场景配置对象(前提条件: 已经加载场景(即CurrentControlDic中已经添加了key=controlID的对象))
        /// 2. 加载到CurrentControl中
        /// </summary>
        /// <param name="sceneIndex"></param>
        /// <returns></returns>
        private static bool LoadScene(int sceneIndex)
        {
            // Under the write lock, adds or replaces one entry per control ID, then resets
            // ActIndex of every entry, including entries kept from earlier scenes, so each control
            // starts again at its first action. Any exception during loading returns false, and
            // the finally block still releases the lock.
            rwlock.EnterWriteLock();
            try
            {
                foreach (Panel_Control_t ctrl in PanelCfg.Scenes[sceneIndex].Ctrl)
                {
                    // A duplicate control ID replaces the earlier entry, so the last one in the
                    // scene wins.
                    CurrentControlDic[ctrl.ControlID] = new ControlObj { CtrlCfg = ctrl };
                }
                foreach (ControlObj ctrl in CurrentControlDic.Values)
                {
                    ctrl.ActIndex = 0;
                }
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                rwlock.ExitWriteLock();
            }
        }

        /// <summary>
        /// One round per second while IsSimulation holds: login attempts go out before the
        /// parameter requests of the same round.
        /// </summary>
        private static void LoginDevAndGetParamMsgProc()
        {
            while (IsSimulation)
            {
                LoginTargetDev();
                SendGetParamMsg();
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 登录活动设备
        /// </summary>
        private static void LoginTargetDev()
        {
            // Offline targets get a login request with the panel user type, their credentials and
            // the local bound IP. Online targets count rounds without keep-alive or login reply,
            // since those replies reset TimeOut to 0. After four silent rounds TimeOut reaches 4 >
            // MaxLoginTimeOut, the target goes offline, and the next round sends a login again.
            foreach (TargetObj target in TargetList)
            {
                if (target.Target.DevType == TargetType.None)
                    continue;
                IPAddress targetIP = new IPAddress(target.Target.IP);
                if (!target.IsOnline)
                {
                    SubDevice.tagUserInfo userInfo = new SubDevice.tagUserInfo(SubDevice.eUserType.USER_RCPANEL, target.Target.UserName, target.Target.Password, UDP.GetLocalBandIP().ToString().IPstrTolong());
                    Protocal.SendData(target.Addr, SimulationSocketIndex, userInfo, Protocal.eInfoType.MSG_LOGIN_REQ);
                }
                else
                {
                    target.TimeOut++;
                    if (target.TimeOut > MaxLoginTimeOut)
                    {
                        target.IsOnline = false;
                        target.TimeOut = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Interface.GetLocalIPList fills the list as pairs of address and mask. The first local
        /// address in the same network as IP/Mask, by CompIPSameNat returning 0, becomes
        /// UDP.LocalIP. With a null Mask or no match, LocalIP is left unchanged.
        /// </summary>
        public static void GetLocalIP(IPAddress IP, IPAddress Mask, bool vlan)
        {
            ArrayList list = new ArrayList(0);
            if (Interface.GetLocalIPList(ref list))
            {
                for (int i = 0; i < list.Count; i += 2)
                {
                    String Ip1 = ((IPAddress)list[i]).ToString();
                    String Ip2 = ((IPAddress)list[i + 1]).ToString();
                    if (Mask != null && Protocal.CompIPSameNat(IP.ToString(), Mask.ToString(), Ip1, Ip2, vlan) == 0)
                    {
                        UDP.LocalIP = IPAddress.Parse(Ip1);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 获取实时参数请求
        /// </summary>
        private static void SendGetParamMsg()
        {
            // For each ActiveDisplay action, the request payload is the command byte followed by
            // its Value bytes, e.g. Cmd 0x12 with Value {3, 4} gives {0x12, 3, 4}. It is sent to
            // the action's target mask with control ID 0, and the targets' MSG_GET_PARAM_RES
            // replies are handled by GetParamResProc.
            rwlock.EnterReadLock();
            try
            {
                foreach (ControlObj control in CurrentControlDic.Values)
                {
                    foreach (Panel_Act_t act in control.CtrlCfg.Act)
                    {
                        if (act.Type != ActionType.ActiveDisplay)
                            continue;
                        byte[] cmd = new byte[act.DownAct.Command.Value.Length + 1];
                        cmd[0] = (byte)act.DownAct.Command.Cmd;
                        System.Array.Copy(act.DownAct.Command.Value, 0, cmd, 1, act.DownAct.Command.Value.Length);
                        SendDataToTarget(cmd, act.Target, Protocal.eInfoType.MSG_GET_PARAM_REQ, 0);
                    }
                }
            }
            finally
            {
                rwlock.ExitReadLock();
            }
        }

        /// <summary>
        /// A key sends the control's action with its configured up value.
        /// </summary>
        public static void KeyControl(UInt16 ctrlID)
        {
            UpActionControl(ctrlID, null);
        }

        /// <summary>
        /// A knob sends the same action with its up value replaced by count.
        /// </summary>
        public static void KnobControl(UInt16 ctrlID, int count)
        {
            UpActionControl(ctrlID, count);
        }

        /// <summary>
        /// Unknown control IDs are ignored, and the control's own GetAction decides which action is
        /// sent. An oversized action throws out of this method after the finally block has released
        /// the read lock.
        /// </summary>
        private static void UpActionControl(UInt16 ctrlID, int? value)
        {
            rwlock.EnterReadLock();
            try
            {
                if (CurrentControlDic.ContainsKey(ctrlID))
                {
                    Panel_Act_t act;
                    if (CurrentControlDic[ctrlID].GetAction(out act))
                    {
                        if (value.HasValue)
                        {
                            Panel_ActUp_t upAct = act.UpAct;
                            upAct.Value = value.Value;
                            act.UpAct = upAct;
                        }
                        if (act.Size > MaxActionSize)
                        {
                            throw new Exception(string.Format(Resources.Error_ActionCfgSizeOutOfRangeNoPreset, PanelManager.GetControlName(ctrlID), MaxActionSize));
                        }
                        SendDataToTarget(act, act.Target, Protocal.eInfoType.MSG_MULTI_CTRL_REQ, ctrlID);
                    }
                }
            }
            finally
            {
                rwlock.ExitReadLock();
            }
        }

        /// <summary>
        /// Raised with a null sender, carrying the control ID and either an int percentage for
        /// knobs or a LedStatus for LED controls.
        /// </summary>
        public static event EventHandler<DisplayControlValueEventArgs> ParamDispalyed;

        /// <summary>
        /// Every loaded control is tested, not just the first that matches, so one packet can raise
        /// several events. Per control, only the first matching display action is used, and control
        /// types other than knob and LED raise nothing.
        /// </summary>
        private static void ParamDisplay(byte target, Protocal.eInfoType cmd, byte[] data)
        {
            Panel_Control_t thisControl = new Panel_Control_t();
            Panel_Act_t matchAct = new Panel_Act_t();
            rwlock.EnterReadLock(); // ==========================
            try
            {
                foreach (ControlObj control in CurrentControlDic.Values)
                {
                    if (GetMatchAction(control.CtrlCfg, target, cmd, data, out matchAct))
                    {
                        thisControl = control.CtrlCfg;
                        ControlType controlType = GetControlTypeByID(thisControl.ControlID);
                        switch (controlType)
                        {
                            case ControlType.Knob:
                                int value;
                                if (ReadStripValue(data, matchAct.DownAct, out value))
                                {
                                    int converted = ConvertStripValue(matchAct.DownAct, value);
                                    EventHelper.RaiseNetEvent(ParamDispalyed, null, new DisplayControlValueEventArgs(thisControl.ControlID, (object)converted));
                                }
                                break;
                            case ControlType.LED:
                            case ControlType.RGLED:
                                LedStatus status;
                                if (CalcLedStatus(data, matchAct.DownAct, out status))
                                {
                                    EventHelper.RaiseNetEvent(ParamDispalyed, null, new DisplayControlValueEventArgs(thisControl.ControlID, (object)status));
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            finally
            {
                rwlock.ExitReadLock(); // ============================
            }
        }

        /// <summary>
        /// Reads the value at ValueOffset with the width of ValueType. BitConverter uses the
        /// machine's byte order, so on a little-endian machine UInt16 bytes {0x34, 0x12} give 4660.
        /// A null buffer, an offset out of range or an unknown type return false with value 0.
        /// </summary>
        private static bool ReadStripValue(byte[] data, Panel_ActDown_t downAct, out int value)
        {
            value = 0;
            if (data == null)
                return false;
            int offset = downAct.Command.ValueOffset;
            switch (downAct.Command.ValueType)
            {
                case TypeEnum.Byte:
                    if (!HasBytes(data, offset, 1))
                        return false;
                    value = data[offset];
                    break;
                case TypeEnum.UInt16:
                    if (!HasBytes(data, offset, 2))
                        return false;
                    value = BitConverter.ToUInt16(data, offset);
                    break;
                case TypeEnum.None:
                    // None is the signed 8-bit value type: one byte, sign-extended.
                    if (!HasBytes(data, offset, 1))
                        return false;
                    value = (sbyte)data[offset];
                    break;
                case TypeEnum.Int16:
                    if (!HasBytes(data, offset, 2))
                        return false;
                    value = BitConverter.ToInt16(data, offset);
                    break;
                case TypeEnum.Int32:
                    if (!HasBytes(data, offset, 4))
                        return false;
                    value = BitConverter.ToInt32(data, offset);
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Written as data.Length - size so that a large offset cannot overflow the sum. With
        /// Length 3 and size 2, offsets 0 and 1 pass and offset 2 fails, and a buffer shorter than
        /// size always fails.
        /// </summary>
        private static bool HasBytes(byte[] data, int offset, int size)
        {
            return offset >= 0 && offset <= data.Length - size;
        }

        /// <summary>
        /// Strip值转换
        /// </summary>
        /// <returns></returns>
        private static int ConvertStripValue(Panel_ActDown_t downAct, int value)
        {
            int result = 0;
            StripAlgoParam_t strip = downAct.Command.StripParam;
            switch (downAct.Command.Algo)
            {
                case Algorithm.Line:
                    result = GetLinePercentValue(strip.Min, strip.Max, value);
                    break;
                case Algorithm.Db:
                    result = GetLog10PercentValue(strip.Min, strip.Max, value);
                    break;
                default:
                    result = 0;
                    break;
            }
            return result;
        }

        /// <summary>
        /// 模拟面板根据接收到的协议数据，转换成旋钮的值
        /// </summary>
        /// <param name="min">模拟条的最小值</param>
        /// <param name="max">模拟条的最大值</param>
        /// <param name="val">模拟条当前值</param>
        /// <returns>[0, 100]</returns>
        private static int GetLinePercentValue(int min, int max, int val)
        {
            // min >= max returns 0 instead of dividing by zero. Otherwise val is clamped into
            // [min, max] and the percentage is truncated: min -60, max 0, val -15 gives 45 / 60 *
            // 100 = 75.
            if (min >= max)
            {
                return 0;
            }
            val = Math.Min(Math.Max(min, val), max);
            return (int)(((float)(val - min)) / (max - min) * 100);
        }

        /// <summary>
        /// Same clamping, but on log10 values, so it only makes sense for positive min. With min 1,
        /// max 1000 and val 10 this gives (1 - 0) / (3 - 0) * 100, truncated to 33.
        /// </summary>
        private static int GetLog10PercentValue(int min, int max, int val)
        {
            if (min >= max)
            {
                return 0;
            }
            val = Math.Min(Math.Max(min, val), max);
            double dmin = Math.Log10(min);
            double dmax = Math.Log10(max);
            return (int)((Math.Log10(val) - dmin) / (dmax - dmin) * 100);
        }

        /// <summary>
        /// The ID is formatted as uppercase hex with at least two digits, and the character at
        /// index 1 is parsed as a decimal digit: 0x35 gives "35" and type 5, 0x213 gives "213" and
        /// type 1. A letter A–F in that position makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private static ControlType GetControlTypeByID(UInt16 controlID)
        {
            //bits(0,1)
            int controlType = Convert.ToInt32(controlID.ToString("X2")[1].ToString());
            return (ControlType)(Enum.ToObject(typeof(ControlType), controlType));
        }

        /// <summary>
        /// 根据反馈协议获取匹配的动作
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="target"></param>
        /// <param name="cmd"></param>
        /// <param name="data"></param>
        /// <param name="act"></param>
        /// <returns></returns>
        private static bool GetMatchAction(Panel_Control_t ctrl, byte target, Protocal.eInfoType cmd, byte[] data, out Panel_Act_t act)
        {
            act = new Panel_Act_t();
            foreach (Panel_Act_t a in ctrl.Act)
            {
                if (a.Type != ActionType.ActiveDisplay && a.Type != ActionType.PassiveDisplay)
                    continue;
                Panel_ActDown_t ad = a.DownAct;
                bool targetMatch = ((target & a.Target) == target);
                bool cmdMatch = cmd == a.DownAct.Command.Cmd;
                bool dataLenMatch = (data.Length >= ad.Command.ParamLen + ad.Command.ValueLen);
                if (targetMatch && cmdMatch && dataLenMatch)
                {
                    if (ParamMatch(ad, data, (ushort)data.Length))
                    {
                        act = a;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 参数匹配
        /// </summary>
        /// <param name="downAct"></param>
        /// <param name="data"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        private static bool ParamMatch(Panel_ActDown_t downAct, byte[] data, UInt16 len)
        {
            // An action with no parameters matches any payload. Otherwise, since GetMatchAction
            // passes data.Length as len, the action's Value must be at least as long as the whole
            // payload, and the first ParamLen bytes must be equal, e.g. Value {5, 0} and data {5,
            // 0x20} with ParamLen 1 match.
            if (downAct.Command.ParamLen == 0) // 参数为空，匹配
            {
                return true;
            }
            if (data.Length >= len && downAct.Command.Value.Length >= len)
            {
                for (int i = 0; i < downAct.Command.ParamLen; i++)
                {
                    if (data[i] != downAct.Command.Value[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 处理UDP数据包
        /// </summary>
        /// <param name="packData"></param>
        public static void Process(Protocal.CorePackData packData)
        {
            // Message types not listed below are treated as possible parameter feedback and go to
            // ParamDisplayProc.
            if (!IsSimulation)
                return;
            switch (packData.messageType)
            {
                case Protocal.eInfoType.MSG_KEEP_REQ:
                    KeepAliveResProc(packData);
                    break;
                case Protocal.eInfoType.MSG_LOGIN_RES:
                    LoginDevResProc(packData);
                    break;
                case Protocal.eInfoType.MSG_MULTI_CTRL_REQ:
                    MultCtrlReqProc(packData);
                    break;
                case Protocal.eInfoType.MSG_SWITCH_PANEL_REQ:  // 预置场景
                    SwitchPresetReqProc(packData);
                    break;
                case Protocal.eInfoType.MSG_GET_PARAM_REQ:
                    GetParamReqProc(packData);
                    break;
                case Protocal.eInfoType.MSG_GET_PARAM_RES:
                    GetParamResProc(packData);
                    break;
                case Protocal.eInfoType.MSG_TALK_REQ:
                    TalkRequestProc(packData);
                    break;
                default:
                    ParamDisplayProc(packData);
                    break;
            }
        }

        /// <summary>
        /// Any login reply from a known target address marks it online; the reply content is not
        /// read.
        /// </summary>
        private static void LoginDevResProc(Protocal.CorePackData packData)
        {
            TargetObj target = GetTargetOjbByIP(packData.IP.GetAddressBytes());
            if (target != null)
            {
                target.IsOnline = true;
                target.TimeOut = 0;
            }
        }

        /// <summary>
        /// 收到保活数据 回复
        /// </summary>
        private static void KeepAliveResProc(Protocal.CorePackData packData)
        {
            // Resets the silence counter and answers with the user info, but does not set
            // IsOnline, so a keep-alive from an offline target does not bring it back online.
            TargetObj target = GetTargetOjbByIP(packData.IP.GetAddressBytes());
            if (target != null)
            {
                target.TimeOut = 0;
                SubDevice.tagUserInfo info = new SubDevice.tagUserInfo(SubDevice.eUserType.USER_RCPANEL, target.Target.UserName, target.Target.Password, UDP.GetLocalBandIP().ToString().IPstrTolong());
                Protocal.SendData(target.Addr, SimulationSocketIndex, info, Protocal.eInfoType.MSG_KEEP_RES);
            }
        }

        /// <summary>
        /// Compares as many bytes as the stored IP has. With duplicate addresses the first entry of
        /// a type other than None is returned, and null if none matches.
        /// </summary>
        private static TargetObj GetTargetOjbByIP(byte[] ip)
        {
            foreach (TargetObj target in TargetList)
            {
                if (target.Target.DevType != TargetType.None && MyConvert.Memcmp(target.Target.IP, ip, target.Target.IP.Length) == 0)
                {
                    return target;
                }
            }
            return null;
        }

        /// <summary>
        /// The message tag carries the target bit value set by SendDataToTarget. Each up command
        /// whose mask ANDed with that tag equals 1 is re-emitted to the simulated panel with its
        /// own command type and buffer, e.g. tag 0b001 and mask 0b011 qualify. Skipping commands of
        /// the incoming type keeps a looped-back MSG_MULTI_CTRL_REQ from coming back here again.
        /// </summary>
        private static void MultCtrlReqProc(Protocal.CorePackData packData)
        {
            Protocal.tagNetMsg netMsg = packData.NetMsg;
            Protocal.tagNetMsg outMsg = netMsg;
            Panel_Act_t act = DataPack.ToStruct<Panel_Act_t>(netMsg.msg_data);
            byte target = (byte)netMsg.msg_tag;
            foreach (Panel_UpCommand_t cmd in act.UpAct.Commands)
            {
                if ((target & cmd.Target) == SimulationSocketIndex && cmd.Cmd != (Protocal.eInfoType)netMsg.msg_type)
                {
                    outMsg.msg_type = (byte)cmd.Cmd;
                    outMsg.msg_data = cmd.Buffer;
                    outMsg.msg_len = (UInt32)cmd.Buffer.Length;
                    SendDataToIPAddress(PanelInfo.IP, outMsg);
                }
            }
        }

        /// <summary>
        /// Answers with the request's own data, msg_sub 1 or 0 for whether the scene index was
        /// valid, and the switch-response type. It is sent straight through SendNetMsg, so even a
        /// request from the panel's own address goes out over the network.
        /// </summary>
        private static void SwitchPresetReqProc(Protocal.CorePackData packData)
        {
            Protocal.tagNetMsg netMsg = packData.NetMsg;
            Panel_Switch_t b = DataPack.ToStruct<Panel_Switch_t>(netMsg.msg_data);
            netMsg.msg_sub = Convert.ToByte(LoadSceneProc(b.Scene, b.Reload));
            netMsg.msg_type = (byte)Protocal.eInfoType.MSG_SWITCH_PANEL_RES;
            Protocal.SendNetMsg(new IPAddress(netMsg.msg_src), netMsg);
        }

        /// <summary>
        /// 获取实时参数
        /// </summary>
        static void GetParamReqProc(Protocal.CorePackData packData)
        {
            // The first data byte selects the query. A scene query is answered with the current
            // scene index, and a talk query is answered only on RC_PS panels; other values get no
            // reply.
            Protocal.tagNetMsg netMsg = packData.NetMsg;
            
            byte type = netMsg.msg_data[0]; // 信息类型
            switch (type)
            {
                case (byte)Protocal.eMsgType.MsgType_GetPanelScene:
                    Panel_Switch_t sw = new Panel_Switch_t();
                    sw.Scene = (byte)CurrentScenceIndex;
                    netMsg.msg_type = (byte)Protocal.eInfoType.MSG_SWITCH_PANEL_RES;
                    netMsg.msg_data = DataPack.ToBytes(sw);
                    netMsg.msg_len = (ushort)netMsg.msg_data.Length;
                    SendDataToIPAddress(new IPAddress(netMsg.msg_src), netMsg); // 当前场景索引
                    break;
                case (byte)Protocal.eMsgType.MsgType_GetTalk:
                    if (PanelInfo.Type == PanelType.RC_PS)
                    {
                        netMsg.msg_type = (byte)Protocal.eMsgType.MsgType_GetTalk;
                        netMsg.msg_data = DataPack.ToBytes(CurrentTalk);
                        netMsg.msg_len = (ushort)netMsg.msg_data.Length;
                        SendDataToIPAddress(new IPAddress(netMsg.msg_src), netMsg); // 当前Talk状态
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// msg_buflen must be between 1 and the data length. The first byte is the command type and
        /// the rest is the payload, e.g. buflen 4 with {cmd, a, b, c} gives cmd and {a, b, c},
        /// matched against the sender's bit value.
        /// </summary>
        static void GetParamResProc(Protocal.CorePackData packData)
        {
            Protocal.tagNetMsg netMsg = packData.NetMsg;
            TargetObj target = GetTargetOjbByIP(packData.IP.GetAddressBytes());
            if (target != null)
            {
                if (netMsg.msg_data == null || netMsg.msg_buflen < 1 || netMsg.msg_buflen > netMsg.msg_data.Length)
                    return;
                byte[] cmd = new byte[netMsg.msg_buflen - 1];
                System.Array.Copy(netMsg.msg_data, 1, cmd, 0, cmd.Length);
                ParamDisplay(target.Value, (Protocal.eInfoType)netMsg.msg_data[0], cmd);
            }
        }

        /// <summary>
        /// Here the packet's message type is the command and the whole data buffer is the payload.
        /// </summary>
        static void ParamDisplayProc(Protocal.CorePackData packData)
        {
            TargetObj target = GetTargetOjbByIP(packData.IP.GetAddressBytes());
            if (target != null)
            {
                ParamDisplay(target.Value, packData.messageType, packData.NetMsg.msg_data);
            }
        }

        /// <summary>
        /// Stores the talk state and echoes the request back to its source under the
        /// MsgType_GetTalk type.
        /// </summary>
        private static void TalkRequestProc(Protocal.CorePackData packData)
        {
            Protocal.tagNetMsg netMsg = packData.NetMsg;
            Panel_Talk_t talk = DataPack.ToStruct<Panel_Talk_t>(netMsg.msg_data);
            Convert.ToBoolean(talk.IsTalk);
            CurrentTalk = talk;
            netMsg.msg_type = (byte)Protocal.eMsgType.MsgType_GetTalk;
            SendDataToIPAddress(new IPAddress(netMsg.msg_src), netMsg);
        }

        /// <summary>
        /// Control ID to loaded control; writers take rwlock's write lock and every enumeration
        /// takes its read lock.
        /// </summary>
        static Dictionary<ushort, ControlObj> CurrentControlDic = new Dictionary<ushort, ControlObj>();
        /// <summary>
        /// Index of the last scene that LoadSceneProc accepted.
        /// </summary>
        static int CurrentScenceIndex;
        class ActValue { public UInt16 index; public int value; }
        static List<ActValue> ListActValue = new List<ActValue>();
        /// <summary>
        /// Entry i corresponds to bit 1 &lt;&lt; i in target masks; UpdateTargetList rebuilds it.
        /// </summary>
        static List<TargetObj> TargetList = new List<TargetObj>();
        static Thread LoginDevAndGetParamThread;
        /// <summary>
        /// Number of silent login rounds, about one second each, that a target may exceed before it
        /// is marked offline.
        /// </summary>
        const int MaxLoginTimeOut = 3;
        /// <summary>
        /// Upper limit on an action's Size; UpActionControl throws instead of sending a larger
        /// action.
        /// </summary>
        const int MaxActionSize = 1024;
    }
}
