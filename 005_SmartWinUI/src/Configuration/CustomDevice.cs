using System.Collections.Generic;
using System.Xml.Serialization;

namespace Smart.WinUI.Configuration
{
    /// <summary>
    /// 自定义设备列表 (CustomDevice.xml): whether DevForm shows the list, and the saved name/IP pairs
    /// that DevForm and CustomDevForm add, modify and remove.
    /// </summary>
    public class CustomDevice
    {
        public CustomDevice()
        {
            DeviceAddresses = new DeviceAddresses();
        }

        /// <summary>
        /// 是否显示自定义设备
        /// </summary>
        public bool ShowCustomDevice { get; set; }

        public DeviceAddresses DeviceAddresses { get; set; }
    }

    public class DeviceAddresses
    {
        public DeviceAddresses()
        {
            DevIPList = new List<DeviceIP>();
        }

        [XmlElement("DeviceIP")]
        public List<DeviceIP> DevIPList { get; set; }
    }

    /// <summary>
    /// 一个自定义设备: 名称与IP
    /// </summary>
    public class DeviceIP
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string IP { get; set; }
    }
}
