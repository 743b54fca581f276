using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    // Fire ESKİ-11  işlem kodlu fişler için nesnemizi oluşturuyoruz.
    public class WasteOrderDetailManager : OrderDetailManager<WasteOrderDetailForm>
    {
        /// <summary>
        /// Fire Fişi (ESKİ-11) nesnemizi, işlem kodu 11, ardığı fatura 4- Fire Çıkışı ile oluşturuyoruz. Ayrıca fiş form nesnemizi de 
        /// imzasında tanımlıyoruz.
        /// </summary>
        public WasteOrderDetailManager() : base((short)Enums.Trcodes.Fire, (short)Enums.Iocodes.Cikis) { }

        // Fire Fişi (ESKİ-11) nesne modülünü oluşturuyoruz.
        protected override int ModuleId { get { return 106; } }

        // Yeni Fire Fişi (ESKİ-11) fişini ORDERFICHE fiş formundaki bilgiler ve parametreler doğrultusunda kaydını
        // oluşturuyoruz.
        protected override void newData()
        {
            // Single throws if parameter 13 or 121 is missing or duplicated, and short.Parse
            // throws on a non-numeric VALUE. AMOUNTSURPASS is true only when parameter 121 equals
            // exactly 1.
            currOrderfiche = new ORDERFICHE()
            {
                LGSETREF = GlobalVariables.Lgsetref,
                TRCODE = trcode,
                IOCODE = iocode,
                DATE_ = DateTime.Now,
                ORDERFICHE_TERMINAL = new List<ORDERFICHE_TERMINAL>(),
                STFICHE = new List<STFICHE>(),
                MODULEREF = ModuleId,
                COMPLETEEXACTLY = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 13).VALUE),
                AMOUNTSURPASS = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 121).VALUE) == 1
            };
            this.detailForm_CreateFicheNo();

            // Only a source branch flagged as default qualifies, and a null flag counts as not
            // default. If none matches, BRANCH stays unset; if several match, whichever row comes
            // first is used.
            var branch = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (branch != null)
            {
                currOrderfiche.BRANCH = branch.BRANCH;
            }

            // Same rule for the warehouse: with no default source warehouse, SOURCEINDEX stays
            // unset.
            var whouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (whouse != null)
            {
                currOrderfiche.SOURCEINDEX = whouse.WHOUSE;
            }

            currOrderfiche.AUTOTRANSFER = this.isAutoTransferEnabled();
            currOrderfiche.ORDERCONTROL = false;

            if (this.isEan1Enabled())
            {
                currOrderfiche.EAN1 = true;
            }
            else
            {
                currOrderfiche.EAN1 = false;
            }

            // Add only tracks the slip in the context; nothing is written until changes are saved.
            dbcontext.ORDERFICHE.Add(currOrderfiche);
        }

        /// <summary>
        /// Fire Fişi (ESKİ-11) nesnemiz, şu anki, COMPLETEEXACTLY, AMOUNTSURPASS, AUTOTRANSFER ve EAN1 alanlarını 
        /// kaynak fişten hedef fişe kopyalıyor.
        /// </summary>
        protected override void copyOrderSpecificFields(ORDERFICHE source, ORDERFICHE target)
        {
            // ORDERCONTROL is not copied, so the target keeps its own value.
            target.COMPLETEEXACTLY = source.COMPLETEEXACTLY;
            target.AMOUNTSURPASS = source.AMOUNTSURPASS;
            target.AUTOTRANSFER = source.AUTOTRANSFER;
            target.EAN1 = source.EAN1;
        }
    }
}
