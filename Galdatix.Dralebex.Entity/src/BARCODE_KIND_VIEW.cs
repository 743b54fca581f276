/*
 * Holds one row of two short codes, QUEUE and BARKODKIND, with their DEFINITION text, and no key
 * property or related objects.
 */
namespace Galdatix.Dralebex.Entity
{
	public class BARCODE_KIND_VIEW
    {
        public short QUEUE { get; set; }
        public short BARKODKIND { get; set; }
        public string DEFINITION { get; set; }
    }
}
