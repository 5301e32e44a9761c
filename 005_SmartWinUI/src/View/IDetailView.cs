namespace Smart.WinUI.View
{
    /// <summary>
    /// 详细界面的接口
    /// </summary>
    interface IChanDetailView
    {
        /// <summary>
        /// 对通道号的操作
        /// </summary>
        int ChanNumber { get; set; }
     
    }

    /// <summary>
    /// Members have no explicit values, so adding one in the middle renumbers every later member
    /// and changes any stored integer.
    /// </summary>
    public enum DetailViewType
    {

        /// <summary>
        /// 主界面
        /// </summary>
        MainView,
        /// <summary>
        /// 显示所有输入通道的界面
        /// </summary>
        InputDetailView,
        /// <summary>
        /// 显示所有的输出通道的状态
        /// </summary>
        OutputDetailView,
        /// <summary>
        /// 显示所有的Duck进行界面
        /// </summary>
        DuckerDetailView,
        /// <summary>
        /// 显示所有的ANC的界面
        /// </summary>
        ANCDetailView,
        /// <summary>
        /// 显示所有的Speech的界面
        /// </summary>
        SpeechDetailView,
        /// <summary>
        /// 显示所有的Automixer的界面
        /// </summary>
        AutoMixerDetailView,       
        /// <summary>
        /// Ctrl显示所有的AFC
        /// </summary>
        AFCMixerDetailView,
        /// <summary>
        /// Ctrl显示所有的ANS
        /// </summary>
        ANSMixerDetailView,
        /// <summary>
        /// Ctrl显示所有的AEC
        /// </summary>
        AECMixerDetailView,

        /// <summary>
        /// 显示所有输入输出通道
        /// </summary>
        DAllMixerDetailView,
        /// <summary>
        /// Cobranet界面
        /// </summary>
        CobranetDetailView,

        /// <summary>
        /// 电话接口
        /// </summary>
        TelDetailView,

        /// <summary>
        /// 显示所有的Dante界面
        /// </summary>
        DanteDetailView,

        /// <summary>
        /// 视频扩展
        /// </summary>
        ExI2SDetailView,

        /// <summary>
        /// 监视器
        /// </summary>
        VoiceTrackDetailView,

        /// <summary>
        /// 录播盒
        /// </summary>
        RecordAndPlayDetailView,

        /// <summary>
        /// i8、o8、o12 显示原来的自动门限
        /// e16、e19、j8、j12、i12、o14显示GateAutoMixerDetailView
        /// </summary>
        GateAutoMixerDetailView,
        /// <summary>
        /// Ctrl显示所有的AFC
        /// </summary>
        AFCMixerDetailSlaveView,
        /// <summary>
        /// i8、o8、o12 显示原来的
        /// e16、e19、j8、j12、i12、o14显示
        /// </summary>
        AutoMixerDetailSlaveView,
        /// <summary>
        /// i8、o8、o12 显示原来的
        /// e16、e19、j8、j12、i12、o14显示
        /// </summary>
        GateAutoMixerDetailSlaveView,
        /// <summary>
        /// 显示MIXER矩阵的详细设置界面
        /// </summary>
        MatrixMixerDetailView,
        /// <summary>
        /// i8、o8、o12 显示原来的AEC
        /// e16、e19、j8、j12、i12、o14显示当AEC模式为ADVANCED时显示AECMixerSlaveSimpleView;
        /// </summary>
        AECMixerDetailSlaveView
      
    }
    /// <summary>
    /// The order gives the numbering, so inserting a member shifts every later value.
    /// </summary>
    public enum ViewInputType
    {
        InputSourceView,
        ExpanderView,
        EQView,
        CompressView,
        AGCView
    }

    public enum ViewOutputType
    {
        AllMixerView,
        VoiceBoxManagerView1,
        LimiterNewView
    }

    /// <summary>
    /// 通道或者通道组界面显示类型
    /// </summary>
    public enum ViewType
    {
        /// <summary>
        /// 无
        /// </summary>
        None,
        Input,
        Output,
        InputGroup,
        OutputGroup,
        InputDCA,
        OutputDCA,
        PB,
        InputSource,
        OutputSource,
        InputDetail
    }
    
    /// <summary>
    /// 右键菜单
    /// </summary>
    public enum ContentMenuHandle
    {
        /// <summary>
        /// The members with a D prefix pair with the three plain actions.
        /// </summary>
        emSelectAll,
        emDSelectAll,
        emClear,
        emDClear,
        emInvert,
        emDInvert
    }
}
