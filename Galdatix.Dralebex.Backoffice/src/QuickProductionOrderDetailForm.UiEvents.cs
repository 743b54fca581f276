/*
 * Connects the form's toolbar buttons, editors, grid views and keyboard shortcuts to events raised
 * through ApplicationForm.RaiseEvent, so the code subscribed to those events does the real work.
 * Most command handlers call Validate first so a value still being typed is committed before the
 * event goes out, and refresh the affected grid afterwards. Amount and expand edits use a round
 * trip: the handler raises a Changing event with the parsed value, then at once reads an approval
 * property, so the result is whatever that property holds when RaiseEvent returns. Default grid
 * layouts are saved to memory streams and replayed on request. Two flags stop the check-all box
 * and the terminal list from re-triggering each other's handlers.
 */
using System;
using System.Drawing;
using System.IO;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class QuickProductionOrderDetailForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        /// <summary>
        /// Raises DeleteConsumeLine and then re-reads the consume grid's data, so a line removed by
        /// the subscriber drops out of the view.
        /// </summary>
        private void consumeDeleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.DeleteConsumeLine);
            this.consumeDetailGridView.RefreshData();
        }

        /// <summary>
        /// Mirrors the consume delete for the waste grid.
        /// </summary>
        private void wasteDeleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.DeleteWasteLine);
            this.wasteDetailGridView.RefreshData();
        }

        private void logoTransferBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.LogoTransfer);
        }


        /// <summary>
        /// Sets the logo transfer button's large glyph from the embedded resources.
        /// </summary>
        private void initialForm()
        {
            this.logoTransferBarButtonItem.LargeGlyph = Properties.Resources.transfer_logo;
        }

        /// <summary>
        /// Snapshots the consume grid's current layout into a new memory stream, which
        /// doDefaultDesignBarButtonItem later replays. A second call replaces the stream, so the
        /// snapshot is only a true default if taken before the user changes the layout.
        /// </summary>
        private void getDefaultLayout()
        {
            this.defaultLayout = new MemoryStream();
            this.consumeDetailGridView.SaveLayoutToStream(defaultLayout);
        }

        /// <summary>
        /// Same snapshot as getDefaultLayout, for the waste grid, replayed by
        /// doDefaultDesignBarButtonItem2.
        /// </summary>
        private void getDefaultLayout2()
        {
            this.defaultLayout2 = new MemoryStream();
            this.wasteDetailGridView.SaveLayoutToStream(defaultLayout2);
        }

        /// <summary>
        /// Same snapshot for the transaction link grid, replayed by doDefaultDesignBarButtonItem3.
        /// </summary>
        private void getDefaultLayout3()
        {
            this.defaultLayout3 = new MemoryStream();
            this.transactionLinkGridView.SaveLayoutToStream(defaultLayout3);
        }

        /// <summary>
        /// Lets an amount edit through only if it parses as a number and the subscriber approves
        /// it. Example: typing "abc" fails TryParse and cancels the edit, so the old value stays.
        /// Typing "5" raises ProdAmountChanging(5), and the edit stands only if ProdAmountIsInRange
        /// is true afterwards. An empty text also fails to parse, so the field cannot be left
        /// blank.
        /// </summary>
        private void amountTextEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            Double productAmount = 0;

            if (Double.TryParse(e.NewValue.ToString(), out productAmount))
            {
                ApplicationForm.RaiseEvent<Double>(ProdAmountChanging, productAmount);
                // The flag is read right after the event is raised, so it must already hold the
                // verdict for this value when RaiseEvent returns.
                e.Cancel = !ProdAmountIsInRange;

                // Both detail grids are refreshed so that any line values the subscriber changed
                // for the new amount show up. A rejected amount leaves them as they are.
                if (ProdAmountIsInRange)
                {
                    this.consumeDetailGridView.RefreshData();
                    this.wasteDetailGridView.RefreshData();
                }
            }
            else
            {
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Works like the amount check, but for a boolean. A bool's ToString gives "True" or
        /// "False", which Boolean.TryParse accepts. Any other text cancels the change, and
        /// ExpandOptApproved decides whether a parsed value is kept.
        /// </summary>
        private void expandCheckEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            bool expand = false;

            if (Boolean.TryParse(e.NewValue.ToString(), out expand))
            {
                ApplicationForm.RaiseEvent<bool>(ExpandOptChanging, expand);
                e.Cancel = !ExpandOptApproved;

                if (ExpandOptApproved)
                {
                    this.consumeDetailGridView.RefreshData();
                    this.wasteDetailGridView.RefreshData();
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Only real data rows are checked. DevExpress gives the new-item row and group rows
        /// negative handles, so they pass without a check. Of all the columns, only AMOUNT is
        /// checked.
        /// </summary>
        private void consumeDetailGridView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (this.consumeDetailGridView.FocusedRowHandle >= 0)
            {
                switch (this.consumeDetailGridView.FocusedColumn.FieldName)
                {
                    case "AMOUNT":
                        Double fiReal = 0;

                        // A null or non-numeric cell value is rejected outright. Otherwise
                        // ConsumeAmountChanging is raised and ConsumeAmountApproved, read straight
                        // after, decides if the value is valid.
                        if (e.Value != null && Double.TryParse(e.Value.ToString(), out fiReal))
                        {
                            ApplicationForm.RaiseEvent<Double>(ConsumeAmountChanging, fiReal);
                            e.Valid = ConsumeAmountApproved;
                        }
                        else
                        {
                            e.Valid = false;
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// When the consume grid rejects a value, this turns off the grid's default error handling,
        /// so no error message appears.
        /// </summary>
        private void consumeDetailGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        /// <summary>
        /// Same AMOUNT-only check as the consume grid, using WasteAmountChanging and
        /// WasteAmountApproved.
        /// </summary>
        private void wasteDetailGridView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (this.wasteDetailGridView.FocusedRowHandle >= 0)
            {
                switch (this.wasteDetailGridView.FocusedColumn.FieldName)
                {
                    case "AMOUNT":
                        Double fiReal = 0;

                        if (e.Value != null && Double.TryParse(e.Value.ToString(), out fiReal))
                        {
                            ApplicationForm.RaiseEvent<Double>(WasteAmountChanging, fiReal);
                            e.Valid = WasteAmountApproved;
                        }
                        else
                        {
                            e.Valid = false;
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Turns off the default error handling when the waste grid rejects a value, as for the
        /// consume grid.
        /// </summary>
        private void wasteDetailGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        #region Ürün Seçimi

        /// <summary>
        /// Opens product selection with no search field or text. Validate runs first so any pending
        /// edit is committed. The delegate is checked for null before the call.
        /// </summary>
        private void itemCodeButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.Validate();

            if (QuickProdItemSelection != null)
            {
                QuickProdItemSelection.Invoke(string.Empty, null, true);
            }
        }


        /// <summary>
        /// Same as the item code button, but invokes QuickOrderProdItemSelection instead.
        /// </summary>
        private void orderItemsButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.Validate();

            if (QuickOrderProdItemSelection != null)
            {
                QuickOrderProdItemSelection.Invoke(string.Empty, null, true);
            }
        }

        /// <summary>
        /// The product cannot be changed by keyboard once the order is in View or Transfer mode.
        /// </summary>
        private void itemCodeButtonEdit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keyboard lookup is ignored in View and Transfer modes.
            if (this._processType == ProcessTypes.View ||
                this._processType == ProcessTypes.Transfer)
            {
                return;
            }

            // Enter looks up by the typed code with false as the third argument, and F6 passes
            // true. The two key checks are separate ifs, but one key event matches at most one of
            // them.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                this.Validate();

                if (QuickProdItemSelection != null)
                {
                    QuickProdItemSelection.Invoke("CODE", this.itemCodeButtonEdit.Text, false);
                }
            }

            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                this.Validate();

                if (QuickProdItemSelection != null)
                {
                    QuickProdItemSelection.Invoke("CODE", this.itemCodeButtonEdit.Text, true);
                }
            }
        }

        /// <summary>
        /// Same call as the item code button: an empty field, null text and true.
        /// </summary>
        private void itemNameButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.Validate();

            if (QuickProdItemSelection != null)
            {
                QuickProdItemSelection.Invoke(string.Empty, null, true);
            }
        }

        private void itemNameButtonEdit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The same mode guard as itemCodeButtonEdit_KeyUp, so the product name cannot be
            // changed by keyboard in View or Transfer mode.
            if (this._processType == ProcessTypes.View ||
                this._processType == ProcessTypes.Transfer)
            {
                return;
            }

            // Same Enter/F6 split as the code box, but searches by "NAME" using the name editor's
            // text.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                this.Validate();

                if (QuickProdItemSelection != null)
                {
                    QuickProdItemSelection.Invoke("NAME", this.itemNameButtonEdit.Text, false);
                }
            }

            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                this.Validate();

                if (QuickProdItemSelection != null)
                {
                    QuickProdItemSelection.Invoke("NAME", this.itemNameButtonEdit.Text, true);
                }
            }
        }

        #endregion

        #region Sarflar ve Fireler

        /// <summary>
        /// New and View share ConsumeItemsSelection. New passes false and View passes true.
        /// </summary>
        private void consumeNewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent<bool>(ConsumeItemsSelection, false);
        }

        private void consumeViewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent<bool>(ConsumeItemsSelection, true);
        }


        /// <summary>
        /// The waste pair follows the same false/true split on WasteItemsSelection.
        /// </summary>
        private void wasteNewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent<bool>(WasteItemsSelection, false);
        }

        private void wasteViewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent<bool>(WasteItemsSelection, true);
        }

        /// <summary>
        /// Unlike New and View, Calc raises its event without calling Validate first, then
        /// refreshes the consume grid.
        /// </summary>
        private void consumeCalcBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.CalcConsume);
            this.consumeDetailGridView.RefreshData();
        }

        /// <summary>
        /// Same as consume Calc, for the waste grid.
        /// </summary>
        private void wasteCalcBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.CalcWaste);
            this.wasteDetailGridView.RefreshData();
        }

        /// <summary>
        /// After the barcode dialog event, the consume grid is refreshed only if
        /// ConsumeBarcodesChanged is set, which saves a refresh when nothing changed.
        /// </summary>
        private void consumeBarcodesViewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ShowConsumeBarcodes);

            if (this.ConsumeBarcodesChanged)
            {
                this.consumeDetailGridView.RefreshData();
            }
        }

        /// <summary>
        /// Same conditional refresh, for the waste grid, using WasteBarcodesChanged.
        /// </summary>
        private void wasteBarcodesViewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ShowWasteBarcodes);

            if (this.WasteBarcodesChanged)
            {
                this.wasteDetailGridView.RefreshData();
            }
        }

        #endregion

        /// <summary>
        /// Raises ShowProductionBarcodes and refreshes no grid afterwards.
        /// </summary>
        private void productionBarcodesViewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ShowProductionBarcodes);
        }

        /// <summary>
        /// Raises RefreshData and leaves reloading to the subscriber.
        /// </summary>
        private void refreshBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.RefreshData);
        }

        /// <summary>
        /// Save and Complete raise the same Save event. Only the first argument differs: false here
        /// and true for Complete. The second argument is true in both.
        /// </summary>
        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent<bool, bool>(Save, false, true);
        }

        private void completeBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent<bool, bool>(Save, true, true);
        }

        /// <summary>
        /// Builds the print command from the firm reference, the order's LOGICALREF and the culture
        /// name in quotes. For example, 1, 42 and tr-TR give EXEC PRINT_QPRODORD_VIEW 1,42,'tr-TR'.
        /// </summary>
        private void printBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormPrintMethods.Print(this.Name, string.Format("EXEC PRINT_QPRODORD_VIEW {0},{1},'{2}'",
                GlobalVariables.Lgsetref,
                this.DataSource.LOGICALREF,
                System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name
                ));
        }

        /// <summary>
        /// Uses the same command text as printing, so the design list and the printout are built
        /// from one query. Keep the two format strings in step.
        /// </summary>
        private void printDesignListBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormPrintMethods.ShowDesignList(this.Name, string.Format("EXEC PRINT_QPRODORD_VIEW {0},{1},'{2}'",
                GlobalVariables.Lgsetref,
                this.DataSource.LOGICALREF,
                System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name
                ));
        }

        /// <summary>
        /// Shows the consume row count in the status caption, formatted with the shared integer
        /// format.
        /// </summary>
        private void consumeDetailGridView_RowCountChanged(object sender, EventArgs e)
        {
            this.consumeRowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, this.ConsumeRowCount.ToString(SystemResources.integerFormat));
        }

        /// <summary>
        /// Shows the transaction link row count with the same caption format.
        /// </summary>
        private void transactionLinkGridView_RowCountChanged(object sender, EventArgs e)
        {
            this.linkLineRowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, this.LinkLineRowCount.ToString(SystemResources.integerFormat));
        }

        /// <summary>
        /// Shows the waste row count with the same caption format.
        /// </summary>
        private void wasteDetailGridView_RowCountChanged(object sender, EventArgs e)
        {
            this.wasteRowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, this.WasteRowCount.ToString(SystemResources.integerFormat));
        }

        /// <summary>
        /// The stream must be rewound first. After saving or an earlier restore its position is at
        /// the end, so RestoreLayoutFromStream would read nothing and the reset would have no
        /// effect.
        /// </summary>
        private void doDefaultDesignBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.defaultLayout.Position = 0;
            this.consumeDetailGridView.RestoreLayoutFromStream(this.defaultLayout);
        }

        /// <summary>
        /// Restores the waste grid's snapshot, rewinding first for the same reason.
        /// </summary>
        private void doDefaultDesignBarButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.defaultLayout2.Position = 0;
            this.wasteDetailGridView.RestoreLayoutFromStream(this.defaultLayout2);
        }

        /// <summary>
        /// Restores the transaction link grid's snapshot, rewinding first for the same reason.
        /// </summary>
        private void doDefaultDesignBarButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.defaultLayout3.Position = 0;
            this.transactionLinkGridView.RestoreLayoutFromStream(this.defaultLayout3);
        }

        /// <summary>
        /// In View and Transfer modes only viewing (Ctrl+Enter) and barcodes (Ctrl+B) are allowed.
        /// New, Modify and ChooseBarcode also allow new lines (Ctrl+Insert), deleting (Shift+Delete)
        /// and recalculating (Ctrl+H).
        /// </summary>
        private void consumeDetailGridView_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The shortcuts call the button handlers directly with null event args, which works
            // because those handlers never read e. The two mode groups never overlap, and any mode
            // outside both lists has no grid shortcuts.
            if (this._processType == ProcessTypes.View || this._processType == ProcessTypes.Transfer)
            {
                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    consumeViewBarButtonItem_ItemClick(sender, null);
                }

                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.B)
                {
                    consumeBarcodesViewBarButtonItem_ItemClick(sender, null);
                }
            }

            if (this._processType == ProcessTypes.New || this._processType == ProcessTypes.Modify || this._processType == ProcessTypes.ChooseBarcode)
            {
                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    consumeViewBarButtonItem_ItemClick(sender, null);
                }

                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.B)
                {
                    consumeBarcodesViewBarButtonItem_ItemClick(sender, null);
                }

                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Insert)
                {
                    consumeNewBarButtonItem_ItemClick(sender, null);
                }

                // Delete uses Shift, not Control, unlike the other shortcuts.
                if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.Delete)
                {
                    consumeDeleteBarButtonItem_ItemClick(sender, null);
                }
                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.H)
                {
                    consumeCalcBarButtonItem_ItemClick(sender, null);
                }
            }
        }

        /// <summary>
        /// Mirrors the consume grid shortcuts, sending them to the waste handlers.
        /// </summary>
        private void wasteDetailGridView_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (this._processType == ProcessTypes.View || this._processType == ProcessTypes.Transfer)
            {
                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    wasteViewBarButtonItem_ItemClick(sender, null);
                }

                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.B)
                {
                    wasteBarcodesViewBarButtonItem_ItemClick(sender, null);
                }
            }

            if (this._processType == ProcessTypes.New || this._processType == ProcessTypes.Modify || this._processType == ProcessTypes.ChooseBarcode)
            {
                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    wasteViewBarButtonItem_ItemClick(sender, null);
                }

                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.B)
                {
                    wasteBarcodesViewBarButtonItem_ItemClick(sender, null);
                }

                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Insert)
                {
                    wasteNewBarButtonItem_ItemClick(sender, null);
                }

                if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.Delete)
                {
                    wasteDeleteBarButtonItem_ItemClick(sender, null);
                }
                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.H)
                {
                    wasteCalcBarButtonItem_ItemClick(sender, null);
                }
            }

        }

        /// <summary>
        /// Writes the check item's state straight into the bound DataSource, with no event raised.
        /// </summary>
        private void autoTransferBarCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DataSource.AUTOTRANSFER = this.autoTransferBarCheckItem.Checked;
        }

        /// <summary>
        /// Copies the check item's state straight into the DataSource flag.
        /// </summary>
        private void stcItemsCanBeReadWithTerminalBarCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DataSource.STCITEMSCANBEREADWITHTERMINAL = this.stcItemsCanBeReadWithTerminalBarCheckItem.Checked;
        }

        /// <summary>
        /// Copies the check item's state straight into the DataSource flag.
        /// </summary>
        private void amountIsOneBarCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DataSource.AMOUNTISONE = this.amountIsOneBarCheckItem.Checked;
        }

        

        /// <summary>
        /// CheckAll and UnCheckAll fire ItemCheck once for each terminal. Setting isCheckAllClicked
        /// around them makes terminalCheckedListBoxControl_ItemCheck return early, so it does not
        /// rewrite this box's state midway. The early return here guards the opposite direction.
        /// </summary>
        private void checkAllTerminalsCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            {
                if (this.isTerminalCheckClicked)
                {
                    return;
                }

                this.isCheckAllClicked = true;

                if (this.checkAllTerminalsCheckEdit.Checked)
                {
                    this.terminalCheckedListBoxControl.CheckAll();
                }
                else
                {
                    this.terminalCheckedListBoxControl.UnCheckAll();
                }

                this.isCheckAllClicked = false;
            }
        }

        /// <summary>
        /// Keeps the check-all box in step with the list after a single terminal is toggled.
        /// isTerminalCheckClicked is set while CheckState is changed, so the resulting
        /// CheckedChanged does not run CheckAll or UnCheckAll.
        /// </summary>
        private void terminalCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            {
                if (this.isCheckAllClicked)
                {
                    return;
                }

                this.isTerminalCheckClicked = true;

                // Example with three terminals: when the last checked one is cleared while the box
                // shows Indeterminate, the count is 0 and the box becomes Unchecked. When the
                // third is checked, ItemCount equals the checked count and the box becomes
                // Checked. With one of three checked, it goes to Indeterminate.
                if (this.terminalCheckedListBoxControl.CheckedIndices.Count == 0 && this.checkAllTerminalsCheckEdit.CheckState != System.Windows.Forms.CheckState.Unchecked)
                {
                    this.checkAllTerminalsCheckEdit.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
                else if (this.terminalCheckedListBoxControl.ItemCount == this.terminalCheckedListBoxControl.CheckedIndices.Count && this.checkAllTerminalsCheckEdit.CheckState != System.Windows.Forms.CheckState.Checked)
                {
                    this.checkAllTerminalsCheckEdit.CheckState = System.Windows.Forms.CheckState.Checked;
                }
                else
                {
                    this.checkAllTerminalsCheckEdit.CheckState = System.Windows.Forms.CheckState.Indeterminate;
                }

                this.isTerminalCheckClicked = false;

            }
        }

        
        #region Hareket Bağı


        /// <summary>
        /// Validates, then raises linkSelection with false.
        /// </summary>
        private void linkBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent<bool>(linkSelection, false);
        }

        /// <summary>
        /// Raises the View event without validating.
        /// </summary>
        private void linkViewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(View);
        }

        /// <summary>
        /// Raises DeleteLinkLine, then refreshes the transaction link grid so the removed line
        /// disappears.
        /// </summary>
        private void linkLineDeleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.DeleteLinkLine);
            this.transactionLinkGridView.RefreshData();
        }

        #endregion

        /// <summary>
        /// Switches the bottom tab and marks the clicked bar button as current. Every button in
        /// quickProductionFichesBar is set to Regular first, then the clicked one is set to Bold;
        /// reversing the order would leave no button bold, since the clicked one is also in the
        /// loop. The Regular fonts are built from the clicked button's font, so all buttons share
        /// its family and size.
        /// </summary>
        private void selectTab(DevExpress.XtraTab.XtraTabPage pTabPage, DevExpress.XtraBars.BarButtonItem pBarButtonItem)
        {
            bottomMaterialTabControl.SelectedTabPage = pTabPage;

            foreach (var item in quickProductionFichesBar.ItemLinks)
            {
                if (item is DevExpress.XtraBars.BarButtonItemLink)
                {
                    (item as DevExpress.XtraBars.BarButtonItemLink).Item.ItemAppearance.Normal.Font = new Font((pBarButtonItem as DevExpress.XtraBars.BarButtonItem).ItemAppearance.Normal.Font, FontStyle.Regular);
                }
            }

            pBarButtonItem.ItemAppearance.Normal.Font = new Font(pBarButtonItem.ItemAppearance.Normal.Font, FontStyle.Bold);
        }

        /// <summary>
        /// The clicked item is cast to BarButtonItem, so this handler only suits bar button items.
        /// </summary>
        private void bottomMaterialBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            selectTab(this.bottomMaterialTabPage, (DevExpress.XtraBars.BarButtonItem)e.Item);
        }

        /// <summary>
        /// Same tab switch, for the transaction link page.
        /// </summary>
        private void transactionLinkBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            selectTab(this.transactionLinkTabPage, (DevExpress.XtraBars.BarButtonItem)e.Item);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created parts and is disposed only on an explicit
            // dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
