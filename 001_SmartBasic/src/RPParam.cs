/*
 * Holds one device's RP/MP3 state and turns response packets into stored state and events. Process
 * switches on the packet subtype. A status response stores the RPInfo_t and its MP3 array, then
 * raises four events. Play, stop, play-query, play-count and timed-report responses each send a
 * fresh status request, so state is refreshed only through the status response. A USB list
 * response is merged into RPUSBfileList by index, and SetFileList is raised only when the merged
 * count changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
    /// <summary>
    /// RP相关参数
    /// </summary>
    public class RPParam : BaseDeviceParam
    {
        /// <summary>
        /// 设置操作之后的状态为
        /// </summary>
        public event EventHandler<NetEventArgs> SetStatused;

        /// <summary>
        /// 获取操作之后的状态为
        /// </summary>
        public event EventHandler<NetEventArgs> GetStatused;

        /// <summary>
        /// RP参数集合改变
        /// </summary>
        public event EventHandler<NetEventArgs> StatusChanged;

        /// <summary>
        /// 获取USB上的文件列表
        /// </summary>
        public event EventHandler<NetEventArgs> GetFileList;

        /// <summary>
        /// 设置USB上的MP3文件列表
        /// </summary>
        public event EventHandler<NetEventArgs> SetFileList;

        /// <summary>
        /// 当前的播报类型,1为定时，0为非定时
        /// </summary>
        public bool IsCurrentTime = true;

        /// <summary>
        /// USB上的文件列表
        /// </summary>
        public List<tagUSBfile> RPUSBfileList = new List<tagUSBfile>();

        /// <summary>
        /// Backing field for Status; assigning the property rather than this field is what raises
        /// StatusChanged.
        /// </summary>
        private RPStatus status;

        /// <summary>
        /// 语音提示状态
        /// </summary>
        public RPStatus Status
        {
            get
            {
                return status;
            }
            set
            {
                // The setter raises StatusChanged with empty args on every assignment, even when
                // the value is the same, unlike Process, which passes the packet.
                status = value;
                EventHelper.RaiseNetEvent(StatusChanged, this, new NetEventArgs());
            }
        }

        /// <summary>
        /// RP信息
        /// </summary>
        public RPInfo_t RPInfos
        {
            get;
            set;
        }

        /// <summary>
        /// MP3文件
        /// </summary>
        public tagMp3file_t[] RPMp3file
        {
            get;
            set;
        }

        /// <summary>
        /// USB文件
        /// </summary>
        public tagUSBfile[] RPUSBfile
        {
            get;
            set;
        }
        
        public int IsFirstFlag;
        /// <summary>
        /// The RPUSBfileList count at the time SetFileList last fired; it starts at 0.
        /// </summary>
        private int FileCount;

        public override void Process(CorePackData packData)
        {
            // One args object wraps the packet and is shared by every event raised for it.
            NetEventArgs mPackData = new NetEventArgs(packData);
            switch ((eCMDType)packData.subType)
            {
                case eCMDType.MSG_CMD_STATUS_RES:
                    // The cast requires objData to hold an RPInfo_t for this subtype; any other
                    // type throws InvalidCastException.
                    RPInfos = (RPInfo_t)packData.objData;
                    RPMp3file = RPInfos.Mp3file_T;
                    // The four events fire in this order with the same args, after RPInfos and
                    // RPMp3file are stored, so handlers on any of them read the new values.
                    EventHelper.RaiseNetEvent(StatusChanged, this, mPackData);     
                    EventHelper.RaiseNetEvent(GetStatused, this, mPackData);
                    EventHelper.RaiseNetEvent(SetStatused, this, mPackData);
                    EventHelper.RaiseNetEvent(GetFileList, this, mPackData);                                       
                    break;
                case eCMDType.MSG_CMD_PLAY_RES:
                case eCMDType.MSG_CMD_STOPPLAY_RES:
                case eCMDType.MSG_CMD_PLAYQUERY_RES:
                    // These responses change no stored state; a new status request is sent so that
                    // the MSG_CMD_STATUS_RES case refreshes RPInfos.
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_STATUS_REQ);
                    break;
                case eCMDType.MSG_CMD_SETPLAYNUM_RES:
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_STATUS_REQ);
                    break;
                case eCMDType.MSG_CMD_SETCURRENTTIME_RES:
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_STATUS_REQ);
                    // Set to true on every such response, whatever the packet holds.
                    IsCurrentTime = true;//定时/非定时播报
                    break;
                case eCMDType.MSG_CMD_GETUSBLIST_RES:
                    // The USB list is ignored unless the last stored status reports the disk
                    // online as 1, so a status response must have set RPInfos first.
                    if (RPInfos.UDiskOnline == 1)
                    {
                        RPUSBfile = null;
                        RPUSBfile = (tagUSBfile[])packData.objData;


                        foreach (tagUSBfile rp in RPUSBfile)
                        {
                            // Entries are merged by index, and the first one wins: an entry whose
                            // index is already listed is neither added nor replaced. For example,
                            // with indexes 0 and 1 listed, a packet holding 1 and 2 adds only 2,
                            // which brings the count to 3.
                            if (!RPUSBfileList.Exists(x => x.index == rp.index))
                            {
                                RPUSBfileList.Add(rp);
                            }
                        }

                        // Fires only when the merged count differs from the last count raised. For
                        // example, with FileCount 3 a merge that stays at 3 raises nothing, while
                        // one that reaches 4 raises SetFileList and stores 4.
                        if(FileCount!=RPUSBfileList.Count)
                        {
                            EventHelper.RaiseNetEvent(SetFileList, this, mPackData);

                            FileCount = RPUSBfileList.Count;
                        }

                    }
                    break;
            }
        }
    }
}
