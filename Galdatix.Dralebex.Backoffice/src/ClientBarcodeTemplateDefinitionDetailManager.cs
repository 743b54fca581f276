/*
 * Drives the edit dialog for client barcode templates. It loads a template into a shared Entity
 * Framework context, fills the form's lookups and detail grid, handles the form's client, item and
 * method events, and writes the template and its detail rows back. New, edited and copied
 * templates all go through currEntity, which each load path sets and either adds to or tracks in
 * dbcontext before getData reads it. Saving validates first, then saves the template, then matches
 * the grid's detail rows against the stored ones in a second save.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
    public class ClientBarcodeTemplateDefinitionDetailManager : DefinitionDetailManager<ClientBarcodeTemplateDefinitionDetailForm, CLIENT_BARCODE_TEMPLATE>
    {
        protected override int ModuleId
        {
            get
            {
                return 316;
            }
        }

        /// <summary>
        /// Copying opens the dialog on a detached copy of the template whose key is reset, so
        /// saving inserts a new row. getTemplateDetailsForCopy must follow getData, because getData
        /// assigns the grid source from rows keyed to the copy's key 0 and the copied details are
        /// appended afterward.
        /// </summary>
        public override void Copy(int pRecordId)
        {
            copyData(pRecordId);
            // copyData must run first, because the dialog caption reads currEntity.Caption from
            // the copied template. When it stays null (the template is gone), nothing opens.
            if (currEntity == null)
                return;
            using (ClientBarcodeTemplateDefinitionDetailForm clientBarcodeTemplateDefinitionDetailForm = detailForm = ApplicationForm.CreateModalForm<ClientBarcodeTemplateDefinitionDetailForm>(string.Format("{0} - {1}", EnumHelper.GetEnumDescription(ProcessTypes.Copy), currEntity.Caption)))
            {
                detailForm.ProcessType = ProcessTypes.Copy;
                subscribeEvents();
                getData();
                getTemplateDetailsForCopy(pRecordId);
                ((Form)clientBarcodeTemplateDefinitionDetailForm).ShowDialog();
            }
        }

        protected override void getData()
        {
            base.getData();
            // Client and item are looked up through a filter string built from the stored
            // reference; with no reference the form shows none, and FirstOrDefault gives null if
            // the reference points to a missing row.
            detailForm.CurrClient = currEntity.CLIENTREF.HasValue ? dbcontext.LG_CLIENTS_VIEW(Galdatix.Dralebex.Common.GlobalVariables.Lgsetref, $"CLC.LOGICALREF = {currEntity.CLIENTREF}").FirstOrDefault() : null;
            detailForm.CurrItem = (currEntity.ITEMREF.HasValue ? dbcontext.LG_ITEMS_VIEW(Galdatix.Dralebex.Common.GlobalVariables.Lgsetref, (short)-1, $"ITM.LOGICALREF = {currEntity.ITEMREF}").FirstOrDefault() : null);
            detailForm.MethodsDataSource = dbcontext.CLIENT_BARCODE_TEMPLATE_METHOD.ToList();
            detailForm.ClientBarcodeFieldsDataSource = dbcontext.PRO_CLIENT_BARCODE_FIELD_VIEW(System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
            // The result-type list is the subset of the barcode fields just loaded whose
            // LOGICALREF is at most 3, taken without a second query.
            detailForm.ResultBarcodeTypesDataSource = detailForm.ClientBarcodeFieldsDataSource.Where((PRO_CLIENT_BARCODE_FIELD_VIEW p) => p.LOGICALREF <= 3).ToList();
            // Rows are matched on currEntity.LOGICALREF, which is 0 for a new or copied template
            // until it is saved.
            detailForm.ClientBarcodeTemplateDetailsDataSource = dbcontext.CLIENT_BARCODE_TEMPLATE_DETAIL.Where((CLIENT_BARCODE_TEMPLATE_DETAIL p) => p.CLIENTBARCODETEMPLATEREF == currEntity.LOGICALREF).ToList();
            // Replays the stored method so the separator editor's state fits it; for method 1 this
            // also clears SEPARATOR on the loaded entity.
            currMethodChanged(currEntity.METHOD);
        }

        protected override void newData()
        {
            // A new template starts active and is added to the context at once, so the first
            // SaveChanges in detailForm_Save inserts it.
            currEntity = new CLIENT_BARCODE_TEMPLATE
            {
                ACTIVE = true
            };
            dbcontext.CLIENT_BARCODE_TEMPLATE.Add(currEntity);
        }

        protected override void currentData(int pRecordId)
        {
            // Loaded as a tracked entity, so edits made through the form are written by
            // SaveChanges; currEntity becomes null when no row has that key.
            currEntity = dbcontext.CLIENT_BARCODE_TEMPLATE.FirstOrDefault((CLIENT_BARCODE_TEMPLATE p) => p.LOGICALREF == pRecordId);
        }

        protected override void copyData(int pRecordId)
        {
            // AsNoTracking returns an object the context does not track; resetting LOGICALREF to 0
            // and adding it makes SaveChanges insert a new template instead of updating the source
            // row. If the source is gone, currEntity keeps whatever it held.
            CLIENT_BARCODE_TEMPLATE cLIENT_BARCODE_TEMPLATE = dbcontext.CLIENT_BARCODE_TEMPLATE.AsNoTracking().FirstOrDefault((CLIENT_BARCODE_TEMPLATE p) => p.LOGICALREF == pRecordId);
            if (cLIENT_BARCODE_TEMPLATE != null)
            {
                cLIENT_BARCODE_TEMPLATE.LOGICALREF = 0;
                currEntity = cLIENT_BARCODE_TEMPLATE;
                dbcontext.CLIENT_BARCODE_TEMPLATE.Add(currEntity);
            }
        }

        /// <summary>
        /// Any exception from validation, either save or closing lands in the catch, which shows an
        /// error and leaves the dialog open because Close is skipped.
        /// </summary>
        protected override void detailForm_Save()
        {
            int recordsAffected = 0;
            try
            {
                if (!validate())
                {
                    return;
                }
                // A condition that is empty or only whitespace is stored as null, so "   " becomes
                // null.
                if (string.IsNullOrEmpty(currEntity.CONDITION) || string.IsNullOrEmpty(currEntity.CONDITION.Trim()))
                {
                    currEntity.CONDITION = null;
                }
                recordsAffected = dbcontext.SaveChanges();
                // Details are saved after the template so that a new or copied template already
                // has its stored LOGICALREF, which saveTemplateDetail copies into each new detail
                // row.
                saveTemplateDetail();
                detailForm.Close();
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(Galdatix.Dralebex.Backoffice.Properties.MessageResources.the_save_operation_failed, Galdatix.Dralebex.Backoffice.Properties.TitleResources.error);
            }
            // recordsAffected holds only the template's own save count, so the change event follows that first
            // SaveChanges, even if saving the details then fails.
            if (recordsAffected > 0)
            {
                raiseSomethingChanged();
            }
        }

        /// <summary>
        /// Collects every failed rule into one message so the user sees them together, then shows
        /// the warning and returns false if any rule failed. A METHOD or RESULTBARCODETYPE of 0
        /// counts as not chosen.
        /// </summary>
        protected override bool validate()
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (string.IsNullOrEmpty(currEntity.NAME))
            {
                stringBuilder.AppendLine(Galdatix.Dralebex.Backoffice.Properties.MessageResources.name_cannot_be_empty);
            }
            if (currEntity.METHOD == 0)
            {
                stringBuilder.AppendLine(Galdatix.Dralebex.Backoffice.Properties.MessageResources.method_cannot_be_empty);
            }
            if (currEntity.RESULTBARCODETYPE == 0)
            {
                stringBuilder.AppendLine(Galdatix.Dralebex.Backoffice.Properties.MessageResources.barcode_result_type_cannot_be_empty);
            }
            if (currEntity.METHOD == 2 && string.IsNullOrEmpty(currEntity.SEPARATOR))
            {
                stringBuilder.AppendLine(Galdatix.Dralebex.Backoffice.Properties.MessageResources.if_method_is_separator_separator_cannot_be_empty);
            }
            foreach (CLIENT_BARCODE_TEMPLATE_DETAIL templateDetail in detailForm.ClientBarcodeTemplateDetailsDataSource)
            {
                if (templateDetail.CLIENTBARCODEFIELDREF == 0)
                {
                    stringBuilder.AppendLine(Galdatix.Dralebex.Backoffice.Properties.MessageResources.the_field_in_the_template_detail_cannot_be_empty);
                }
                // Counts grid rows with the same field; the loop stops at the first duplicate so
                // this message appears once. With fields 5, 7, 5 the first row already counts 2
                // and breaks. Zero-field messages appended before the break can repeat once per
                // row.
                if (detailForm.ClientBarcodeTemplateDetailsDataSource.Where((CLIENT_BARCODE_TEMPLATE_DETAIL p) => p.CLIENTBARCODEFIELDREF == templateDetail.CLIENTBARCODEFIELDREF).ToList().Count > 1)
                {
                    stringBuilder.AppendLine(Galdatix.Dralebex.Backoffice.Properties.MessageResources.the_field_selected_in_the_template_detail_cannot_be_repeated);
                    break;
                }
            }
            if (stringBuilder.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(stringBuilder.ToString(), Galdatix.Dralebex.Backoffice.Properties.TitleResources.save);
                return false;
            }
            return true;
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            // Connects the form's selection, removal and method events to this manager's handlers,
            // on top of what the base class wires.
            detailForm.ClientSelection += clientSelection;
            detailForm.ItemSelection += itemSelection;
            detailForm.CurrMethodChanged += currMethodChanged;
            detailForm.RemoveClient += removeClient;
            detailForm.RemoveItem += removeItem;
        }

        private void clientSelection(string pColumn, object pValue, bool pShow)
        {
            ClientSelectionManager clientSelectionManager = new ClientSelectionManager(string.Empty);
            LG_CLIENTS_VIEW lG_CLIENTS_VIEW=null;
            // With a column and value from the form, the selector is asked to resolve that value,
            // with pShow passed through; otherwise the plain selection dialog opens. A null result
            // leaves the shown client and CLIENTREF unchanged.
            if (!string.IsNullOrEmpty(pColumn) && pValue != null)
            {
                lG_CLIENTS_VIEW = clientSelectionManager.ShowSingleSelect(pColumn, pValue, pShow);
            }
            else
            {
                lG_CLIENTS_VIEW = clientSelectionManager.ShowSingleSelect();
            }
            if (lG_CLIENTS_VIEW != null)
            {
                currEntity.CLIENTREF = lG_CLIENTS_VIEW.LOGICALREF;
                detailForm.CurrClient = lG_CLIENTS_VIEW;
            }
        }

        private void itemSelection(string pColumn, object pValue, bool pShow)
        {
            ItemSelectionManager itemSelectionManager = new ItemSelectionManager(-1, string.Empty);
            LG_ITEMS_VIEW lG_ITEMS_VIEW=null;
            // Same flow as clientSelection, for items: the entity's ITEMREF and the form's shown
            // item are updated together, and a null result changes neither.
            if (!string.IsNullOrEmpty(pColumn) && pValue != null)
            {
                lG_ITEMS_VIEW = itemSelectionManager.ShowSingleSelect(pColumn, pValue, pShow);
            }
            else
            {
                lG_ITEMS_VIEW = itemSelectionManager.ShowSingleSelect();
            }
            if (lG_ITEMS_VIEW != null)
            {
                currEntity.ITEMREF = lG_ITEMS_VIEW.LOGICALREF;
                detailForm.CurrItem = lG_ITEMS_VIEW;
            }
        }

        private void currMethodChanged(int pValue)
        {
            // Method 1 makes the separator editable and clears SEPARATOR; method 2 makes it
            // read-only and keeps the value; any other value, such as 0 on a new template, changes
            // nothing.
            switch (pValue)
            {
                case 1:
                    detailForm.speratorTextEditReadOnly = false;
                    currEntity.SEPARATOR = null;
                    break;
                case 2:
                    detailForm.speratorTextEditReadOnly = true;
                    break;
            }
        }

        private void removeClient()
        {
            // Clears the reference and the form's display together so they stay in step; the
            // change is written with the next SaveChanges.
            currEntity.CLIENTREF = null;
            detailForm.CurrClient = null;
        }

        private void removeItem()
        {
            currEntity.ITEMREF = null;
            detailForm.CurrItem = null;
        }

        private void saveTemplateDetail()
        {
            List<CLIENT_BARCODE_TEMPLATE_DETAIL> list = detailForm.ClientBarcodeTemplateDetailsDataSource.ToList();
            if (list == null)
            {
                return;
            }
            // Queried from the same context as the grid rows loaded in getData, so existing grid
            // rows are the same tracked objects that the two Except calls compare. Rows found in
            // both lists are left to the template's SaveChanges.
            List<CLIENT_BARCODE_TEMPLATE_DETAIL> storedDetails = (from p in dbcontext.CLIENT_BARCODE_TEMPLATE_DETAIL
                                                          where p.CLIENTBARCODETEMPLATEREF == currEntity.LOGICALREF
                                                          select p).ToList();
            // Stored rows no longer in the grid are marked deleted; the lookup by LOGICALREF
            // returns the tracked instance.
            foreach (CLIENT_BARCODE_TEMPLATE_DETAIL item in storedDetails.Except(list).ToList())
            {
                dbcontext.Entry(dbcontext.CLIENT_BARCODE_TEMPLATE_DETAIL.FirstOrDefault((CLIENT_BARCODE_TEMPLATE_DETAIL p) => p.LOGICALREF == item.LOGICALREF)).State = EntityState.Deleted;
            }
            // Grid rows not among the stored ones, including copies made by
            // getTemplateDetailsForCopy, are inserted as fresh entities keyed to
            // currEntity.LOGICALREF, so their own CLIENTBARCODETEMPLATEREF value is ignored.
            foreach (CLIENT_BARCODE_TEMPLATE_DETAIL gridDetail in list.Except(storedDetails).ToList())
            {
                CLIENT_BARCODE_TEMPLATE_DETAIL entity = new CLIENT_BARCODE_TEMPLATE_DETAIL
                {
                    CLIENTBARCODETEMPLATEREF = currEntity.LOGICALREF,
                    CLIENTBARCODEFIELDREF = gridDetail.CLIENTBARCODEFIELDREF,
                    STARTINDEX = gridDetail.STARTINDEX,
                    LENGTH = gridDetail.LENGTH,
                    STARTTEXT = gridDetail.STARTTEXT,
                    QUEUENR = gridDetail.QUEUENR,
                    FORMAT = gridDetail.FORMAT,
                    CULTURE = gridDetail.CULTURE
                };
                dbcontext.Entry(entity).State = EntityState.Added;
            }
            // If this throws, the template save has already been committed, and detailForm_Save's
            // catch reports the failure.
            dbcontext.SaveChanges();
        }

        private void getTemplateDetailsForCopy(int pRecordId)
        {
            // Reads the source template's details and adds unsaved copies to the grid with
            // CLIENTBARCODETEMPLATEREF 0; saveTemplateDetail later stores them under the new
            // template's key.
            foreach (CLIENT_BARCODE_TEMPLATE_DETAIL item in dbcontext.CLIENT_BARCODE_TEMPLATE_DETAIL.Where((CLIENT_BARCODE_TEMPLATE_DETAIL p) => p.CLIENTBARCODETEMPLATEREF == pRecordId).ToList())
            {
                CLIENT_BARCODE_TEMPLATE_DETAIL detailCopy = new CLIENT_BARCODE_TEMPLATE_DETAIL
                {
                    CLIENTBARCODETEMPLATEREF = 0,
                    CLIENTBARCODEFIELDREF = item.CLIENTBARCODEFIELDREF,
                    STARTINDEX = item.STARTINDEX,
                    LENGTH = item.LENGTH,
                    STARTTEXT = item.STARTTEXT,
                    QUEUENR = item.QUEUENR,
                    FORMAT = item.FORMAT,
                    CULTURE = item.CULTURE
                };
                detailForm.ClientBarcodeTemplateDetailsDataSource.Add(detailCopy);
            }
        }
    }
}
