using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace Galdatix.Dralebex.Backoffice
{
	public partial class WorkstationSelectionForm : XtraForm, IBaseSelectionListView<LG_WORKSTAT_VIEW>
	{
		#region Variables

		/// <summary>
		/// Tasarım için hafızaya atılan alan.
		/// </summary>
		private MemoryStream defaultLayout;
		private SelectionTypes _selectionType;

		/// <summary>
		/// Toplu işlemleri yapılacak nesnenin listesi.
		/// </summary>
		private MarkSelection<LG_WORKSTAT_VIEW> _markSelection;

		#endregion

		#region Constructor

		/// <summary>
		/// İş istasyonu sorgu ekranını oluşturur.
		/// </summary>
		public WorkstationSelectionForm()
		{
			InitializeComponent();
			LocalizationManager.LocalizateForm(this, "tr");
		}

		#endregion

		#region Properties

		/// <summary>
		/// Listenin Satır Bilgisi Kadardır.
		/// <value>Görünen listenin satır sayısı kadardır.</value>
		/// </summary>
		public int RowCount
		{
			get
			{
				return this.selectionListGridView.RowCount;
			}
		}

		/// <summary>
		/// Ekran kapanınca ne işlem yapacağı.
		/// </summary>
		public ShowTypes ShowTypes { get; set; }

		/// <summary>
		/// Sorgu sonuçlarının geleceği liste.
		/// </summary>
		public IList<LG_WORKSTAT_VIEW> DataSource
		{
			get
			{
				return (IList<LG_WORKSTAT_VIEW>)this.selectionListBindingSource.DataSource;
			}
			set
			{
				this.selectionListBindingSource.DataSource = value;
			}
		}

		/// <summary>
		/// Seçim tipini belirler.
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
				// Only SingleSelect and MultiSelect create a MarkSelection. Any other value keeps
				// the previous one, which is null if none was ever set.
				if (value == SelectionTypes.Single)
				{
					_markSelection = new MarkSelection<LG_WORKSTAT_VIEW>(this.selectionListGridView, false);
				}
				if (value == SelectionTypes.Multi)
				{
					_markSelection = new MarkSelection<LG_WORKSTAT_VIEW>(this.selectionListGridView, true);
				}
			}
		}

		/// <summary>
		/// Tek seçimli sorgu ekranında seçili olan eleman.
		/// </summary>
		public LG_WORKSTAT_VIEW SelectedItem
		{
			get
			{
				// This reads the MarkSelection built in the SelectionTypes setter, so that setter
				// must run first.
				return _markSelection.Selection;
			}
		}

		/// <summary>
		/// Çok seçimli sorgu ekranında işaretlenmiş olanları okumak için kullanılır.
		/// </summary>
		public IList<LG_WORKSTAT_VIEW> SelectedItems
		{
			get
			{
				return _markSelection.SelectionList;
			}
		}

		public MarkSelection<LG_WORKSTAT_VIEW> MarkSelection
		{
			get
			{
				return _markSelection;
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// Ekran kanapıldığında tetiklenir.
		/// </summary>
		public event Action ClosedView;

		/// <summary>
		/// Kullanıcı seçimi onayladığında tetiklenir.
		/// </summary>
		public event Action Accept;

		/// <summary>
		/// Sorgu ekranında kullanıcı ekranı kapamak istediğinde tetiklenen event.
		/// </summary>
		public event Action Cancel;
		#endregion

		#region Event Area

		private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(Accept);
		}

		private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(Cancel);
		}

		private void WorkstationSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			ApplicationForm.RaiseEvent(ClosedView);
		}

		private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
		{
			// RowCount counts only the rows left after the auto filter, so the status bar follows
			// filtering.
			rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
		}

		private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Marking is detached while the saved layout is restored, then attached again in the
			// mode that matches SelectionTypes.
			this.MarkSelection.Detach();
			// SaveLayoutToStream and each restore leave the stream at its end. Rewinding lets the
			// default layout be restored any number of times. GetDefaultLayout must have run
			// first, or the stream is null.
			this.defaultLayout.Position = 0;
			this.selectionListGridView.RestoreLayoutFromStream(this.defaultLayout);
			if (this.SelectionTypes == SelectionTypes.Multi)
			{
				this.MarkSelection.AttachMulti();
			}
			else if (this.SelectionTypes == SelectionTypes.Single)
			{
				this.MarkSelection.AttachSingle();
			}
			else
			{
				throw new ArgumentException();
			}

		}
		#endregion

		#region Private Method

		//Açılışta focus
		private void WorkstationSelectionForm_Shown(object sender, EventArgs e)
		{
			selectionListGridControl.Focus();
			// Focus starts in the auto filter row so typing filters the list at once.
			selectionListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;

			// Index 1 is the second visible column, which is NAME in the designer layout. A layout
			// with fewer than two visible columns makes this throw.
			selectionListGridView.FocusedColumn = selectionListGridView.VisibleColumns[1];

		}

		#endregion

		#region Public Method

		/// <summary>
		/// Gridin varsayılan tasarımını hafızaya kaydeder.
		/// </summary> 
		public void GetDefaultLayout()
		{
			// This must run before the user's saved layout is applied, so the stream holds the
			// designer layout that the default-design button brings back.
			this.defaultLayout = new MemoryStream();
			this.selectionListGridView.SaveLayoutToStream(this.defaultLayout);
		}

		#endregion
	}
}
