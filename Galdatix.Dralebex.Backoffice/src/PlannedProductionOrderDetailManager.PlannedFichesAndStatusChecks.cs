/*
 * Loads the data behind a planned production order detail screen and guards the actions taken on
 * its slips. getPlannedFiches pulls slip and slip-line rows for the chosen order through stored
 * procedures, copies the order's header values into currPProdord, then binds the slips to
 * detailForm split by transaction code. getOrderParameters reads switches from ORDER_PARAMETER
 * into fields, one of which, resourceUsageAmountRequired, prodordficheComplete consults.
 * validateFicheStatus holds the table of allowed status moves, while prodordficheComplete,
 * prodordficheUndo and prodordficheReset return false to stop a requested action after telling the
 * user why. The methods work through the class's shared dbcontext, currPProdord and detailForm
 * fields.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Z.EntityFramework.Extensions;
using DevExpress.XtraEditors;
using System.Globalization;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlannedProductionOrderDetailManager
    {
        /// <summary>
        /// Marks as checked each entry of the slip view's TERMINAL_LIST whose TERMINALREF is linked
        /// to the slip's WSREF in PPRODORD_WS_TERMINAL. It only ever sets CHECKED to true, so
        /// entries already checked stay checked and unlinked entries keep their state. Nothing
        /// happens when the view or its list is null.
        /// </summary>
        private void setDefaultTerminals(PRO_PPRODORDFICHE_VIEW pprodordficheView)
        {
            if (pprodordficheView != null)
                if (pprodordficheView.TERMINAL_LIST != null)
                {
                    // The linked terminals are loaded into memory first and each is matched
                    // against the in-memory list, so a linked terminal missing from TERMINAL_LIST
                    // is skipped rather than added.
                    foreach (var terminal in dbcontext.PPRODORD_WS_TERMINAL.Where(p => p.WSREF == pprodordficheView.WSREF).ToList())
                    {
                        PPRODORDFICHE_TERMINAL terminalOfFiche =
                            pprodordficheView.TERMINAL_LIST.FirstOrDefault(p => p.TERMINALREF == terminal.TERMINALREF);
                        if (terminalOfFiche != null)
                            terminalOfFiche.CHECKED = true;
                    }
                }
        }

        /// <summary>
        /// Copies the selected order's header fields onto currPProdord and refreshes the form so
        /// bound controls show them. A null order leaves currPProdord untouched and skips the
        /// refresh.
        /// </summary>
        private void setPprodordValues(LG_PPRODORD_ORDER_VIEW pSelectedOrder)
        {
            if (pSelectedOrder == null)
                return;

            currPProdord.ITEMREF = pSelectedOrder.ITEMREF;
            currPProdord.PLNAMOUNT = pSelectedOrder.PLNAMOUNT;
            currPProdord.USETREF = pSelectedOrder.USETREF;
            currPProdord.UOMREF = pSelectedOrder.UOMREF;
            // The order's UINFO1 and UINFO2 are stored as the conversion factors CONVFACT1 and
            // CONVFACT2.
            currPProdord.CONVFACT1 = pSelectedOrder.UINFO1;
            currPProdord.CONVFACT2 = pSelectedOrder.UINFO2;
            // The order's LOGICALREF is kept as LGPRODORDREF; currPProdord's own LOGICALREF is not
            // changed here.
            currPProdord.LGPRODORDREF = pSelectedOrder.LOGICALREF;
            currPProdord.LGMASTERREF = pSelectedOrder.MASTERREF;
            currPProdord.LGROUTINGREF = pSelectedOrder.ROUTINGREF;
            currPProdord.LGREVREF = pSelectedOrder.REVREF;
            currPProdord.DESCRIPTION = pSelectedOrder.DESCRIPTION;
            detailForm.RefreshDataSource();
        }

        /// <summary>
        /// Each flag is true when its parameter's VALUE converts to a nonzero integer, so a VALUE
        /// of 0 gives false and 1 or 5 give true. Single throws when a parameter row is missing or
        /// duplicated, and Convert.ToInt32 throws on non-numeric text. Either failure jumps to the
        /// catch, so flags assigned before the failing line hold the new values while the rest keep
        /// their previous ones.
        /// </summary>
        private void getOrderParameters()
        {
            try
            {
                isAutoTransferEnabled = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedProductionOrderAutoTransfer).VALUE) != 0;
                isMaterialSlipsEnabled = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedProductionOrderMaterialSlips).VALUE) != 0;
                isTerminalSingleScreenModeEnabled = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedProductionOrderTerminalOrderDetailSingleScreenMode).VALUE) != 0;
                isSimultaneousOutableCalc = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedProductionOrderSimultaneousOutableCalc).VALUE) != 0;
                productionAmountOfExcess = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedProductionOrderCanExceedAmount).VALUE) != 0;
                consumeAmountOfExcess = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedConsumeOrderCanExceedAmount).VALUE) != 0;
                wasteAmountOfExcess = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedWasteOrderCanExceedAmount).VALUE) != 0;
                whouseTransferAmountOfExcess = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedWhouseTransferOrderCanExceedAmount).VALUE) != 0;
                productionAmountExactly = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedProductionOrderCompleteExactly).VALUE) != 0;
                consumeAmountExactly = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedConsumeOrderCompleteExactly).VALUE) != 0;
                wasteAmountExactly = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedWasteOrderCompleteExactly).VALUE) != 0;
                whouseTransferAmountExactly = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedWhouseTransferOrderCompleteExactly).VALUE) != 0;
                plannedProductionStopping = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedProductionOrderFicheStopping).VALUE) != 0;
                resourceUsageAmountRequired = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedProductionOrderResourceUsageAmountRequired).VALUE) != 0;
                resourceUsageAutoCreate = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedProductionOrderResourceUsageAutoCreate).VALUE) != 0;
                barcodeReservation = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedProductionOrderBarcodeReservation).VALUE) != 0;
                setLogoOrdersStatusStarted = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedProductionOrderSetLogoOrdersStatusStarted).VALUE) != 0;
            }
            catch (Exception)
            {
                // The error is only shown; the method then returns normally, so the caller carries
                // on with whatever flag values are set.
                ApplicationForm.ShowErrorMessage(MessageResources.planned_production_parameters_could_not_be_read_or_created, TitleResources.error);
            }
        }

        /// <summary>
        /// pSelectedOrder must not be null, because its LOGICALREF is read before setPprodordValues
        /// checks for null. The splash screen stays up for the whole block and is disposed at its
        /// end, even when a query throws.
        /// </summary>
        private void getPlannedFiches(LG_PPRODORD_ORDER_VIEW pSelectedOrder, bool pMeterialSlips)
        {           

            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // pMeterialSlips chooses which pair of stored procedures supplies slips and lines.
                // Both pairs take the logical set reference and the order's LOGICALREF, and the
                // slip procedure also takes the default thread culture name.
                if (pMeterialSlips)
                {
                    pprodordficheViewList = dbcontext.LG_PPRODORD_WITHMATERIALSLIPS_FICHES(GlobalVariables.Lgsetref, pSelectedOrder.LOGICALREF, CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
                    pprodlineViewList = dbcontext.LG_PPRODORD_WITHMATERIALSLIPS_FICHELINES(GlobalVariables.Lgsetref, pSelectedOrder.LOGICALREF).ToList();
                }
                else
                {
                    pprodordficheViewList = dbcontext.LG_PPRODORD_FICHES(GlobalVariables.Lgsetref, pSelectedOrder.LOGICALREF, CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
                    pprodlineViewList = dbcontext.LG_PPRODORD_FICHELINES(GlobalVariables.Lgsetref, pSelectedOrder.LOGICALREF).ToList();
                }

                // The header copy runs after the lists are loaded and before the slip number and
                // terminal steps that follow.
                setPprodordValues(pSelectedOrder);

                createPProdordficheNo();

                getPProdordficheTerminals(true);

                // currPProdord becomes the form's data source only after its fields have been
                // filled.
                detailForm.DataSource = currPProdord;
                // Each tab gets its own list filtered by TRCODE. A slip whose TRCODE matches none
                // of the five codes stays in pprodordficheViewList but appears on no tab.
                detailForm.ProductionFichesDataSource = pprodordficheViewList.Where(p => p.TRCODE == (int)Enums.Trcodes.UretimdenGiris).ToList();
                detailForm.ConsumeFichesDataSource = pprodordficheViewList.Where(p => p.TRCODE == (int)Enums.Trcodes.Sarf).ToList();
                detailForm.WasteFichesDataSource = pprodordficheViewList.Where(p => p.TRCODE == (int)Enums.Trcodes.Fire).ToList();
                detailForm.WhouseTransferFichesDataSource = pprodordficheViewList.Where(p => p.TRCODE == (int)Enums.Trcodes.AmbarTransfer).ToList();
                detailForm.OperationFichesDataSource = pprodordficheViewList.Where(p => p.TRCODE == (int)Enums.Trcodes.Operasyon).ToList();
                detailForm.CurrLgProdord = pSelectedOrder;
                // The template is fetched last, after every data source and CurrLgProdord are set.
                detailForm_GetTemplate();
            }
        }

        /// <summary>
        /// Allowed slip status transitions. Any pair not listed is rejected, including keeping the
        /// same status, except BarkodSeciminde to BarkodSeciminde.
        /// </summary>
        private bool validateFicheStatus(PPRODORDFICHE pProdordfiche, Enums.PProdficheStatuses pStatus)
        {
            //Bekliyor-Askida
            if (pProdordfiche.STATUS == (int)Enums.PProdficheStatuses.Bekliyor && pStatus == Enums.PProdficheStatuses.Askida)
                return true;

            //Uretiliyor-Duraklatildi,BarkodSeciminde,Tamamlandi
            if (pProdordfiche.STATUS == (int)Enums.PProdficheStatuses.Uretiliyor &&
                (pStatus == Enums.PProdficheStatuses.Duraklatildi || pStatus == Enums.PProdficheStatuses.BarkodSeciminde || pStatus == Enums.PProdficheStatuses.Tamamlandi))
                return true;

            //Tamamlandi-Sifirlandi,LogoyaAktarilmayacak,Uretiliyor
            if (pProdordfiche.STATUS == (int)Enums.PProdficheStatuses.Tamamlandi &&
                (pStatus == Enums.PProdficheStatuses.Sifirlandi || pStatus == Enums.PProdficheStatuses.LogoyaAktarilmayacak || pStatus == Enums.PProdficheStatuses.Uretiliyor))
            {
                return true;
            }

            //LogoyaAktarildi-Tamamlandi
            if (pProdordfiche.STATUS == (int)Enums.PProdficheStatuses.LogoyaAktarildi && pStatus == Enums.PProdficheStatuses.Tamamlandi)
                return true;

            //LogoyaAktarilamadi-Tamamlandi,LogoyaAktarilmayacak
            if (pProdordfiche.STATUS == (int)Enums.PProdficheStatuses.LogoyaAktarilamadi)
                if (pStatus == Enums.PProdficheStatuses.Tamamlandi || pStatus == Enums.PProdficheStatuses.LogoyaAktarilmayacak)
                    return true;

            //LogoyaAktarilmayacak-Tamamlandi
            if (pProdordfiche.STATUS == (int)Enums.PProdficheStatuses.LogoyaAktarilmayacak && pStatus == Enums.PProdficheStatuses.Tamamlandi)
                return true;

            //Duraklatildi-Uretiliyor,Sifirlandi,BarkodSeciminde,Tamamlandi
            if (pProdordfiche.STATUS == (int)Enums.PProdficheStatuses.Duraklatildi
                && (pStatus == Enums.PProdficheStatuses.Uretiliyor || pStatus == Enums.PProdficheStatuses.Sifirlandi ||
                    pStatus == Enums.PProdficheStatuses.BarkodSeciminde || pStatus == Enums.PProdficheStatuses.Tamamlandi))
                return true;

            //Sifirlandi-Uretiliyor
            if (pProdordfiche.STATUS == (int)Enums.PProdficheStatuses.Sifirlandi && pStatus == Enums.PProdficheStatuses.Uretiliyor)
                return true;

            //Askida-Bekliyor,BarkodSeciminde
            if (pProdordfiche.STATUS == (int)Enums.PProdficheStatuses.Askida)
                if (pStatus == Enums.PProdficheStatuses.Bekliyor || pStatus == Enums.PProdficheStatuses.BarkodSeciminde)
                    return true;

            //BarkodSeciminde-Tamamlandi,Sifirlandi,Uretiliyor,BarkodSeciminde
            if (pProdordfiche.STATUS == (int)Enums.PProdficheStatuses.BarkodSeciminde
                && (pStatus == Enums.PProdficheStatuses.Tamamlandi || pStatus == Enums.PProdficheStatuses.Sifirlandi ||
                    pStatus == Enums.PProdficheStatuses.Uretiliyor || pStatus == Enums.PProdficheStatuses.BarkodSeciminde))
                return true;

            //Otomatik-Bekliyor
            if (pProdordfiche.STATUS == (int)Enums.PProdficheStatuses.Otomatik && pStatus == Enums.PProdficheStatuses.Bekliyor)
                return true;

            //Bekliyor-Uretiliyor
            if (pProdordfiche.STATUS == (int)Enums.PProdficheStatuses.Bekliyor && pStatus == Enums.PProdficheStatuses.Uretiliyor)
                return true;


            // Reached for every pair not matched above, including any status value that no rule
            // names. For example Bekliyor to Tamamlandi and Otomatik to Uretiliyor both return
            // false.
            return false;
        }
        /// <summary>
        /// Gathers every blocking reason into one builder instead of stopping at the first, shows
        /// them together as a single warning and returns false; it returns true only when no check
        /// added any text. Only the slip's TRCODE chooses which amount parameters apply.
        /// </summary>
        private bool prodordficheComplete(PPRODORDFICHE pProdordfiche)
        {
            StringBuilder messageBuilder = new StringBuilder();

            // Lines are read for the whole order by currPProdord.LOGICALREF, not filtered to the
            // slip passed in, so lines outside this slip can block its completion.
            var lineList = dbcontext.PRO_PPRODLINE_VIEW(GlobalVariables.Lgsetref, currPProdord.LOGICALREF).ToList();

            // In exact mode, every line whose read amount differs from the order amount is
            // reported, whether it is over or under. If excess is also disallowed, an over-read
            // line is reported by both checks. For example, AMOUNT 10 with STAMOUNT 12 adds two
            // messages.
            if (getParameterOfAmountExactly((Enums.Trcodes)pProdordfiche.TRCODE))
            {
                foreach (var line in lineList.Where(plpr => (plpr.AMOUNT != plpr.STAMOUNT)).ToList())
                {
                    // A line is named by VARIANTCODE when that is set; a null or empty VARIANTCODE
                    // falls back to ITEMNAME.
                    messageBuilder.AppendLine(string.Format(MessageResources.the_read_quantity_of_the_0_coded_item_cannot_be_less_than_the_order_quantity,
                        string.IsNullOrEmpty(line.VARIANTCODE) ? line.ITEMNAME : line.VARIANTCODE));
                }
            }

            // With excess disallowed and exact mode off, only over-read lines are reported. For
            // example AMOUNT 10 with STAMOUNT 8 passes, while STAMOUNT 12 is reported.
            if (!getParameterOfAmountOfExcess((Enums.Trcodes)pProdordfiche.TRCODE))
            {
                foreach (var line in lineList.Where(plpr => plpr.STAMOUNT > plpr.AMOUNT).ToList())
                {
                    messageBuilder.AppendLine(string.Format(MessageResources.the_read_quantity_of_the_item_with_the_code_0_cannot_exceed_the_order_quantity,
                        string.IsNullOrEmpty(line.VARIANTCODE) ? line.ITEMNAME : line.VARIANTCODE));
                }
            }

            // A resource-usage row with no amount blocks completion only when no other Uretiliyor or
            // BarkodSeciminde slip of the same order and dispatch line remains. So the amount is demanded
            // from the last active slip.
            if (resourceUsageAmountRequired)
            {
                // Only untransferred occupation rows with a null AMOUNT for the same order and
                // dispatch line count here; an amount of zero is not null and does not trigger the
                // check.
                PPOCCUPATION occupation = dbcontext.PPOCCUPATION.FirstOrDefault(p => p.PPRODORDREF == pProdordfiche.PPRODORDREF && p.LGDISPLINEREF == pProdordfiche.LGDISPLINEREF &&
                                        p.ISTRANSFERED == false && p.AMOUNT == null);
                if (occupation != null)
                {
                    // The slip being completed is excluded by LOGICALREF, so its own status never
                    // counts as another active slip.
                    if (!dbcontext.PPRODORDFICHE.Any(p => p.PPRODORDREF == pProdordfiche.PPRODORDREF && p.LGDISPLINEREF == pProdordfiche.LGDISPLINEREF
                                                            && p.LOGICALREF != pProdordfiche.LOGICALREF && (p.STATUS == (int)Enums.PProdficheStatuses.Uretiliyor || p.STATUS == (int)Enums.PProdficheStatuses.BarkodSeciminde)))
                    {
                        messageBuilder.AppendLine(string.Format(MessageResources.resource_usage_amount_information_cannot_be_empty));
                    }
                }
            }
            if (messageBuilder.Length > 0)
            {
                // Placeholder 0 receives a newline and placeholder 1 the gathered messages, one
                // per line.
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources.the_order_could_not_be_completed_0_0_1, Environment.NewLine, messageBuilder));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Asks LG_EXIST_FICHE_BYLOG whether ERP fiches exist for this slip, passing the table name
        /// and the slip's LOGICALREF. Undo is refused only on a true result; false, null or an
        /// empty result lets it proceed. The method itself changes nothing in the database.
        /// </summary>
        private bool prodordficheUndo(PPRODORDFICHE pProdordfiche)
        {
            var ficheLgList = dbcontext.LG_EXIST_FICHE_BYLOG(GlobalVariables.Lgsetref, "PPRODORDFICHE", pProdordfiche.LOGICALREF).FirstOrDefault();

            if (ficheLgList.HasValue && ficheLgList.Value)
            {
                // The ERP is named in the warning by the description of DbConnection.Erp.
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources.this_operation_cannot_be_done_without_deleting_the_existing_fiches_in_the_0, EnumHelper.GetEnumDescription1(DbConnection.Erp)),TitleResources.undo);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks the user to confirm first; declining returns false without calling the database.
        /// Otherwise PRO_PPRODORDFICHE_CANCEL is run with the order and slip references.
        /// </summary>
        private bool prodordficheReset(PPRODORDFICHE pProdordfiche)
        {
            if (!ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine), TitleResources.reset))
            {
                return false;
            }
            int? result = dbcontext.PRO_PPRODORDFICHE_CANCEL(GlobalVariables.Lgsetref, pProdordfiche.PPRODORDREF, pProdordfiche.LOGICALREF).FirstOrDefault();
            // Only a returned value of 0 counts as success. Any other value, a null or no row at
            // all is treated as a refusal and shows the movement warning.
            if (result.HasValue && result.Value == 0)
            {
                ApplicationForm.ShowInformationMessage(MessageResources.the_barcodes_that_were_read_have_been_canceled);
                return true;
            }
            ApplicationForm.ShowWarningMessage(MessageResources.barcodes_cannot_be_deleted_because_they_see_movement);
            return false;
        }
    }
}
