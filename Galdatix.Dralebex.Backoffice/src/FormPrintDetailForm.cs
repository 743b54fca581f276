/*
 * Shows one FORMPRINT record in a small DevExpress dialog. The record's NAME is bound to a text
 * editor and its ISDEFAULT to a check box, both through one BindingSource, so edits go straight
 * into the assigned object. The toolbar buttons do no work themselves: each raises an Action event
 * that outside subscribers handle, and closing the window by any route raises ClosedView. A caller
 * assigns DataSource, HasContext and ProcessType; setting ProcessType to View locks the editors
 * and hides every button except exit.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Detail dialog for a FORMPRINT: edits NAME and ISDEFAULT through data binding and raises
    /// events for import, export, design, save and close.
    /// </summary>
    public class FormPrintDetailForm : XtraForm, IDefinitionDetailView<FORMPRINT>, IBaseDetailView<FORMPRINT>, IBaseView
    {

        #region Constructors

        /// <summary>
        /// bu sınıfa ait nesne oluşturur.
        /// </summary>
        public FormPrintDetailForm()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because the controls it localizes exist only after
            // that call.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #endregion

        #region Public Properties

        public ShowTypes ShowTypes { get; set; }
        private ProcessTypes _processType;

        public ProcessTypes ProcessType
        {
            get { return _processType; }
            set
            {
                _processType = value;

                // Only SHOW changes the form, and the change is one-way: setting another value
                // afterwards does not restore editing or the hidden buttons. The exit button stays
                // visible.
                if (_processType == ProcessTypes.View)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = BarItemVisibility.Never;
                    importBarButtonItem.Visibility = BarItemVisibility.Never;
                    exportBarButtonItem.Visibility = BarItemVisibility.Never;
                    designBarButtonItem.Visibility = BarItemVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Assigning a FORMPRINT rebinds nameTextEdit and activeCheckEdit, which read its NAME and
        /// ISDEFAULT.
        /// </summary>
        public FORMPRINT DataSource
        {
            // Returns null until a FORMPRINT is assigned.
            get { return (FORMPRINT)this.definitionDetailBindingSource.DataSource; }
            set { this.definitionDetailBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Set-only. Without report data, export is disabled and the content box shows the empty
        /// text.
        /// </summary>
        public bool HasContext
        {
            set
            {
                // Until HasContext is first set, export stays enabled and the content box keeps
                // the text given in InitializeComponent.
                this.exportBarButtonItem.Enabled = value;
                this.contextTextEdit.Text = value ? FormResources.report_data : FormResources.empty;
            }
        }

        public event Action Import;
        public event Action Export;
        public event Action Design;
        public event Action Save;
        public event Action ClosedView;
        #endregion

        #region Event Handlers

        /// <summary>
        /// Each button handler only forwards to its event through ApplicationForm.RaiseEvent.
        /// Import, export and design depend entirely on subscribers.
        /// </summary>
        private void importBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.Import);
        }

        private void exportBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.Export);
        }

        private void designBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.Design);
        }

        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate pushes the focused editor's pending value into the bound FORMPRINT before
            // Save is raised; without it, the last typed name or default flag can be missing from
            // DataSource when the handler reads it.
            this.Validate();
            ApplicationForm.RaiseEvent(this.Save);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Close leads to FormPrintDetailForm_FormClosed, so ClosedView is raised there and not
            // here.
            this.Close();
        }

        private void FormPrintDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised from FormClosed, so it fires both for the exit button and for the window's
            // own close box.
            ApplicationForm.RaiseEvent(this.ClosedView);
        }
        #endregion

        #region Designer

        /// <summary>
        /// Owns the binding source and the bar manager, which Dispose releases together.
        /// </summary>
        private IContainer components;
        private PanelControl definitionDetailPanelControl;
        private BindingSource definitionDetailBindingSource;
        private GroupControl groupControl1;
        private TextEdit nameTextEdit;
        private LabelControl ficheNoLabelControl;
        private CheckEdit activeCheckEdit;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can reach it. HasContext
        /// also overwrites its Text.
        /// </summary>
        public TextEdit contextTextEdit;
        private LabelControl contextLabelControl;
        /// <summary>
        /// Hosts bar2 as the main menu holding all five buttons and bar3 as the status bar.
        /// MaxItemId 5 follows the item ids 0 through 4.
        /// </summary>
        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem importBarButtonItem;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem exportBarButtonItem;
        private BarButtonItem designBarButtonItem;
        private BarButtonItem saveBarButtonItem;
        private BarButtonItem exitBarButtonItem;

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran, for example when it threw
            // early.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, binds NAME and ISDEFAULT with formatting enabled, and wires the
        /// shortcuts. Down raises Import, Up raises Export, Ctrl+T raises Design and F2 raises
        /// Save. The exit button has no shortcut. The minimum and maximum sizes differ by one pixel
        /// in height, which keeps the window at an almost fixed size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.definitionDetailBindingSource = new BindingSource(this.components);
            this.definitionDetailPanelControl = new PanelControl();
            this.groupControl1 = new GroupControl();
            this.contextTextEdit = new TextEdit();
            this.contextLabelControl = new LabelControl();
            this.activeCheckEdit = new CheckEdit();
            this.nameTextEdit = new TextEdit();
            this.ficheNoLabelControl = new LabelControl();
            this.barManager1 = new BarManager(this.components);
            this.bar2 = new Bar();
            this.importBarButtonItem = new BarButtonItem();
            this.exportBarButtonItem = new BarButtonItem();
            this.designBarButtonItem = new BarButtonItem();
            this.saveBarButtonItem = new BarButtonItem();
            this.exitBarButtonItem = new BarButtonItem();
            this.bar3 = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            ((ISupportInitialize)(this.definitionDetailBindingSource)).BeginInit();
            ((ISupportInitialize)(this.definitionDetailPanelControl)).BeginInit();
            this.definitionDetailPanelControl.SuspendLayout();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.contextTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.activeCheckEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // definitionDetailPanelControl
            // 
            this.definitionDetailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.definitionDetailPanelControl.Controls.Add(this.groupControl1);
            this.definitionDetailPanelControl.Dock = DockStyle.Fill;
            this.definitionDetailPanelControl.Location = new Point(0, 32);
            this.definitionDetailPanelControl.Name = "definitionDetailPanelControl";
            this.definitionDetailPanelControl.Size = new Size(364, 128);
            this.definitionDetailPanelControl.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.contextTextEdit);
            this.groupControl1.Controls.Add(this.contextLabelControl);
            this.groupControl1.Controls.Add(this.activeCheckEdit);
            this.groupControl1.Controls.Add(this.nameTextEdit);
            this.groupControl1.Controls.Add(this.ficheNoLabelControl);
            this.groupControl1.Location = new Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(348, 104);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Tasarım Bilgileri";
            // 
            // contextTextEdit
            // 
            this.contextTextEdit.EditValue = "Boş";
            this.contextTextEdit.Location = new Point(90, 52);
            this.contextTextEdit.Name = "contextTextEdit";
            this.contextTextEdit.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Italic);
            this.contextTextEdit.Properties.Appearance.Options.UseFont = true;
            this.contextTextEdit.Properties.ReadOnly = true;
            this.contextTextEdit.Size = new Size(250, 20);
            this.contextTextEdit.TabIndex = 10;
            // 
            // contextLabelControl
            // 
            this.contextLabelControl.Location = new Point(8, 55);
            this.contextLabelControl.Name = "contextLabelControl";
            this.contextLabelControl.Size = new Size(29, 13);
            this.contextLabelControl.TabIndex = 9;
            this.contextLabelControl.Text = "İçeriği";
            // 
            // activeCheckEdit
            // 
            this.activeCheckEdit.DataBindings.Add(new Binding("EditValue", this.definitionDetailBindingSource, "ISDEFAULT", true));
            this.activeCheckEdit.Location = new Point(88, 76);
            this.activeCheckEdit.Name = "activeCheckEdit";
            this.activeCheckEdit.Properties.Caption = "Varsayılan";
            this.activeCheckEdit.Size = new Size(82, 19);
            this.activeCheckEdit.TabIndex = 8;
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.DataBindings.Add(new Binding("EditValue", this.definitionDetailBindingSource, "NAME", true));
            this.nameTextEdit.Location = new Point(90, 28);
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Size = new Size(250, 20);
            this.nameTextEdit.TabIndex = 5;
            // 
            // ficheNoLabelControl
            // 
            this.ficheNoLabelControl.Location = new Point(8, 31);
            this.ficheNoLabelControl.Name = "ficheNoLabelControl";
            this.ficheNoLabelControl.Size = new Size(15, 13);
            this.ficheNoLabelControl.TabIndex = 0;
            this.ficheNoLabelControl.Text = "Adı";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowItemAnimatedHighlighting = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.CloseButtonAffectAllTabs = false;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.importBarButtonItem,
            this.exportBarButtonItem,
            this.designBarButtonItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 5;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.importBarButtonItem),
            new LinkPersistInfo(this.exportBarButtonItem),
            new LinkPersistInfo(this.designBarButtonItem),
            new LinkPersistInfo(this.saveBarButtonItem, true),
            new LinkPersistInfo(this.exitBarButtonItem)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // importBarButtonItem
            // 
            this.importBarButtonItem.Caption = "İçeri";
            this.importBarButtonItem.Glyph = Resources.report_import24x24;
            this.importBarButtonItem.Id = 0;
            this.importBarButtonItem.ItemShortcut = new BarShortcut(Keys.Down);
            this.importBarButtonItem.Name = "importBarButtonItem";
            this.importBarButtonItem.ItemClick += new ItemClickEventHandler(this.importBarButtonItem_ItemClick);
            // 
            // exportBarButtonItem
            // 
            this.exportBarButtonItem.Caption = "Dışarı";
            this.exportBarButtonItem.Glyph = Resources.report_export24x24;
            this.exportBarButtonItem.Id = 1;
            this.exportBarButtonItem.ItemShortcut = new BarShortcut(Keys.Up);
            this.exportBarButtonItem.Name = "exportBarButtonItem";
            this.exportBarButtonItem.ItemClick += new ItemClickEventHandler(this.exportBarButtonItem_ItemClick);
            // 
            // designBarButtonItem
            // 
            this.designBarButtonItem.Caption = "Tasarla";
            this.designBarButtonItem.Glyph = Resources.palette1;
            this.designBarButtonItem.Id = 2;
            this.designBarButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.T);
            this.designBarButtonItem.Name = "designBarButtonItem";
            this.designBarButtonItem.ItemClick += new ItemClickEventHandler(this.designBarButtonItem_ItemClick);
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Glyph = Resources.save24x24;
            this.saveBarButtonItem.Id = 3;
            this.saveBarButtonItem.ItemShortcut = new BarShortcut(Keys.F2);
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Glyph = Resources.exit20;
            this.exitBarButtonItem.Id = 4;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(364, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 160);
            this.barDockControlBottom.Size = new Size(364, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 32);
            this.barDockControlLeft.Size = new Size(0, 128);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(364, 32);
            this.barDockControlRight.Size = new Size(0, 128);
            // 
            // FormPrintDetailForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(364, 183);
            this.Controls.Add(this.definitionDetailPanelControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(380, 222);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(380, 221);
            this.Name = "FormPrintDetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form Tasarım";
            this.FormClosed += new FormClosedEventHandler(this.FormPrintDetailForm_FormClosed);
            ((ISupportInitialize)(this.definitionDetailBindingSource)).EndInit();
            ((ISupportInitialize)(this.definitionDetailPanelControl)).EndInit();
            this.definitionDetailPanelControl.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)(this.contextTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.activeCheckEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
