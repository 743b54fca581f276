using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Report'lar için base interface.
    /// </summary>
    public interface IBaseReportView
    {
        /// <summary>
        /// Raporu alan ve aktaran alan.
        /// </summary>
        REPORT Report { get; set; }
    }
}
