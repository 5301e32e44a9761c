/*
 * Defines the XML-serializable layout of the channel and group views. The root holds a Version and
 * a list of ChanViewMain containers, and each container holds ChanViewDetail entries.
 * ChanViewDetail keeps the channel numbers in two forms that stay in step: a comma-separated
 * string that is serialized, and an int array that XML ignores. Its setters raise their change
 * event only when the value differs. Setting ChanIndex on a grouped entry can flip IsVisible,
 * which raises both IsVisibleChanged and ResetViewChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using Smart.WinUI.Service;
using Smart.WinUI.View;

namespace Smart.WinUI.Configuration
{
    /// <summary>
    /// Any value other than None lets the ChanIndex setter show or hide the entry automatically.
    /// </summary>
    public enum GroupType
    {
        None,
        Group,
        Gaining,
        DCA
    }
  

    [Serializable]
    public class InpOutpGroupConfigInfo
    {
        [XmlAttribute(AttributeName = "Version")]
        public string Version { get; set; }

        /// <summary>
        /// 所有界面
        /// </summary>
        [XmlElement(ElementName = "ChanView")]
        public List<ChanViewMain> ChanViewList { get; set; }
    }

    [Serializable]
    public class ChanViewMain
    {
        /// <summary>
        /// Starts false, so a container is hidden until IsVisible is set true.
        /// </summary>
        private bool isVisible;
        

        public event PropertyChangedEventHandler IsVisibleChanged;     


        /// <summary>
        /// 界面类型，输入输出界面
        /// </summary>
        [XmlAttribute(AttributeName = "ContainType")]
        public ContainerType ContainType { get; set; }

        [XmlAttribute]
        public bool IsVisible
        {
            get { return isVisible; }
            set 
            { 
                if (isVisible != value)
                {
                    isVisible = value;
                    if (this.IsVisibleChanged != null)
                    {
                        this.IsVisibleChanged(this, new PropertyChangedEventArgs("IsVisible"));
                    }
                }
            }
        }


        /// <summary>
        /// 具体的输入输出通道或组
        /// </summary>
        [XmlElement(ElementName = "Detail")]
        public List<ChanViewDetail> ChanViewDetailList { get; set; }
    }

    /// <summary>
    /// One channel, group or DCA entry in a view. Index is zero-based, and ChanOrGroupIndex
    /// presents it one-based.
    /// </summary>
    [Serializable]
    public class ChanViewDetail
    {
        private int index;
        private string chanOrGroupName;
        /// <summary>
        /// 通道或者组的界面名称
        /// </summary>
        [XmlAttribute]
        public string ChanOrGroupName
        {
            get
            {
                return chanOrGroupName;
            }
            set
            {
                if (chanOrGroupName != value)
                {
                    // A null name is stored as an empty string. Before any set, the field is null,
                    // so the getter can return null.
                    if (value == null)
                    {
                        chanOrGroupName = "";
                    }
                    else
                    {
                        chanOrGroupName = value;
                    }
                    if (this.ChanOrGroupNameChanged != null)
                    {
                        this.ChanOrGroupNameChanged(this, new PropertyChangedEventArgs("ChanOrGroupName"));
                    }
                }
            }
        }
        /// <summary>
        /// 通道或组界面(1,2,3,4...)
        /// </summary>
        [XmlAttribute(AttributeName = "ChanViewType")]
        public ViewType ChanViewType { get; set; }

        
        /// <summary>
        /// 通道或组类型有：Group, Gaining, DCA
        /// </summary>
        [XmlAttribute]
        public GroupType ChanGroupType { get; set; }

        private bool isVisible;
        /// <summary>
        /// 是不是需要界面上显示
        /// </summary>
        [XmlAttribute]
        public bool IsVisible
        {
            get { return isVisible; }
            set 
            {
                if (isVisible != value)
                {
                    isVisible = value;
                    if (this.IsVisibleChanged != null)
                    {
                        this.IsVisibleChanged(this, new PropertyChangedEventArgs("IsVisible"));
                    }
                    // Both events carry the name "IsVisible". ResetViewChanged is raised only from
                    // this setter.
                    if (this.ResetViewChanged != null)
                    {
                        this.ResetViewChanged(this, new PropertyChangedEventArgs("IsVisible"));
                    }
                }
            }
        }

        /// <summary>
        /// Starts empty, so the string and the empty chanIndex array agree on a new instance.
        /// </summary>
        private string chanIndexes = "";
        /// <summary>
        /// 对应通道或者组编号
        /// </summary>
        [XmlAttribute(AttributeName = "ChanIndex")]
        public string ChanIndexstr
        {
            get
            {
                return chanIndexes;
            }
            set
            {
                if (chanIndexes != value)
                {
                    chanIndexes = value;
                    // The value must be non-null, because Split is called on it. Empty pieces are
                    // dropped, and any piece that is not an integer makes Convert.ToInt32 throw
                    // FormatException. For example, "3,,5" gives [3,5].
                    string[] tempArray = chanIndexes.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // This goes through the ChanIndex setter. That setter rewrites chanIndexes in
                    // normalized form ("3,,5" becomes "3,5"), may change IsVisible, and raises
                    // ChanIndexChanged before ChanIndexstrChanged is raised below.
                    this.ChanIndex = (from i in tempArray
                                      select Convert.ToInt32(i)).ToArray();

                    if (this.ChanIndexstrChanged != null)
                    {
                        this.ChanIndexstrChanged(this, new PropertyChangedEventArgs("ChanIndexstr"));
                    }

                }
            }
        }


        private int[] chanIndex = new int[] { };
        /// <summary>
        /// 对应通道或者组编号
        /// </summary>
        [XmlIgnore]
        public int[] ChanIndex
        {
            get { return chanIndex; }
            set 
            {
                // This compares references. A new array with the same contents still counts as a
                // change, while editing the current array in place raises nothing.
                if (chanIndex != value)
                {
                    // For a grouped entry, a null or empty array hides it, and going from empty to
                    // non-empty shows it. Going from [1] to [2,3] leaves visibility as it was.
                    if (this.ChanGroupType != GroupType.None)
                    {
                        if (value == null || value.Length == 0)
                        {
                            this.IsVisible = false;
                        }
                        else if (value != null && this.chanIndex.Length == 0 && value.Length != 0)
                        {
                            this.IsVisible = true;
                        }
                    }
                    // A null value is stored as an empty array, so chanIndex is never null after a
                    // set.
                    chanIndex = value ?? new int[] { };
                    // Rebuilds the string from the array. For example, [2,7] becomes "2,7" and []
                    // becomes "". The string is assigned to the field directly, so
                    // ChanIndexstrChanged is not raised from here.
                    this.chanIndexes = "";
                    for (int i = 0; i < this.chanIndex.Length; i++)
                    {
                        if (i == 0)
                        {
                            this.chanIndexes = this.chanIndex[i].ToString().Trim();
                        }
                        else
                        {
                            this.chanIndexes = this.chanIndexes + "," + this.chanIndex[i].ToString().Trim();
                        }
                    }
                    if (this.ChanIndexChanged != null)
                    {
                        this.ChanIndexChanged(this, new PropertyChangedEventArgs("ChanIndex"));
                    }
                }
            }
        }


        [XmlAttribute]
        public int Index
        {
            get { return index; }
            set
            {
                if (index != value)
                {
                    index = value;
                    if (this.IndexChanged != null)
                    {
                        this.IndexChanged(this, new PropertyChangedEventArgs("Index"));
                    }
                }
            }
        }
        /// <summary>
        /// 对应通道或者组编号
        /// </summary>
        [XmlIgnore]
        public int ChanOrGroupIndex
        {
            // Converts Index to one-based: Index 0 gives 1.
            get { return index + 1; }
        }

        private int id;
        [XmlAttribute]
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                if (id != value)
                {
                    id = value;
                }
            }
        }
        /// <summary>
        /// Not serialized and raises no event. Its value lives only in memory.
        /// </summary>
        private string chanIndexDetail = "";
        /// <summary>
        /// 对应当前对话框中的组中通道编号
        /// </summary>
        [XmlIgnore]
        public string ChanIndexDetail
        {
            get { return chanIndexDetail; }
            set 
            { 
                if (chanIndexDetail != value)
                {
                    chanIndexDetail = value;
                }
            }
        }
        /// <summary>
        /// These events are raised only when the setter sees a different value. IndexChanged,
        /// ChanIndexChanged and ChanIndexstrChanged have no subscribers inside this type.
        /// </summary>
        public event PropertyChangedEventHandler ChanOrGroupNameChanged;
        public event PropertyChangedEventHandler IsVisibleChanged;
        public event PropertyChangedEventHandler IndexChanged;
        public event PropertyChangedEventHandler ChanIndexChanged;
        public event PropertyChangedEventHandler ChanIndexstrChanged;
        public event PropertyChangedEventHandler ResetViewChanged;
    }

   
}
