/*
 * Describes one software version's module set, each property stored as an XML attribute: the
 * version name, input and output channel counts, one flag per optional processing or network
 * feature, the topology and flow names, and a topology type. ModuleConfig picks one of these by
 * VersionName and TopoType and uses Equals to decide whether a newly assigned entry counts as a
 * change.
 */
using System.Xml.Serialization;

namespace Smart.Basic.Configuration
{
    /// <summary>
    /// 模块集合信息
    /// </summary>
    public class VersionModuleInfo
    {
        /// <summary>
        /// 版本名称
        /// </summary>
        [XmlAttribute]
        public string VersionName { get; set; }
        /// <summary>
        /// 输入通道数量
        /// </summary>
        [XmlAttribute]
        public uint InChnnNum { get; set; }
        /// <summary>
        /// 输出通道数量
        /// </summary>
        [XmlAttribute]
        public uint OutChnnNum { get; set; }
        /// <summary>
        /// 自动混音（0本版1远端版）
        /// </summary>
        [XmlAttribute]
        public bool IsHaveAutoMixer { get; set; }
        /// <summary>
        /// 音质增强
        /// </summary>
        [XmlAttribute]
        public bool IsHaveTiny { get; set; }
        /// <summary>
        /// 压限器
        /// </summary>
        [XmlAttribute]
        public bool IsHaveDuckSPL { get; set; }
        /// <summary>
        /// 自动增益
        /// </summary>
        [XmlAttribute]
        public bool IsHaveAFC { get; set; }
        /// <summary>
        /// 回声消除
        /// </summary>
        [XmlAttribute]
        public bool IsHaveAEC { get; set; }
        /// <summary>
        /// 噪声过滤
        /// </summary>
        [XmlAttribute]
        public bool IsHaveANS { get; set; }
        /// <summary>
        /// 电话混合
        /// </summary>
        [XmlAttribute]
        public bool IsHaveTel { get; set; }
        /// <summary>
        /// 扩展
        /// </summary>
        [XmlAttribute]
        public bool IsEX { get; set; }
        /// <summary>
        /// 全新ex
        /// </summary>
        [XmlAttribute]
        public bool IsNewEX { get; set; }
        /// <summary>
        /// CobraNet
        /// </summary>
        [XmlAttribute]
        public bool IsCobranet { get; set; }
        /// <summary>
        /// 自动跑带
        /// </summary>
        [XmlAttribute]
        public bool IsHaveCA { get; set; }
        /// <summary>
        /// Dante
        /// </summary>
        [XmlAttribute]
        public bool IsDante { get; set; }
        /// <summary>
        /// 级联
        /// </summary>
        [XmlAttribute]
        public bool IsHaveSlave { get; set; }
        /// <summary>
        /// AES67
        /// </summary>
        [XmlAttribute]
        public bool IsHaveAES { get; set; }
        /// <summary>
        /// 会议摘要
        /// </summary>
        [XmlAttribute]
        public bool IsSpeech { get; set; }
        /// <summary>
        /// 扩展卡
        /// </summary>
        [XmlAttribute]
        public bool I2SEx { get; set; }
        /// <summary>
        /// USB
        /// </summary>
        [XmlAttribute]
        public bool IsHaveUSB { get; set; }
        /// <summary>
        /// Topo层级
        /// </summary>
        [XmlAttribute]
        public string TopoName { get; set; }
        /// <summary>
        /// Flow连接方式
        /// </summary>
        [XmlAttribute]
        public string FlowName { get; set; }

        /// <summary>
        /// TopoType is matched together with VersionName in ModuleConfig's lookup, and a fallback
        /// selection copies it back into ModuleConfig.TopoType.
        /// </summary>
        [XmlAttribute]
        public int TopoType
        {
            get;
            set;
        }

        /// <summary>
        /// 重写相等比较方法
        /// </summary>
        /// <param name="obj">比较对象</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Only an object of exactly this type can be equal; a derived type or null gives
            // false.
            if (obj != null && obj.GetType() == typeof(VersionModuleInfo))
            {
                var b = obj as VersionModuleInfo;

                // VersionName is compared case-sensitively here, while ModuleConfig's lookup
                // ignores case. IsHaveTiny, IsHaveCA, IsHaveSlave, IsHaveAES, IsHaveUSB, TopoName
                // and FlowName are not compared, so two entries with the same name, counts and
                // compared flags but a different IsHaveUSB are equal, and assigning one over the
                // other to ModuleConfig.ModuleInfo raises no SoftVersionChanged.
                return this.VersionName == b.VersionName &&
                    this.InChnnNum == b.InChnnNum &&
                    this.OutChnnNum == b.OutChnnNum &&
                    this.IsHaveAEC == b.IsHaveAEC &&
                    this.IsHaveAFC == b.IsHaveAFC &&
                    this.IsHaveANS == b.IsHaveANS &&
                    this.IsCobranet == b.IsCobranet &&
                    this.IsHaveAutoMixer == b.IsHaveAutoMixer &&
                    this.IsHaveDuckSPL == b.IsHaveDuckSPL &&
                    this.IsHaveTel == b.IsHaveTel &&
                    this.IsEX == b.IsEX &&
                    this.I2SEx == b.I2SEx &&
                    this.IsDante == b.IsDante &&
                    this.IsSpeech == b.IsSpeech &&
                    this.IsNewEX == b.IsNewEX &&
                    this.TopoType == b.TopoType;
            }

            return false;
        }
    }
}
