/*
 * Pairs an integer CLIENTREF with a string CARI_KOD, as data only.
 */
namespace Galdatix.Dralebex.Entity
{
    public class TBLCASABIT
    {
        public int CLIENTREF { get; set; }


        public string CARI_KOD { get; set; }




    }
}
