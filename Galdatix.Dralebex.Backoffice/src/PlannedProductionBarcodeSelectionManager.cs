/*
 * Runs a modal dialog where the user picks barcodes and amounts for one line of a planned
 * production order fiche, and records each picked barcode through a database check procedure. The
 * constructor keeps the fiche and line views, opens one EntityModelContainer and loads the active
 * error messages. ShowMultiSelect builds the form through createForm, which wires the form's
 * events to this manager and fills the grid, and then shows the dialog. The form's Save event
 * checks each barcode, reports the outcome, can move the fiche and its planned order from STATUS 7
 * to 5, and reloads the list. The form's close event saves the layout, disposes the shared context
 * and closes the form.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// BARKOD SEÇME EKRANI ŞABLON SINIFI
    /// </summary>
    public class PlannedProductionBarcodeSelectionManager
    {

        #region Private Fields

        /// <summary>
        /// Fiche header view: its TRCODE picks the barcode query and whether amounts are editable,
        /// and its STATUS and LOGICALREF drive the status update after a save.
        /// </summary>
        private PRO_PPRODORDFICHE_VIEW currProdordFicheView;

        /// <summary>
        /// Order line view: it supplies the item, variant and unit references, the unit conversion
        /// factors and the AMOUNT ceiling used when an amount is edited.
        /// </summary>
        private PRO_PPRODLINE_VIEW currProdlineView;

        private int expirationDateParam;

        private int canExceedAmountParam;

        #endregion

        #region Protected Fields

        /// <summary>
        /// Veritabanı nesnesi.
        /// </summary>
        protected EntityModelContainer dbcontext;

        /// <summary>
        /// Liste ekranı formu.
        /// </summary>
        protected PlannedProductionBarcodeSelectionForm selectionListForm;

        #endregion

        #region Public Constructors

        /// <summary>
        /// <see cref="PlannedProductionBarcodeSelectionManager"/> sınıfının yeni örneğini başlatır.
        /// </summary>
        public PlannedProductionBarcodeSelectionManager(PRO_PPRODORDFICHE_VIEW pProdordFicheView,
                                                        PRO_PPRODLINE_VIEW pProdlineView,
                                                        int pExpirationDateParam,
                                                        int pCanExceedAmountParam)
        {
            // The context is created before getErrorList runs, because that call reads through it,
            // and the same context then serves every query until ClosedView disposes it.
            currProdlineView = pProdlineView;
            currProdordFicheView = pProdordFicheView;
            expirationDateParam = pExpirationDateParam;
            canExceedAmountParam = pCanExceedAmountParam;
            dbcontext = new EntityModelContainer();
            getErrorList();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Çoklu seçim ekranı açar.
        /// </summary>
        public void ShowMultiSelect()
        {


            // The dialog is built, shown and disposed inside the splash scope, and ShowDialog
            // blocks until the form closes.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {

                createForm(SelectionTypes.Multi);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.ShowDialog();
                selectionListForm.Dispose();
            }


        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Liste formunu oluşturur.
        /// </summary>
        /// <param name="pSelectionType">Seçim tipi.</param>
        protected virtual void createForm(SelectionTypes pSelectionType)
        {
            selectionListForm = ApplicationForm.CreateModalForm<PlannedProductionBarcodeSelectionForm>();
            selectionListForm.StartPosition = FormStartPosition.CenterScreen;
            selectionListForm.ProdordLineData = currProdlineView;
            // Amounts can be edited only when the fiche's TRCODE is not 13; the same value also
            // picks the barcode query in getData.
            selectionListForm.AllowEditAmount = currProdordFicheView.TRCODE != 13;
            selectionListForm.SelectionTypes = pSelectionType;

            //Adım bulucu ayarları yapılıyor

            #region Adım Bulucu

            selectionListForm.FreeMarkSelection.AttachMulti();

            #endregion
            //Olayları abone olunuyor
            subscribeEvents();
            // Events are subscribed before the first load, so the form's handlers are already
            // connected when DataSource is filled.
            getData();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Oluşturulan liste formunda tetiklenebilecek olaylar abone edilir.
        /// </summary>
        private void subscribeEvents()
        {
            #region Manager Events

            //Kaydet butonuna basıldığında tetiklenecek olay
            selectionListForm.Save += Save;

            //Miktar değiştiğinde.
            selectionListForm.InsAmountChanging += insAmountChanging;

            //Toplam miktar hesaplama
            selectionListForm.CalcTotalAmount += calcTotalAmount;

            //Kapat butonuna basıldığında tetiklenecek olay
            selectionListForm.ClosedView += ClosedView;
            #endregion
        }

        /// <summary>
        /// Toplam miktar hesaplama
        /// </summary>
        private void calcTotalAmount()
        {
            // Each row's amount is converted to the line's unit by multiplying by the row's
            // CONVFACT1/CONVFACT2 and the line's CONVFACT2/CONVFACT1. For example, a row with
            // factors 12/1, a line with factors 1/1 and INSAMOUNT 2 adds 2 × 12 × 1 = 24 to the
            // total.
            var insAmount = selectionListForm.DataSource.Sum(p => p.INSAMOUNT * (p.CONVFACT1 / p.CONVFACT2) * (currProdlineView.CONVFACT2 / currProdlineView.CONVFACT1));
            var avAmount = selectionListForm.DataSource.Sum(p => p.AVAMOUNT * (p.CONVFACT1 / p.CONVFACT2) * (currProdlineView.CONVFACT2 / currProdlineView.CONVFACT1));

            // The label shows the entered total over the available total, each with two decimals,
            // such as "total: 24.00/36.00".
            selectionListForm.totalAmount = string.Format(FormResources.total + ": {0:n2}/{1:n2}", insAmount, avAmount);
        }

        /// <summary>
        /// Kapat butonuna basıldığında çalışacak metot
        /// </summary>
        private void ClosedView()
        {
            // The layout is saved and the context disposed before the form closes, so no database
            // call through dbcontext may follow this handler.
            ApplicationForm.SaveUserLayout(selectionListForm, false);
            dbcontext.Dispose();
            selectionListForm.Close();
        }

        /// <summary>
        /// Sorgu çalıştırarak datayı getirir.
        /// </summary>
        private void getData()
        {
            // ORDER_PARAMETER row 108 turns on UseSpecode only when it exists and its VALUE is
            // exactly "1"; a missing row leaves it off.
            var ordParam = dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == 108);

            selectionListForm.UseSpecode = ordParam != null && ordParam.VALUE == "1";

            // Both branches turn the query result into a list with ToList, so the grid edits
            // INSAMOUNT on rows held in memory, and Save and calcTotalAmount read those same rows.
            selectionListForm.DataSource = currProdordFicheView.TRCODE == 13 ?
                dbcontext.PRO_PPRODORDFICHE_PRODUCIBLE_BARCODE_LIST(GlobalVariables.Lgsetref,
                                                                            currProdlineView.ITEMREF,
                                                                            currProdlineView.VARIANTREF,
                                                                            currProdlineView.UOMREF,
                                                                            System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name).ToList() :
                dbcontext.PRO_PPRODORDFICHE_OUTABLE_BARCODE_LIST(GlobalVariables.Lgsetref,
                                                                            currProdordFicheView.BRANCH,
                                                                            currProdordFicheView.SOURCEINDEX,
                                                                            currProdlineView.ITEMREF,
                                                                            currProdlineView.VARIANTREF,
                                                                            currProdlineView.UOMREF,
                                                                            currProdlineView.CONVFACT1,
                                                                            currProdlineView.CONVFACT2,
                                                                            CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
        }

        /// <summary>
        /// Loaded once in the constructor and used only by Save, which looks up a check procedure's
        /// result code by NR.
        /// </summary>
        private IList<ERRMESSAGE> errorList;

        /// <summary>
        /// Hata listesi değer ayarlama.
        /// </summary>
        private void getErrorList()
        {
            errorList = dbcontext.ERRMESSAGE.Where(p => p.ACTIVE).ToList();
        }

        /// <summary>
        /// Miktar değiştiğinde tetiklenir.
        /// </summary>
        /// <param name="newValue">Yeni değer</param>
        /// <param name="pIsSelect">Seçili mi</param>
        private void insAmountChanging(double newValue, bool pIsSelect)
        {
            // The approval flag is set only for a selected row whose new value does not exceed the
            // line's AMOUNT; otherwise insAmountApproved keeps its earlier value. With AMOUNT 10
            // and AVAMOUNT 4, the value 3 is approved and 5 is rejected. The value 12 leaves the
            // flag unchanged, and a null AVAMOUNT means there is no upper limit.
            if (pIsSelect)
                if (currProdlineView.AMOUNT >= newValue)//Toplam miktara yazılan miktar eşit yada büyük ise
                    selectionListForm.insAmountApproved = newValue >= 0 && (newValue <= selectionListForm.SelectedItem.AVAMOUNT || selectionListForm.SelectedItem.AVAMOUNT == null);
        }

        /// <summary>
        /// Kaydet butonuna basıldığında tetiklenen olay.
        /// </summary>
        private void Save()
        {
            if (!validate())
                return;

            StringBuilder errorMessage = new StringBuilder();

            int countOfSaveSerial = 0;

            // Validation passes on the total alone, so rows with zero or negative amounts are left
            // out here and only rows above zero are sent to the check procedure.
            var entryBarcodes = selectionListForm.DataSource.Where(p => p.INSAMOUNT > 0).ToList();

            // Returning here skips both the message and the refresh.
            if (entryBarcodes.Count == 0)
                return;

            foreach (var item in entryBarcodes)
            {
                // Every barcode is checked on its own call, so one failure does not stop the
                // others. The final argument is passed as false on every call.
                int? result = dbcontext.PRO_PPRODORDFICHE_BARCODE_CHECK(GlobalVariables.Lgsetref,
                                                                              currProdordFicheView.LOGICALREF,
                                                                              currProdlineView.LOGICALREF,
                                                                              item.BARCODE,
                                                                              GlobalVariables.Userref,
                                                                              item.INSAMOUNT,
                                                                              currProdlineView.UOMREF,
                                                                              currProdlineView.CONVFACT1,
                                                                              currProdlineView.CONVFACT2,
                                                                              currProdlineView.ITEMREF,
                                                                              currProdlineView.VARIANTREF,
                                                                              false)
                                                                             .FirstOrDefault();

                // Only a positive result counts as an error code; a null, zero or negative result
                // counts the barcode as saved.
                if (result > 0)
                {
                    // Eğer hata var ise
                    var error = errorList.FirstOrDefault(p => p.NR == result);

                    // Codes with no active entry in errorList are still reported, with a generic
                    // message in place of the error text.
                    errorMessage.AppendLine(string.Format(MessageResources.barcode_0_error_1, item.BARCODE, (error == null ? MessageResources.the_error_message_is_not_defined : error.ERRMESSAGE1)));
                }
                else
                    countOfSaveSerial++;
            }

            // The summary has three outcomes: none saved, all saved (the count equals the number
            // of rows sent), or the number saved, as in 3 of 5.
            var messageTxt = countOfSaveSerial == 0 ? MessageResources.no_one_barcodes_were_saved :
                                                      countOfSaveSerial == entryBarcodes.Count ? MessageResources.all_barcodes_saved :
                                                                                                 string.Format($"{MessageResources.the_0_barcode_saved}", countOfSaveSerial);

            if (errorMessage.Length > 0)
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources._0_1_1_unsaved_barcodes_1_2, messageTxt, Environment.NewLine, errorMessage.ToString()));
            else
                ApplicationForm.ShowInformationMessage(messageTxt);

            // The status change happens only when at least one barcode was saved and the fiche
            // view showed STATUS 7 when the dialog opened.
            if (countOfSaveSerial > 0)
            {
                if (currProdordFicheView.STATUS == 7)
                {
                    // A separate short-lived context is used, so SaveChanges writes only this
                    // status change and nothing tracked by dbcontext.
                    using (var context = new EntityModelContainer())
                    {
                        var ficheHeader = context.PPRODORDFICHE.FirstOrDefault(p => p.LOGICALREF == currProdordFicheView.LOGICALREF);

                        if (ficheHeader != null)
                        {
                            // The header is read again and checked again because the view's STATUS
                            // is not updated in memory. A second save in the same dialog still
                            // enters this block, but finds STATUS 5 and changes nothing.
                            if (ficheHeader.STATUS == 7)
                            {
                                ficheHeader.STATUS = 5;
                                // The planned order is moved from 7 to 5 only after its fiche
                                // header was moved, and only if it is itself still at 7.
                                var planned = context.PPRODORD.FirstOrDefault(p => p.LOGICALREF == ficheHeader.PPRODORDREF);

                                if (planned != null)
                                {
                                    if (planned.STATUS == 7)
                                    {
                                        planned.STATUS = 5;
                                    }
                                }
                            }
                        }

                        context.SaveChanges();
                    }
                }
            }

            // The reload replaces DataSource with a fresh query result, so the amounts typed in
            // are discarded and saved barcodes show their new availability.
            refresh();
        }

        /// <summary>
        /// Kaydetmeden önce doğrulama yapar.
        /// </summary>
        /// <returns></returns>
        private bool validate()
        {
            var sb = new StringBuilder();

            // Messages are collected so that every failed rule is shown in one warning.
            if (selectionListForm.DataSource == null)
                sb.AppendLine(MessageResources.an_empty_list_cannot_be_saved);

            // The rule checks the sum of all rows, so one positive row is enough to pass even if
            // other rows are zero.
            if (selectionListForm.DataSource.Sum(p => p.INSAMOUNT) <= 0)
            {
                sb.AppendLine(MessageResources.the_amount_must_be_greater_than_0);
            }

            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Listeyi tazeler.
        /// </summary>
        private void refresh()
        {
            //Adım-bulucu temizleme işlemi yapılıyor
            #region Adım Bulucu

            selectionListForm.FreeMarkSelection.ClearAll();

            #endregion
            // The marked selection is cleared before the new list is loaded, so no marks remain on
            // rows from the old list.
            getData();
        }

        #endregion
    }
}
