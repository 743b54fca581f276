/*
 * A date-range view over a grid of LG_AUTOTRANSFER_VIEW rows: callers read the two date editors
 * and set DataSource, while the form raises RefreshData when the refresh item (also bound to F5)
 * is clicked and raises ClosedView after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// What the Logo auto-transfer did between two dates (LG_AUTOTRANSFER_VIEW).
    /// </summary>
    public partial class OtoTransferMonitorForm : XtraForm, IBaseView
    {
        public OtoTransferMonitorForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent so the controls it localizes already exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        public DateTime DateTime_
        {
            // Reads straight from the editor; the form keeps no copy of the date.
            get { return startDateEdit.DateTime; }
            set { startDateEdit.DateTime = value; }
        }

        public DateTime EndDateTime_
        {
            get { return endDateEdit.DateTime; }
            set { endDateEdit.DateTime = value; }
        }

        public IList<LG_AUTOTRANSFER_VIEW> DataSource
        {
            // A null grid source returns null; a source of any other type makes this cast throw
            // InvalidCastException.
            get { return (IList<LG_AUTOTRANSFER_VIEW>)autoTransferGridControl.DataSource; }
            set { autoTransferGridControl.DataSource = value; }
        }

        public event Action ClosedView;
        public event Action RefreshData;

        private void refreshBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close fires FormClosed, which raises ClosedView, so the ribbon button and the
            // window's own close both notify listeners.
            Close();
        }

        private void OtoTransferMonitorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }
    }
}
