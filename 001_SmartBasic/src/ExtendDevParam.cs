/*
 * Holds one device's cascade configuration as observable fields and keeps it in two-way step with
 * the device. A get or set reply arriving through Process decodes a CASInfo_t into ExtendData with
 * IsDevNotify raised, then raises GetCASEXevent or SetCASEXevent. When a field changes while
 * IsDevNotify is false, the whole configuration is packed back into a CASInfo_t and sent as a set
 * request, as long as the device is connected. ExtendDevData does the conversion: the device's
 * 0-based id and packed channel numbers become 1-based device and channel indexes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ZenriLor;
using static ZenriLor.SubDevice;
using static ZenriLor.Protocal;

namespace Smart.Basic
{
    public class ExtendDevParam : BaseDeviceParam
    {
        #region 变量定义
        /// <summary>
        /// 级联设备数据
        /// </summary>
        public ExtendDevData ExtendData;

        /// <summary>
        /// Suppression flag: while true, field changes are not sent to the device. Set it around
        /// any bulk update that comes from the device or from defaults.
        /// </summary>
        public bool IsDevNotify;

        /// <summary>
        /// 级联使能
        /// </summary>
        public NotifyValue<bool> IsDevEnable;

        /// <summary>
        /// Raised after a get or set reply has been decoded into ExtendData, while IsDevNotify is
        /// still true.
        /// </summary>
        public event EventHandler<NetEventArgs> GetCASEXevent;
        public event EventHandler<NetEventArgs> SetCASEXevent;
        #endregion

        #region 方法
        public ExtendDevParam()
        {
            ExtendData = new ExtendDevData();
            IsDevEnable = new NotifyValue<bool>();
            // Starts suppressed, so a new instance sends nothing until something clears the flag.
            IsDevNotify = true;

            BindEvent();
        }

        private void BindEvent()
        {
            ExtendData.id.PropertyChanged += new PropertyChangedEventHandler(ExtendData_PropertyChanged);
            ExtendData.isMaster.PropertyChanged += new PropertyChangedEventHandler(ExtendData_PropertyChanged);

            // Subscribes id, isMaster and all 16 DevIndex and ChanIndex entries; tdmStatus and
            // extStatus are not subscribed, so changing them alone sends nothing.
            for (int i = 0; i < 16; i++)
            {
                ExtendData.ChanIndex[i].PropertyChanged += new PropertyChangedEventHandler(ExtendData_PropertyChanged);
                ExtendData.DevIndex[i].PropertyChanged += new PropertyChangedEventHandler(ExtendData_PropertyChanged);
            }
        }

        /// <summary>
        /// Copies this object's state into parm: the IsDevEnable object is assigned (not its
        /// value), the notify flag is set to true, and the ExtendData values are copied one by one.
        /// </summary>
        public void Copy(ExtendDevParam parm)
        {
            IsDevNotify = true;
            // This object's flag is set true just before, so parm.IsDevNotify is always left true;
            // callers clear it afterwards.
            parm.IsDevEnable = IsDevEnable;
            parm.IsDevNotify = IsDevNotify;
            ExtendData.DataCopy(parm.ExtendData);
            IsDevNotify = false;
        }

        void ExtendData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A single field edit resends the full configuration, because a CASInfo_t carries
            // every field together.
            if (IsDevNotify == false)
            {
                //计算盒子id
                CASInfo_t curCasInfo = new CASInfo_t();
                ExtendData.FillCASInfo(ref curCasInfo);

                //写入设备
                SetExtendDevInfo(curCasInfo);
            }
        }

        public void GetExtendDevInfo()
        {
            // With no connection, get and set requests are silently dropped.
            if (DevManager.ConnState == true)
            {
                Interface.GetCASInfo(DevManager.CurrentDevice.IP);
            }
        }

        public void SetExtendDevInfo(CASInfo_t Transimitterinfos)
        {
            if (DevManager.ConnState == true)
            {
                Interface.SetCASInfo(DevManager.CurrentDevice.IP, Transimitterinfos);
            }
        }
        #endregion

        #region LwipProcess 处理

        public override void Process(CorePackData packData)
        {
            NetEventArgs e = new NetEventArgs(packData);
            switch (packData.messageType)
            {
                case eInfoType.MSG_CASEX_GET_RES:
                    // Convert.ToBoolean turns a nonzero tag into true and zero into false.
                    IsDevEnable.Value = Convert.ToBoolean(e.msg_tag);

                    // Suppressed so that loading the reply does not trigger a set request back to
                    // the device.
                    IsDevNotify = true;
                    ExtendData.FillParam((CASInfo_t)e.obj);
                    EventHelper.RaiseNetEvent(GetCASEXevent, this, e);
                    Console.WriteLine("新级联配置消息回复!");
                    IsDevNotify = false;
                    break;
                case eInfoType.MSG_CASEX_SET_RES:
                    // A set reply also carries the stored configuration, so the local fields are
                    // refreshed from it the same way as a get reply.
                    IsDevNotify = true;
                    ExtendData.FillParam((CASInfo_t)e.obj);
                    EventHelper.RaiseNetEvent(SetCASEXevent, this, e);
                    IsDevNotify = false;
                    break;
                default:
                    break;
            }
        }

        #endregion
    }

    /// <summary>
    /// Cascade settings in 1-based form: id 1–8, isMaster 0–1, and 16 routing slots, each naming a
    /// source device 1–8 and channel 1–16.
    /// </summary>
    public class ExtendDevData
    {
        public NotifyValue<byte> id = new NotifyValue<byte>();
        public NotifyValue<byte> isMaster = new NotifyValue<byte>();
        /// <summary>
        /// Arrays hold 16 entries, each created in the constructor; other methods index them 0..15.
        /// </summary>
        public NotifyValue<byte>[] DevIndex = new NotifyValue<byte>[16];
        public NotifyValue<byte> tdmStatus = new NotifyValue<byte>();
        public NotifyValue<byte> extStatus = new NotifyValue<byte>();
        public NotifyValue<byte>[] ChanIndex = new NotifyValue<byte>[16];

        public ExtendDevData()
        {
            //默认ID为上
            id.Value = 1;
            id.Max = 8;
            id.Min = 1;
            //默认为Slave
            isMaster.Value = 0;
            isMaster.Max = 1;
            isMaster.Min = 0;

            tdmStatus.Value = 0;
            tdmStatus.Max = 255;
            tdmStatus.Min = 0;

            extStatus.Value = 0;
            extStatus.Max = 255;
            extStatus.Min = 0;

            //DevIndex ChanIndex默认16个1
            for (int i = 0; i < 16; i++)
            {
                DevIndex[i] = new NotifyValue<byte>();
                DevIndex[i].Max = 8;
                DevIndex[i].Min = 1;
                DevIndex[i].Value = 1;

                ChanIndex[i] = new NotifyValue<byte>();
                ChanIndex[i].Max = 16;
                ChanIndex[i].Min = 1;
                ChanIndex[i].Value = 1; 
            }
        }

        /// <summary>
        /// Resets the values to the constructor defaults while keeping the same NotifyValue
        /// objects, so handlers attached by BindEvent stay attached.
        /// </summary>
        public void InitParam()
        {
            //默认ID为上
            id.Value = 1;
            //默认为Slave
            isMaster.Value = 0;

            tdmStatus.Value = 0;

            extStatus.Value = 0;

            //DevIndex ChanIndex默认16个1
            for (int i = 0; i < 16; i++)
            {
                DevIndex[i].Value = 1;

                ChanIndex[i].Value = 1; 
            }
        }

        /// <summary>
        /// Copies values into the target's existing objects, which fires the target's change
        /// handlers; the caller must raise the target's IsDevNotify first.
        /// </summary>
        public void DataCopy(ExtendDevData data)
        {
            data.id.Value = id.Value;
            data.isMaster.Value = isMaster.Value;
            data.tdmStatus.Value = tdmStatus.Value;
            data.extStatus.Value = extStatus.Value;

            for (int i = 0; i < 16; i++)
            {
                data.DevIndex[i].Value = DevIndex[i].Value;
                data.ChanIndex[i].Value = ChanIndex[i].Value;
            }
        }

        public void FillParam(CASInfo_t casInfo)
        {
            // Device ids are 0-based and local ids 1-based, for example ID 0 becomes 1.
            id.Value = (byte)(casInfo.ID + 1);
            isMaster.Value = casInfo.IsMaster;
            tdmStatus.Value = casInfo.TdmStatus;
            extStatus.Value = casInfo.ExtStatus;
            for (int i = 0; i < 16; i++)
            {
                // Each ChannelNo packs device and channel as device*16 + channel, both 0-based.
                // For example 35 gives DevIndex 35/16+1 = 3 and ChanIndex 35%16+1 = 4.
                DevIndex[i].Value = Convert.ToByte(casInfo.ChannelNo[i] / 16 + 1);

                ChanIndex[i].Value =  Convert.ToByte(casInfo.ChannelNo[i] % 16 + 1); 

            }
        }

        public void FillCASInfo(ref CASInfo_t info)
        {
            List<byte> vList = new List<byte>();
            for (int i = 0; i < 16; i++)
            {
                // Reverses FillParam: DevIndex 3 and ChanIndex 4 give (3-1)*16 + (4-1) = 35.
                // Within the declared ranges the result is 0..127, so it fits a byte.
                int index = (DevIndex[i].Value - 1) * 16;
                int chan = ChanIndex[i].Value - 1;

                vList.Add((byte)(index + chan));
            }

            // The id goes back to 0-based. Fields not held locally are passed as 0.
            info = new CASInfo_t((byte)(this.id.Value - 1), this.isMaster.Value, 0, vList, this.tdmStatus.Value, this.extStatus.Value, 0, 0);
        }
    }
}
