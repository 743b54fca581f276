namespace Galdatix.Dralebex.Backoffice
{
    partial class UnitUserControl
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelUnitCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.unitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.unitcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.unitAmountButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitAmountButtonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelUnitCodeLabelControl
            // 
            this.labelUnitCodeLabelControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.unitBindingSource, "Unitcode", true));
            this.labelUnitCodeLabelControl.Location = new System.Drawing.Point(316, 3);
            this.labelUnitCodeLabelControl.Name = "labelUnitCodeLabelControl";
            this.labelUnitCodeLabelControl.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelUnitCodeLabelControl.Size = new System.Drawing.Size(32, 13);
            this.labelUnitCodeLabelControl.TabIndex = 2;
            this.labelUnitCodeLabelControl.Text = "[Birim]";
            // 
            // unitcheckEdit
            // 
            this.unitcheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.unitBindingSource, "Checked", true));
            this.unitcheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.unitBindingSource, "Caption", true));
            this.unitcheckEdit.Location = new System.Drawing.Point(6, 1);
            this.unitcheckEdit.Name = "unitcheckEdit";
            this.unitcheckEdit.Properties.Caption = "";
            this.unitcheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.unitcheckEdit.Size = new System.Drawing.Size(102, 19);
            this.unitcheckEdit.TabIndex = 0;
            this.unitcheckEdit.CheckedChanged += new System.EventHandler(this.unitcheckEdit_CheckedChanged);
            // 
            // unitAmountButtonEdit
            // 
            this.unitAmountButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.unitBindingSource, "Amount", true));
            this.unitAmountButtonEdit.Location = new System.Drawing.Point(110, -1);
            this.unitAmountButtonEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.unitAmountButtonEdit.Name = "unitAmountButtonEdit";
            editorButtonImageOptions1.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.calculator;
            this.unitAmountButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.unitAmountButtonEdit.Size = new System.Drawing.Size(200, 20);
            this.unitAmountButtonEdit.TabIndex = 3;
            this.unitAmountButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.unitAmountButtonEdit_ButtonClick);
            // 
            // UnitUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.unitcheckEdit);
            this.Controls.Add(this.labelUnitCodeLabelControl);
            this.Controls.Add(this.unitAmountButtonEdit);
            this.Name = "UnitUserControl";
            this.Size = new System.Drawing.Size(414, 24);
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitAmountButtonEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelUnitCodeLabelControl;
        private DevExpress.XtraEditors.CheckEdit unitcheckEdit;
        private System.Windows.Forms.BindingSource unitBindingSource;
        private DevExpress.XtraEditors.ButtonEdit unitAmountButtonEdit;
    }
}
