/*
 * Presents sales packet label printing as a view that callers drive through properties and events.
 * Each data property reads or replaces the DataSource of a binding source behind a grid or lookup.
 * UI actions carry no data; they raise parameterless events through ApplicationForm.RaiseEvent,
 * and subscribers read the selection properties back. The filter editors are bound to a
 * SalesPackingFilter, and their change handlers write into FilterDataSource, so a filter instance
 * must be assigned before those editors change. Choosing a packet type shows either the detail
 * grid or the item grid in the right-hand panel.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

#endregion

namespace Galdatix.Dralebex.Backoffice
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public partial class SalesPackingPrintForm : XtraForm, IBaseView
    {
        public SalesPackingPrintForm()
        {
            // Must run first: the localization and column formatting below act on controls created
            // here.
            InitializeComponent();

            LocalizationManager.LocalizateForm(this, "tr");
            // Only the two process-date columns receive the long date format; other columns keep
            // their defaults.
            LocalizationManager.DateFormatGridColumn(SystemResources.generallongdateFormat
              , colPACKET_PROCESSDATE
              , colDETAIL_PROCESSDATE
            );
        }

        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// The designer sets the DataSource to the SalesPackingFilter type, not an instance, so
        /// assign a filter object before reading this or letting a filter editor fire.
        /// </summary>
        public SalesPackingFilter FilterDataSource
        {
            get { return (SalesPackingFilter) filterBindingSource.DataSource; }
            set { filterBindingSource.DataSource = value; }
        }

        public IList<LABEL_DESIGN> LabelDesignDataSource
        {
            get { return (List<LABEL_DESIGN>) labelDesignBindingSource.DataSource; }
            set { labelDesignBindingSource.DataSource = value; }
        }
        public IList<PRO_SALESPACKETTYPE_VIEW> PacketTypesDataSource
        {
            get { return (IList<PRO_SALESPACKETTYPE_VIEW>) packetTypesBindingSource.DataSource; }
            set { packetTypesBindingSource.DataSource = value; }
        }

        public IList<PRO_SALESPACKING_PACKET_VIEW> PacketListDataSource
        {
            get { return (IList<PRO_SALESPACKING_PACKET_VIEW>) packetListBindingSource.DataSource; }
            set { packetListBindingSource.DataSource = value; }
        }
        /// <summary>
        /// Builds a new list on each read in the grid's current display order. Sorting and the
        /// auto-filter row therefore both apply: with 10 packets loaded and a filter showing 3, it
        /// returns those 3 in on-screen order.
        /// </summary>
        public IList<PRO_SALESPACKING_PACKET_VIEW> VisiblePacketListDataSource
        {
            get
            {
                List<PRO_SALESPACKING_PACKET_VIEW> ret = new List<PRO_SALESPACKING_PACKET_VIEW>();

                for (int i = 0; i < packetListGridView.RowCount; i++)
                {
                    ret.Add((PRO_SALESPACKING_PACKET_VIEW)packetListGridView.GetRow(packetListGridView.GetVisibleRowHandle(i)));
                }

                return ret;
            }
        }

        public object PacketDetailDataSource
        {
            get { return packetDetailBindingSource.DataSource; }
            set { packetDetailBindingSource.DataSource = value; }
        }

        public object PacketItemDataSource
        {
            get { return packetItemBindingSource.DataSource; }
            set { packetItemBindingSource.DataSource = value; }
        }

        public PRO_SALESPACKING_PACKET_VIEW SelectedPacket
        {
            get { return (PRO_SALESPACKING_PACKET_VIEW)packetListGridView.GetFocusedRow(); }
        }

        /// <summary>
        /// Gives the LOGICALREF of the chosen packet type, or 0 when nothing is chosen or the value
        /// does not parse. For example, EditValue 42 becomes "42" through ToString and then the
        /// integer 42. A failed TryParse leaves retValue at 0.
        /// </summary>
        public Int32 SelectedPacketType
        {
            get
            {
                var retValue = 0;

                if (packetTypesLookUpEdit.EditValue != null && !string.IsNullOrEmpty(packetTypesLookUpEdit.EditValue.ToString()))
                {
                    Int32.TryParse(packetTypesLookUpEdit.EditValue.ToString(), out retValue);
                }

                return retValue;
            }
        }

        /// <summary>
        /// The getter follows the same 0-on-empty rule as SelectedPacketType. The setter stores an
        /// int that the lookup matches against LOGICALREF.
        /// </summary>
        public Int32 SelectedLabelDesign
        {
            get
            {
                var retValue = 0;

                if (labelDesignsLookUpEdit.EditValue != null && !string.IsNullOrEmpty(labelDesignsLookUpEdit.EditValue.ToString()))
                {
                    Int32.TryParse(labelDesignsLookUpEdit.EditValue.ToString(), out retValue);
                }

                return retValue;
            }
            set { labelDesignsLookUpEdit.EditValue = value; }
        }

        #region Events

        public event Action NewPacket;
        public event Action DeletePacket;
        public event Action PrintPacket;
        public event Action PrintAllPacket;
        public event Action RefreshPacket;
        public event Action RefreshDetail;

        public event Action FilterChanged;
        public event Action FocusedPacketChanged;

        public event Action ClosedView;
        #endregion

        #region Form Event

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Null or empty values are skipped, so clearing the editor neither changes the filter nor
        /// raises FilterChanged. The explicit assignment makes StartDate current before the event
        /// fires. The binding by itself would push the value only on validation.
        /// </summary>
        private void startDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (startDateEdit.EditValue != null && !string.IsNullOrEmpty(startDateEdit.EditValue.ToString()))
            {
                FilterDataSource.StartDate = (DateTime)startDateEdit.EditValue;
                ApplicationForm.RaiseEvent(FilterChanged);
            }
        }

        /// <summary>
        /// Mirrors the start-date handler for EndDate.
        /// </summary>
        private void endDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (endDateEdit.EditValue != null && !string.IsNullOrEmpty(endDateEdit.EditValue.ToString()))
            {
                FilterDataSource.EndDate = (DateTime)endDateEdit.EditValue;
                ApplicationForm.RaiseEvent(FilterChanged);
            }
        }

        /// <summary>
        /// The detail grid and the item grid both fill Panel2, so this switches between them. A
        /// SUBCOUNT of 3 shows the detail grid, and 0 shows the item grid. If the type is not found
        /// in PacketTypesDataSource, visibility stays as it was, but the filter is still updated.
        /// </summary>
        private void packetTypesLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (packetTypesLookUpEdit.EditValue != null && !string.IsNullOrEmpty(packetTypesLookUpEdit.EditValue.ToString()))
            {
                var selectedType = SelectedPacketType;
                var typeModel = PacketTypesDataSource.FirstOrDefault(p => p.LOGICALREF == selectedType);
                if (typeModel != null)
                {
                    packetDetailGridControl.Visible = typeModel.SUBCOUNT > 0;
                    packetItemGridControl.Visible = typeModel.SUBCOUNT == 0;
                }

                FilterDataSource.SalesPacketType = selectedType;
                ApplicationForm.RaiseEvent(FilterChanged);
            }
        }

        /// <summary>
        /// Subscribers read SelectedPacket to learn which row now has focus.
        /// </summary>
        private void packetListGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ApplicationForm.RaiseEvent(FocusedPacketChanged);
        }

        private void newPacketBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(NewPacket);
        }

        private void deletePacketBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(DeletePacket);
        }

        private void printPacketBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(PrintPacket);
        }

        private void printAllPacketBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(PrintAllPacket);
        }

        private void refreshPacketBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshPacket);
        }

        private void refreshDetailBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshDetail); 
        }

        private void packetListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Formats the visible row count, so the auto-filter row changes the shown number.
            packetRowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, packetListGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void packetDetailGridView_RowCountChanged(object sender, EventArgs e)
        {
            packetDetailRowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, packetDetailGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void packetItemGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Both right-hand grids share one status caption, so the grid whose row count changed
            // last sets the text.
            packetDetailRowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, packetItemGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void SalesPackingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised after the form has closed, so handlers run once the window is gone.
            ApplicationForm.RaiseEvent(ClosedView);
        }
        #endregion
    }
}
