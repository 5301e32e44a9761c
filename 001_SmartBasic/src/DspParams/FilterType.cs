namespace Smart.Basic.DspParams
{
    /// <summary>
    /// Filter families. Their values depend on declaration order.
    /// </summary>
    public enum FilterType
    {
        /// <summary>
        /// 巴特沃斯
        /// </summary>
        Butterworth,
        /// <summary>
        /// 贝塞尔
        /// </summary>
        Bessel,
        /// <summary>
        /// 林克-莱利
        /// </summary>
        Linkwitz_Riley
    }
}
