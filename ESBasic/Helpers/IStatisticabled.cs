namespace ESBasic.Helpers
{
    /// <summary>
    /// 是否支持统计
    /// </summary>
    public interface IStatisticabled {
        /// <summary>
        /// Interface for types whose statistics gathering can be switched on or off.
        /// </summary>
        bool IsStatistics { get; set; }
    }
}
