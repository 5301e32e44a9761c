namespace Smart.Basic.Configuration
{
    /// <summary>
    /// 属性键值
    /// </summary>
    public class PropertyValue
    {
        /// <summary>
        /// 空构造函数
        /// </summary>
        public PropertyValue()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PropertyValue(string name,string value)
        {
            // Both values are stored as given; a null name or value is kept and ends up as an
            // absent XML attribute when serialized.
            Name = name;
            Value = value;
        }

        /// <summary>
        /// 键
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string Name { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string Value { get; set; }
    }
}
