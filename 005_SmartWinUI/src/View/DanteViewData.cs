/*
 * Holds name, transmit, receive and device data for a view in fixed 32-slot arrays of NotifyValue,
 * with separate count fields; it is a plain class outside the paste/clone ViewData family.
 */
using Smart.Basic;

namespace Smart.WinUI.View
{
    public class DanteViewData
    {
        public NotifyValue<string> Name = new NotifyValue<string>();
        public NotifyValue<int> TXNum = new NotifyValue<int>();
        public NotifyValue<string>[] TxName = new NotifyValue<string>[32];
        public NotifyValue<string>[] TxRouter = new NotifyValue<string>[32];
        public NotifyValue<int> DeviceNum = new NotifyValue<int>();
        public NotifyValue<int> DeviceIndex = new NotifyValue<int>();
        public NotifyValue<string>[] DeviceName = new NotifyValue<string>[32];
        public NotifyValue<int> RXNum = new NotifyValue<int>();
        public NotifyValue<string>[] RxName = new NotifyValue<string>[32];
        public NotifyValue<int> SendTxNum = new NotifyValue<int>();
        public NotifyValue<string>[] SendTxName = new NotifyValue<string>[32];
        public NotifyValue<int>[] RxRouter = new NotifyValue<int>[32];
        /// <summary>
        /// The constructor fills every slot of all six arrays, so no element is null; the count
        /// fields such as TXNum and RXNum are not tied to the array length, which stays 32.
        /// </summary>
        public DanteViewData()
        {
            for (int i = 0; i < 32; i++)
            {
                TxName[i] = new NotifyValue<string>();
                TxRouter[i] = new NotifyValue<string>();
                DeviceName[i] = new NotifyValue<string>();
                RxName[i] = new NotifyValue<string>();
                SendTxName[i] = new NotifyValue<string>();
                RxRouter[i] = new NotifyValue<int>();

            }
        }
    }
}
