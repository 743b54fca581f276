/*
 * Specializes the generic order detail manager for consume-type order fiches. newData builds a new
 * ORDERFICHE from global settings, order parameters and the role's default source branch and
 * warehouse, then adds it to the context. copyOrderSpecificFields carries the consume-specific
 * flags from one fiche to another.
 */
using System.Collections.Generic;
using System.Linq;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common;

namespace Galdatix.Dralebex.Backoffice
{
    public class ConsumeOrderDetailManager : OrderDetailManager<ConsumeOrderDetailForm>
    {
        public ConsumeOrderDetailManager() : base(12, 4) { }

        protected override int ModuleId { get { return 107; } }

        protected override void newData()
        {
            // Single throws if parameter 12 or 120 is missing or duplicated, and short.Parse
            // throws on a non-numeric VALUE. AMOUNTSURPASS is true only when parameter 120 parses
            // to 1.
            this.currOrderfiche = new ORDERFICHE()
            {
                LGSETREF = GlobalVariables.Lgsetref,
                TRCODE = this.trcode,
                IOCODE = this.iocode,
                DATE_ = System.DateTime.Now,
                ORDERFICHE_TERMINAL = new List<ORDERFICHE_TERMINAL>(),
                STFICHE = new List<STFICHE>(),
                MODULEREF = ModuleId,
                COMPLETEEXACTLY = short.Parse(dbcontext.ORDER_PARAMETER
                    .Single(p => p.PARAMETERREF == 12).VALUE),
                AMOUNTSURPASS = (short.Parse(dbcontext.ORDER_PARAMETER
                    .Single(p => p.PARAMETERREF == 120).VALUE) == 1)
            };

            detailForm_CreateFicheNo();
            
            // A branch is used only if it is marked both as source and as default source. With no
            // match, BRANCH is left unset; with several matches, the first one returned wins.
            var i_branch = dbcontext.ROLE_BRANCH.FirstOrDefault(p =>
                    p.ROLEREF == GlobalVariables.Roleref
                    && p.ISSOURCE
                    && p.ISSOURCEDEFAULT == true);
            if (i_branch != null)
            {
                this.currOrderfiche.BRANCH = i_branch.BRANCH;
            }
                
            // The same rule applies to the warehouse, which fills SOURCEINDEX.
            var whouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p =>
                    p.ROLEREF == GlobalVariables.Roleref
                    && p.ISSOURCE
                    && p.ISSOURCEDEFAULT == true);
            if (whouse != null)
            { 
                this.currOrderfiche.SOURCEINDEX = whouse.WHOUSE;
            }

            this.currOrderfiche.AUTOTRANSFER = this.isAutoTransferEnabled();
            this.currOrderfiche.ORDERCONTROL = false;

            if (this.isEan1Enabled()) { this.currOrderfiche.EAN1 = true; } else { this.currOrderfiche.EAN1 = false; }
            // Add only stages the fiche in the context; nothing here saves it.
            this.dbcontext.ORDERFICHE.Add(currOrderfiche);
        }
        /// <summary>
        /// Only these four flags are copied; ORDERCONTROL, BRANCH and SOURCEINDEX are not.
        /// </summary>
        protected override void copyOrderSpecificFields(ORDERFICHE source, ORDERFICHE target)
        {
            target.COMPLETEEXACTLY = source.COMPLETEEXACTLY;
            target.AMOUNTSURPASS = source.AMOUNTSURPASS;
            target.AUTOTRANSFER = source.AUTOTRANSFER;
            target.EAN1 = source.EAN1;
        }
    }
}
