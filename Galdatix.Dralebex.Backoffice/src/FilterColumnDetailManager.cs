/*
 * Runs a modal dialog that creates, edits, views or copies a single filter column of a report.
 * Each public entry point fills `currEntity`, opens the form, wires its events, loads the pick
 * lists and blocks on `ShowDialog`. The form edits `currEntity`, and on save the values are
 * validated and written onto the report's `REPORT_COLUMN` collection. After that,
 * `SomethingChanged` is raised and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Dynamic;
using System.Text;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class FilterColumnDetailManager
    {
        #region Variables
        
        /// <summary>
        /// Report whose `REPORT_COLUMN` collection is checked for duplicates and receives saved
        /// columns.
        /// </summary>
        private REPORT currReport;
        /// <summary>
        /// Working copy bound to the form; `save` copies its fields onto the entity held in the
        /// report.
        /// </summary>
        private REPORT_COLUMN currEntity;
        /// <summary>
        /// Set by each entry point before any handler runs, and disposed when that entry point's
        /// dialog returns.
        /// </summary>
        private FilterColumnDetailForm detailForm;
        #endregion

        #region Constructor

        public FilterColumnDetailManager(REPORT pReport)
        {
            currReport = pReport;
        }

        #endregion

        #region Method

        #region DataOperations

        /// <summary>
        /// Runs the report's query to list the selectable result columns. Each `DataColumn` of the
        /// first table becomes a choice with the column's string form and its CLR type name, such
        /// as "Int32". If the query yields null, only `DataSource` is bound and the column and
        /// input-type lists stay unset.
        /// </summary>
        private void getData()
        {
            detailForm.DataSource = currEntity;
            var ds = ReportMethods.ExecuteQuery(currReport, true, true);
            if (ds == null)
                return;
            var list = new List<REPORT_COLUMN>();
            foreach (System.Data.DataColumn item in ds.Tables[0].Columns)
            {
                list.Add(new REPORT_COLUMN
                {
                    COLUMNNAME = item.ToString(),
                    DATATYPE = item.DataType.Name
                });
            }
            detailForm.ColumnsDataSource = list;

            // The keys match what the rest of the class assumes: 1 is the default set by
            // `newData`, and 2 is the type that `validate` requires list fields for.
            detailForm.InputTypeDataSource = new List<GENERALTYPE>
            {
                new GENERALTYPE { LOGICALREF=1,DEFINITION=Properties.EntityResources.TEXTBOX},
                new GENERALTYPE { LOGICALREF=2,DEFINITION=Properties.EntityResources.SELECTABLELIST},
                new GENERALTYPE { LOGICALREF=3,DEFINITION=Properties.EntityResources.DROPDOWNLIST}
            };
        }

        /// <summary>
        /// Starts a blank column with input type 1 (`TEXTBOX`) preselected.
        /// </summary>
        private void newData()
        {
            currEntity = new REPORT_COLUMN
            {
                INPUTTYPE = (short)1,
            };
        }

        /// <summary>
        /// `LOGICALREF` is not copied, so the copy is treated as a new column and `save` adds it to
        /// the report.
        /// </summary>
        private void copyData(REPORT_COLUMN pCopyEntity)
        {
            currEntity = new REPORT_COLUMN
            {
                COLUMNNAME = pCopyEntity.COLUMNNAME,
                DISPLAYNAME = pCopyEntity.DISPLAYNAME,
                DATATYPE = pCopyEntity.DATATYPE,
                INPUTTYPE = pCopyEntity.INPUTTYPE,
                LISTREF = pCopyEntity.LISTREF,
                LISTCOLUMNREF = pCopyEntity.LISTCOLUMNREF
            };
        }

        #endregion

        #region Subscribes

        /// <summary>
        /// Must run after `detailForm` is assigned and before `ShowDialog`, otherwise the form's
        /// events reach no handler.
        /// </summary>
        private void subscribeEvents()
        {
            detailForm.GetSelectableColumn += getSelectableColumn;
            detailForm.GetSelectableList += getSelectableList;
            detailForm.Save += save;
            detailForm.ClosedView += formClosed;
        }

        /// <summary>
        /// Loads the columns of the chosen selectable list with their display names in the current
        /// thread's culture, such as "en-US". The join is an inner join, so a column with no
        /// display name for that culture is left out. `ToList` runs the query before the context is
        /// disposed.
        /// </summary>
        private void getSelectableColumn(int pSelectableListref)
        {
            using (EntityModelContainer container = new EntityModelContainer())
            {
                detailForm.SelectableColumnDataSource = (from sc in container.SELECTABLE_COLUMN
                                                         join scd in container.SELECTABLE_COLUMN_DISPLAYNAME on sc.LOGICALREF equals scd.COLUMNREF
                                                         where sc.SELECTABLELISTREF == pSelectableListref && scd.LANGUAGE == System.Threading.Thread.CurrentThread.CurrentCulture.Name
                                                         select new SELECTABLE_COLUMN_VIEW
                                                         {
                                                             LOGICALREF = sc.LOGICALREF,
                                                             COLUMNNAME = sc.COLUMNNAME,
                                                             DISPLAYNAME = scd.DISPLAYNAME
                                                         }).ToList();
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// Collects every failing rule into one warning message, so the user sees all problems at
        /// once. Returns false if any rule failed.
        /// </summary>
        private bool validate()
        {
            StringBuilder sb = new StringBuilder();

            if (string.IsNullOrEmpty(currEntity.COLUMNNAME))
                sb.AppendLine(Properties.MessageResources.field_information_must_be_selected);

            if (string.IsNullOrEmpty(currEntity.DISPLAYNAME))
                sb.AppendLine(Properties.MessageResources.display_name_cannot_be_left_blank);

            if (string.IsNullOrEmpty(currEntity.DATATYPE))
                sb.AppendLine(Properties.MessageResources.the_data_type_cannot_be_empty);

            if (currEntity.INPUTTYPE == (short)0)
                sb.AppendLine(Properties.MessageResources.input_type_must_be_selected);

            // Input type 2 (`SELECTABLELIST`) needs both a list and a list column; null and 0 both
            // count as not chosen.
            if (currEntity.INPUTTYPE == 2)
            {
                if (!(currEntity.LISTREF != null && currEntity.LISTREF != 0))
                    sb.AppendLine(Properties.MessageResources.list_information_must_be_selected);

                if (!(currEntity.LISTCOLUMNREF != null && currEntity.LISTCOLUMNREF != 0))
                    sb.AppendLine(Properties.MessageResources.list_field_information_must_be_selected);
            }

            if (detailForm.ProcessType == ProcessTypes.New ||
                detailForm.ProcessType == ProcessTypes.Copy)
            {
                if (currReport.REPORT_COLUMN.Any(p => p.COLUMNNAME == currEntity.COLUMNNAME))
                    sb.AppendLine(Properties.MessageResources.the_selected_field_is_already_registered);
            }
            
            // When modifying, the column's own row is excluded from the duplicate check. Example:
            // with A (ref 5) and B (ref 6), editing ref 5 and keeping the name A passes, but
            // renaming it to B fails.
            if (detailForm.ProcessType == ProcessTypes.Modify)
            {
                if (currReport.REPORT_COLUMN.Any(p => p.LOGICALREF != currEntity.LOGICALREF && p.COLUMNNAME == currEntity.COLUMNNAME))
                    sb.AppendLine(Properties.MessageResources.the_selected_field_is_already_registered);
            }

            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), Properties.TitleResources.save);
                return false;
            }

            return true;
        }

        #endregion

        #region Button Events

        /// <summary>
        /// Writes the validated values onto the report's column. For Modify, it finds the existing
        /// row by `LOGICALREF`. For New and Copy, it adds a fresh row to the collection first.
        /// </summary>
        private void save()
        {
            if (!validate())
            {
                return;
            }

            REPORT_COLUMN entity = null;
            if (detailForm.ProcessType == ProcessTypes.Modify)
                entity = currReport.REPORT_COLUMN.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
            else
            {
                entity = new REPORT_COLUMN();
                currReport.REPORT_COLUMN.Add(entity);
            }

            // If Modify finds no row, no fields are copied, but the event is still raised and the
            // form still closes.
            if (entity != null)
            {
                entity.COLUMNNAME = currEntity.COLUMNNAME;
                entity.DISPLAYNAME = currEntity.DISPLAYNAME;
                entity.DATATYPE = currEntity.DATATYPE;
                entity.INPUTTYPE = currEntity.INPUTTYPE;
                entity.LISTREF = currEntity.LISTREF;
                entity.LISTCOLUMNREF = currEntity.LISTCOLUMNREF;
            }

            RaiseSomethingChanged();

            // Closing the modal form ends the `ShowDialog` call in the entry point that opened it,
            // which then disposes the form.
            detailForm.Close();
        }

        private void formClosed()
        {
        }

        #endregion

        #endregion

        #region ProcessTypes

        /// <summary>
        /// Raised after each successful save so listeners can refresh their view of the report's
        /// columns.
        /// </summary>
        public event Action SomethingChanged;

        public void New()
        {
            newData();
            // The form is stored in the field for the handlers and disposed by `using` once the
            // dialog returns. The order is fixed: `subscribeEvents` and `getData` need the form,
            // and `ShowDialog` blocks until it closes.
            using (var detailForm = this.detailForm = ApplicationForm.CreateModalForm<FilterColumnDetailForm>(EnumHelper.GetEnumDescription1(ProcessTypes.New)))
            {
                this.detailForm.ProcessType = ProcessTypes.New;
                subscribeEvents();
                getData();
                this.detailForm.ShowDialog();
            }
        }

        /// <summary>
        /// Works on a separate instance, so edits in the form touch the report's row only when
        /// `save` copies them back. `LOGICALREF` is kept so `save` and `validate` can find that
        /// row.
        /// </summary>
        public void Modify(REPORT_COLUMN pRecord)
        {
            if (pRecord == null)
                return;

            currEntity = new REPORT_COLUMN();
            currEntity.LOGICALREF = pRecord.LOGICALREF;
            currEntity.COLUMNNAME = pRecord.COLUMNNAME;
            currEntity.DISPLAYNAME = pRecord.DISPLAYNAME;
            currEntity.DATATYPE = pRecord.DATATYPE;
            currEntity.INPUTTYPE = pRecord.INPUTTYPE;
            currEntity.LISTREF = pRecord.LISTREF;
            currEntity.LISTCOLUMNREF = pRecord.LISTCOLUMNREF;

            using (var detailForm = this.detailForm = ApplicationForm.CreateModalForm<FilterColumnDetailForm>($"{EnumHelper.GetEnumDescription1(ProcessTypes.Modify)} - {currEntity.DISPLAYNAME}"))
            {
                this.detailForm.ProcessType = ProcessTypes.Modify;
                subscribeEvents();
                getData();
                this.detailForm.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike `Modify`, this binds the given record itself instead of a copy.
        /// </summary>
        public void View(REPORT_COLUMN pRecord)
        {
            this.currEntity = pRecord;
            if (currEntity == null)
                return;

            using (var detailForm = this.detailForm = ApplicationForm.CreateModalForm<FilterColumnDetailForm>($"{EnumHelper.GetEnumDescription1(ProcessTypes.View)} - {currEntity.DISPLAYNAME}"))
            {
                this.detailForm.ProcessType = ProcessTypes.View;
                subscribeEvents();
                getData();
                this.detailForm.ShowDialog();
            }
        }

        public void Copy(REPORT_COLUMN pRecord)
        {
            copyData(pRecord);
            using (var detailForm = this.detailForm = ApplicationForm.CreateModalForm<FilterColumnDetailForm>($"{EnumHelper.GetEnumDescription1(ProcessTypes.Copy)} - {currEntity.DISPLAYNAME}"))
            {
                this.detailForm.ProcessType = ProcessTypes.Copy;
                subscribeEvents();
                getData();
                this.detailForm.ShowDialog();
            }
        }

        /// <summary>
        /// Forwards the event through `ApplicationForm.RaiseEvent` instead of invoking it directly.
        /// </summary>
        public void RaiseSomethingChanged()
        {
            ApplicationForm.RaiseEvent(SomethingChanged);
        }

        #endregion
    }
}
