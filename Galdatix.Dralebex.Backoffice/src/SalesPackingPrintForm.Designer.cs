namespace Galdatix.Dralebex.Backoffice
{
    partial class SalesPackingPrintForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl orderInfoGroupControl;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LookUpEdit packetTypesLookUpEdit;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager packetBarManager;
        private DevExpress.XtraBars.Bar packetTopBar;
        private DevExpress.XtraBars.Bar packetStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl packetListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView packetListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPACKET_BARCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colPACKET_PROCESSDATE;
        private DevExpress.XtraBars.BarButtonItem newPacketBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deletePacketBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printPacketBarButtonItem;
        private System.Windows.Forms.BindingSource packetTypesBindingSource;
        private DevExpress.XtraBars.BarStaticItem packetRowCountBarStaticItem;
        private System.Windows.Forms.BindingSource packetListBindingSource;
        private System.Windows.Forms.BindingSource filterBindingSource;
        private DevExpress.XtraGrid.GridControl packetDetailGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView packetDetailGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDETAIL_BARCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colDETAIL_PROCESSDATE;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager packetDetailBarManager;
        private DevExpress.XtraBars.Bar detailTopBar;
        private DevExpress.XtraBars.BarStaticItem packetDetailBarStaticItem;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem packetDetailRowCountBarStaticItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDETAIL_LINECOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colDETAIL_FICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colDETAIL_CLIENTNAME;
        private System.Windows.Forms.BindingSource packetDetailBindingSource;
        private DevExpress.XtraBars.BarButtonItem refreshPacketBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshPacketDetailBarButtonItem;
        private DevExpress.XtraGrid.GridControl packetItemGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView packetItemGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colITEM_ITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEM_FICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colITEM_CLIENTDEFINITION;
        private DevExpress.XtraGrid.Columns.GridColumn colITEM_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colITEM_ITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEM_ITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEM_ITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colITEM_UNITCODE;
        private System.Windows.Forms.BindingSource packetItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colITEM_CLIENTCODE;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit labelDesignsLookUpEdit;
        private System.Windows.Forms.BindingSource labelDesignBindingSource;
        private DevExpress.XtraBars.BarButtonItem printAllPacketBarButtonItem;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.orderInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.packetTypesLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.filterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.packetTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.packetListGridControl = new DevExpress.XtraGrid.GridControl();
            this.packetListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.packetListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPACKET_BARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPACKET_PROCESSDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.packetItemGridControl = new DevExpress.XtraGrid.GridControl();
            this.packetItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.packetItemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colITEM_FICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEM_CLIENTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEM_CLIENTDEFINITION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEM_ITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEM_ITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEM_ITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEM_ITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEM_UNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEM_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.packetDetailGridControl = new DevExpress.XtraGrid.GridControl();
            this.packetDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.packetDetailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDETAIL_BARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDETAIL_PROCESSDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDETAIL_LINECOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDETAIL_FICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDETAIL_CLIENTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelDesignsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelDesignBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.packetBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.packetTopBar = new DevExpress.XtraBars.Bar();
            this.newPacketBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deletePacketBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printPacketBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printAllPacketBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshPacketBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.packetStatusBar = new DevExpress.XtraBars.Bar();
            this.packetRowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.packetDetailBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.detailTopBar = new DevExpress.XtraBars.Bar();
            this.packetDetailBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.refreshPacketDetailBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.packetDetailRowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.orderInfoGroupControl)).BeginInit();
            this.orderInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.packetTypesLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.packetListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetItemGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetItemGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetDetailGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetDetailGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetDetailBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // orderInfoGroupControl
            // 
            this.orderInfoGroupControl.Controls.Add(this.labelControl1);
            this.orderInfoGroupControl.Controls.Add(this.labelControl9);
            this.orderInfoGroupControl.Controls.Add(this.packetTypesLookUpEdit);
            this.orderInfoGroupControl.Controls.Add(this.endDateEdit);
            this.orderInfoGroupControl.Controls.Add(this.startDateEdit);
            this.orderInfoGroupControl.Controls.Add(this.labelControl2);
            this.orderInfoGroupControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.orderInfoGroupControl.Location = new System.Drawing.Point(0, 0);
            this.orderInfoGroupControl.Name = "orderInfoGroupControl";
            this.orderInfoGroupControl.Size = new System.Drawing.Size(299, 80);
            this.orderInfoGroupControl.TabIndex = 7;
            this.orderInfoGroupControl.Text = "Filtreleme Kriterleri";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(184, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 13);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "-";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 55);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(46, 13);
            this.labelControl9.TabIndex = 14;
            this.labelControl9.Text = "Paket Tipi";
            // 
            // packetTypesLookUpEdit
            // 
            this.packetTypesLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filterBindingSource, "SalesPacketType", true));
            this.packetTypesLookUpEdit.Location = new System.Drawing.Point(90, 52);
            this.packetTypesLookUpEdit.Name = "packetTypesLookUpEdit";
            this.packetTypesLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.packetTypesLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Adı"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ACTIONNAME", "İşlem Adı")});
            this.packetTypesLookUpEdit.Properties.DataSource = this.packetTypesBindingSource;
            this.packetTypesLookUpEdit.Properties.DisplayMember = "Caption";
            this.packetTypesLookUpEdit.Properties.NullText = "Seçiniz..";
            this.packetTypesLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.packetTypesLookUpEdit.Size = new System.Drawing.Size(194, 20);
            this.packetTypesLookUpEdit.TabIndex = 15;
            this.packetTypesLookUpEdit.EditValueChanged += new System.EventHandler(this.packetTypesLookUpEdit_EditValueChanged);
            // 
            // filterBindingSource
            // 
            this.filterBindingSource.DataSource = typeof(SalesPackingFilter);
            // 
            // endDateEdit
            // 
            this.endDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filterBindingSource, "EndDate", true));
            this.endDateEdit.EditValue = null;
            this.endDateEdit.Location = new System.Drawing.Point(194, 28);
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateEdit.Size = new System.Drawing.Size(90, 20);
            this.endDateEdit.TabIndex = 13;
            this.endDateEdit.EditValueChanged += new System.EventHandler(this.endDateEdit_EditValueChanged);
            // 
            // startDateEdit
            // 
            this.startDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filterBindingSource, "StartDate", true));
            this.startDateEdit.EditValue = "";
            this.startDateEdit.Location = new System.Drawing.Point(90, 28);
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateEdit.Size = new System.Drawing.Size(90, 20);
            this.startDateEdit.TabIndex = 4;
            this.startDateEdit.EditValueChanged += new System.EventHandler(this.startDateEdit_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Tarih Aralığı";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(8);
            this.panelControl1.Size = new System.Drawing.Size(984, 661);
            this.panelControl1.TabIndex = 8;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(8, 88);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.panelControl2.Size = new System.Drawing.Size(968, 565);
            this.panelControl2.TabIndex = 8;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.splitContainerControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 8);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(968, 557);
            this.panelControl3.TabIndex = 1;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.packetListGridControl);
            this.splitContainerControl1.Panel1.Controls.Add(this.barDockControlLeft);
            this.splitContainerControl1.Panel1.Controls.Add(this.barDockControlRight);
            this.splitContainerControl1.Panel1.Controls.Add(this.barDockControlBottom);
            this.splitContainerControl1.Panel1.Controls.Add(this.barDockControlTop);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.packetItemGridControl);
            this.splitContainerControl1.Panel2.Controls.Add(this.packetDetailGridControl);
            this.splitContainerControl1.Panel2.Controls.Add(this.barDockControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.barDockControl4);
            this.splitContainerControl1.Panel2.Controls.Add(this.barDockControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.barDockControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(964, 553);
            this.splitContainerControl1.SplitterPosition = 375;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // packetListGridControl
            // 
            this.packetListGridControl.DataSource = this.packetListBindingSource;
            this.packetListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.packetListGridControl.Location = new System.Drawing.Point(0, 24);
            this.packetListGridControl.MainView = this.packetListGridView;
            this.packetListGridControl.Name = "packetListGridControl";
            this.packetListGridControl.Size = new System.Drawing.Size(375, 504);
            this.packetListGridControl.TabIndex = 4;
            this.packetListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.packetListGridView});
            // 
            // packetListGridView
            // 
            this.packetListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPACKET_BARCODE,
            this.colPACKET_PROCESSDATE});
            this.packetListGridView.GridControl = this.packetListGridControl;
            this.packetListGridView.Name = "packetListGridView";
            this.packetListGridView.OptionsBehavior.Editable = false;
            this.packetListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.packetListGridView.OptionsView.ShowAutoFilterRow = true;
            this.packetListGridView.OptionsView.ShowGroupPanel = false;
            this.packetListGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.packetListGridView_FocusedRowChanged);
            this.packetListGridView.RowCountChanged += new System.EventHandler(this.packetListGridView_RowCountChanged);
            // 
            // colPACKET_BARCODE
            // 
            this.colPACKET_BARCODE.Caption = "Barkod";
            this.colPACKET_BARCODE.FieldName = "BARCODE";
            this.colPACKET_BARCODE.Name = "colPACKET_BARCODE";
            this.colPACKET_BARCODE.Visible = true;
            this.colPACKET_BARCODE.VisibleIndex = 0;
            // 
            // colPACKET_PROCESSDATE
            // 
            this.colPACKET_PROCESSDATE.Caption = "Oluşturma Tarihi";
            this.colPACKET_PROCESSDATE.FieldName = "PROCESSDATE";
            this.colPACKET_PROCESSDATE.Name = "colPACKET_PROCESSDATE";
            this.colPACKET_PROCESSDATE.Visible = true;
            this.colPACKET_PROCESSDATE.VisibleIndex = 1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 504);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(375, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 504);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 528);
            this.barDockControlBottom.Size = new System.Drawing.Size(375, 25);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(375, 24);
            // 
            // packetItemGridControl
            // 
            this.packetItemGridControl.DataSource = this.packetItemBindingSource;
            this.packetItemGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.packetItemGridControl.Location = new System.Drawing.Point(0, 24);
            this.packetItemGridControl.MainView = this.packetItemGridView;
            this.packetItemGridControl.Name = "packetItemGridControl";
            this.packetItemGridControl.Size = new System.Drawing.Size(584, 504);
            this.packetItemGridControl.TabIndex = 19;
            this.packetItemGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.packetItemGridView});
            this.packetItemGridControl.Visible = false;
            // 
            // packetItemGridView
            // 
            this.packetItemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colITEM_FICHENO,
            this.colITEM_CLIENTCODE,
            this.colITEM_CLIENTDEFINITION,
            this.colITEM_ITEMCODE,
            this.colITEM_ITEMNAME,
            this.colITEM_ITEMNAME2,
            this.colITEM_ITEMNAME3,
            this.colITEM_UNITCODE,
            this.colITEM_AMOUNT});
            this.packetItemGridView.GridControl = this.packetItemGridControl;
            this.packetItemGridView.Name = "packetItemGridView";
            this.packetItemGridView.OptionsBehavior.Editable = false;
            this.packetItemGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.packetItemGridView.OptionsView.ShowAutoFilterRow = true;
            this.packetItemGridView.OptionsView.ShowGroupPanel = false;
            this.packetItemGridView.RowCountChanged += new System.EventHandler(this.packetItemGridView_RowCountChanged);
            // 
            // colITEM_FICHENO
            // 
            this.colITEM_FICHENO.Caption = "Emir Numarası";
            this.colITEM_FICHENO.FieldName = "FICHENO";
            this.colITEM_FICHENO.Name = "colITEM_FICHENO";
            this.colITEM_FICHENO.Visible = true;
            this.colITEM_FICHENO.VisibleIndex = 0;
            // 
            // colITEM_CLIENTCODE
            // 
            this.colITEM_CLIENTCODE.Caption = "Cari Hesap Kodu";
            this.colITEM_CLIENTCODE.FieldName = "CLIENTCODE";
            this.colITEM_CLIENTCODE.Name = "colITEM_CLIENTCODE";
            this.colITEM_CLIENTCODE.Visible = true;
            this.colITEM_CLIENTCODE.VisibleIndex = 1;
            // 
            // colITEM_CLIENTDEFINITION
            // 
            this.colITEM_CLIENTDEFINITION.Caption = "Cari Hesap Unvanı";
            this.colITEM_CLIENTDEFINITION.FieldName = "CLIENTDEFINITION";
            this.colITEM_CLIENTDEFINITION.Name = "colITEM_CLIENTDEFINITION";
            this.colITEM_CLIENTDEFINITION.Visible = true;
            this.colITEM_CLIENTDEFINITION.VisibleIndex = 2;
            // 
            // colITEM_ITEMCODE
            // 
            this.colITEM_ITEMCODE.Caption = "Malzeme Kodu";
            this.colITEM_ITEMCODE.FieldName = "ITEMCODE";
            this.colITEM_ITEMCODE.Name = "colITEM_ITEMCODE";
            this.colITEM_ITEMCODE.Visible = true;
            this.colITEM_ITEMCODE.VisibleIndex = 3;
            // 
            // colITEM_ITEMNAME
            // 
            this.colITEM_ITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEM_ITEMNAME.FieldName = "ITEMNAME";
            this.colITEM_ITEMNAME.Name = "colITEM_ITEMNAME";
            this.colITEM_ITEMNAME.Visible = true;
            this.colITEM_ITEMNAME.VisibleIndex = 4;
            // 
            // colITEM_ITEMNAME2
            // 
            this.colITEM_ITEMNAME2.Caption = "Malzeme Açıklaması 2";
            this.colITEM_ITEMNAME2.FieldName = "ITEMNAME2";
            this.colITEM_ITEMNAME2.Name = "colITEM_ITEMNAME2";
            this.colITEM_ITEMNAME2.OptionsColumn.AllowEdit = false;
            // 
            // colITEM_ITEMNAME3
            // 
            this.colITEM_ITEMNAME3.Caption = "Malzeme Açıklaması 3";
            this.colITEM_ITEMNAME3.FieldName = "ITEMNAME3";
            this.colITEM_ITEMNAME3.Name = "colITEM_ITEMNAME3";
            this.colITEM_ITEMNAME3.OptionsColumn.AllowEdit = false;
            // 
            // colITEM_UNITCODE
            // 
            this.colITEM_UNITCODE.Caption = "Birim";
            this.colITEM_UNITCODE.FieldName = "UNITCODE";
            this.colITEM_UNITCODE.Name = "colITEM_UNITCODE";
            this.colITEM_UNITCODE.Visible = true;
            this.colITEM_UNITCODE.VisibleIndex = 5;
            // 
            // colITEM_AMOUNT
            // 
            this.colITEM_AMOUNT.Caption = "Miktar";
            this.colITEM_AMOUNT.FieldName = "AMOUNT";
            this.colITEM_AMOUNT.Name = "colITEM_AMOUNT";
            this.colITEM_AMOUNT.Visible = true;
            this.colITEM_AMOUNT.VisibleIndex = 6;
            // 
            // packetDetailGridControl
            // 
            this.packetDetailGridControl.DataSource = this.packetDetailBindingSource;
            this.packetDetailGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.packetDetailGridControl.Location = new System.Drawing.Point(0, 24);
            this.packetDetailGridControl.MainView = this.packetDetailGridView;
            this.packetDetailGridControl.Name = "packetDetailGridControl";
            this.packetDetailGridControl.Size = new System.Drawing.Size(584, 504);
            this.packetDetailGridControl.TabIndex = 14;
            this.packetDetailGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.packetDetailGridView});
            this.packetDetailGridControl.Visible = false;
            // 
            // packetDetailGridView
            // 
            this.packetDetailGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDETAIL_BARCODE,
            this.colDETAIL_PROCESSDATE,
            this.colDETAIL_LINECOUNT,
            this.colDETAIL_FICHENO,
            this.colDETAIL_CLIENTNAME});
            this.packetDetailGridView.GridControl = this.packetDetailGridControl;
            this.packetDetailGridView.Name = "packetDetailGridView";
            this.packetDetailGridView.OptionsBehavior.Editable = false;
            this.packetDetailGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.packetDetailGridView.OptionsView.ShowAutoFilterRow = true;
            this.packetDetailGridView.OptionsView.ShowGroupPanel = false;
            this.packetDetailGridView.RowCountChanged += new System.EventHandler(this.packetDetailGridView_RowCountChanged);
            // 
            // colDETAIL_BARCODE
            // 
            this.colDETAIL_BARCODE.Caption = "Barkod";
            this.colDETAIL_BARCODE.FieldName = "BARCODE";
            this.colDETAIL_BARCODE.Name = "colDETAIL_BARCODE";
            this.colDETAIL_BARCODE.Visible = true;
            this.colDETAIL_BARCODE.VisibleIndex = 0;
            // 
            // colDETAIL_PROCESSDATE
            // 
            this.colDETAIL_PROCESSDATE.Caption = "Oluşturma Tarihi";
            this.colDETAIL_PROCESSDATE.FieldName = "PROCESSDATE";
            this.colDETAIL_PROCESSDATE.Name = "colDETAIL_PROCESSDATE";
            this.colDETAIL_PROCESSDATE.Visible = true;
            this.colDETAIL_PROCESSDATE.VisibleIndex = 1;
            // 
            // colDETAIL_LINECOUNT
            // 
            this.colDETAIL_LINECOUNT.Caption = "Satır Sayısı";
            this.colDETAIL_LINECOUNT.FieldName = "LINECOUNT";
            this.colDETAIL_LINECOUNT.Name = "colDETAIL_LINECOUNT";
            this.colDETAIL_LINECOUNT.Visible = true;
            this.colDETAIL_LINECOUNT.VisibleIndex = 4;
            // 
            // colDETAIL_FICHENO
            // 
            this.colDETAIL_FICHENO.Caption = "Fiş Numarası";
            this.colDETAIL_FICHENO.FieldName = "FICHENO";
            this.colDETAIL_FICHENO.Name = "colDETAIL_FICHENO";
            this.colDETAIL_FICHENO.Visible = true;
            this.colDETAIL_FICHENO.VisibleIndex = 2;
            // 
            // colDETAIL_CLIENTNAME
            // 
            this.colDETAIL_CLIENTNAME.Caption = "Cari Hesap";
            this.colDETAIL_CLIENTNAME.FieldName = "CLIENTNAME";
            this.colDETAIL_CLIENTNAME.Name = "colDETAIL_CLIENTNAME";
            this.colDETAIL_CLIENTNAME.Visible = true;
            this.colDETAIL_CLIENTNAME.VisibleIndex = 3;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 504);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(584, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 504);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 528);
            this.barDockControl2.Size = new System.Drawing.Size(584, 25);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(584, 24);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.panelControl5);
            this.panelControl4.Controls.Add(this.orderInfoGroupControl);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(8, 8);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(968, 80);
            this.panelControl4.TabIndex = 9;
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.groupControl1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(299, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panelControl5.Size = new System.Drawing.Size(669, 80);
            this.panelControl5.TabIndex = 9;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelDesignsLookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(8, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(661, 80);
            this.groupControl1.TabIndex = 8;
            this.groupControl1.Text = "Etiket Bilgileri";
            // 
            // labelDesignsLookUpEdit
            // 
            this.labelDesignsLookUpEdit.Location = new System.Drawing.Point(95, 28);
            this.labelDesignsLookUpEdit.Name = "labelDesignsLookUpEdit";
            this.labelDesignsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.labelDesignsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Etiket Tasarım")});
            this.labelDesignsLookUpEdit.Properties.DataSource = this.labelDesignBindingSource;
            this.labelDesignsLookUpEdit.Properties.DisplayMember = "NAME";
            this.labelDesignsLookUpEdit.Properties.NullText = "Seçiniz..";
            this.labelDesignsLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.labelDesignsLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.labelDesignsLookUpEdit.TabIndex = 18;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 31);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Etiket Tasarım";
            // 
            // packetBarManager
            // 
            this.packetBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.packetTopBar,
            this.packetStatusBar});
            this.packetBarManager.DockControls.Add(this.barDockControlTop);
            this.packetBarManager.DockControls.Add(this.barDockControlBottom);
            this.packetBarManager.DockControls.Add(this.barDockControlLeft);
            this.packetBarManager.DockControls.Add(this.barDockControlRight);
            this.packetBarManager.Form = this.splitContainerControl1.Panel1;
            this.packetBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.newPacketBarButtonItem,
            this.deletePacketBarButtonItem,
            this.printPacketBarButtonItem,
            this.packetRowCountBarStaticItem,
            this.refreshPacketBarButtonItem,
            this.printAllPacketBarButtonItem});
            this.packetBarManager.MainMenu = this.packetTopBar;
            this.packetBarManager.MaxItemId = 6;
            this.packetBarManager.StatusBar = this.packetStatusBar;
            // 
            // packetTopBar
            // 
            this.packetTopBar.BarName = "Main menu";
            this.packetTopBar.DockCol = 0;
            this.packetTopBar.DockRow = 0;
            this.packetTopBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.packetTopBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newPacketBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.deletePacketBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPacketBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printAllPacketBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshPacketBarButtonItem)});
            this.packetTopBar.OptionsBar.AllowQuickCustomization = false;
            this.packetTopBar.OptionsBar.DrawBorder = false;
            this.packetTopBar.OptionsBar.DrawDragBorder = false;
            this.packetTopBar.OptionsBar.UseWholeRow = true;
            this.packetTopBar.Text = "Main menu";
            // 
            // newPacketBarButtonItem
            // 
            this.newPacketBarButtonItem.Caption = "Yeni";
            this.newPacketBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.newPacketBarButtonItem.Id = 0;
            this.newPacketBarButtonItem.Name = "newPacketBarButtonItem";
            this.newPacketBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.newPacketBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newPacketBarButtonItem_ItemClick);
            // 
            // deletePacketBarButtonItem
            // 
            this.deletePacketBarButtonItem.Caption = "Sil";
            this.deletePacketBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.deletePacketBarButtonItem.Id = 1;
            this.deletePacketBarButtonItem.Name = "deletePacketBarButtonItem";
            this.deletePacketBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.deletePacketBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deletePacketBarButtonItem_ItemClick);
            // 
            // printPacketBarButtonItem
            // 
            this.printPacketBarButtonItem.Caption = "Yazdır";
            this.printPacketBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer16x16;
            this.printPacketBarButtonItem.Id = 2;
            this.printPacketBarButtonItem.Name = "printPacketBarButtonItem";
            this.printPacketBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.printPacketBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPacketBarButtonItem_ItemClick);
            // 
            // printAllPacketBarButtonItem
            // 
            this.printAllPacketBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.printAllPacketBarButtonItem.Caption = "Tümünü Yazdır";
            this.printAllPacketBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer16x16;
            this.printAllPacketBarButtonItem.Id = 5;
            this.printAllPacketBarButtonItem.Name = "printAllPacketBarButtonItem";
            this.printAllPacketBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printAllPacketBarButtonItem_ItemClick);
            // 
            // refreshPacketBarButtonItem
            // 
            this.refreshPacketBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.refreshPacketBarButtonItem.Caption = "Yenile";
            this.refreshPacketBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh16x16;
            this.refreshPacketBarButtonItem.Id = 4;
            this.refreshPacketBarButtonItem.Name = "refreshPacketBarButtonItem";
            this.refreshPacketBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshPacketBarButtonItem_ItemClick);
            // 
            // packetStatusBar
            // 
            this.packetStatusBar.BarName = "Status bar";
            this.packetStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.packetStatusBar.DockCol = 0;
            this.packetStatusBar.DockRow = 0;
            this.packetStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.packetStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.packetRowCountBarStaticItem)});
            this.packetStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.packetStatusBar.OptionsBar.DrawDragBorder = false;
            this.packetStatusBar.OptionsBar.UseWholeRow = true;
            this.packetStatusBar.Text = "Status bar";
            // 
            // packetRowCountBarStaticItem
            // 
            this.packetRowCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.packetRowCountBarStaticItem.Id = 3;
            this.packetRowCountBarStaticItem.Name = "packetRowCountBarStaticItem";
            this.packetRowCountBarStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // packetDetailBarManager
            // 
            this.packetDetailBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.detailTopBar,
            this.bar3});
            this.packetDetailBarManager.DockControls.Add(this.barDockControl1);
            this.packetDetailBarManager.DockControls.Add(this.barDockControl2);
            this.packetDetailBarManager.DockControls.Add(this.barDockControl3);
            this.packetDetailBarManager.DockControls.Add(this.barDockControl4);
            this.packetDetailBarManager.Form = this.splitContainerControl1.Panel2;
            this.packetDetailBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.packetDetailBarStaticItem,
            this.packetDetailRowCountBarStaticItem,
            this.refreshPacketDetailBarButtonItem});
            this.packetDetailBarManager.MainMenu = this.detailTopBar;
            this.packetDetailBarManager.MaxItemId = 5;
            this.packetDetailBarManager.StatusBar = this.bar3;
            // 
            // detailTopBar
            // 
            this.detailTopBar.BarName = "Main menu";
            this.detailTopBar.DockCol = 0;
            this.detailTopBar.DockRow = 0;
            this.detailTopBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.detailTopBar.FloatSize = new System.Drawing.Size(0, 20);
            this.detailTopBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.packetDetailBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshPacketDetailBarButtonItem)});
            this.detailTopBar.OptionsBar.AllowQuickCustomization = false;
            this.detailTopBar.OptionsBar.DrawBorder = false;
            this.detailTopBar.OptionsBar.DrawDragBorder = false;
            this.detailTopBar.OptionsBar.UseWholeRow = true;
            this.detailTopBar.Text = "Main menu";
            // 
            // packetDetailBarStaticItem
            // 
            this.packetDetailBarStaticItem.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.packetDetailBarStaticItem.Caption = "<b>PAKET İÇERİĞİ</b>";
            this.packetDetailBarStaticItem.Id = 1;
            this.packetDetailBarStaticItem.Name = "packetDetailBarStaticItem";
            this.packetDetailBarStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // refreshPacketDetailBarButtonItem
            // 
            this.refreshPacketDetailBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.refreshPacketDetailBarButtonItem.Caption = "Yenile";
            this.refreshPacketDetailBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh16x16;
            this.refreshPacketDetailBarButtonItem.Id = 4;
            this.refreshPacketDetailBarButtonItem.Name = "refreshPacketDetailBarButtonItem";
            this.refreshPacketDetailBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshDetailBarButtonItem_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.packetDetailRowCountBarStaticItem)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // packetDetailRowCountBarStaticItem
            // 
            this.packetDetailRowCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.packetDetailRowCountBarStaticItem.Id = 2;
            this.packetDetailRowCountBarStaticItem.Name = "packetDetailRowCountBarStaticItem";
            this.packetDetailRowCountBarStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // SalesPackingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panelControl1);
            this.Name = "SalesPackingForm";
            this.ShowIcon = false;
            this.Text = "Satış Sonrası Paketleme";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SalesPackingForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.orderInfoGroupControl)).EndInit();
            this.orderInfoGroupControl.ResumeLayout(false);
            this.orderInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.packetTypesLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.packetListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetItemGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetItemGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetDetailGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetDetailGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetDetailBarManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
