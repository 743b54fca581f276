/*
 * Pairs an integer ITEMREF with a string STOK_KODU, as data only.
 */
namespace Galdatix.Dralebex.Entity
{
    public class TBLSTSABIT
    {
        public int ITEMREF { get; set; }


        public string STOK_KODU { get; set; }




    }
}
