namespace Galdatix.Dralebex.Backoffice
{
    partial class SendMailSettingForm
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
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SendMailBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.detailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.timesGridControl = new DevExpress.XtraGrid.GridControl();
            this.timesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.timesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTIMES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timeRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.timeSettingXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.oneXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.dailyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dailyPeriodTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.weeklyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.weekCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.weekPeriodTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mountXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.monthPeriodCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.daysOfWeekCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.daysCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.monthCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.typeComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.typesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.usersCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.usersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.reportsCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.reportsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.roleNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).BeginInit();
            this.detailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSettingXtraTabControl)).BeginInit();
            this.timeSettingXtraTabControl.SuspendLayout();
            this.dailyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dailyPeriodTextEdit.Properties)).BeginInit();
            this.weeklyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weekCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekPeriodTextEdit.Properties)).BeginInit();
            this.mountXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monthPeriodCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daysOfWeekCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daysCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usersCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportsCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleNameTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem,
            this.SendMailBarButtonItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 4;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.Size = new System.Drawing.Size(1071, 95);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // SendMailBarButtonItem
            // 
            this.SendMailBarButtonItem.Caption = "Şimdi Gönder";
            this.SendMailBarButtonItem.Id = 3;
            this.SendMailBarButtonItem.Name = "SendMailBarButtonItem";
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
            this.detailPanelControl.Controls.Add(this.groupControl4);
            this.detailPanelControl.Controls.Add(this.groupControl2);
            this.detailPanelControl.Controls.Add(this.groupControl3);
            this.detailPanelControl.Controls.Add(this.groupControl1);
            this.detailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanelControl.Location = new System.Drawing.Point(0, 95);
            this.detailPanelControl.Name = "detailPanelControl";
            this.detailPanelControl.Size = new System.Drawing.Size(1071, 370);
            this.detailPanelControl.TabIndex = 1;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl9);
            this.groupControl4.Controls.Add(this.startDateEdit);
            this.groupControl4.Controls.Add(this.timesGridControl);
            this.groupControl4.Controls.Add(this.labelControl2);
            this.groupControl4.Controls.Add(this.timeSettingXtraTabControl);
            this.groupControl4.Controls.Add(this.typeComboBoxEdit);
            this.groupControl4.Location = new System.Drawing.Point(642, 8);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(422, 353);
            this.groupControl4.TabIndex = 3;
            this.groupControl4.Text = "Ayarlar";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(17, 193);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(22, 13);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "Türü";
            // 
            // startDateEdit
            // 
            this.startDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "STARTDATE", true));
            this.startDateEdit.EditValue = null;
            this.startDateEdit.Location = new System.Drawing.Point(112, 32);
            this.startDateEdit.MenuManager = this.ribbonControl1;
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Size = new System.Drawing.Size(300, 20);
            this.startDateEdit.TabIndex = 7;
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.SENDMAIL);
            // 
            // timesGridControl
            // 
            this.timesGridControl.DataSource = this.timesBindingSource;
            this.timesGridControl.Location = new System.Drawing.Point(16, 57);
            this.timesGridControl.MainView = this.timesGridView;
            this.timesGridControl.MenuManager = this.ribbonControl1;
            this.timesGridControl.Name = "timesGridControl";
            this.timesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.timeRepositoryItemButtonEdit});
            this.timesGridControl.Size = new System.Drawing.Size(401, 123);
            this.timesGridControl.TabIndex = 1;
            this.timesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.timesGridView});
            // 
            // timesGridView
            // 
            this.timesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTIMES});
            this.timesGridView.GridControl = this.timesGridControl;
            this.timesGridView.Name = "timesGridView";
            this.timesGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.timesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colTIMES
            // 
            this.colTIMES.Caption = "Saat";
            this.colTIMES.ColumnEdit = this.timeRepositoryItemButtonEdit;
            this.colTIMES.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.shorttimeFormat;
            this.colTIMES.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTIMES.FieldName = "Time";
            this.colTIMES.Name = "colTIMES";
            this.colTIMES.Visible = true;
            this.colTIMES.VisibleIndex = 0;
            // 
            // timeRepositoryItemButtonEdit
            // 
            this.timeRepositoryItemButtonEdit.AutoHeight = false;
            editorButtonImageOptions1.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.timeRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.timeRepositoryItemButtonEdit.Mask.EditMask = "t";
            this.timeRepositoryItemButtonEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.timeRepositoryItemButtonEdit.Name = "timeRepositoryItemButtonEdit";
            this.timeRepositoryItemButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.timeRepositoryItemButtonEdit_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Başlangıç Tarihi";
            // 
            // timeSettingXtraTabControl
            // 
            this.timeSettingXtraTabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.timeSettingXtraTabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.timeSettingXtraTabControl.Location = new System.Drawing.Point(16, 213);
            this.timeSettingXtraTabControl.Name = "timeSettingXtraTabControl";
            this.timeSettingXtraTabControl.SelectedTabPage = this.oneXtraTabPage;
            this.timeSettingXtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.timeSettingXtraTabControl.Size = new System.Drawing.Size(401, 135);
            this.timeSettingXtraTabControl.TabIndex = 5;
            this.timeSettingXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.oneXtraTabPage,
            this.dailyXtraTabPage,
            this.weeklyXtraTabPage,
            this.mountXtraTabPage});
            this.timeSettingXtraTabControl.TabPageWidth = 60;
            // 
            // oneXtraTabPage
            // 
            this.oneXtraTabPage.Name = "oneXtraTabPage";
            this.oneXtraTabPage.Size = new System.Drawing.Size(395, 129);
            this.oneXtraTabPage.Text = "Bir Kez";
            // 
            // dailyXtraTabPage
            // 
            this.dailyXtraTabPage.Controls.Add(this.labelControl8);
            this.dailyXtraTabPage.Controls.Add(this.dailyPeriodTextEdit);
            this.dailyXtraTabPage.Controls.Add(this.labelControl3);
            this.dailyXtraTabPage.Name = "dailyXtraTabPage";
            this.dailyXtraTabPage.Size = new System.Drawing.Size(395, 129);
            this.dailyXtraTabPage.Text = "Günlük";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(16, 16);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(17, 13);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "Her";
            // 
            // dailyPeriodTextEdit
            // 
            this.dailyPeriodTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "PERIOD", true));
            this.dailyPeriodTextEdit.EditValue = "1";
            this.dailyPeriodTextEdit.Location = new System.Drawing.Point(61, 13);
            this.dailyPeriodTextEdit.MenuManager = this.ribbonControl1;
            this.dailyPeriodTextEdit.Name = "dailyPeriodTextEdit";
            this.dailyPeriodTextEdit.Properties.Mask.EditMask = "d";
            this.dailyPeriodTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dailyPeriodTextEdit.Size = new System.Drawing.Size(50, 20);
            this.dailyPeriodTextEdit.TabIndex = 17;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(121, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "günde bir";
            // 
            // weeklyXtraTabPage
            // 
            this.weeklyXtraTabPage.Controls.Add(this.weekCheckedComboBoxEdit);
            this.weeklyXtraTabPage.Controls.Add(this.labelControl6);
            this.weeklyXtraTabPage.Controls.Add(this.labelControl4);
            this.weeklyXtraTabPage.Controls.Add(this.labelControl5);
            this.weeklyXtraTabPage.Controls.Add(this.weekPeriodTextEdit);
            this.weeklyXtraTabPage.Name = "weeklyXtraTabPage";
            this.weeklyXtraTabPage.Size = new System.Drawing.Size(395, 129);
            this.weeklyXtraTabPage.Text = "Haftalık";
            // 
            // weekCheckedComboBoxEdit
            // 
            this.weekCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DAYSOFWEEK", true));
            this.weekCheckedComboBoxEdit.EditValue = "";
            this.weekCheckedComboBoxEdit.Location = new System.Drawing.Point(61, 42);
            this.weekCheckedComboBoxEdit.MenuManager = this.ribbonControl1;
            this.weekCheckedComboBoxEdit.Name = "weekCheckedComboBoxEdit";
            this.weekCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.weekCheckedComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "Pazartesi"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "Salı"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "Çarşamba"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "Perşembe"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "Cuma"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("6", "Cumartesi"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("7", "Pazar")});
            this.weekCheckedComboBoxEdit.Properties.ShowButtons = false;
            this.weekCheckedComboBoxEdit.Size = new System.Drawing.Size(152, 20);
            this.weekCheckedComboBoxEdit.TabIndex = 24;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(16, 45);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(31, 13);
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "Günler";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(123, 18);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 13);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "haftada bir";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(17, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Her";
            // 
            // weekPeriodTextEdit
            // 
            this.weekPeriodTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "PERIOD", true));
            this.weekPeriodTextEdit.EditValue = "1";
            this.weekPeriodTextEdit.Location = new System.Drawing.Point(61, 13);
            this.weekPeriodTextEdit.MenuManager = this.ribbonControl1;
            this.weekPeriodTextEdit.Name = "weekPeriodTextEdit";
            this.weekPeriodTextEdit.Properties.Mask.EditMask = "d";
            this.weekPeriodTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.weekPeriodTextEdit.Size = new System.Drawing.Size(50, 20);
            this.weekPeriodTextEdit.TabIndex = 15;
            // 
            // mountXtraTabPage
            // 
            this.mountXtraTabPage.Controls.Add(this.monthPeriodCheckedComboBoxEdit);
            this.mountXtraTabPage.Controls.Add(this.daysOfWeekCheckedComboBoxEdit);
            this.mountXtraTabPage.Controls.Add(this.daysCheckedComboBoxEdit);
            this.mountXtraTabPage.Controls.Add(this.monthCheckedComboBoxEdit);
            this.mountXtraTabPage.Controls.Add(this.radioGroup1);
            this.mountXtraTabPage.Controls.Add(this.labelControl7);
            this.mountXtraTabPage.Name = "mountXtraTabPage";
            this.mountXtraTabPage.Size = new System.Drawing.Size(395, 129);
            this.mountXtraTabPage.Text = "Aylık";
            // 
            // monthPeriodCheckedComboBoxEdit
            // 
            this.monthPeriodCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "MONTHLYPERIODKINDS", true));
            this.monthPeriodCheckedComboBoxEdit.EditValue = "";
            this.monthPeriodCheckedComboBoxEdit.Enabled = false;
            this.monthPeriodCheckedComboBoxEdit.Location = new System.Drawing.Point(80, 76);
            this.monthPeriodCheckedComboBoxEdit.MenuManager = this.ribbonControl1;
            this.monthPeriodCheckedComboBoxEdit.Name = "monthPeriodCheckedComboBoxEdit";
            this.monthPeriodCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.monthPeriodCheckedComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "Birinci"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "İkinci"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "Üçüncü"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "Dördüncü"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "Beşinci"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("6", "Sonuncu")});
            this.monthPeriodCheckedComboBoxEdit.Properties.NullText = "Seçiniz...";
            this.monthPeriodCheckedComboBoxEdit.Properties.ShowButtons = false;
            this.monthPeriodCheckedComboBoxEdit.Size = new System.Drawing.Size(73, 20);
            this.monthPeriodCheckedComboBoxEdit.TabIndex = 24;
            // 
            // daysOfWeekCheckedComboBoxEdit
            // 
            this.daysOfWeekCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DAYSOFWEEK", true));
            this.daysOfWeekCheckedComboBoxEdit.EditValue = "";
            this.daysOfWeekCheckedComboBoxEdit.Enabled = false;
            this.daysOfWeekCheckedComboBoxEdit.Location = new System.Drawing.Point(159, 76);
            this.daysOfWeekCheckedComboBoxEdit.MenuManager = this.ribbonControl1;
            this.daysOfWeekCheckedComboBoxEdit.Name = "daysOfWeekCheckedComboBoxEdit";
            this.daysOfWeekCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.daysOfWeekCheckedComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "Pazartesi"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "Salı"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "Çarşamba"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "Perşembe"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "Cuma"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("6", "Cumartesi"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("7", "Pazar")});
            this.daysOfWeekCheckedComboBoxEdit.Properties.NullText = "Seçiniz...";
            this.daysOfWeekCheckedComboBoxEdit.Properties.ShowButtons = false;
            this.daysOfWeekCheckedComboBoxEdit.Size = new System.Drawing.Size(152, 20);
            this.daysOfWeekCheckedComboBoxEdit.TabIndex = 23;
            // 
            // daysCheckedComboBoxEdit
            // 
            this.daysCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DAYS", true));
            this.daysCheckedComboBoxEdit.EditValue = "";
            this.daysCheckedComboBoxEdit.Location = new System.Drawing.Point(80, 48);
            this.daysCheckedComboBoxEdit.MenuManager = this.ribbonControl1;
            this.daysCheckedComboBoxEdit.Name = "daysCheckedComboBoxEdit";
            this.daysCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.daysCheckedComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "1"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "2"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "3"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "4"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "5"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("6", "6"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("7", "7"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("8", "8"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("9", "9"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("10", "10"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("11", "11"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("12", "12"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("13", "13"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("14", "14"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("15", "15"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("16", "16"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("17", "17"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("18", "18"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("19", "19"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("20", "20"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("21", "21"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("22", "22"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("23", "23"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("24", "24"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("25", "25"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("26", "26"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("27", "27"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("28", "28"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("29", "29"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("30", "30"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("31", "31")});
            this.daysCheckedComboBoxEdit.Properties.NullText = "Seçiniz...";
            this.daysCheckedComboBoxEdit.Properties.ShowButtons = false;
            this.daysCheckedComboBoxEdit.Size = new System.Drawing.Size(231, 20);
            this.daysCheckedComboBoxEdit.TabIndex = 22;
            // 
            // monthCheckedComboBoxEdit
            // 
            this.monthCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "MONTHS", true));
            this.monthCheckedComboBoxEdit.EditValue = "";
            this.monthCheckedComboBoxEdit.Location = new System.Drawing.Point(80, 20);
            this.monthCheckedComboBoxEdit.MenuManager = this.ribbonControl1;
            this.monthCheckedComboBoxEdit.Name = "monthCheckedComboBoxEdit";
            this.monthCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.monthCheckedComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "Ocak"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "Şubat"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "Mart"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "Nisan"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "Mayıs"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("6", "Haziran"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("7", "Temmuz"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("8", "Ağustos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("9", "Eylül"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("10", "Ekim"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("11", "Kasım"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("12", "Aralık")});
            this.monthCheckedComboBoxEdit.Properties.NullText = "Seçiniz...";
            this.monthCheckedComboBoxEdit.Properties.ShowButtons = false;
            this.monthCheckedComboBoxEdit.Size = new System.Drawing.Size(231, 20);
            this.monthCheckedComboBoxEdit.TabIndex = 21;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(11, 36);
            this.radioGroup1.MenuManager = this.ribbonControl1;
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Günler"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Zaman")});
            this.radioGroup1.Size = new System.Drawing.Size(65, 69);
            this.radioGroup1.TabIndex = 19;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(33, 22);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(25, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "Aylar";
            // 
            // typeComboBoxEdit
            // 
            this.typeComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "TYPE", true));
            this.typeComboBoxEdit.EditValue = "";
            this.typeComboBoxEdit.Location = new System.Drawing.Point(112, 187);
            this.typeComboBoxEdit.MenuManager = this.ribbonControl1;
            this.typeComboBoxEdit.Name = "typeComboBoxEdit";
            this.typeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeComboBoxEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEFINITION", "Türler")});
            this.typeComboBoxEdit.Properties.DataSource = this.typesBindingSource;
            this.typeComboBoxEdit.Properties.DisplayMember = "DEFINITION";
            this.typeComboBoxEdit.Properties.NullText = "Seçiniz..";
            this.typeComboBoxEdit.Properties.PopupSizeable = false;
            this.typeComboBoxEdit.Properties.ValueMember = "TYPE";
            this.typeComboBoxEdit.Size = new System.Drawing.Size(300, 20);
            this.typeComboBoxEdit.TabIndex = 10;
            this.typeComboBoxEdit.EditValueChanged += new System.EventHandler(this.typeComboBoxEdit_EditValueChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.usersCheckedListBoxControl);
            this.groupControl2.Location = new System.Drawing.Point(8, 97);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(364, 264);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Kullanıcılar";
            // 
            // usersCheckedListBoxControl
            // 
            this.usersCheckedListBoxControl.DataSource = this.usersBindingSource;
            this.usersCheckedListBoxControl.DisplayMember = "USERNAME";
            this.usersCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usersCheckedListBoxControl.Location = new System.Drawing.Point(2, 20);
            this.usersCheckedListBoxControl.Name = "usersCheckedListBoxControl";
            this.usersCheckedListBoxControl.Size = new System.Drawing.Size(360, 242);
            this.usersCheckedListBoxControl.TabIndex = 0;
            this.usersCheckedListBoxControl.ValueMember = "LOGICALREF";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.reportsCheckedListBoxControl);
            this.groupControl3.Location = new System.Drawing.Point(378, 8);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(258, 355);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "Raporlar";
            // 
            // reportsCheckedListBoxControl
            // 
            this.reportsCheckedListBoxControl.DataSource = this.reportsBindingSource;
            this.reportsCheckedListBoxControl.DisplayMember = "NAME";
            this.reportsCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportsCheckedListBoxControl.Location = new System.Drawing.Point(2, 20);
            this.reportsCheckedListBoxControl.Name = "reportsCheckedListBoxControl";
            this.reportsCheckedListBoxControl.Size = new System.Drawing.Size(254, 333);
            this.reportsCheckedListBoxControl.TabIndex = 0;
            this.reportsCheckedListBoxControl.ValueMember = "ROLE_REPORT";
            this.reportsCheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.reportsCheckedListBoxControl_ItemCheck);
            // 
            // reportsBindingSource
            // 
            this.reportsBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.SENDMAIL_REPORT);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkEdit1);
            this.groupControl1.Controls.Add(this.roleNameTextEdit);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(364, 83);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Ayar Bilgileri";
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ISACTIVE", true));
            this.checkEdit1.Location = new System.Drawing.Point(89, 54);
            this.checkEdit1.MenuManager = this.ribbonControl1;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Aktif";
            this.checkEdit1.Size = new System.Drawing.Size(75, 19);
            this.checkEdit1.TabIndex = 2;
            // 
            // roleNameTextEdit
            // 
            this.roleNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "NAME", true));
            this.roleNameTextEdit.Location = new System.Drawing.Point(91, 28);
            this.roleNameTextEdit.MenuManager = this.ribbonControl1;
            this.roleNameTextEdit.Name = "roleNameTextEdit";
            this.roleNameTextEdit.Properties.MaxLength = 50;
            this.roleNameTextEdit.Size = new System.Drawing.Size(257, 20);
            this.roleNameTextEdit.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Açıklama";
            // 
            // SendMailSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 465);
            this.Controls.Add(this.detailPanelControl);
            this.Controls.Add(this.ribbonControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1087, 504);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1081, 497);
            this.Name = "SendMailSettingForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rapor Gönderme Ayarı";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).EndInit();
            this.detailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSettingXtraTabControl)).EndInit();
            this.timeSettingXtraTabControl.ResumeLayout(false);
            this.dailyXtraTabPage.ResumeLayout(false);
            this.dailyXtraTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dailyPeriodTextEdit.Properties)).EndInit();
            this.weeklyXtraTabPage.ResumeLayout(false);
            this.weeklyXtraTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weekCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekPeriodTextEdit.Properties)).EndInit();
            this.mountXtraTabPage.ResumeLayout(false);
            this.mountXtraTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monthPeriodCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daysOfWeekCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daysCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.usersCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportsCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleNameTextEdit.Properties)).EndInit();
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
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckedListBoxControl reportsCheckedListBoxControl;
        private DevExpress.XtraEditors.CheckedListBoxControl usersCheckedListBoxControl;
        private System.Windows.Forms.BindingSource reportsBindingSource;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private DevExpress.XtraEditors.CheckedListBoxControl branchCheckedListBoxControl1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabControl timeSettingXtraTabControl;
        private DevExpress.XtraTab.XtraTabPage oneXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage dailyXtraTabPage;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraTab.XtraTabPage weeklyXtraTabPage;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit weekPeriodTextEdit;
        private DevExpress.XtraTab.XtraTabPage mountXtraTabPage;
        private DevExpress.XtraEditors.CheckedComboBoxEdit monthPeriodCheckedComboBoxEdit;
        private DevExpress.XtraEditors.CheckedComboBoxEdit daysOfWeekCheckedComboBoxEdit;
        private DevExpress.XtraEditors.CheckedComboBoxEdit daysCheckedComboBoxEdit;
        private DevExpress.XtraEditors.CheckedComboBoxEdit monthCheckedComboBoxEdit;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit dailyPeriodTextEdit;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private System.Windows.Forms.BindingSource usersBindingSource;
        private System.Windows.Forms.BindingSource timesBindingSource;
        private DevExpress.XtraEditors.CheckedComboBoxEdit weekCheckedComboBoxEdit;
        private DevExpress.XtraGrid.GridControl timesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView timesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colTIMES;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit timeRepositoryItemButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraBars.BarButtonItem SendMailBarButtonItem;
        private System.Windows.Forms.BindingSource typesBindingSource;
        private DevExpress.XtraEditors.LookUpEdit typeComboBoxEdit;
    }
}
