using System.Drawing;
using System.Windows.Forms;
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class ReportProcedureForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            definitionDetailRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            definitionDetailRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            definitionDetailPanelControl = new DevExpress.XtraEditors.PanelControl();
            parametersGroupControl = new DevExpress.XtraEditors.GroupControl();
            parametersGridControl = new DevExpress.XtraGrid.GridControl();
            parametersBindingSource = new BindingSource(components);
            parametersGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCOLNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            colDISPLAYCOLNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            colDATATYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            procedureInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            proceduresLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            proceduresBindingSource = new BindingSource(components);
            nameLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)definitionDetailRibbonControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)definitionDetailPanelControl).BeginInit();
            definitionDetailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)parametersGroupControl).BeginInit();
            parametersGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)parametersGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)parametersBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)parametersGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)procedureInfoGroupControl).BeginInit();
            procedureInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)proceduresLookUpEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)proceduresBindingSource).BeginInit();
            SuspendLayout();
            // 
            // definitionDetailRibbonControl
            // 
            definitionDetailRibbonControl.ApplicationButtonText = null;
            definitionDetailRibbonControl.AutoSizeItems = true;
            definitionDetailRibbonControl.ExpandCollapseItem.Id = 0;
            definitionDetailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] { definitionDetailRibbonControl.ExpandCollapseItem, acceptBarButtonItem, cancelBarButtonItem, definitionDetailRibbonControl.SearchEditItem });
            definitionDetailRibbonControl.Location = new System.Drawing.Point(0, 0);
            definitionDetailRibbonControl.Margin = new Padding(3, 2, 3, 2);
            definitionDetailRibbonControl.MaxItemId = 14;
            definitionDetailRibbonControl.Name = "definitionDetailRibbonControl";
            definitionDetailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { definitionDetailRibbonPage });
            definitionDetailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            definitionDetailRibbonControl.ShowCategoryInCaption = false;
            definitionDetailRibbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            definitionDetailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            definitionDetailRibbonControl.ShowToolbarCustomizeItem = false;
            definitionDetailRibbonControl.Size = new System.Drawing.Size(464, 95);
            definitionDetailRibbonControl.Toolbar.ShowCustomizeItem = false;
            definitionDetailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // acceptBarButtonItem
            // 
            acceptBarButtonItem.Caption = "Tamam";
            acceptBarButtonItem.Id = 1;
            acceptBarButtonItem.ImageOptions.LargeImage = Properties.Resources.accept;
            acceptBarButtonItem.Name = "acceptBarButtonItem";
            acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(acceptBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            cancelBarButtonItem.Caption = "Vazgeç";
            cancelBarButtonItem.Id = 6;
            cancelBarButtonItem.ImageOptions.LargeImage = Properties.Resources.block;
            cancelBarButtonItem.Name = "cancelBarButtonItem";
            cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(cancelBarButtonItem_ItemClick);
            // 
            // definitionDetailRibbonPage
            // 
            definitionDetailRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { processRibbonPageGroup });
            definitionDetailRibbonPage.Name = "definitionDetailRibbonPage";
            // 
            // processRibbonPageGroup
            // 
            processRibbonPageGroup.ItemLinks.Add(acceptBarButtonItem);
            processRibbonPageGroup.ItemLinks.Add(cancelBarButtonItem);
            processRibbonPageGroup.Name = "processRibbonPageGroup";
            processRibbonPageGroup.ShowCaptionButton = false;
            processRibbonPageGroup.Text = "İşlemler";
            // 
            // definitionDetailPanelControl
            // 
            definitionDetailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            definitionDetailPanelControl.Controls.Add(parametersGroupControl);
            definitionDetailPanelControl.Controls.Add(procedureInfoGroupControl);
            definitionDetailPanelControl.Dock = DockStyle.Fill;
            definitionDetailPanelControl.Location = new System.Drawing.Point(0, 95);
            definitionDetailPanelControl.Name = "definitionDetailPanelControl";
            definitionDetailPanelControl.Size = new System.Drawing.Size(464, 231);
            definitionDetailPanelControl.TabIndex = 2;
            // 
            // parametersGroupControl
            // 
            parametersGroupControl.Controls.Add(parametersGridControl);
            parametersGroupControl.Location = new System.Drawing.Point(8, 72);
            parametersGroupControl.Name = "parametersGroupControl";
            parametersGroupControl.Size = new System.Drawing.Size(448, 150);
            parametersGroupControl.TabIndex = 2;
            parametersGroupControl.Text = "Parametreler";
            // 
            // parametersGridControl
            // 
            parametersGridControl.DataSource = parametersBindingSource;
            parametersGridControl.Dock = DockStyle.Fill;
            // 
            // 
            // 
            parametersGridControl.EmbeddedNavigator.Margin = new Padding(3, 2, 3, 2);
            parametersGridControl.Location = new System.Drawing.Point(2, 22);
            parametersGridControl.MainView = parametersGridView;
            parametersGridControl.Margin = new Padding(3, 2, 3, 2);
            parametersGridControl.Name = "parametersGridControl";
            parametersGridControl.ShowOnlyPredefinedDetails = true;
            parametersGridControl.Size = new System.Drawing.Size(444, 126);
            parametersGridControl.TabIndex = 1;
            parametersGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { parametersGridView });
            // 
            // parametersBindingSource
            // 
            parametersBindingSource.DataMember = "PRO_REPORTPARAMETERS_VIEW";
            // 
            // parametersGridView
            // 
            parametersGridView.ActiveFilterEnabled = false;
            parametersGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCOLNAME, colDISPLAYCOLNAME, colDATATYPE });
            parametersGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            parametersGridView.GridControl = parametersGridControl;
            parametersGridView.Name = "parametersGridView";
            parametersGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            parametersGridView.OptionsView.ShowGroupPanel = false;
            parametersGridView.KeyUp += new KeyEventHandler(parametersGridView_KeyUp);
            // 
            // colCOLNAME
            // 
            colCOLNAME.Caption = "Parametre Adı";
            colCOLNAME.FieldName = "NAME";
            colCOLNAME.Name = "colCOLNAME";
            colCOLNAME.OptionsColumn.AllowEdit = false;
            colCOLNAME.Visible = true;
            colCOLNAME.VisibleIndex = 0;
            // 
            // colDISPLAYCOLNAME
            // 
            colDISPLAYCOLNAME.Caption = "Görünen Adı";
            colDISPLAYCOLNAME.FieldName = "DISPLAYNAME";
            colDISPLAYCOLNAME.Name = "colDISPLAYCOLNAME";
            colDISPLAYCOLNAME.Visible = true;
            colDISPLAYCOLNAME.VisibleIndex = 1;
            // 
            // colDATATYPE
            // 
            colDATATYPE.Caption = "Veri Tipi";
            colDATATYPE.FieldName = "DATATYPE";
            colDATATYPE.Name = "colDATATYPE";
            colDATATYPE.OptionsColumn.AllowEdit = false;
            colDATATYPE.Visible = true;
            colDATATYPE.VisibleIndex = 2;
            // 
            // procedureInfoGroupControl
            // 
            procedureInfoGroupControl.Controls.Add(proceduresLookUpEdit);
            procedureInfoGroupControl.Controls.Add(nameLabelControl);
            procedureInfoGroupControl.Location = new System.Drawing.Point(8, 8);
            procedureInfoGroupControl.Name = "procedureInfoGroupControl";
            procedureInfoGroupControl.Size = new System.Drawing.Size(448, 56);
            procedureInfoGroupControl.TabIndex = 1;
            procedureInfoGroupControl.Text = "Procedure Bilgileri";
            // 
            // proceduresLookUpEdit
            // 
            proceduresLookUpEdit.Location = new System.Drawing.Point(90, 28);
            proceduresLookUpEdit.Name = "proceduresLookUpEdit";
            proceduresLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            proceduresLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Saklı Yordam") });
            proceduresLookUpEdit.Properties.DataSource = proceduresBindingSource;
            proceduresLookUpEdit.Properties.DisplayMember = "NAME";
            proceduresLookUpEdit.Properties.NullText = "Seçiniz..";
            proceduresLookUpEdit.Properties.ValueMember = "NAME";
            proceduresLookUpEdit.Size = new System.Drawing.Size(350, 20);
            proceduresLookUpEdit.TabIndex = 6;
            proceduresLookUpEdit.EditValueChanged += new EventHandler(proceduresLookUpEdit_EditValueChanged);
            // 
            // proceduresBindingSource
            // 
            proceduresBindingSource.DataMember = "PRO_REPORTPROCEDURES_VIEW";
            // 
            // nameLabelControl
            // 
            nameLabelControl.Location = new System.Drawing.Point(5, 31);
            nameLabelControl.Name = "nameLabelControl";
            nameLabelControl.Size = new System.Drawing.Size(15, 13);
            nameLabelControl.TabIndex = 0;
            nameLabelControl.Text = "Adı";
            // 
            // ReportProcedureForm
            // 
            AutoScaleDimensions = new SizeF(6.0F, 13.0F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(464, 326);
            Controls.Add(definitionDetailPanelControl);
            Controls.Add(definitionDetailRibbonControl);
            MaximizeBox = false;
            MaximumSize = new Size(480, 364);
            MinimizeBox = false;
            MinimumSize = new Size(474, 362);
            Name = "ReportProcedureForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Rapor Tasarım - Stored Procedure";
            ((System.ComponentModel.ISupportInitialize)definitionDetailRibbonControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)definitionDetailPanelControl).EndInit();
            definitionDetailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)parametersGroupControl).EndInit();
            parametersGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)parametersGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)parametersBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)parametersGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)procedureInfoGroupControl).EndInit();
            procedureInfoGroupControl.ResumeLayout(false);
            procedureInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)proceduresLookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)proceduresBindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl definitionDetailRibbonControl;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage definitionDetailRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl definitionDetailPanelControl;
        private DevExpress.XtraEditors.GroupControl procedureInfoGroupControl;
        private DevExpress.XtraEditors.LookUpEdit proceduresLookUpEdit;
        private DevExpress.XtraEditors.LabelControl nameLabelControl;
        private DevExpress.XtraEditors.GroupControl parametersGroupControl;
        private DevExpress.XtraGrid.GridControl parametersGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView parametersGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCOLNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colDATATYPE;
        private BindingSource parametersBindingSource;
        private BindingSource proceduresBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDISPLAYCOLNAME;
    }
}
