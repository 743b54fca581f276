using DevExpress.XtraEditors;
namespace Galdatix.Dralebex.Backoffice
{
    partial class RecordLockCancelForm : XtraForm, IBaseView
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.recordLockCancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.recordLockPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.recordLockGridControl = new DevExpress.XtraGrid.GridControl();
            this.recordLockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.recordLockGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUSERREF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMODULEREF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRIIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordLockPanelControl)).BeginInit();
            this.recordLockPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recordLockGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordLockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordLockGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.recordLockCancelBarButtonItem,
            this.rowCountBarStaticItem,
            this.exitBarButtonItem,
            this.ribbonControl1.SearchEditItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 5;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(814, 95);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // recordLockCancelBarButtonItem
            // 
            this.recordLockCancelBarButtonItem.Caption = "Kilit Aç";
            this.recordLockCancelBarButtonItem.Id = 1;
            this.recordLockCancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.unlock;
            this.recordLockCancelBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.recordLockCancelBarButtonItem.Name = "recordLockCancelBarButtonItem";
            this.recordLockCancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.recordLockCancelBarButtonItem_ItemClick);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 3;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 4;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.recordLockCancelBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(2, 262);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(806, 27);
            // 
            // recordLockPanelControl
            // 
            this.recordLockPanelControl.Controls.Add(this.groupControl1);
            this.recordLockPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recordLockPanelControl.Location = new System.Drawing.Point(0, 95);
            this.recordLockPanelControl.Name = "recordLockPanelControl";
            this.recordLockPanelControl.Size = new System.Drawing.Size(814, 295);
            this.recordLockPanelControl.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.recordLockGridControl);
            this.groupControl1.Controls.Add(this.ribbonStatusBar1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(810, 291);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kilitli Kayıtlar";
            // 
            // recordLockGridControl
            // 
            this.recordLockGridControl.DataSource = this.recordLockBindingSource;
            this.recordLockGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recordLockGridControl.Location = new System.Drawing.Point(2, 22);
            this.recordLockGridControl.MainView = this.recordLockGridView;
            this.recordLockGridControl.MenuManager = this.ribbonControl1;
            this.recordLockGridControl.Name = "recordLockGridControl";
            this.recordLockGridControl.Size = new System.Drawing.Size(806, 240);
            this.recordLockGridControl.TabIndex = 0;
            this.recordLockGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.recordLockGridView});
            // 
            // recordLockGridView
            // 
            this.recordLockGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUSERREF,
            this.colMODULEREF,
            this.colDESCRIIPTION,
            this.colTYPE});
            this.recordLockGridView.GridControl = this.recordLockGridControl;
            this.recordLockGridView.Name = "recordLockGridView";
            this.recordLockGridView.OptionsBehavior.Editable = false;
            this.recordLockGridView.OptionsCustomization.AllowColumnMoving = false;
            this.recordLockGridView.OptionsMenu.EnableColumnMenu = false;
            this.recordLockGridView.OptionsView.ShowGroupPanel = false;
            this.recordLockGridView.RowCountChanged += new System.EventHandler(this.recordLockGridView_RowCountChanged);
            // 
            // colUSERREF
            // 
            this.colUSERREF.Caption = "Kullanıcı Adı";
            this.colUSERREF.FieldName = "USERNAME";
            this.colUSERREF.Name = "colUSERREF";
            this.colUSERREF.Visible = true;
            this.colUSERREF.VisibleIndex = 0;
            // 
            // colMODULEREF
            // 
            this.colMODULEREF.Caption = "Kilitli Modül";
            this.colMODULEREF.FieldName = "MODULENAME";
            this.colMODULEREF.Name = "colMODULEREF";
            this.colMODULEREF.Visible = true;
            this.colMODULEREF.VisibleIndex = 1;
            // 
            // colDESCRIIPTION
            // 
            this.colDESCRIIPTION.Caption = "Kayıt Bilgi";
            this.colDESCRIIPTION.FieldName = "DESCRIPTION";
            this.colDESCRIIPTION.Name = "colDESCRIIPTION";
            this.colDESCRIIPTION.Visible = true;
            this.colDESCRIIPTION.VisibleIndex = 2;
            // 
            // colTYPE
            // 
            this.colTYPE.Caption = "İşlem Türü";
            this.colTYPE.FieldName = "RECORD_LOCK_TYPE_DEFINITION";
            this.colTYPE.Name = "colTYPE";
            this.colTYPE.Visible = true;
            this.colTYPE.VisibleIndex = 3;
            // 
            // RecordLockCancelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 390);
            this.Controls.Add(this.recordLockPanelControl);
            this.Controls.Add(this.ribbonControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(830, 428);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(824, 426);
            this.Name = "RecordLockCancelForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kayıt Kilit";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RecordLockCancelForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordLockPanelControl)).EndInit();
            this.recordLockPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recordLockGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordLockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordLockGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem recordLockCancelBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl recordLockPanelControl;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl recordLockGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView recordLockGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colUSERREF;
        private DevExpress.XtraGrid.Columns.GridColumn colMODULEREF;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCRIIPTION;
        private DevExpress.XtraGrid.Columns.GridColumn colTYPE;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private System.Windows.Forms.BindingSource recordLockBindingSource;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
    }
}
