/*
 * Edits a saved report filter for one report in a modal detail form, on top of a generic
 * definition-detail base. currentData, newData or copyData set the current REPORT_FILTER entity.
 * getData binds that entity to the form and builds the filter editor from the report's columns. On
 * save, the form's filter string is written back, and a filter marked default clears the default
 * flag on the same user's other filters for that report before the base save runs.
 */
using System.Linq;
using System.Text;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    public class ReportFilterDetailManager : DefinitionDetailManager<Backoffice.ReportFilterDetailForm, Entity.REPORT_FILTER>
    {
        protected override int ModuleId
        {
            get { return 0; }
        }

        /// <summary>
        /// The report whose LOGICALREF getData and newData use; only the first constructor sets it.
        /// </summary>
        private REPORT currReport = null;

        public ReportFilterDetailManager(REPORT pReport)
        {
            this.currReport = pReport;
        }

        public ReportFilterDetailManager()
        {

        }

        /// <summary>
        /// The record is loaded first, and if no filter has that key the method returns without
        /// opening a form.
        /// </summary>
        public override void Modify(int pRecordId)
        {
            currentData(pRecordId);

            if (this.currEntity == null) return;

            using (Backoffice.ReportFilterDetailForm form = this.detailForm = ApplicationForm.CreateModalForm<Backoffice.ReportFilterDetailForm>(string.Format("{0} - {1}", EnumHelper.GetEnumDescription(Enums.ProcessTypes.Modify), this.currEntity.Caption)))
            {
                form.ProcessType = Enums.ProcessTypes.Modify;
                // Events are subscribed and data loaded before ShowDialog, which blocks until the
                // form closes and is then disposed.
                this.subscribeEvents();
                this.getData();

                this.detailForm.ShowDialog();
            }
        }

        protected override void getData()
        {
            this.detailForm.DataSource = this.currEntity;
            var columns = dbcontext.REPORT_COLUMN.Include("SELECTABLE_COLUMN").Where(c => c.REPORTREF == this.currReport.LOGICALREF).ToList();

            // When the report has no columns, the editor gets no columns and FilterString is left
            // unset.
            if (columns.Any())
            {
                this.detailForm.CreateFilterColumns(columns);
                this.detailForm.FilterString = this.currEntity == null ? string.Empty : this.currEntity.FILTERTEXT;
            }
        }

        protected override void newData()
        {
            // The new filter belongs to the current user and report and starts as non-default;
            // adding it to the context lets a later save persist it.
            this.currEntity = new REPORT_FILTER() { REPORTREF = this.currReport.LOGICALREF, ISDEFAULT = false, USERREF = GlobalVariables.Userref };
            this.dbcontext.REPORT_FILTER.Add(this.currEntity);
        }

        protected override void copyData(int pRecordId)
        {
            var selData = dbcontext.REPORT_FILTER.FirstOrDefault(p => p.LOGICALREF == pRecordId);
            // The copy keeps the name, text, report and default flag but takes the current user;
            // LOGICALREF is not copied.
            this.currEntity = new REPORT_FILTER() { NAME = selData.NAME, FILTERTEXT = selData.FILTERTEXT, REPORTREF = selData.REPORTREF, ISDEFAULT = selData.ISDEFAULT, USERREF = GlobalVariables.Userref };
            this.dbcontext.REPORT_FILTER.Add(currEntity);
        }

        protected override void currentData(int pRecordId)
        {
            this.currEntity = dbcontext.REPORT_FILTER.FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        protected override void detailForm_Save()
        {
            this.currEntity.FILTERTEXT = this.detailForm.FilterString;

            // For example, if filters 4 and 7 are default for this user and report and filter 9 is
            // saved as default, 4 and 7 are cleared.
            if (this.currEntity.ISDEFAULT)
            {
                var otherDefaultFilters = dbcontext.REPORT_FILTER.Where(p => p.LOGICALREF != this.currEntity.LOGICALREF && p.REPORTREF == this.currEntity.REPORTREF && p.USERREF == this.currEntity.USERREF && p.ISDEFAULT).ToList();

                foreach (var filter in otherDefaultFilters)
                {
                    filter.ISDEFAULT = false;
                }
            }

            // The flags are changed on the context before the base save is called.
            base.detailForm_Save();
        }

        protected override bool validate()
        {
            StringBuilder messages = new StringBuilder();

            // Both checks run, so a blank name and a blank filter are reported together in one
            // warning.
            if (string.IsNullOrEmpty(this.currEntity.NAME)) messages.AppendLine(MessageResources.filter_description_cannot_be_left_blank);

            if (string.IsNullOrEmpty(this.currEntity.FILTERTEXT)) messages.AppendLine(MessageResources.the_filter_must_be_entered);

            if (messages.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(messages.ToString(), TitleResources.save);
                return false;
            }

            return true;
        }

    }
}
