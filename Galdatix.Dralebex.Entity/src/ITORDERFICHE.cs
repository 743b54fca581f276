/*
 * Maps one ITORDERFICHE table row to an entity that also feeds audit logging through
 * ILoggableEntity. IdentityInfo gives FICHENO as the record label and ModuleId gives a fixed
 * number. LoggableProperties turns the current STATUS into readable text by looking it up through
 * the assigned Context. The constructor starts every child collection empty, and the virtual
 * navigation properties link the fiche to its status row, setting row, terminals, lines and
 * STFICHE, STLINE and LTRANSFER records.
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
    /// The schema name comes from the shared constant that every entity in these files uses.
    /// </summary>
    [Table("ITORDERFICHE", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
    public class ITORDERFICHE : ILoggableEntity
    {
        /// <summary>
        /// Must be assigned before LoggableProperties is read, because the status lookup there goes
        /// through it.
        /// </summary>
        public EntityModelContainer Context { get; set; }
        /// <summary>
        /// String.Format turns a null FICHENO into an empty string, so this never returns null;
        /// FICHENO "IT-7" gives "IT-7".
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
                        // STATUS is the only logged property. Its text is the DEFINITION of the
                        // first ITORDERFICHE_STATUS row with the same STATUS, placed after a fixed
                        // label. If no row matches, FirstOrDefault yields null before DEFINITION
                        // is read, so every STATUS in use needs a matching status row.
                        Name = "STATUS",
                        Description = String.Format("Durumu : {0}", Context.ITORDERFICHE_STATUS.FirstOrDefault(p=>p.STATUS == this.STATUS).DEFINITION)
                    }
                };
            }
        }

        /// <summary>
        /// A constant for each class: PPRODORD returns 113 and QPRODORD returns 110.
        /// </summary>
        public int ModuleId { get { return 124; } }

        /// <summary>
        /// Every collection starts as an empty HashSet, so callers can add children to a newly
        /// built fiche without null checks.
        /// </summary>
        public ITORDERFICHE()
        {
            this.ITORDERFICHE_TERMINAL = new HashSet<ITORDERFICHE_TERMINAL>();
            this.ITORDERLINE = new HashSet<ITORDERLINE>();
            this.STFICHE = new HashSet<STFICHE>();
            this.LTRANSFER = new HashSet<LTRANSFER>();
            this.STLINE = new HashSet<STLINE>();
        }
    
        public int LOGICALREF { get; set; }
        public string FICHENO { get; set; }
        public System.DateTime DATE_ { get; set; }
        public string DISPATCHNO { get; set; }
        public short TRCODE { get; set; }
        public short STATUS { get; set; }
        public short BRANCH { get; set; }
        public short SOURCEINDEX { get; set; }
        public short DESTBRANCH { get; set; }
        public short DESTINDEX { get; set; }
        public string NOTES { get; set; }
        public Nullable<System.DateTime> COMPLETEDDATE { get; set; }
        public Nullable<bool> AUTOTRANSFER { get; set; }
        public Nullable<bool> AMOUNTISONE { get; set; }
        public Nullable<short> COMPLETEEXACTLY { get; set; }
        public Nullable<bool> AMOUNTSURPASS { get; set; }
        public int LGSETREF { get; set; }
    
        /// <summary>
        /// These are virtual so Entity Framework proxies can load related rows on first access when
        /// lazy loading is on.
        /// </summary>
        public virtual ITORDERFICHE_STATUS ITORDERFICHE_STATUS { get; set; }
        public virtual ICollection<ITORDERFICHE_TERMINAL> ITORDERFICHE_TERMINAL { get; set; }
        public virtual ICollection<ITORDERLINE> ITORDERLINE { get; set; }
        public virtual ICollection<STFICHE> STFICHE { get; set; }
        public virtual LG_SETTING LG_SETTING { get; set; }
        public virtual ICollection<LTRANSFER> LTRANSFER { get; set; }
        public virtual ICollection<STLINE> STLINE { get; set; }
    }
}
