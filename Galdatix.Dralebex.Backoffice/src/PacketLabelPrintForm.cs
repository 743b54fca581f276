/*
 * Builds a list of packet label print entries and hands it to print or preview. The view holds no
 * print logic: the add, print, remove and preview buttons, a group code change and form closing
 * each raise a parameterless event through ApplicationForm.RaiseEvent. A handler elsewhere then
 * reads the bound properties and pushes new lists back through the setters. The entry editors bind
 * to one PRINT_PACKET_INFO through printInfoBindingSource, while the grid lists many such objects
 * and shows names for their packet type and design references through lookup editors. The grid's
 * designer layout is saved once at construction and can be restored from the status bar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System.IO;

namespace Galdatix.Dralebex.Backoffice
{
    public class PacketLabelPrintForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        /// <summary>
        /// These events carry no arguments, so subscribers must read what they need from the form's
        /// properties, such as PrintInfoDataSource, CurrGroupCode or CurrPrintInfo.
        /// </summary>
        public event System.Action GroupCodeChanged;
        public event System.Action Add;
        public event System.Action ClosedView;
        /// <summary>
        /// Raised by the print bar button or its Ctrl+P shortcut, after Validate has run.
        /// </summary>
        public event System.Action Print;
        public event System.Action PrintPreview;
        /// <summary>
        /// Raised by the remove bar button or its Shift+Delete shortcut, without validating the
        /// editors first.
        /// </summary>
        public event System.Action Remove;

        /// <summary>
        /// Snapshot of the grid layout taken right after InitializeComponent, kept for the form's
        /// lifetime so the reset button can restore it any number of times.
        /// </summary>
        MemoryStream defaultLayout;

        /// <summary>
        /// Container passed to the binding sources and the bar manager when they are created;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl formPanelControl;
        private DevExpress.XtraEditors.GroupControl printListGroupControl;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager printListBarManager;
        private DevExpress.XtraBars.Bar topBar;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem removeBarButtonItem;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraGrid.GridControl printListGridControl;
        /// <summary>
        /// The grid's only view, so its layout is the one that defaultLayout captures and that the
        /// reset button restores.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView printListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colBARCODE;
        private DevExpress.XtraBars.BarStaticItem printListRowCountBarStaticItem;
        private DevExpress.XtraEditors.GroupControl packetInfosGroupControl;
        private System.Windows.Forms.BindingSource printListBindingSource;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesingBarButtonItem;
        private DevExpress.XtraEditors.LookUpEdit packetTypesLookUpEdit;
        /// <summary>
        /// Its edit value is bound to GROUPCODE on the print info object, while its list uses
        /// LOGICALREF as value member; CurrGroupCode reads and writes it by GROUPCODE.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit groupCodesLookUpEdit;
        private DevExpress.XtraEditors.LabelControl packetTypeLabelControl;
        private DevExpress.XtraEditors.LabelControl groupCodeLabelControl;
        private System.Windows.Forms.BindingSource packetTypesBindingSource;
        private System.Windows.Forms.BindingSource groupCodesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLABELDESIGNREF;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit labelDesignsRLookUpEdit;
        private System.Windows.Forms.BindingSource labelDesignBindingSource;
        private DevExpress.XtraBars.BarButtonItem previewBarButtonItem;
        private DevExpress.XtraEditors.PanelControl printListPanelControl;
        private DevExpress.XtraGrid.Columns.GridColumn colPACKETTYPE;
        private DevExpress.XtraEditors.LookUpEdit labelDesignsLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelDesignLabelControl;
        private DevExpress.XtraEditors.SimpleButton addSimpleButton;
        private DevExpress.XtraEditors.TextEdit labelCountTextEdit;
        private DevExpress.XtraEditors.LabelControl labelCountLabelControl;
        /// <summary>
        /// The designer sets it to typeof(PRINT_PACKET_INFO), so the editor bindings can resolve
        /// their field names before an object is assigned.
        /// </summary>
        private System.Windows.Forms.BindingSource printInfoBindingSource;
        /// <summary>
        /// Maps a row's PACKETTYPE value to a NAME by matching LOGICALREF in
        /// allPacketTypesBindingSource.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit packetTypesRLookUpEdit;
        private System.Windows.Forms.BindingSource allPacketTypesBindingSource;

        public PacketLabelPrintForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, so the columns exist, and before the user can
            // rearrange the grid, or the snapshot would not be the designer layout.
            getDefaultLayout();
            LocalizationManager.LocalizateForm(this, "tr");
        }
        /// <summary>
        /// The group, packet type, label design and label count editors are bound to this object.
        /// Until a value is assigned, the binding source holds only the type, so the getter's cast
        /// throws.
        /// </summary>
        public PRINT_PACKET_INFO PrintInfoDataSource
        {
            get
            {
                return (PRINT_PACKET_INFO)printInfoBindingSource.DataSource;
            }
            set
            {
                printInfoBindingSource.DataSource = value;
            }
        }
        /// <summary>
        /// The grid is refreshed explicitly because assigning the same list instance again may not
        /// make the view notice items added or removed in place.
        /// </summary>
        public IList<PRINT_PACKET_INFO> PrintsDataSource
        {
            set
            {
                printListBindingSource.DataSource = value;
                printListGridView.RefreshData();
            }
        }
        /// <summary>
        /// The getters of the list properties cast to List&lt;T&gt;, so assign a List&lt;T&gt;; any
        /// other IList makes the getter throw.
        /// </summary>
        public IList<PACKET_TYPE> GroupCodesDataSource
        {
            get
            {
                return (List<PACKET_TYPE>)groupCodesBindingSource.DataSource;
            }
            set
            {
                groupCodesBindingSource.DataSource = value;
            }
        }
        /// <summary>
        /// Feeds the grid's packet type column, so rows can show names for any packet type, not
        /// only those offered in the entry editor.
        /// </summary>
        public IList<PACKET_TYPE> AllPacketTypesDataSource
        {
            get
            {
                return (List<PACKET_TYPE>)allPacketTypesBindingSource.DataSource;
            }
            set
            {
                allPacketTypesBindingSource.DataSource = value;
            }
        }
        public IList<PACKET_TYPE> PacketTypesDataSource
        {
            get
            {
                return (List<PACKET_TYPE>)packetTypesBindingSource.DataSource;
            }
            set
            {
                packetTypesBindingSource.DataSource = value;
            }
        }
        public IList<LABEL_DESIGN> LabelDesignDataSource
        {
            get
            {
                return (List<LABEL_DESIGN>)labelDesignBindingSource.DataSource;
            }
            set
            {
                labelDesignBindingSource.DataSource = value;
            }
        }
        public PACKET_TYPE CurrGroupCode
        {
            get
            {
                // An empty or non-numeric edit value falls through as 0. The result is null when
                // nothing matches or no list has been assigned.
                int groupCode = 0;
                if (groupCodesLookUpEdit.EditValue != null && !string.IsNullOrEmpty(groupCodesLookUpEdit.EditValue.ToString()))
                {
                    int.TryParse(groupCodesLookUpEdit.EditValue.ToString(), out groupCode);
                }

                if (GroupCodesDataSource != null)
                {
                    // Example: an edit value of 7 parses to 7 and returns the first entry whose
                    // GROUPCODE is 7; any later entries with the same code are never returned.
                    return GroupCodesDataSource.FirstOrDefault(p => p.GROUPCODE == groupCode);
                }
                else
                {
                    return null;
                }
              
            }
            // Value must not be null. Setting it raises EditValueChanged and therefore
            // GroupCodeChanged.
            set
            {
                groupCodesLookUpEdit.EditValue = value.GROUPCODE;
            }
        }
        public PACKET_TYPE CurrPacketType
        {
            get
            {
                // Same parsing as CurrGroupCode, but the match is on LOGICALREF, which is also the
                // editor's value member.
                int packetType = 0;
                if (packetTypesLookUpEdit.EditValue != null && !string.IsNullOrEmpty(packetTypesLookUpEdit.EditValue.ToString()))
                {
                    int.TryParse(packetTypesLookUpEdit.EditValue.ToString(), out packetType);
                }

                if (PacketTypesDataSource != null)
                {
                   // Searches only the entry editor's list, so a packet type present only in
                   // AllPacketTypesDataSource gives null here.
                   return PacketTypesDataSource.FirstOrDefault(p => p.LOGICALREF == packetType);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Value must not be null.
                packetTypesLookUpEdit.EditValue = value.LOGICALREF;
            }
        }
        public PRINT_PACKET_INFO CurrPrintInfo
        {
            get
            {
                // Null when no data row is focused, for example when the list is empty.
                return (PRINT_PACKET_INFO)printListGridView.GetFocusedRow();
            }
        }
        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Replaces the snapshot stream and leaves its position at the end, which the reset handler
        /// compensates for by rewinding.
        /// </summary>
        void getDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            printListGridView.SaveLayoutToStream(defaultLayout);
        }
        /// <summary>
        /// Also fires when the value changes through the binding or through CurrGroupCode, not only
        /// on user selection.
        /// </summary>
        private void groupCodesLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(GroupCodeChanged);
        }
        private void addSimpleButton_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(Add);
        }
        private void printListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // RowCount counts only rows left after the auto filter row is applied. For example, 5
            // entries filtered down to 2 show 2.
            printListRowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, printListGridView.RowCount.ToString(SystemResources.integerFormat));
        }
        private void printBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A bar item click does not take focus from the editor being typed in, so without this
            // call that editor's value would not yet be validated into the bound object when Print
            // handlers read it.
            Validate();
            ApplicationForm.RaiseEvent(Print);
        }
        private void removeBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Remove);
        }
        private void PacketLabelPrintForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised after the form has closed, so handlers should not expect the controls to be
            // usable for further input.
            ApplicationForm.RaiseEvent(ClosedView);
        }
        private void doDefaultDesingBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // SaveLayoutToStream and every earlier restore leave the position at the end. Without
            // rewinding, the restore would read nothing.
            defaultLayout.Position = 0;
            printListGridView.RestoreLayoutFromStream(defaultLayout);
        }
        private void printListGridView_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles, such as the auto filter row, are skipped.
            if (printListGridView.FocusedRowHandle >= 0)
            {
                // Level 0 asks for the focused row's first detail level.
                var detailView = printListGridView.GetDetailView(printListGridView.FocusedRowHandle, 0);
                // A null detail view means the row is collapsed, so a double click toggles it.
                if (detailView == null)
                {
                    printListGridView.ExpandMasterRow(printListGridView.FocusedRowHandle);
                }
                else
                {
                    printListGridView.CollapseMasterRow(printListGridView.FocusedRowHandle);
                }
            }
        }
        private void previewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a value still being typed, such as the label count, to the bound object
            // before the preview handler reads it.
            Validate();
            ApplicationForm.RaiseEvent(PrintPreview);
        }

        /// <summary>
        /// Releases the components container, which holds the binding sources and the bar manager;
        /// base.Dispose handles the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and configures every control, binding and event hookup. All settings are applied
        /// between the BeginInit and SuspendLayout calls and the matching EndInit and ResumeLayout
        /// calls, so they take effect together. The label count editor takes numeric masked input
        /// of at most four characters. The grid columns are read only and show names through the
        /// two repository lookups. The bar manager is hosted on printListPanelControl, not the
        /// form, so its toolbars dock around the grid's panel only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.printListGridControl = new DevExpress.XtraGrid.GridControl();
            this.printListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.printListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLABELDESIGNREF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelDesignsRLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.labelDesignBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colPACKETTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.packetTypesRLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.allPacketTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.packetTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.formPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.packetInfosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelCountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.printInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelCountLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.addSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelDesignsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelDesignLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.packetTypesLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.groupCodesLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.groupCodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.packetTypeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.groupCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.printListPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.printListGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.printListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.topBar = new DevExpress.XtraBars.Bar();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.removeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.previewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.printListRowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.printListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignsRLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetTypesRLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allPacketTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formPanelControl)).BeginInit();
            this.formPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.packetInfosGroupControl)).BeginInit();
            this.packetInfosGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetTypesLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCodesLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCodesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListPanelControl)).BeginInit();
            this.printListPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printListGroupControl)).BeginInit();
            this.printListGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printListBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // printListGridControl
            // 
            this.printListGridControl.DataSource = this.printListBindingSource;
            this.printListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printListGridControl.Location = new System.Drawing.Point(2, 20);
            this.printListGridControl.MainView = this.printListGridView;
            this.printListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.printListGridControl.Name = "printListGridControl";
            this.printListGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.labelDesignsRLookUpEdit,
            this.packetTypesRLookUpEdit});
            this.printListGridControl.Size = new System.Drawing.Size(1088, 327);
            this.printListGridControl.TabIndex = 0;
            this.printListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.printListGridView});
            // 
            // printListGridView
            // 
            this.printListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBARCODE,
            this.colLABELDESIGNREF,
            this.colPACKETTYPE});
            this.printListGridView.GridControl = this.printListGridControl;
            this.printListGridView.Name = "printListGridView";
            this.printListGridView.OptionsDetail.ShowDetailTabs = false;
            this.printListGridView.OptionsMenu.EnableFooterMenu = false;
            this.printListGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.printListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.printListGridView.OptionsView.ShowAutoFilterRow = true;
            this.printListGridView.OptionsView.ShowGroupPanel = false;
            this.printListGridView.DoubleClick += new System.EventHandler(this.printListGridView_DoubleClick);
            this.printListGridView.RowCountChanged += new System.EventHandler(this.printListGridView_RowCountChanged);
            // 
            // colBARCODE
            // 
            this.colBARCODE.Caption = "Barkod";
            this.colBARCODE.FieldName = "BARCODE";
            this.colBARCODE.Name = "colBARCODE";
            this.colBARCODE.OptionsColumn.AllowEdit = false;
            this.colBARCODE.OptionsColumn.ReadOnly = true;
            this.colBARCODE.Visible = true;
            this.colBARCODE.VisibleIndex = 0;
            this.colBARCODE.Width = 292;
            // 
            // colLABELDESIGNREF
            // 
            this.colLABELDESIGNREF.Caption = "Tasarım";
            this.colLABELDESIGNREF.ColumnEdit = this.labelDesignsRLookUpEdit;
            this.colLABELDESIGNREF.FieldName = "LABELDESIGNREF";
            this.colLABELDESIGNREF.Name = "colLABELDESIGNREF";
            this.colLABELDESIGNREF.OptionsColumn.ReadOnly = true;
            this.colLABELDESIGNREF.Visible = true;
            this.colLABELDESIGNREF.VisibleIndex = 2;
            this.colLABELDESIGNREF.Width = 390;
            // 
            // labelDesignsRLookUpEdit
            // 
            this.labelDesignsRLookUpEdit.AutoHeight = false;
            this.labelDesignsRLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.labelDesignsRLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Tasarım")});
            this.labelDesignsRLookUpEdit.DataSource = this.labelDesignBindingSource;
            this.labelDesignsRLookUpEdit.DisplayMember = "NAME";
            this.labelDesignsRLookUpEdit.Name = "labelDesignsRLookUpEdit";
            this.labelDesignsRLookUpEdit.NullText = "Seçiniz...";
            this.labelDesignsRLookUpEdit.ValueMember = "LOGICALREF";
            // 
            // colPACKETTYPE
            // 
            this.colPACKETTYPE.Caption = "Paket Tipi";
            this.colPACKETTYPE.ColumnEdit = this.packetTypesRLookUpEdit;
            this.colPACKETTYPE.FieldName = "PACKETTYPE";
            this.colPACKETTYPE.Name = "colPACKETTYPE";
            this.colPACKETTYPE.OptionsColumn.ReadOnly = true;
            this.colPACKETTYPE.Visible = true;
            this.colPACKETTYPE.VisibleIndex = 1;
            this.colPACKETTYPE.Width = 308;
            // 
            // packetTypesRLookUpEdit
            // 
            this.packetTypesRLookUpEdit.AutoHeight = false;
            this.packetTypesRLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.packetTypesRLookUpEdit.DataSource = this.allPacketTypesBindingSource;
            this.packetTypesRLookUpEdit.DisplayMember = "NAME";
            this.packetTypesRLookUpEdit.Name = "packetTypesRLookUpEdit";
            this.packetTypesRLookUpEdit.NullText = "Seçiniz...";
            this.packetTypesRLookUpEdit.ValueMember = "LOGICALREF";
            // 
            // formPanelControl
            // 
            this.formPanelControl.Controls.Add(this.packetInfosGroupControl);
            this.formPanelControl.Controls.Add(this.printListPanelControl);
            this.formPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formPanelControl.Location = new System.Drawing.Point(0, 0);
            this.formPanelControl.Name = "formPanelControl";
            this.formPanelControl.Size = new System.Drawing.Size(1116, 561);
            this.formPanelControl.TabIndex = 2;
            // 
            // packetInfosGroupControl
            // 
            this.packetInfosGroupControl.Controls.Add(this.labelCountTextEdit);
            this.packetInfosGroupControl.Controls.Add(this.labelCountLabelControl);
            this.packetInfosGroupControl.Controls.Add(this.addSimpleButton);
            this.packetInfosGroupControl.Controls.Add(this.labelDesignsLookUpEdit);
            this.packetInfosGroupControl.Controls.Add(this.labelDesignLabelControl);
            this.packetInfosGroupControl.Controls.Add(this.packetTypesLookUpEdit);
            this.packetInfosGroupControl.Controls.Add(this.groupCodesLookUpEdit);
            this.packetInfosGroupControl.Controls.Add(this.packetTypeLabelControl);
            this.packetInfosGroupControl.Controls.Add(this.groupCodeLabelControl);
            this.packetInfosGroupControl.Location = new System.Drawing.Point(12, 11);
            this.packetInfosGroupControl.Name = "packetInfosGroupControl";
            this.packetInfosGroupControl.Size = new System.Drawing.Size(392, 131);
            this.packetInfosGroupControl.TabIndex = 1;
            this.packetInfosGroupControl.Text = "Paket Bilgileri";
            // 
            // labelCountTextEdit
            // 
            this.labelCountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printInfoBindingSource, "LABELCOUNT", true));
            this.labelCountTextEdit.Location = new System.Drawing.Point(110, 100);
            this.labelCountTextEdit.Name = "labelCountTextEdit";
            this.labelCountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.labelCountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelCountTextEdit.Properties.Mask.EditMask = SystemResources.integerFormat;
            this.labelCountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.labelCountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.labelCountTextEdit.Properties.MaxLength = 4;
            this.labelCountTextEdit.Size = new System.Drawing.Size(185, 20);
            this.labelCountTextEdit.TabIndex = 20;
            // 
            // printInfoBindingSource
            // 
            this.printInfoBindingSource.DataSource = typeof(PRINT_PACKET_INFO);
            // 
            // labelCountLabelControl
            // 
            this.labelCountLabelControl.Location = new System.Drawing.Point(5, 103);
            this.labelCountLabelControl.Name = "labelCountLabelControl";
            this.labelCountLabelControl.Size = new System.Drawing.Size(57, 13);
            this.labelCountLabelControl.TabIndex = 19;
            this.labelCountLabelControl.Text = "Etiket Sayısı";
            // 
            // addSimpleButton
            // 
            this.addSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addSimpleButton.Location = new System.Drawing.Point(301, 99);
            this.addSimpleButton.Name = "addSimpleButton";
            this.addSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.addSimpleButton.TabIndex = 18;
            this.addSimpleButton.Text = "Ekle";
            this.addSimpleButton.Click += new System.EventHandler(this.addSimpleButton_Click);
            // 
            // labelDesignsLookUpEdit
            // 
            this.labelDesignsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printInfoBindingSource, "LABELDESIGNREF", true));
            this.labelDesignsLookUpEdit.Location = new System.Drawing.Point(110, 76);
            this.labelDesignsLookUpEdit.Name = "labelDesignsLookUpEdit";
            this.labelDesignsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.labelDesignsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Etiket Tasarım")});
            this.labelDesignsLookUpEdit.Properties.DataSource = this.labelDesignBindingSource;
            this.labelDesignsLookUpEdit.Properties.DisplayMember = "NAME";
            this.labelDesignsLookUpEdit.Properties.NullText = "Seçiniz..";
            this.labelDesignsLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.labelDesignsLookUpEdit.Size = new System.Drawing.Size(266, 20);
            this.labelDesignsLookUpEdit.TabIndex = 17;
            // 
            // labelDesignLabelControl
            // 
            this.labelDesignLabelControl.Location = new System.Drawing.Point(5, 79);
            this.labelDesignLabelControl.Name = "labelDesignLabelControl";
            this.labelDesignLabelControl.Size = new System.Drawing.Size(67, 13);
            this.labelDesignLabelControl.TabIndex = 16;
            this.labelDesignLabelControl.Text = "Etiket Tasarım";
            // 
            // packetTypesLookUpEdit
            // 
            this.packetTypesLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printInfoBindingSource, "PACKETTYPE", true));
            this.packetTypesLookUpEdit.Location = new System.Drawing.Point(110, 52);
            this.packetTypesLookUpEdit.Name = "packetTypesLookUpEdit";
            this.packetTypesLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.packetTypesLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Paket Tipleri")});
            this.packetTypesLookUpEdit.Properties.DataSource = this.packetTypesBindingSource;
            this.packetTypesLookUpEdit.Properties.DisplayMember = "NAME";
            this.packetTypesLookUpEdit.Properties.NullText = "Seçiniz..";
            this.packetTypesLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.packetTypesLookUpEdit.Size = new System.Drawing.Size(266, 20);
            this.packetTypesLookUpEdit.TabIndex = 15;
            // 
            // groupCodesLookUpEdit
            // 
            this.groupCodesLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printInfoBindingSource, "GROUPCODE", true));
            this.groupCodesLookUpEdit.Location = new System.Drawing.Point(110, 28);
            this.groupCodesLookUpEdit.Name = "groupCodesLookUpEdit";
            this.groupCodesLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.groupCodesLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Grup Kodları")});
            this.groupCodesLookUpEdit.Properties.DataSource = this.groupCodesBindingSource;
            this.groupCodesLookUpEdit.Properties.DisplayMember = "NAME";
            this.groupCodesLookUpEdit.Properties.NullText = "Seçiniz..";
            this.groupCodesLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.groupCodesLookUpEdit.Size = new System.Drawing.Size(100, 20);
            this.groupCodesLookUpEdit.TabIndex = 14;
            this.groupCodesLookUpEdit.EditValueChanged += new System.EventHandler(this.groupCodesLookUpEdit_EditValueChanged);
            // 
            // packetTypeLabelControl
            // 
            this.packetTypeLabelControl.Location = new System.Drawing.Point(5, 55);
            this.packetTypeLabelControl.Name = "packetTypeLabelControl";
            this.packetTypeLabelControl.Size = new System.Drawing.Size(46, 13);
            this.packetTypeLabelControl.TabIndex = 13;
            this.packetTypeLabelControl.Text = "Paket Tipi";
            // 
            // groupCodeLabelControl
            // 
            this.groupCodeLabelControl.Location = new System.Drawing.Point(5, 31);
            this.groupCodeLabelControl.Name = "groupCodeLabelControl";
            this.groupCodeLabelControl.Size = new System.Drawing.Size(23, 13);
            this.groupCodeLabelControl.TabIndex = 12;
            this.groupCodeLabelControl.Text = "Grup";
            // 
            // printListPanelControl
            // 
            this.printListPanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.printListPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.printListPanelControl.Controls.Add(this.printListGroupControl);
            this.printListPanelControl.Controls.Add(this.barDockControlLeft);
            this.printListPanelControl.Controls.Add(this.barDockControlRight);
            this.printListPanelControl.Controls.Add(this.barDockControlBottom);
            this.printListPanelControl.Controls.Add(this.barDockControlTop);
            this.printListPanelControl.Location = new System.Drawing.Point(12, 141);
            this.printListPanelControl.Name = "printListPanelControl";
            this.printListPanelControl.Size = new System.Drawing.Size(1092, 408);
            this.printListPanelControl.TabIndex = 1;
            // 
            // printListGroupControl
            // 
            this.printListGroupControl.Controls.Add(this.printListGridControl);
            this.printListGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printListGroupControl.Location = new System.Drawing.Point(0, 32);
            this.printListGroupControl.Name = "printListGroupControl";
            this.printListGroupControl.Size = new System.Drawing.Size(1092, 349);
            this.printListGroupControl.TabIndex = 0;
            this.printListGroupControl.Text = "Yazdırılacak Etiket Listesi";
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Manager = this.printListBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 349);
            // 
            // printListBarManager
            // 
            this.printListBarManager.AllowCustomization = false;
            this.printListBarManager.AllowItemAnimatedHighlighting = false;
            this.printListBarManager.AllowMoveBarOnToolbar = false;
            this.printListBarManager.AllowQuickCustomization = false;
            this.printListBarManager.AllowShowToolbarsPopup = false;
            this.printListBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.topBar,
            this.statusBar});
            this.printListBarManager.DockControls.Add(this.barDockControlTop);
            this.printListBarManager.DockControls.Add(this.barDockControlBottom);
            this.printListBarManager.DockControls.Add(this.barDockControlLeft);
            this.printListBarManager.DockControls.Add(this.barDockControlRight);
            this.printListBarManager.Form = this.printListPanelControl;
            this.printListBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.printBarButtonItem,
            this.removeBarButtonItem,
            this.printListRowCountBarStaticItem,
            this.doDefaultDesingBarButtonItem,
            this.previewBarButtonItem});
            this.printListBarManager.MainMenu = this.topBar;
            this.printListBarManager.MaxItemId = 11;
            this.printListBarManager.StatusBar = this.statusBar;
            // 
            // topBar
            // 
            this.topBar.BarName = "Main menu";
            this.topBar.DockCol = 0;
            this.topBar.DockRow = 0;
            this.topBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.topBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.removeBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.previewBarButtonItem)});
            this.topBar.OptionsBar.AllowQuickCustomization = false;
            this.topBar.OptionsBar.DrawDragBorder = false;
            this.topBar.OptionsBar.MultiLine = true;
            this.topBar.OptionsBar.UseWholeRow = true;
            this.topBar.Text = "Main menu";
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Tümünü Yazdır";
            this.printBarButtonItem.Id = 0;
            this.printBarButtonItem.ImageOptions.Image = Resources.printer24x24;
            this.printBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // removeBarButtonItem
            // 
            this.removeBarButtonItem.Caption = "Çıkart";
            this.removeBarButtonItem.Id = 1;
            this.removeBarButtonItem.ImageOptions.Image = Resources.delete24x24;
            this.removeBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete));
            this.removeBarButtonItem.Name = "removeBarButtonItem";
            this.removeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.removeBarButtonItem_ItemClick);
            // 
            // previewBarButtonItem
            // 
            this.previewBarButtonItem.Caption = "Önizleme";
            this.previewBarButtonItem.Id = 6;
            this.previewBarButtonItem.ImageOptions.Image = Resources.search24x24;
            this.previewBarButtonItem.Name = "previewBarButtonItem";
            this.previewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.previewBarButtonItem_ItemClick);
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printListRowCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesingBarButtonItem)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Status bar";
            // 
            // printListRowCountBarStaticItem
            // 
            this.printListRowCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.printListRowCountBarStaticItem.Id = 3;
            this.printListRowCountBarStaticItem.Name = "printListRowCountBarStaticItem";
            // 
            // doDefaultDesingBarButtonItem
            // 
            this.doDefaultDesingBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesingBarButtonItem.Id = 4;
            this.doDefaultDesingBarButtonItem.ImageOptions.Image = Resources.paint_brush1;
            this.doDefaultDesingBarButtonItem.Name = "doDefaultDesingBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesingBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesingBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesingBarButtonItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.printListBarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1092, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 381);
            this.barDockControlBottom.Manager = this.printListBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1092, 27);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1092, 32);
            this.barDockControlRight.Manager = this.printListBarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 349);
            // 
            // PacketLabelPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1116, 561);
            this.Controls.Add(this.formPanelControl);
            this.Name = "PacketLabelPrintForm";
            this.ShowIcon = false;
            this.Text = "Paket Etiketi Yazdır";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PacketLabelPrintForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.printListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignsRLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetTypesRLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allPacketTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formPanelControl)).EndInit();
            this.formPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.packetInfosGroupControl)).EndInit();
            this.packetInfosGroupControl.ResumeLayout(false);
            this.packetInfosGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetTypesLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCodesLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCodesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListPanelControl)).EndInit();
            this.printListPanelControl.ResumeLayout(false);
            this.printListPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printListGroupControl)).EndInit();
            this.printListGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printListBarManager)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
