/*
 * Holds ORFICHEREF, a short SUBE_KODU and three strings; TBLTEKLIFMAS has the same fields except
 * for its reference name.
 */
namespace Galdatix.Dralebex.Entity
{
    public class TBLSIPAMAS
    {
        public int ORFICHEREF { get; set; }

        public short SUBE_KODU { get; set; }

        public string FTIRSIP { get; set; }

        public string FATIRS_NO { get; set; }

        public string CARI_KODU { get; set; }



    }
}
