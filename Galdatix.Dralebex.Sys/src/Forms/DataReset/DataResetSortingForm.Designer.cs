namespace Galdatix.Dralebex.Sys.Forms.DataReset
{
    partial class DataResetSortingForm
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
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
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.sortingGridControl = new DevExpress.XtraGrid.GridControl();
            this.sortingGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.sortingGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortingGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // sortingGridControl
            // 
            this.sortingGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortingGridControl.Location = new System.Drawing.Point(0, 0);
            this.sortingGridControl.MainView = this.sortingGridView;
            this.sortingGridControl.Name = "sortingGridControl";
            this.sortingGridControl.TabIndex = 0;
            this.sortingGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.sortingGridView});
            // 
            // sortingGridView
            // 
            this.sortingGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colDescription});
            this.sortingGridView.GridControl = this.sortingGridControl;
            this.sortingGridView.Name = "sortingGridView";
            this.sortingGridView.OptionsBehavior.Editable = false;
            this.sortingGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "Tablo";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Açıklama";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // DataResetSortingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.sortingGridControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataResetSortingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sıralama";
            ((System.ComponentModel.ISupportInitialize)(this.sortingGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortingGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl sortingGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView sortingGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    }
}
