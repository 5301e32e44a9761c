using System.Collections.Generic;

namespace Smart.WinUI.Configuration
{
    /// <summary>
    /// 语音跟踪配置文件: what VoiceForm exports to and imports from XML — the global tracking
    /// settings and one MicAndcmdConfig per microphone channel.
    /// </summary>
    public class CmdConfigs
    {
        public CmdConfigs()
        {
            MicAndCmdList = new List<MicAndcmdConfig>();
        }

        /// <summary>
        /// 设备型号名称
        /// </summary>
        public string Name { get; set; }
        public byte AutoTrace { get; set; }
        public byte DefaultChan { get; set; }
        public byte Delaytime { get; set; }
        public bool IsIndependent { get; set; }
        public ushort Retrytime { get; set; }
        public short Threshold { get; set; }
        public byte TurnDefaultMicTime { get; set; }
        public List<MicAndcmdConfig> MicAndCmdList { get; set; }
    }

    /// <summary>
    /// 一个麦克风的绑定、优先级、串口命令(十六进制文本)和云台设置; ChanNum and Priority are one-based.
    /// </summary>
    public class MicAndcmdConfig
    {
        public int ChanNum { get; set; }
        public ushort BindType { get; set; }
        public ushort Priority { get; set; }
        public string SerialCommand { get; set; }
        public byte SerialNo { get; set; }
        public byte PtzAddr { get; set; }
        public byte PtzPreset { get; set; }
        public byte PtzProtocol { get; set; }
        public byte PTZSerialNum { get; set; }
    }
}
