using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraBars;

namespace Galdatix.Dralebex.Backoffice
{
    using Dralebex.Common.Enums;
    using Dralebex.Entity;
    using System.Windows.Forms;

    /// <summary>
    /// Uygun barkod seçim formu sınıfı
    /// </summary>
    public partial class QuickProductionBarcodeSelectionForm : DevExpress.XtraEditors.XtraForm, IBaseSelectionListView<QPROD_BARCODE_VIEW>
    {
        /// <summary>
        /// Holds the grid layout captured by GetDefaultLayout. It stays null until that method
        /// runs, so the default-design button depends on it having been called.
        /// </summary>
        private MemoryStream defaultLayout;
        /// <summary>
        /// Seçim tipi
        /// </summary>
        private SelectionTypes _selectionType;
        /// <summary>
        /// İşaretli olanlar tutulacaksa yardımcı sınıf
        /// </summary>
        private MarkSelection<QPROD_BARCODE_VIEW> _markSelection;
        /// <summary>
        /// Uygun barkod seçim formu yapıcı metodu
        /// </summary>
        public QuickProductionBarcodeSelectionForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        /// <summary>
        /// Grid deki satır sayısı
        /// </summary>
        public int RowCount
        {
            // Counts the rows the view currently shows, so it drops as the auto-filter row narrows
            // the list.
            get { return this.selectionListGridView.RowCount; }
        }

        /// <summary>
        /// Listele tipi
        /// </summary>
        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Liste gösterilecek veri
        /// </summary>
        public IList<QPROD_BARCODE_VIEW> DataSource
        {
            get
            {
                return (IList<QPROD_BARCODE_VIEW>)this.selectionListBindingSource.DataSource;
            }
            set
            {
                this.selectionListBindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// Seçim tipi
        /// </summary>
        public SelectionTypes SelectionTypes
        {
            get
            {
                return _selectionType;
            }
            set
            {
                _selectionType = value;
                // The mark selection is created only in this setter, so set it before reading
                // SelectedItem, SelectedItems or MarkSelection. Values other than Single and Multi
                // leave it unchanged.
                if (value == SelectionTypes.Single)
                {
                    _markSelection = new MarkSelection<QPROD_BARCODE_VIEW>(this.selectionListGridView, false);
                }
                else if (value == SelectionTypes.Multi)
                {
                    _markSelection = new MarkSelection<QPROD_BARCODE_VIEW>(this.selectionListGridView, true);
                }
            }
        }

        /// <summary>
        /// Seçilen öğe
        /// </summary>
        public QPROD_BARCODE_VIEW SelectedItem
        {
            get { return _markSelection.Selection; }
        }


        /// <summary>
        /// Seçilen öğeler
        /// </summary>
        public IList<QPROD_BARCODE_VIEW> SelectedItems
        {
            get { return _markSelection.SelectionList; }
        }

        /// <summary>
        /// İşaretlenen listelerin nesnesi
        /// </summary>
        public MarkSelection<QPROD_BARCODE_VIEW> MarkSelection
        {
            get { return this._markSelection; }
        }

        /// <summary>
        /// Form closed event ı
        /// </summary>
        public event Action ClosedView;
        /// <summary>
        /// Tamam komutu için event
        /// </summary>
        public event Action Accept;
        /// <summary>
        /// Vazgeç komutu için event
        /// </summary>
        public event Action Cancel;

        /// <summary>
        /// Tamam event ını çalıştırır.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }
        /// <summary>
        /// Vazgeç event ını çalıştırır.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        /// <summary>
        /// Form close edildiğinde event ı çalıştırır.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ItemSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        /// <summary>
        /// Satır sayısı değiştiğinde kayıt sayısını güncelleme eventı
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            this.rowCountBarStaticItem.Caption = string.Format(Backoffice.Properties.FormResources.record_count_, this.RowCount.ToString(Backoffice.Properties.SystemResources.integerFormat));
        }

        /// <summary>
        /// Varsayılan tasarım butonu click eventı
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Detached before the restore and re-attached after it in the same mode, so the mark
            // selection applies to the restored layout instead of the one being replaced.
            this.MarkSelection.Detach();
            // Saving and each earlier restore leave the stream at its end. Rewinding lets the
            // default be restored any number of times.
            defaultLayout.Position = 0;
            this.selectionListGridView.RestoreLayoutFromStream(defaultLayout);
            if (SelectionTypes == Common.Enums.SelectionTypes.Multi)
            {
                this.MarkSelection.AttachMulti();
            }
            else if (SelectionTypes == Common.Enums.SelectionTypes.Single)
            {
                this.MarkSelection.AttachSingle();
            }
            else
            {
                // Reached after the layout is restored and the mark selection detached, so the
                // grid is left with none attached.
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Seçim formu gösterilgiğinde grid e focuslanması
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ItemSelectionForm_Shown(object sender, EventArgs e)
        {
            this.selectionListGridControl.Focus();
            // Focusing the auto-filter row lets the user type a filter as soon as the form opens.
            this.selectionListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            // Index 1 is the second visible column, Barkod in the designer layout. The view needs
            // at least two visible columns here.
            this.selectionListGridView.FocusedColumn = this.selectionListGridView.VisibleColumns[1];
        }

        /// <summary>
        /// Snapshots the current grid layout as the default. Call it before the user can change the
        /// layout, because each call replaces the snapshot.
        /// </summary>
        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            this.selectionListGridView.SaveLayoutToStream(defaultLayout);
        }
    }
}
