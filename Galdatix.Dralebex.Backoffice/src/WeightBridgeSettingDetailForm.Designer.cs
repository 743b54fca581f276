namespace Galdatix.Dralebex.Backoffice
{
    partial class WeightBridgeSettingDetailForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            locationPanelControl = new DevExpress.XtraEditors.PanelControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            cultureComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            WeightbindingSource = new System.Windows.Forms.BindingSource(components);
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            expressionMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            indexTextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            userLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            userBindingSource = new System.Windows.Forms.BindingSource(components);
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            stopBitsTextEdit = new DevExpress.XtraEditors.TextEdit();
            dataBitsTextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            parityTextEdit = new DevExpress.XtraEditors.TextEdit();
            boundRateTextEdit = new DevExpress.XtraEditors.TextEdit();
            comPortTextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)locationPanelControl).BeginInit();
            locationPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cultureComboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WeightbindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)expressionMemoEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)indexTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)userLookUpEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)userBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stopBitsTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataBitsTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)parityTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)boundRateTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comPortTextEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl1
            // 
            ribbonControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, ribbonControl1.SearchEditItem, saveBarButtonItem, exitBarButtonItem });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ribbonControl1.MaxItemId = 4;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonControl1.Size = new System.Drawing.Size(769, 118);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            saveBarButtonItem.Caption = "Kaydet";
            saveBarButtonItem.Id = 1;
            saveBarButtonItem.ImageOptions.LargeImage = Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            saveBarButtonItem.Name = "saveBarButtonItem";
            saveBarButtonItem.ItemClick += saveBarButtonItem_ItemClick;
            // 
            // exitBarButtonItem
            // 
            exitBarButtonItem.Caption = "Kapat";
            exitBarButtonItem.Id = 3;
            exitBarButtonItem.ImageOptions.LargeImage = Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            exitBarButtonItem.Name = "exitBarButtonItem";
            exitBarButtonItem.ItemClick += exitBarButtonItem_ItemClick;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(saveBarButtonItem);
            ribbonPageGroup1.ItemLinks.Add(exitBarButtonItem);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.ShowCaptionButton = false;
            ribbonPageGroup1.Text = "İşlemler";
            // 
            // locationPanelControl
            // 
            locationPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            locationPanelControl.Controls.Add(groupControl3);
            locationPanelControl.Controls.Add(groupControl1);
            locationPanelControl.Controls.Add(groupControl2);
            locationPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            locationPanelControl.Location = new System.Drawing.Point(0, 118);
            locationPanelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            locationPanelControl.Name = "locationPanelControl";
            locationPanelControl.Size = new System.Drawing.Size(769, 420);
            locationPanelControl.TabIndex = 0;
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(labelControl9);
            groupControl3.Controls.Add(cultureComboBoxEdit);
            groupControl3.Controls.Add(labelControl6);
            groupControl3.Controls.Add(expressionMemoEdit);
            groupControl3.Controls.Add(indexTextEdit);
            groupControl3.Controls.Add(labelControl1);
            groupControl3.Location = new System.Drawing.Point(9, 204);
            groupControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(749, 207);
            groupControl3.TabIndex = 2;
            groupControl3.Text = "RegExp Ayarları";
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(387, 38);
            labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(101, 16);
            labelControl9.TabIndex = 11;
            labelControl9.Text = "Biçimlendirme Dili";
            // 
            // cultureComboBoxEdit
            // 
            cultureComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", WeightbindingSource, "CULTURE", true));
            cultureComboBoxEdit.EditValue = "en-US";
            cultureComboBoxEdit.Location = new System.Drawing.Point(506, 34);
            cultureComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cultureComboBoxEdit.MenuManager = ribbonControl1;
            cultureComboBoxEdit.Name = "cultureComboBoxEdit";
            cultureComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cultureComboBoxEdit.Properties.Items.AddRange(new object[] { "tr-TR", "en-US" });
            cultureComboBoxEdit.Size = new System.Drawing.Size(233, 22);
            cultureComboBoxEdit.TabIndex = 6;
            // 
            // WeightbindingSource
            // 
            WeightbindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.WEIGHT_BRIDGE_SETTING);
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(9, 68);
            labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(29, 16);
            labelControl6.TabIndex = 5;
            labelControl6.Text = "İfade";
            // 
            // expressionMemoEdit
            // 
            expressionMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", WeightbindingSource, "REGEXPRESSION", true));
            expressionMemoEdit.Location = new System.Drawing.Point(128, 64);
            expressionMemoEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            expressionMemoEdit.MenuManager = ribbonControl1;
            expressionMemoEdit.Name = "expressionMemoEdit";
            expressionMemoEdit.Size = new System.Drawing.Size(611, 133);
            expressionMemoEdit.TabIndex = 4;
            // 
            // indexTextEdit
            // 
            indexTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", WeightbindingSource, "REGINDEX", true));
            indexTextEdit.Location = new System.Drawing.Point(128, 34);
            indexTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            indexTextEdit.MenuManager = ribbonControl1;
            indexTextEdit.Name = "indexTextEdit";
            indexTextEdit.Size = new System.Drawing.Size(233, 22);
            indexTextEdit.TabIndex = 3;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(9, 38);
            labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(37, 16);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Indeks";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(userLookUpEdit);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Location = new System.Drawing.Point(387, 7);
            groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(371, 188);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Kullanıcı Bilgileri";
            // 
            // userLookUpEdit
            // 
            userLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", WeightbindingSource, "USERLOGICALREF", true));
            userLookUpEdit.Location = new System.Drawing.Point(128, 34);
            userLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            userLookUpEdit.MenuManager = ribbonControl1;
            userLookUpEdit.Name = "userLookUpEdit";
            userLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            userLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USERNAME", "Kullanıcı Adı", 38, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            userLookUpEdit.Properties.DataSource = userBindingSource;
            userLookUpEdit.Properties.DisplayMember = "USERNAME";
            userLookUpEdit.Properties.NullText = "";
            userLookUpEdit.Properties.ValueMember = "LOGICALREF";
            userLookUpEdit.Size = new System.Drawing.Size(233, 22);
            userLookUpEdit.TabIndex = 11;
            // 
            // userBindingSource
            // 
            userBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.USER);
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(9, 38);
            labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(46, 16);
            labelControl7.TabIndex = 10;
            labelControl7.Text = "Kullanıcı";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(stopBitsTextEdit);
            groupControl2.Controls.Add(dataBitsTextEdit);
            groupControl2.Controls.Add(labelControl8);
            groupControl2.Controls.Add(labelControl3);
            groupControl2.Controls.Add(parityTextEdit);
            groupControl2.Controls.Add(boundRateTextEdit);
            groupControl2.Controls.Add(comPortTextEdit);
            groupControl2.Controls.Add(labelControl5);
            groupControl2.Controls.Add(labelControl4);
            groupControl2.Controls.Add(labelControl2);
            groupControl2.Location = new System.Drawing.Point(9, 7);
            groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(371, 188);
            groupControl2.TabIndex = 0;
            groupControl2.Text = "Bağlantı Bilgileri";
            // 
            // stopBitsTextEdit
            // 
            stopBitsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", WeightbindingSource, "STOPBITS", true));
            stopBitsTextEdit.Location = new System.Drawing.Point(128, 153);
            stopBitsTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            stopBitsTextEdit.MenuManager = ribbonControl1;
            stopBitsTextEdit.Name = "stopBitsTextEdit";
            stopBitsTextEdit.Properties.Mask.EditMask = "d";
            stopBitsTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            stopBitsTextEdit.Size = new System.Drawing.Size(233, 22);
            stopBitsTextEdit.TabIndex = 9;
            // 
            // dataBitsTextEdit
            // 
            dataBitsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", WeightbindingSource, "DATABITS", true));
            dataBitsTextEdit.Location = new System.Drawing.Point(128, 123);
            dataBitsTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dataBitsTextEdit.MenuManager = ribbonControl1;
            dataBitsTextEdit.Name = "dataBitsTextEdit";
            dataBitsTextEdit.Properties.Mask.EditMask = "d";
            dataBitsTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            dataBitsTextEdit.Size = new System.Drawing.Size(233, 22);
            dataBitsTextEdit.TabIndex = 7;
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(10, 156);
            labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(50, 16);
            labelControl8.TabIndex = 8;
            labelControl8.Text = "Stop Bits";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(9, 127);
            labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(50, 16);
            labelControl3.TabIndex = 6;
            labelControl3.Text = "Data Bits";
            // 
            // parityTextEdit
            // 
            parityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", WeightbindingSource, "PARITY", true));
            parityTextEdit.Location = new System.Drawing.Point(128, 94);
            parityTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            parityTextEdit.MenuManager = ribbonControl1;
            parityTextEdit.Name = "parityTextEdit";
            parityTextEdit.Size = new System.Drawing.Size(233, 22);
            parityTextEdit.TabIndex = 5;
            // 
            // boundRateTextEdit
            // 
            boundRateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", WeightbindingSource, "BOUNDRATE", true));
            boundRateTextEdit.Location = new System.Drawing.Point(128, 64);
            boundRateTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            boundRateTextEdit.MenuManager = ribbonControl1;
            boundRateTextEdit.Name = "boundRateTextEdit";
            boundRateTextEdit.Properties.Mask.EditMask = "d";
            boundRateTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            boundRateTextEdit.Size = new System.Drawing.Size(233, 22);
            boundRateTextEdit.TabIndex = 3;
            // 
            // comPortTextEdit
            // 
            comPortTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", WeightbindingSource, "COMPORT", true));
            comPortTextEdit.Location = new System.Drawing.Point(128, 34);
            comPortTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comPortTextEdit.MenuManager = ribbonControl1;
            comPortTextEdit.Name = "comPortTextEdit";
            comPortTextEdit.Size = new System.Drawing.Size(233, 22);
            comPortTextEdit.TabIndex = 1;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(10, 97);
            labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(32, 16);
            labelControl5.TabIndex = 4;
            labelControl5.Text = "Parity";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(10, 68);
            labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(65, 16);
            labelControl4.TabIndex = 2;
            labelControl4.Text = "Bound Rate";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(9, 38);
            labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(49, 16);
            labelControl2.TabIndex = 0;
            labelControl2.Text = "ComPort";
            // 
            // WeightBridgeSettingDetailForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(769, 538);
            Controls.Add(locationPanelControl);
            Controls.Add(ribbonControl1);
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "WeightBridgeSettingDetailForm";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Kantar Bağlantı Bilgisi";
            FormClosed += LocationModifyForm_FormClosed;
            KeyDown += LocationModifyForm_KeyDown;
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)locationPanelControl).EndInit();
            locationPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cultureComboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)WeightbindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)expressionMemoEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)indexTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)userLookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)userBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)stopBitsTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataBitsTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)parityTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)boundRateTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comPortTextEdit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl locationPanelControl;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit boundRateTextEdit;
        private DevExpress.XtraEditors.TextEdit comPortTextEdit;
        private DevExpress.XtraEditors.LookUpEdit userLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit parityTextEdit;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraEditors.TextEdit stopBitsTextEdit;
        private DevExpress.XtraEditors.TextEdit dataBitsTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.BindingSource WeightbindingSource;
        private System.Windows.Forms.BindingSource userBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit expressionMemoEdit;
        private DevExpress.XtraEditors.TextEdit indexTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cultureComboBoxEdit;
    }
}
