/*
 * Fills a sales order picking detail form with the current order, its lines, branches, warehouses,
 * payment plans and trade groups, and handles the form's request to pick a client. getData loads
 * these lists through the data context, keyed by GlobalVariables.Lgsetref. clientSelection writes
 * the chosen client into the order and the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class SalesOrderPickingDetailManager : OrficheDetailManager<SalesOrderPickingDetailForm>
    {
        public SalesOrderPickingDetailManager() : base(1, 4)
        {
        }

        protected override int ModuleId => 119;

        protected override void subscribeEvents()
        {
            // Calls the base first so its event wiring stays in place.
            base.subscribeEvents();

            detailForm.ClientSelection += clientSelection;
        }

        protected override void getData()
        {
            detailForm.AutoTransferEnabled = isAutoTransferEnabled();
            detailForm.BranchDataSource = ApplicationVariables.BranchList;
            detailForm.WhouseDataSource = ApplicationVariables.WhouseList;
            detailForm.DataSource = currOrfiche;
            detailForm.LineDataSource = dbcontext.PRO_ORFLINE_VIEW(GlobalVariables.Lgsetref, currOrfiche.LOGICALREF).ToList();
            detailForm.PayplansDataSource = dbcontext.LG_PAYPLAN_VIEW(GlobalVariables.Lgsetref).ToList();
            detailForm.TradeGroupDataSource = dbcontext.LG_TRADGRP_VIEW(GlobalVariables.Lgsetref).ToList();
            // Without a client reference, CurrClient is not set here.
            if (currOrfiche.CLIENTREF.HasValue)
            {
                // A CLIENTREF of 42 gives the filter "CLC.LOGICALREF = 42". FirstOrDefault returns
                // null when no client matches.
                detailForm.CurrClient = dbcontext.LG_CLIENTS_VIEW(GlobalVariables.Lgsetref, $"{"CLC.LOGICALREF"} = {currOrfiche.CLIENTREF}").FirstOrDefault();
            }
        }

        void clientSelection(string pColumn, object pValue, bool pShow)
        {
            ClientSelectionManager csm = new ClientSelectionManager(string.Empty);

            LG_CLIENTS_VIEW clientView = null;

            // With no column or value, the picker opens unfiltered. Otherwise it opens filtered by
            // that column and value.
            if (string.IsNullOrEmpty(pColumn) || pValue == null)
            {
                clientView = csm.ShowSingleSelect();
            }
            else
            {
                clientView = csm.ShowSingleSelect(pColumn, pValue, pShow);
            }

            // A null result, such as when no client is chosen, leaves the order and the form
            // unchanged.
            if (clientView == null)
            {
                return;
            }

            currOrfiche.CLIENTREF = clientView.LOGICALREF;
            detailForm.CurrClient = clientView;

            // A payment reference of zero keeps the form's current payment selection.
            if (clientView.PAYMENTREF != 0)
            {
                detailForm.SelectedPayment = clientView.PAYMENTREF.GetValueOrDefault();
            }

            // A null or zero trade group keeps the current trade group selection.
            if (clientView.TRADEGROUPREF.GetValueOrDefault() != 0)
            {
                detailForm.SelectedTradeGroup = clientView.TRADEGROUPREF.GetValueOrDefault();
            }
        }
    }
}
