namespace CenControl.Common
{
    /// <summary>
    /// Bypass state of one module: one byte for all items, two bytes of per-item bits and one
    /// reserved byte.
    /// </summary>
    public class DirectChannelStruct
    {
        /// <summary>
        /// 所有项目旁通
        /// </summary>
        public byte allDirectItem;
        /// <summary>
        /// 子项目旁通，可单独设置每一位
        /// </summary>
        public byte subDirectItem1;
        /// <summary>
        /// 子项目旁通，可单独设置每一位
        /// </summary>
        public byte subDirectItem2;
        /// <summary>
        /// 保留字节
        /// </summary>
        public byte reserve;
    }
}
