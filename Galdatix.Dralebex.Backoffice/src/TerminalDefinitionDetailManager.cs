/*
 * Backs the terminal detail form by filling its lookup lists from dbcontext, setting currEntity to
 * a new, loaded or copied TERMINAL, and checking that entity before it is saved. newData and
 * copyData add currEntity to the context, while currentData only looks up an existing row. When
 * the form reports a print service change, the printer list is reloaded for that service.
 */
using System;
using System.Linq;
using System.Text;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Backoffice.Properties;
using System.Data.Entity;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public class TerminalDefinitionDetailManager : DefinitionDetailManager<TerminalDefinitionDetailForm, TERMINAL>
    {
        protected override int ModuleId
        {
            get { return 203; }
        }

        protected override void getData()
        {
            base.getData();
            detailForm.RolesDataSource = dbcontext.TERMINAL_ROLE.ToArray();
            detailForm.PrintServicesDataSource = dbcontext.FORMPRINT_SERVICE.ToList();
            // Each PickingTypes name is parsed back to its enum value, giving a display text from
            // the description helper and an integer Value for binding.
            detailForm.PickingTypesDataSource = Enum.GetNames(typeof(PickingTypes)).Select(p => new { Text = Common.EnumHelper.GetEnumDescription1((PickingTypes)Enum.Parse(typeof(PickingTypes), p)), Value = (int)Enum.Parse(typeof(PickingTypes), p) });
            detailForm.LgEmployeesDataSource = dbcontext.LG_EMPLOYEE_VIEW(Common.GlobalVariables.Lgsetref).ToList();

        }
        protected override void newData()
        {
            // A new terminal defaults to the first role found, so First() throws if TERMINAL_ROLE
            // has no rows.
            currEntity = new TERMINAL { ISACTIVE = true, TERMINALROLEREF = dbcontext.TERMINAL_ROLE.First().LOGICALREF };
            dbcontext.TERMINAL.Add(currEntity);
        }
        protected override void currentData(int pRecordId)
        {
            currEntity = dbcontext.TERMINAL.FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        protected override void copyData(int pRecordId)
        {
            // AsNoTracking keeps the source row out of change tracking, so resetting LOGICALREF to
            // 0 and adding the object creates a separate record. Clearing PASSWORD means validate
            // rejects the copy until a password is entered.
            TERMINAL mvcopyEntity = dbcontext.TERMINAL.AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);
            if (mvcopyEntity == null)
                return;
            mvcopyEntity.LOGICALREF = 0;
            mvcopyEntity.PASSWORD = string.Empty;
            currEntity = mvcopyEntity;
            dbcontext.TERMINAL.Add(currEntity);
        }
        protected override bool validate()
        {
            StringBuilder sb = new StringBuilder();
            if (currEntity.TERMINALROLEREF == 0)
            {
                sb.AppendLine(MessageResources.terminal_type_must_be_selected);
            }
            if (string.IsNullOrEmpty(currEntity.NAME))
            {
                sb.AppendLine(MessageResources.terminal_name_cannot_be_left_blank);
            }
            // The duplicate check leaves out the current record by LOGICALREF, so saving an
            // unchanged existing terminal does not match itself.
            if (dbcontext.TERMINAL.FirstOrDefault(p => p.LOGICALREF != currEntity.LOGICALREF && p.NAME == currEntity.NAME) != null)
            {
                sb.AppendLine(MessageResources.terminal_names_must_be_different_from_each_other);
            }
            if (string.IsNullOrEmpty(currEntity.PASSWORD))
            {
                sb.AppendLine(MessageResources.password_field_cannot_be_left_blank);
            }

            // Every failed check is gathered into one warning, and returning false stops the save.
            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
                return false;
            }
            return true;
        }
        

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            // Changing the print service on the form refreshes the printer list through
            // detailForm_PrintServiceChanged.
            detailForm.PrintServiceChanged += detailForm_PrintServiceChanged;
        }

        private void getPrintServicePrinters(int pPrintServiceref)
        {
            detailForm.PrintServicePrintersDataSource = dbcontext.FORMPRINT_SERVICE_PRINTER.Where(p => p.FORMPRINTSERVICEREF == pPrintServiceref).ToList();
        }

        void detailForm_PrintServiceChanged(int pPrintServiceref)
        {
            getPrintServicePrinters(pPrintServiceref);
        }
    }
}
