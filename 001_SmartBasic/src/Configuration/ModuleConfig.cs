/*
 * Keeps the selected software version and topology type, resolves them to an entry of VersionCfgs
 * on the first read of ModuleInfo, and on assignment writes both values back and raises
 * SoftVersionChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Smart.Basic.Configuration
{
    public class ModuleConfig
    {
        VersionModuleInfo currentModuleInfo;

        public event EventHandler SoftVersionChanged;

        /// <summary>
        /// 当前软件版本
        /// </summary>
        public string SoftVersion { get; set; }

        public int TopoType
        {
            get;
            set;
        }

        /// <summary>
        /// 版本模块集合信息
        /// </summary>

        [XmlIgnore]
        public VersionModuleInfo ModuleInfo
        {
            get
            {
                if (currentModuleInfo == null)
                {
                    // The version name is matched ignoring case and TopoType must be equal; the
                    // result is cached, so later changes to SoftVersion or TopoType alone do not
                    // change it.
                    currentModuleInfo = VersionCfgs.FirstOrDefault(v => String.Compare(v.VersionName, SoftVersion, true) == 0 && v.TopoType == TopoType);

                    if (currentModuleInfo == null)
                    {
                        // With no match the first entry is used and both values are rewritten to
                        // it, without raising the event; an empty VersionCfgs throws here.
                        currentModuleInfo = VersionCfgs[0];
                        SoftVersion = currentModuleInfo.VersionName;
                        TopoType = currentModuleInfo.TopoType;
                    }
                }
                return currentModuleInfo;
            }
            set
            {
                // Assigning an entry equal by VersionModuleInfo.Equals raises no event; null sets
                // SoftVersion to an empty string and TopoType to 0.
                if (!Equals(currentModuleInfo, value))
                {
                    currentModuleInfo = value;
                    SoftVersion = currentModuleInfo == null ? String.Empty : currentModuleInfo.VersionName;
                    TopoType = currentModuleInfo == null ? 0 : currentModuleInfo.TopoType;
                    EventHelper.RaiseNetEvent(SoftVersionChanged, this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// 模块集合
        /// </summary>
        public List<VersionModuleInfo> VersionCfgs { get; set; }

    }
}
