/*
 * Links a TABLE_NAME string and a short TRCODE to an FTIRSIP string.
 */
namespace Galdatix.Dralebex.Entity
{
    public class TBLFTIRSIP
    {

        public string TABLE_NAME { get; set; }
        public short TRCODE { get; set; }
        public string FTIRSIP { get; set; }

    }
}
