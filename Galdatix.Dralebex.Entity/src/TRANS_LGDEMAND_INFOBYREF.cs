/*
 * Holds string codes plus paired shorts: DEPARTMENT with DESTDEPARTMENT, and FACTORYNR with
 * DESTFACTORYNR.
 */
namespace Galdatix.Dralebex.Entity
{
    public class TRANS_LGDEMAND_INFOBYREF
    {
        public string CYPHCODE { get; set; }

        public string PROJECTCODE { get; set; }

        public short DEPARTMENT { get; set; }

        public short FACTORYNR { get; set; }

        public string SPECODE { get; set; }

        public short DESTDEPARTMENT { get; set; }

        public short DESTFACTORYNR { get; set; }
    }
}
