using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    partial class PlannedProductionOrderDetailForm
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponentPart6()
        {
            EditorButtonImageOptions editorButtonImageOptions5 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();

            // 
            // operationStopTransactionBarButtonItem
            // 

            this.operationStopTransactionBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.operationStopTransactionBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.operationStopTransactionBarButtonItem_ItemClick);
            this.operationStatusBar.BarName = "Status bar";
            this.operationStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.operationStatusBar.DockCol = 0;
            this.operationStatusBar.DockRow = 0;
            this.operationStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.operationStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.operationOrdersRecordCountBarStaticItem) });
            this.operationStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.operationStatusBar.OptionsBar.DrawDragBorder = false;
            this.operationStatusBar.OptionsBar.UseWholeRow = true;
            this.operationStatusBar.Text = "Status bar";
            ((DevExpress.XtraBars.BarItem)(this.operationOrdersRecordCountBarStaticItem)).Caption = "Kayıt Sayısı : 0";
            ((DevExpress.XtraBars.BarItem)(this.operationOrdersRecordCountBarStaticItem)).Id = 2;
            ((DevExpress.XtraBars.BarItem)(this.operationOrdersRecordCountBarStaticItem)).Name = "operationOrdersRecordCountBarStaticItem";
            // 
            // barDockControl57
            // 
            this.barDockControl57.CausesValidation = false;
            this.barDockControl57.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl57.Location = new System.Drawing.Point(0, 0);
            this.barDockControl57.Manager = this.operationBarManager;
            this.barDockControl57.Size = new System.Drawing.Size(1252, 32);
            // 
            // barDockControl58
            // 
            this.barDockControl58.CausesValidation = false;
            this.barDockControl58.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl58.Location = new System.Drawing.Point(0, 209);
            this.barDockControl58.Manager = this.operationBarManager;
            this.barDockControl58.Size = new System.Drawing.Size(1252, 25);
            // 
            // barDockControl60
            // 
            this.barDockControl60.CausesValidation = false;
            this.barDockControl60.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl60.Location = new System.Drawing.Point(1252, 32);
            this.barDockControl60.Manager = this.operationBarManager;
            this.barDockControl60.Size = new System.Drawing.Size(0, 177);
            // 
            // orderInfoGroupControl
            // 
            this.orderInfoGroupControl.Controls.Add(this.dispatchNoTextEdit);
            this.orderInfoGroupControl.Controls.Add(this.dateDateEdit);
            this.orderInfoGroupControl.Controls.Add(this.docodelabelControl);
            this.orderInfoGroupControl.Controls.Add(this.dateLabelControl);
            this.orderInfoGroupControl.Controls.Add(this.ficheNoLabelControl);
            this.orderInfoGroupControl.Controls.Add(this.ficheNoButtonEdit);
            this.orderInfoGroupControl.Location = new System.Drawing.Point(8, 8);
            this.orderInfoGroupControl.Name = "orderInfoGroupControl";
            this.orderInfoGroupControl.Size = new System.Drawing.Size(248, 152);
            this.orderInfoGroupControl.TabIndex = 0;
            this.orderInfoGroupControl.Text = "Emir Bilgileri";
            // 
            // dispatchNoTextEdit
            // 
            this.dispatchNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DISPATCHNO", true));
            this.dispatchNoTextEdit.Location = new System.Drawing.Point(90, 76);
            this.dispatchNoTextEdit.MenuManager = this.detailRibbonControl;
            this.dispatchNoTextEdit.Name = "dispatchNoTextEdit";
            this.dispatchNoTextEdit.Properties.MaxLength = 20;
            this.dispatchNoTextEdit.Size = new System.Drawing.Size(150, 20);
            this.dispatchNoTextEdit.TabIndex = 5;
            // 
            // dateDateEdit
            // 
            this.dateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DATE_", true));
            this.dateDateEdit.EditValue = null;
            this.dateDateEdit.Location = new System.Drawing.Point(90, 52);
            this.dateDateEdit.MenuManager = this.detailRibbonControl;
            this.dateDateEdit.Name = "dateDateEdit";
            this.dateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.dateDateEdit.Size = new System.Drawing.Size(150, 20);
            this.dateDateEdit.TabIndex = 3;
            // 
            // docodelabelControl
            // 
            this.docodelabelControl.Location = new System.Drawing.Point(8, 77);
            this.docodelabelControl.Name = "docodelabelControl";
            this.docodelabelControl.Size = new System.Drawing.Size(73, 13);
            this.docodelabelControl.TabIndex = 4;
            this.docodelabelControl.Text = "Belge Numarası";
            // 
            // dateLabelControl
            // 
            this.dateLabelControl.Location = new System.Drawing.Point(8, 54);
            this.dateLabelControl.Name = "dateLabelControl";
            this.dateLabelControl.Size = new System.Drawing.Size(24, 13);
            this.dateLabelControl.TabIndex = 2;
            this.dateLabelControl.Text = "Tarih";
            // 
            // ficheNoLabelControl
            // 
            this.ficheNoLabelControl.Location = new System.Drawing.Point(8, 31);
            this.ficheNoLabelControl.Name = "ficheNoLabelControl";
            this.ficheNoLabelControl.Size = new System.Drawing.Size(67, 13);
            this.ficheNoLabelControl.TabIndex = 0;
            this.ficheNoLabelControl.Text = "Emir Numarası";
            // 
            // ficheNoButtonEdit
            // 
            this.ficheNoButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "FICHENO", true));
            this.ficheNoButtonEdit.Location = new System.Drawing.Point(90, 28);
            this.ficheNoButtonEdit.MenuManager = this.detailRibbonControl;
            this.ficheNoButtonEdit.Name = "ficheNoButtonEdit";
            this.ficheNoButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Add)), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.ficheNoButtonEdit.Properties.MaxLength = 20;
            this.ficheNoButtonEdit.Size = new System.Drawing.Size(150, 20);
            this.ficheNoButtonEdit.TabIndex = 1;
            this.ficheNoButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ficheNoButtonEdit_ButtonClick);
            // 
            // factoryLookUpEdit
            // 
            this.factoryLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "FACTORY", true));
            this.factoryLookUpEdit.Location = new System.Drawing.Point(90, 28);
            this.factoryLookUpEdit.MenuManager = this.detailRibbonControl;
            this.factoryLookUpEdit.Name = "factoryLookUpEdit";
            this.factoryLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.factoryLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FACTORY", "Nu."), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Fabrika") });
            this.factoryLookUpEdit.Properties.DataSource = this.factoryBindingSource;
            this.factoryLookUpEdit.Properties.DisplayMember = "NAME";
            this.factoryLookUpEdit.Properties.NullText = "Seçiniz..";
            this.factoryLookUpEdit.Properties.ValueMember = "FACTORY";
            this.factoryLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.factoryLookUpEdit.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Fabrika";
            // 
            // prodordOrderInfosGroupControl
            // 
            this.prodordOrderInfosGroupControl.Controls.Add(this.lgProdordFicheNoButtonEdit);
            this.prodordOrderInfosGroupControl.Controls.Add(this.labelControl2);
            this.prodordOrderInfosGroupControl.Controls.Add(this.factoryLookUpEdit);
            this.prodordOrderInfosGroupControl.Controls.Add(this.labelControl1);
            this.prodordOrderInfosGroupControl.Controls.Add(this.plnamountTextEdit);
            this.prodordOrderInfosGroupControl.Controls.Add(this.unitCodeTextEdit);
            this.prodordOrderInfosGroupControl.Controls.Add(this.itemNameButtonEdit);
            this.prodordOrderInfosGroupControl.Controls.Add(this.itemCodeButtonEdit);
            this.prodordOrderInfosGroupControl.Controls.Add(this.labelControl3);
            this.prodordOrderInfosGroupControl.Controls.Add(this.labelControl4);
            this.prodordOrderInfosGroupControl.Controls.Add(this.labelControl5);
            this.prodordOrderInfosGroupControl.Location = new System.Drawing.Point(262, 8);
            this.prodordOrderInfosGroupControl.Name = "prodordOrderInfosGroupControl";
            this.prodordOrderInfosGroupControl.Size = new System.Drawing.Size(400, 152);
            this.prodordOrderInfosGroupControl.TabIndex = 6;
            this.prodordOrderInfosGroupControl.Text = "Üretim Emri Bilgileri";
            // 
            // lgProdordFicheNoButtonEdit
            // 
            this.lgProdordFicheNoButtonEdit.Location = new System.Drawing.Point(90, 52);
            this.lgProdordFicheNoButtonEdit.Name = "lgProdordFicheNoButtonEdit";
            this.lgProdordFicheNoButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.lgProdordFicheNoButtonEdit.Size = new System.Drawing.Size(200, 20);
            this.lgProdordFicheNoButtonEdit.TabIndex = 18;
            this.lgProdordFicheNoButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lgProdordFicheNoButtonEdit_ButtonClick);
            this.lgProdordFicheNoButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lgProdordFicheNoButtonEdit_KeyUp);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "Fiş Numarası";
            // 
            // plnamountTextEdit
            // 
            this.plnamountTextEdit.CausesValidation = false;
            this.plnamountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "PLNAMOUNT", true));
            this.plnamountTextEdit.Location = new System.Drawing.Point(90, 124);
            this.plnamountTextEdit.MenuManager = this.detailRibbonControl;
            this.plnamountTextEdit.Name = "plnamountTextEdit";
            this.plnamountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.plnamountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.plnamountTextEdit.Properties.ReadOnly = true;
            this.plnamountTextEdit.Size = new System.Drawing.Size(100, 20);
            this.plnamountTextEdit.TabIndex = 16;
            // 
            // unitCodeTextEdit
            // 
            this.unitCodeTextEdit.Location = new System.Drawing.Point(196, 124);
            this.unitCodeTextEdit.MenuManager = this.detailRibbonControl;
            this.unitCodeTextEdit.Name = "unitCodeTextEdit";
            this.unitCodeTextEdit.Properties.ReadOnly = true;
            this.unitCodeTextEdit.Size = new System.Drawing.Size(194, 20);
            this.unitCodeTextEdit.TabIndex = 12;
            // 
            // itemNameButtonEdit
            // 
            this.itemNameButtonEdit.Location = new System.Drawing.Point(90, 100);
            this.itemNameButtonEdit.Name = "itemNameButtonEdit";
            this.itemNameButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.itemNameButtonEdit.Size = new System.Drawing.Size(300, 20);
            this.itemNameButtonEdit.TabIndex = 9;
            this.itemNameButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.itemNameButtonEdit_ButtonClick);
            this.itemNameButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.itemNameButtonEdit_KeyUp);
            // 
            // itemCodeButtonEdit
            // 
            this.itemCodeButtonEdit.Location = new System.Drawing.Point(90, 76);
            this.itemCodeButtonEdit.Name = "itemCodeButtonEdit";
            this.itemCodeButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.itemCodeButtonEdit.Size = new System.Drawing.Size(300, 20);
            this.itemCodeButtonEdit.TabIndex = 8;
            this.itemCodeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.itemCodeButtonEdit_ButtonClick);
            this.itemCodeButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.itemCodeButtonEdit_KeyUp);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 127);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(78, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Planlanan Miktar";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 103);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Mamul Adı";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 79);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(57, 13);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "Mamul Kodu";
            // 
            // autoTransferCheckEdit
            // 
            this.autoTransferCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "AUTOTRANSFER", true));
            this.autoTransferCheckEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.autoTransferCheckEdit.Location = new System.Drawing.Point(168, 2);
            this.autoTransferCheckEdit.MenuManager = this.detailRibbonControl;
            this.autoTransferCheckEdit.Name = "autoTransferCheckEdit";
            this.autoTransferCheckEdit.Properties.Caption = "Otomatik Transfer";
            this.autoTransferCheckEdit.Size = new System.Drawing.Size(114, 38);
            this.autoTransferCheckEdit.TabIndex = 15;
            // 
            // mainPanelControl
            // 
            this.mainPanelControl.Controls.Add(this.pprodordOrdersPanelControl);
            this.mainPanelControl.Controls.Add(this.panelControl2);
            this.mainPanelControl.Controls.Add(this.groupControl4);
            this.mainPanelControl.Controls.Add(this.groupControl1);
            this.mainPanelControl.Controls.Add(this.prodordOrderInfosGroupControl);
            this.mainPanelControl.Controls.Add(this.orderInfoGroupControl);
            this.mainPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanelControl.Location = new System.Drawing.Point(0, 95);
            this.mainPanelControl.Name = "mainPanelControl";
            this.mainPanelControl.Size = new System.Drawing.Size(1270, 546);
            this.mainPanelControl.TabIndex = 0;
            // 
            // pprodordOrdersPanelControl
            // 
            this.pprodordOrdersPanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pprodordOrdersPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pprodordOrdersPanelControl.Controls.Add(this.pprodordOrdersTabControl);
            this.pprodordOrdersPanelControl.Controls.Add(this.barDockControl11);
            this.pprodordOrdersPanelControl.Controls.Add(this.barDockControl12);
            this.pprodordOrdersPanelControl.Controls.Add(this.barDockControl10);
            this.pprodordOrdersPanelControl.Controls.Add(this.barDockControl9);
            this.pprodordOrdersPanelControl.Location = new System.Drawing.Point(8, 168);
            this.pprodordOrdersPanelControl.Name = "pprodordOrdersPanelControl";
            this.pprodordOrdersPanelControl.Size = new System.Drawing.Size(1258, 286);
            this.pprodordOrdersPanelControl.TabIndex = 9;
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(0, 24);
            this.barDockControl11.Manager = this.pprodordOrdersBarManager;
            this.barDockControl11.Size = new System.Drawing.Size(0, 262);
            // 
            // pprodordOrdersBarManager
            // 
            this.pprodordOrdersBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.pprodordOrdersBar });
            this.pprodordOrdersBarManager.DockControls.Add(this.barDockControl9);
            this.pprodordOrdersBarManager.DockControls.Add(this.barDockControl10);
            this.pprodordOrdersBarManager.DockControls.Add(this.barDockControl11);
            this.pprodordOrdersBarManager.DockControls.Add(this.barDockControl12);
            this.pprodordOrdersBarManager.Form = this.pprodordOrdersPanelControl;
            this.pprodordOrdersBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.productionOrdersBarButtonItem,
            this.consumeOrdersBarButtonItem,
            this.wasteOrdersBarButtonItem,
            this.whouseTransferOrdersBarButtonItem,
            this.saveTemplateBarButtonItem,
            this.getTemplateBarButtonItem,
            this.operationOrdersBarButtonItem});
            this.pprodordOrdersBarManager.MainMenu = this.pprodordOrdersBar;
            this.pprodordOrdersBarManager.MaxItemId = 7;
            // 
            // pprodordOrdersBar
            // 
            this.pprodordOrdersBar.BarAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.pprodordOrdersBar.BarAppearance.Disabled.Options.UseFont = true;
            this.pprodordOrdersBar.BarAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.pprodordOrdersBar.BarAppearance.Hovered.Options.UseFont = true;
            this.pprodordOrdersBar.BarAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.pprodordOrdersBar.BarAppearance.Normal.Options.UseFont = true;
            this.pprodordOrdersBar.BarAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.pprodordOrdersBar.BarAppearance.Pressed.Options.UseFont = true;
            this.pprodordOrdersBar.BarName = "Main menu";
            this.pprodordOrdersBar.DockCol = 0;
            this.pprodordOrdersBar.DockRow = 0;
            this.pprodordOrdersBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.pprodordOrdersBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.productionOrdersBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeOrdersBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteOrdersBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferOrdersBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.getTemplateBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveTemplateBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.operationOrdersBarButtonItem)});
            this.pprodordOrdersBar.OptionsBar.DrawBorder = false;
            this.pprodordOrdersBar.OptionsBar.DrawDragBorder = false;
            this.pprodordOrdersBar.OptionsBar.UseWholeRow = true;
            this.pprodordOrdersBar.Text = "Main menu";
            // 
            // productionOrdersBarButtonItem
            // 
            this.productionOrdersBarButtonItem.Caption = "ÜRETİM EMİRLERİ";
            this.productionOrdersBarButtonItem.Id = 0;
            this.productionOrdersBarButtonItem.Name = "productionOrdersBarButtonItem";
            this.productionOrdersBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionOrdersBarButtonItem_ItemClick);
            // 
            // consumeOrdersBarButtonItem
            // 
            this.consumeOrdersBarButtonItem.Caption = "SARF EMİRLERİ";
            this.consumeOrdersBarButtonItem.Id = 1;
            this.consumeOrdersBarButtonItem.Name = "consumeOrdersBarButtonItem";
            this.consumeOrdersBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeOrdersBarButtonItem_ItemClick);
            // 
            // wasteOrdersBarButtonItem
            // 
            this.wasteOrdersBarButtonItem.Caption = "FİRE EMİRLERİ";
            this.wasteOrdersBarButtonItem.Id = 2;
            this.wasteOrdersBarButtonItem.Name = "wasteOrdersBarButtonItem";
            this.wasteOrdersBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteOrdersBarButtonItem_ItemClick);
            // 
            // whouseTransferOrdersBarButtonItem
            // 
            this.whouseTransferOrdersBarButtonItem.Caption = "AMBAR TRANSFER EMİRLERİ";
            this.whouseTransferOrdersBarButtonItem.Id = 3;
            this.whouseTransferOrdersBarButtonItem.Name = "whouseTransferOrdersBarButtonItem";
            this.whouseTransferOrdersBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferOrdersBarButtonItem_ItemClick);
            // 
            // getTemplateBarButtonItem
            // 
            this.getTemplateBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.getTemplateBarButtonItem.Caption = "Şablon Getir";
            this.getTemplateBarButtonItem.Id = 5;
            this.getTemplateBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.page_up16x16;
            this.getTemplateBarButtonItem.Name = "getTemplateBarButtonItem";
            this.getTemplateBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.getTemplateBarButtonItem_ItemClick);
            // 
            // saveTemplateBarButtonItem
            // 
            this.saveTemplateBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.saveTemplateBarButtonItem.Caption = "Şablon Kaydet";
            this.saveTemplateBarButtonItem.Id = 4;
            this.saveTemplateBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.page_save16x16;
            this.saveTemplateBarButtonItem.Name = "saveTemplateBarButtonItem";
            this.saveTemplateBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveTemplateBarButtonItem_ItemClick_1);
            // 
            // operationOrdersBarButtonItem
            // 
            this.operationOrdersBarButtonItem.Caption = "OPERASYON EMİRLERİ";
            this.operationOrdersBarButtonItem.Id = 6;
            this.operationOrdersBarButtonItem.Name = "operationOrdersBarButtonItem";
            this.operationOrdersBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.operationOrdersBarButtonItem_ItemClick);
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Manager = this.pprodordOrdersBarManager;
            this.barDockControl9.Size = new System.Drawing.Size(1258, 24);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(0, 286);
            this.barDockControl10.Manager = this.pprodordOrdersBarManager;
            this.barDockControl10.Size = new System.Drawing.Size(1258, 0);
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(1258, 24);
            this.barDockControl12.Manager = this.pprodordOrdersBarManager;
            this.barDockControl12.Size = new System.Drawing.Size(0, 262);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.simultaneousOutableCalcCheckEdit);
            this.panelControl2.Controls.Add(this.terminalSingleScreenModeCheckEdit);
            this.panelControl2.Controls.Add(this.autoTransferCheckEdit);
            this.panelControl2.Controls.Add(this.materialSlipsCheckEdit);
            this.panelControl2.Location = new System.Drawing.Point(668, 118);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.panelControl2.Size = new System.Drawing.Size(593, 42);
            this.panelControl2.TabIndex = 8;
            // 
            // simultaneousOutableCalcCheckEdit
            // 
            this.simultaneousOutableCalcCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "SIMULTANEOUSOUTABLECALC", true));
            this.simultaneousOutableCalcCheckEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.simultaneousOutableCalcCheckEdit.Location = new System.Drawing.Point(396, 2);
            this.simultaneousOutableCalcCheckEdit.MenuManager = this.detailRibbonControl;
            this.simultaneousOutableCalcCheckEdit.Name = "simultaneousOutableCalcCheckEdit";
            this.simultaneousOutableCalcCheckEdit.Properties.Caption = "Eş Zamanlı Çıkış Hesaplama";
            this.simultaneousOutableCalcCheckEdit.Size = new System.Drawing.Size(197, 38);
            this.simultaneousOutableCalcCheckEdit.TabIndex = 18;
            // 
            // terminalSingleScreenModeCheckEdit
            // 
            this.terminalSingleScreenModeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "SINGLESCREENMODE", true));
            this.terminalSingleScreenModeCheckEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.terminalSingleScreenModeCheckEdit.Location = new System.Drawing.Point(282, 2);
            this.terminalSingleScreenModeCheckEdit.MenuManager = this.detailRibbonControl;
            this.terminalSingleScreenModeCheckEdit.Name = "terminalSingleScreenModeCheckEdit";
            this.terminalSingleScreenModeCheckEdit.Properties.Caption = "Terminal Tek Ekran";
            this.terminalSingleScreenModeCheckEdit.Size = new System.Drawing.Size(114, 38);
            this.terminalSingleScreenModeCheckEdit.TabIndex = 17;
            // 
            // materialSlipsCheckEdit
            // 
            this.materialSlipsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "MATERIALSLIPS", true));
            this.materialSlipsCheckEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.materialSlipsCheckEdit.Location = new System.Drawing.Point(7, 2);
            this.materialSlipsCheckEdit.MenuManager = this.detailRibbonControl;
            this.materialSlipsCheckEdit.Name = "materialSlipsCheckEdit";
            this.materialSlipsCheckEdit.Properties.Caption = "Ardışık Malzeme Temin Fişleri";
            this.materialSlipsCheckEdit.Size = new System.Drawing.Size(161, 38);
            this.materialSlipsCheckEdit.TabIndex = 16;
            this.materialSlipsCheckEdit.CheckedChanged += new System.EventHandler(this.materialSlipsCheckEdit_CheckedChanged);
            // 
            // groupControl4
            // 
            this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl4.Controls.Add(this.routingCodeTextEdit);
            this.groupControl4.Controls.Add(this.routingNameTextEdit);
            this.groupControl4.Controls.Add(this.labelControl7);
            this.groupControl4.Controls.Add(this.masterCodeTextEdit);
            this.groupControl4.Controls.Add(this.masterNameTextEdit);
            this.groupControl4.Controls.Add(this.labelControl6);
            this.groupControl4.Controls.Add(this.bomrevCodeTextEdit);
            this.groupControl4.Controls.Add(this.bomrevNameTextEdit);
            this.groupControl4.Controls.Add(this.labelControl8);
            this.groupControl4.Location = new System.Drawing.Point(668, 8);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(593, 104);
            this.groupControl4.TabIndex = 7;
            this.groupControl4.Text = "Reçete Bilgileri";
            // 
            // routingCodeTextEdit
            // 
            this.routingCodeTextEdit.Location = new System.Drawing.Point(90, 76);
            this.routingCodeTextEdit.MenuManager = this.detailRibbonControl;
            this.routingCodeTextEdit.Name = "routingCodeTextEdit";
            this.routingCodeTextEdit.Properties.ReadOnly = true;
            this.routingCodeTextEdit.Size = new System.Drawing.Size(100, 20);
            this.routingCodeTextEdit.TabIndex = 22;
            // 
            // routingNameTextEdit
            // 
            this.routingNameTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.routingNameTextEdit.Location = new System.Drawing.Point(196, 76);
            this.routingNameTextEdit.MenuManager = this.detailRibbonControl;
            this.routingNameTextEdit.Name = "routingNameTextEdit";
            this.routingNameTextEdit.Properties.ReadOnly = true;
            this.routingNameTextEdit.Size = new System.Drawing.Size(387, 20);
            this.routingNameTextEdit.TabIndex = 21;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 79);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(50, 13);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "Rota Kodu";
            // 
            // masterCodeTextEdit
            // 
            this.masterCodeTextEdit.Location = new System.Drawing.Point(90, 28);
            this.masterCodeTextEdit.MenuManager = this.detailRibbonControl;
            this.masterCodeTextEdit.Name = "masterCodeTextEdit";
            this.masterCodeTextEdit.Properties.ReadOnly = true;
            this.masterCodeTextEdit.Size = new System.Drawing.Size(100, 20);
            this.masterCodeTextEdit.TabIndex = 19;
            // 
            // masterNameTextEdit
            // 
            this.masterNameTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.masterNameTextEdit.Location = new System.Drawing.Point(196, 28);
            this.masterNameTextEdit.MenuManager = this.detailRibbonControl;
            this.masterNameTextEdit.Name = "masterNameTextEdit";
            this.masterNameTextEdit.Properties.ReadOnly = true;
            this.masterNameTextEdit.Size = new System.Drawing.Size(387, 20);
            this.masterNameTextEdit.TabIndex = 18;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 31);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(61, 13);
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "Reçete Kodu";
            // 
            // bomrevCodeTextEdit
            // 
            this.bomrevCodeTextEdit.Location = new System.Drawing.Point(90, 52);
            this.bomrevCodeTextEdit.MenuManager = this.detailRibbonControl;
            this.bomrevCodeTextEdit.Name = "bomrevCodeTextEdit";
            this.bomrevCodeTextEdit.Properties.ReadOnly = true;
            this.bomrevCodeTextEdit.Size = new System.Drawing.Size(100, 20);
            this.bomrevCodeTextEdit.TabIndex = 16;
            // 
            // bomrevNameTextEdit
            // 
            this.bomrevNameTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bomrevNameTextEdit.Location = new System.Drawing.Point(196, 52);
            this.bomrevNameTextEdit.MenuManager = this.detailRibbonControl;
            this.bomrevNameTextEdit.Name = "bomrevNameTextEdit";
            this.bomrevNameTextEdit.Properties.ReadOnly = true;
            this.bomrevNameTextEdit.Size = new System.Drawing.Size(387, 20);
            this.bomrevNameTextEdit.TabIndex = 12;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 55);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(71, 13);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "Revizyon Kodu";
            // 
            // bar2
            // 
            this.bar2.BarName = "Status bar";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Status bar";
            // 
            // consumeOrderAllBarButtonItem
            // 
            this.consumeOrderAllBarButtonItem.Caption = "Tümünü Seç/Seçme";
            this.consumeOrderAllBarButtonItem.Id = 7;
            this.consumeOrderAllBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.expandall;
            this.consumeOrderAllBarButtonItem.Name = "consumeOrderAllBarButtonItem";
            this.consumeOrderAllBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeOrderAllBarButtonItem_ItemClick);
            // 
            // wasteOrderAllBarButtonItem
            // 
            this.wasteOrderAllBarButtonItem.Caption = "Tümünü Seç/Seçme";
            this.wasteOrderAllBarButtonItem.Id = 6;
            this.wasteOrderAllBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.expandall;
            this.wasteOrderAllBarButtonItem.Name = "wasteOrderAllBarButtonItem";
            this.wasteOrderAllBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteOrderAllBarButtonItem_ItemClick);
            // 
            // whouseTransferOrderAllBarButtonItem
            // 
            this.whouseTransferOrderAllBarButtonItem.Caption = "Tümünü Seç/Seçme";
            this.whouseTransferOrderAllBarButtonItem.Id = 6;
            this.whouseTransferOrderAllBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.expandall;
        }

        #endregion
    }
}
