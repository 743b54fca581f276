/*
 * Runs the detail dialog for a form-print definition (FORMPRINT) and the design row
 * (FORMPRINT_DESIGN) whose CONTEXT byte array holds a report layout. Each public entry method
 * stores the query command, then loads, builds or copies currEntity and currFormPrintDesign
 * through the shared dbcontext. It then opens a modal form, subscribes events, binds data and
 * shows the form. The import, export and design handlers read and write CONTEXT as layout bytes
 * through XtraReport and refresh the form's HasContext flag. Saving clears the default flag on
 * sibling records before the base save, and closing unlocks the record and disposes the context.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraSplashScreen;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class FormPrintDetailManager : DefinitionDetailManager<FormPrintDetailForm, FORMPRINT>
    {
        /// <summary>
        /// Design row paired with currEntity, set by newFormData, currentData or copyData; getData
        /// and the handlers dereference it, so it must be set before the form binds.
        /// </summary>
        private FORMPRINT_DESIGN currFormPrintDesign;
        /// <summary>
        /// Query command kept from the entry method; design runs it through
        /// FormPrintMethods.ExecuteQuery to give the designer its data source.
        /// </summary>
        private string cmd;

        protected override int ModuleId => 501;

        /// <summary>
        /// Yeni
        /// </summary>
        /// <param name="pCmd"></param>
        public void New(string pFormName, string pCmd)
        {
            cmd = pCmd;

            // The new entity and its attached design are added to dbcontext here, so they are
            // tracked before the form binds to them.
            newFormData(pFormName);

            using (detailForm = ApplicationForm.CreateModalForm<FormPrintDetailForm>(EnumHelper.GetEnumDescription1(Enums.ProcessTypes.New)))
            {
                detailForm.ProcessType = Enums.ProcessTypes.New;
                subscribeEvents();
                getData();
                detailForm.ShowDialog();
            }
        }

        /// <summary>
        /// Düzenle
        /// </summary>
        /// <param name="pRecordId"></param>
        public void Modify(int pRecordId, string pCmd)
        {
            cmd = pCmd;

            currentData(pRecordId);

            // No record with that id means no dialog opens.
            if (currEntity == null) return;

            // Editing proceeds only when a change lock is obtained; detailForm_FormClosed releases
            // it.
            if (!ApplicationMethods.RecordLock(currEntity.RecordId, currEntity.TableName, ModuleId, (short)Enums.LockTypes.Degistiriliyor, currEntity.IdentityInfo)) return;

            using (detailForm = ApplicationForm.CreateModalForm<FormPrintDetailForm>(string.Format(MessageResources.change_0, currEntity.Caption)))
            {
                detailForm.ProcessType = Enums.ProcessTypes.Modify;
                subscribeEvents();
                getData();
                detailForm.ShowDialog();
            }
        }

        /// <summary>
        /// İncele
        /// </summary>
        /// <param name="pRecordId"></param>
        public void View(int pRecordId, string pCmd)
        {
            cmd = pCmd;

            currentData(pRecordId);

            if (currEntity == null) return;

            using (detailForm = ApplicationForm.CreateModalForm<FormPrintDetailForm>(string.Format(MessageResources.review_0, currEntity.Caption), true))
            {
                detailForm.ProcessType = Enums.ProcessTypes.View;
                subscribeEvents();
                getData();
                detailForm.ShowDialog();
            }
        }

        /// <summary>
        /// Şablon bilgi kopyala
        /// </summary>
        /// <param name="pRecordId"></param>
        public void Copy(int pRecordId, string pCmd)
        {
            cmd = pCmd;

            // copyData returns early when the source record is missing, leaving currEntity as it
            // was.
            copyData(pRecordId);

            using (detailForm = ApplicationForm.CreateModalForm<FormPrintDetailForm>(string.Format(MessageResources.copy_0, currEntity.Caption)))
            {
                detailForm.ProcessType = Enums.ProcessTypes.Copy;
                subscribeEvents();
                getData();
                detailForm.ShowDialog();
            }
        }

        /// <summary>
        /// DefinitionDetailFormda aktif edilmiş metotlara ek olay metodları
        /// </summary>
        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            // Import, export and design handlers are wired in addition to the base events.
            detailForm.Import += import;
            detailForm.Export += export;
            detailForm.Design += design;
        }

        /// <summary>
        /// Datayı getir
        /// </summary>
        protected override void getData()
        {
            // HasContext tells the form whether a stored layout exists.
            detailForm.HasContext = currFormPrintDesign.CONTEXT != null;
            detailForm.DataSource = currEntity;
        }

        /// <summary>
        /// Left empty; new records are built by newFormData, which takes the form name.
        /// </summary>
        protected override void newData()
        {
        }

        /// <summary>
        /// Kaydet
        /// </summary>
        protected override void detailForm_Save()
        {
            // Only one default per FORMNAME is kept: every other record with the same FORMNAME is
            // set non-default in the same context before the base save. For example, with records
            // 3 and 7 both named "Invoice", saving 7 as default clears the flag on 3.
            if (currEntity.ISDEFAULT)
            {
                dbcontext.FORMPRINT.Where(p => p.LOGICALREF != currEntity.LOGICALREF && p.FORMNAME == currEntity.FORMNAME).ToList().ForEach(p => p.ISDEFAULT = false);
            }

            base.detailForm_Save();
        }

        /// <summary>
        /// Yeni form verisi yarat
        /// </summary>
        protected void newFormData(string pFormName)
        {
            currFormPrintDesign = new FORMPRINT_DESIGN();

            // The design is linked through the navigation collection, so adding the parent also
            // adds the design.
            currEntity = new FORMPRINT
            {
                FORMNAME = pFormName,
                ISSYSTEM = false,
                FORMPRINT_DESIGN = new List<FORMPRINT_DESIGN>() { currFormPrintDesign }
            };

            dbcontext.FORMPRINT.Add(currEntity);
        }

        /// <summary>
        /// Bilgileri getir
        /// </summary>
        /// <param name="pRecordId"></param>
        protected override void currentData(int pRecordId)
        {
            currEntity = dbcontext.FORMPRINT.FirstOrDefault(p => p.LOGICALREF == pRecordId);
            // The design is matched by FORMPRINTREF equal to the record id; if none exists, a
            // blank one is attached so import, export and design have a target.
            currFormPrintDesign = dbcontext.FORMPRINT_DESIGN.FirstOrDefault(p => p.FORMPRINTREF == pRecordId);

            if (currFormPrintDesign == null && currEntity != null)
            {
                currFormPrintDesign = new FORMPRINT_DESIGN();
                currEntity.FORMPRINT_DESIGN = new List<FORMPRINT_DESIGN> { currFormPrintDesign };
            }
        }

        /// <summary>
        /// Bilgileri kopya olarak getir
        /// </summary>
        /// <param name="pRecordId"></param>
        protected override void copyData(int pRecordId)
        {
            // AsNoTracking gives a detached copy; LOGICALREF reset to 0 makes it a new row, and
            // the system and default flags are cleared so the copy never inherits them.
            FORMPRINT dsgn = dbcontext.FORMPRINT.AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);
            if (dsgn == null) return;

            dsgn.LOGICALREF = 0;
            dsgn.ISSYSTEM = false;
            dsgn.ISDEFAULT = false;
            currEntity = dsgn;
            FORMPRINT_DESIGN formDsgn = dbcontext.FORMPRINT_DESIGN.AsNoTracking().FirstOrDefault(p => p.FORMPRINTREF == pRecordId);
            if (formDsgn == null)
            {
                currFormPrintDesign = new FORMPRINT_DESIGN();
            }
            else
            {
                currFormPrintDesign = formDsgn;
            }
            currFormPrintDesign.FORMPRINT = currEntity;
            // Adding the design also brings the detached FORMPRINT it points to into the context
            // as a new entity, because Entity Framework adds the whole untracked graph.
            dbcontext.FORMPRINT_DESIGN.Add(currFormPrintDesign);
        }

        protected override bool validate()
        {
            StringBuilder warningMsg = new StringBuilder();

            // The name is required and must be unique among records with the same FORMNAME,
            // excluding this record itself.
            if (string.IsNullOrEmpty(currEntity.NAME)) warningMsg.AppendLine(MessageResources.design_name_cannot_be_empty);

            if (dbcontext.FORMPRINT.FirstOrDefault(p => p.LOGICALREF != currEntity.LOGICALREF && p.NAME == currEntity.NAME && p.FORMNAME == currEntity.FORMNAME) != null) warningMsg.AppendLine(MessageResources.the_design_name_is_already_registered);

            // All collected warnings are shown together, and the save stops.
            if (warningMsg.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(warningMsg.ToString(), TitleResources.save);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs on close for every process type; the unlock uses the entity's own ModuleId, and the
        /// context is disposed afterwards.
        /// </summary>
        protected override void detailForm_FormClosed()
        {
            //Record unlock
            ApplicationMethods.RecordUnLock(currEntity.RecordId, currEntity.TableName, currEntity.ModuleId);

            //Connection dispose
            if (dbcontext != null) dbcontext.Dispose();
        }

        private void import()
        {
            if (currEntity == null) return;

            // Only .repx layout files are offered.
            OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = string.Format("{0} (*.repx)|*.repx", FormResources.design_file),
                FilterIndex = 0
            };

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                XtraReport xtraReport = new XtraReport();

                xtraReport.LoadLayout(ofd.FileName);

                // The layout is stored only when loading produced a report; it is re-serialised
                // through SaveLayout into CONTEXT, not copied from the file bytes.
                if (xtraReport.Report != null)
                {
                    MemoryStream stream = new MemoryStream();
                    xtraReport.SaveLayout(stream);
                    currFormPrintDesign.CONTEXT = stream.ToArray();
                }
            }

            // The flag is refreshed even when the dialog was cancelled.
            detailForm.HasContext = currFormPrintDesign.CONTEXT != null;
        }

        private void export()
        {
            if (currEntity == null) return;
            // Nothing is exported when no layout is stored.
            if (currFormPrintDesign.CONTEXT == null) return;

            MemoryStream stream = new MemoryStream(currFormPrintDesign.CONTEXT);
            SaveFileDialog ofd = new SaveFileDialog
            {
                Filter = string.Format("{0} (*.repx)|*.repx", FormResources.design_file),
                FilterIndex = 0
            };

            if (ofd.ShowDialog() != DialogResult.OK) return;

            XtraReport xtraReport = new XtraReport();
            xtraReport.LoadLayout(stream);
            xtraReport.SaveLayout(ofd.FileName);
        }

        /// <summary>
        /// Form print designer da incele
        /// </summary>
        private void design()
        {
            if (currEntity == null) return;

            //Sorgudan datasource a geçici report
            XtraReport report = new XtraReport();
            // Falls back to the embedded reportTemplate resource when the record has no stored
            // layout yet.
            MemoryStream stream = currFormPrintDesign.CONTEXT != null ? new MemoryStream(currFormPrintDesign.CONTEXT) : new MemoryStream(Resources.reportTemplate);
            report.LoadLayout(stream);

            // Spaces are removed from the record name, so "Sales Invoice" becomes "SalesInvoice";
            // an empty name gives "Yeni Tasarim".
            report.Name = string.IsNullOrEmpty(currEntity.NAME) ? "Yeni Tasarim" : currEntity.NAME.Replace(" ", "");
            report.DataSource = FormPrintMethods.ExecuteQuery(cmd);

            XRDesignRibbonFormEx ribbonForm = new XRDesignRibbonFormEx();
            stream = new MemoryStream();

            // The wait splash covers designer setup and is closed before the designer is shown
            // modally over detailForm.
            SplashScreenManager.ShowForm(typeof(PleaseWaitForm));

            ribbonForm.DesignPanel.AddCommandHandler(new SaveCommandHandler(ribbonForm.DesignPanel));
            ribbonForm.OpenReport(report);

            ribbonForm.Icon = ApplicationForm.MainForm.Icon;

            SplashScreenManager.CloseForm();
            ribbonForm.ShowDialog(detailForm);

            // The layout is written back only when the designer's state is Saved on close;
            // otherwise CONTEXT is left unchanged.
            if (ribbonForm.DesignPanel.ReportState == ReportState.Saved)
            {
                ribbonForm.DesignPanel.Report.SaveLayout(stream);
                currFormPrintDesign.CONTEXT = stream.ToArray();
                detailForm.HasContext = currFormPrintDesign.CONTEXT != null;
            }
        }
    }
}
