namespace Galdatix.Dralebex.Backoffice.Forms.Systems.LocationModify
{
    partial class LocationModifyNewLocationDialog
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
            this.newLocationLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.newLocationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.itemNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.infoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.itemCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.locationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.itemLocationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.newAmountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.amountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.unitCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.transferButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.unitsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.unitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mainAmountLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.formBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.newLocationLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newLocationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLocationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newAmountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // newLocationLookUpEdit
            // 
            this.newLocationLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.formBindingSource, "LOCATIONREF", true));
            this.newLocationLookUpEdit.Location = new System.Drawing.Point(114, 108);
            this.newLocationLookUpEdit.Name = "newLocationLookUpEdit";
            this.newLocationLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.newLocationLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Lokasyon Kodu", 38, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AMOUNT", "Miktar")});
            this.newLocationLookUpEdit.Properties.DataSource = this.newLocationBindingSource;
            this.newLocationLookUpEdit.Properties.DisplayMember = "CODE";
            this.newLocationLookUpEdit.Properties.NullText = "";
            this.newLocationLookUpEdit.Properties.ValueMember = "LOCATIONREF";
            this.newLocationLookUpEdit.Size = new System.Drawing.Size(206, 20);
            this.newLocationLookUpEdit.TabIndex = 18;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 111);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(68, 13);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "Yeni Lokasyon";
            // 
            // itemNameTextEdit
            // 
            this.itemNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.infoBindingSource, "ITEMNAME", true));
            this.itemNameTextEdit.Location = new System.Drawing.Point(114, 36);
            this.itemNameTextEdit.Name = "itemNameTextEdit";
            this.itemNameTextEdit.Properties.ReadOnly = true;
            this.itemNameTextEdit.Size = new System.Drawing.Size(350, 20);
            this.itemNameTextEdit.TabIndex = 21;
            // 
            // infoBindingSource
            // 
            this.infoBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PRO_BARCODE_INFO);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 13);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "Malzeme Açıklaması";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text = "Malzeme Kodu";
            // 
            // itemCodeTextEdit
            // 
            this.itemCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.infoBindingSource, "ITEMCODE", true));
            this.itemCodeTextEdit.Location = new System.Drawing.Point(114, 12);
            this.itemCodeTextEdit.Name = "itemCodeTextEdit";
            this.itemCodeTextEdit.Properties.ReadOnly = true;
            this.itemCodeTextEdit.Size = new System.Drawing.Size(350, 20);
            this.itemCodeTextEdit.TabIndex = 22;
            // 
            // locationTextEdit
            // 
            this.locationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemLocationBindingSource, "CODE", true));
            this.locationTextEdit.Location = new System.Drawing.Point(114, 60);
            this.locationTextEdit.Name = "locationTextEdit";
            this.locationTextEdit.Properties.ReadOnly = true;
            this.locationTextEdit.Size = new System.Drawing.Size(206, 20);
            this.locationTextEdit.TabIndex = 24;
            // 
            // itemLocationBindingSource
            // 
            this.itemLocationBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PRO_ITEM_LOCATION);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 63);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(83, 13);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "Mevcut Lokasyon";
            // 
            // newAmountTextEdit
            // 
            this.newAmountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.formBindingSource, "AMOUNT", true));
            this.newAmountTextEdit.Location = new System.Drawing.Point(114, 132);
            this.newAmountTextEdit.Name = "newAmountTextEdit";
            this.newAmountTextEdit.Properties.MaxLength = 13;
            this.newAmountTextEdit.Size = new System.Drawing.Size(100, 20);
            this.newAmountTextEdit.TabIndex = 26;
            this.newAmountTextEdit.EditValueChanged += new System.EventHandler(this.newAmountTextEdit_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 135);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 13);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "Miktar";
            // 
            // amountTextEdit
            // 
            this.amountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemLocationBindingSource, "AMOUNT", true));
            this.amountTextEdit.Location = new System.Drawing.Point(114, 84);
            this.amountTextEdit.Name = "amountTextEdit";
            this.amountTextEdit.Properties.ReadOnly = true;
            this.amountTextEdit.Size = new System.Drawing.Size(100, 20);
            this.amountTextEdit.TabIndex = 28;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 87);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(29, 13);
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "Miktar";
            // 
            // unitCodeTextEdit
            // 
            this.unitCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemLocationBindingSource, "UNITCODE", true));
            this.unitCodeTextEdit.Location = new System.Drawing.Point(220, 84);
            this.unitCodeTextEdit.Name = "unitCodeTextEdit";
            this.unitCodeTextEdit.Properties.ReadOnly = true;
            this.unitCodeTextEdit.Size = new System.Drawing.Size(100, 20);
            this.unitCodeTextEdit.TabIndex = 29;
            // 
            // transferButton
            // 
            this.transferButton.Location = new System.Drawing.Point(114, 166);
            this.transferButton.Name = "transferButton";
            this.transferButton.Size = new System.Drawing.Size(100, 23);
            this.transferButton.TabIndex = 30;
            this.transferButton.Text = "Transfer Et";
            this.transferButton.Click += new System.EventHandler(this.transferButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(220, 166);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 31;
            this.cancelButton.Text = "Vazgeç";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // unitsLookUpEdit
            // 
            this.unitsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.formBindingSource, "UOMREF", true));
            this.unitsLookUpEdit.Location = new System.Drawing.Point(220, 132);
            this.unitsLookUpEdit.Name = "unitsLookUpEdit";
            this.unitsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Birim", 38, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.unitsLookUpEdit.Properties.DataSource = this.unitsBindingSource;
            this.unitsLookUpEdit.Properties.DisplayMember = "CODE";
            this.unitsLookUpEdit.Properties.NullText = "";
            this.unitsLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.unitsLookUpEdit.Size = new System.Drawing.Size(100, 20);
            this.unitsLookUpEdit.TabIndex = 32;
            this.unitsLookUpEdit.EditValueChanged += new System.EventHandler(this.unitsLookUpEdit_EditValueChanged);
            // 
            // unitsBindingSource
            // 
            this.unitsBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_UNITS_VIEW);
            // 
            // mainAmountLabelControl
            // 
            this.mainAmountLabelControl.Location = new System.Drawing.Point(326, 135);
            this.mainAmountLabelControl.Name = "mainAmountLabelControl";
            this.mainAmountLabelControl.Size = new System.Drawing.Size(0, 13);
            this.mainAmountLabelControl.TabIndex = 33;
            // 
            // formBindingSource
            // 
            this.formBindingSource.DataSource = typeof(LocationModifyNewLocationData);
            // 
            // LocationModifyNewLocationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 207);
            this.Controls.Add(this.mainAmountLabelControl);
            this.Controls.Add(this.unitsLookUpEdit);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.transferButton);
            this.Controls.Add(this.unitCodeTextEdit);
            this.Controls.Add(this.amountTextEdit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.newAmountTextEdit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.locationTextEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.itemNameTextEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.itemCodeTextEdit);
            this.Controls.Add(this.newLocationLookUpEdit);
            this.Controls.Add(this.labelControl7);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(492, 246);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(492, 246);
            this.Name = "LocationModifyNewLocationDialog";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lokasyon Transfer";
            ((System.ComponentModel.ISupportInitialize)(this.newLocationLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newLocationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLocationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newAmountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LookUpEdit newLocationLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit itemNameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit itemCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit locationTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit newAmountTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit amountTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit unitCodeTextEdit;
        private DevExpress.XtraEditors.SimpleButton transferButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private System.Windows.Forms.BindingSource newLocationBindingSource;
        private System.Windows.Forms.BindingSource infoBindingSource;
        private DevExpress.XtraEditors.LookUpEdit unitsLookUpEdit;
        private System.Windows.Forms.BindingSource unitsBindingSource;
        private System.Windows.Forms.BindingSource formBindingSource;
        private System.Windows.Forms.BindingSource itemLocationBindingSource;
        private DevExpress.XtraEditors.LabelControl mainAmountLabelControl;
    }
}
