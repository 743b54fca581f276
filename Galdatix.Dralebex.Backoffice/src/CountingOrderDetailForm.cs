using DevExpress.XtraBars;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Detail screen of a counting order: the items to count are chosen by hand, or all items or
    /// the active items of the warehouse (optionally filtered) are added when the order is saved.
    /// </summary>
    public partial class CountingOrderDetailForm : FicheDetailForm<CNTFICHE, PRO_CNTDETAIL_VIEW>
    {
        public CountingOrderDetailForm()
        {
            InitializeComponent();
            initialForm();
        }

        /// <summary>
        /// True once terminals have counted lines for the order; those lines can no longer be
        /// changed.
        /// </summary>
        public bool HasCntline { get; set; }

        public object ItemSelectionTypeDataSource
        {
            set { itemSelectionTypeBindingSource.DataSource = value; }
        }

        public ItemSelectionType ItemSelectionType
        {
            get { return (ItemSelectionType)Convert.ToInt32(itemSelectionTypeLookUpEdit.EditValue ?? 0); }
            set { itemSelectionTypeLookUpEdit.EditValue = (int)value; }
        }

        /// <summary>
        /// Item filter passed on when all items are added to the count.
        /// </summary>
        public string FilterText
        {
            get { return filterTextEdit.Text; }
        }

        public event Action UnreadBarcodeListRequested;

        public void LockByLine()
        {
            lockByLine(HasCntline || (LineDataSource != null && LineDataSource.Count > 0), HasCntline);
        }

        private void unreadBarcodesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(UnreadBarcodeListRequested);
        }
    }
}
