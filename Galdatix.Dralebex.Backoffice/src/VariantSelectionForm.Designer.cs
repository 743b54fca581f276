namespace Galdatix.Dralebex.Backoffice
{
    partial class VariantSelectionForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.variantListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.variantListGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.variantListGridControl = new DevExpress.XtraGrid.GridControl();
            this.variantListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.searchTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.variantcharListGridControl = new DevExpress.XtraGrid.GridControl();
            this.variantcharListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.variantcharListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCHARNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCHARVALUECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCHARVALUENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.propertyValueComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelPropertiesGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.tareButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.printItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.specodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.UnitWeightAlert = new DevExpress.XtraEditors.LabelControl();
            this.acceptUnitWeightButton = new DevExpress.XtraEditors.SimpleButton();
            this.unitWeightCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.unitWeightLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.unitListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.unitWeightlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.clientNotNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.expirationDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.areaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.weightTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.volumeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.widhtTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.heightTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.lengthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelInfosPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelInfosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.multiUnitsPanelControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelDesignLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelDesignBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.LabelCountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mainUnitLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mainUnitAmountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.unitLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.amountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.erpBarcodeInfosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.nameLogoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.erpBarcodeIncreaseAutomaticallyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.erpBarcodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.variantNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.variantCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.itemNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.itemCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ficheNoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.itemLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.unitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.variantListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.variantListBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.acceptSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.tareBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.variantListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.variantListGroupControl)).BeginInit();
            this.variantListGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.variantListGridControl)).BeginInit();
            this.variantListGridControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.variantListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.variantcharListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.variantcharListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.variantcharListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyValueComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelPropertiesGroupControl)).BeginInit();
            this.labelPropertiesGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tareButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitWeightLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNotNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirationDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirationDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.areaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widhtTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelInfosPanelControl)).BeginInit();
            this.labelInfosPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelInfosGroupControl)).BeginInit();
            this.labelInfosGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainUnitAmountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpBarcodeInfosGroupControl)).BeginInit();
            this.erpBarcodeInfosGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nameLogoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpBarcodeIncreaseAutomaticallyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpBarcodeButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.variantListBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tareBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.splitContainerControl2.Panel1.Controls.Add(this.splitContainerControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl2.Panel2.MinSize = 260;
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(990, 690);
            this.splitContainerControl2.SplitterPosition = 559;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.variantListGroupControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(559, 686);
            this.splitContainerControl1.SplitterPosition = 390;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // variantListGroupControl
            // 
            this.variantListGroupControl.Controls.Add(this.variantListGridControl);
            this.variantListGroupControl.Controls.Add(this.groupControl1);
            this.variantListGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.variantListGroupControl.Location = new System.Drawing.Point(0, 0);
            this.variantListGroupControl.Name = "variantListGroupControl";
            this.variantListGroupControl.Size = new System.Drawing.Size(559, 390);
            this.variantListGroupControl.TabIndex = 0;
            this.variantListGroupControl.Text = "Varyant Bilgileri";
            // 
            // variantListGridControl
            // 
            this.variantListGridControl.DataSource = this.variantListBindingSource;
            this.variantListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.variantListGridControl.Location = new System.Drawing.Point(2, 43);
            this.variantListGridControl.MainView = this.variantListGridView;
            this.variantListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.variantListGridControl.Name = "variantListGridControl";
            this.variantListGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1});
            this.variantListGridControl.Size = new System.Drawing.Size(555, 345);
            this.variantListGridControl.TabIndex = 0;
            this.variantListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.variantListGridView});
            // 
            // variantListGridView
            // 
            this.variantListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.variantListGridView.GridControl = this.variantListGridControl;
            this.variantListGridView.Name = "variantListGridView";
            this.variantListGridView.OptionsBehavior.Editable = false;
            this.variantListGridView.OptionsBehavior.ReadOnly = true;
            this.variantListGridView.OptionsDetail.EnableMasterViewMode = false;
            this.variantListGridView.OptionsDetail.ShowDetailTabs = false;
            this.variantListGridView.OptionsMenu.EnableColumnMenu = false;
            this.variantListGridView.OptionsMenu.EnableFooterMenu = false;
            this.variantListGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.variantListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.variantListGridView.OptionsView.ShowAutoFilterRow = true;
            this.variantListGridView.OptionsView.ShowGroupPanel = false;
            this.variantListGridView.OptionsView.ShowIndicator = false;
            this.variantListGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.variantListGridView_FocusedRowChanged);
            this.variantListGridView.RowCountChanged += new System.EventHandler(this.variantListGridView_RowCountChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kodu";
            this.gridColumn1.FieldName = "CODE";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Adı";
            this.gridColumn2.FieldName = "NAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = "0";
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.searchTextEdit);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(2, 20);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(555, 23);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "Etiket Tasarım Bilgileri";
            // 
            // searchTextEdit
            // 
            this.searchTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchTextEdit.Location = new System.Drawing.Point(0, 0);
            this.searchTextEdit.Name = "searchTextEdit";
            this.searchTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.searchTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.searchTextEdit.Properties.Appearance.Options.UseFont = true;
            this.searchTextEdit.Properties.NullText = "Özelliklere Göre Ara (Ör: 3210 6000 A04)";
            this.searchTextEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.searchTextEdit.Size = new System.Drawing.Size(555, 22);
            this.searchTextEdit.TabIndex = 0;
            this.searchTextEdit.EditValueChanged += new System.EventHandler(this.searchTextEdit_EditValueChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.variantcharListGridControl);
            this.groupControl3.Controls.Add(this.propertyValueComboBoxEdit);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(559, 291);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "Özellikler";
            // 
            // variantcharListGridControl
            // 
            this.variantcharListGridControl.DataSource = this.variantcharListBindingSource;
            this.variantcharListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.variantcharListGridControl.Location = new System.Drawing.Point(2, 20);
            this.variantcharListGridControl.MainView = this.variantcharListGridView;
            this.variantcharListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.variantcharListGridControl.Name = "variantcharListGridControl";
            this.variantcharListGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemTextEdit2});
            this.variantcharListGridControl.Size = new System.Drawing.Size(555, 269);
            this.variantcharListGridControl.TabIndex = 0;
            this.variantcharListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.variantcharListGridView});
            // 
            // variantcharListGridView
            // 
            this.variantcharListGridView.Appearance.Empty.BackColor = System.Drawing.Color.Transparent;
            this.variantcharListGridView.Appearance.Empty.Options.UseBackColor = true;
            this.variantcharListGridView.Appearance.HorzLine.BackColor = System.Drawing.Color.Transparent;
            this.variantcharListGridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.variantcharListGridView.Appearance.Row.BackColor = System.Drawing.Color.Transparent;
            this.variantcharListGridView.Appearance.Row.Options.UseBackColor = true;
            this.variantcharListGridView.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
            this.variantcharListGridView.Appearance.VertLine.Options.UseBackColor = true;
            this.variantcharListGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.variantcharListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCHARNAME,
            this.colCHARVALUECODE,
            this.colCHARVALUENAME});
            this.variantcharListGridView.GridControl = this.variantcharListGridControl;
            this.variantcharListGridView.Name = "variantcharListGridView";
            this.variantcharListGridView.OptionsBehavior.Editable = false;
            this.variantcharListGridView.OptionsBehavior.ReadOnly = true;
            this.variantcharListGridView.OptionsMenu.EnableColumnMenu = false;
            this.variantcharListGridView.OptionsMenu.EnableFooterMenu = false;
            this.variantcharListGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.variantcharListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.variantcharListGridView.OptionsView.ShowColumnHeaders = false;
            this.variantcharListGridView.OptionsView.ShowGroupPanel = false;
            this.variantcharListGridView.OptionsView.ShowIndicator = false;
            // 
            // colCHARNAME
            // 
            this.colCHARNAME.FieldName = "NAME";
            this.colCHARNAME.Name = "colCHARNAME";
            this.colCHARNAME.OptionsColumn.AllowEdit = false;
            this.colCHARNAME.Visible = true;
            this.colCHARNAME.VisibleIndex = 0;
            // 
            // colCHARVALUECODE
            // 
            this.colCHARVALUECODE.FieldName = "VALUECODE";
            this.colCHARVALUECODE.Name = "colCHARVALUECODE";
            this.colCHARVALUECODE.OptionsColumn.AllowEdit = false;
            // 
            // colCHARVALUENAME
            // 
            this.colCHARVALUENAME.FieldName = "VALUENAME";
            this.colCHARVALUENAME.Name = "colCHARVALUENAME";
            this.colCHARVALUENAME.OptionsColumn.AllowEdit = false;
            this.colCHARVALUENAME.Visible = true;
            this.colCHARVALUENAME.VisibleIndex = 1;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.NullText = "0";
            // 
            // propertyValueComboBoxEdit
            // 
            this.propertyValueComboBoxEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.propertyValueComboBoxEdit.EditValue = "Açıklama Göster";
            this.propertyValueComboBoxEdit.Location = new System.Drawing.Point(458, 2);
            this.propertyValueComboBoxEdit.Name = "propertyValueComboBoxEdit";
            this.propertyValueComboBoxEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.propertyValueComboBoxEdit.Properties.Appearance.Options.UseBackColor = true;
            this.propertyValueComboBoxEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyValueComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.propertyValueComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Kod Göster",
            "Açıklama Göster"});
            this.propertyValueComboBoxEdit.Properties.NullText = "Seçiniz..";
            this.propertyValueComboBoxEdit.Properties.PopupSizeable = true;
            this.propertyValueComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.propertyValueComboBoxEdit.Size = new System.Drawing.Size(100, 18);
            this.propertyValueComboBoxEdit.TabIndex = 1;
            this.propertyValueComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.propertyValueComboBoxEdit_SelectedIndexChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelPropertiesGroupControl);
            this.panelControl1.Controls.Add(this.labelInfosPanelControl);
            this.panelControl1.Controls.Add(this.erpBarcodeInfosGroupControl);
            this.panelControl1.Controls.Add(this.groupControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(418, 686);
            this.panelControl1.TabIndex = 9;
            // 
            // labelPropertiesGroupControl
            // 
            this.labelPropertiesGroupControl.Controls.Add(this.tareButtonEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl23);
            this.labelPropertiesGroupControl.Controls.Add(this.nameTextEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl22);
            this.labelPropertiesGroupControl.Controls.Add(this.specodeTextEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl21);
            this.labelPropertiesGroupControl.Controls.Add(this.UnitWeightAlert);
            this.labelPropertiesGroupControl.Controls.Add(this.acceptUnitWeightButton);
            this.labelPropertiesGroupControl.Controls.Add(this.unitWeightCodeLabelControl);
            this.labelPropertiesGroupControl.Controls.Add(this.unitWeightLookUpEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.unitWeightlabelControl);
            this.labelPropertiesGroupControl.Controls.Add(this.clientNotNoTextEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl9);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl14);
            this.labelPropertiesGroupControl.Controls.Add(this.expirationDateEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.areaTextEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.weightTextEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.volumeTextEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl16);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl17);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl18);
            this.labelPropertiesGroupControl.Controls.Add(this.widhtTextEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.heightTextEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.lengthTextEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl15);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl19);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl20);
            this.labelPropertiesGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPropertiesGroupControl.Location = new System.Drawing.Point(0, 406);
            this.labelPropertiesGroupControl.Name = "labelPropertiesGroupControl";
            this.labelPropertiesGroupControl.Size = new System.Drawing.Size(418, 280);
            this.labelPropertiesGroupControl.TabIndex = 3;
            this.labelPropertiesGroupControl.Text = "Etiket Özellikleri";
            // 
            // tareButtonEdit
            // 
            this.tareButtonEdit.Location = new System.Drawing.Point(310, 100);
            this.tareButtonEdit.Name = "tareButtonEdit";
            this.tareButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.tareButtonEdit.Properties.MaxLength = 100;
            this.tareButtonEdit.Size = new System.Drawing.Size(100, 20);
            this.tareButtonEdit.TabIndex = 26;
            this.tareButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tareButtonEdit_ButtonClick);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(8, 151);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(41, 13);
            this.labelControl23.TabIndex = 20;
            this.labelControl23.Text = "Açıklama";
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printItemBindingSource, "NAME", true));
            this.nameTextEdit.Location = new System.Drawing.Point(110, 148);
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Properties.MaxLength = 100;
            this.nameTextEdit.Size = new System.Drawing.Size(300, 20);
            this.nameTextEdit.TabIndex = 21;
            // 
            // printItemBindingSource
            // 
            this.printItemBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PRINT_LABEL_INFO);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(216, 103);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(23, 13);
            this.labelControl22.TabIndex = 14;
            this.labelControl22.Text = "Dara";
            // 
            // specodeTextEdit
            // 
            this.specodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printItemBindingSource, "BARCODESPECODE", true));
            this.specodeTextEdit.Location = new System.Drawing.Point(310, 124);
            this.specodeTextEdit.Name = "specodeTextEdit";
            this.specodeTextEdit.Properties.MaxLength = 50;
            this.specodeTextEdit.Size = new System.Drawing.Size(100, 20);
            this.specodeTextEdit.TabIndex = 19;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(216, 127);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(84, 13);
            this.labelControl21.TabIndex = 18;
            this.labelControl21.Text = "Barkod Özel Kodu";
            // 
            // UnitWeightAlert
            // 
            this.UnitWeightAlert.Appearance.ForeColor = System.Drawing.Color.Red;
            this.UnitWeightAlert.Appearance.Options.UseForeColor = true;
            this.UnitWeightAlert.Location = new System.Drawing.Point(8, 198);
            this.UnitWeightAlert.Name = "UnitWeightAlert";
            this.UnitWeightAlert.Size = new System.Drawing.Size(242, 13);
            this.UnitWeightAlert.TabIndex = 25;
            this.UnitWeightAlert.Text = "Kantardan veri okumak için ağırlık birimi seçmelisiniz";
            // 
            // acceptUnitWeightButton
            // 
            this.acceptUnitWeightButton.Location = new System.Drawing.Point(279, 171);
            this.acceptUnitWeightButton.Name = "acceptUnitWeightButton";
            this.acceptUnitWeightButton.Size = new System.Drawing.Size(75, 23);
            this.acceptUnitWeightButton.TabIndex = 24;
            this.acceptUnitWeightButton.Text = "Onayla";
            this.acceptUnitWeightButton.Click += new System.EventHandler(this.acceptUnitWeightButton_Click);
            // 
            // unitWeightCodeLabelControl
            // 
            this.unitWeightCodeLabelControl.Location = new System.Drawing.Point(110, 175);
            this.unitWeightCodeLabelControl.Name = "unitWeightCodeLabelControl";
            this.unitWeightCodeLabelControl.Size = new System.Drawing.Size(86, 13);
            this.unitWeightCodeLabelControl.TabIndex = 23;
            this.unitWeightCodeLabelControl.Text = "[UnitWeightCode]";
            this.unitWeightCodeLabelControl.Click += new System.EventHandler(this.unitWeightCodeLabelControl_Click_1);
            // 
            // unitWeightLookUpEdit
            // 
            this.unitWeightLookUpEdit.Location = new System.Drawing.Point(110, 172);
            this.unitWeightLookUpEdit.Name = "unitWeightLookUpEdit";
            this.unitWeightLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitWeightLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Birimler")});
            this.unitWeightLookUpEdit.Properties.DataSource = this.unitListBindingSource;
            this.unitWeightLookUpEdit.Properties.DisplayMember = "CODE";
            this.unitWeightLookUpEdit.Properties.NullText = "Seçiniz..";
            this.unitWeightLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.unitWeightLookUpEdit.Size = new System.Drawing.Size(154, 20);
            this.unitWeightLookUpEdit.TabIndex = 23;
            // 
            // unitWeightlabelControl
            // 
            this.unitWeightlabelControl.Location = new System.Drawing.Point(8, 175);
            this.unitWeightlabelControl.Name = "unitWeightlabelControl";
            this.unitWeightlabelControl.Size = new System.Drawing.Size(53, 13);
            this.unitWeightlabelControl.TabIndex = 22;
            this.unitWeightlabelControl.Text = "Ağırlık Birim";
            // 
            // clientNotNoTextEdit
            // 
            this.clientNotNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printItemBindingSource, "CLIENTLOTNO", true));
            this.clientNotNoTextEdit.Location = new System.Drawing.Point(110, 124);
            this.clientNotNoTextEdit.Name = "clientNotNoTextEdit";
            this.clientNotNoTextEdit.Properties.MaxLength = 100;
            this.clientNotNoTextEdit.Size = new System.Drawing.Size(100, 20);
            this.clientNotNoTextEdit.TabIndex = 17;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 127);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(73, 13);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "Müşteri Lot Nu.";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(8, 103);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(92, 13);
            this.labelControl14.TabIndex = 12;
            this.labelControl14.Text = "Son Kullanma Tarihi";
            // 
            // expirationDateEdit
            // 
            this.expirationDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printItemBindingSource, "EXPIRATIONDATE", true));
            this.expirationDateEdit.EditValue = null;
            this.expirationDateEdit.Location = new System.Drawing.Point(110, 100);
            this.expirationDateEdit.Name = "expirationDateEdit";
            this.expirationDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.expirationDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.expirationDateEdit.Size = new System.Drawing.Size(100, 20);
            this.expirationDateEdit.TabIndex = 13;
            // 
            // areaTextEdit
            // 
            this.areaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printItemBindingSource, "AREA", true));
            this.areaTextEdit.Location = new System.Drawing.Point(310, 28);
            this.areaTextEdit.Name = "areaTextEdit";
            this.areaTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.areaTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.areaTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.areaTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.areaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.areaTextEdit.TabIndex = 3;
            // 
            // weightTextEdit
            // 
            this.weightTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printItemBindingSource, "WEIGHT", true));
            this.weightTextEdit.Location = new System.Drawing.Point(310, 76);
            this.weightTextEdit.Name = "weightTextEdit";
            this.weightTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.weightTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.weightTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.weightTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.weightTextEdit.Size = new System.Drawing.Size(100, 20);
            this.weightTextEdit.TabIndex = 11;
            // 
            // volumeTextEdit
            // 
            this.volumeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printItemBindingSource, "VOLUME", true));
            this.volumeTextEdit.Location = new System.Drawing.Point(310, 52);
            this.volumeTextEdit.Name = "volumeTextEdit";
            this.volumeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.volumeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.volumeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.volumeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.volumeTextEdit.Size = new System.Drawing.Size(100, 20);
            this.volumeTextEdit.TabIndex = 7;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(216, 79);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 13);
            this.labelControl16.TabIndex = 10;
            this.labelControl16.Text = "Net Ağırlık";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(216, 55);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 13);
            this.labelControl17.TabIndex = 6;
            this.labelControl17.Text = "Net Hacim";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(216, 31);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(24, 13);
            this.labelControl18.TabIndex = 2;
            this.labelControl18.Text = "Alan ";
            // 
            // widhtTextEdit
            // 
            this.widhtTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printItemBindingSource, "WIDTH", true));
            this.widhtTextEdit.Location = new System.Drawing.Point(110, 28);
            this.widhtTextEdit.Name = "widhtTextEdit";
            this.widhtTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.widhtTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.widhtTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.widhtTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.widhtTextEdit.Size = new System.Drawing.Size(100, 20);
            this.widhtTextEdit.TabIndex = 1;
            // 
            // heightTextEdit
            // 
            this.heightTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printItemBindingSource, "HEIGHT", true));
            this.heightTextEdit.Location = new System.Drawing.Point(110, 76);
            this.heightTextEdit.Name = "heightTextEdit";
            this.heightTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.heightTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.heightTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.heightTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.heightTextEdit.Size = new System.Drawing.Size(100, 20);
            this.heightTextEdit.TabIndex = 9;
            // 
            // lengthTextEdit
            // 
            this.lengthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printItemBindingSource, "LENGTH", true));
            this.lengthTextEdit.Location = new System.Drawing.Point(110, 52);
            this.lengthTextEdit.Name = "lengthTextEdit";
            this.lengthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.lengthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lengthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.lengthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.lengthTextEdit.Size = new System.Drawing.Size(100, 20);
            this.lengthTextEdit.TabIndex = 5;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 79);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(42, 13);
            this.labelControl15.TabIndex = 8;
            this.labelControl15.Text = "Yükseklik";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(8, 55);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(18, 13);
            this.labelControl19.TabIndex = 4;
            this.labelControl19.Text = "Boy";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(8, 31);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(12, 13);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "En";
            // 
            // labelInfosPanelControl
            // 
            this.labelInfosPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelInfosPanelControl.Controls.Add(this.labelInfosGroupControl);
            this.labelInfosPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInfosPanelControl.Location = new System.Drawing.Point(0, 269);
            this.labelInfosPanelControl.Name = "labelInfosPanelControl";
            this.labelInfosPanelControl.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.labelInfosPanelControl.Size = new System.Drawing.Size(418, 137);
            this.labelInfosPanelControl.TabIndex = 2;
            // 
            // labelInfosGroupControl
            // 
            this.labelInfosGroupControl.Controls.Add(this.multiUnitsPanelControl);
            this.labelInfosGroupControl.Controls.Add(this.panelControl2);
            this.labelInfosGroupControl.Location = new System.Drawing.Point(0, 4);
            this.labelInfosGroupControl.Name = "labelInfosGroupControl";
            this.labelInfosGroupControl.Size = new System.Drawing.Size(418, 129);
            this.labelInfosGroupControl.TabIndex = 0;
            this.labelInfosGroupControl.Text = "Etiket Bilgileri";
            // 
            // multiUnitsPanelControl
            // 
            this.multiUnitsPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiUnitsPanelControl.Location = new System.Drawing.Point(2, 124);
            this.multiUnitsPanelControl.Name = "multiUnitsPanelControl";
            this.multiUnitsPanelControl.Size = new System.Drawing.Size(414, 3);
            this.multiUnitsPanelControl.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelDesignLookUpEdit);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.LabelCountTextEdit);
            this.panelControl2.Controls.Add(this.mainUnitLabelControl);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.mainUnitAmountTextEdit);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.unitLookUpEdit);
            this.panelControl2.Controls.Add(this.amountTextEdit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 20);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(414, 104);
            this.panelControl2.TabIndex = 0;
            // 
            // labelDesignLookUpEdit
            // 
            this.labelDesignLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printItemBindingSource, "LABELDESIGNREF", true));
            this.labelDesignLookUpEdit.Location = new System.Drawing.Point(110, 8);
            this.labelDesignLookUpEdit.Name = "labelDesignLookUpEdit";
            this.labelDesignLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.labelDesignLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Etiket Tasarım")});
            this.labelDesignLookUpEdit.Properties.DataSource = this.labelDesignBindingSource;
            this.labelDesignLookUpEdit.Properties.DisplayMember = "NAME";
            this.labelDesignLookUpEdit.Properties.NullText = "Seçiniz..";
            this.labelDesignLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.labelDesignLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.labelDesignLookUpEdit.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(8, 11);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(67, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Etiket Tasarım";
            // 
            // LabelCountTextEdit
            // 
            this.LabelCountTextEdit.Location = new System.Drawing.Point(110, 32);
            this.LabelCountTextEdit.Name = "LabelCountTextEdit";
            this.LabelCountTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.LabelCountTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.LabelCountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.LabelCountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LabelCountTextEdit.Properties.Mask.EditMask = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.integerFormat;
            this.LabelCountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.LabelCountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.LabelCountTextEdit.Properties.MaxLength = 4;
            this.LabelCountTextEdit.Size = new System.Drawing.Size(200, 20);
            this.LabelCountTextEdit.TabIndex = 3;
            // 
            // mainUnitLabelControl
            // 
            this.mainUnitLabelControl.Location = new System.Drawing.Point(316, 83);
            this.mainUnitLabelControl.Name = "mainUnitLabelControl";
            this.mainUnitLabelControl.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.mainUnitLabelControl.Size = new System.Drawing.Size(54, 13);
            this.mainUnitLabelControl.TabIndex = 9;
            this.mainUnitLabelControl.Text = "[Ana Birim]";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Etiket Miktarı";
            // 
            // mainUnitAmountTextEdit
            // 
            this.mainUnitAmountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printItemBindingSource, "MAINAMOUNT", true));
            this.mainUnitAmountTextEdit.Location = new System.Drawing.Point(110, 80);
            this.mainUnitAmountTextEdit.Name = "mainUnitAmountTextEdit";
            this.mainUnitAmountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.mainUnitAmountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mainUnitAmountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mainUnitAmountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.mainUnitAmountTextEdit.Size = new System.Drawing.Size(200, 20);
            this.mainUnitAmountTextEdit.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Etiket Sayısı";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 83);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(78, 13);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "Ana Birim Miktarı";
            // 
            // unitLookUpEdit
            // 
            this.unitLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printItemBindingSource, "UOMREF", true));
            this.unitLookUpEdit.Location = new System.Drawing.Point(316, 56);
            this.unitLookUpEdit.Name = "unitLookUpEdit";
            this.unitLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Birimler")});
            this.unitLookUpEdit.Properties.DataSource = this.unitListBindingSource;
            this.unitLookUpEdit.Properties.DisplayMember = "CODE";
            this.unitLookUpEdit.Properties.NullText = "Seçiniz..";
            this.unitLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.unitLookUpEdit.Size = new System.Drawing.Size(92, 20);
            this.unitLookUpEdit.TabIndex = 6;
            this.unitLookUpEdit.EditValueChanged += new System.EventHandler(this.unitLookUpEdit_EditValueChanged);
            this.unitLookUpEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.unitLookUpEdit_EditValueChanging);
            // 
            // amountTextEdit
            // 
            this.amountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printItemBindingSource, "AMOUNT", true));
            this.amountTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.amountTextEdit_EditValueChanging);
            this.amountTextEdit.Location = new System.Drawing.Point(110, 56);
            this.amountTextEdit.Name = "amountTextEdit";
            this.amountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.amountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.amountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.amountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.amountTextEdit.Size = new System.Drawing.Size(200, 20);
            this.amountTextEdit.TabIndex = 5;
            // 
            // erpBarcodeInfosGroupControl
            // 
            this.erpBarcodeInfosGroupControl.Controls.Add(this.labelControl25);
            this.erpBarcodeInfosGroupControl.Controls.Add(this.nameLogoTextEdit);
            this.erpBarcodeInfosGroupControl.Controls.Add(this.erpBarcodeIncreaseAutomaticallyCheckEdit);
            this.erpBarcodeInfosGroupControl.Controls.Add(this.erpBarcodeButtonEdit);
            this.erpBarcodeInfosGroupControl.Controls.Add(this.labelControl24);
            this.erpBarcodeInfosGroupControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.erpBarcodeInfosGroupControl.Location = new System.Drawing.Point(0, 161);
            this.erpBarcodeInfosGroupControl.Name = "erpBarcodeInfosGroupControl";
            this.erpBarcodeInfosGroupControl.Size = new System.Drawing.Size(418, 108);
            this.erpBarcodeInfosGroupControl.TabIndex = 1;
            this.erpBarcodeInfosGroupControl.Text = "Erp Barkod Bilgileri";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(8, 55);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(41, 13);
            this.labelControl25.TabIndex = 2;
            this.labelControl25.Text = "Açıklama";
            // 
            // nameLogoTextEdit
            // 
            this.nameLogoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.printItemBindingSource, "NAME", true));
            this.nameLogoTextEdit.Location = new System.Drawing.Point(100, 52);
            this.nameLogoTextEdit.Name = "nameLogoTextEdit";
            this.nameLogoTextEdit.Properties.MaxLength = 100;
            this.nameLogoTextEdit.Size = new System.Drawing.Size(300, 20);
            this.nameLogoTextEdit.TabIndex = 3;
            // 
            // erpBarcodeIncreaseAutomaticallyCheckEdit
            // 
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Location = new System.Drawing.Point(8, 78);
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Name = "erpBarcodeIncreaseAutomaticallyCheckEdit";
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Properties.Caption = "Barkod Otomatik Arttırılsın";
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Properties.ValueGrayed = false;
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Size = new System.Drawing.Size(200, 19);
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.TabIndex = 4;
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Tag = "";
            // 
            // erpBarcodeButtonEdit
            // 
            this.erpBarcodeButtonEdit.Location = new System.Drawing.Point(100, 28);
            this.erpBarcodeButtonEdit.Name = "erpBarcodeButtonEdit";
            this.erpBarcodeButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Add), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.erpBarcodeButtonEdit.Properties.MaxLength = 100;
            this.erpBarcodeButtonEdit.Size = new System.Drawing.Size(300, 20);
            this.erpBarcodeButtonEdit.TabIndex = 1;
            this.erpBarcodeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.erpBarcodeButtonEdit_ButtonClick);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(8, 31);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(39, 13);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "Barkodu";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.variantNameLabelControl);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.variantCodeLabelControl);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.itemNameLabelControl);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.itemCodeLabelControl);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.ficheNoLabelControl);
            this.groupControl2.Controls.Add(this.itemLabelControl);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(418, 161);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Seçim Bilgileri";
            // 
            // variantNameLabelControl
            // 
            this.variantNameLabelControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.variantNameLabelControl.Appearance.Options.UseTextOptions = true;
            this.variantNameLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.variantNameLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.variantNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.variantNameLabelControl.Location = new System.Drawing.Point(80, 131);
            this.variantNameLabelControl.Name = "variantNameLabelControl";
            this.variantNameLabelControl.Size = new System.Drawing.Size(267, 26);
            this.variantNameLabelControl.TabIndex = 13;
            this.variantNameLabelControl.Text = "Adı";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(70, 131);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(4, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = ":";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 133);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(15, 13);
            this.labelControl8.TabIndex = 11;
            this.labelControl8.Text = "Adı";
            // 
            // variantCodeLabelControl
            // 
            this.variantCodeLabelControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.variantCodeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.variantCodeLabelControl.Location = new System.Drawing.Point(80, 112);
            this.variantCodeLabelControl.Name = "variantCodeLabelControl";
            this.variantCodeLabelControl.Size = new System.Drawing.Size(330, 13);
            this.variantCodeLabelControl.TabIndex = 10;
            this.variantCodeLabelControl.Text = "Kodu";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(70, 112);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(4, 13);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = ":";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 112);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 13);
            this.labelControl11.TabIndex = 8;
            this.labelControl11.Text = "Kodu";
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl12.LineVisible = true;
            this.labelControl12.Location = new System.Drawing.Point(8, 93);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(402, 13);
            this.labelControl12.TabIndex = 7;
            this.labelControl12.Text = "Varyant";
            // 
            // itemNameLabelControl
            // 
            this.itemNameLabelControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.itemNameLabelControl.Appearance.Options.UseTextOptions = true;
            this.itemNameLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemNameLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.itemNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.itemNameLabelControl.Location = new System.Drawing.Point(80, 63);
            this.itemNameLabelControl.Name = "itemNameLabelControl";
            this.itemNameLabelControl.Size = new System.Drawing.Size(330, 26);
            this.itemNameLabelControl.TabIndex = 6;
            this.itemNameLabelControl.Text = "Adı";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(70, 63);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(4, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = ":";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 63);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(15, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Adı";
            // 
            // itemCodeLabelControl
            // 
            this.itemCodeLabelControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.itemCodeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.itemCodeLabelControl.Location = new System.Drawing.Point(80, 44);
            this.itemCodeLabelControl.Name = "itemCodeLabelControl";
            this.itemCodeLabelControl.Size = new System.Drawing.Size(328, 13);
            this.itemCodeLabelControl.TabIndex = 3;
            this.itemCodeLabelControl.Text = "Kodu";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(70, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = ":";
            // 
            // ficheNoLabelControl
            // 
            this.ficheNoLabelControl.Location = new System.Drawing.Point(20, 44);
            this.ficheNoLabelControl.Name = "ficheNoLabelControl";
            this.ficheNoLabelControl.Size = new System.Drawing.Size(24, 13);
            this.ficheNoLabelControl.TabIndex = 1;
            this.ficheNoLabelControl.Text = "Kodu";
            // 
            // itemLabelControl
            // 
            this.itemLabelControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.itemLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.itemLabelControl.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.itemLabelControl.LineVisible = true;
            this.itemLabelControl.Location = new System.Drawing.Point(8, 25);
            this.itemLabelControl.Name = "itemLabelControl";
            this.itemLabelControl.Size = new System.Drawing.Size(402, 13);
            this.itemLabelControl.TabIndex = 0;
            this.itemLabelControl.Text = "Malzeme";
            // 
            // variantListBarManager
            // 
            this.variantListBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5});
            this.variantListBarManager.DockControls.Add(this.barDockControlBottom);
            this.variantListBarManager.DockControls.Add(this.barDockControl1);
            this.variantListBarManager.DockControls.Add(this.barDockControlLeft);
            this.variantListBarManager.DockControls.Add(this.barDockControlRight);
            this.variantListBarManager.Form = this.variantListGridControl;
            this.variantListBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.variantListBarStaticItem});
            this.variantListBarManager.MaxItemId = 1;
            this.variantListBarManager.StatusBar = this.bar5;
            // 
            // bar5
            // 
            this.bar5.BarName = "Status bar";
            this.bar5.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.variantListBarStaticItem)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "Status bar";
            // 
            // variantListBarStaticItem
            // 
            this.variantListBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.variantListBarStaticItem.Id = 0;
            this.variantListBarStaticItem.Name = "variantListBarStaticItem";
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 0);
            this.barDockControlBottom.Manager = this.variantListBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(555, 0);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl1.Location = new System.Drawing.Point(0, 320);
            this.barDockControl1.Manager = this.variantListBarManager;
            this.barDockControl1.Size = new System.Drawing.Size(555, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.variantListBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 320);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(555, 0);
            this.barDockControlRight.Manager = this.variantListBarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 320);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(901, 703);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 2;
            this.cancelSimpleButton.Text = "Vazgeç";
            this.cancelSimpleButton.Click += new System.EventHandler(this.cancelSimpleButton_Click);
            // 
            // acceptSimpleButton
            // 
            this.acceptSimpleButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.acceptSimpleButton.Location = new System.Drawing.Point(818, 703);
            this.acceptSimpleButton.Name = "acceptSimpleButton";
            this.acceptSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.acceptSimpleButton.TabIndex = 1;
            this.acceptSimpleButton.Text = "Tamam";
            this.acceptSimpleButton.Click += new System.EventHandler(this.acceptSimpleButton_Click);
            // 
            // VariantSelectionForm
            // 
            this.AcceptButton = this.acceptSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(990, 738);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.acceptSimpleButton);
            this.Controls.Add(this.splitContainerControl2);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "VariantSelectionForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Malzeme Varyant Listesi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.VariantSelectionForm_Shown);
            this.Resize += new System.EventHandler(this.PrintItemSelectionForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.variantListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.variantListGroupControl)).EndInit();
            this.variantListGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.variantListGridControl)).EndInit();
            this.variantListGridControl.ResumeLayout(false);
            this.variantListGridControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.variantListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.variantcharListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.variantcharListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.variantcharListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyValueComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelPropertiesGroupControl)).EndInit();
            this.labelPropertiesGroupControl.ResumeLayout(false);
            this.labelPropertiesGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tareButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitWeightLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNotNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirationDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirationDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.areaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widhtTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelInfosPanelControl)).EndInit();
            this.labelInfosPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelInfosGroupControl)).EndInit();
            this.labelInfosGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainUnitAmountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpBarcodeInfosGroupControl)).EndInit();
            this.erpBarcodeInfosGroupControl.ResumeLayout(false);
            this.erpBarcodeInfosGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nameLogoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpBarcodeIncreaseAutomaticallyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpBarcodeButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.variantListBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tareBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraBars.BarManager variantListBarManager;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarStaticItem variantListBarStaticItem;
        private DevExpress.XtraEditors.LabelControl itemLabelControl;
        private DevExpress.XtraEditors.LabelControl variantNameLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl variantCodeLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl itemNameLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl itemCodeLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl ficheNoLabelControl;
        private System.Windows.Forms.BindingSource variantListBindingSource;
        private System.Windows.Forms.BindingSource variantcharListBindingSource;
        private DevExpress.XtraGrid.GridControl variantcharListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView variantcharListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCHARNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCHARVALUENAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.SimpleButton acceptSimpleButton;
        private System.Windows.Forms.BindingSource unitListBindingSource;
        private System.Windows.Forms.BindingSource printItemBindingSource;
        private DevExpress.XtraEditors.ComboBoxEdit propertyValueComboBoxEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colCHARVALUECODE;
        private DevExpress.XtraEditors.GroupControl variantListGroupControl;
        private DevExpress.XtraGrid.GridControl variantListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView variantListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit searchTextEdit;
        private System.Windows.Forms.BindingSource labelDesignBindingSource;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.BindingSource unitsBindingSource;
        private DevExpress.XtraEditors.GroupControl labelPropertiesGroupControl;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit specodeTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl UnitWeightAlert;
        private DevExpress.XtraEditors.SimpleButton acceptUnitWeightButton;
        private DevExpress.XtraEditors.LabelControl unitWeightCodeLabelControl;
        private DevExpress.XtraEditors.LookUpEdit unitWeightLookUpEdit;
        private DevExpress.XtraEditors.LabelControl unitWeightlabelControl;
        private DevExpress.XtraEditors.TextEdit clientNotNoTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit expirationDateEdit;
        private DevExpress.XtraEditors.TextEdit areaTextEdit;
        private DevExpress.XtraEditors.TextEdit weightTextEdit;
        private DevExpress.XtraEditors.TextEdit volumeTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit widhtTextEdit;
        private DevExpress.XtraEditors.TextEdit heightTextEdit;
        private DevExpress.XtraEditors.TextEdit lengthTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.PanelControl labelInfosPanelControl;
        private DevExpress.XtraEditors.GroupControl labelInfosGroupControl;
        private DevExpress.XtraEditors.XtraScrollableControl multiUnitsPanelControl;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LookUpEdit labelDesignLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit LabelCountTextEdit;
        private DevExpress.XtraEditors.LabelControl mainUnitLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit mainUnitAmountTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit unitLookUpEdit;
        private DevExpress.XtraEditors.TextEdit amountTextEdit;
        private DevExpress.XtraEditors.GroupControl erpBarcodeInfosGroupControl;
        private DevExpress.XtraEditors.CheckEdit erpBarcodeIncreaseAutomaticallyCheckEdit;
        private DevExpress.XtraEditors.ButtonEdit erpBarcodeButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit nameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit nameLogoTextEdit;
        private DevExpress.XtraEditors.ButtonEdit tareButtonEdit;
        private System.Windows.Forms.BindingSource tareBindingSource;
    }
}
