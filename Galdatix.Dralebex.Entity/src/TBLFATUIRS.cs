/*
 * Carries STFICHEREF with three strings, FTIRSIP, FATIRS_NO and CARI_KODU, and has no logic.
 */
namespace Galdatix.Dralebex.Entity
{
    public class TBLFATUIRS
    {
        public int STFICHEREF { get; set; }

        public string FTIRSIP { get; set; }

        public string FATIRS_NO { get; set; }

        public string CARI_KODU { get; set; }



    }
}
