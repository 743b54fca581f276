/*
 * Backs the production order list. The base manager is given the production-entry transaction code
 * and a filter that hides orders with status LogoyaAktarildi. This class adds a copy command and
 * decides whether an order may be undone. Undo runs its checks and resets in a fixed order on the
 * stock fiches of the order and of its merged sub-orders, marking each change Modified on the
 * shared dbcontext without saving.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class ProductionOrderListManager : OrderListManager<ProductionOrderListForm, ProductionOrderListManager, ProductionOrderDetailManager>
    {
        /// <summary>
        /// The list hides orders transferred to Logo.
        /// </summary>
        public ProductionOrderListManager()
        : base((short)Enums.Trcodes.UretimdenGiris
            , string.Format("ORF.STATUS NOT IN ({0})", Convert.ToInt16(Enums.Statuses.LogoyaAktarildi))
            , Enums.Modules.Uretim)
        {
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            // The copy command is added on top of the base subscriptions, so
            // base.subscribeEvents() must still run for the inherited list events.
            listForm.CopyOrder += new Action(listForm_CopyOrder);
        }

        private void listForm_CopyOrder()
        {
            currentData();
            // currEntity is read right after currentData(); when there is no current row, nothing
            // is copied.
            if (currEntity == null) return;
            new ProductionOrderDetailManager().CopyOrder(currEntity.LOGICALREF);
        }

        protected override bool undo(ORDERFICHE orderfiche)
        {
            //Alt sipariş var ise buradan iptal edilemez.
            if (orderfiche.PARENTREF > 0)
            {
                // An order with PARENTREF above zero was merged into another order, so it can only
                // be undone through that top order.
                ApplicationForm.ShowWarningMessage(MessageResources.the_merged_order_can_be_undone_by_the_top_order, TitleResources.undo);
                return false;
            }

            List<STFICHE> stfiches = orderfiche.STFICHE.Where(p => p.LGFICHEREF > 0).ToList();
            // The undo stops if any linked fiche still exists on the ERP side. A null result from
            // LG_EXIST_FICHE counts as existing, so an unknown answer also blocks it.
            if (stfiches.Any(p => dbcontext.LG_EXIST_FICHE(GlobalVariables.Lgsetref, p.LGFICHEREF ?? -1).First() ?? true))
            {
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources.this_operation_cannot_be_done_without_deleting_the_existing_fiches_in_the_0, EnumHelper.GetEnumDescription1(DbConnection.Erp)), TitleResources.undo);
                return false;
            }

            //İçerisinde bağlı faturası olanlar aktarılmadı yapılıyor.
            stfiches.ForEach(p =>
            {
                // Linked fiches lose both the transferred flag and their LGFICHEREF, so they can
                // be sent again.
                p.ISTRANSFERED = false;
                p.LGFICHEREF = null;
                dbcontext.Entry(p).State = EntityState.Modified;
            });

            //Onaylanmış ama fatura aktarılmamış stfichelerde düzeltiliyor. 
            List<STFICHE> stfiches2 = orderfiche.STFICHE.Where(p => p.LGFICHEREF == 0 && p.ISTRANSFERED == true).ToList();
            // These fiches are marked transferred but have an LGFICHEREF of 0, so they are looked
            // up by their own LOGICALREF under the STFICHE table name. A null result again blocks
            // the undo.
            if (stfiches2.Any(p => dbcontext.LG_EXIST_FICHE_BYLOG(GlobalVariables.Lgsetref, "STFICHE", p.LOGICALREF).First() ?? true))
            {
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources.this_operation_cannot_be_done_without_deleting_the_existing_fiches_in_the_0, EnumHelper.GetEnumDescription1(DbConnection.Erp)), TitleResources.undo);
                return false;
            }
            stfiches2.ForEach(p =>
            {
                p.ISTRANSFERED = false; dbcontext.Entry(p).State = EntityState.Modified;
            });

            // Alt sipariş var ise alt siparişlerin durumu düzenlenilenen siparişin FICHENO sunu ORDERFICHEREF 
            //alan kolonunda kaydettiği için düzenlenilen siparişin LOGICALREF ile alt siparşleri filtreledik.
            dbcontext.ORDERFICHE.Where(p => p.PARENTREF == orderfiche.LOGICALREF).ToList().ForEach(p =>
           {
               // Sub-orders point here through PARENTREF and go back to Tamamlandi.
               p.STATUS = Convert.ToInt16(Enums.Statuses.Tamamlandi); dbcontext.Entry(p).State = EntityState.Modified;
           });

            //üretimden mal kabul için stfiche isnew olarak işaretlendi
            dbcontext.ORDERFICHE.Where(p => p.PARENTREF == orderfiche.LOGICALREF)
                          .Join(dbcontext.STFICHE, o => o.LOGICALREF, s => s.ORDERFICHEREF, (o, s) => s)
                          .ToList()
                          .ForEach(p => {
                              // Stock fiches of the merged sub-orders, found by joining on
                              // ORDERFICHEREF, are reset the same way without an existence check.
                              p.ISTRANSFERED = false;
                              p.LGFICHEREF = null;
                              dbcontext.Entry(p).State = EntityState.Modified;
                          });
            // True lets the undo go ahead. The resets above are only marked on dbcontext here, not
            // saved.
            return true;
        }
    }
}
