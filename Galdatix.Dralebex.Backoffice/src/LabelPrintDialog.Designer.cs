namespace Galdatix.Dralebex.Backoffice
{
    partial class LabelPrintDialog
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.quickPrintBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.infoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.itemLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.itemCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.itemNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.unitLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.unitLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.mainUnitLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.amountLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.amountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mainAmountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelCountLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelCountSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelDesignLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelDesignLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.erpBarcodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.erpBarcodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.erpBarcodeIncreaseAutomaticallyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.clientLotNoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.clientLotNoButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.dateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.productionDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.expirationDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.tareLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.tareButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.calculateTareCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.sizeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.widthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.lengthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.heightTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.weightLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.weightTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.unitWeightLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.unitWeightLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.acceptUnitWeightSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.unitWeightCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.multiUnitsPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.unitListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelDesignBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupControl)).BeginInit();
            this.infoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.quickPrintBarButtonItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 4;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Size = new System.Drawing.Size(480, 95);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // quickPrintBarButtonItem
            // 
            this.quickPrintBarButtonItem.Caption = "Hızlı Yazdır";
            this.quickPrintBarButtonItem.Id = 1;
            this.quickPrintBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.quick_printer;
            this.quickPrintBarButtonItem.Name = "quickPrintBarButtonItem";
            this.quickPrintBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.quickPrintBarButtonItem_ItemClick);
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Listeye Ekle";
            this.acceptBarButtonItem.Id = 2;
            this.acceptBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            this.acceptBarButtonItem.Name = "acceptBarButtonItem";
            this.acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.acceptBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vazgeç";
            this.cancelBarButtonItem.Id = 3;
            this.cancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.ribbonPage.Name = "ribbonPage";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.quickPrintBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // panelControl
            // 
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Controls.Add(this.multiUnitsPanelControl);
            this.panelControl.Controls.Add(this.infoGroupControl);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(0, 95);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(480, 472);
            this.panelControl.TabIndex = 1;
            // 
            // infoGroupControl
            // 
            this.infoGroupControl.Controls.Add(this.itemLabelControl);
            this.infoGroupControl.Controls.Add(this.itemCodeTextEdit);
            this.infoGroupControl.Controls.Add(this.itemNameTextEdit);
            this.infoGroupControl.Controls.Add(this.unitLabelControl);
            this.infoGroupControl.Controls.Add(this.unitLookUpEdit);
            this.infoGroupControl.Controls.Add(this.mainUnitLabelControl);
            this.infoGroupControl.Controls.Add(this.amountLabelControl);
            this.infoGroupControl.Controls.Add(this.amountTextEdit);
            this.infoGroupControl.Controls.Add(this.mainAmountTextEdit);
            this.infoGroupControl.Controls.Add(this.labelCountLabelControl);
            this.infoGroupControl.Controls.Add(this.labelCountSpinEdit);
            this.infoGroupControl.Controls.Add(this.labelDesignLabelControl);
            this.infoGroupControl.Controls.Add(this.labelDesignLookUpEdit);
            this.infoGroupControl.Controls.Add(this.erpBarcodeLabelControl);
            this.infoGroupControl.Controls.Add(this.erpBarcodeButtonEdit);
            this.infoGroupControl.Controls.Add(this.erpBarcodeIncreaseAutomaticallyCheckEdit);
            this.infoGroupControl.Controls.Add(this.clientLotNoLabelControl);
            this.infoGroupControl.Controls.Add(this.clientLotNoButtonEdit);
            this.infoGroupControl.Controls.Add(this.dateLabelControl);
            this.infoGroupControl.Controls.Add(this.productionDateEdit);
            this.infoGroupControl.Controls.Add(this.expirationDateEdit);
            this.infoGroupControl.Controls.Add(this.tareLabelControl);
            this.infoGroupControl.Controls.Add(this.tareButtonEdit);
            this.infoGroupControl.Controls.Add(this.calculateTareCheckEdit);
            this.infoGroupControl.Controls.Add(this.sizeLabelControl);
            this.infoGroupControl.Controls.Add(this.widthTextEdit);
            this.infoGroupControl.Controls.Add(this.lengthTextEdit);
            this.infoGroupControl.Controls.Add(this.heightTextEdit);
            this.infoGroupControl.Controls.Add(this.weightLabelControl);
            this.infoGroupControl.Controls.Add(this.weightTextEdit);
            this.infoGroupControl.Controls.Add(this.unitWeightLabelControl);
            this.infoGroupControl.Controls.Add(this.unitWeightLookUpEdit);
            this.infoGroupControl.Controls.Add(this.acceptUnitWeightSimpleButton);
            this.infoGroupControl.Controls.Add(this.unitWeightCodeLabelControl);
            this.infoGroupControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoGroupControl.Location = new System.Drawing.Point(0, 0);
            this.infoGroupControl.Name = "infoGroupControl";
            this.infoGroupControl.Size = new System.Drawing.Size(480, 352);
            this.infoGroupControl.TabIndex = 0;
            this.infoGroupControl.Text = "Etiket Bilgileri";
            // 
            // itemLabelControl
            // 
            this.itemLabelControl.Location = new System.Drawing.Point(12, 35);
            this.itemLabelControl.Name = "itemLabelControl";
            this.itemLabelControl.Size = new System.Drawing.Size(90, 13);
            this.itemLabelControl.Text = "Malzeme";
            // 
            // itemCodeTextEdit
            // 
            this.itemCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "ITEMCODE", true));
            this.itemCodeTextEdit.Location = new System.Drawing.Point(110, 32);
            this.itemCodeTextEdit.Name = "itemCodeTextEdit";
            this.itemCodeTextEdit.Properties.ReadOnly = true;
            this.itemCodeTextEdit.TabStop = false;
            this.itemCodeTextEdit.Size = new System.Drawing.Size(110, 20);
            // 
            // itemNameTextEdit
            // 
            this.itemNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "ITEMNAME", true));
            this.itemNameTextEdit.Location = new System.Drawing.Point(226, 32);
            this.itemNameTextEdit.Name = "itemNameTextEdit";
            this.itemNameTextEdit.Properties.ReadOnly = true;
            this.itemNameTextEdit.TabStop = false;
            this.itemNameTextEdit.Size = new System.Drawing.Size(240, 20);
            // 
            // unitLabelControl
            // 
            this.unitLabelControl.Location = new System.Drawing.Point(12, 61);
            this.unitLabelControl.Name = "unitLabelControl";
            this.unitLabelControl.Size = new System.Drawing.Size(90, 13);
            this.unitLabelControl.Text = "Birim";
            // 
            // unitLookUpEdit
            // 
            this.unitLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "UOMREF", true));
            this.unitLookUpEdit.Location = new System.Drawing.Point(110, 58);
            this.unitLookUpEdit.Name = "unitLookUpEdit";
            this.unitLookUpEdit.Properties.DataSource = this.unitListBindingSource;
            this.unitLookUpEdit.Properties.DisplayMember = "CODE";
            this.unitLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.unitLookUpEdit.Properties.NullText = "";
            this.unitLookUpEdit.TabIndex = 0;
            this.unitLookUpEdit.Size = new System.Drawing.Size(110, 20);
            this.unitLookUpEdit.EditValueChanged += new System.EventHandler(this.unitLookUpEdit_EditValueChanged);
            // 
            // mainUnitLabelControl
            // 
            this.mainUnitLabelControl.Location = new System.Drawing.Point(226, 58);
            this.mainUnitLabelControl.Name = "mainUnitLabelControl";
            this.mainUnitLabelControl.Size = new System.Drawing.Size(240, 20);
            // 
            // amountLabelControl
            // 
            this.amountLabelControl.Location = new System.Drawing.Point(12, 87);
            this.amountLabelControl.Name = "amountLabelControl";
            this.amountLabelControl.Size = new System.Drawing.Size(90, 13);
            this.amountLabelControl.Text = "Miktar / Ana Birim";
            // 
            // amountTextEdit
            // 
            this.amountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "AMOUNT", true));
            this.amountTextEdit.Location = new System.Drawing.Point(110, 84);
            this.amountTextEdit.Name = "amountTextEdit";
            this.amountTextEdit.TabIndex = 1;
            this.amountTextEdit.Size = new System.Drawing.Size(110, 20);
            this.amountTextEdit.EditValueChanged += new System.EventHandler(this.amountTextEdit_EditValueChanged);
            // 
            // mainAmountTextEdit
            // 
            this.mainAmountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "MAINAMOUNT", true));
            this.mainAmountTextEdit.Location = new System.Drawing.Point(226, 84);
            this.mainAmountTextEdit.Name = "mainAmountTextEdit";
            this.mainAmountTextEdit.TabIndex = 2;
            this.mainAmountTextEdit.Size = new System.Drawing.Size(110, 20);
            // 
            // labelCountLabelControl
            // 
            this.labelCountLabelControl.Location = new System.Drawing.Point(12, 113);
            this.labelCountLabelControl.Name = "labelCountLabelControl";
            this.labelCountLabelControl.Size = new System.Drawing.Size(90, 13);
            this.labelCountLabelControl.Text = "Etiket Sayısı";
            // 
            // labelCountSpinEdit
            // 
            this.labelCountSpinEdit.Location = new System.Drawing.Point(110, 110);
            this.labelCountSpinEdit.Name = "labelCountSpinEdit";
            this.labelCountSpinEdit.TabIndex = 3;
            this.labelCountSpinEdit.Size = new System.Drawing.Size(110, 20);
            // 
            // labelDesignLabelControl
            // 
            this.labelDesignLabelControl.Location = new System.Drawing.Point(12, 139);
            this.labelDesignLabelControl.Name = "labelDesignLabelControl";
            this.labelDesignLabelControl.Size = new System.Drawing.Size(90, 13);
            this.labelDesignLabelControl.Text = "Etiket Tasarımı";
            // 
            // labelDesignLookUpEdit
            // 
            this.labelDesignLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "LABELDESIGNREF", true));
            this.labelDesignLookUpEdit.Location = new System.Drawing.Point(110, 136);
            this.labelDesignLookUpEdit.Name = "labelDesignLookUpEdit";
            this.labelDesignLookUpEdit.Properties.DataSource = this.labelDesignBindingSource;
            this.labelDesignLookUpEdit.Properties.DisplayMember = "NAME";
            this.labelDesignLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.labelDesignLookUpEdit.Properties.NullText = "";
            this.labelDesignLookUpEdit.TabIndex = 4;
            this.labelDesignLookUpEdit.Size = new System.Drawing.Size(356, 20);
            // 
            // erpBarcodeLabelControl
            // 
            this.erpBarcodeLabelControl.Location = new System.Drawing.Point(12, 165);
            this.erpBarcodeLabelControl.Name = "erpBarcodeLabelControl";
            this.erpBarcodeLabelControl.Size = new System.Drawing.Size(90, 13);
            this.erpBarcodeLabelControl.Text = "Erp Barkodu";
            // 
            // erpBarcodeButtonEdit
            // 
            this.erpBarcodeButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "BARCODE", true));
            this.erpBarcodeButtonEdit.Location = new System.Drawing.Point(110, 162);
            this.erpBarcodeButtonEdit.Name = "erpBarcodeButtonEdit";
            this.erpBarcodeButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.erpBarcodeButtonEdit.TabIndex = 5;
            this.erpBarcodeButtonEdit.Size = new System.Drawing.Size(230, 20);
            this.erpBarcodeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.erpBarcodeButtonEdit_ButtonClick);
            // 
            // erpBarcodeIncreaseAutomaticallyCheckEdit
            // 
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Location = new System.Drawing.Point(346, 162);
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Name = "erpBarcodeIncreaseAutomaticallyCheckEdit";
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Properties.Caption = "Otomatik Artır";
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.TabIndex = 6;
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Size = new System.Drawing.Size(120, 20);
            // 
            // clientLotNoLabelControl
            // 
            this.clientLotNoLabelControl.Location = new System.Drawing.Point(12, 191);
            this.clientLotNoLabelControl.Name = "clientLotNoLabelControl";
            this.clientLotNoLabelControl.Size = new System.Drawing.Size(90, 13);
            this.clientLotNoLabelControl.Text = "Müşteri Lot No";
            // 
            // clientLotNoButtonEdit
            // 
            this.clientLotNoButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "CLIENTLOTNO", true));
            this.clientLotNoButtonEdit.Location = new System.Drawing.Point(110, 188);
            this.clientLotNoButtonEdit.Name = "clientLotNoButtonEdit";
            this.clientLotNoButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.clientLotNoButtonEdit.TabIndex = 7;
            this.clientLotNoButtonEdit.Size = new System.Drawing.Size(356, 20);
            this.clientLotNoButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clientLotNoButtonEdit_ButtonClick);
            // 
            // dateLabelControl
            // 
            this.dateLabelControl.Location = new System.Drawing.Point(12, 217);
            this.dateLabelControl.Name = "dateLabelControl";
            this.dateLabelControl.Size = new System.Drawing.Size(90, 13);
            this.dateLabelControl.Text = "Üretim / S.K.T.";
            // 
            // productionDateEdit
            // 
            this.productionDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "PRODUCTIONDATE", true));
            this.productionDateEdit.Location = new System.Drawing.Point(110, 214);
            this.productionDateEdit.Name = "productionDateEdit";
            this.productionDateEdit.TabIndex = 8;
            this.productionDateEdit.Size = new System.Drawing.Size(175, 20);
            // 
            // expirationDateEdit
            // 
            this.expirationDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "EXPIRATIONDATE", true));
            this.expirationDateEdit.Location = new System.Drawing.Point(291, 214);
            this.expirationDateEdit.Name = "expirationDateEdit";
            this.expirationDateEdit.TabIndex = 9;
            this.expirationDateEdit.Size = new System.Drawing.Size(175, 20);
            // 
            // tareLabelControl
            // 
            this.tareLabelControl.Location = new System.Drawing.Point(12, 243);
            this.tareLabelControl.Name = "tareLabelControl";
            this.tareLabelControl.Size = new System.Drawing.Size(90, 13);
            this.tareLabelControl.Text = "Dara";
            // 
            // tareButtonEdit
            // 
            this.tareButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "TARE", true));
            this.tareButtonEdit.Location = new System.Drawing.Point(110, 240);
            this.tareButtonEdit.Name = "tareButtonEdit";
            this.tareButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tareButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tareButtonEdit.TabIndex = 10;
            this.tareButtonEdit.Size = new System.Drawing.Size(175, 20);
            this.tareButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tareButtonEdit_ButtonClick);
            // 
            // calculateTareCheckEdit
            // 
            this.calculateTareCheckEdit.Location = new System.Drawing.Point(291, 240);
            this.calculateTareCheckEdit.Name = "calculateTareCheckEdit";
            this.calculateTareCheckEdit.Properties.Caption = "Darayı Düş";
            this.calculateTareCheckEdit.TabIndex = 11;
            this.calculateTareCheckEdit.Size = new System.Drawing.Size(175, 20);
            // 
            // sizeLabelControl
            // 
            this.sizeLabelControl.Location = new System.Drawing.Point(12, 269);
            this.sizeLabelControl.Name = "sizeLabelControl";
            this.sizeLabelControl.Size = new System.Drawing.Size(90, 13);
            this.sizeLabelControl.Text = "En / Boy / Yükseklik";
            // 
            // widthTextEdit
            // 
            this.widthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "WIDTH", true));
            this.widthTextEdit.Location = new System.Drawing.Point(110, 266);
            this.widthTextEdit.Name = "widthTextEdit";
            this.widthTextEdit.TabIndex = 12;
            this.widthTextEdit.Size = new System.Drawing.Size(114, 20);
            // 
            // lengthTextEdit
            // 
            this.lengthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "LENGTH", true));
            this.lengthTextEdit.Location = new System.Drawing.Point(230, 266);
            this.lengthTextEdit.Name = "lengthTextEdit";
            this.lengthTextEdit.TabIndex = 13;
            this.lengthTextEdit.Size = new System.Drawing.Size(114, 20);
            // 
            // heightTextEdit
            // 
            this.heightTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "HEIGHT", true));
            this.heightTextEdit.Location = new System.Drawing.Point(350, 266);
            this.heightTextEdit.Name = "heightTextEdit";
            this.heightTextEdit.TabIndex = 14;
            this.heightTextEdit.Size = new System.Drawing.Size(114, 20);
            // 
            // weightLabelControl
            // 
            this.weightLabelControl.Location = new System.Drawing.Point(12, 295);
            this.weightLabelControl.Name = "weightLabelControl";
            this.weightLabelControl.Size = new System.Drawing.Size(90, 13);
            this.weightLabelControl.Text = "Ağırlık";
            // 
            // weightTextEdit
            // 
            this.weightTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "WEIGHT", true));
            this.weightTextEdit.Location = new System.Drawing.Point(110, 292);
            this.weightTextEdit.Name = "weightTextEdit";
            this.weightTextEdit.TabIndex = 15;
            this.weightTextEdit.Size = new System.Drawing.Size(110, 20);
            // 
            // unitWeightLabelControl
            // 
            this.unitWeightLabelControl.Location = new System.Drawing.Point(12, 321);
            this.unitWeightLabelControl.Name = "unitWeightLabelControl";
            this.unitWeightLabelControl.Size = new System.Drawing.Size(90, 13);
            this.unitWeightLabelControl.Text = "Ağırlık Birimi";
            // 
            // unitWeightLookUpEdit
            // 
            this.unitWeightLookUpEdit.Location = new System.Drawing.Point(110, 318);
            this.unitWeightLookUpEdit.Name = "unitWeightLookUpEdit";
            this.unitWeightLookUpEdit.Properties.DataSource = this.unitListBindingSource;
            this.unitWeightLookUpEdit.Properties.DisplayMember = "CODE";
            this.unitWeightLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.unitWeightLookUpEdit.Properties.NullText = "";
            this.unitWeightLookUpEdit.TabIndex = 16;
            this.unitWeightLookUpEdit.Size = new System.Drawing.Size(150, 20);
            // 
            // acceptUnitWeightSimpleButton
            // 
            this.acceptUnitWeightSimpleButton.Location = new System.Drawing.Point(266, 318);
            this.acceptUnitWeightSimpleButton.Name = "acceptUnitWeightSimpleButton";
            this.acceptUnitWeightSimpleButton.Text = "Kaydet";
            this.acceptUnitWeightSimpleButton.TabIndex = 17;
            this.acceptUnitWeightSimpleButton.Size = new System.Drawing.Size(90, 20);
            this.acceptUnitWeightSimpleButton.Click += new System.EventHandler(this.acceptUnitWeightSimpleButton_Click);
            // 
            // unitWeightCodeLabelControl
            // 
            this.unitWeightCodeLabelControl.Location = new System.Drawing.Point(362, 318);
            this.unitWeightCodeLabelControl.Name = "unitWeightCodeLabelControl";
            this.unitWeightCodeLabelControl.Size = new System.Drawing.Size(100, 20);
            // 
            // labelInfoBindingSource
            // 
            this.labelInfoBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PRINT_LABEL_INFO);
            // 
            // unitListBindingSource
            // 
            this.unitListBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_UNITS_VIEW);
            // 
            // labelDesignBindingSource
            // 
            this.labelDesignBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LABEL_DESIGN);
            // 
            // multiUnitsPanelControl
            // 
            this.multiUnitsPanelControl.AutoScroll = true;
            this.multiUnitsPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiUnitsPanelControl.Name = "multiUnitsPanelControl";
            this.multiUnitsPanelControl.TabIndex = 2;
            this.Shown += new System.EventHandler(this.LabelPrintDialog_Shown);
            // 
            // LabelPrintDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 567);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.ribbonControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "LabelPrintDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etiket Yazdır";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LabelPrintDialog_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupControl)).EndInit();
            this.infoGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem quickPrintBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.GroupControl infoGroupControl;
        private DevExpress.XtraEditors.LabelControl itemLabelControl;
        private DevExpress.XtraEditors.TextEdit itemCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit itemNameTextEdit;
        private DevExpress.XtraEditors.LabelControl unitLabelControl;
        private DevExpress.XtraEditors.LookUpEdit unitLookUpEdit;
        private DevExpress.XtraEditors.LabelControl mainUnitLabelControl;
        private DevExpress.XtraEditors.LabelControl amountLabelControl;
        private DevExpress.XtraEditors.TextEdit amountTextEdit;
        private DevExpress.XtraEditors.TextEdit mainAmountTextEdit;
        private DevExpress.XtraEditors.LabelControl labelCountLabelControl;
        private DevExpress.XtraEditors.SpinEdit labelCountSpinEdit;
        private DevExpress.XtraEditors.LabelControl labelDesignLabelControl;
        private DevExpress.XtraEditors.LookUpEdit labelDesignLookUpEdit;
        private DevExpress.XtraEditors.LabelControl erpBarcodeLabelControl;
        private DevExpress.XtraEditors.ButtonEdit erpBarcodeButtonEdit;
        private DevExpress.XtraEditors.CheckEdit erpBarcodeIncreaseAutomaticallyCheckEdit;
        private DevExpress.XtraEditors.LabelControl clientLotNoLabelControl;
        private DevExpress.XtraEditors.ButtonEdit clientLotNoButtonEdit;
        private DevExpress.XtraEditors.LabelControl dateLabelControl;
        private DevExpress.XtraEditors.DateEdit productionDateEdit;
        private DevExpress.XtraEditors.DateEdit expirationDateEdit;
        private DevExpress.XtraEditors.LabelControl tareLabelControl;
        private DevExpress.XtraEditors.ButtonEdit tareButtonEdit;
        private DevExpress.XtraEditors.CheckEdit calculateTareCheckEdit;
        private DevExpress.XtraEditors.LabelControl sizeLabelControl;
        private DevExpress.XtraEditors.TextEdit widthTextEdit;
        private DevExpress.XtraEditors.TextEdit lengthTextEdit;
        private DevExpress.XtraEditors.TextEdit heightTextEdit;
        private DevExpress.XtraEditors.LabelControl weightLabelControl;
        private DevExpress.XtraEditors.TextEdit weightTextEdit;
        private DevExpress.XtraEditors.LabelControl unitWeightLabelControl;
        private DevExpress.XtraEditors.LookUpEdit unitWeightLookUpEdit;
        private DevExpress.XtraEditors.SimpleButton acceptUnitWeightSimpleButton;
        private DevExpress.XtraEditors.LabelControl unitWeightCodeLabelControl;
        private DevExpress.XtraEditors.PanelControl multiUnitsPanelControl;
        private System.Windows.Forms.BindingSource labelInfoBindingSource;
        private System.Windows.Forms.BindingSource unitListBindingSource;
        private System.Windows.Forms.BindingSource labelDesignBindingSource;
    }
}
