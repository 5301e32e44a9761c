/*
 * Describes one DSP entry read from XML: name, type and compile type are XML attributes, extra
 * name/value properties sit in a list, and two comma-separated attribute strings are parsed into
 * integer arrays when set.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;

namespace CenControl.Common
{
    public class DspConfig
    {
        private string compileIndexs;
        [XmlAttribute]
        public string DspName { get; set; }

        [XmlAttribute]
        public string DspType { get; set; }

        [XmlAttribute]
        public int CompileType { get; set; }

        [XmlAttribute]
        public string CompileIndexs
        {
            get
            {
                return compileIndexs;
            }
            set
            {
                compileIndexs = value;
                // Empty pieces are dropped, so "1,,3" gives [1, 3]; a non-numeric piece makes
                // Convert.ToInt32 throw, and if the attribute is absent from the XML, CompileIndex
                // stays null.
                var splits = compileIndexs.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                CompileIndex = splits.Select(i => Convert.ToInt32(i)).ToArray();
            }
        }

        private string inNums;
        [XmlAttribute]
        public string InNums
        {
            get
            {
                return inNums;
            }
            set
            {
                inNums = value;
                var splits = inNums.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // Parsed the same way as CompileIndexs: "2,4" gives InNum [2, 4].
                InNum = splits.Select(i => Convert.ToInt32(i)).ToArray();
            }
        }

        [XmlIgnore]
        public int[] CompileIndex { get; private set; }

        [XmlIgnore]
        public int[] InNum { get; private set; }

        /// <summary>
        /// Items are written inside a Propertys element.
        /// </summary>
        [XmlArray("Propertys")]
        public List<PropertyValue> CustomPropertys { get; set; }
    }

    public class PropertyValue
    {
        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create items on load.
        /// </summary>
        public PropertyValue()
        {
        }

        public PropertyValue(string name, string value)
        {
            Name = name;
            Value = value;
        }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Value { get; set; }
    }
}
