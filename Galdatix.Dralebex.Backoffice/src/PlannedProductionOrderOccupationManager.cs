/*
 * Edits the occupation rows of one planned production order line, keyed by the three reference
 * ids, in an MDI form. Show opens the form, wires its Save and ClosedView events, and loads the
 * matching PPOCCUPATION rows into it. On Save, prepare merges the form's rows back into the
 * context, and the changes are committed in one SaveChanges call. The context is created in the
 * constructor, shared by loading and saving, and disposed when the form closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using System.Collections.Generic;
using System.Linq.Dynamic;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class PlannedProductionOrderOccupationManager
    {
        /// <summary>
        /// These three ids together select the occupation rows. They filter every query and are
        /// stamped on every new row.
        /// </summary>
        private int _pprodordref;
        private int _lgprodordref;
        private int _lgdisplineref;
        private string _ficheno;

        private EntityModelContainer dbcontext;

        private PlannedProductionOrderOccupationForm occupationForm;

        public PlannedProductionOrderOccupationManager(int pprodordref, int lgprodordref, int lgdisplineref, string ficheno)
        {
            _pprodordref = pprodordref;
            _lgprodordref = lgprodordref;
            _lgdisplineref = lgdisplineref;
            _ficheno = ficheno;

            dbcontext = new EntityModelContainer(); 
        }

        public void Show()
        {
            // Returning inside the using block still closes the splash screen. If an
            // OrderParametersForm is already open, no form is shown and no events are wired.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                if(ApplicationForm.IsFormAlreadyOpen<OrderParametersForm>())
                {
                    return;
                }

                occupationForm = ApplicationForm.ShowMdiForm<PlannedProductionOrderOccupationForm>(_ficheno);

                subscribeEvents();

                getData();
            }
        }

        private void subscribeEvents()
        {
            occupationForm.Save += new Action(save);
            occupationForm.ClosedView += new Action(formClosed);
        }

        private void getData()
        {
            // Loads the rows through the shared context, so they are tracked and can be matched by
            // LOGICALREF at save time.
            occupationForm.DataSource = dbcontext.PPOCCUPATION.Where(p => p.PPRODORDREF == _pprodordref && p.LGPRODORDREF == _lgprodordref && p.LGDISPLINEREF == _lgdisplineref).ToList();
        }

        private void save()
        {
            try
            {
                // If prepare or SaveChanges throws, the form stays open and only an error message
                // is shown.
                prepare();

                dbcontext.SaveChanges();

                occupationForm.Close();
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
            }
        }

        private void prepare()
        {
            // Loads the stored rows again. Whatever is left in this list after the loop has no
            // counterpart in the form and gets deleted.
            List<PPOCCUPATION> otherTransferedOccupations = dbcontext.PPOCCUPATION.Where(p => p.PPRODORDREF == _pprodordref && p.LGPRODORDREF == _lgprodordref && p.LGDISPLINEREF == _lgdisplineref).ToList();
            foreach (PPOCCUPATION localOccupation in (occupationForm.DataSource).ToList())
            {
                // A form row with no stored row of the same LOGICALREF is treated as new.
                PPOCCUPATION occupation = otherTransferedOccupations.FirstOrDefault(p => p.LOGICALREF == localOccupation.LOGICALREF);

                if (occupation == null)
                {
                    occupation = new PPOCCUPATION()
                    {
                        PPRODORDREF = _pprodordref,
                        LGPRODORDREF = _lgprodordref,
                        LGDISPLINEREF = _lgdisplineref,
                        ISTRANSFERED = false
                    };

                    dbcontext.PPOCCUPATION.Add(occupation);

                }
                else
                {
                    // Removing the row first keeps it from being deleted, even when it is
                    // transferred and skipped.
                    otherTransferedOccupations.Remove(occupation);

                    if (occupation.ISTRANSFERED)
                        continue; // Çakışmadan aktarılan doluluklar değiştirilmeyecek.
                }

                occupation.BEGDATE = (localOccupation.BEGDATE);
                occupation.ENDDATE = (localOccupation.ENDDATE);
                occupation.AMOUNT = (localOccupation.AMOUNT);

            }

            // For example, if rows 1, 2 and 3 are stored and the form still holds 1 and 3, row 2
            // is marked Deleted here.
            foreach (var item in otherTransferedOccupations)
            {
                dbcontext.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }
        }


        private void formClosed()
        {
            // The context is disposed before the form is closed, so no save can follow.
            if (dbcontext != null)
                dbcontext.Dispose();
            occupationForm.Close();
        }
    }
}
