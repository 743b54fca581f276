/*
 * A dialog for picking a stored procedure and editing how its parameters are labelled. The owner
 * fills the procedure lookup and the parameter grid through the two data-source properties. It
 * handles the GetParameters event, which fires whenever the lookup's selection changes, by
 * reloading the parameter list. Accept, raised by the ribbon button or by Enter in the grid, and
 * Cancel hand the result back to the owner. Only the parameters' display names can be edited.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using BarButtonItem = DevExpress.XtraBars.BarButtonItem;
using RibbonPageGroup=DevExpress.XtraBars.Ribbon.RibbonPageGroup;
using RibbonPage=DevExpress.XtraBars.Ribbon.RibbonPage;


namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Rapor yordam formu
    /// </summary>
    public partial class ReportProcedureForm : XtraForm
    {
        #region Constructors

        public ReportProcedureForm()
        {
            // The controls have to exist before LocalizateForm can relabel them, so
            // InitializeComponent runs first.
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #endregion

        #region Properties

        /// <summary>
        /// Procedures datasource
        /// </summary>
        public IList<PRO_REPORTPROCEDURES_VIEW> ProceduresDataSource
        {
            set
            {
                proceduresBindingSource.DataSource = value;
            }
            get
            {
                // Returns whatever list was last assigned. The cast assumes the setter was used.
                return (IList<PRO_REPORTPROCEDURES_VIEW>)proceduresBindingSource.DataSource;
            }
        }

        /// <summary>
        /// Parametreler
        /// </summary>
        public IList<PRO_REPORTPARAMETERS_VIEW> ParametersDataSource
        {
            set
            {
                parametersBindingSource.DataSource = value;
            }
            get
            {
                return (IList<PRO_REPORTPARAMETERS_VIEW>)parametersBindingSource.DataSource;
            }
        }

        /// <summary>
        /// Seçili procedure
        /// </summary>
        public PRO_REPORTPROCEDURES_VIEW CurrProcedure
        {
            get
            {
                // The lookup's value member is NAME, so its EditValue holds the procedure name. A
                // null value becomes an empty string, which is then looked up in
                // ProceduresDataSource.
                string procedureName = proceduresLookUpEdit.EditValue == null ? string.Empty : proceduresLookUpEdit.EditValue.ToString();
                // This needs ProceduresDataSource to be set. It returns null when no procedure has
                // that name.
                return ProceduresDataSource.FirstOrDefault(p => p.NAME == procedureName);
            }
        }

        /// <summary>
        /// Default procedure
        /// </summary>
        public PRO_REPORTPROCEDURES_VIEW DefaultProcedure
        {
            set
            {
                // A null default is ignored and keeps the current selection. Assigning a new name
                // changes EditValue, which raises GetParameters through EditValueChanged.
                if (value != null)
                {
                    proceduresLookUpEdit.EditValue = value.NAME;
                }
            }
        }

        #endregion

        public event Action GetParameters;
        private void proceduresLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(GetParameters);
        }

        public event Action Accept;
        private void acceptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        public event Action Cancel;
        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void parametersGridView_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the parameter grid raises Accept, the same as clicking Tamam.
            if (e.KeyCode == Keys.Enter)
            {
                ApplicationForm.RaiseEvent(Accept);
            }
        }
    }
}
