/*
 * Runs a modal dialog that looks up a label by serial number and deletes it together with its
 * location lines and label card. Show opens the form and wires its find, delete and close events
 * to this manager. Find loads the barcode info through a stored query and binds it to the form.
 * Delete reads the info again and refuses when stock or count lines still reference the barcode;
 * otherwise it asks for confirmation, marks the rows deleted and saves them in one SaveChanges.
 * One entity context is created per manager, shared by all handlers and disposed when the form
 * closes.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using System;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class LabelCancelManager
    {
        /// <summary>
        /// Created in the constructor and disposed in formClosed, so an instance serves a single
        /// dialog; every query and delete of that dialog goes through it.
        /// </summary>
        private readonly EntityModelContainer dbcontext;
        string barcode;
        /// <summary>
        /// Holds the last result of the barcode lookup. Both find and delete overwrite it, so
        /// delete never relies on what find loaded.
        /// </summary>
        PRO_BARCODE_INFO currBarcodeInfo;
        LabelCancelForm labelCancelForm;

        public LabelCancelManager()
        {
            dbcontext = new EntityModelContainer();
        }

        /// <summary>
        /// Ekranı açar.
        /// </summary>
        public void Show()
        {
            using (labelCancelForm = ApplicationForm.CreateModalForm<LabelCancelForm>())
            {
                // Handlers are wired before ShowDialog, because ShowDialog blocks until the form
                // closes.
                subscribeEvents();
                labelCancelForm.ShowDialog();
            }
        }

        /// <summary>
        /// Ekranın event'leri subscribe eder.
        /// </summary>
        private void subscribeEvents()
        {
            labelCancelForm.FindBarcode += findBarcode;
            labelCancelForm.DeleteBarcode += deleteBarcode;
            labelCancelForm.ClosedView += formClosed;
        }

        /// <summary>
        /// Etiketi siler.
        /// </summary>
        private void deleteBarcode()
        {
            barcode = labelCancelForm.SerialNo;

            currBarcodeInfo = dbcontext.PRO_BARCODE_INFO(GlobalVariables.Lgsetref, barcode, GlobalVariables.Userref).FirstOrDefault();

            // A missing row, or a row without BARCODEREF, ends the delete with no message, unlike
            // findBarcode, which warns.
            if (currBarcodeInfo == null || !currBarcodeInfo.BARCODEREF.HasValue)
                return;

            // A barcode that appears in any stock line or count line is kept, and the form is
            // cleared to an empty info object.
            if (dbcontext.STLINE.Any(p => p.BARCODEREF == currBarcodeInfo.BARCODEREF) || dbcontext.CNTLINE.Any(P => P.BARCODEREF == currBarcodeInfo.BARCODEREF))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.barcode_cannot_be_deleted_because_they_see_movement);
                labelCancelForm.DataSource = new PRO_BARCODE_INFO();
            }
            else
            {
                CNTLINE tempCntLine = dbcontext.CNTLINE.Include("CNTFICHE").FirstOrDefault(p => p.BARCODEREF == currBarcodeInfo.BARCODEREF);
                STLINE tempStLine = dbcontext.STLINE.Include("STFICHE").FirstOrDefault(p => p.BARCODEREF == currBarcodeInfo.BARCODEREF);

                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_0_barcode_will_be_deleted_1_are_you_sure_you_want_to_continue, barcode, Environment.NewLine), TitleResources.delete))
                {
                    try
                    {
                        if (tempStLine != null)
                            dbcontext.Entry(tempStLine).State = System.Data.Entity.EntityState.Deleted;
                        if (tempCntLine != null)
                            dbcontext.Entry(tempCntLine).State = System.Data.Entity.EntityState.Deleted;

                        // Every location line of the barcode is marked deleted; nothing is removed
                        // before SaveChanges.
                        foreach (var item in dbcontext.LOCLINE.Where(p => p.BARCODEREF == currBarcodeInfo.BARCODEREF).ToList())
                        {
                            dbcontext.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                        }

                        // First throws when no label card has LOGICALREF equal to the barcode ref.
                        // The catch below then reports the failure, and nothing is saved.
                        var barItem = dbcontext.LABEL_CARD.First(p => p.LOGICALREF == currBarcodeInfo.BARCODEREF);
                        dbcontext.Entry(barItem).State = System.Data.Entity.EntityState.Deleted;

                        // All marked rows go to the database in this one call, so an exception
                        // here leaves the whole set unsaved and the catch runs.
                        dbcontext.SaveChanges();

                        labelCancelForm.DataSource = new PRO_BARCODE_INFO();
                    }
                    catch
                    {
                        // The marks of the failed delete are undone, so the next delete of this
                        // dialog does not save them.
                        dbcontext.UndoDeletes();
                        ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
                    }
                }
            }
        }

        /// <summary>
        /// Etiketi bulur.
        /// </summary>
        private void findBarcode()
        {
            // An empty serial is ignored without a message.
            if (string.IsNullOrEmpty(labelCancelForm.SerialNo)) return;

            barcode = labelCancelForm.SerialNo;

            currBarcodeInfo = dbcontext.PRO_BARCODE_INFO(GlobalVariables.Lgsetref, barcode, GlobalVariables.Userref).FirstOrDefault();

            if (currBarcodeInfo == null || !currBarcodeInfo.BARCODEREF.HasValue)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.serial_number_not_found);
                return;
            }

            labelCancelForm.DataSource = currBarcodeInfo;
        }

        /// <summary>
        /// Form kapandığında close olaylarını gerçekleştirir.
        /// </summary>
        private void formClosed()
        {
            // Runs when the form closes, ending the context's use for this manager.
            if (dbcontext != null)
            {
                dbcontext.Dispose();
            }
        }
    }
}
