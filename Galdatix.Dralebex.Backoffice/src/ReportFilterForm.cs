/*
 * Builds a filter dialog for a report. Callers pass report column definitions to
 * CreateFilterColumns, which turns each one into an unbound column of the filter control with an
 * editor matched to its input and data type, and can then preload a saved filter with SetFilter or
 * FilterString. Fiche-code columns store "list reference:property" text on their button editors,
 * and the click handler uses it to open the matching single-select list and copy a property of the
 * chosen record into the editor by reflection. The select and save buttons appear only when their
 * events have subscribers at load time. After the dialog returns OK, FilterCriteria, FilterString
 * and FilterName give the result, and FilterName is cleared whenever the filter text changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using Galdatix.Dralebex.Backoffice.Properties;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Filtering;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class ReportFilterForm : XtraForm
    {
        /// <summary>
        /// Builds the designer controls first and then localizes the form, because the controls the
        /// localizer works on exist only after InitializeComponent has run.
        /// </summary>
        public ReportFilterForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        /// <summary>
        /// Parsed criteria built from the current state of the filter control, so it is meant to be
        /// read after the dialog closes with OK.
        /// </summary>
        public DevExpress.Data.Filtering.CriteriaOperator FilterCriteria
        {
            get
            {
                return filterControl.FilterCriteria;
            }
        }

        /// <summary>
        /// Text form of the filter, which can be saved and later restored; assigning it replaces
        /// the whole filter tree shown in the control.
        /// </summary>
        public string FilterString
        {
            get
            {
                return filterControl.FilterString;
            }
            set
            {
                filterControl.FilterString = value;
            }
        }

        /// <summary>
        /// Returns the label text as it stands, so a loaded filter named Monthly reads back as
        /// "(Monthly)" with its parentheses. It is empty when no saved filter was set or after the
        /// user has changed the filter.
        /// </summary>
        public string FilterName
        {
            get
            {
                return filterLabelControl.Text;
            }
        }

        /// <summary>
        /// Appends one filter column per entry and never clears the existing ones, so calling it
        /// twice lists each column twice. INPUTTYPE 1 picks an editor by data type, 2 a button
        /// editor for picking a record, and 3 a lookup list; any other INPUTTYPE is skipped and
        /// that column is not offered.
        /// </summary>
        public void CreateFilterColumns(IList<Galdatix.Dralebex.Entity.REPORT_COLUMN> pReportColums)
        {
            foreach (Galdatix.Dralebex.Entity.REPORT_COLUMN rc in pReportColums)
            {
                switch (rc.INPUTTYPE)
                {
                    case 1:  //Yazı
                        // DATATYPE is lowercased so that "NVarChar" and "nvarchar" match alike,
                        // which means it must not be null. Any type not named below, such as
                        // "int64" or "bit", falls to default and gets a plain text editor with
                        // string clauses.
                        switch (rc.DATATYPE.ToLowerInvariant())
                        {
                            case "string":
                            case "varchar":
                            case "nvarchar":
                            // Default sits among the string labels, but C# tries every other label
                            // first regardless of position, so only unlisted types land here.
                            default:
                                {
                                    RepositoryItemTextEdit textEdit = new RepositoryItemTextEdit() { Name = rc.COLUMNNAME };
                                    FilterColumn fcTextEdit = new UnboundFilterColumn(rc.DISPLAYNAME, rc.COLUMNNAME, typeof(System.String), textEdit, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.String);
                                    filterControl.FilterColumns.Add(fcTextEdit);
                                    break;
                                }
                            case "int":
                            case "int32":
                                {
                                    // Integer spin editor capped at Int32.MaxValue (2147483647);
                                    // the mask also serves as the display format, so typed and
                                    // shown values look the same.
                                    RepositoryItemSpinEdit spinEditInt32 = new RepositoryItemSpinEdit() { Name = rc.COLUMNNAME };
                                    spinEditInt32.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                                    spinEditInt32.Mask.EditMask = SystemResources.integerFormat;
                                    spinEditInt32.Mask.UseMaskAsDisplayFormat = true;
                                    spinEditInt32.MaxValue = Int32.MaxValue;
                                    FilterColumn fcInt32 = new UnboundFilterColumn(rc.DISPLAYNAME, rc.COLUMNNAME, typeof(System.Int32), spinEditInt32, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic);
                                    filterControl.FilterColumns.Add(fcInt32);
                                    break;
                                }
                            case "int16":
                                {
                                    RepositoryItemSpinEdit spinEditInt16 = new RepositoryItemSpinEdit() { Name=rc.COLUMNNAME };
                                    spinEditInt16.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                                    spinEditInt16.Mask.EditMask = SystemResources.integerFormat;
                                    spinEditInt16.Mask.UseMaskAsDisplayFormat = true;
                                    // The cap of 32767 keeps entered values inside the Int16 range
                                    // declared for this filter column.
                                    spinEditInt16.MaxValue = Int16.MaxValue;
                                    FilterColumn fcInt16 = new UnboundFilterColumn(rc.DISPLAYNAME, rc.COLUMNNAME, typeof(System.Int16), spinEditInt16, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic);
                                    filterControl.FilterColumns.Add(fcInt16);
                                    break;
                                }
                            case "float":
                            case "double":
                            case "decimal":
                                {
                                    // Float, double and decimal columns all become a Double-typed
                                    // filter column, and the editor is capped at Decimal.MaxValue.
                                    RepositoryItemSpinEdit spinEditDouble = new RepositoryItemSpinEdit() { Name = rc.COLUMNNAME };
                                    spinEditDouble.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                                    spinEditDouble.Mask.EditMask = SystemResources.floatFormat;
                                    spinEditDouble.Mask.UseMaskAsDisplayFormat = true;
                                    spinEditDouble.MaxValue = Decimal.MaxValue;
                                    FilterColumn fcDouble = new UnboundFilterColumn(rc.DISPLAYNAME, rc.COLUMNNAME, typeof(System.Double), spinEditDouble, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic);
                                    filterControl.FilterColumns.Add(fcDouble);
                                    break;
                                }
                            case "date":
                            case "datetime":
                            case "datetime2":
                                {
                                    // Date types share a date editor with the short-date mask and
                                    // the DateTime clause class.
                                    RepositoryItemDateEdit dateEdit = new RepositoryItemDateEdit() { Name=rc.COLUMNNAME };
                                    dateEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                                    dateEdit.Mask.EditMask = SystemResources.shortdateFormat;
                                    dateEdit.Mask.UseMaskAsDisplayFormat = true;
                                    FilterColumn fcDateEdit = new UnboundFilterColumn(rc.DISPLAYNAME,rc.COLUMNNAME, typeof(System.DateTime), dateEdit, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.DateTime);
                                    filterControl.FilterColumns.Add(fcDateEdit);
                                    break;
                                }
                            case "time":
                                {
                                    // Time columns also use DateTime as the value type, so the
                                    // filter compares full DateTime values entered through a time
                                    // editor with the long-time mask.
                                    RepositoryItemTimeEdit timeEdit = new RepositoryItemTimeEdit() { Name = rc.COLUMNNAME };
                                    timeEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                                    timeEdit.Mask.EditMask = SystemResources.longtimeFormat;
                                    timeEdit.Mask.UseMaskAsDisplayFormat = true;
                                    FilterColumn fcTimeEdit = new UnboundFilterColumn(rc.DISPLAYNAME,rc.COLUMNNAME, typeof(System.DateTime), timeEdit, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.DateTime);
                                    filterControl.FilterColumns.Add(fcTimeEdit);
                                    break;
                                }
                        }
                        break;
                    case 2:   //Fiş kodu
                        // Record-picking column: the editor stores LISTREF and the selectable
                        // column name in AccessibleDescription as "LISTREF:COLUMNNAME", for
                        // example "14:CODE". buttonEdit_ButtonClick splits this text to decide
                        // which list to open and which property to copy. SELECTABLE_COLUMN must be
                        // set for these rows, because its name is read here.
                        RepositoryItemButtonEdit buttonEdit = new RepositoryItemButtonEdit() { Name=rc.COLUMNNAME };
                        buttonEdit.AccessibleDescription = string.Format("{0}:{1}", rc.LISTREF, rc.SELECTABLE_COLUMN.COLUMNNAME);
                        // Every button editor created here shares this one handler, which tells
                        // the editors apart only by their packed text.
                        buttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(buttonEdit_ButtonClick);
                        FilterColumn fcButtonEdit = new UnboundFilterColumn(rc.DISPLAYNAME, rc.COLUMNNAME, typeof(System.String),buttonEdit, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic);
                        filterControl.FilterColumns.Add(fcButtonEdit);
                        break;
                    case 3:
                        // LISTREF 16 binds the lookup to the branch list and 17 to the warehouse
                        // list; both show NAME and store the SELECTABLE_COLUMN property as the
                        // value. Any other LISTREF leaves the lookup without a data source, yet
                        // the column is still added.
                        RepositoryItemLookUpEdit lookUpEdit = new RepositoryItemLookUpEdit() { Name = rc.COLUMNNAME };
                        switch (rc.LISTREF)
                        {
                            case 16:  //Servis
                                lookUpEdit.DataSource = ApplicationVariables.BranchList;
                                lookUpEdit.NullText = FormResources.choose;
                                lookUpEdit.DisplayMember = "NAME";
                                lookUpEdit.ValueMember = rc.SELECTABLE_COLUMN.COLUMNNAME;
                                lookUpEdit.Columns.Add(new LookUpColumnInfo("NR",EntityResources.BRANCHNO));
                                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME",EntityResources.BRANCHNANME));
                                break;
                            case 17:  //Depo
                                lookUpEdit.DataSource = ApplicationVariables.WhouseList;
                                lookUpEdit.NullText = FormResources.choose;
                                lookUpEdit.DisplayMember="NAME";
                                lookUpEdit.ValueMember = rc.SELECTABLE_COLUMN.COLUMNNAME;
                                lookUpEdit.Columns.Add(new LookUpColumnInfo("NR",EntityResources.WAREHOUSENO));
                                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME",EntityResources.WAREHOUSENAME));
                                break;
                            default:
                                break;
                        }
                        // Lookup columns are declared as Int32, so the filter treats the stored
                        // lookup value as an integer.
                        FilterColumn fcLookUpEdit = new UnboundFilterColumn(rc.DISPLAYNAME, rc.COLUMNNAME,typeof(System.Int32), lookUpEdit, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Lookup);
                        filterControl.FilterColumns.Add(fcLookUpEdit);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Loads a saved filter, and a null filter resets both the filter and the name to empty.
        /// The name label is written after the filter string, so if the control raises
        /// FilterStringChanged for that assignment, the handler cannot wipe the name that was just
        /// set.
        /// </summary>
        public void SetFilter(Galdatix.Dralebex.Entity.REPORT_FILTER pFilter)
        {
            filterControl.FilterString = pFilter == null ? string.Empty : pFilter.FILTERTEXT;
            filterLabelControl.Text = pFilter == null ? string.Empty : string.Format("({0})", pFilter.NAME);
        }

        void buttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Goes on only when the sender is a ButtonEdit carrying non-empty packed text;
            // otherwise the click does nothing.
            if (sender is ButtonEdit && (sender as ButtonEdit).AccessibleDescription != null && !string.IsNullOrEmpty((sender as ButtonEdit).AccessibleDescription.ToString()))
            {
                string[] referenceSelectableColumnName = (sender as ButtonEdit).AccessibleDescription.ToString().Split(new char[] { ':' });
                short referenceNumber = 0;
                // Requires exactly two parts and a positive Int16 reference. "14:CODE" passes,
                // while "14" alone, "x:CODE", "0:CODE" or a column name containing ':' (which
                // gives three parts) are ignored.
                if (referenceSelectableColumnName.Length == 2 && short.TryParse(referenceSelectableColumnName[0], out referenceNumber) && referenceNumber > 0)
                {
                    string selectableColumnName = referenceSelectableColumnName[1];
                    // Each case opens a single-select list for one kind of record and writes a
                    // property of the chosen record into the editor. References 10 and 13 open the
                    // same user list, and numbers above 15 do nothing.
                    switch (referenceNumber)
                    {
                        case 1: //Satınalma siparişi
                            // When the list returns null, the editor's value becomes null and any
                            // earlier choice is cleared, because getProperty maps a null record to
                            // null.
                            Galdatix.Dralebex.Entity.PRO_ORDERFICHE_VIEW buyingOrder = new BuyingOrderListManager().ShowSingleSelect();
                            (sender as ButtonEdit).EditValue = getProperty(buyingOrder, selectableColumnName); 
                            break;
                        case 2: //Satınalma iade siparişi
                            Galdatix.Dralebex.Entity.PRO_ORDERFICHE_VIEW buyingReturn = new BuyingReturnOrderListManager().ShowSingleSelect();
                            (sender as ButtonEdit).EditValue = getProperty(buyingReturn, selectableColumnName); 
                            break;
                        case 3: //Satış siparişi 
                            Galdatix.Dralebex.Entity.PRO_ORDERFICHE_VIEW sales = new QuickSalesOrderListManager().ShowSingleSelect();
                            (sender as ButtonEdit).EditValue = getProperty(sales, selectableColumnName);
                            break;
                        case 4: //Satış iade siparişi
                            Galdatix.Dralebex.Entity.PRO_ORDERFICHE_VIEW salesReturn = new SalesReturnOrderListManager().ShowSingleSelect();
                            (sender as ButtonEdit).EditValue = getProperty(salesReturn, selectableColumnName);
                            break;
                        case 5: //Mağaza transfer siparişi
                            Galdatix.Dralebex.Entity.PRO_ORDERFICHE_VIEW transfer = new DepotTransferOrderListManager().ShowSingleSelect();
                            (sender as ButtonEdit).EditValue = getProperty(transfer, selectableColumnName);
                            break;
                        case 6: //Metraj girişi
                            Galdatix.Dralebex.Entity.PRO_ORDERFICHE_VIEW measurment = new WasteOrdersListManager().ShowSingleSelect();
                            (sender as ButtonEdit).EditValue =getProperty(measurment, selectableColumnName);
                            break;
                        case 7: //Sarfiyat
                            Galdatix.Dralebex.Entity.PRO_ORDERFICHE_VIEW consume = new ConsumeOrderListManager().ShowSingleSelect();
                            (sender as ButtonEdit).EditValue = getProperty(consume, selectableColumnName);
                            break;
                        case 8: //Sayım
                            Galdatix.Dralebex.Entity.PRO_CNTFICHE_VIEW counting = new CountingOrderListManager().ShowSingleSelect();
                            (sender as ButtonEdit).EditValue = getProperty(counting, selectableColumnName);
                            break;
                        case 9: //Montajlama
                            Galdatix.Dralebex.Entity.PRO_ORDERFICHE_VIEW production = new ProductionOrderListManager().ShowSingleSelect();
                            (sender as ButtonEdit).EditValue = getProperty(production, selectableColumnName);
                            break;
                        case 10: //Kullanıcı
                            Galdatix.Dralebex.Entity.USER user = new UserDefinitionListManager().ShowSingleSelect();
                            (sender as ButtonEdit).EditValue = getProperty(user, selectableColumnName);
                            break;
                        case 11: //Maaliyet kart
                            Galdatix.Dralebex.Entity.TRANS_CARD transCard = new TransDefinitionListManager().ShowSingleSelect();
                            (sender as ButtonEdit).EditValue = getProperty(transCard, selectableColumnName);
                            break;
                        case 12: //Lokasyon kart
                            Galdatix.Dralebex.Entity.LOCATION_CARD locationCard = new LocationDefinitionListManager().ShowSingleSelect();
                            (sender as ButtonEdit).EditValue = getProperty(locationCard, selectableColumnName);
                            break;
                        case 13: //Servis Kullanıcı
                            Galdatix.Dralebex.Entity.USER brUser = new UserDefinitionListManager().ShowSingleSelect();
                            (sender as ButtonEdit).EditValue = getProperty(brUser, selectableColumnName);
                            break;
                        case 14: //Cari kart
                            Galdatix.Dralebex.Entity.LG_CLIENTS_VIEW client = new ClientSelectionManager(string.Empty).ShowSingleSelect();
                            (sender as ButtonEdit).EditValue = getProperty(client, selectableColumnName);
                            break;
                        case 15:    //Stok kart
                            Galdatix.Dralebex.Entity.LG_ITEMS_VIEW item = new ItemSelectionManager(-1,string.Empty).ShowSingleSelect();
                            (sender as ButtonEdit).EditValue = getProperty(item, selectableColumnName);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads a public instance property named exactly pSelectableColumnName from the picked
        /// record by reflection. It returns null for a null record or a missing property, so a
        /// misnamed column leaves the editor empty rather than throwing. The lookup is
        /// case-sensitive, so "code" will not find CODE.
        /// </summary>
        private object getProperty(object pEntiy,string pSelectableColumnName)
        {
            if(pEntiy==null)
            {
                return null;
            }
            Type type = pEntiy.GetType();
            if(type == null)
            {
                return null;
            }
            System.Reflection.PropertyInfo propertyInfo = type.GetProperty(pSelectableColumnName);
            if(propertyInfo ==null)
            {
                return null;
            }
            return  propertyInfo.GetValue(pEntiy);
        }

        //Filtre Seç
        public event System.Action SelectFilter;
        //Filtre Kaydet
        public event System.Action SaveFilter;

        /// <summary>
        /// Shows the select and save buttons only if handlers were attached before the form loaded;
        /// handlers attached after it is shown leave the buttons hidden.
        /// </summary>
        private void ReportFilterForm_Load(object sender, EventArgs e)
        {
            selectSimpleButton.Visible = this.SelectFilter != null;
            saveSimpleButton.Visible = this.SaveFilter != null;
        }

        //Tamam
        private void acceptSimpleButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns OK to the ShowDialog
            // caller, which then reads the filter properties.
            this.DialogResult = DialogResult.OK;
        }

        //Vazgeç
        private void cancelSimpleButton_Click(object sender, EventArgs e)
        {
            // Closes the form the same way with Cancel, so the caller can tell the user dismissed
            // the dialog.
            this.DialogResult = DialogResult.Cancel;
        }

        //Filtre Seç
        private void selectSimpleButton_Click(object sender, EventArgs e)
        {
            // Hands the work to the subscriber. The form loads nothing itself, so a subscriber has
            // to supply the filter, for example through SetFilter.
            ApplicationForm.RaiseEvent(this.SelectFilter);
        }

        //Filtre Kaydet
        private void saveSimpleButton_Click(object sender, EventArgs e)
        {
            // Saving is likewise left to the subscriber, which can read FilterString and
            // FilterName.
            ApplicationForm.RaiseEvent(this.SaveFilter);
        }

        private void filterControl_FilterStringChanged(object sender, EventArgs e)
        {
            // Any edit means the filter is no longer the named saved filter, so the name label,
            // and with it FilterName, is cleared.
            filterLabelControl.Text = string.Empty;
        }
    }
}
