/*
 * Wraps one Cobranet channel record in observable values and keeps it in step with the device in
 * both directions. A local change to the bundle index or to any transmit channel rebuilds the
 * whole record and sends it to the current device. Before sending, each channel is clamped to the
 * range allowed for the record's type. A set reply relayed by CobranetManager is copied into the
 * matching record with sending suppressed, so it is not sent back. UnBind must be called when the
 * object is dropped, because the static SetCobranet event otherwise keeps it subscribed.
 */
using System;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
    public class CobranetInfo
    {
        
        private eCobranetType type;//cobranet类型
        public NotifyValue<ushort> Index = new NotifyValue<ushort>();
        public NotifyValue<ushort> BundleIndex = new NotifyValue<ushort>();
        public NotifyValue<Boolean> Status = new NotifyValue<bool>();
        public NotifyValue<byte>[] Chan_Tx;


        /// <summary>
        /// Cleared while a device reply is being applied; the change handler sends nothing while it
        /// is false.
        /// </summary>
        private bool IsSendDevice { get { return isSendDevice; } set { isSendDevice = value; } }
        private bool isSendDevice = true;

        public CobranetInfo(CobranetInfo_t infos)
        {
            

            this.type = infos.type;
            Index.Value = infos.Index;
            BundleIndex.max = 65535;
            BundleIndex.min = 0;
            BundleIndex.Value = infos.BundleIndex;
            Status.max = true;
            Status.min = false;
            Status.Value = Convert.ToBoolean(infos.LampStatus);
            Chan_Tx = new NotifyValue<byte>[infos.ChanText.Length];
            for (int i = 0; i < infos.ChanText.Length; ++i)
            {
                Chan_Tx[i] = new NotifyValue<byte>();
                Chan_Tx[i].max = 64;
                Chan_Tx[i].min = 0;
                Chan_Tx[i].Value = infos.ChanText[i];
                Chan_Tx[i].PropertyChanged += CobranetInfo_PropertyChanged;
                
            }
            CobranetManager.SetCobranet += CobranetManager_SetCobranet;
            BundleIndex.PropertyChanged += CobranetInfo_PropertyChanged;
        }

        private void CobranetManager_SetCobranet(object sender, NetEventArgs e)
        {
            IsSendDevice = false;
            CobranetInfo_t info = (CobranetInfo_t)e.obj;

            // Only the record whose Index matches the reply is updated, and info.ChanText must not
            // be longer than Chan_Tx.
            if (this.Index != null && info.Index == this.Index.Value)
            {
                BundleIndex.Value = info.BundleIndex;
                Status.Value = Convert.ToBoolean(info.LampStatus);
                for (int i = 0; i < info.ChanText.Length; i++)
                {
                    Chan_Tx[i].Value = info.ChanText[i];
                }
            }

            IsSendDevice = true;
        }


        /// <summary>
        /// Only BundleIndex and Chan_Tx changes are subscribed, so Status or Index changes never
        /// reach this handler.
        /// </summary>
        private void CobranetInfo_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (IsSendDevice && DevManager.CurrentDevice != null)
            {
                byte[] chan_tx = new byte[Chan_Tx.Length];
                for (int i = 0; i < Chan_Tx.Length; i++)
                {
                    CobranetInfo_chanTxValue(Chan_Tx[i]);
                    chan_tx[i] = Chan_Tx[i].Value;
                }
                CobranetInfo_t info = new CobranetInfo_t(type, this.Index.Value, Convert.ToUInt16(Status.Value), BundleIndex.Value, chan_tx);
                ZenriLor.Interface.SetCobranet(DevManager.CurrentDevice.IP, info);
            }
        }


        /// <summary>
        /// Receivers raise 1 to 32 up to 33 and leave 0 as is; transmitters cap at 32. For example,
        /// receiver 5 becomes 33 and transmitter 40 becomes 32, and the clamped value is written
        /// back into the observable value.
        /// </summary>
        private void CobranetInfo_chanTxValue(NotifyValue<byte> chan_Tx)
        {
            if(type == eCobranetType.Reciever)
            {
                if(chan_Tx.Value < 33 && chan_Tx.Value > 0)
                {
                    chan_Tx.Value = 33;
                }
            }
            else if (chan_Tx.Value > 32)
            {
                chan_Tx.Value = 32;
            }
        }

        public void UnBind()
        {
            if (Chan_Tx != null)
            {
                for (int i = 0; i < Chan_Tx.Length; i++)
                {
                    Chan_Tx[i].PropertyChanged -= CobranetInfo_PropertyChanged; ;
                }
            }
            CobranetManager.SetCobranet -= CobranetManager_SetCobranet;
            if (BundleIndex != null)
            {
                BundleIndex.PropertyChanged -= CobranetInfo_PropertyChanged; ;
            }
        }
       

    }
}
