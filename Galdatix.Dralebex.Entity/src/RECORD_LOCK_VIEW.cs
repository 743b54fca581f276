/*
 * Record lock row: the locked record's id and table name, module and user references, a lock type
 * code with its definition text, and readable module and user names.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;

    public partial class RECORD_LOCK_VIEW
    {
        public int RECORDID { get; set; }
        public string TABLENAME { get; set; }
        public int MODULEREF { get; set; }
        public int USERREF { get; set; }
        public short TYPE { get; set; }
        public string DESCRIPTION { get; set; }
        public string MODULENAME { get; set; }
        public string USERNAME { get; set; }
        public string RECORD_LOCK_TYPE_DEFINITION { get; set; }
    }
}
