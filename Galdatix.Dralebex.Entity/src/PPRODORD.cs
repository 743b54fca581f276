/*
 * Maps a PPRODORD row and implements ILoggableEntity in the same pattern as ITORDERFICHE and
 * QPRODORD. FICHENO serves as the identity text, ModuleId is a fixed number, and STATUS becomes a
 * description through the assigned Context. The constructor gives all six child collections empty
 * sets. The navigation properties connect the order to its setting, status, lines, fiches,
 * occupations, stop records, stock lines and transfers. PLANNEDAMOUNT is declared apart from the
 * column block, and nothing here links it to PLNAMOUNT.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    using System.Linq;
    using Galdatix.Dralebex.Entity;
    
    /// <summary>
    /// This uses the same shared schema constant as the other entities here.
    /// </summary>
    [Table("PPRODORD", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
    public class PPRODORD : ILoggableEntity
    {
        /// <summary>
        /// Set this before reading LoggableProperties, because the status lookup runs through it.
        /// </summary>
        public EntityModelContainer Context { get; set; }
        /// <summary>
        /// A null FICHENO formats as an empty string, so IdentityInfo is never null.
        /// </summary>
        public string IdentityInfo { get { return String.Format("{0}", FICHENO); } }

        public IEnumerable<PropertyLog> LoggableProperties
        {
            get
            {
                return new[]
                {
                    new PropertyLog
                    {
                        // Takes the first PPRODORD_STATUS row whose STATUS equals this one and
                        // places its DEFINITION after the fixed label. Each STATUS in use needs
                        // such a row, because a miss leaves FirstOrDefault with null before
                        // DEFINITION is read.
                        Name = "STATUS",
                        Description = String.Format("Durumu : {0}", Context.PPRODORD_STATUS.FirstOrDefault(p=>p.STATUS == this.STATUS).DEFINITION)
                    }
                };
            }
        }

        /// <summary>
        /// Fixed at 113, which differs from ITORDERFICHE (124) and QPRODORD (110).
        /// </summary>
        public int ModuleId { get { return 113; } }


        /// <summary>
        /// A settable value kept separate from PLNAMOUNT; nothing in this class copies one into the
        /// other.
        /// </summary>
        public double PLANNEDAMOUNT { get; set; }

        /// <summary>
        /// All six collections start as empty HashSets, so a new order can take children without
        /// null checks.
        /// </summary>
        public PPRODORD()
        {
            this.LTRANSFER = new HashSet<LTRANSFER>();
            this.PPOCCUPATION = new HashSet<PPOCCUPATION>();
            this.PPRODLINE = new HashSet<PPRODLINE>();
            this.PPRODORDFICHE = new HashSet<PPRODORDFICHE>();
            this.PPSTOPTRANS = new HashSet<PPSTOPTRANS>();
            this.STLINE = new HashSet<STLINE>();
        }
    
        public int LOGICALREF { get; set; }
        public string FICHENO { get; set; }
        public System.DateTime DATE_ { get; set; }
        public string DISPATCHNO { get; set; }
        public short STATUS { get; set; }
        public short FACTORY { get; set; }
        public int ITEMREF { get; set; }
        public double PLNAMOUNT { get; set; }
        public int USETREF { get; set; }
        public int UOMREF { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public int LGPRODORDREF { get; set; }
        public int LGMASTERREF { get; set; }
        public int LGROUTINGREF { get; set; }
        public int LGREVREF { get; set; }
        public string DESCRIPTION { get; set; }
        public Nullable<bool> MATERIALSLIPS { get; set; }
        public Nullable<bool> AUTOTRANSFER { get; set; }
        public Nullable<System.DateTime> COMPLETEDDATE { get; set; }
        public int LGSETREF { get; set; }
        public string GROUPCODE { get; set; }
        public Nullable<bool> SINGLESCREENMODE { get; set; }
        public Nullable<bool> SIMULTANEOUSOUTABLECALC { get; set; }
    
        public virtual LG_SETTING LG_SETTING { get; set; }
        public virtual ICollection<LTRANSFER> LTRANSFER { get; set; }
        /// <summary>
        /// Each occupation row points back to this order through PPOCCUPATION.PPRODORDREF and its
        /// PPRODORD navigation property.
        /// </summary>
        public virtual ICollection<PPOCCUPATION> PPOCCUPATION { get; set; }
        public virtual ICollection<PPRODLINE> PPRODLINE { get; set; }
        public virtual PPRODORD_STATUS PPRODORD_STATUS { get; set; }
        public virtual ICollection<PPRODORDFICHE> PPRODORDFICHE { get; set; }
        public virtual ICollection<PPSTOPTRANS> PPSTOPTRANS { get; set; }
        public virtual ICollection<STLINE> STLINE { get; set; }
    }
}
