/*
 * Plain data holder with no logic of its own: a start and end date, two nullable short values and
 * two boolean flags, all freely settable.
 */
namespace Galdatix.Dralebex.Backoffice
{
    public class InvoicePlanning
    {
        public System.DateTime StartDate { get; set; }

        public System.DateTime EndDate { get; set; }

        public short? Branch { get; set; }

        public short? Sourceindex { get; set; }

        public bool SalesPicking { get; set; }

        public bool Ean1 { get; set; }
    }
}
