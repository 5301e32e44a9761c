namespace ZenriLor
{ 
    /// <summary>
     /// 智能日志处理
     /// </summary>
    public enum SmartLogLevel
    {
        /// <summary>
        /// 日志等级：提示
        /// </summary>
        Log_Information,
        /// <summary>
        /// 日志等级：调试
        /// </summary>
        Log_Debug,
        /// <summary>
        /// 日志等级：错误
        /// </summary>
        Log_Error
    }

    /// <summary>
    /// 智能报错处理
    /// </summary>
    public enum SmartErrorType
    {
        /// <summary>
        /// 错误类型 未知
        /// </summary>
        Error_Unknow,
        /// <summary>
        /// 错误类型 未知设备拓扑
        /// </summary>
        Error_Scene_Topo_UnKnow,
        /// <summary>
        /// 错误类型 数据异常
        /// </summary>
        Error_Scene_Topo_Type,
        /// <summary>
        /// 错误类型 文件上传中，无法启动仿真器
        /// </summary>
        Error_Scene_Topo_Uploading
    }


    /// <summary>
    /// 智能指令集，自定义指令类型
    /// 值系统的4个通道，分别代表系统位置
    /// </summary>
    public enum tagProcerType
    {
        /// <summary>
        /// 定义矩阵类型 -4
        /// </summary>
        emMixGain = -4,
        /// <summary>
        /// 定义类型为保护 -3
        /// </summary>
        emSysMute = -3,
        /// <summary>
        /// 定义类型为DCA -2
        /// </summary>
        emDCA = -2,
        /// <summary>
        /// The negative values are custom system types that sit outside the processing-block
        /// numbering.
        /// </summary>
        emGroup = -1,
        /// <summary>
        /// 定义类型为设备 0
        /// </summary>
        emDevice = 0,
        /// <summary>
        /// The values 1 to 29 are written out explicitly, so reordering members does not change
        /// what is on the wire.
        /// </summary>
        emGate = 1,
        emParamEQ = 2,
        emGraphicEQ = 3,
        emCompressor = 4,
        /// <summary>
        /// 定义类型为信号发生器 5
        /// </summary>
        emSingalGen = 5,
        emMixer = 6,
        emDelay = 7,
        emCrossor = 8,
        emSplitter = 9,
        emInverted = 10,
        emFilter = 11,

        emInputCtrl = 12,
        emOutputCtrl = 13,
        emAGC = 14,
        emAFC = 15,
        emMeter = 16,
        emGain = 17,
        emRouter = 18,
        emDucker = 19,
        emAutoMixer = 20,
        emRoutewayout = 21,
        emRoutewayin = 22,
        emExpand = 23,
        emLimiter = 24,
        emANC = 25,
        emAEC = 26,
        emANS = 27,
        emSpeech = 28,
        emCrossorFilter = 29,
        
        /// <summary>
        /// The base type is int, so this is 65535 rather than -1, well above the largest real type
        /// (29).
        /// </summary>
        emInvalid = 0xFFFF
    }
}
