/*
 * Describes feedback for a key that recalls a scene on a wall panel: it keeps the target panel,
 * the scene number and name, and the two LED states, and ToParamStruct packs the panel's IP
 * address and the scene number into one Panel_DownCommand_t with MSG_SWITCH_PANEL_RES. ToString
 * returns SceneName, which Command.ToString shows after the preset action text.
 */
using Smart.Basic.DspParams;
using Smart.Basic.Shingle;
using ZenriLor;
using static ZenriLor.ParmControl;
using static ZenriLor.Protocal;

namespace Smart.Basic.Command
{
    /// <summary>
    /// 调用面板情景预设命令参数
    /// </summary>
    public class PanelPresetGetParam : GetCommandParam
    {
        public WallPanel TargetPanel
        {
            get;
            set;
        }

        public byte SceneIndex
        {
            get;
            set;
        }

        public string SceneName
        {
            get;
            set;
        }

        /// <summary>构造函数
        /// 
        /// </summary>
        /// <param name="targetPanel">目标面板</param>
        /// <param name="sceneName">情景名称</param>
        /// <param name="sceneIndex">情景序号</param>
        /// <param name="onColor">高电平颜色</param>
        /// <param name="offColor">低电平颜色</param>
        public PanelPresetGetParam(WallPanel targetPanel, string sceneName, byte sceneIndex, LedStatus onColor, LedStatus offColor)
        {
            this.MsgType = eInfoType.MSG_SWITCH_PANEL_RES;
            this.TargetPanel = targetPanel;
            this.SceneIndex = sceneIndex;
            this.SceneName = sceneName;

            OnColor = onColor;
            OffColor = offColor;
        }

        /// <summary> 带参构造函数
        /// 
        /// </summary>
        /// <param name="param"></param>
        protected PanelPresetGetParam(PanelPresetGetParam param)
            : this(param.TargetPanel, param.SceneName, param.SceneIndex, param.OnColor, param.OffColor)
        {
            // The clone refers to the same WallPanel object as its source.
            this.PrefixName = param.PrefixName;
        }

        /// <summary> 转换为命令的参数部分
        /// 
        /// </summary>
        /// <returns></returns>
        public override System.ValueType[] ToParamStruct()
        {
            //命令结构体
            Panel_DownCommand_t param = new Panel_DownCommand_t();

            Panel_Switch_t value = new Panel_Switch_t();


            // TargetPanel must be set; its current report info supplies the address placed in the
            // packet.
            Panel_RepInfo_t repInfo = TargetPanel.PanelRepInfo;
            // IPAddress.Address is a long; the cast keeps its low 32 bits, which hold an IPv4
            // address.
            value.Target_IP = (uint)repInfo.IP.Address;
            value.Scene = SceneIndex;

            param.LedParam = new LedAlgoParam_t
            {
                On = OnColor,
                Off = OffColor
            };
            param.Value = ZenriLor.DataPack.ToBytes(value);
            //参数赋值
            param.Algo = Algorithm.Equal;
            // The value is a single byte at offset 0 with no parameter bytes before it; Algo is
            // set from Algorithm.Equal, not from the Algo field.
            param.ValueLen = 1;
            param.ValueOffset = 0;
            param.ParamLen = 0;
            param.ValueType = TypeEnum.Byte;

            //命令集合
            return new System.ValueType[1] { param};
        }

        /// <summary>深拷贝方法
        /// 
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new PanelPresetGetParam(this);
        }

        public override string ToString()
        {
            return SceneName;
        }
    }
}
