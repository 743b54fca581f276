/*
 * Shows a modal list of print designs (FORMPRINT rows) for one form name, together with a query
 * command that detail screens and previews use. Show stores the form name and command, creates the
 * dialog, wires its events, loads the list and opens it. The fields must be set before getData
 * runs, because the list filter reads formName. Add, modify, copy and view pass the stored command
 * to a FormPrintDetailManager, and the editing actions reload the list through SomethingChanged.
 * Delete and set-as-default adjust ISDEFAULT among rows of the same form name, and preview loads a
 * stored layout and binds the command's query result to it.
 */
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class FormPrintListManager : DefinitionListManager<Galdatix.Dralebex.Entity.FORMPRINT, FormPrintListForm, FormPrintDetailManager>
    {
        /// <summary>
        /// Form name that filters the list and is handed to new designs. Only Show sets it.
        /// </summary>
        private string formName;
        /// <summary>
        /// Query text passed to every detail manager and run by showPreview to feed the report.
        /// </summary>
        private string cmd;

        public FormPrintListManager()
            : base(Modules.FormYazdir) { }

        #region olaylar

        /// <summary>
        /// X Tuşlarına olaylar atılıyor
        /// </summary>
        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            listForm.ShowFormPrint += showFormPrint;
            listForm.DoDefault += doDefault;
        }

        #endregion

        protected override void getData()
        {
            ObjectSet<FORMPRINT> formprints = ((IObjectContextAdapter)dbcontext).ObjectContext.CreateObjectSet<FORMPRINT>();
            // OverwriteChanges makes each reload replace the cached values of rows that dbcontext
            // already tracks, so edits saved elsewhere show up in the list.
            formprints.MergeOption = MergeOption.OverwriteChanges;


            // ToList runs the query now, so the grid gets a fixed list for the current formName.
            listForm.DataSource = formprints.AsQueryable().Where(p => p.FORMNAME == formName).ToList();
        }

        protected override void listForm_AddNew()
        {
            var detailManager = new FormPrintDetailManager();
            detailManager.SomethingChanged += listForm_Refresh;
            // New receives the form name so the new design belongs to the form this list was
            // opened for.
            detailManager.New(formName, cmd);
        }

        protected override void listForm_Modify()
        {
            // currEntity is read after currentData. When nothing is selected it is null and the
            // action is skipped.
            currentData();
            if (currEntity == null)
                return;

            FormPrintDetailManager detailManager = new FormPrintDetailManager();
            detailManager.SomethingChanged += listForm_Refresh;
            detailManager.Modify(currEntity.RecordId,cmd);
        }

        protected override void listForm_Delete()
        {
            currentData();

            if (currEntity == null)
                return;

            try
            {
                if (!validateDelete())
                    return;

                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    // Deleting the default hands that flag to another row of the same form that
                    // has ISSYSTEM set. If no such row exists, the form is left without a default,
                    // and FormPrintMethods.Print then returns without printing.
                    if (currEntity.ISDEFAULT)
                    {
                        FORMPRINT _formprint = dbcontext.FORMPRINT.Where(p => p.LOGICALREF != currEntity.LOGICALREF
                                                                                && p.FORMNAME == currEntity.FORMNAME
                                                                                && p.ISSYSTEM).FirstOrDefault();
                        if (_formprint != null)
                            _formprint.ISDEFAULT = true;
                    }
                    // The promotion and the deletion are written together by the single
                    // SaveChanges call.
                    dbcontext.Entry(currEntity).State = System.Data.Entity.EntityState.Deleted;
                    dbcontext.SaveChanges();
                    getData();
                }
            }
            catch
            {
                // On failure, pending deletions and modifications are detached so that a later
                // SaveChanges on the shared dbcontext does not try them again.
                foreach (var entry in dbcontext.ChangeTracker.Entries().Where(e => e.State == System.Data.Entity.EntityState.Deleted || e.State == System.Data.Entity.EntityState.Modified).ToList())
                    entry.State = System.Data.Entity.EntityState.Detached;
                ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
            }
        }

        protected override void listForm_View()
        {
            currentData();
            if (currEntity == null)
                return;

            FormPrintDetailManager detailManager = new FormPrintDetailManager();
            detailManager.View(currEntity.RecordId,cmd);
        }

        protected override void copy()
        {
            currentData();
            if (currEntity == null)
                return;

            FormPrintDetailManager detailManager = new FormPrintDetailManager();
            detailManager.SomethingChanged += listForm_Refresh;
            detailManager.Copy(currEntity.RecordId,cmd);
        }

        public void Show(string pFormName,string pCmd)
        {
            if (string.IsNullOrEmpty(pFormName) ||  string.IsNullOrEmpty(pCmd))
                return;

            formName = pFormName;
            cmd = pCmd;

            listForm = ApplicationForm.CreateModalForm<FormPrintListForm>();
            listForm.SelectionTypes = SelectionTypes.Single;
            subscribeEvents();
            getData();
            listForm.ShowDialog();
        }

        #region formprints
        private void doDefault()
        {
            currentData();
            if (currEntity == null)
                return;

            // The selected row is flagged and every other row of the same form is cleared. Both
            // changes are saved in one call.
            currEntity.ISDEFAULT = true;

            dbcontext.FORMPRINT.Where(p => p.LOGICALREF != currEntity.LOGICALREF
                                                    && p.FORMNAME == currEntity.FORMNAME).ToList().ForEach(p => { p.ISDEFAULT = false; });
            dbcontext.SaveChanges();
            getData();

        }

        private void showFormPrint()
        {
            currentData();
            if (currEntity == null)
                return;

            // The layout is stored in a separate row linked by FORMPRINTREF. Only the first match
            // is used.
            FORMPRINT_DESIGN currDesign = dbcontext.FORMPRINT_DESIGN.Where(p => p.FORMPRINTREF == currEntity.LOGICALREF).FirstOrDefault();

            if (currEntity == null || currDesign == null || currDesign.CONTEXT == null)
                return;

            XtraReport xtraFormPrint = new XtraReport();
            MemoryStream stream = new MemoryStream(currDesign.CONTEXT);
            // CONTEXT holds the serialized report layout as bytes, which LoadLayout reads back
            // into the report.
            xtraFormPrint.LoadLayout(stream);

            showPreview(currEntity, xtraFormPrint);
        }

        /// <summary>
        /// Yüklenen tasarıma sorgu verisi bağlanarak önizleme gösterilir.
        /// </summary>
        /// <param name="currFormPrint"></param>
        /// <param name="xtraFormPrint"></param>
        private void showPreview(FORMPRINT currFormPrint, XtraReport xtraFormPrint)
        {
            // cmd comes from Show. The returned DataSet becomes the report's data source.
            DataSet data = FormPrintMethods.ExecuteQuery(cmd);
            xtraFormPrint.DataSource = data;

            // The chained assignment sets all four properties to "FormPrint".
            xtraFormPrint.PrinterName = xtraFormPrint.PaperName = xtraFormPrint.Name = xtraFormPrint.Report.Name = "FormPrint";
            xtraFormPrint.ShowRibbonPreview();
        }
        #endregion
    }
}
