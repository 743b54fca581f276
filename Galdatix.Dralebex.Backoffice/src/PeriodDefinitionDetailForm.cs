/*
 * Edits one LG_SETTING record as a data-bound detail view: the caller assigns DataSource and
 * SiteDataSource, whose binding sources feed the editors and the site lookup, and then reacts to
 * the form's events. Saving raises Save, closing raises ClosedView, and picking a site raises
 * ExtensiveSiteIdChanged with that site's id.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class PeriodDefinitionDetailForm : DevExpress.XtraEditors.XtraForm, IDefinitionDetailView<LG_SETTING>
    {
        public PeriodDefinitionDetailForm()
        {
            InitializeComponent();

            initializeForm();

            LocalizationManager.LocalizateForm( this, "tr" );
        }

        #region Properties

        public ShowTypes ShowTypes { get; set; }

        private ProcessTypes _processType;
        public ProcessTypes ProcessType
        {
            get { return _processType; }
            set
            {
                _processType = value;

                // Only View locks the form and hides Save. Setting any other value afterwards
                // never restores them.
                if (_processType == ProcessTypes.View)
                {
                    ApplicationForm.ReadOnlyForm( this, true );
                    saveBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        public LG_SETTING DataSource
        {
            // Read this only after a record has been assigned, because before that the binding
            // source holds the designer's LG_SETTING type object, which this cast rejects.
            get { return (LG_SETTING)detailBindingSource.DataSource; }
            set { detailBindingSource.DataSource = value; }
        }

        public IList<LG_CAPISITE_VIEW> SiteDataSource
        {
            // Same precondition as DataSource: a list must be assigned first.
            get { return (IList<LG_CAPISITE_VIEW>)siteBindingSource.DataSource; }
            set { siteBindingSource.DataSource = value; }
        }

        #endregion

        #region Methods

        private void initializeForm()
        {
            // The group caption comes from a resource format string, filled with the description
            // of the configured ERP.
            logoInfosGroupControl.Text = string.Format( FormResources.erp_infos, EnumHelper.GetEnumDescription( DbConnection.Erp ) );
            databaseNameLabelControl.Text = "Veritabanı";
            companyNumberLabelControl.Text = "Firma Numarası";
            periodNumberLabelControl.Text = "Dönem Numarası";
        }

        private bool isNullOrEmptyLookUpEditValue()
        {
            // A blank string is treated the same as no selection.
            if (siteLookUpEdit.EditValue == null || string.IsNullOrEmpty( siteLookUpEdit.EditValue.ToString() ))
                return true;

            return false;
        }

        #endregion

        #region Events

        public event Action Save;
        public event Action ClosedView;
        public event Action<short> ExtensiveSiteIdChanged;
        private void saveBarButtonItem_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // Validate runs first so that a value still being typed is committed to the bound
            // record before Save handlers read it.
            Validate();
            ApplicationForm.RaiseEvent( Save );
        }

        private void exitBarButtonItem_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            Close();
        }

        private void PeriodDefinitionDetailForm_FormClosed( object sender, FormClosedEventArgs e )
        {
            ApplicationForm.RaiseEvent( ClosedView );
        }

        private void siteLookUpEdit_EditValueChanged( object sender, EventArgs e )
        {
            if (isNullOrEmptyLookUpEditValue())
                return;

            // The unboxing cast needs SITEID values to arrive boxed as short, and when nothing is
            // subscribed, nothing is raised.
            ExtensiveSiteIdChanged?.Invoke( (short)siteLookUpEdit.EditValue );
        }

        #endregion
    }
}
