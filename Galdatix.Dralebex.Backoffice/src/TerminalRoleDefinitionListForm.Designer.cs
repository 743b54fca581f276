using System;
using System.Windows.Forms;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
namespace Galdatix.Dralebex.Backoffice
{
    public partial class TerminalRoleDefinitionListForm : DevExpress.XtraEditors.XtraForm,
        IDefinitionListView<Entity.TERMINAL_ROLE>, IBaseEditableListView<Entity.TERMINAL_ROLE>,
        IBaseListView<Entity.TERMINAL_ROLE>, IBaseView, IBaseSelectionListView<Entity.TERMINAL_ROLE>
    {
     
        #region Fields (3) 
        private System.IO.MemoryStream defaultLayout;
        private Common.Enums.SelectionTypes _selectionType;

        private MarkSelection<Entity.TERMINAL_ROLE> _markSelection;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Terminal Rol işlemlerini yapmak için tasarlanmış arayüz.
        /// </summary>
        public TerminalRoleDefinitionListForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #endregion Constructors 

        #region Properties (8) 

        /// <summary>
        /// İşlevsel düğmelerin yetkilendirmesini alır veya belirler.
        /// </summary>
        public int AuthorityButtons
        {
            set
            {
                newBarButtonItem.Visibility = ((value & (int)Authorities.New) > 0) ?
                    DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

                modifyBarButtonItem.Visibility = ((value & (int)Authorities.Modify) > 0) ?
                    DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

                deleteBarButtonItem.Visibility = ((value & (int)Authorities.Delete) > 0) ?
                    DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

                copyBarButtonItem.Visibility = ((value & (int)Authorities.Copy) > 0) ?
                    DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

                viewBarButtonItem.Visibility = ((value & (int)Authorities.View) > 0) ?
                    DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

                recordInfoBarButtonItem.Visibility = ((value & (int)Authorities.RecordLog) > 0) ?
                    DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

                printBarButtonItem.Visibility = ((value & (int)Authorities.Print) > 0) ?
                    DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Seçili eleman(lar)
        /// </summary>
        public MarkSelection<Entity.TERMINAL_ROLE> MarkSelection
        {
            get
            {
                return _markSelection;
            }
        }

        /// <summary>
        /// Ekranda gösterilen satır sayısı.
        /// </summary>
        public int RowCount
        {
            get
            {
                return definitionListGridView.RowCount;
            }
        }

        /// <summary>
        /// Seçim tiplerini alır veya belirler.
        /// </summary>
        public Common.Enums.SelectionTypes SelectionTypes
        {
            get
            {
                return _selectionType;
            }
            set
            {
                _selectionType = value;

                switch (_selectionType)
                {
                    case Common.Enums.SelectionTypes.None:
                        acceptBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        cancelBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Common.Enums.SelectionTypes.Single:
                        printBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        definitionListRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        doDefaultDesingBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        _markSelection = new MarkSelection<Entity.TERMINAL_ROLE>(definitionListGridView,false);
                        break;
                    case Common.Enums.SelectionTypes.Multi:
                        printBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        definitionListRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        doDefaultDesingBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        _markSelection = new MarkSelection<Entity.TERMINAL_ROLE>(definitionListGridView, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Seçili elemanı alır.
        /// </summary>
        public Entity.TERMINAL_ROLE SelectedItem
        {
            get 
            {
                if (_markSelection==null)
                {
                    return (Entity.TERMINAL_ROLE)definitionListGridView.GetFocusedRow();
                }
                else
                {
                    return _markSelection.Selection; 
                }
            }
        }

        /// <summary>
        /// Seçili elemanları alır.
        /// </summary>
        public System.Collections.Generic.IList<Entity.TERMINAL_ROLE> SelectedItems
        {
            get
            {
                return _markSelection.SelectionList;
            }
        }

        /// <summary>
        /// Gösterim tiplerini alır veya belirler.
        /// </summary>
        public Common.Enums.ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Listede gösterilen Terminal Rol kayıtlarını alır veya belirler.
        /// </summary>
        public System.Collections.Generic.IList<Entity.TERMINAL_ROLE> DataSource
        {
            get
            {
                return (System.Collections.Generic.IList<Entity.TERMINAL_ROLE>)definitionListBindingSource.DataSource;
            }
            set
            {
                definitionListBindingSource.DataSource = value;
            }
        }

        #endregion Properties 

        #region Delegates and Events (10) 

        #region Events (10) 

        /// <summary>
        /// Terminal Rol listelemesi kapatıldığı durumlarda olaylar için referans.
        /// </summary>
        public event Action ClosedView;

        /// <summary>
        /// Yeni işlemi seçildiğinde olaylar için referans.
        /// </summary>
        public event Action New;

        /// <summary>
        /// Listede kayıt üzerinde değşitirme isteği olaylar için referans.
        /// </summary>
        public event Action Modify;

        /// <summary>
        /// Listede kayıt üzerinde silme isteği olaylar için referans.
        /// </summary>
        public event Action Delete;

        /// <summary>
        /// Listede kayıt üzerinde kopyalama isteği olaylar için referans.
        /// </summary>
        public event Action Copy;

        /// <summary>
        /// Listede kayıt üzerinde inceleme isteği olaylar için referans.
        /// </summary>
        public event Action View;

        /// <summary>
        /// Listede kayıt bilgi isteği olaylar için referans.
        /// </summary>
        public event Action RecordInfo;

        /// <summary>
        /// Terminal Rol listesini yenileme isteği olaylar için referans.
        /// </summary>
        public event Action RefreshData;

        /// <summary>
        /// Accept istek tepkileri için olay.
        /// </summary>
        public event Action Accept;

        /// <summary>
        /// Cancel istek tepkileri için olay.
        /// </summary>
        public event Action Cancel;

        #endregion Events 

        #endregion Delegates and Events 
        /// <summary>
        /// Yeni işlemi istek tepkisi.
        /// </summary>
        private void newBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(New);
        }

        /// <summary>
        /// Listede kayıt üzerinde değiştir işlemi istek tepkisi.
        /// </summary>
        private void modifyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Modify);
        }

        /// <summary>
        /// Listede kayıt üzerinde silme isteği istek tepkisi.
        /// </summary>
        private void deleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Delete);
        }

        /// <summary>
        /// Listede kayıt üzerinde kopyalama işlemi istek tepkisi.
        /// </summary>
        private void copyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Copy);
        }

        /// <summary>
        /// Listede kayıt üzerinde inceleme işlemi istek tepkisi.
        /// </summary>
        private void viewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(View);
        }

        /// <summary>
        /// Listede kayıt bilgi isteği istek tepkisi.
        /// </summary>
        private void recordInfoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RecordInfo);
        }

        /// <summary>
        /// Terminal Rol listesini yenile istek tepkisi.
        /// </summary>
        private void refreshBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        /// <summary>
        /// Terminal Rol listelemesini kapat işlemi istek tepkisi.
        /// </summary>
        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Tarminal Rol listelemesi kapatıldığı durum için olay tepkisi.
        /// </summary>
        private void TerminalRoleDefinitionListForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void acceptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        #region Methods (8) 

        /// <summary>
        /// Ekranda gösterilen satır sayısı değiştiğinde çağırılır. 
        /// </summary>
        private void definitionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            rowCountBarStaticItem.Caption = String.Format(FormResources.record_count_,
                this.RowCount.ToString(SystemResources.integerFormat));
        }

        /// <summary>
        /// Kullanıcı verilen tabloya saftığı tıkladığı zaman tetiklenir
        /// </summary>
        private void definitionListGridView_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Drawing.Point point = definitionListGridView.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = definitionListGridView.CalcHitInfo(point);
            if ((hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow ||
                    hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell ||
                    hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row ||
                    hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator) &&
                    ((e.Button & System.Windows.Forms.MouseButtons.Right) != 0))
            {

                definitionListPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void doDefaultDesingBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            defaultLayout.Position = 0;
            definitionListGridView.RestoreLayoutFromStream(defaultLayout);
        }

        private void definitionListGridView_DoubleClick(object sender, EventArgs e)
        {
            if (viewBarButtonItem.Visibility != DevExpress.XtraBars.BarItemVisibility.Never)
            {
                ApplicationForm.RaiseEvent(View);
            }
        }

        private void TerminalRoleDefinitionListForm_Shown(object sender, EventArgs e)
        {
            definitionListGridControl.Focus();
            definitionListGridView.FocusedRowHandle = int.MinValue + 2;
            definitionListGridView.FocusedColumn = definitionListGridView.VisibleColumns[0];
        }

        private void printBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraPrinting.PrintableComponentLink link = new 
                DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());

            link.Component = definitionListGridControl;
            link.PaperKind = System.Drawing.Printing.PaperKind.A4;
            link.CreateReportHeaderArea +=
                new DevExpress.XtraPrinting.CreateAreaEventHandler(linkHeader);
            link.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        private void linkHeader(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            string text = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Center);
            e.Graph.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            System.Drawing.RectangleF pageInfoRect =
                new System.Drawing.RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);

            e.Graph.DrawString(text, System.Drawing.Color.Black,
                pageInfoRect, DevExpress.XtraPrinting.BorderSide.None);
        }
        // Public Methods (1) 

        /// <summary>
        /// Varsayılanları tutar.
        /// </summary>
        public void GetDefaultLayout()
        {
            defaultLayout = new System.IO.MemoryStream();
            definitionListGridView.SaveLayoutToStream(defaultLayout);
        }

        #endregion Methods 
    }
}
