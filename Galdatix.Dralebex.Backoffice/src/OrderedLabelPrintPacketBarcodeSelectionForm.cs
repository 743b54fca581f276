/*
 * Lists packet cards whose stock fiche reference is in a given set and prints the focused one with
 * a chosen label design. The manager queries the packets, hands them to the form through
 * Configure, applies the saved user layout and touch styling, then shows the form modally and
 * saves the layout when it closes. Inside the form, the focused row, the design lookup and a
 * polled cooldown callback together decide whether printing is enabled. A 250 ms timer, row focus
 * changes and design changes all re-run that check, and the overlay on the print button shows the
 * remaining cooldown. The constructor snapshots the designer grid layout before the manager loads
 * the user layout, so the "default design" button can restore it.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

#endregion

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Touch dialog that lists packets and prints the focused one with the chosen label design. A
    /// periodic cooldown check keeps the print button disabled until printing is allowed again.
    /// </summary>
    public class OrderedLabelPrintPacketBarcodeSelectionForm : XtraForm, IBaseView
    {
        /// <summary>
        /// Called with the focused packet and the design that matches the lookup value; this form
        /// does not read the returned bool.
        /// </summary>
        private Func<PACKET_CARD, LABEL_DESIGN, bool> printPacket;
        /// <summary>
        /// Polled on every timer tick, focus change, design change and print attempt; the button is
        /// enabled only when it returns exactly zero.
        /// </summary>
        private Func<int> cooldownSeconds;
        /// <summary>
        /// Ticks four times a second so the print button re-enables on its own when the cooldown
        /// reaches zero, without waiting for user input.
        /// </summary>
        private readonly Timer cooldownTimer = new Timer { Interval = 250 };
        /// <summary>
        /// Holds the designer grid layout for the form's lifetime and is disposed in FormClosed.
        /// </summary>
        private readonly MemoryStream defaultGridLayout;
        /// <summary>
        /// Draws the cooldown progress on the print button from the remaining and total seconds.
        /// </summary>
        private readonly PrintButtonCooldownOverlay printCooldownOverlay;
        /// <summary>
        /// Used only as the total passed to the overlay, never to compute the remaining time.
        /// </summary>
        private int cooldownDurationSeconds;
        private TableLayoutPanel actions;
        private BarManager selectionListBarManager;
        private Bar bar2;
        private BarStaticItem rowCountBarStaticItem;
        private BarButtonItem doDefaultDesignBarButtonItem;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LookUpEdit designLookUpEdit;
        private SimpleButton printButton;
        private SimpleButton closeButton;
        private GridControl packetGridControl;
        private GridView packetGridView;
        private GridColumn barcodeColumn;
        private GridColumn packetTypeColumn;
        private GridColumn processDateColumn;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Wires all handlers before taking the layout snapshot. Until Configure runs,
        /// cooldownSeconds is null and designs is empty, so a timer tick leaves printing disabled.
        /// </summary>
        public OrderedLabelPrintPacketBarcodeSelectionForm()
        {
            InitializeComponent();
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            LocalizationManager.LocalizateForm(this, "tr");

            ShowTypes = ShowTypes.Modal;
            // Shows the NAME field in the dropdown; the lookup's value member is LOGICALREF, set
            // in InitializeComponent.
            designLookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", FormResources.label_design));
            designLookUpEdit.EditValueChanged += (sender, args) => updatePrintButton();

            printButton.Click += printButton_Click;
            closeButton.Click += (sender, args) => Close();
            doDefaultDesignBarButtonItem.Caption = FormResources.default_design;
            doDefaultDesignBarButtonItem.Hint = FormResources.default_design;
            doDefaultDesignBarButtonItem.ItemClick += (sender, args) => {
                // The stream is left at its end after the initial save and after every restore, so
                // it must be rewound before each read.
                defaultGridLayout.Position = 0;
                packetGridView.RestoreLayoutFromStream(defaultGridLayout);
            };

            // A double click runs the same guarded path as the print button, so it respects the
            // cooldown too.
            packetGridView.DoubleClick += (sender, args) => printSelectedPacket();
            packetGridView.FocusedRowChanged += (sender, args) => updatePrintButton();

            // Captured right after InitializeComponent and before the manager applies the user's
            // saved layout, so "default design" always restores the designer layout.
            defaultGridLayout = new MemoryStream();
            packetGridView.SaveLayoutToStream(defaultGridLayout);
            Shown += (sender, args) => updatePrintButton();
            FormClosed += (sender, args) => {
                // The timer is stopped first so a late tick cannot refresh controls on a closed
                // form.
                cooldownTimer.Stop();
                defaultGridLayout.Dispose();
                if (ClosedView != null) ClosedView.Invoke();
            };
            cooldownTimer.Tick += (sender, args) => updatePrintButton();
            cooldownTimer.Start();
            // Created in the constructor so it exists before the first updatePrintButton call from
            // Configure, Shown or a timer tick.
            printCooldownOverlay = PrintButtonCooldownOverlay.Attach(printButton);
        }

        public event System.Action ClosedView;
        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Starts empty so a print attempt before Configure finds no design and returns early.
        /// </summary>
        private System.Collections.Generic.IList<LABEL_DESIGN> designs = new System.Collections.Generic.List<LABEL_DESIGN>();

        /// <summary>
        /// Can be called before the form is shown. A null cooldownSeconds means no cooldown, and a
        /// null printPacket makes printing do nothing.
        /// </summary>
        public void Configure(
            IList<PACKET_CARD> packets,
            IList<LABEL_DESIGN> packetDesigns,
            LABEL_DESIGN selectedDesign,
            Func<PACKET_CARD, LABEL_DESIGN, bool> printPacket,
            Func<int> cooldownSeconds,
            int cooldownDurationSeconds)
        {
            this.printPacket = printPacket;
            this.cooldownSeconds = cooldownSeconds;
            this.cooldownDurationSeconds = cooldownDurationSeconds;
            // A null design list becomes empty, so no design can match and printing is skipped.
            designs = packetDesigns ?? new List<LABEL_DESIGN>();
            // Binds the caller's list directly; filtering in the auto filter row changes RowCount,
            // not the list.
            packetGridControl.DataSource = packets;
            updateRecordCount();
            designLookUpEdit.Properties.DataSource = designs;
            // A null selectedDesign leaves the lookup empty, which keeps the print button
            // disabled.
            designLookUpEdit.EditValue = selectedDesign != null ? selectedDesign.LOGICALREF : (int?)null;
            updatePrintButton();
        }

        /// <summary>
        /// Makes the action row, fonts and design dropdown larger for touch use; the manager calls
        /// it after the general touch layout.
        /// </summary>
        public void ApplyTouchActions()
        {
            actions.Height = 96;
            designLookUpEdit.Properties.Appearance.Font = new Font("Tahoma", 17F);
            designLookUpEdit.Properties.Appearance.Options.UseFont = true;

            foreach (var button in new[] { printButton, closeButton })
            {
                button.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
                button.Appearance.Options.UseFont = true;
                button.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            }

            designLookUpEdit.Properties.AppearanceDropDown.Font = new Font("Tahoma", 16F);
            designLookUpEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            designLookUpEdit.Properties.AppearanceDropDownHeader.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            designLookUpEdit.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            // Together with UseDropDownRowsAsMaxCount, six is a ceiling: with two designs the
            // popup shows two rows, with ten it shows six and scrolls.
            designLookUpEdit.Properties.DropDownRows = 6;
            designLookUpEdit.Properties.UseDropDownRowsAsMaxCount = true;
            designLookUpEdit.Properties.PopupWidth = 520;
        }

        private void packetGridView_RowCountChanged(object sender, EventArgs e)
        {
            updateRecordCount();
        }

        /// <summary>
        /// RowCount counts the rows the view shows, so 40 packets filtered down to 3 by the auto
        /// filter row displays 3.
        /// </summary>
        private void updateRecordCount()
        {
            // Runs on RowCountChanged as well, so the caption follows the auto filter row.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_,
                packetGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            printSelectedPacket();
        }

        /// <summary>
        /// Reads the focused packet and the design, then checks that packet, design and callback
        /// exist and no cooldown is running. Only then does it call the callback, leaving the
        /// button state to updatePrintButton afterwards.
        /// </summary>
        private void printSelectedPacket()
        {
            var packet = packetGridView.GetFocusedRow() as PACKET_CARD;
            // EditValue holds the LOGICALREF value member. If no design matches, design is null
            // and nothing prints.
            LABEL_DESIGN design = designs.FirstOrDefault(p => object.Equals(designLookUpEdit.EditValue, p.LOGICALREF));
            // A double click and the AcceptButton can both reach this while the button is
            // disabled, so the cooldown is checked again here.
            if (packet == null || design == null || printPacket == null || (cooldownSeconds != null && cooldownSeconds.Invoke() > 0)) return;

            // Disabled during the call to block a second print. The finally block recomputes the
            // button state even if printing throws.
            printButton.Enabled = false;
            try
            {
                // The button stays disabled for the whole call, because the callback runs on the
                // UI thread and the finally block re-enables it only after it returns.
                printPacket(packet, design);
            }
            finally
            {
                updatePrintButton();
            }
        }

        /// <summary>
        /// Re-evaluates the button from current state only. For example, if the callback returns 3
        /// the button is disabled and the overlay gets 3 of the full duration. When a later tick
        /// sees 0 and a packet row and a design are selected, it is enabled again.
        /// </summary>
        private void updatePrintButton()
        {
            var cooldown = cooldownSeconds == null ? 0 : cooldownSeconds();
            printButton.Enabled = packetGridView.GetFocusedRow() is PACKET_CARD &&
                designLookUpEdit.EditValue != null &&
                cooldown == 0;
            // Resetting the caption here replaces the designer's fixed "Print" text with the
            // localized resource.
            printButton.Text = FormResources.print;
            // Receives both the remaining seconds and the full duration, for example 3 of 10.
            printCooldownOverlay.UpdateCooldown(cooldown, cooldownDurationSeconds);
        }

        /// <summary>
        /// Builds the layout: a top action panel with four columns (a 440 px design lookup, a
        /// stretching gap, a 145 px print button and a 115 px close button), the packet grid
        /// filling the middle, and a bottom status bar with the row count and the default-layout
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            actions = new TableLayoutPanel();
            designLookUpEdit = new LookUpEdit();
            printButton = new SimpleButton();
            closeButton = new SimpleButton();
            selectionListBarManager = new BarManager(components);
            bar2 = new Bar();
            rowCountBarStaticItem = new BarStaticItem();
            doDefaultDesignBarButtonItem = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            packetGridControl = new GridControl();
            packetGridView = new GridView();
            barcodeColumn = new GridColumn();
            packetTypeColumn = new GridColumn();
            processDateColumn = new GridColumn();
            actions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)designLookUpEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)selectionListBarManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)packetGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)packetGridView).BeginInit();
            SuspendLayout();
            // 
            // actions
            // 
            actions.ColumnCount = 4;
            actions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 440F));
            actions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            actions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 145F));
            actions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 115F));
            actions.Controls.Add(designLookUpEdit, 0, 0);
            actions.Controls.Add(printButton, 2, 0);
            actions.Controls.Add(closeButton, 3, 0);
            actions.Dock = DockStyle.Top;
            actions.Location = new Point(0, 0);
            actions.Name = "actions";
            actions.Padding = new Padding(8);
            actions.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            actions.Size = new Size(1020, 76);
            actions.TabIndex = 1;
            // 
            // designLookUpEdit
            // 
            designLookUpEdit.Dock = DockStyle.Fill;
            designLookUpEdit.Location = new Point(11, 11);
            designLookUpEdit.Name = "designLookUpEdit";
            designLookUpEdit.Properties.DisplayMember = "NAME";
            designLookUpEdit.Properties.NullText = FormResources.label_design;
            designLookUpEdit.Properties.ValueMember = "LOGICALREF";
            designLookUpEdit.Size = new Size(434, 20);
            designLookUpEdit.TabIndex = 0;
            // 
            // printButton
            // 
            printButton.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            printButton.Appearance.Options.UseFont = true;
            printButton.Dock = DockStyle.Fill;
            printButton.ImageOptions.Image = Resources.printer;
            printButton.Location = new Point(755, 11);
            printButton.Name = "printButton";
            printButton.Size = new Size(139, 54);
            printButton.TabIndex = 1;
            printButton.Text = "Print";
            printButton.ToolTip = FormResources.print;
            // 
            // closeButton
            // 
            closeButton.DialogResult = DialogResult.Cancel;
            closeButton.Dock = DockStyle.Fill;
            closeButton.ImageOptions.Image = Resources.exit24;
            closeButton.Location = new Point(900, 11);
            closeButton.Name = "closeButton";
            closeButton.Size = new Size(109, 54);
            closeButton.TabIndex = 2;
            closeButton.Text = "Close";
            closeButton.ToolTip = FormResources.close;
            // 
            // selectionListBarManager
            // 
            selectionListBarManager.Bars.AddRange(new Bar[] { bar2 });
            selectionListBarManager.DockControls.Add(barDockControlTop);
            selectionListBarManager.DockControls.Add(barDockControlBottom);
            selectionListBarManager.DockControls.Add(barDockControlLeft);
            selectionListBarManager.DockControls.Add(barDockControlRight);
            selectionListBarManager.Form = this;
            selectionListBarManager.Items.AddRange(new BarItem[] { rowCountBarStaticItem, doDefaultDesignBarButtonItem });
            selectionListBarManager.MaxItemId = 2;
            selectionListBarManager.StatusBar = bar2;
            // 
            // bar2
            // 
            bar2.BarName = "Status bar";
            bar2.CanDockStyle = BarCanDockStyle.Bottom;
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = BarDockStyle.Bottom;
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(rowCountBarStaticItem),
                new LinkPersistInfo(doDefaultDesignBarButtonItem)});
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Status bar";
            // 
            // rowCountBarStaticItem
            // 
            rowCountBarStaticItem.Id = 0;
            rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            doDefaultDesignBarButtonItem.Alignment = BarItemLinkAlignment.Right;
            doDefaultDesignBarButtonItem.Id = 1;
            doDefaultDesignBarButtonItem.ImageOptions.Image = Resources.paint_brush1;
            doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = selectionListBarManager;
            barDockControlTop.Size = new Size(1020, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 653);
            barDockControlBottom.Manager = selectionListBarManager;
            barDockControlBottom.Size = new Size(1020, 27);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = selectionListBarManager;
            barDockControlLeft.Size = new Size(0, 653);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1020, 0);
            barDockControlRight.Manager = selectionListBarManager;
            barDockControlRight.Size = new Size(0, 653);
            // 
            // packetGridControl
            // 
            packetGridControl.Dock = DockStyle.Fill;
            packetGridControl.Location = new Point(0, 76);
            packetGridControl.MainView = packetGridView;
            packetGridControl.Name = "packetGridControl";
            packetGridControl.Size = new Size(1020, 577);
            packetGridControl.TabIndex = 0;
            packetGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { packetGridView });
            // 
            // packetGridView
            // 
            packetGridView.Appearance.FocusedRow.BackColor = Color.LightPink;
            packetGridView.Appearance.FocusedRow.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            packetGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            packetGridView.Appearance.FocusedRow.Options.UseFont = true;
            packetGridView.Appearance.HideSelectionRow.BackColor = Color.FromArgb(255, 220, 226);
            packetGridView.Appearance.HideSelectionRow.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            packetGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            packetGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            packetGridView.Appearance.SelectedRow.BackColor = Color.LightPink;
            packetGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            packetGridView.Columns.AddRange(new GridColumn[] { barcodeColumn, packetTypeColumn, processDateColumn });
            packetGridView.GridControl = packetGridControl;
            packetGridView.Name = "packetGridView";
            packetGridView.OptionsBehavior.Editable = false;
            packetGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            packetGridView.OptionsView.ShowAutoFilterRow = true;
            packetGridView.OptionsView.ShowGroupPanel = false;
            packetGridView.RowCountChanged += packetGridView_RowCountChanged;
            // 
            // barcodeColumn
            // 
            barcodeColumn.Caption = EntityResources.PACKETBARCODE;
            barcodeColumn.FieldName = "BARCODE";
            barcodeColumn.Name = "barcodeColumn";
            barcodeColumn.Visible = true;
            barcodeColumn.VisibleIndex = 0;
            barcodeColumn.Width = 240;
            // 
            // packetTypeColumn
            // 
            packetTypeColumn.Caption = FormResources.packet_type;
            packetTypeColumn.FieldName = "PACKET_TYPE.NAME";
            packetTypeColumn.Name = "packetTypeColumn";
            packetTypeColumn.Visible = true;
            packetTypeColumn.VisibleIndex = 1;
            packetTypeColumn.Width = 190;
            // 
            // processDateColumn
            // 
            processDateColumn.Caption = FormResources.date;
            processDateColumn.DisplayFormat.FormatString = "g";
            processDateColumn.DisplayFormat.FormatType = FormatType.DateTime;
            processDateColumn.FieldName = "PROCESSDATE";
            processDateColumn.Name = "processDateColumn";
            processDateColumn.Visible = true;
            processDateColumn.VisibleIndex = 2;
            processDateColumn.Width = 175;
            // 
            // OrderedLabelPrintPacketBarcodeSelectionForm
            // 
            AcceptButton = printButton;
            CancelButton = closeButton;
            ClientSize = new Size(1020, 680);
            Controls.Add(packetGridControl);
            Controls.Add(actions);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            MinimumSize = new Size(900, 480);
            Name = "OrderedLabelPrintPacketBarcodeSelectionForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Packet Barcode";
            actions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)designLookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)selectionListBarManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)packetGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)packetGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>
    /// Lets the user pick the packet barcode to print and the label design to print it with.
    /// </summary>
    internal sealed class OrderedLabelPrintPacketBarcodeSelectionManager
    {
        /// <summary>
        /// Only packets whose STFICHEREF is in this list are shown; an empty list gives an empty
        /// grid.
        /// </summary>
        private readonly IList<int> stockFicheRefs;
        /// <summary>
        /// Appended to the form title so the dialog shows which order it belongs to.
        /// </summary>
        private readonly string orderFicheNo;
        private readonly IList<LABEL_DESIGN> designs;
        private readonly LABEL_DESIGN selectedDesign;
        private readonly Func<PACKET_CARD, LABEL_DESIGN, bool> printPacket;
        private readonly Func<int> cooldownSeconds;
        private readonly int cooldownDurationSeconds;

        /// <summary>
        /// Only stores its arguments; the database is queried each time Show runs.
        /// </summary>
        public OrderedLabelPrintPacketBarcodeSelectionManager(
            IList<int> stockFicheRefs,
            string orderFicheNo,
            IList<LABEL_DESIGN> designs,
            LABEL_DESIGN selectedDesign,
            Func<PACKET_CARD, LABEL_DESIGN, bool> printPacket,
            Func<int> cooldownSeconds,
            int cooldownDurationSeconds)
        {
            this.stockFicheRefs = stockFicheRefs;
            this.orderFicheNo = orderFicheNo;
            this.designs = designs;
            this.selectedDesign = selectedDesign;
            this.printPacket = printPacket;
            this.cooldownSeconds = cooldownSeconds;
            this.cooldownDurationSeconds = cooldownDurationSeconds;
        }

        /// <summary>
        /// Opens a fresh entity context and form per call; both are disposed when the dialog
        /// closes. The query is materialized with ToList before Configure, so the grid binds to an
        /// in-memory list.
        /// </summary>
        public void Show(IWin32Window owner)
        {
            using (EntityModelContainer entityDB = new EntityModelContainer())
            using (OrderedLabelPrintPacketBarcodeSelectionForm form = ApplicationForm.CreateModalForm<OrderedLabelPrintPacketBarcodeSelectionForm>())
            {
                // Packets without STFICHEREF are excluded. PACKET_TYPE is loaded eagerly for the
                // PACKET_TYPE.NAME column. LOGICALREF breaks ties between equal dates so the order
                // is stable.
                var packets = entityDB.PACKET_CARD.AsNoTracking().Include("PACKET_TYPE")
                    .Where(p => p.STFICHEREF.HasValue && stockFicheRefs.Contains(p.STFICHEREF.Value))
                    .OrderByDescending(p => p.PROCESSDATE).ThenByDescending(p => p.LOGICALREF)
                    .ToList();

                form.Configure(packets, designs, selectedDesign, printPacket, cooldownSeconds, cooldownDurationSeconds);
                // Joins the form's existing title and the order number with " - ".
                form.Text = string.Format("{0} - {1}", form.Text, orderFicheNo);
                // Runs after the default layout was captured in the constructor, so the saved user
                // layout replaces the designer one on screen.
                ApplicationForm.ReadUserLayout(form);
                TouchItemSelectionManager.ApplyTouchLayout(form);
                // Runs after ApplyTouchLayout, so its values win where both set the same property.
                form.ApplyTouchActions();
                try
                {
                    // Blocks until the user closes the dialog, which also stops the form's
                    // cooldown timer through FormClosed.
                    form.ShowDialog(owner);
                }
                finally
                {
                    // Saved in finally so layout changes persist even if the dialog throws.
                    ApplicationForm.SaveUserLayout(form, true);
                }
            }
        }
    }
}
