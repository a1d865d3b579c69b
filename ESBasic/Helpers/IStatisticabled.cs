/*
 * Lets objects expose a settable flag saying whether they support statistics.
 */
namespace ESBasic.Helpers
{
    public interface IStatisticabled {
        /// <summary>
        /// 是否支持统计
        /// </summary>
        bool IsStatistics { get; set; }
    }
}
