/*
 * Represents one telephone channel of a device, numbered TelNO. It sends commands through
 * Interface using IP and TelNO, and turns response packets into stored state and events. Every
 * command method except GetStatus sends only when BasicConfig.ModuleInfo.IsHaveTel is true.
 * Process raises a matching event for most responses. Status responses and notifications update
 * Status before raising their event. Phonebook and log write or clean responses re-request the
 * full list, and the get responses for those lists fill PBInfos and LogInfos.
 */
using System;
using System.Collections;
using System.Linq;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

using Smart.Basic.Configuration;
namespace Smart.Basic
{
    /// <summary>
    /// 电话参数信息
    /// </summary>
    public class TelParam:BaseDeviceParam
    {
        #region 电话参数相关事件
        /// <summary>
        /// 呼出
        /// </summary>
        public event EventHandler<NetEventArgs> Dialed;

        /// <summary>
        /// 接收
        /// </summary>
        public event EventHandler<NetEventArgs> Accepted;

        /// <summary>
        /// 拒绝
        /// </summary>
        public event EventHandler<NetEventArgs> Rejected;

        /// <summary>
        /// 挂断
        /// </summary>
        public event EventHandler<NetEventArgs> HandUped;

        /// <summary>
        /// 连续波
        /// </summary>
        public event EventHandler<NetEventArgs> DTMFed;

        /// <summary>
        /// 读取电话本
        /// </summary>
        public event EventHandler<NetEventArgs> GetPbListed;

        /// <summary>
        /// 读取日志
        /// </summary>
        public event EventHandler<NetEventArgs> GetLoged;

        /// <summary>
        /// 清除日志
        /// </summary>
        public event EventHandler<NetEventArgs> CleanLoged;

        /// <summary>
        /// 设置操作后的状态
        /// </summary>
        public event EventHandler<NetEventArgs> SetStatused;

        /// <summary>
        /// 有呼叫到来
        /// </summary>
        public event EventHandler<NetEventArgs> StatusChanged;

        /// <summary>
        /// 获取操作后的状态
        /// </summary>
        public event EventHandler<NetEventArgs> GetStatused;

        /// <summary>
        /// 自动接通
        /// </summary>
        public event EventHandler<NetEventArgs> AutoAcceptChanged;

        /// <summary>
        /// 自动挂断
        /// </summary>
        public event EventHandler<NetEventArgs> AutoHangChanged;

        /// <summary>
        /// 电话按键
        /// </summary>
        public event EventHandler<NetEventArgs> TelKeyChanged;
        #endregion

        /// <summary>
        /// Tel编号
        /// </summary>
        public int TelNO
        {
            get;
            set;
        }

        /// <summary>
        /// Backing field for Status; assigning the property rather than this field is what raises
        /// StatusChanged.
        /// </summary>
        private TelStatus status;

        /// <summary>
        /// 状态
        /// </summary>
        public TelStatus Status
        {
            get
            {
                return status;
            }
            set
            {
                // Every assignment raises StatusChanged with empty args, even when the value is
                // unchanged, so status packets always produce it.
                status = value;
                EventHelper.RaiseNetEvent(StatusChanged, this, new NetEventArgs());
            }
        }
        /// <summary>
        /// 日志列表
        /// </summary>
        public LogInfo_t[] LogInfos
        {
            get;
            set;
        }

        /// <summary>
        /// 电话本列表
        /// </summary>
        public PBInfo_t[] PBInfos
        {
            get;
            set;
        }

        public override void Process(CorePackData packData)
        {
            // One args object wraps the packet and is shared by whichever event this packet
            // raises.
            NetEventArgs mPackData = new NetEventArgs(packData);
            eTelSubType te = (eTelSubType)packData.subType;
            // Subtypes not listed below fall through with no effect, since the switch has no
            // default branch.
            switch (te)
            {
                case eTelSubType.MSG_TEL_DIAL_RES:
                    EventHelper.RaiseNetEvent(Dialed, this, mPackData);
                    break;
                case eTelSubType.MSG_TEL_AUTO_ACCEPT_RES:
                    EventHelper.RaiseNetEvent(AutoAcceptChanged, this, mPackData);
                    break;
                case eTelSubType.MSG_TEL_AUTO_HANG_RES:
                    EventHelper.RaiseNetEvent(AutoHangChanged, this, mPackData);
                    break;
                case eTelSubType.MSG_TEL_ACCEPT_RES:
                    EventHelper.RaiseNetEvent(Accepted, this, mPackData);
                    break;
                case eTelSubType.MSG_TEL_REJECT_RES:
                    EventHelper.RaiseNetEvent(Rejected, this, mPackData);
                    break;
                case eTelSubType.MSG_TEL_HANDUP_RES:
                    EventHelper.RaiseNetEvent(HandUped, this, mPackData);
                    break;
                case eTelSubType.MSG_TEL_STATUS_RES:
                    // The cast requires objData to hold a PhoneStatusInfo_t. Status is assigned
                    // first, so StatusChanged fires before GetStatused and both see the new value.
                    Status = (TelStatus)((PhoneStatusInfo_t)packData.objData).Status;
                    EventHelper.RaiseNetEvent(GetStatused, this, mPackData);
                    break;
                case eTelSubType.MSG_TEL_STATUS_Notify:
                    // This is the same status update for an unsolicited notification, but it
                    // raises SetStatused instead of GetStatused.
                    Status = (TelStatus)((PhoneStatusInfo_t)packData.objData).Status;
                    EventHelper.RaiseNetEvent(SetStatused, this, mPackData);
                    break;
                case eTelSubType.MSG_TEL_DTMF_RES:
                    EventHelper.RaiseNetEvent(DTMFed, this, mPackData);
                    break;
                case eTelSubType.MSG_TEL_PressKey_RES:
                    EventHelper.RaiseNetEvent(TelKeyChanged,this,mPackData);
                    break;
                case eTelSubType.MSG_TEL_PB_GET_RES:
                    ArrayList PBlist;
                    // The phonebook is read through Interface with this channel's number, not from
                    // objData; the out list may come back null.
                    Interface.GetPBInfoToList(IP, out PBlist, (ushort)TelNO);
                    // When the list is null or empty, PBInfos keeps its previous value;
                    // GetPbListed is raised either way.
                    if (PBlist != null && PBlist.Count > 0)
                    {
                        // Cast<PBInfo_t> throws InvalidCastException if any element is not a
                        // PBInfo_t.
                        PBInfos = PBlist.Cast<PBInfo_t>().ToArray();
                    }
                    EventHelper.RaiseNetEvent(GetPbListed, this, mPackData);
                    break;
                // Write and clean responses raise no event here; they re-request the phonebook,
                // and the MSG_TEL_PB_GET_RES reply then refreshes PBInfos and raises GetPbListed.
                case eTelSubType.MSG_TEL_PB_SET_RES:
                    //写完之后，获取控件的列表信息
                    Interface.ProcessTelPBList(IP, TelNO);
                    break;
                case eTelSubType.MSG_TEL_PB_CLEAN_RES:
                    //删除之后，获取控件的列表信息
                    Interface.ProcessTelPBList(IP, TelNO);
                    break;
                // A log write re-requests the log list, and the MSG_TEL_LOG_GET_RES reply then
                // refreshes LogInfos.
                case eTelSubType.MSG_TEL_LOG_SET_RES:
                    Interface.ProcessTelLogList(IP, TelNO);
                    break;
                case eTelSubType.MSG_TEL_LOG_GET_RES:
                    // The as-cast yields null when objData is not a LogInfo_t array, so LogInfos
                    // can become null while GetLoged is still raised.
                    LogInfos = packData.objData as LogInfo_t[];
                    EventHelper.RaiseNetEvent(GetLoged, this, mPackData);
                    break;
                case eTelSubType.MSG_TEL_LOG_CLEAN_RES:
                    //删除之后，获取控件的日志信息
                    Interface.ProcessTelLogList(IP, TelNO);
                    break;
            }
        }

        /// <summary>
        /// 获取状态
        /// </summary>
        public void GetStatus()
        {
            // Unlike the other command methods, this one does not check IsHaveTel, so the status
            // query is sent even when the module reports no telephone.
            Interface.ProcessTelStatus(IP, TelNO);
        }

        /// <summary>
        /// 呼叫
        /// </summary>
        public void Dial(string TelNumber)
        {
            // With IsHaveTel false the call returns silently: nothing is sent and no event
            // follows. The same gate applies to each command method below.
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                Interface.ProcessTelMakeCall(IP, TelNO, TelNumber);
            }
        }

        /// <summary>
        /// 接听
        /// </summary>
        public void Accept()
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                Interface.ProcessTelAccept(IP, TelNO);
            }
        }

        /// <summary>
        /// 拒绝
        /// </summary>
        public void Reject()
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                Interface.ProcessTelReject(IP, TelNO);
            }
        }

        /// <summary>
        /// 挂断
        /// </summary>
        public void HangUp()
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                Interface.ProcessTelHandup(IP, TelNO);
            }
        }

        /// <summary>
        /// 打开自动应答
        /// </summary>
        public void OpenAutoAccept()
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                // The last argument is 1 here and 0 in CloseAutoAccept; the reply raises
                // AutoAcceptChanged through Process.
                Interface.PrcesssTelAutoAccept(IP, TelNO, 1);
            }
        }

        /// <summary>
        /// 关闭自动接听
        /// </summary>
        public void CloseAutoAccept()
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                Interface.PrcesssTelAutoAccept(IP, TelNO, 0);
            }
        }

        /// <summary>
        /// 打开输出时自动挂断
        /// </summary>
        public void OpenAutoHang()
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                // The last argument is 1 here and 0 in CloseAutoHang; the reply raises
                // AutoHangChanged through Process.
                Interface.PrcesssTelAutoHang(IP, TelNO, 1);
            }
        }
        /// <summary>
        /// 关闭输出时自动挂断
        /// </summary>
        public void CloseAutoHang()
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                Interface.PrcesssTelAutoHang(IP, TelNO, 0);
            }
        }

        /// <summary>
        /// 发送DTMF连续波
        /// </summary>
        /// <param name="TelNumber">数字</param>
        public void ProcessTelDTMF(string TelNumber)
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                Interface.ProcessTelDTMF(IP, TelNO, TelNumber);
            }
        }

        /// <summary>
        /// 获得电话本
        /// </summary>
        public void GetTelPBList()
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                Interface.ProcessTelPBList(IP, TelNO);
            }
        }

        /// <summary>
        /// 写入电话本
        /// </summary>
        /// <param name="PBInfo">PB信息</param>
        /// <param name="index">index</param>
        public void WriteTelPB(PBInfo_t PBInfo, int index)
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                // The MSG_TEL_PB_SET_RES reply makes Process re-request the whole phonebook rather
                // than patch PBInfos locally.
                Interface.ProcessTelPBWrite(IP, TelNO, ref PBInfo, index);
            }
        }

        /// <summary>
        /// 清除与TEL绑定的PB
        /// </summary>
        public void CleanPB()
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                // The MSG_TEL_PB_CLEAN_RES reply makes Process re-request the phonebook.
                Interface.ProcessTelPBClean(IP, TelNO);
            }
        }
        /// <summary>
        /// 删除PB
        /// </summary>
        /// <param name="index">电话号码</param>
        public void DeletePB(int index)
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                Interface.ProcessTelPBDel(IP, TelNO, index);
            }
        }

        #region 电话日志


        /// <summary>
        /// 获得电话日志
        /// </summary>
        public void GetTelLog()
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                // The MSG_TEL_LOG_GET_RES reply stores LogInfos and raises GetLoged.
                Interface.ProcessTelLogList(IP, TelNO);
            }
        }
        /// <summary>
        /// 写入电话日志
        /// </summary>
        /// <param name="LogInfo">日志信息</param>
        /// <param name="index">index</param>
        public void WriteTelLog(LogInfo_t LogInfo, int index)
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                // The MSG_TEL_LOG_SET_RES reply makes Process re-request the log list.
                Interface.ProcessTelLogWrite(IP, TelNO, ref LogInfo, index);
            }
        }
        /// <summary>
        /// 清除
        /// </summary>
        public void CleanLog()
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                // The MSG_TEL_LOG_CLEAN_RES reply makes Process re-request the log list.
                Interface.ProcessTelLogClean(IP, TelNO);
            }
        }
        /// <summary>
        /// 删除LOG
        /// </summary>
        /// <param name="index">index</param>
        public void DeleteLog(int index)
        {
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                Interface.ProcessTelLogDel(IP, TelNO, index);
            }
        }
        #endregion
    }
}
