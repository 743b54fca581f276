/*
 * Unit set row whose DISPLAYNAME joins code and name as "(CODE) NAME". For example, code KG and
 * name Kilo give "(KG) Kilo", and a null part formats as empty.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    
    public partial class LG_UNITSET_VIEW
    {
        public string DISPLAYNAME
        {
            get { return string.Format("({0}) {1}", CODE, NAME); }
        }

        public int LOGICALREF { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
    }
}
