using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Windows.Forms;
using Entity = Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// <see cref="PLANNEDPRODUCTIONORDER"/> formu için
    /// uygulama penceresi
    /// </summary>
    public partial class PlannedProductionOrderDetailForm : XtraForm, IBaseView
    {
        /// <summary>
        /// Ürün işlemi tipi
        /// </summary>
        private ProcessTypes _processType;

        /// <summary>
        /// Üretim hareketleri için veri kaynağı.
        /// </summary>
        private IList<Entity.PRO_PPRODLINE_VIEW> _productionLinesDataSource;

        /// <summary>
        /// Tüketim hareketleri için veri kaynağı.
        /// </summary>
        private IList<Entity.PRO_PPRODLINE_VIEW> _consumeLinesDataSource;

        /// <summary>
        /// Fire hareketleri için veri kaynağı.
        /// </summary>
        private IList<Entity.PRO_PPRODLINE_VIEW> _wasteLinesDataSource;

        /// <summary>
        /// Ambar geçişi hareketleri için veri kaynağı.
        /// </summary>
        private IList<Entity.PRO_PPRODLINE_VIEW> _whouseTransferLinesDataSource;

        /// <summary>
        /// Siparişteki ürün bilgileri
        /// </summary>
        private Entity.LG_PPRODORD_ORDER_VIEW _currLgProdord;

        /// <summary>
        /// İşlemler için form tasarımcısı
        /// </summary>
        public PlannedProductionOrderDetailForm()
        {
            InitializeComponent();

            // Tab headers are hidden, so pages are switched only through selectTab and the bar
            // buttons. Production is the page selected at start.
            pprodordOrdersTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            selectTab(productionTabPage, productionOrdersBarButtonItem);

            // The default layouts are read right after InitializeComponent and before initialForm.
            // Localization runs last, after all other setup.
            getProductionOrdersDefaultLayout();
            getProductionLinesDefaultLayout();
            getConsumeOrdersDefaultLayout();
            getConsumeLinesDefaultLayout();
            getWasteOrdersDefaultLayout();
            getWasteLinesDefaultLayout();
            getWhouseTransferOrdersDefaultLayout();
            getWhouseTransferLinesDefaultLayout();
            initialForm();

            LocalizationManager.LocalizateForm(this, "tr");
        }

        /// <summary>
        /// Veri kaynağı
        /// </summary>
        public Galdatix.Dralebex.Entity.PPRODORD DataSource
        {
            // The header locks below are only worked out when DataSource is assigned, so
            // ProcessType has to be set first. Setting ProcessType afterwards does not revisit
            // these controls, and they keep the lock taken from the mode in force at assignment
            // time.
            get { return (Galdatix.Dralebex.Entity.PPRODORD)detailBindingSource.DataSource; }
            set
            {
                detailBindingSource.DataSource = value;

                //iş emri bilgileri fiş oluşturma ekranında (2) her zaman, fiş
                //işleme ekranında (3) ise fişin durumu 7 olduğu taktirde değiştirilebilir.
                bool enabled = _processType == ProcessTypes.New || (_processType == ProcessTypes.Modify && value != null && value.STATUS == 7);
                factoryLookUpEdit.Properties.ReadOnly = !enabled;
                materialSlipsCheckEdit.ReadOnly = !enabled;
                lgProdordFicheNoButtonEdit.Properties.ReadOnly = !enabled;
                itemCodeButtonEdit.Properties.ReadOnly = !enabled;
                itemNameButtonEdit.Properties.ReadOnly = !enabled;

                // Making an editor read-only does not stop its buttons, so the first button of
                // each button edit is switched off as well. This keeps the lookups from changing
                // the order details.
                itemCodeButtonEdit.Properties.Buttons[0].Enabled = enabled;
                itemNameButtonEdit.Properties.Buttons[0].Enabled = enabled;
                lgProdordFicheNoButtonEdit.Properties.Buttons[0].Enabled = enabled;
            }
        }
        /// <summary>
        /// İşyeri kodları için veri kaynağı
        /// </summary>
        public IList<Entity.LG_FACTORY_VIEW> FactoryDataSource
        {
            // The cast is unchecked against the binding source content. It returns null while
            // nothing has been assigned, and it fails if a non-list object is bound.
            get { return (IList<Entity.LG_FACTORY_VIEW>)factoryBindingSource.DataSource; }
            set { factoryBindingSource.DataSource = value; }
        }
        /// <summary>
        /// Üretim order fiş rehberi için veri kaynağı
        /// </summary>
        public IList<Entity.PRO_PPRODORDFICHE_VIEW> ProductionFichesDataSource
        {
            get { return (IList<Entity.PRO_PPRODORDFICHE_VIEW>)productionOrdersBindingSource.DataSource; }
            set
            {
                // The focused-row event is raised right after rebinding so that the dependent line
                // and terminal lists reload for the new slip list. With an empty or null list
                // there is no focused row, and handlers receive null.
                productionOrdersBindingSource.DataSource = value;
                var focusedRow = (Entity.PRO_PPRODORDFICHE_VIEW)productionOrdersGridView.GetFocusedRow();
                ApplicationForm.RaiseEvent(ProductionListFocusedRowChanged, focusedRow);
            }
        }

        /// <summary>
        /// Tüketim fiş rehberi için veri kaynağı
        /// </summary>
        public IList<Entity.PRO_PPRODORDFICHE_VIEW> ConsumeFichesDataSource
        {
            get { return (IList<Entity.PRO_PPRODORDFICHE_VIEW>)consumeOrdersBindingSource.DataSource; }
            set
            {
                consumeOrdersBindingSource.DataSource = value;
                var focusedRow = (Entity.PRO_PPRODORDFICHE_VIEW)consumeOrdersGridView.GetFocusedRow();
                ApplicationForm.RaiseEvent(ConsumeListFocusedRowChanged, focusedRow);
            }
        }

        /// <summary>
        /// Fire fiş rehberi için veri kaynağı
        /// </summary>
        public IList<Entity.PRO_PPRODORDFICHE_VIEW> WasteFichesDataSource
        {
            get { return (IList<Entity.PRO_PPRODORDFICHE_VIEW>)wasteOrdersBindingSource.DataSource; }
            set
            {
                wasteOrdersBindingSource.DataSource = value;
                var focusedRow = (Entity.PRO_PPRODORDFICHE_VIEW)wasteOrdersGridView.GetFocusedRow();
                ApplicationForm.RaiseEvent(WasteListFocusedRowChanged, focusedRow);
            }
        }

        /// <summary>
        /// Ambar rehberi için veri kaynağı
        /// </summary>
        public IList<Entity.PRO_PPRODORDFICHE_VIEW> WhouseTransferFichesDataSource
        {
            get { return (IList<Entity.PRO_PPRODORDFICHE_VIEW>)whouseTransferOrdersBindingSource.DataSource; }
            set
            {
                whouseTransferOrdersBindingSource.DataSource = value;
                var focusedRow = (Entity.PRO_PPRODORDFICHE_VIEW)whouseTransferOrdersGridView.GetFocusedRow();
                ApplicationForm.RaiseEvent(WhouseTransferListFocusedRowChanged, focusedRow);
            }
        }

        /// <summary>
        /// Operasyon fiş rehberi için veri kaynağı
        /// </summary>
        public IList<Entity.PRO_PPRODORDFICHE_VIEW> OperationFichesDataSource
        {
            get { return (IList<Entity.PRO_PPRODORDFICHE_VIEW>)operationOrdersBindingSource.DataSource; }
            set
            {
                operationOrdersBindingSource.DataSource = value;
                var focusedRow = (Entity.PRO_PPRODORDFICHE_VIEW)operationOrdersGridView.GetFocusedRow();
                ApplicationForm.RaiseEvent(OperationListFocusedRowChanged, focusedRow);
            }
        }

        /// <summary>
        /// Üretim hareketleri için veri kaynağı.
        /// </summary>
        public IList<Entity.PRO_PPRODLINE_VIEW> ProductionLinesDataSource
        {
            get { return _productionLinesDataSource; }
            set
            {
                // The getter returns the list as it was passed in. The grid is bound to the result
                // of GetPProdlineDataSource, so what the grid shows can differ from what the
                // getter returns. The same applies to the consume, waste and transfer line
                // properties.
                _productionLinesDataSource = value;
                productionLinesBindingSource.DataSource = ApplicationMethods.GetPProdlineDataSource(_productionLinesDataSource);
                // RefreshData makes the view re-read the new binding source straight away.
                productionLinesGridView.RefreshData();
            }
        }

        /// <summary>
        /// Tüketim hareketleri için veri kaynağı.
        /// </summary>
        public IList<Entity.PRO_PPRODLINE_VIEW> ConsumeLinesDataSource
        {
            get { return _consumeLinesDataSource; }
            set
            {
                _consumeLinesDataSource = value;
                consumeLinesBindingSource.DataSource = ApplicationMethods.GetPProdlineDataSource(_consumeLinesDataSource);
                consumeLinesGridView.RefreshData();
            }
        }

        /// <summary>
        /// Fire hareketleri için veri kaynağı.
        /// </summary>
        public IList<Entity.PRO_PPRODLINE_VIEW> WasteLinesDataSource
        {
            get { return _wasteLinesDataSource; }
            set
            {
                _wasteLinesDataSource = value;
                wasteLinesBindingSource.DataSource = ApplicationMethods.GetPProdlineDataSource(_wasteLinesDataSource);
                wasteLinesGridView.RefreshData();
            }
        }

        /// <summary>
        /// Ambar geçişi hareketleri için veri kaynağı.
        /// </summary>
        public IList<Entity.PRO_PPRODLINE_VIEW> WhouseTransferLinesDataSource
        {
            get { return _whouseTransferLinesDataSource; }
            set
            {
                _whouseTransferLinesDataSource = value;
                whouseTransferLinesBindingSource.DataSource = ApplicationMethods.GetPProdlineDataSource(_whouseTransferLinesDataSource);
                whouseTransferLinesGridView.RefreshData();
            }
        }

        /// <summary>
        /// Üretim fişi terminal hareketleri için veri kaynağu
        /// </summary>
        public IList<Entity.PPRODORDFICHE_TERMINAL> ProductionTerminalDataSource
        {
            get { return (IList<Entity.PPRODORDFICHE_TERMINAL>)productionTerminalsBindingSource.DataSource; }
            set { productionTerminalsBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Tüketim fişi terminal hareketleri için veri kaynağu
        /// </summary>
        public IList<Entity.PPRODORDFICHE_TERMINAL> ConsumeTerminalDataSource
        {
            get { return (IList<Entity.PPRODORDFICHE_TERMINAL>)consumeTerminalsBindingSource.DataSource; }
            set { consumeTerminalsBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Fire fişi terminal hareketleri için veri kaynağu
        /// </summary>
        public IList<Entity.PPRODORDFICHE_TERMINAL> WasteTerminalDataSource
        {
            get { return (IList<Entity.PPRODORDFICHE_TERMINAL>)wasteTerminalsBindingSource.DataSource; }
            set { wasteTerminalsBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Ambar geçiş fişi terminal hareketleri için veri kaynağu
        /// </summary>
        public IList<Entity.PPRODORDFICHE_TERMINAL> WhouseTransferTerminalDataSource
        {
            get { return (IList<Entity.PPRODORDFICHE_TERMINAL>)whouseTransferTerminalsBindingSource.DataSource; }
            set { whouseTransferTerminalsBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Operasyon fişi terminal hareketleri için veri kaynağı
        /// </summary>
        public IList<Entity.PPRODORDFICHE_TERMINAL> OperationTerminalDataSource
        {
            get { return (IList<Entity.PPRODORDFICHE_TERMINAL>)operationTerminalsBindingSource.DataSource; }
            set { operationTerminalsBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Seçili üretim order fiş bilgisi
        /// </summary>
        public Entity.PRO_PPRODORDFICHE_VIEW SelectedProductionFiche
        {
            get
            {
                // The safe cast returns null when there is no focused row or the row is of another
                // type. Callers must check for null before using the slip.
                Entity.PRO_PPRODORDFICHE_VIEW productionFiche = productionOrdersGridView.GetFocusedRow() as Entity.PRO_PPRODORDFICHE_VIEW;

                return productionFiche;
            }
        }

        /// <summary>
        /// Seçili tüketim order fiş bilgisi
        /// </summary>
        public Entity.PRO_PPRODORDFICHE_VIEW SelectedConsumeFiche
        {
            get
            {
                Entity.PRO_PPRODORDFICHE_VIEW consumeFiche = consumeOrdersGridView.GetFocusedRow() as Entity.PRO_PPRODORDFICHE_VIEW;

                return consumeFiche;
            }
        }

        /// <summary>
        /// Seçili fire order fiş bilgisi
        /// </summary>
        public Entity.PRO_PPRODORDFICHE_VIEW SelectedWasteFiche
        {
            get
            {
                Entity.PRO_PPRODORDFICHE_VIEW wasteFiche = wasteOrdersGridView.GetFocusedRow() as Entity.PRO_PPRODORDFICHE_VIEW;

                return wasteFiche;
            }
        }

        /// <summary>
        /// Seçili ambar order fiş bilgisi
        /// </summary>
        public Entity.PRO_PPRODORDFICHE_VIEW SelectedWhouseTransferFiche
        {
            get
            {
                Entity.PRO_PPRODORDFICHE_VIEW transferFiche = whouseTransferOrdersGridView.GetFocusedRow() as Entity.PRO_PPRODORDFICHE_VIEW;

                return transferFiche;
            }
        }

        /// <summary>
        /// Seçili operasyon order fiş bilgisi
        /// </summary>
        public Entity.PRO_PPRODORDFICHE_VIEW SelectedOperationFiche
        {
            get
            {
                Entity.PRO_PPRODORDFICHE_VIEW transferFiche = operationOrdersGridView.GetFocusedRow() as Entity.PRO_PPRODORDFICHE_VIEW;

                return transferFiche;
            }
        }

        /// <summary>
        /// Seçili üretim order fiş detay bilgisi
        /// </summary>
        public Entity.PRO_PPRODLINE_VIEW SelectedProductionLine
        {
            get
            {
                Entity.PRO_PPRODLINE_VIEW productionLine = productionLinesGridView.GetFocusedRow() as Entity.PRO_PPRODLINE_VIEW;

                return productionLine;
            }
        }

        /// <summary>
        /// Seçili tüketim order fiş detay bilgisi
        /// </summary>
        public Entity.PRO_PPRODLINE_VIEW SelectedConsumeLine
        {
            get
            {
                Entity.PRO_PPRODLINE_VIEW consumeLine = null;

                // A consume line can have a detail level. When the focused row has an open detail
                // at level 0, the row focused inside it wins. When no detail is open or nothing is
                // focused there, the focused master row is used instead.
                DevExpress.XtraGrid.Views.Grid.GridView detailView = (DevExpress.XtraGrid.Views.Grid.GridView)consumeLinesGridView.GetDetailView(consumeLinesGridView.FocusedRowHandle, 0);
                if (detailView != null)
                {
                    consumeLine = (Entity.PRO_PPRODLINE_VIEW)detailView.GetFocusedRow();
                }

                if (consumeLine == null)
                {
                    consumeLine = (Entity.PRO_PPRODLINE_VIEW)consumeLinesGridView.GetFocusedRow();
                }

                return consumeLine;
            }
        }

        /// <summary>
        /// Seçili fire order fiş detay bilgisi
        /// </summary>
        public Entity.PRO_PPRODLINE_VIEW SelectedWasteLine
        {
            get
            {
                Entity.PRO_PPRODLINE_VIEW wasteLine = wasteLinesGridView.GetFocusedRow() as Entity.PRO_PPRODLINE_VIEW;

                return wasteLine;
            }
        }

        /// <summary>
        /// Seçili ambar order fiş detay bilgisi
        /// </summary>
        public Entity.PRO_PPRODLINE_VIEW SelectedWhouseTransferLine
        {
            get
            {
                Entity.PRO_PPRODLINE_VIEW whouseTransferLine = whouseTransferLinesGridView.GetFocusedRow() as Entity.PRO_PPRODLINE_VIEW;

                return whouseTransferLine;
            }
        }

        /// <summary>
        /// Tüketim miktarı değiştirilmiş mi?
        /// Barkod okutma ekranı tarafından true yapılır.
        /// </summary>
        public bool ConsumeAmountApproved { get; set; }

        /// <summary>
        /// Tüketim barkodları değiştirilmiş mi?
        /// Barkod okutma ekranı tarafından true yapılır.
        /// </summary>
        public bool ConsumeBarcodesChanged { get; set; }

        /// <summary>
        /// Fire barkodları değiştirilmiş mi?
        /// Barkod okutma ekranı tarafından true yapılır.
        /// </summary>
        public bool WasteBarcodesChanged { get; set; }

        /// <summary>
        /// Ambar geçişi barkodları değiştirilmiş mi?
        /// Barkod okutma ekranı tarafından true yapılır.
        /// </summary>
        public bool WhouseTransferBarcodesChanged { get; set; }

        /// <summary>
        /// Otomatik depo geçiş seçeneği görünür mü?
        /// </summary>
        public bool IsAutoTransferEnabled
        {
            // This property controls visibility only. ProcessType separately disables the same
            // check edit in View and Transfer modes, so it can be visible but not usable.
            get { return autoTransferCheckEdit.Visible; }
            set { autoTransferCheckEdit.Visible = value; }
        }

        /// <summary>
        /// This property controls visibility only. In View and Transfer modes ProcessType
        /// disables the check edit, and the DataSource setter also controls its read-only state.
        /// </summary>
        public bool IsmaterialSlipsEnabled
        {
            get { return materialSlipsCheckEdit.Visible; }
            set { materialSlipsCheckEdit.Visible = value; }
        }

        /// <summary>
        /// This property controls visibility only. ProcessType disables the check edit in Delete
        /// and Transfer modes.
        /// </summary>
        public bool IsTerminalSingleScreenModeEnabled
        {
            get { return terminalSingleScreenModeCheckEdit.Visible; }
            set { terminalSingleScreenModeCheckEdit.Visible = value; }
        }

        /// <summary>
        /// This property controls visibility only. ProcessType disables the check edit in Delete
        /// and Transfer modes.
        /// </summary>
        public bool IsSimultaneousOutableCalcEnabled
        {
            get { return simultaneousOutableCalcCheckEdit.Visible; }
            set { simultaneousOutableCalcCheckEdit.Visible = value; }
        }

        /// <summary>
        /// Siparişteki ürün bilgileri
        /// </summary>
        public Entity.LG_PPRODORD_ORDER_VIEW CurrLgProdord
        {
            get { return _currLgProdord; }
            set
            {
                // The editors are filled by hand rather than through a binding. Typing into them
                // does not change _currLgProdord, and assigning null clears every field to an
                // empty string.
                _currLgProdord = value;

                lgProdordFicheNoButtonEdit.Text = value == null ? string.Empty : value.FICHENO;
                itemCodeButtonEdit.Text = value == null ? string.Empty : value.ITEMCODE;
                itemNameButtonEdit.Text = value == null ? string.Empty : value.ITEMNAME;
                // PLNAMOUNT is formatted with the current culture, so the decimal separator
                // follows the machine's regional settings.
                plnamountTextEdit.Text = value == null ? string.Empty : value.PLNAMOUNT.ToString();
                unitCodeTextEdit.Text = value == null ? string.Empty : value.UNITCODE;

                masterCodeTextEdit.Text = value == null ? string.Empty : value.MASTERCODE;
                masterNameTextEdit.Text = value == null ? string.Empty : value.MASTERNAME;
                routingCodeTextEdit.Text = value == null ? string.Empty : value.ROUTINGCODE;
                routingNameTextEdit.Text = value == null ? string.Empty : value.ROUTINGNAME;
                bomrevCodeTextEdit.Text = value == null ? string.Empty : value.BOMREVCODE;
                bomrevNameTextEdit.Text = value == null ? string.Empty : value.BOMREVNAME;
            }
        }

        /// <summary>
        /// Ürün fişi işlemi tipi
        /// </summary>
        public ProcessTypes ProcessType
        {
            get { return _processType; }
            // Each block below only adds restrictions for its own modes, and nothing here turns
            // those controls back on. Reusing one form instance for a less restrictive mode would
            // keep them disabled or hidden. Only the barcode options and the template buttons are
            // set in both directions.
            set
            {
                _processType = value;

                //Eğer görüntüleme veya transfer modunda isek
                //form üzerindeki bütün kontrolleri readonly yap
                if (_processType == ProcessTypes.View || _processType == ProcessTypes.Transfer)
                {
                    // This call is expected to make the editors read-only. The buttons, check
                    // edits and bar items after it are switched off one by one, so any new command
                    // added to the form must be added to this list too.
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = BarItemVisibility.Never;
                    autoTransferCheckEdit.Enabled = false;
                    materialSlipsCheckEdit.Enabled = false;
                    terminalSingleScreenModeCheckEdit.Enabled = false;
                    simultaneousOutableCalcCheckEdit.Enabled = false;
                    productionAddItemsBarButtonItem.Enabled = false;
                    consumeAddItemsBarButtonItem.Enabled = false;
                    wasteAddItemsBarButtonItem.Enabled = false;
                    whouseTransferAddItemsBarButtonItem.Enabled = false;

                    productionResetLineBarButtonItem.Enabled = false;
                    consumeResetLineBarButtonItem.Enabled = false;
                    wasteResetLineBarButtonItem.Enabled = false;
                    whouseTransferResetLineBarButtonItem.Enabled = false;

                    productionOrderAllBarButtonItem.Enabled = false;
                    consumeOrderAllBarButtonItem.Enabled = false;
                    wasteOrderAllBarButtonItem.Enabled = false;
                    whouseTransferOrderAllBarButtonItem.Enabled = false;

                    // Only the "order all" command exists for operation slips here. There is no
                    // add, reset, calc or barcode item to lock for them.
                    operationOrderAllBarButtonItem.Enabled = false;
                }

                //Eğer görüntüleme, transfer veya kayıt ekranında isek
                //hesapla button'u pasif hale getirilir.
                if (_processType == ProcessTypes.View || _processType == ProcessTypes.Transfer || _processType == ProcessTypes.New)
                {
                    productionCalcBarButtonItem.Enabled = false;
                    consumeCalcBarButtonItem.Enabled = false;
                    wasteCalcBarButtonItem.Enabled = false;
                    whouseTransferCalcBarButtonItem.Enabled = false;
                }

                //Eğer kayıt ekranında isek
                //barkod button'ları pasif hale getirilir.
                if (_processType == ProcessTypes.New)
                {
                    productionBarcodesBarButtonItem.Enabled = false;
                    consumeBarcodesBarButtonItem.Enabled = false;
                    wasteBarcodesBarButtonItem.Enabled = false;
                    whouseTransferBarcodesBarButtonItem.Enabled = false;
                }

                //Eğer işlem veya görüntüleme ekranındaysa yazdır button'u gösterilir.
                if (_processType == ProcessTypes.Modify || _processType == ProcessTypes.View)
                {
                    // The print and transfer buttons are only ever made visible here. Their hidden
                    // state comes from the designer, so these lines are what reveal them for the
                    // matching modes.
                    printBarButtonItem.Visibility = BarItemVisibility.Always;
                }

                //Eğer transfer ekranındaysa transfer button'u gösterilir.
                if (_processType == ProcessTypes.Transfer)
                {
                    logoTransferBarButtonItem.Visibility = BarItemVisibility.Always;
                }

                //Eğer kayıt veya işlem ekranındaysa barkod seçenekleri aktif hale getirilir.
                if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify)
                {
                    customerBarcodeEntryBarCheckItem.Enabled = true;
                    isPackingBarCheckItem.Enabled = true;
                }

                // The template buttons are the only items set both ways in this setter. They are
                // shown in New mode and hidden in every other mode.
                saveTemplateBarButtonItem.Visibility = getTemplateBarButtonItem.Visibility = _processType == ProcessTypes.New ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Ürün fişi işlemi görüntü tipi
        /// </summary>
        public ShowTypes ShowTypes
        {
            // This value is only stored here. Nothing in this form reads it.
            get;
            set;
        }
    }
}
