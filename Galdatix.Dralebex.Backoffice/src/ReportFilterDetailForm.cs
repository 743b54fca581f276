/*
 * A form for editing one REPORT_FILTER record. The designer binds the record's NAME and ISDEFAULT
 * fields to two editors, and a DevExpress FilterControl holds the filter criteria. A caller
 * assigns DataSource, calls CreateFilterColumns to build filter columns from REPORT_COLUMN rows,
 * and reads or writes the criteria through FilterString. The save button commits pending edits and
 * raises Save, and closing the form in any way raises ClosedView. Columns with INPUTTYPE 2 get
 * button editors. Clicking one opens the selection list named by a number stored in the editor's
 * AccessibleDescription, then copies one property of the picked row into the editor by reflection.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class ReportFilterDetailForm : DevExpress.XtraEditors.XtraForm, IDefinitionDetailView<REPORT_FILTER>
    {
        /// <summary>
        /// InitializeComponent has to run before LocalizateForm, because the controls handed over
        /// with the form are only created there.
        /// </summary>
        public ReportFilterDetailForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }
        #region Properties
        /// <summary>
        /// ShowTypes and ProcessType are stored for callers only; nothing in this class reads
        /// either of them.
        /// </summary>
        public ShowTypes ShowTypes { get; set; }
        public ProcessTypes ProcessType { get; set; }
        /// <summary>
        /// The designer binds displayNameTextEdit to NAME and defaultCheckEdit to ISDEFAULT through
        /// this binding source. Assigning a record refreshes both editors, and edits are written
        /// back into that same object. The getter casts whatever the binding source holds, so it
        /// only works when the value was set through this property.
        /// </summary>
        public REPORT_FILTER DataSource
        {
            get { return (REPORT_FILTER)definitionDetailBindingSource.DataSource; }
            set { definitionDetailBindingSource.DataSource = value; }
        }
        /// <summary>
        /// Passes straight through to the filter control. The criteria refer to fields by the
        /// COLUMNNAME that CreateFilterColumns gives each UnboundFilterColumn.
        /// </summary>
        public string FilterString
        {
            get { return filterControl.FilterString; }
            set { filterControl.FilterString = value; }
        }
        #endregion
        #region Events
        /// <summary>
        /// Raised only by the save button, which also has the F2 shortcut from the designer.
        /// </summary>
        public event Action Save;
        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validate comes before the event so the value still being typed in the focused editor
            // is pushed into the bound REPORT_FILTER. Without it, a handler reading DataSource
            // could miss the last edit.
            Validate();
            ApplicationForm.RaiseEvent(Save);
        }
        /// <summary>
        /// Raised from FormClosed rather than from the exit button, so it fires whatever closed the
        /// form.
        /// </summary>
        public event Action ClosedView;
        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close leads to FormClosed, which raises ClosedView. Raising it here as well would
            // fire it twice.
            Close();
        }
        private void ReportFilterDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ClosedView);
        }
        /// <summary>
        /// Attached in CreateFilterColumns to every list-select editor. It reads
        /// AccessibleDescription in the form "LISTREF:COLUMNNAME", opens the matching selection
        /// list and writes the chosen row's property into the editor.
        /// </summary>
        private void buttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Senders that are not a ButtonEdit, or that have a null or empty description, are
            // ignored, so the editor keeps its current value.
            if (sender is DevExpress.XtraEditors.ButtonEdit &&
                (sender as DevExpress.XtraEditors.ButtonEdit).AccessibleDescription != null &&
                !string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).AccessibleDescription.ToString()))
            {
                // For example, "3:FICHENO" splits into "3" and "FICHENO".
                string[] pPropertyArray = (sender as DevExpress.XtraEditors.ButtonEdit).AccessibleDescription.ToString().Split(':');
                short pListRef = 0;
                // Runs only when there are exactly two parts, the first parses as a short, and
                // that value is above zero. "0:CODE", "x:CODE" and "3:A:B" do nothing. A column
                // name containing ':' therefore never reaches a selection list.
                if (pPropertyArray.Length == 2 && short.TryParse(pPropertyArray[0], out pListRef) && pListRef > 0)
                {
                    // This is the name of the property read from the picked row by getProperty.
                    string pSelectableColumn = pPropertyArray[1];
                    // Each branch compares pListRef with one SelectableLists value, opens that
                    // list's single-select dialog and stores one property of the result. A number
                    // that matches no branch leaves the editor unchanged. If ShowSingleSelect
                    // returns null, getProperty returns null and the editor is cleared.
                    if (pListRef == (short)SelectableLists.SatinalmaEmirListesi)
                    {
                        PRO_ORDERFICHE_VIEW pBuyDocFiche = new BuyingOrderListManager().ShowSingleSelect();
                        (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = getProperty(pBuyDocFiche, pSelectableColumn);
                    }
                    else if (pListRef == (short)SelectableLists.SatisEmirListesi)
                    {
                        PRO_ORDERFICHE_VIEW pQuickSalesOrder = new QuickSalesOrderListManager().ShowSingleSelect();
                        (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = getProperty(pQuickSalesOrder, pSelectableColumn);
                    }
                    else if (pListRef == (short)SelectableLists.SatisIadeEmirListesi)
                    {
                        PRO_ORDERFICHE_VIEW pSalesReturnOrder = new SalesReturnOrderListManager().ShowSingleSelect();
                        (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = getProperty(pSalesReturnOrder, pSelectableColumn);
                    }
                    else if (pListRef == (short)SelectableLists.AmbarTransferEmirListesi)
                    {
                        PRO_ORDERFICHE_VIEW pDepotTransferOrder = new DepotTransferOrderListManager().ShowSingleSelect();
                        (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = getProperty(pDepotTransferOrder, pSelectableColumn);
                    }
                    else if (pListRef == (short)SelectableLists.FireEmirListesi)
                    {
                        PRO_ORDERFICHE_VIEW pWasteOrder = new WasteOrdersListManager().ShowSingleSelect();
                        (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = getProperty(pWasteOrder, pSelectableColumn);
                    }
                    else if (pListRef == (short)SelectableLists.SarfEmirListesi)
                    {
                        PRO_ORDERFICHE_VIEW pConsumeOrder = new ConsumeOrderListManager().ShowSingleSelect();
                        (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = getProperty(pConsumeOrder, pSelectableColumn);
                    }
                    else if (pListRef == (short)SelectableLists.SayimEmirListesi)
                    {
                        // This list yields PRO_CNTFICHE_VIEW instead of PRO_ORDERFICHE_VIEW.
                        // getProperty works on any type, so the same column lookup still applies.
                        PRO_CNTFICHE_VIEW pCountingOrder = new CountingOrderListManager().ShowSingleSelect();
                        (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = getProperty(pCountingOrder, pSelectableColumn);
                    }
                    else if (pListRef == (short)SelectableLists.UretimEmirListesi)
                    {
                        PRO_ORDERFICHE_VIEW pProductionOrder = new ProductionOrderListManager().ShowSingleSelect();
                        (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = getProperty(pProductionOrder, pSelectableColumn);
                    }
                    else if (pListRef == (short)SelectableLists.KullaniciListesi)
                    {
                        // The remaining branches return entity or view types of their own. The
                        // property name must exist on whichever type the chosen list returns,
                        // otherwise the editor is set to null.
                        USER pUser = new UserDefinitionListManager().ShowSingleSelect();
                        (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = getProperty(pUser, pSelectableColumn);
                    }
                    else if (pListRef == (short)SelectableLists.AracListesi)
                    {
                        TRANS_CARD pTransCard = new TransDefinitionListManager().ShowSingleSelect();
                        (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = getProperty(pTransCard, pSelectableColumn);
                    }
                    else if (pListRef == (short)SelectableLists.LokasyonListesi)
                    {
                        LOCATION_CARD pLocationCard = new LocationDefinitionListManager().ShowSingleSelect();
                        (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = getProperty(pLocationCard, pSelectableColumn);
                    }
                    else if (pListRef == (short)SelectableLists.TerminalListesi)
                    {
                        TERMINAL pTerminal = new TerminalDefinitionListManager().ShowSingleSelect();
                        (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = getProperty(pTerminal, pSelectableColumn);
                    }
                    else if (pListRef == (short)SelectableLists.CariHesapListesi)
                    {
                        // Unlike the list managers above, these two selection managers take
                        // constructor arguments, passed as shown.
                        LG_CLIENTS_VIEW pClient = new ClientSelectionManager(string.Empty).ShowSingleSelect();
                        (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = getProperty(pClient, pSelectableColumn);
                    }
                    else if (pListRef == (short)SelectableLists.MalzemeListesi)
                    {
                        LG_ITEMS_VIEW pItem = new ItemSelectionManager(-1, string.Empty).ShowSingleSelect();
                        (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = getProperty(pItem, pSelectableColumn);
                    }
                }
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Appends one filter column per REPORT_COLUMN to filterControl.FilterColumns without
        /// clearing it, so each call adds another set. Every column is unbound, with DISPLAYNAME as
        /// its caption and COLUMNNAME as its field name. The editor type and clause class come from
        /// the column's INPUTTYPE and DATATYPE.
        /// </summary>
        public void CreateFilterColumns(IList<REPORT_COLUMN> pReportColums)
        {
            foreach (REPORT_COLUMN entity in pReportColums)
            {
                // INPUTTYPE 1 gets an editor chosen by DATATYPE and INPUTTYPE 2 gets a list-select
                // button editor. Any other value adds no column.
                switch (entity.INPUTTYPE)
                {
                    case 1:
                        // Lowercased invariantly, so "NVarChar" matches "nvarchar". A DATATYPE
                        // outside the listed names, such as "bit", adds no column, and a null
                        // DATATYPE would throw here.
                        switch (entity.DATATYPE.ToLowerInvariant())
                        {
                            case "string":
                            case "varchar":
                            case "nvarchar":
                                #region string
                                // The repository item is named after COLUMNNAME. The String clause
                                // class gives this column the text operators in the filter
                                // control.
                                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit { Name = entity.COLUMNNAME };
                                DevExpress.XtraEditors.Filtering.FilterColumn stringFilterColumn
                                    = new DevExpress.XtraEditors.Filtering.UnboundFilterColumn(entity.DISPLAYNAME, entity.COLUMNNAME, typeof(string), repositoryTextEdit, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.String);
                                filterControl.FilterColumns.Add(stringFilterColumn);
                                break;
                            #endregion
                            case "int":
                            case "int32":
                                #region int
                                // Integer columns use a numeric mask with integerFormat, which
                                // also serves as the display format.
                                DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryIntegerEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit { Name = entity.COLUMNNAME };
                                repositoryIntegerEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                                repositoryIntegerEdit.Mask.EditMask = SystemResources.integerFormat;
                                repositoryIntegerEdit.Mask.UseMaskAsDisplayFormat = true;
                                // The spin editor is capped at int.MaxValue to match the int
                                // column type. The Generic clause class gives comparison operators
                                // rather than text ones.
                                repositoryIntegerEdit.MaxValue = int.MaxValue;
                                DevExpress.XtraEditors.Filtering.FilterColumn intFilterColumn = new DevExpress.XtraEditors.Filtering.UnboundFilterColumn(entity.DISPLAYNAME, entity.COLUMNNAME, typeof(int), repositoryIntegerEdit, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic);
                                filterControl.FilterColumns.Add(intFilterColumn);
                                break;
                            #endregion
                            case "int16":
                                #region short
                                // Int16 is handled like int, but capped at short.MaxValue and
                                // typed as short, so values above 32767 cannot be entered.
                                DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySmallintEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit { Name = entity.COLUMNNAME };
                                repositorySmallintEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                                repositorySmallintEdit.Mask.EditMask = SystemResources.integerFormat;
                                repositorySmallintEdit.Mask.UseMaskAsDisplayFormat = true;
                                repositorySmallintEdit.MaxValue = short.MaxValue;
                                DevExpress.XtraEditors.Filtering.FilterColumn smallintFilterColumn = new DevExpress.XtraEditors.Filtering.UnboundFilterColumn(entity.DISPLAYNAME, entity.COLUMNNAME, typeof(short), repositorySmallintEdit, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic);
                                filterControl.FilterColumns.Add(smallintFilterColumn);
                                break;
                            #endregion
                            case "float":
                            case "double":
                            case "decimal":
                                #region decimal
                                // Float, double and decimal all become a double-typed column with
                                // floatFormat as the mask and display format.
                                DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryDoubleEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit { Name = entity.COLUMNNAME };
                                repositoryDoubleEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                                repositoryDoubleEdit.Mask.EditMask = SystemResources.floatFormat;
                                repositoryDoubleEdit.Mask.UseMaskAsDisplayFormat = true;
                                repositoryDoubleEdit.MaxValue = decimal.MaxValue;
                                DevExpress.XtraEditors.Filtering.FilterColumn doubleFilterColumn = new DevExpress.XtraEditors.Filtering.UnboundFilterColumn(entity.DISPLAYNAME, entity.COLUMNNAME, typeof(double), repositoryDoubleEdit, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic);
                                filterControl.FilterColumns.Add(doubleFilterColumn);
                                break;
                            #endregion
                            case "date":
                                #region date
                                // Date columns edit only the date part with shortdateFormat, and
                                // the DateTime clause class supplies date operators.
                                DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit { Name = entity.COLUMNNAME };
                                repositoryDateEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                                repositoryDateEdit.Mask.EditMask = SystemResources.shortdateFormat;
                                repositoryDateEdit.Mask.UseMaskAsDisplayFormat = true;
                                DevExpress.XtraEditors.Filtering.FilterColumn dateFilterColumn = new DevExpress.XtraEditors.Filtering.UnboundFilterColumn(entity.DISPLAYNAME, entity.COLUMNNAME, typeof(DateTime), repositoryDateEdit, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.DateTime);
                                filterControl.FilterColumns.Add(dateFilterColumn);
                                break;
                            #endregion
                            case "datetime":
                            case "datetime2":
                                #region datetime
                                // Datetime columns use generalshortdateFormat for the date.
                                // CalendarTimeEditing adds a time editor inside the calendar,
                                // masked with shorttimeFormat, so a time can be picked along with
                                // the date.
                                DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryDatetimeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit { Name = entity.COLUMNNAME };
                                repositoryDatetimeEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                                repositoryDatetimeEdit.Mask.EditMask = SystemResources.generalshortdateFormat;
                                repositoryDatetimeEdit.Mask.UseMaskAsDisplayFormat = true;
                                repositoryDatetimeEdit.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
                                repositoryDatetimeEdit.CalendarTimeProperties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                                repositoryDatetimeEdit.CalendarTimeProperties.Mask.EditMask = SystemResources.shorttimeFormat;
                                repositoryDatetimeEdit.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat = true;
                                DevExpress.XtraEditors.Filtering.FilterColumn datetimeFilterColumn = new DevExpress.XtraEditors.Filtering.UnboundFilterColumn(entity.DISPLAYNAME, entity.COLUMNNAME, typeof(DateTime), repositoryDatetimeEdit, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.DateTime);
                                filterControl.FilterColumns.Add(datetimeFilterColumn);
                                break;
                            #endregion
                            case "time":
                                #region time
                                // Time columns use a time editor with longtimeFormat, but the
                                // column type is still DateTime.
                                DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryTimeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit { Name = entity.COLUMNNAME };
                                repositoryTimeEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                                repositoryTimeEdit.Mask.EditMask = SystemResources.longtimeFormat;
                                repositoryTimeEdit.Mask.UseMaskAsDisplayFormat = true;
                                DevExpress.XtraEditors.Filtering.FilterColumn datatimeFilterColumn = new DevExpress.XtraEditors.Filtering.UnboundFilterColumn(entity.DISPLAYNAME, entity.COLUMNNAME, typeof(DateTime), repositoryTimeEdit, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.DateTime);
                                filterControl.FilterColumns.Add(datatimeFilterColumn);
                                break;
                                #endregion
                        }
                        // Ends the INPUTTYPE 1 case after the inner switch, whether or not a
                        // column was added.
                        break;
                    case 2:
                        #region List Select
                        // The criteria value is typed as text and filled by picking a row instead
                        // of free entry.
                        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit { Name = entity.COLUMNNAME };
                        // Packs the list number and the column to copy into the
                        // "LISTREF:COLUMNNAME" form that buttonEdit_ButtonClick splits.
                        // SELECTABLE_COLUMN must be set for these rows, or reading its COLUMNNAME
                        // throws.
                        repositoryButtonEdit.AccessibleDescription = string.Format("{0}:{1}", entity.LISTREF, entity.SELECTABLE_COLUMN.COLUMNNAME);
                        // Every list-select column shares this one handler, which tells the
                        // columns apart only by the sender's AccessibleDescription.
                        repositoryButtonEdit.ButtonClick += buttonEdit_ButtonClick;
                        DevExpress.XtraEditors.Filtering.FilterColumn stringFilterColumn1
                            = new DevExpress.XtraEditors.Filtering.UnboundFilterColumn(entity.DISPLAYNAME, entity.COLUMNNAME, typeof(string), repositoryButtonEdit, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic);
                        filterControl.FilterColumns.Add(stringFilterColumn1);
                        break;
                        #endregion
                }
            }
        }

        /// <summary>
        /// Reads a property value by name through reflection. A null row, or a name with no
        /// matching public property, gives null. Matching is case-sensitive: for a row whose
        /// FICHENO property is "A-1", "FICHENO" returns "A-1" and "ficheno" returns null.
        /// </summary>
        object getProperty(object pEntiy, string pSelectableColumnName)
        {
            if (pEntiy == null)
                return null;
            Type entityType = pEntiy.GetType();
            if (entityType == null)
                return null;
            // Type.GetProperty(string) looks only at public instance and static properties,
            // matching the name exactly.
            PropertyInfo pProperyInfo = entityType.GetProperty(pSelectableColumnName);
            if (pProperyInfo == null)
                return null;
            return pProperyInfo.GetValue(pEntiy);
        }
        #endregion
    }
}
