/*
 * Backs the planned production order detail form through five entry points: New, Modify, View,
 * ChooseBarcode and Transfer. Each entry point follows the same order: read the order parameters,
 * load or create the PPRODORD, open the MDI form, wire its events, fill it through getData and
 * then set the mode-dependent buttons in initializeForm. One EntityModelContainer lives as long as
 * the manager, and every entity read or added here is tracked by it. getData loads the order's
 * slip and line views through store functions and splits them by TRCODE into the form's tabs.
 * preparePProdordfiches turns those view rows into tracked PPRODORDFICHE entities, adding,
 * updating or marking them deleted, and leaves the saving to the context.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Globalization;
using System.Linq;
using System.Linq.Dynamic;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlannedProductionOrderDetailManager
    {
        private const int logostatus = 1;
        private const string filter = "";
        /// <summary>
        /// One context per manager instance. currPProdord and the slips that preparePProdordfiches
        /// adds, changes or marks deleted stay pending in it until the context is saved.
        /// </summary>
        private readonly EntityModelContainer dbcontext;

        /// <summary>
        /// The order on screen. New creates it and currentData loads it. It is null when no
        /// PPRODORD has the requested LOGICALREF, and each entry point then returns without opening
        /// a form.
        /// </summary>
        private PPRODORD currPProdord;
        /// <summary>
        /// Slip view rows of every kind for the order, filled by getPProdordfiches.
        /// setPProdordficheDatasources splits them into tabs, and preparePProdordfiches copies them
        /// into PPRODORDFICHE entities.
        /// </summary>
        private List<PRO_PPRODORDFICHE_VIEW> pprodordficheViewList;
        private List<PRO_PPRODLINE_VIEW> pprodlineViewList;
        /// <summary>
        /// Reassigned by each entry point before subscribeEvents, getData and initializeForm run,
        /// since all three work on this instance.
        /// </summary>
        private PlannedProductionOrderDetailForm detailForm;

        /// <summary>
        /// TERMINALROLEREF values allowed for one planned terminal module. getData fills this list
        /// and the three below it, one list per slip kind.
        /// </summary>
        private IList<int> productionTerminalRoleIds;
        private IList<int> consumeTerminalRoleIds;
        private IList<int> wasteTerminalRoleIds;
        private IList<int> whouseTransferTerminalRoleIds;
        /// <summary>
        /// Holds only terminals with ISACTIVE set, loaded in getData before
        /// getPProdordficheTerminals runs.
        /// </summary>
        private IList<TERMINAL> allTerminalList;
        
        // Entetedeki parametreler
        private bool consumeAmountExactly;
        private bool consumeAmountOfExcess;
        private bool productionAmountExactly;
        private bool productionAmountOfExcess;
        private bool wasteAmountExactly;
        private bool wasteAmountOfExcess;
        private bool whouseTransferAmountExactly;
        private bool whouseTransferAmountOfExcess;
        // Emirdeki parametreler
        private bool isAutoTransferEnabled = false;
        private bool isMaterialSlipsEnabled = false;
        private bool isTerminalSingleScreenModeEnabled = false;
        private bool isSimultaneousOutableCalc = false;

        private bool plannedProductionStopping = false;

        private bool resourceUsageAmountRequired;
        private bool resourceUsageAutoCreate;

        /// <summary>
        /// Decides whether the barcode reservation button is visible. initializeForm applies it
        /// only in Modify and View modes.
        /// </summary>
        private bool barcodeReservation;

        private bool setLogoOrdersStatusStarted;

        /// <summary>
        /// The only place the context is created. Every entry point and handler on this instance
        /// shares it.
        /// </summary>
        public PlannedProductionOrderDetailManager()
        {
            dbcontext = new EntityModelContainer();
        }


        /// <summary>
        /// Module key passed to RecordLock and used in getData to find the current role's authority
        /// over this module.
        /// </summary>
        public int ModuleId
        {
            get
            {
                return 113;
            }
        }

        #region New

        /// <summary>
        /// New
        /// </summary>
        public void New()
        {
            // Runs first so the flags copied into the new order below are already loaded.
            getOrderParameters();

            // A new order starts with PLNAMOUNT 0, the current time as its date and the global
            // Lgsetref.
            currPProdord = new PPRODORD()
            {
                LGSETREF = GlobalVariables.Lgsetref,
                DATE_ = DateTime.Now,
                AUTOTRANSFER = isAutoTransferEnabled,
                MATERIALSLIPS = isMaterialSlipsEnabled,
                PLNAMOUNT = 0,
                SINGLESCREENMODE = isTerminalSingleScreenModeEnabled,
                SIMULTANEOUSOUTABLECALC = isSimultaneousOutableCalc
            };
            // Called directly before the form exists, so the new order already has its fiche
            // number when it is added to the context. The same handler is later wired to the
            // form's CreateFicheNo event.
            detailForm_CreateFicheNo();
            // Adding the order to the context makes it pending for insert. Slips that
            // preparePProdordfiches attaches through its PPRODORDFICHE collection are carried
            // along with it.
            dbcontext.PPRODORD.Add(currPProdord);

            // The form is opened before subscribeEvents and getData because both of them write to
            // detailForm.
            detailForm = ApplicationForm.ShowMdiForm<PlannedProductionOrderDetailForm>(ProcessTypes.New.GetEnumDescription1());
            detailForm.ProcessType = ProcessTypes.New;
            subscribeEvents();

            getData();

            initializeForm();

            ApplicationForm.ReadUserLayout(detailForm);
        }
        #endregion

        #region Modify

        /// <summary>
        /// Modify
        /// </summary>
        public void Modify(int pRecordId)
        {
            getOrderParameters();

            // Reloads the order from the shared context. A missing record ends the call here,
            // before any lock is taken.
            currentData(pRecordId);
            if (currPProdord == null)
                return;
            // Only orders in status Askida, Duraklatildi or Tamamlandi can be edited;
            // any other status shows a warning and opens nothing.
            if (!new short[] { (short)PProdStatuses.Askida, (short)PProdStatuses.Duraklatildi, (short)PProdStatuses.Tamamlandi }.Contains(currPProdord.STATUS))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_order_status_cannot_be_changed_at_this_time_because_it_is_not_appropriate);
                return;
            }
            // If a form for this order is already open in this mode, the call stops before the
            // lock below, so no second lock is requested.
            if (ApplicationForm.IsPlannedProductionOrderFormAlreadyOpen(currPProdord, ProcessTypes.Modify))
                return;

            // The lock is requested only after the status and open-form checks pass, so a rejected
            // request leaves nothing locked. A false result ends the call without opening a form.
            if (ApplicationMethods.RecordLock(pRecordId, "PPRODORD", ModuleId, (short)LockTypes.Degistiriliyor, string.Format(SystemResources.order_number_0, currPProdord.FICHENO)) == false)
                return;

            detailForm = ApplicationForm.ShowMdiForm<PlannedProductionOrderDetailForm>(string.Format("{0} - {1}", ProcessTypes.Modify.GetEnumDescription1(), currPProdord.FICHENO));
            detailForm.ProcessType = ProcessTypes.Modify;
            subscribeEvents();

            getData();

            initializeForm();

            ApplicationForm.ReadUserLayout(detailForm);
        }
        #endregion

        #region View

        /// <summary>
        /// View
        /// </summary>
        public void View(int pRecordId)
        {
            // View checks neither status nor lock. Only a missing record or a form already open
            // stops it.
            getOrderParameters();

            currentData(pRecordId);
            if (currPProdord == null)
                return;
            if (ApplicationForm.IsPlannedProductionOrderFormAlreadyOpen(currPProdord, ProcessTypes.View))
                return;

            detailForm = ApplicationForm.ShowMdiForm<PlannedProductionOrderDetailForm>(string.Format("{0} - {1}", ProcessTypes.View.GetEnumDescription1(), currPProdord.FICHENO));
            subscribeEvents();

            getData();

            // Here ProcessType is set after getData but still before initializeForm, which reads
            // it to decide whether the reservation button is visible.
            detailForm.ProcessType = ProcessTypes.View;
            initializeForm();

            ApplicationForm.ReadUserLayout(detailForm);
        }
        #endregion

        #region ChooseBarcode

        /// <summary>
        /// ChooseBarcode
        /// </summary>
        public void ChooseBarcode(int pRecordId)
        {
            getOrderParameters();

            // ChooseBarcode loads the order the same way as View and checks no status and takes no
            // lock.
            currentData(pRecordId);
            if (currPProdord == null)
                return;
            if (ApplicationForm.IsPlannedProductionOrderFormAlreadyOpen(currPProdord, ProcessTypes.ChooseBarcode))
                return;

            detailForm = ApplicationForm.ShowMdiForm<PlannedProductionOrderDetailForm>(string.Format("{0}", ProcessTypes.Modify.GetEnumDescription1(), currPProdord.FICHENO));
            detailForm.ProcessType = ProcessTypes.ChooseBarcode;
            subscribeEvents();

            getData();

            initializeForm();

            ApplicationForm.ReadUserLayout(detailForm);
        }
        #endregion

        #region Transfer

        /// <summary>
        /// Transfer
        /// </summary>
        public void Transfer(int pRecordId)
        {
            getOrderParameters();

            currentData(pRecordId);
            if (currPProdord == null)
                return;
            // Only LogoyaAktarilamadi or Tamamlandi orders can be sent to the ERP
            // system.
            if (currPProdord.STATUS != (short)PProdStatuses.LogoyaAktarilamadi && currPProdord.STATUS != (short)PProdStatuses.Tamamlandi)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_status_of_the_order_is_not_suitable_for_transfer_to_the_logo, TitleResources.transfer);
                return;
            }
            if (ApplicationForm.IsPlannedProductionOrderFormAlreadyOpen(currPProdord, ProcessTypes.Transfer))
                return;

            // Uses the TransferEdiliyor lock type, not Degistiriliyor as Modify does, so a
            // transfer lock is recorded as a separate kind of lock.
            if (ApplicationMethods.RecordLock(pRecordId, "PPRODORD", ModuleId, (short)LockTypes.TransferEdiliyor, string.Format(SystemResources.order_number_0, currPProdord.FICHENO)) == false)
                return;

            // The title puts the ERP connection's description in front of the transfer label and
            // fiche number.
            detailForm = ApplicationForm.ShowMdiForm<PlannedProductionOrderDetailForm>(string.Format("{0} {1} - {2}", DbConnection.Erp.GetEnumDescription1(), ProcessTypes.Transfer.GetEnumDescription1(), currPProdord.FICHENO));
            detailForm.ProcessType = ProcessTypes.Transfer;
            subscribeEvents();

            getData();

            initializeForm();

            ApplicationForm.ReadUserLayout(detailForm);
        }
        #endregion

        #region Events

        /// <summary>
        /// subscribeEvents
        /// </summary>
        private void subscribeEvents()
        {
            // Must run after detailForm is assigned, because it subscribes on that instance. Every
            // entry point calls it once for the form it has just opened.
            detailForm.ClosedView += detailForm_FormClosed;
            detailForm.CreateFicheNo += detailForm_CreateFicheNo;
            detailForm.ProdordOrderSelection += detailForm_ProdordSelection;
            detailForm.MaterialSlipsChanged += detailForm_MaterialSlipsChanged;
            detailForm.Save += detailForm_Save;
            detailForm.ShowProductionBarcodes += detailForm_ShowProductionBarcodes;
            detailForm.ShowConsumeBarcodes += detailForm_ShowConsumeBarcodes;
            detailForm.ShowWasteBarcodes += detailForm_ShowWasteBarcodes;
            detailForm.ShowWhouseTransferBarcodes += detailForm_ShowWhouseTransferBarcodes;
            detailForm.CalcProduction += detailForm_CalcProduction;
            detailForm.CalcConsume += detailForm_CalcConsume;
            detailForm.CalcWaste += detailForm_CalcWaste;
            detailForm.CalcWhouseTransfer += detailForm_CalcWhouseTransfer;
            detailForm.SaveTemplate += detailForm_SaveTemplate;
            detailForm.GetTemplate += detailForm_GetTemplate;

            detailForm.ProductionChangeStatus += detailForm_ProductionChangeStatus;
            detailForm.ProductionTransfer += detailForm_ProductionTransfer;
            detailForm.ProductionAllTransfer += detailForm_ProductionAllTransfer;

            detailForm.ConsumeChangeStatus += detailForm_ConsumeChangeStatus;
            detailForm.ConsumeTransfer += detailForm_ConsumeTransfer;
            detailForm.ConsumeAllTransfer += detailForm_ConsumeAllTransfer;

            detailForm.WasteChangeStatus += detailForm_WasteChangeStatus;
            detailForm.WasteTransfer += detailForm_WasteTransfer;
            detailForm.WasteAllTransfer += detailForm_WasteAllTransfer;

            detailForm.WhouseTransferChangeStatus += detailForm_WhouseTransferChangeStatus;
            detailForm.WhouseTransferTransfer += detailForm_WhouseTransferTransfer;
            detailForm.WhouseTransferAllTransfer += detailForm_WhouseTransferAllTransfer;

            detailForm.OperationChangeStatus += detailForm_OperationChangeStatus;
            detailForm.OperationTransfer += detailForm_OperationTransfer;
            detailForm.OperationAllTransfer += detailForm_OperationAllTransfer;

            detailForm.ProductionListFocusedRowChanged += detailForm_ProductionListFocuesedRowChanged;
            detailForm.ConsumeListFocusedRowChanged += detailForm_ConsumeListFocuesedRowChanged;
            detailForm.WasteListFocusedRowChanged += detailForm_WasteListFocuesedRowChanged;
            detailForm.WhouseTransferListFocusedRowChanged += detailForm_WhouseTransferListFocuesedRowChanged;
            detailForm.OperationListFocusedRowChanged += detailForm_OperationListFocusedRowChanged;

            detailForm.Transfer += detailForm_LogoTransfer;

            detailForm.RefreshData += detailForm_Refresh;

            detailForm.ProductionAddItems += detailForm_ProductionAddItems;
            detailForm.ConsumeAddItems += detailForm_ConsumeAddItems;
            detailForm.WasteAddItems += detailForm_WasteAddItems;
            detailForm.WhouseTransferAddItems += detailForm_WhouseTransferAddItems;

            detailForm.ProductionShowOccupations += detailForm_ProductionShowOccupations;
            detailForm.ConsumeShowOccupations += detailForm_ConsumeShowOccupations;
            detailForm.WasteShowOccupations += detailForm_WasteShowOccupations;
            detailForm.WhouseTransferShowOccupations += detailForm_WhouseTransferShowOccupations;
            detailForm.OperationShowOccupations += detailForm_OperationShowOccupations;

            detailForm.ProductionShowStopTransactions += detailForm_ProductionShowStopTransactions;
            detailForm.ConsumeShowStopTransactions += detailForm_ConsumeShowStopTransactions;
            detailForm.WasteShowStopTransactions += detailForm_WasteShowStopTransactions;
            detailForm.WhouseTransferShowStopTransactions += detailForm_WhouseTransferShowStopTransactions;
            detailForm.OperationShowStopTransactions += detailForm_OperationShowStopTransactions;

            detailForm.IsCsNoEntryChanged += detailForm_IsCsNoEntryChanged;
            detailForm.IsPackingChanged += detailForm_PacketEntryChanged;

            detailForm.ShowConsumeBarcodeReservations += detailForm_ShowConsumeBarcodeReservations;
            detailForm.LabelPrint += labelPrint;
            detailForm.ProductionResetLine += detailForm_ProductionResetLine;
            detailForm.ConsumeResetLine += detailForm_ConsumeResetLine;
            detailForm.WasteResetLine += detailForm_WasteResetLine;
            detailForm.WhouseTransferResetLine += detailForm_WhouseTransferResetLine;
        }
        #endregion

        #region CurrentData

        /// <summary>
        /// currentData
        /// </summary>
        private void currentData(int pRecordId)
        {
            // FirstOrDefault returns null when no row matches, and the callers check for that.
            currPProdord = dbcontext.PPRODORD.FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }
        #endregion

        #region GetData

        /// <summary>
        /// getData
        /// </summary>
        private void getData()
        {
            // Order-level flags are handed to the form before any data source is set.
            detailForm.IsAutoTransferEnabled = isAutoTransferEnabled;
            detailForm.IsmaterialSlipsEnabled = isMaterialSlipsEnabled;
            detailForm.IsTerminalSingleScreenModeEnabled = isTerminalSingleScreenModeEnabled;
            detailForm.IsSimultaneousOutableCalcEnabled = isSimultaneousOutableCalc;

            // Factory list for the current Lgsetref, materialised with ToList so the form binds to
            // an in-memory list.
            detailForm.FactoryDataSource = dbcontext.LG_FACTORY_VIEW(GlobalVariables.Lgsetref, filter).ToList();
            detailForm.DataSource = currPProdord;
            // Must run before setPProdordficheDatasources, which reads the two lists it fills.
            getPProdordfiches();
            // One array per planned terminal module, each holding the role references linked to
            // that module in TERMINAL_ROLE_MODULE.
            productionTerminalRoleIds = dbcontext.TERMINAL_ROLE_MODULE.Where(p => p.TERMINALMODULEREF == (int)TerminalModules.PlanliUretim).Select(p => p.TERMINALROLEREF).ToArray();
            consumeTerminalRoleIds = dbcontext.TERMINAL_ROLE_MODULE.Where(p => p.TERMINALMODULEREF == (int)TerminalModules.PlanliSarf).Select(p => p.TERMINALROLEREF).ToArray();
            wasteTerminalRoleIds = dbcontext.TERMINAL_ROLE_MODULE.Where(p => p.TERMINALMODULEREF == (int)TerminalModules.PlanliFire).Select(p => p.TERMINALROLEREF).ToArray();
            whouseTransferTerminalRoleIds = dbcontext.TERMINAL_ROLE_MODULE.Where(p => p.TERMINALMODULEREF == (int)TerminalModules.PlanliAmbarTransfer).Select(p => p.TERMINALROLEREF).ToArray();
            allTerminalList = dbcontext.TERMINAL.Where(p => p.ISACTIVE).ToList();
            // Runs after the role arrays and allTerminalList are loaded, so terminal handling sees
            // the current lists.
            getPProdordficheTerminals(false);
            // The form gets null when the store function returns no ERP order info row for this
            // order.
            detailForm.CurrLgProdord = dbcontext.LG_PPRODORD_ORDER_INFO(GlobalVariables.Lgsetref, currPProdord.LOGICALREF).FirstOrDefault();
            setPProdordficheDatasources();
            
            // Ekran da yazdırma kontrol edilsinmi parametre bilgileri bakılır.
            ORDER_PARAMETER parameters = dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == 226);
            // A missing parameter row means AllowPrint. A VALUE that is not an integer makes int.Parse
            // throw and stops the load.
            detailForm.LabelPrintChecking = parameters == null ? Common.OrderParameters.LabelPrintChecking.AllowPrint : (Common.OrderParameters.LabelPrintChecking)int.Parse(parameters.VALUE); // Eğer tabloda parametre yoksa Default't AllowPrint.

            // Yetkiler
            ROLE_MODULE opened_p = ApplicationVariables.RoleModules.FirstOrDefault(p => p.MODULEREF == ModuleId);
            // A role with no entry for this module gets authority 0, and a null AUTHORITY also
            // becomes 0.
            detailForm.AuthorityButtons = opened_p == null ? 0 : opened_p.AUTHORITY.GetValueOrDefault();
        }
        #endregion

        #region InitializeForm

        /// <summary>
        /// initializeForm
        /// </summary>
        private void initializeForm()
        {
            // The button can be visible only in Modify and View, and only when barcodeReservation
            // is true. New, ChooseBarcode and Transfer always hide it.
            detailForm.BarcodeReservationBarButtonVisibility = detailForm.ProcessType == ProcessTypes.Modify || detailForm.ProcessType == ProcessTypes.View ? barcodeReservation : false;
        }
        #endregion

        #region GetPProdordfiches

        /// <summary>
        /// getPProdordfiches
        /// </summary>
        private void getPProdordfiches()
        {
            // Slip rows come back with texts for the default thread culture name. Line rows for
            // the same order are loaded right after.
            pprodordficheViewList = dbcontext.PRO_PPRODORDFICHE_VIEW(GlobalVariables.Lgsetref, currPProdord.LOGICALREF, CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
            pprodlineViewList = dbcontext.PRO_PPRODLINE_VIEW(GlobalVariables.Lgsetref, currPProdord.LOGICALREF).ToList();
        }
        #endregion

         #region SetPProdordficheDatasources

        /// <summary>
        /// setPProdordficheDatasources
        /// </summary>
        private void setPProdordficheDatasources()
        {
            // Each tab gets its own filtered copy of the shared list. A row whose TRCODE matches
            // none of the five codes appears in no tab.
            detailForm.ProductionFichesDataSource = pprodordficheViewList.Where(p => p.TRCODE == (short)Trcodes.UretimdenGiris).ToList();
            detailForm.ConsumeFichesDataSource = pprodordficheViewList.Where(p => p.TRCODE == (short)Trcodes.Sarf).ToList();
            detailForm.WasteFichesDataSource = pprodordficheViewList.Where(p => p.TRCODE == (short)Trcodes.Fire).ToList();
            detailForm.WhouseTransferFichesDataSource = pprodordficheViewList.Where(p => p.TRCODE == (short)Trcodes.AmbarTransfer).ToList();
            // Rows with TRCODE Operasyon (0) are shown as operations.
            detailForm.OperationFichesDataSource = pprodordficheViewList.Where(p => p.TRCODE == (short)Trcodes.Operasyon).ToList();
        }
        #endregion

        #region PreparePProdordfiches

        /// <summary>
        /// preparePProdordfiches
        /// </summary>
        private void preparePProdordfiches()
        {
            // Candidate pool of stored slips for this order. Slips with status
            // LogoyaAktarilmayacak are left out, so this method never matches, updates or deletes
            // them.
            List<PPRODORDFICHE> pprodordfiches = dbcontext.PPRODORDFICHE.Where(p => p.PPRODORDREF == currPProdord.LOGICALREF && p.STATUS != (short)PProdficheStatuses.LogoyaAktarilmayacak).ToList();

            // View rows with the same excluded status are skipped too, so no entity is created or
            // updated for them.
            foreach (PRO_PPRODORDFICHE_VIEW pprodordficheView in pprodordficheViewList.Where(p => p.STATUS != (short)PProdficheStatuses.LogoyaAktarilmayacak))
            {
                // A slip is matched on the pair LGSTFICHEREF and TRCODE. For example, a view row
                // with LGSTFICHEREF 40 and TRCODE Sarf matches a stored slip with the same pair,
                // but not one with 40 and TRCODE Fire.
                PPRODORDFICHE pprodordfiche = pprodordfiches.FirstOrDefault(p => p.LGSTFICHEREF == pprodordficheView.LGSTFICHEREF && p.TRCODE == pprodordficheView.TRCODE);
                if (pprodordfiche == null)
                {
                    // No stored slip matched, so a new one is created with ISTRANSFERED false.
                    // Adding it through the order's collection makes it pending insert together
                    // with the order.
                    pprodordfiche = new PPRODORDFICHE
                    {
                        ISTRANSFERED = false,
                        LGSTFICHEREF = pprodordficheView.LGSTFICHEREF
                    };
                    currPProdord.PPRODORDFICHE.Add(pprodordfiche);
                }
                else
                {
                    // Removing the match from the pool keeps the loop at the end from deleting it.
                    // It also means a second view row with the same key cannot match this slip
                    // again and gets a new entity instead.
                    pprodordfiches.Remove(pprodordfiche);
                }

                pprodordfiche.LGPRODORDREF = pprodordficheView.LGPRODORDREF;
                pprodordfiche.LGDISPLINEREF = pprodordficheView.LGDISPLINEREF;
                pprodordfiche.FICHENO = pprodordficheView.FICHENO;
                // Date and dispatch number come from the order header, not from the view, so a
                // header change reaches every prepared slip.
                pprodordfiche.DATE_ = currPProdord.DATE_;
                pprodordfiche.DISPATCHNO = currPProdord.DISPATCHNO;
                pprodordfiche.TRCODE = pprodordficheView.TRCODE;
                // IOCODE is derived from TRCODE through GetIocode rather than read from the view
                // row.
                pprodordfiche.IOCODE = (short)ApplicationMethods.GetIocode((Trcodes)pprodordficheView.TRCODE);
                pprodordfiche.STATUS = pprodordficheView.STATUS;
                pprodordfiche.ITEMREF = pprodordficheView.ITEMREF;
                pprodordfiche.USETREF = pprodordficheView.USETREF;
                pprodordfiche.UOMREF = pprodordficheView.UOMREF;
                pprodordfiche.PLNAMOUNT = pprodordficheView.PLNAMOUNT;
                pprodordfiche.CONVFACT1 = pprodordficheView.CONVFACT1;
                pprodordfiche.CONVFACT2 = pprodordficheView.CONVFACT2;
                // A null FACTORY becomes 0, and null ISCSNOENTRY and ISPACKING below become false.
                pprodordfiche.FACTORY = pprodordficheView.FACTORY ?? 0;
                pprodordfiche.BRANCH = pprodordficheView.BRANCH;
                pprodordfiche.SOURCEINDEX = pprodordficheView.SOURCEINDEX;
                pprodordfiche.DESTBRANCH = pprodordficheView.DESTBRANCH;
                pprodordfiche.DESTINDEX = pprodordficheView.DESTINDEX;
                pprodordfiche.LGSETREF = GlobalVariables.Lgsetref;
                pprodordfiche.OPERATIONREF = pprodordficheView.OPERATIONREF;
                pprodordfiche.WSREF = pprodordficheView.WSREF;
                pprodordfiche.ISCSNOENTRY = pprodordficheView.ISCSNOENTRY ?? false;
                pprodordfiche.ISPACKING = pprodordficheView.ISPACKING ?? false;
                pprodordfiche.PRODUCEDITEMREF = pprodordficheView.PRODUCEDITEMREF;
                // Lines and terminals are prepared only after every header field of the slip is
                // set.
                preparePProdlines(pprodordfiche);
                preparePProdorFicheTerminals(pprodordfiche, pprodordficheView);
            }

            // Slips still in the pool had no view row left. Marking them Deleted makes the context
            // remove them on save.
            foreach (PPRODORDFICHE pprodordfiche in pprodordfiches) // Silinenler Bulunur.
            {
                dbcontext.Entry(pprodordfiche).State = EntityState.Deleted;
            }
        }
        #endregion
    }
}
