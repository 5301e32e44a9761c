/*
 * Describes one DSP entry from the DSP XML lists. Name, type and compile type are XML attributes.
 * Two comma-separated index strings are parsed into integer arrays as soon as XmlSerializer sets
 * them. Custom properties are stored under a Propertys element.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Smart.Basic.Configuration
{

    public class DspConfig
    {
        [XmlAttribute]
        public string DspName { get; set; }

        [XmlAttribute]
        public string DspType { get; set; }

        [XmlAttribute]
        public int CompileType { get; set; }


        [XmlAttribute]
        public string CompileIndexs
        {
            get { return compileIndexs; }
            // Parsing happens in the setter, so CompileIndex is ready as soon as the attribute is
            // read. Empty entries are skipped, so "1,,3" gives [1, 3]. A non-numeric entry throws
            // FormatException. If the attribute is absent, CompileIndex stays null.
            set
            {
                compileIndexs = value;
                string[] vs = compileIndexs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                CompileIndex = vs.Select(i => Convert.ToInt32(i)).ToArray();
            }
        }
        private string compileIndexs;


        [XmlIgnore]
        public int[] CompileIndex { get; private set; }


        [XmlAttribute]
        public string InNums
        {
            get { return inNums; }
            // Parsed the same way into InNum, so "2,4" gives [2, 4].
            set
            {
                inNums = value;
                string[] vs = inNums.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                InNum = vs.Select(i => Convert.ToInt32(i)).ToArray();
            }
        }
        private string inNums;

        [XmlIgnore]
        public int[] InNum { get; private set; }

        [XmlArray("Propertys")]
        public List<PropertyValue> CustomPropertys { get; set; }
    }
}
