/*
 * A view with no data access of its own. It exposes the typed location code and the grid's item
 * list, and it turns Enter in the code box, the empty button and closing the form into the
 * FindLocation, EmptyLocation and ClosedView events. A controller such as LocationEmptyManager
 * subscribes to these before showing it.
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
    /// The barcodes in one location, and the command that empties it.
    /// </summary>
    public partial class LocationEmptyForm : XtraForm, IBaseView
    {
        public LocationEmptyForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the controls being localized already exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Read from the text box on every access, so it gives what is typed now, not the code that
        /// was last searched.
        /// </summary>
        public string LocationCode => locationCodeTextEdit.Text;

        public IList<PRO_LOCATION_ITEM> DataSource
        {
            // Casts back to the list type that the setter stored; it is null before any list is
            // set.
            get { return (IList<PRO_LOCATION_ITEM>)locationItemGridControl.DataSource; }
            set { locationItemGridControl.DataSource = value; }
        }

        public event Action ClosedView;
        public event Action FindLocation;
        public event Action EmptyLocation;

        private void locationCodeTextEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; other keys just edit the code.
            if (e.KeyCode == Keys.Enter)
                ApplicationForm.RaiseEvent(FindLocation);
        }

        private void emptyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(EmptyLocation);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing raises FormClosed, which raises ClosedView.
            Close();
        }

        private void LocationEmptyForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }
    }
}
