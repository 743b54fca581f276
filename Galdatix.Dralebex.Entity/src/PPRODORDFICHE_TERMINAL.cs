/*
 * Maps the link table that joins a PPRODORDFICHE to a TERMINAL by their references. NAME and
 * CHECKED sit in the MemberNotMapped region as plain settable values that no column-based code
 * here fills.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("PPRODORDFICHE_TERMINAL", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
    public class PPRODORDFICHE_TERMINAL
    {
        #region MemberNotMapped
        public string NAME { get; set; }
        public bool CHECKED { get; set; }
        #endregion
    
        public int LOGICALREF { get; set; }
        public int PPRODORDFICHEREF { get; set; }
        public int TERMINALREF { get; set; }
    
        public virtual PPRODORDFICHE PPRODORDFICHE { get; set; }
        public virtual TERMINAL TERMINAL { get; set; }
    }
}
