/*
 * Maps a production order status onto the actions shown on two toolbars: one for the warehouse
 * transfer and one for the current operation. It also hides the detail line label print action for
 * some label print settings. Each status property is write-only. A switch on the assigned status
 * sets the visibility of every item on its toolbar, so the result depends only on that value and
 * not on what was shown before. A status with no case of its own falls to a branch that shows a
 * lone empty static item with every action hidden. The two switches agree for most statuses but
 * differ in a few branches, so a change to one should be checked against the other. The label
 * print property only ever hides its item, and it reads ProcessType at the moment it is assigned.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Z.EntityFramework.Extensions;
using Galdatix.Dralebex.Common;
using System.Diagnostics.CodeAnalysis;
using System.Data.Entity;
using System.Linq.Dynamic;

namespace Galdatix.Dralebex.Backoffice;

public partial class PlannedProductionOrderDetailForm : XtraForm, IBaseView
{
    #region Properties

    /// <summary>
    /// Set the status of the warehouse transfer
    /// </summary>
    public Enums.PProdficheStatuses WhouseTransferCurrStatus
    {
        // There is no getter and no backing field. The last status assigned cannot be read back
        // through this property, and assigning the same status again gives the same toolbar.
        set
        {
            // Each branch writes all eleven warehouse transfer items, so the result never depends
            // on the previous status. An item added to this toolbar needs a line in every branch,
            // default included, or it keeps whatever visibility the previous status left it with.
            // For example, going from Tamamlandi to Uretiliyor sets Transfer, All Transfer, Reset
            // and Continue to Never and Pause and Complete to Always, leaving exactly two actions.
            switch (value)
            {
                // Bekliyor offers only Suspend here. On the operation toolbar, Bekliyor shows
                // Continue as well.
                case Enums.PProdficheStatuses.Bekliyor:   // written
                    // Suspend is shown for Bekliyor and hidden in every other branch of this
                    // switch.
                    whouseTransferSuspendBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferResetBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    // The barcode select item is set to Never in every branch of this setter, so
                    // no status assigned here makes it visible.
                    whouseTransferBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                    break;
                // Pause is shown only for Uretiliyor, in this setter and in the operation one.
                // Complete is offered alongside it.
                case Enums.PProdficheStatuses.Uretiliyor:   // written
                    whouseTransferPauseBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                    // On this toolbar Complete appears for Uretiliyor, Duraklatildi and
                    // BarkodSeciminde, and is hidden for every other status.
                    whouseTransferCompleteBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferResetBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    break;
                // Transfer and All Transfer are always shown or hidden together. Completed and
                // LogoyaAktarilamadi are the only statuses that show them. Completed also
                // offers Reset and Continue.
                case Enums.PProdficheStatuses.Tamamlandi:    // written
                    whouseTransferTransferBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferAllTransferBarButtonItem.Visibility = BarItemVisibility.Always;
                    // Reset appears only for Tamamlandi, Duraklatildi and BarkodSeciminde. The
                    // operation setter touches no Reset item at all, so Reset is offered only on
                    // the warehouse transfer toolbar.
                    whouseTransferResetBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferContinueBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    break;
                // Duraklatildi and BarkodSeciminde show the same three actions here: Continue, Complete and
                // Reset.
                case Enums.PProdficheStatuses.Duraklatildi:    // written
                    whouseTransferContinueBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferResetBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferCompleteBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    break;
                // Undo is shown for LogoyaAktarildi and LogoyaAktarilamadi, and for no other
                // status.
                case Enums.PProdficheStatuses.LogoyaAktarildi: // written
                    // LogoyaAktarildi leaves Undo as the single visible item on this toolbar.
                    // Transfer and All Transfer stay hidden even though LogoyaAktarilamadi shows
                    // them.
                    whouseTransferUndoBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferResetBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    whouseTransferBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                    break;
                case Enums.PProdficheStatuses.Sifirlandi:
                    // Sifirlandi leaves a single visible action. Continue is shown for four
                    // statuses on this toolbar: Tamamlandi, Duraklatildi, Sifirlandi and
                    // BarkodSeciminde.
                    whouseTransferContinueBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferResetBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    whouseTransferBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                    break;
                // Activate is shown only for Askida.
                // Sifirlandi offers Continue instead.
                case Enums.PProdficheStatuses.Askida:  // written
                    whouseTransferActivateBarButtonItem.Visibility = BarItemVisibility.Always;
                    // Activate appears only here and Suspend only for Bekliyor, so the two are
                    // never visible at the same time.
                    whouseTransferSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferResetBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    whouseTransferBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                    break;
                // BarkodSeciminde has its own case only in this setter. On the operation toolbar it falls
                // to the default branch.
                case Enums.PProdficheStatuses.BarkodSeciminde:
                    whouseTransferResetBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferContinueBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferCompleteBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    whouseTransferBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                    break;
                case Enums.PProdficheStatuses.LogoyaAktarilamadi:
                    // Compared with Tamamlandi, this branch shows Undo in place of Reset and
                    // Continue. Transfer and All Transfer are shown in both.
                    whouseTransferTransferBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferAllTransferBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferUndoBarButtonItem.Visibility = BarItemVisibility.Always;
                    whouseTransferResetBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    whouseTransferBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                    break;
                // Any status without a case above ends here, including a value outside the
                // declared members, since a C# enum accepts any integer of its underlying type.
                default:    // written
                    // The empty static item is set to Always only in this branch. Seeing it on the
                    // toolbar therefore means the assigned status has no case of its own.
                    whouseTransferEmptyBarStaticItem.Visibility = BarItemVisibility.Always;
                    whouseTransferContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferResetBarButtonItem.Visibility = BarItemVisibility.Never;
                    whouseTransferBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                    break;
            }
        }
    }

    /// <summary>
    /// Set the status of the current operation 
    /// </summary>
    public Enums.PProdficheStatuses OperationCurrStatus
    {
        // Like the warehouse transfer setter, this has no getter and keeps no field. The status
        // cannot be read back, and repeating an assignment changes nothing.
        set
        {
            // Each branch writes all nine operation items, so the outcome depends only on the
            // assigned value. This setter touches no Reset and no barcode select item, so those
            // are not part of the operation toolbar's state here.
            switch (value)
            {
                // Bekliyor shows both Suspend and Continue for an operation. The warehouse transfer
                // toolbar offers only Suspend.
                case Enums.PProdficheStatuses.Bekliyor:   // written
                    operationSuspendBarButtonItem.Visibility = BarItemVisibility.Always;
                    operationPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationContinueBarButtonItem.Visibility = BarItemVisibility.Always;
                    operationCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    break;
                case Enums.PProdficheStatuses.Uretiliyor:   // written
                    operationPauseBarButtonItem.Visibility = BarItemVisibility.Always;
                    // On this toolbar Complete appears for Uretiliyor and Duraklatildi only.
                    // BarkodSeciminde, which shows Complete on the warehouse transfer toolbar,
                    // falls to default here.
                    operationCompleteBarButtonItem.Visibility = BarItemVisibility.Always;
                    operationContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    break;
                // Tamamlandi shows Transfer, All Transfer and Continue here. With no Reset item on
                // this toolbar, that is one action fewer than the warehouse transfer toolbar shows
                // for the same status.
                case Enums.PProdficheStatuses.Tamamlandi:    // written
                    operationTransferBarButtonItem.Visibility = BarItemVisibility.Always;
                    operationAllTransferBarButtonItem.Visibility = BarItemVisibility.Always;
                    operationContinueBarButtonItem.Visibility = BarItemVisibility.Always;
                    operationPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    break;
                // Duraklatildi offers Continue and Complete. Pause and Suspend stay hidden.
                case Enums.PProdficheStatuses.Duraklatildi:    // written
                    operationContinueBarButtonItem.Visibility = BarItemVisibility.Always;
                    operationCompleteBarButtonItem.Visibility = BarItemVisibility.Always;
                    operationPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    break;
                // As on the warehouse transfer toolbar, Undo is the single visible action for
                // LogoyaAktarildi.
                case Enums.PProdficheStatuses.LogoyaAktarildi: // written
                    operationUndoBarButtonItem.Visibility = BarItemVisibility.Always;
                    operationContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    break;
                // Activate is the only action shown for Askida, matching the
                // warehouse transfer setter.
                case Enums.PProdficheStatuses.Askida: // written
                    operationActivateBarButtonItem.Visibility = BarItemVisibility.Always;
                    operationSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    break;
                // Both toolbars show the same three items for this status: Transfer, All Transfer
                // and Undo.
                case Enums.PProdficheStatuses.LogoyaAktarilamadi: // written
                    operationTransferBarButtonItem.Visibility = BarItemVisibility.Always;
                    operationAllTransferBarButtonItem.Visibility = BarItemVisibility.Always;
                    operationUndoBarButtonItem.Visibility = BarItemVisibility.Always;
                    operationContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                    break;
                // BarkodSeciminde and Sifirlandi have no case in this switch. An
                // operation in either status lands here, with every action hidden and only the
                // empty static item shown.
                default:    // written
                    // Example: assigning Sifirlandi to both properties shows Continue on the
                    // warehouse transfer toolbar but leaves this toolbar with only the empty
                    // static item.
                    operationEmptyBarStaticItem.Visibility = BarItemVisibility.Always;
                    operationContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationPauseBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                    operationUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                    break;
            }
        }
    }

    /// <summary>
    /// Print label function
    /// </summary>
    public Common.OrderParameters.LabelPrintChecking LabelPrintChecking
    {
        // ProcessType is read at the moment of assignment. For ConnectedOrderOnly it must already
        // hold its final value before this property is set. A later change to ProcessType is not
        // reflected.
        set
        {
            // Only NotPrint, or ConnectedOrderOnly on a new order, hides the label print item.
            // Any other value leaves the item as it was, visible or not.
            if (value == Common.OrderParameters.LabelPrintChecking.NotPrint ||
                (value == Common.OrderParameters.LabelPrintChecking.ConnectedOrderOnly && ProcessType == Enums.ProcessTypes.New))
            {
                // Nothing in this setter sets the item back to Always, so once hidden it stays
                // hidden. For example, assigning NotPrint and then ConnectedOrderOnly on an order
                // whose ProcessType is not New leaves it hidden.
                detailLineLabelPrintBarButtonItem.Visibility = BarItemVisibility.Never;
            }
        }
    }
    #endregion Properties
}
