/*
 * Represents switching a wall panel to a numbered scene: ToParamStruct turns the panel IP, scene
 * index and reload mode into one Panel_Switch_t. IsSameType matches set or get params for the same
 * panel and scene. IsSameDev matches on the panel alone, so callers can tell an exact duplicate
 * from another scene on the same panel. Clone copies the panel reference, name, index, reload
 * mode, PrefixName and limits.
 */
using Smart.Basic.Shingle;
using System;
using ZenriLor;
using static ZenriLor.Protocal;

namespace Smart.Basic.Command
{
    public class PanelPresetSetParam : SetCommandParam
    {
        public WallPanel TargetPanel
        {
            get;
            set;
        }
        public string SceneName { get; set; }
        public byte SceneIndex { get; set; }
        public eReload Reload { get; set; }

        public PanelPresetSetParam(WallPanel targetPanel, string sceneName, byte sceceIndex, eReload reload)
            : base()
        {
            this.MsgType = eInfoType.MSG_SWITCH_PANEL_REQ;
            this.TargetPanel = targetPanel;
            this.SceneIndex = sceceIndex;
            this.SceneName = sceneName;
            this.Reload = reload;
        }

        protected PanelPresetSetParam(PanelPresetSetParam param)
            : this(param.TargetPanel, param.SceneName, param.SceneIndex, param.Reload)
        {
            this.PrefixName = param.PrefixName;
            this.Min = param.Min;
            this.Max = param.Max;
            this.Step = param.Step;
        }

        public override ValueType[] ToParamStruct()
        {
            Panel_Switch_t pst = new Panel_Switch_t();
            // The IPAddress.Address value is narrowed to 32 bits, which keeps the four IPv4
            // address bytes. TargetPanel and its PanelRepInfo must be set.
            pst.Target_IP = (UInt32)this.TargetPanel.PanelRepInfo.IP.Address;
            pst.Scene = this.SceneIndex;
            pst.Reload = this.Reload;
            return new ValueType[] { pst };
        }

        /// <summary>
        /// Both the panel IP and SceneIndex must agree, whether obj is a set or a get param. Any
        /// other type gives false.
        /// </summary>
        public override bool IsSameType(object obj)
        {
            if (obj is PanelPresetSetParam)
            {
                PanelPresetSetParam p = obj as PanelPresetSetParam;
                return p.TargetPanel.PanelRepInfo.IP.Equals(this.TargetPanel.PanelRepInfo.IP)
                    && p.SceneIndex == this.SceneIndex;
            }
            else if (obj is PanelPresetGetParam)
            {
                PanelPresetGetParam p = obj as PanelPresetGetParam;
                return p.TargetPanel.PanelRepInfo.IP.Equals(this.TargetPanel.PanelRepInfo.IP)
                     && p.SceneIndex == this.SceneIndex;
            }

            return false;
        }

        /// <summary>
        /// Ignores the scene index, so any preset set or get param aimed at the same panel IP
        /// counts.
        /// </summary>
        public bool IsSameDev(object obj)
        {
            if (obj is PanelPresetSetParam)
            {
                return (obj as PanelPresetSetParam).TargetPanel.PanelRepInfo.IP.Equals(this.TargetPanel.PanelRepInfo.IP);
            }
            else if (obj is PanelPresetGetParam)
            {
                return (obj as PanelPresetGetParam).TargetPanel.PanelRepInfo.IP.Equals(this.TargetPanel.PanelRepInfo.IP);
            }
            return false;
        }

        public override object Clone()
        {
            return new PanelPresetSetParam(this);
        }

        /// <summary>
        /// Shows the scene name here, not PrefixName.
        /// </summary>
        public override string ToString()
        {
            return this.SceneName;
        }
    }
}
