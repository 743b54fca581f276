namespace Galdatix.Dralebex.Backoffice
{
    partial class RoleDefinitionDetailForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoleDefinitionDetailForm));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.detailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.authorizePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.authorizeXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.modulesXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.modulesSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.modulesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportsXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.reportsCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.reportsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.branchesXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.branchGridControl = new DevExpress.XtraGrid.GridControl();
            this.branchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.branchGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBRANCHNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRANCHISSOURCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRANCHISSOURCEDEFAULT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRANCHISDEST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRANCHISDESTDEFAULT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.whousesXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.whouseGridControl = new DevExpress.XtraGrid.GridControl();
            this.whouseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.whouseGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWHOUSENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWHOUSEISSOURCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWHOUSEISSOURCEDEFAULT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWHOUSEISDEST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWHOUSEISDESTDEFAULT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.authorizeBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.topBar = new DevExpress.XtraBars.Bar();
            this.modulesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.reportsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.branchesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whousesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.roleNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).BeginInit();
            this.detailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.authorizePanelControl)).BeginInit();
            this.authorizePanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.authorizeXtraTabControl)).BeginInit();
            this.authorizeXtraTabControl.SuspendLayout();
            this.modulesXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modulesSplitContainerControl)).BeginInit();
            this.modulesSplitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modulesBindingSource)).BeginInit();
            this.reportsXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportsCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportsBindingSource)).BeginInit();
            this.branchesXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridView)).BeginInit();
            this.whousesXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.whouseGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authorizeBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roleNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 3;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(540, 95);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("saveBarButtonItem.ImageOptions.LargeImage")));
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("exitBarButtonItem.ImageOptions.LargeImage")));
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.saveBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // detailPanelControl
            // 
            this.detailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailPanelControl.Controls.Add(this.authorizePanelControl);
            this.detailPanelControl.Controls.Add(this.groupControl1);
            this.detailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanelControl.Location = new System.Drawing.Point(0, 95);
            this.detailPanelControl.Name = "detailPanelControl";
            this.detailPanelControl.Size = new System.Drawing.Size(540, 373);
            this.detailPanelControl.TabIndex = 1;
            // 
            // authorizePanelControl
            // 
            this.authorizePanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.authorizePanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.authorizePanelControl.Controls.Add(this.authorizeXtraTabControl);
            this.authorizePanelControl.Controls.Add(this.barDockControlLeft);
            this.authorizePanelControl.Controls.Add(this.barDockControlRight);
            this.authorizePanelControl.Controls.Add(this.barDockControlBottom);
            this.authorizePanelControl.Controls.Add(this.barDockControlTop);
            this.authorizePanelControl.Location = new System.Drawing.Point(8, 72);
            this.authorizePanelControl.Name = "authorizePanelControl";
            this.authorizePanelControl.Size = new System.Drawing.Size(527, 295);
            this.authorizePanelControl.TabIndex = 6;
            // 
            // authorizeXtraTabControl
            // 
            this.authorizeXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.authorizeXtraTabControl.Location = new System.Drawing.Point(0, 20);
            this.authorizeXtraTabControl.Name = "authorizeXtraTabControl";
            this.authorizeXtraTabControl.SelectedTabPage = this.modulesXtraTabPage;
            this.authorizeXtraTabControl.Size = new System.Drawing.Size(527, 275);
            this.authorizeXtraTabControl.TabIndex = 0;
            this.authorizeXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.modulesXtraTabPage,
            this.reportsXtraTabPage,
            this.branchesXtraTabPage,
            this.whousesXtraTabPage});
            // 
            // modulesXtraTabPage
            // 
            this.modulesXtraTabPage.Controls.Add(this.modulesSplitContainerControl);
            this.modulesXtraTabPage.Name = "modulesXtraTabPage";
            this.modulesXtraTabPage.Size = new System.Drawing.Size(521, 247);
            this.modulesXtraTabPage.Text = "Modüller";
            // 
            // modulesSplitContainerControl
            // 
            this.modulesSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modulesSplitContainerControl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.modulesSplitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.modulesSplitContainerControl.Name = "modulesSplitContainerControl";
            this.modulesSplitContainerControl.Panel1.Text = "Panel1";
            this.modulesSplitContainerControl.Panel2.Text = "Panel2";
            this.modulesSplitContainerControl.Size = new System.Drawing.Size(521, 247);
            this.modulesSplitContainerControl.SplitterPosition = 351;
            this.modulesSplitContainerControl.TabIndex = 0;
            // 
            // reportsXtraTabPage
            // 
            this.reportsXtraTabPage.Controls.Add(this.reportsCheckedListBoxControl);
            this.reportsXtraTabPage.Name = "reportsXtraTabPage";
            this.reportsXtraTabPage.Size = new System.Drawing.Size(521, 247);
            this.reportsXtraTabPage.Text = "Raporlar";
            // 
            // reportsCheckedListBoxControl
            // 
            this.reportsCheckedListBoxControl.DataSource = this.reportsBindingSource;
            this.reportsCheckedListBoxControl.DisplayMember = "NAME";
            this.reportsCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportsCheckedListBoxControl.Location = new System.Drawing.Point(0, 0);
            this.reportsCheckedListBoxControl.Name = "reportsCheckedListBoxControl";
            this.reportsCheckedListBoxControl.Size = new System.Drawing.Size(521, 247);
            this.reportsCheckedListBoxControl.TabIndex = 0;
            this.reportsCheckedListBoxControl.ValueMember = "ROLE_REPORT";
            // 
            // branchesXtraTabPage
            // 
            this.branchesXtraTabPage.Controls.Add(this.branchGridControl);
            this.branchesXtraTabPage.Name = "branchesXtraTabPage";
            this.branchesXtraTabPage.Size = new System.Drawing.Size(521, 267);
            this.branchesXtraTabPage.Text = "İşyerleri";
            // 
            // branchGridControl
            // 
            this.branchGridControl.DataSource = this.branchBindingSource;
            this.branchGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.branchGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.branchGridControl.Location = new System.Drawing.Point(0, 0);
            this.branchGridControl.MainView = this.branchGridView;
            this.branchGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.branchGridControl.Name = "branchGridControl";
            this.branchGridControl.Size = new System.Drawing.Size(521, 267);
            this.branchGridControl.TabIndex = 7;
            this.branchGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.branchGridView});
            // 
            // branchBindingSource
            // 
            this.branchBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_BRANCH_VIEW);
            // 
            // branchGridView
            // 
            this.branchGridView.ActiveFilterEnabled = false;
            this.branchGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBRANCHNAME,
            this.colBRANCHISSOURCE,
            this.colBRANCHISSOURCEDEFAULT,
            this.colBRANCHISDEST,
            this.colBRANCHISDESTDEFAULT});
            this.branchGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.branchGridView.GridControl = this.branchGridControl;
            this.branchGridView.Name = "branchGridView";
            this.branchGridView.OptionsCustomization.AllowColumnMoving = false;
            this.branchGridView.OptionsCustomization.AllowFilter = false;
            this.branchGridView.OptionsCustomization.AllowSort = false;
            this.branchGridView.OptionsMenu.EnableColumnMenu = false;
            this.branchGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.branchGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.branchGridView.OptionsView.ShowAutoFilterRow = true;
            this.branchGridView.OptionsView.ShowGroupPanel = false;
            this.branchGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.branchGridView.OptionsView.ShowIndicator = false;
            this.branchGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.branchGridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.branchGridView_CellValueChanging);
            // 
            // colBRANCHNAME
            // 
            this.colBRANCHNAME.Caption = "İşyeri";
            this.colBRANCHNAME.FieldName = "NAME";
            this.colBRANCHNAME.Name = "colBRANCHNAME";
            this.colBRANCHNAME.OptionsColumn.AllowEdit = false;
            this.colBRANCHNAME.Visible = true;
            this.colBRANCHNAME.VisibleIndex = 0;
            this.colBRANCHNAME.Width = 237;
            // 
            // colBRANCHISSOURCE
            // 
            this.colBRANCHISSOURCE.AppearanceHeader.Options.UseTextOptions = true;
            this.colBRANCHISSOURCE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBRANCHISSOURCE.Caption = "Kaynak";
            this.colBRANCHISSOURCE.FieldName = "ISSOURCE";
            this.colBRANCHISSOURCE.Name = "colBRANCHISSOURCE";
            this.colBRANCHISSOURCE.Visible = true;
            this.colBRANCHISSOURCE.VisibleIndex = 1;
            this.colBRANCHISSOURCE.Width = 70;
            // 
            // colBRANCHISSOURCEDEFAULT
            // 
            this.colBRANCHISSOURCEDEFAULT.AppearanceHeader.Options.UseTextOptions = true;
            this.colBRANCHISSOURCEDEFAULT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBRANCHISSOURCEDEFAULT.Caption = "Varsayılan";
            this.colBRANCHISSOURCEDEFAULT.FieldName = "ISSOURCEDEFAULT";
            this.colBRANCHISSOURCEDEFAULT.Name = "colBRANCHISSOURCEDEFAULT";
            this.colBRANCHISSOURCEDEFAULT.Visible = true;
            this.colBRANCHISSOURCEDEFAULT.VisibleIndex = 2;
            this.colBRANCHISSOURCEDEFAULT.Width = 70;
            // 
            // colBRANCHISDEST
            // 
            this.colBRANCHISDEST.AppearanceHeader.Options.UseTextOptions = true;
            this.colBRANCHISDEST.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBRANCHISDEST.Caption = "Hedef";
            this.colBRANCHISDEST.FieldName = "ISDEST";
            this.colBRANCHISDEST.Name = "colBRANCHISDEST";
            this.colBRANCHISDEST.Visible = true;
            this.colBRANCHISDEST.VisibleIndex = 3;
            this.colBRANCHISDEST.Width = 70;
            // 
            // colBRANCHISDESTDEFAULT
            // 
            this.colBRANCHISDESTDEFAULT.AppearanceHeader.Options.UseTextOptions = true;
            this.colBRANCHISDESTDEFAULT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBRANCHISDESTDEFAULT.Caption = "Varsayılan";
            this.colBRANCHISDESTDEFAULT.FieldName = "ISDESTDEFAULT";
            this.colBRANCHISDESTDEFAULT.Name = "colBRANCHISDESTDEFAULT";
            this.colBRANCHISDESTDEFAULT.Visible = true;
            this.colBRANCHISDESTDEFAULT.VisibleIndex = 4;
            this.colBRANCHISDESTDEFAULT.Width = 70;
            // 
            // whousesXtraTabPage
            // 
            this.whousesXtraTabPage.Controls.Add(this.whouseGridControl);
            this.whousesXtraTabPage.Name = "whousesXtraTabPage";
            this.whousesXtraTabPage.Size = new System.Drawing.Size(521, 267);
            this.whousesXtraTabPage.Text = "Ambarlar";
            // 
            // whouseGridControl
            // 
            this.whouseGridControl.DataSource = this.whouseBindingSource;
            this.whouseGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.whouseGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.whouseGridControl.Location = new System.Drawing.Point(0, 0);
            this.whouseGridControl.MainView = this.whouseGridView;
            this.whouseGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.whouseGridControl.Name = "whouseGridControl";
            this.whouseGridControl.Size = new System.Drawing.Size(521, 267);
            this.whouseGridControl.TabIndex = 6;
            this.whouseGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.whouseGridView});
            // 
            // whouseBindingSource
            // 
            this.whouseBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_WHOUSE_VIEW);
            // 
            // whouseGridView
            // 
            this.whouseGridView.ActiveFilterEnabled = false;
            this.whouseGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWHOUSENAME,
            this.colWHOUSEISSOURCE,
            this.colWHOUSEISSOURCEDEFAULT,
            this.colWHOUSEISDEST,
            this.colWHOUSEISDESTDEFAULT});
            this.whouseGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.whouseGridView.GridControl = this.whouseGridControl;
            this.whouseGridView.Name = "whouseGridView";
            this.whouseGridView.OptionsCustomization.AllowColumnMoving = false;
            this.whouseGridView.OptionsCustomization.AllowFilter = false;
            this.whouseGridView.OptionsCustomization.AllowSort = false;
            this.whouseGridView.OptionsMenu.EnableColumnMenu = false;
            this.whouseGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.whouseGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.whouseGridView.OptionsView.ShowAutoFilterRow = true;
            this.whouseGridView.OptionsView.ShowGroupPanel = false;
            this.whouseGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.whouseGridView.OptionsView.ShowIndicator = false;
            this.whouseGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.whouseGridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.whouseGridView_CellValueChanging);
            // 
            // colWHOUSENAME
            // 
            this.colWHOUSENAME.Caption = "Ambar";
            this.colWHOUSENAME.FieldName = "NAME";
            this.colWHOUSENAME.Name = "colWHOUSENAME";
            this.colWHOUSENAME.OptionsColumn.AllowEdit = false;
            this.colWHOUSENAME.Visible = true;
            this.colWHOUSENAME.VisibleIndex = 0;
            this.colWHOUSENAME.Width = 237;
            // 
            // colWHOUSEISSOURCE
            // 
            this.colWHOUSEISSOURCE.AppearanceHeader.Options.UseTextOptions = true;
            this.colWHOUSEISSOURCE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWHOUSEISSOURCE.Caption = "Kaynak";
            this.colWHOUSEISSOURCE.FieldName = "ISSOURCE";
            this.colWHOUSEISSOURCE.Name = "colWHOUSEISSOURCE";
            this.colWHOUSEISSOURCE.Visible = true;
            this.colWHOUSEISSOURCE.VisibleIndex = 1;
            this.colWHOUSEISSOURCE.Width = 70;
            // 
            // colWHOUSEISSOURCEDEFAULT
            // 
            this.colWHOUSEISSOURCEDEFAULT.AppearanceHeader.Options.UseTextOptions = true;
            this.colWHOUSEISSOURCEDEFAULT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWHOUSEISSOURCEDEFAULT.Caption = "Varsayılan";
            this.colWHOUSEISSOURCEDEFAULT.FieldName = "ISSOURCEDEFAULT";
            this.colWHOUSEISSOURCEDEFAULT.Name = "colWHOUSEISSOURCEDEFAULT";
            this.colWHOUSEISSOURCEDEFAULT.Visible = true;
            this.colWHOUSEISSOURCEDEFAULT.VisibleIndex = 2;
            this.colWHOUSEISSOURCEDEFAULT.Width = 70;
            // 
            // colWHOUSEISDEST
            // 
            this.colWHOUSEISDEST.AppearanceHeader.Options.UseTextOptions = true;
            this.colWHOUSEISDEST.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWHOUSEISDEST.Caption = "Hedef";
            this.colWHOUSEISDEST.FieldName = "ISDEST";
            this.colWHOUSEISDEST.Name = "colWHOUSEISDEST";
            this.colWHOUSEISDEST.Visible = true;
            this.colWHOUSEISDEST.VisibleIndex = 3;
            this.colWHOUSEISDEST.Width = 70;
            // 
            // colWHOUSEISDESTDEFAULT
            // 
            this.colWHOUSEISDESTDEFAULT.AppearanceHeader.Options.UseTextOptions = true;
            this.colWHOUSEISDESTDEFAULT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWHOUSEISDESTDEFAULT.Caption = "Varsayılan";
            this.colWHOUSEISDESTDEFAULT.FieldName = "ISDESTDEFAULT";
            this.colWHOUSEISDESTDEFAULT.Name = "colWHOUSEISDESTDEFAULT";
            this.colWHOUSEISDESTDEFAULT.Visible = true;
            this.colWHOUSEISDESTDEFAULT.VisibleIndex = 4;
            this.colWHOUSEISDESTDEFAULT.Width = 70;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
            this.barDockControlLeft.Manager = this.authorizeBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 275);
            // 
            // authorizeBarManager
            // 
            this.authorizeBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.topBar});
            this.authorizeBarManager.DockControls.Add(this.barDockControlTop);
            this.authorizeBarManager.DockControls.Add(this.barDockControlBottom);
            this.authorizeBarManager.DockControls.Add(this.barDockControlLeft);
            this.authorizeBarManager.DockControls.Add(this.barDockControlRight);
            this.authorizeBarManager.Form = this.authorizePanelControl;
            this.authorizeBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.modulesBarButtonItem,
            this.reportsBarButtonItem,
            this.branchesBarButtonItem,
            this.whousesBarButtonItem});
            this.authorizeBarManager.MainMenu = this.topBar;
            this.authorizeBarManager.MaxItemId = 4;
            // 
            // topBar
            // 
            this.topBar.BarName = "Main menu";
            this.topBar.DockCol = 0;
            this.topBar.DockRow = 0;
            this.topBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.topBar.FloatLocation = new System.Drawing.Point(756, 296);
            this.topBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.modulesBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.reportsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.branchesBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whousesBarButtonItem)});
            this.topBar.OptionsBar.AllowQuickCustomization = false;
            this.topBar.OptionsBar.DrawBorder = false;
            this.topBar.OptionsBar.DrawDragBorder = false;
            this.topBar.OptionsBar.UseWholeRow = true;
            this.topBar.Text = "Main menu";
            // 
            // modulesBarButtonItem
            // 
            this.modulesBarButtonItem.Caption = "MODÜLLER";
            this.modulesBarButtonItem.Id = 0;
            this.modulesBarButtonItem.Name = "modulesBarButtonItem";
            this.modulesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modulesBarButtonItem_ItemClick);
            // 
            // reportsBarButtonItem
            // 
            this.reportsBarButtonItem.Caption = "RAPORLAR";
            this.reportsBarButtonItem.Id = 1;
            this.reportsBarButtonItem.Name = "reportsBarButtonItem";
            this.reportsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reportsBarButtonItem_ItemClick);
            // 
            // branchesBarButtonItem
            // 
            this.branchesBarButtonItem.Caption = "İŞYERLERİ";
            this.branchesBarButtonItem.Id = 2;
            this.branchesBarButtonItem.Name = "branchesBarButtonItem";
            this.branchesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.branchesBarButtonItem_ItemClick);
            // 
            // whousesBarButtonItem
            // 
            this.whousesBarButtonItem.Caption = "AMBARLAR";
            this.whousesBarButtonItem.Id = 3;
            this.whousesBarButtonItem.Name = "whousesBarButtonItem";
            this.whousesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whousesBarButtonItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.authorizeBarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(527, 20);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 295);
            this.barDockControlBottom.Manager = this.authorizeBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(527, 0);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(527, 20);
            this.barDockControlRight.Manager = this.authorizeBarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 275);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.roleNameTextEdit);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(524, 58);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Rol Bilgileri";
            // 
            // roleNameTextEdit
            // 
            this.roleNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "NAME", true));
            this.roleNameTextEdit.Location = new System.Drawing.Point(110, 28);
            this.roleNameTextEdit.MenuManager = this.ribbonControl1;
            this.roleNameTextEdit.Name = "roleNameTextEdit";
            this.roleNameTextEdit.Properties.MaxLength = 50;
            this.roleNameTextEdit.Size = new System.Drawing.Size(300, 20);
            this.roleNameTextEdit.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Rol Adı";
            // 
            // RoleDefinitionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 468);
            this.Controls.Add(this.detailPanelControl);
            this.Controls.Add(this.ribbonControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(550, 500);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(550, 500);
            this.Name = "RoleDefinitionDetailForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rol";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RoleDefinitionDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).EndInit();
            this.detailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.authorizePanelControl)).EndInit();
            this.authorizePanelControl.ResumeLayout(false);
            this.authorizePanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.authorizeXtraTabControl)).EndInit();
            this.authorizeXtraTabControl.ResumeLayout(false);
            this.modulesXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.modulesSplitContainerControl)).EndInit();
            this.modulesSplitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.modulesBindingSource)).EndInit();
            this.reportsXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportsCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportsBindingSource)).EndInit();
            this.branchesXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.branchGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridView)).EndInit();
            this.whousesXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.whouseGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authorizeBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roleNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl detailPanelControl;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit roleNameTextEdit;
        private DevExpress.XtraEditors.CheckedListBoxControl reportsCheckedListBoxControl;
        private System.Windows.Forms.BindingSource modulesBindingSource;
        private System.Windows.Forms.BindingSource reportsBindingSource;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private DevExpress.XtraEditors.CheckedListBoxControl branchCheckedListBoxControl1;
        private System.Windows.Forms.BindingSource branchBindingSource;
        private System.Windows.Forms.BindingSource whouseBindingSource;
        private DevExpress.XtraGrid.GridControl whouseGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView whouseGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colWHOUSENAME;
        private DevExpress.XtraGrid.Columns.GridColumn colWHOUSEISSOURCE;
        private DevExpress.XtraGrid.Columns.GridColumn colWHOUSEISDEST;
        private DevExpress.XtraGrid.GridControl branchGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView branchGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colBRANCHNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colBRANCHISSOURCE;
        private DevExpress.XtraGrid.Columns.GridColumn colBRANCHISDEST;
        private DevExpress.XtraGrid.Columns.GridColumn colBRANCHISSOURCEDEFAULT;
        private DevExpress.XtraGrid.Columns.GridColumn colWHOUSEISSOURCEDEFAULT;
        private DevExpress.XtraGrid.Columns.GridColumn colBRANCHISDESTDEFAULT;
        private DevExpress.XtraGrid.Columns.GridColumn colWHOUSEISDESTDEFAULT;
        private DevExpress.XtraEditors.PanelControl authorizePanelControl;
        private DevExpress.XtraTab.XtraTabControl authorizeXtraTabControl;
        private DevExpress.XtraTab.XtraTabPage modulesXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage reportsXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage branchesXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage whousesXtraTabPage;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager authorizeBarManager;
        private DevExpress.XtraBars.Bar topBar;
        private DevExpress.XtraBars.BarButtonItem modulesBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem reportsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem branchesBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem whousesBarButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl modulesSplitContainerControl;
    }
}
