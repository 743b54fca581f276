/*
 * Mirrors TBLSIPAMAS field for field, but is keyed by DEMANDFICHEREF instead of ORFICHEREF; it
 * holds data only.
 */
namespace Galdatix.Dralebex.Entity
{
    public class TBLTEKLIFMAS
    {
        public int DEMANDFICHEREF { get; set; }

        public short SUBE_KODU { get; set; }

        public string FTIRSIP { get; set; }

        public string FATIRS_NO { get; set; }

        public string CARI_KODU { get; set; }



    }
}
