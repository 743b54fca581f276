/*
 * Provides the view for editing one label design, which a presenter drives through properties and
 * events. Each data property reads and writes the DataSource of a designer BindingSource, and the
 * designer binds the name, type, default and active editors to the LABEL_DESIGN source. Toolbar
 * clicks and the Shown and FormClosed events are forwarded as events through
 * ApplicationForm.RaiseEvent. Setting ProcessType to View turns the form read-only. Two pairs of
 * flag fields keep each "check all" box and its checked list in step, so that neither handler
 * re-enters the other.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Galdatix.Dralebex.Backoffice
{
	public partial class LabelDesignDetailForm : XtraForm, IDefinitionDetailView<Galdatix.Dralebex.Entity.LABEL_DESIGN>
	{
		/// <summary>
		/// This is the backing field for ProcessType. It is kept separately because the setter also
		/// changes the UI.
		/// </summary>
		private Galdatix.Dralebex.Common.Enums.ProcessTypes _processType;

		public LabelDesignDetailForm()
		{
			InitializeComponent();
			// This runs after InitializeComponent, so the controls on the form it is given already
			// exist.
			LocalizationManager.LocalizateForm(this, "tr");
		}

		public System.Collections.Generic.IList<Galdatix.Dralebex.Entity.LABEL_TYPE_NAME> TypeDataSource
		{
			// This is an explicit cast, so a DataSource of any other type throws
			// InvalidCastException, while null stays null.
			get { return (System.Collections.Generic.IList<Galdatix.Dralebex.Entity.LABEL_TYPE_NAME>) labelDesignTypeBindingSource.DataSource; }
			set { labelDesignTypeBindingSource.DataSource = value; }
		}

		/// <summary>
		/// The property is write-only. True enables export and shows the label_data text, and false
		/// disables export and shows the empty text.
		/// </summary>
		public bool HasContext
		{
			set
			{
				exportBarButtonItem.Enabled = value;
				contextTextEdit.Text = value ? Galdatix.Dralebex.Backoffice.Properties.FormResources.label_data : Galdatix.Dralebex.Backoffice.Properties.FormResources.empty;
			}
		}

		public Galdatix.Dralebex.Common.Enums.ShowTypes ShowTypes
		{
			get;
			set;
		}

		public Galdatix.Dralebex.Common.Enums.ProcessTypes ProcessType
		{
			get
			{
				return this._processType;
			}
			set
			{
				this._processType = value;
				// Only View changes the form. Setting any other value afterwards does not restore
				// the Save button or re-enable the add menus.
				if (this._processType == Galdatix.Dralebex.Common.Enums.ProcessTypes.View)
				{
					ApplicationForm.ReadOnlyForm(this, true);
					saveBarButtonItem.Visibility = BarItemVisibility.Never;
					addItemsBarSubItem.Enabled = false;
					this.addClientsBarSubItem.Enabled = false;
				}
			}
		}

		public Galdatix.Dralebex.Entity.LABEL_DESIGN DataSource
		{
			// The designer bindings read the name, type, default and active fields from this
			// object.
			get { return (Galdatix.Dralebex.Entity.LABEL_DESIGN) definitionDetailBindingSource.DataSource; }
			set { definitionDetailBindingSource.DataSource = value; }
		}

		public System.Collections.Generic.IList<Galdatix.Dralebex.Entity.LG_ITEMS_VIEW2> ItemDataSource
		{
			get { return (System.Collections.Generic.IList<Galdatix.Dralebex.Entity.LG_ITEMS_VIEW2>) itemBindingSource.DataSource; }
			set { itemBindingSource.DataSource = value; }
		}

		public System.Collections.Generic.IList<Galdatix.Dralebex.Entity.LG_CLIENTS_VIEW> ClientDataSource
		{
			get { return (System.Collections.Generic.IList<Galdatix.Dralebex.Entity.LG_CLIENTS_VIEW>) clientBindingSource.DataSource; }
			set { clientBindingSource.DataSource = value; }
		}

		public System.Collections.Generic.IList<Galdatix.Dralebex.Entity.USER> UserDataSource
		{
			get { return (System.Collections.Generic.IList<Galdatix.Dralebex.Entity.USER>)userBindingSource.DataSource; }
			set { userBindingSource.DataSource = value; }
		}

		public System.Collections.Generic.IList<int> SelectedUsers
		{
			get
			{
				// This returns the list positions of the checked rows as an array, not LOGICALREF
				// values.
				return ((DevExpress.XtraEditors.BaseCheckedListBoxControl)userCheckedListBoxControl).CheckedIndices.Cast<int>().ToArray();
			}
			set
			{
				// Each id is matched against USER.LOGICALREF, and that user's row is then ticked.
				// Rows that are already checked stay checked. UserDataSource must be set first,
				// because FirstOrDefault is called on it.
				foreach (int i in value)
				{
					int e = ((DevExpress.XtraEditors.BaseListBoxControl)userCheckedListBoxControl).FindItem(UserDataSource.FirstOrDefault(p => p.LOGICALREF == i));
					// When FindItem returns -1, the id is skipped.
					if (e != -1)
						((DevExpress.XtraEditors.BaseCheckedListBoxControl)userCheckedListBoxControl).SetItemChecked(e, true);
				}
			}
		}

		public System.Collections.Generic.IList<Galdatix.Dralebex.Entity.TERMINAL> TerminalDataSource
		{
			get { return (System.Collections.Generic.IList<Galdatix.Dralebex.Entity.TERMINAL>)terminalBindingSource.DataSource; }
			set { terminalBindingSource.DataSource = value; }
		}

		public System.Collections.Generic.IList<int> SelectedTerminals
		{
			get
			{
				return ((DevExpress.XtraEditors.BaseCheckedListBoxControl)terminalCheckedListBoxControl).CheckedIndices.Cast<int>().ToArray();
			}
			set
			{
				// This works the same way as SelectedUsers, but matches TERMINAL.LOGICALREF and
				// uses TerminalDataSource, which must be set first.
				foreach (int i in value)
				{
					int e = ((DevExpress.XtraEditors.BaseListBoxControl)terminalCheckedListBoxControl).FindItem(TerminalDataSource.FirstOrDefault(p => p.LOGICALREF == i));
					if (e != -1)
						((DevExpress.XtraEditors.BaseCheckedListBoxControl)terminalCheckedListBoxControl).SetItemChecked(e, true);
				}
			}
		}

		public event Action Save;

		public event Action ClosedView;
		
		public event Action Import;
		
		public event Action Export;
		
		public event Action Design;
		
		public event Action FormShown;

		/// <summary>
		/// Both add menu handlers always raise these two events with false.
		/// </summary>
		public event Action<bool> ItemSelection;

		public event Action<bool> ClientSelection;

		private void importBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(Import);
		}

		private void exportBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(Export);
		}

		private void designBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Validate commits the focused editor's pending value into the binding source before
			// Design handlers read DataSource.
			Validate();
			ApplicationForm.RaiseEvent(Design);
		}

		private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Without this call, a name typed but not yet left could be missing from what Save
			// handlers see.
			Validate();
			ApplicationForm.RaiseEvent(Save);
		}

		private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Closing fires FormClosed, which raises ClosedView.
			Close();
		}

		private void LabelDesignDetailForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			ApplicationForm.RaiseEvent(ClosedView);
		}

		private void LabelDesignDetailForm_Shown(object sender, EventArgs e)
		{
			ApplicationForm.RaiseEvent(FormShown);
		}

		private void addItemsBarSubItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(ItemSelection, false);
		}

		private void addClientsBarSubItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(ClientSelection, false);
		}

		private void checkAllUsersCheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			// This is true while the list handler sets CheckState itself. Returning here stops
			// that change from checking or clearing every row.
			if (this.isUserCheckClicked)
				return;

			// CheckAll and UnCheckAll fire ItemCheck once for each row. This flag makes each of
			// those calls return at once.
			this.isCheckAllUserClicked = true;

			// An indeterminate box reads as not Checked, so it clears every row.
			if (this.checkAllUsersCheckEdit.Checked)
				((DevExpress.XtraEditors.BaseCheckedListBoxControl)this.userCheckedListBoxControl).CheckAll();
			else
				((DevExpress.XtraEditors.BaseCheckedListBoxControl)this.userCheckedListBoxControl).UnCheckAll();

			this.isCheckAllUserClicked = false;
		}

		private void userCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
		{
			// This skips the per-row events raised by the check-all handler.
			if (this.isCheckAllUserClicked)
				return;

			this.isUserCheckClicked = true;

			// ItemCheck fires after the row changes, so the count includes that row. For example,
			// with 3 users: ticking the third leaves 3 of 3 checked, which sets Checked. Unticking
			// one leaves 2, which sets Indeterminate.
			if (((DevExpress.XtraEditors.BaseCheckedListBoxControl)this.userCheckedListBoxControl).CheckedIndices.Count == 0 && this.checkAllUsersCheckEdit.CheckState != CheckState.Unchecked)
				this.checkAllUsersCheckEdit.CheckState = CheckState.Unchecked;
			else if (((DevExpress.XtraEditors.BaseListBoxControl)this.userCheckedListBoxControl).ItemCount == ((DevExpress.XtraEditors.BaseCheckedListBoxControl)this.userCheckedListBoxControl).CheckedIndices.Count && this.checkAllUsersCheckEdit.CheckState != CheckState.Checked)
				this.checkAllUsersCheckEdit.CheckState = CheckState.Checked;
			else
				this.checkAllUsersCheckEdit.CheckState = CheckState.Indeterminate;

			this.isUserCheckClicked = false;
		}

		/// <summary>
		/// These two flags are the guard pair for the user list. Each one is set only for the
		/// length of one handler.
		/// </summary>
		private bool isCheckAllUserClicked;
		private bool isUserCheckClicked;

		/// <summary>
		/// This mirrors checkAllUsersCheckEdit_CheckedChanged for the terminal list and its own
		/// flags.
		/// </summary>
		private void checkAllTerminalsCheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			if (this.isTerminalCheckClicked)
				return;

			this.isCheckAllTerminalClicked = true;

			if (this.checkAllTerminalsCheckEdit.Checked)
				((DevExpress.XtraEditors.BaseCheckedListBoxControl)this.terminalCheckedListBoxControl).CheckAll();
			else
				((DevExpress.XtraEditors.BaseCheckedListBoxControl)this.terminalCheckedListBoxControl).UnCheckAll();

			this.isCheckAllTerminalClicked = false;
		}

		/// <summary>
		/// This mirrors userCheckedListBoxControl_ItemCheck, comparing the terminal list's
		/// ItemCount with its checked count.
		/// </summary>
		private void terminalCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
		{
			if (this.isCheckAllTerminalClicked)
				return;

			this.isTerminalCheckClicked = true;

			if (((DevExpress.XtraEditors.BaseCheckedListBoxControl)this.terminalCheckedListBoxControl).CheckedIndices.Count == 0 && this.checkAllTerminalsCheckEdit.CheckState != CheckState.Unchecked)
				this.checkAllTerminalsCheckEdit.CheckState = CheckState.Unchecked;
			else if (((DevExpress.XtraEditors.BaseListBoxControl)this.terminalCheckedListBoxControl).ItemCount == ((DevExpress.XtraEditors.BaseCheckedListBoxControl)this.terminalCheckedListBoxControl).CheckedIndices.Count && this.checkAllTerminalsCheckEdit.CheckState != CheckState.Checked)
				this.checkAllTerminalsCheckEdit.CheckState = CheckState.Checked;
			else
				this.checkAllTerminalsCheckEdit.CheckState = CheckState.Indeterminate;

			this.isTerminalCheckClicked = false;
		}

		/// <summary>
		/// These two flags are the guard pair for the terminal list. They are kept apart from the
		/// user flags so that the two groups never block each other.
		/// </summary>
		private bool isCheckAllTerminalClicked;
		private bool isTerminalCheckClicked;
	}
}
