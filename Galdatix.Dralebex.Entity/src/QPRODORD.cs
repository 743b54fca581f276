/*
 * Maps a QPRODORD row and implements ILoggableEntity in the same pattern as ITORDERFICHE and
 * PPRODORD. FICHENO is the identity text, ModuleId is a fixed number, and STATUS is resolved to a
 * description through the assigned Context. The constructor gives the five child collections empty
 * sets. The navigation properties reach lines, links, terminals, transfers, stock lines, the
 * status row and the setting row.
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
    /// This uses the same shared schema constant as every entity in these files.
    /// </summary>
    [Table("QPRODORD", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
    public class QPRODORD : ILoggableEntity
    {
        /// <summary>
        /// Assign this before reading LoggableProperties, which uses it for the status lookup.
        /// </summary>
        public EntityModelContainer Context { get; set; }
        /// <summary>
        /// A null FICHENO formats as an empty string, so IdentityInfo never returns null.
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
                        // The status text comes from the first QPRODORD_STATUS row that shares
                        // this STATUS. Reading DEFINITION needs both Context and such a row, so
                        // both must be in place before logging.
                        Name = "STATUS",
                        Description = String.Format("Durumu : {0}", Context.QPRODORD_STATUS.FirstOrDefault(p=>p.STATUS == this.STATUS).DEFINITION)
                    }
                };
            }
        }

        /// <summary>
        /// Fixed at 110, which differs from PPRODORD (113) and ITORDERFICHE (124).
        /// </summary>
        public int ModuleId { get { return 110; } }

        /// <summary>
        /// The five child collections start as empty HashSets, so a new order can take lines, links
        /// and terminals without null checks.
        /// </summary>
        public QPRODORD()
        {
            this.QPRODLINE = new HashSet<QPRODLINE>();
            this.QPRODORD_LINK = new HashSet<QPRODORD_LINK>();
            this.QPRODORD_TERMINAL = new HashSet<QPRODORD_TERMINAL>();
            this.LTRANSFER = new HashSet<LTRANSFER>();
            this.STLINE = new HashSet<STLINE>();
        }
    
        public int LOGICALREF { get; set; }
        public string FICHENO { get; set; }
        public System.DateTime DATE_ { get; set; }
        public string DISPATCHNO { get; set; }
        public short STATUS { get; set; }
        /// <summary>
        /// BRANCH and SOURCEINDEX are nullable here, unlike the short columns of the same names in
        /// ITORDERFICHE.
        /// </summary>
        public Nullable<short> BRANCH { get; set; }
        public Nullable<short> SOURCEINDEX { get; set; }
        public int ITEMREF { get; set; }
        public int UOMREF { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public double AMOUNT { get; set; }
        public bool EXPAND { get; set; }
        public string NOTES { get; set; }
        public Nullable<int> LGFICHEREF { get; set; }
        public int LGSETREF { get; set; }
        public Nullable<bool> AUTOTRANSFER { get; set; }
        public Nullable<System.DateTime> COMPLETEDDATE { get; set; }
        /// <summary>
        /// LGORFICHEREF and LGORFLINEREF are each nullable, so a row may carry neither, one or
        /// both.
        /// </summary>
        public Nullable<int> LGORFICHEREF { get; set; }
        public Nullable<int> LGORFLINEREF { get; set; }
        public Nullable<bool> AMOUNTISONE { get; set; }
        public Nullable<bool> STCITEMSCANBEREADWITHTERMINAL { get; set; }
    
        public virtual ICollection<QPRODLINE> QPRODLINE { get; set; }
        public virtual ICollection<QPRODORD_LINK> QPRODORD_LINK { get; set; }
        public virtual QPRODORD_STATUS QPRODORD_STATUS { get; set; }
        public virtual ICollection<QPRODORD_TERMINAL> QPRODORD_TERMINAL { get; set; }
        public virtual LG_SETTING LG_SETTING { get; set; }
        public virtual ICollection<LTRANSFER> LTRANSFER { get; set; }
        public virtual ICollection<STLINE> STLINE { get; set; }
    }
}
