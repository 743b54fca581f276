using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Hızlı üretim emri bağlantılarının listelenip seçildiği form.
    /// </summary>
    public partial class QuickProductionLinkSelectionForm : XtraForm, IBaseSelectionListView<PRO_QPRODORD_LINK_VIEW>
    {
        #region Private Members

        private MemoryStream defaultLayout;
        private SelectionTypes _selectionType;
        private MarkSelection<PRO_QPRODORD_LINK_VIEW> _markSelection;
        #endregion Private Members

        #region Constructors

        /// <summary>
        /// Formu temsil eden sınıfın yeni bir instance'ını oluşturur.
        /// Create a new instance of the class
        /// </summary>
        public QuickProductionLinkSelectionForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
            LocalizationManager.DateFormatGridColumn(SystemResources.shortdateFormat, colDATE);
        }

        #endregion Constructors
        #region Properties


        /// <summary>
        /// Görünümde yer alan alan sayısı
        /// </summary>
        public int RowCount
        {
            get { return selectionListGridView.RowCount; }
        }

        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Datasource from control.
        /// </summary>
        public IList<PRO_QPRODORD_LINK_VIEW> DataSource
        {
            get { return (IList<PRO_QPRODORD_LINK_VIEW>)selectionListBindingSource.DataSource; }
            set { selectionListBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Only SingleSelection and MultiSelection create a new helper. Any other value keeps the
        /// previous one, which is null if neither was ever set.
        /// </summary>
        public SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;

                if (value == SelectionTypes.Single)
                {
                    _markSelection = new MarkSelection<PRO_QPRODORD_LINK_VIEW>(selectionListGridView, false);
                }
                if (value == SelectionTypes.Multi)
                {
                    _markSelection = new MarkSelection<PRO_QPRODORD_LINK_VIEW>(selectionListGridView, true);
                }
            }
        }

        /// <summary>
        /// Get the selected item on the selectionListGridView.
        /// </summary>
        public PRO_QPRODORD_LINK_VIEW SelectedItem
        {
            // Needs SelectionTypes to have been set to single or multi first.
            get { return _markSelection.Selection; }
        }

        public IList<PRO_QPRODORD_LINK_VIEW> SelectedItems
        {
            get { return _markSelection.SelectionList; }
        }

        public MarkSelection<PRO_QPRODORD_LINK_VIEW> MarkSelection
        {
            get { return _markSelection; }
        }

        #endregion Properties

        #region Events

        /// <summary>
        /// Form kapandığında bu event tetiklenir.
        /// </summary>
        public event Action ClosedView;

        /// <summary>
        /// Tamam butonuna tıklandığında bu event tetiklenir.
        /// This event is raised when the accept button is clicked.
        /// </summary>
        public event Action Accept;


        /// <summary>
        /// Vazgeç butona tıkladığımızda bu event tetiklenir.
        /// When the cancel button is clicked, this event is raised.
        /// </summary>
        public event Action Cancel;

        #endregion

        #region Methods

        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }


        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }


        private void QuickProductionItemSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }


        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // The grid raises this event whenever its row count changes, so after filtering the
            // caption shows the filtered count.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }


        /// <summary>
        /// Return to default layout when click to DoDefaultDesignBarButtonItem
        /// </summary>
        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The mark-selection helper is detached before the layout is restored and reattached
            // afterwards, so the restored layout does not overwrite it. Throws if SelectionTypes
            // was never set to single or multi.
            MarkSelection.Detach();

            // Saving and each earlier restore leave the stream at its end, so it is rewound before
            // reading. GetDefaultLayout must have run first, or the stream is null.
            defaultLayout.Position = 0;
            selectionListGridView.RestoreLayoutFromStream(defaultLayout);

            if (SelectionTypes == SelectionTypes.Multi)
            {
                MarkSelection.AttachMulti();
            }
            else
                if (SelectionTypes == SelectionTypes.Single)
                {
                    MarkSelection.AttachSingle();
                }
                else
                {
                    // Any SelectionTypes value other than single or multi fails here, after the
                    // helper has already been detached.
                    throw new ArgumentException();
                }
        }


        /// <summary>
        /// Focus the auto filter row of the selection grid when the form is shown.
        /// </summary>
        private void QuickProductionItemSelectionForm_Shown(object sender, EventArgs e)
        {
            selectionListGridControl.Focus();
            // The auto filter row takes focus, so the user can start filtering right away.
            selectionListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            // Index 1 is the second visible column, FICHENO in the designer order. The grid needs
            // at least two visible columns.
            selectionListGridView.FocusedColumn = selectionListGridView.VisibleColumns[1];
        }


        /// <summary>
        /// Layout info of the selectionListGridView when first created.
        /// </summary>
        public void GetDefaultLayout()
        {
            // Call this before the user changes the layout. Each call replaces the stored
            // snapshot.
            defaultLayout = new MemoryStream();
            selectionListGridView.SaveLayoutToStream(defaultLayout);
        }

        #endregion Methods
    }
}
