namespace Galdatix.Dralebex.Backoffice
{
    partial class EanLabelPrintDialog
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
            this.itemInfosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.unitLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.itemNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.itemCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.specodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelDesignLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelDesignListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.amountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelCountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.barcodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.barcodeListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.acceptSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelPropertiesGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.acceptUnitWeightButton = new DevExpress.XtraEditors.SimpleButton();
            this.UnitWeightAlert = new DevExpress.XtraEditors.LabelControl();
            this.unitWeightCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.unitWeightLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.unitListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.unitWeightlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.areaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.weightTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.volumeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.widhtTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.heightTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.lengthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.eanProducedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInfosGroupControl)).BeginInit();
            this.itemInfosGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.specodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPropertiesGroupControl)).BeginInit();
            this.labelPropertiesGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unitWeightLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.areaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widhtTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eanProducedCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // itemInfosGroupControl
            // 
            this.itemInfosGroupControl.Controls.Add(this.labelControl1);
            this.itemInfosGroupControl.Controls.Add(this.unitLabelControl);
            this.itemInfosGroupControl.Controls.Add(this.labelControl8);
            this.itemInfosGroupControl.Controls.Add(this.labelControl6);
            this.itemInfosGroupControl.Controls.Add(this.labelControl3);
            this.itemInfosGroupControl.Controls.Add(this.itemNameLabelControl);
            this.itemInfosGroupControl.Controls.Add(this.itemCodeLabelControl);
            this.itemInfosGroupControl.Controls.Add(this.labelControl5);
            this.itemInfosGroupControl.Controls.Add(this.labelControl4);
            this.itemInfosGroupControl.Location = new System.Drawing.Point(9, 10);
            this.itemInfosGroupControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.itemInfosGroupControl.Name = "itemInfosGroupControl";
            this.itemInfosGroupControl.Size = new System.Drawing.Size(488, 138);
            this.itemInfosGroupControl.TabIndex = 0;
            this.itemInfosGroupControl.Text = "Malzeme Bilgileri";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(170, 102);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(5, 16);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = ":";
            // 
            // unitLabelControl
            // 
            this.unitLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.unitLabelControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.labelInfoBindingSource, "UNITCODE", true));
            this.unitLabelControl.Location = new System.Drawing.Point(180, 98);
            this.unitLabelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.unitLabelControl.Name = "unitLabelControl";
            this.unitLabelControl.Size = new System.Drawing.Size(282, 25);
            this.unitLabelControl.TabIndex = 2;
            this.unitLabelControl.Text = "Birim";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 101);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(29, 16);
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Text = "Birim";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(170, 68);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(5, 16);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = ":";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(170, 38);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(5, 16);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = ":";
            // 
            // itemNameLabelControl
            // 
            this.itemNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.itemNameLabelControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.labelInfoBindingSource, "ITEMNAME", true));
            this.itemNameLabelControl.Location = new System.Drawing.Point(180, 64);
            this.itemNameLabelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.itemNameLabelControl.Name = "itemNameLabelControl";
            this.itemNameLabelControl.Size = new System.Drawing.Size(282, 25);
            this.itemNameLabelControl.TabIndex = 1;
            this.itemNameLabelControl.Text = "Adı";
            // 
            // itemCodeLabelControl
            // 
            this.itemCodeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.itemCodeLabelControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.labelInfoBindingSource, "ITEMCODE", true));
            this.itemCodeLabelControl.Location = new System.Drawing.Point(180, 34);
            this.itemCodeLabelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.itemCodeLabelControl.Name = "itemCodeLabelControl";
            this.itemCodeLabelControl.Size = new System.Drawing.Size(282, 25);
            this.itemCodeLabelControl.TabIndex = 0;
            this.itemCodeLabelControl.Text = "Kodu";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 66);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(18, 16);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Adı";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 38);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(28, 16);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Kodu";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.specodeTextEdit);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelDesignLookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl20);
            this.groupControl1.Controls.Add(this.amountTextEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelCountTextEdit);
            this.groupControl1.Controls.Add(this.barcodeLookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Location = new System.Drawing.Point(9, 155);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(488, 185);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Etiket Bilgileri";
            // 
            // specodeTextEdit
            // 
            this.specodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "BARCODESPECODE", true));
            this.specodeTextEdit.Location = new System.Drawing.Point(168, 153);
            this.specodeTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.specodeTextEdit.Name = "specodeTextEdit";
            this.specodeTextEdit.Properties.MaxLength = 50;
            this.specodeTextEdit.Size = new System.Drawing.Size(310, 22);
            this.specodeTextEdit.TabIndex = 9;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 156);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(105, 16);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "Hareket Özel Kodu";
            // 
            // labelDesignLookUpEdit
            // 
            this.labelDesignLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "LABELDESIGNREF", true));
            this.labelDesignLookUpEdit.Location = new System.Drawing.Point(168, 34);
            this.labelDesignLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelDesignLookUpEdit.Name = "labelDesignLookUpEdit";
            this.labelDesignLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.labelDesignLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Etiket Tasarım")});
            this.labelDesignLookUpEdit.Properties.DataSource = this.labelDesignListBindingSource;
            this.labelDesignLookUpEdit.Properties.DisplayMember = "NAME";
            this.labelDesignLookUpEdit.Properties.NullText = "Seçiniz..";
            this.labelDesignLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.labelDesignLookUpEdit.Size = new System.Drawing.Size(310, 22);
            this.labelDesignLookUpEdit.TabIndex = 5;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(9, 38);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(82, 16);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "Etiket Tasarım";
            // 
            // amountTextEdit
            // 
            this.amountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "AMOUNT", true));
            this.amountTextEdit.Location = new System.Drawing.Point(168, 123);
            this.amountTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.amountTextEdit.Name = "amountTextEdit";
            this.amountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.amountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.amountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.amountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.amountTextEdit.Properties.MaxLength = 20;
            this.amountTextEdit.Size = new System.Drawing.Size(310, 22);
            this.amountTextEdit.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 127);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(154, 16);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Etikette Gösterilecek Miktar";
            // 
            // labelCountTextEdit
            // 
            this.labelCountTextEdit.Location = new System.Drawing.Point(168, 94);
            this.labelCountTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelCountTextEdit.Name = "labelCountTextEdit";
            this.labelCountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.labelCountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelCountTextEdit.Properties.Mask.EditMask = Galdatix.Dralebex.Backoffice.Properties.SystemResources.integerFormat;
            this.labelCountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.labelCountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.labelCountTextEdit.Properties.MaxLength = 4;
            this.labelCountTextEdit.Size = new System.Drawing.Size(310, 22);
            this.labelCountTextEdit.TabIndex = 3;
            // 
            // barcodeLookUpEdit
            // 
            this.barcodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "BARCODE", true));
            this.barcodeLookUpEdit.Location = new System.Drawing.Point(168, 64);
            this.barcodeLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barcodeLookUpEdit.Name = "barcodeLookUpEdit";
            this.barcodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.barcodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BARCODE", "Barkod")});
            this.barcodeLookUpEdit.Properties.DataSource = this.barcodeListBindingSource;
            this.barcodeLookUpEdit.Properties.DisplayMember = "BARCODE";
            this.barcodeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.barcodeLookUpEdit.Properties.ValueMember = "BARCODE";
            this.barcodeLookUpEdit.Size = new System.Drawing.Size(310, 22);
            this.barcodeLookUpEdit.TabIndex = 1;
            this.barcodeLookUpEdit.EditValueChanged += new System.EventHandler(this.barcodeLookUpEdit_EditValueChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(9, 97);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(68, 16);
            this.labelControl12.TabIndex = 2;
            this.labelControl12.Text = "Etiket Sayısı";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(9, 68);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(39, 16);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Barkod";
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(404, 540);
            this.cancelSimpleButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(87, 28);
            this.cancelSimpleButton.TabIndex = 5;
            this.cancelSimpleButton.Text = "Vazgeç";
            this.cancelSimpleButton.Click += new System.EventHandler(this.cancelSimpleButton_Click);
            // 
            // acceptSimpleButton
            // 
            this.acceptSimpleButton.Location = new System.Drawing.Point(309, 540);
            this.acceptSimpleButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.acceptSimpleButton.Name = "acceptSimpleButton";
            this.acceptSimpleButton.Size = new System.Drawing.Size(87, 28);
            this.acceptSimpleButton.TabIndex = 4;
            this.acceptSimpleButton.Text = "Tamam";
            this.acceptSimpleButton.Click += new System.EventHandler(this.acceptSimpleButton_Click);
            // 
            // labelPropertiesGroupControl
            // 
            this.labelPropertiesGroupControl.Controls.Add(this.acceptUnitWeightButton);
            this.labelPropertiesGroupControl.Controls.Add(this.UnitWeightAlert);
            this.labelPropertiesGroupControl.Controls.Add(this.unitWeightCodeLabelControl);
            this.labelPropertiesGroupControl.Controls.Add(this.unitWeightLookUpEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.unitWeightlabelControl);
            this.labelPropertiesGroupControl.Controls.Add(this.areaTextEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.weightTextEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.volumeTextEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl16);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl17);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl18);
            this.labelPropertiesGroupControl.Controls.Add(this.widhtTextEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.heightTextEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.lengthTextEdit);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl13);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl14);
            this.labelPropertiesGroupControl.Controls.Add(this.labelControl15);
            this.labelPropertiesGroupControl.Location = new System.Drawing.Point(9, 347);
            this.labelPropertiesGroupControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelPropertiesGroupControl.Name = "labelPropertiesGroupControl";
            this.labelPropertiesGroupControl.Size = new System.Drawing.Size(488, 186);
            this.labelPropertiesGroupControl.TabIndex = 2;
            this.labelPropertiesGroupControl.Text = "Etiket Özellikleri";
            // 
            // acceptUnitWeightButton
            // 
            this.acceptUnitWeightButton.Location = new System.Drawing.Point(320, 127);
            this.acceptUnitWeightButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.acceptUnitWeightButton.Name = "acceptUnitWeightButton";
            this.acceptUnitWeightButton.Size = new System.Drawing.Size(87, 28);
            this.acceptUnitWeightButton.TabIndex = 16;
            this.acceptUnitWeightButton.Text = "Onayla";
            this.acceptUnitWeightButton.Click += new System.EventHandler(this.acceptUnitWeightButton_Click);
            // 
            // UnitWeightAlert
            // 
            this.UnitWeightAlert.Appearance.ForeColor = System.Drawing.Color.Red;
            this.UnitWeightAlert.Appearance.Options.UseForeColor = true;
            this.UnitWeightAlert.Location = new System.Drawing.Point(9, 158);
            this.UnitWeightAlert.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.UnitWeightAlert.Name = "UnitWeightAlert";
            this.UnitWeightAlert.Size = new System.Drawing.Size(300, 16);
            this.UnitWeightAlert.TabIndex = 9;
            this.UnitWeightAlert.Text = "Kantardan veri okumak için ağırlık birimi seçmelisiniz";
            // 
            // unitWeightCodeLabelControl
            // 
            this.unitWeightCodeLabelControl.Location = new System.Drawing.Point(86, 129);
            this.unitWeightCodeLabelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.unitWeightCodeLabelControl.Name = "unitWeightCodeLabelControl";
            this.unitWeightCodeLabelControl.Size = new System.Drawing.Size(101, 16);
            this.unitWeightCodeLabelControl.TabIndex = 8;
            this.unitWeightCodeLabelControl.Text = "[UnitWeightCode]";
            this.unitWeightCodeLabelControl.Click += new System.EventHandler(this.unitWeightCodeLabelControl_Click);
            // 
            // unitWeightLookUpEdit
            // 
            this.unitWeightLookUpEdit.Location = new System.Drawing.Point(86, 126);
            this.unitWeightLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.unitWeightLookUpEdit.Name = "unitWeightLookUpEdit";
            this.unitWeightLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitWeightLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Birimler")});
            this.unitWeightLookUpEdit.Properties.DataSource = this.unitListBindingSource;
            this.unitWeightLookUpEdit.Properties.DisplayMember = "CODE";
            this.unitWeightLookUpEdit.Properties.NullText = "Seçiniz..";
            this.unitWeightLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.unitWeightLookUpEdit.Size = new System.Drawing.Size(156, 22);
            this.unitWeightLookUpEdit.TabIndex = 10;
            // 
            // unitWeightlabelControl
            // 
            this.unitWeightlabelControl.Location = new System.Drawing.Point(9, 129);
            this.unitWeightlabelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.unitWeightlabelControl.Name = "unitWeightlabelControl";
            this.unitWeightlabelControl.Size = new System.Drawing.Size(68, 16);
            this.unitWeightlabelControl.TabIndex = 7;
            this.unitWeightlabelControl.Text = "Ağırlık Birim";
            // 
            // areaTextEdit
            // 
            this.areaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "AREA", true));
            this.areaTextEdit.Location = new System.Drawing.Point(320, 34);
            this.areaTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.areaTextEdit.Name = "areaTextEdit";
            this.areaTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.areaTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.areaTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.areaTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.areaTextEdit.Properties.ReadOnly = true;
            this.areaTextEdit.Size = new System.Drawing.Size(159, 22);
            this.areaTextEdit.TabIndex = 11;
            // 
            // weightTextEdit
            // 
            this.weightTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "WEIGHT", true));
            this.weightTextEdit.Location = new System.Drawing.Point(320, 94);
            this.weightTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.weightTextEdit.Name = "weightTextEdit";
            this.weightTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.weightTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.weightTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.weightTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.weightTextEdit.Properties.ReadOnly = true;
            this.weightTextEdit.Size = new System.Drawing.Size(159, 22);
            this.weightTextEdit.TabIndex = 15;
            // 
            // volumeTextEdit
            // 
            this.volumeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "VOLUME", true));
            this.volumeTextEdit.Location = new System.Drawing.Point(320, 64);
            this.volumeTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.volumeTextEdit.Name = "volumeTextEdit";
            this.volumeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.volumeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.volumeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.volumeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.volumeTextEdit.Properties.ReadOnly = true;
            this.volumeTextEdit.Size = new System.Drawing.Size(159, 22);
            this.volumeTextEdit.TabIndex = 13;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(252, 97);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(59, 16);
            this.labelControl16.TabIndex = 14;
            this.labelControl16.Text = "Net Ağırlık";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(252, 68);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(58, 16);
            this.labelControl17.TabIndex = 12;
            this.labelControl17.Text = "Net Hacim";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(252, 38);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(29, 16);
            this.labelControl18.TabIndex = 2;
            this.labelControl18.Text = "Alan ";
            // 
            // widhtTextEdit
            // 
            this.widhtTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "WIDTH", true));
            this.widhtTextEdit.Location = new System.Drawing.Point(86, 34);
            this.widhtTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.widhtTextEdit.Name = "widhtTextEdit";
            this.widhtTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.widhtTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.widhtTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.widhtTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.widhtTextEdit.Properties.ReadOnly = true;
            this.widhtTextEdit.Size = new System.Drawing.Size(159, 22);
            this.widhtTextEdit.TabIndex = 1;
            // 
            // heightTextEdit
            // 
            this.heightTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "HEIGHT", true));
            this.heightTextEdit.Location = new System.Drawing.Point(86, 94);
            this.heightTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.heightTextEdit.Name = "heightTextEdit";
            this.heightTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.heightTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.heightTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.heightTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.heightTextEdit.Properties.ReadOnly = true;
            this.heightTextEdit.Size = new System.Drawing.Size(159, 22);
            this.heightTextEdit.TabIndex = 6;
            // 
            // lengthTextEdit
            // 
            this.lengthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.labelInfoBindingSource, "LENGTH", true));
            this.lengthTextEdit.Location = new System.Drawing.Point(86, 64);
            this.lengthTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lengthTextEdit.Name = "lengthTextEdit";
            this.lengthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.lengthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lengthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.lengthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.lengthTextEdit.Properties.ReadOnly = true;
            this.lengthTextEdit.Size = new System.Drawing.Size(159, 22);
            this.lengthTextEdit.TabIndex = 4;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(9, 97);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(52, 16);
            this.labelControl13.TabIndex = 5;
            this.labelControl13.Text = "Yükseklik";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(9, 68);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(20, 16);
            this.labelControl14.TabIndex = 3;
            this.labelControl14.Text = "Boy";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(9, 38);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(14, 16);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "En";
            // 
            // eanProducedCheckEdit
            // 
            this.eanProducedCheckEdit.Location = new System.Drawing.Point(9, 545);
            this.eanProducedCheckEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.eanProducedCheckEdit.Name = "eanProducedCheckEdit";
            this.eanProducedCheckEdit.Properties.Caption = "Üretimden giriş yapılsın mı?";
            this.eanProducedCheckEdit.Size = new System.Drawing.Size(184, 20);
            this.eanProducedCheckEdit.TabIndex = 3;
            // 
            // EanLabelPrintDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 588);
            this.Controls.Add(this.eanProducedCheckEdit);
            this.Controls.Add(this.labelPropertiesGroupControl);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.acceptSimpleButton);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.itemInfosGroupControl);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EanLabelPrintDialog";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ean Etiket Yazdır";
            this.Shown += new System.EventHandler(this.EanLabelPrintDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EanLabelPrintDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.itemInfosGroupControl)).EndInit();
            this.itemInfosGroupControl.ResumeLayout(false);
            this.itemInfosGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.specodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPropertiesGroupControl)).EndInit();
            this.labelPropertiesGroupControl.ResumeLayout(false);
            this.labelPropertiesGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unitWeightLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.areaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widhtTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eanProducedCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl itemInfosGroupControl;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl itemNameLabelControl;
        private DevExpress.XtraEditors.LabelControl itemCodeLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl unitLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit labelCountTextEdit;
        private DevExpress.XtraEditors.LookUpEdit barcodeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.SimpleButton acceptSimpleButton;
        private System.Windows.Forms.BindingSource labelInfoBindingSource;
        private System.Windows.Forms.BindingSource barcodeListBindingSource;
        private DevExpress.XtraEditors.TextEdit amountTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit labelDesignLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private System.Windows.Forms.BindingSource labelDesignListBindingSource;
        private DevExpress.XtraEditors.GroupControl labelPropertiesGroupControl;
        private DevExpress.XtraEditors.TextEdit areaTextEdit;
        private DevExpress.XtraEditors.TextEdit weightTextEdit;
        private DevExpress.XtraEditors.TextEdit volumeTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit widhtTextEdit;
        private DevExpress.XtraEditors.TextEdit heightTextEdit;
        private DevExpress.XtraEditors.TextEdit lengthTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit eanProducedCheckEdit;
        private DevExpress.XtraEditors.SimpleButton acceptUnitWeightButton;
        private DevExpress.XtraEditors.LabelControl UnitWeightAlert;
        private DevExpress.XtraEditors.LabelControl unitWeightCodeLabelControl;
        private DevExpress.XtraEditors.LookUpEdit unitWeightLookUpEdit;
        private DevExpress.XtraEditors.LabelControl unitWeightlabelControl;
        private System.Windows.Forms.BindingSource unitListBindingSource;
        private DevExpress.XtraEditors.TextEdit specodeTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
