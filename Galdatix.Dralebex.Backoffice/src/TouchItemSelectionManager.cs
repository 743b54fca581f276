/*
 * Shows large, touch-sized modal message dialogs and makes the item and variant selection dialogs
 * easier to use by touch. All public TouchDialogManager methods go through one private Show, which
 * builds a TouchMessageForm, shows it modally and disposes it; only questions return an answer.
 * Both selection managers hook the base form creation to run the shared ApplyTouchLayout, then
 * save the user layout and dispose their context when the form closes. Picking an item that has
 * children opens a second, variant dialog, and its single result is returned instead of the parent
 * item.
 */
using System;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Each call creates, shows and disposes a new dialog, so no state is kept between messages.
    /// </summary>
    internal static class TouchDialogManager
    {
        public static void ShowWarning(IWin32Window owner, string message)
        {
            Show(owner, message, Properties.TitleResources.warning, MessageBoxIcon.Warning, false);
        }

        public static void ShowError(IWin32Window owner, string message)
        {
            Show(owner, message, Properties.TitleResources.error, MessageBoxIcon.Error, false);
        }

        public static void ShowInformation(IWin32Window owner, string message)
        {
            Show(owner, message, Properties.TitleResources.information, MessageBoxIcon.Information, false);
        }

        /// <summary>
        /// Without an explicit title, Application.ProductName is used as the caption.
        /// </summary>
        public static bool ShowQuestion(IWin32Window owner, string message)
        {
            return ShowQuestion(owner, message, Application.ProductName);
        }

        public static bool ShowQuestion(IWin32Window owner, string message, string title)
        {
            // True only for DialogResult.Yes; the No button, Escape and closing the window all
            // give false.
            return Show(owner, message, title, MessageBoxIcon.Question, true) == DialogResult.Yes;
        }

        private static DialogResult Show(IWin32Window owner, string message, string title, MessageBoxIcon icon, bool question)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // frees it once the result is read.
            using (TouchMessageForm form = new TouchMessageForm(message, title, icon, question))
            {
                return owner == null ? form.ShowDialog() : form.ShowDialog(owner);
            }
        }
    }

    /// <summary>
    /// A fixed-size dialog in a two-by-two table: icon and message in the top row, and a button bar
    /// across the bottom row.
    /// </summary>
    internal sealed class TouchMessageForm : XtraForm
    {
        public TouchMessageForm(string message, string title, MessageBoxIcon icon, bool question)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            KeyPreview = true;
            MinimumSize = new Size(640, 300);
            ClientSize = new Size(760, 340);
            // When the application runs right-to-left, the whole form, and not only its text, is
            // mirrored.
            RightToLeft = ApplicationVariables.RightToLeft ? RightToLeft.Yes : RightToLeft.No;
            RightToLeftLayout = ApplicationVariables.RightToLeft;

            TableLayoutPanel layout = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(24),
                ColumnCount = 2,
                RowCount = 2
            };
            // Column 0 is a fixed 96 px for the icon and column 1 takes the rest. Row 1 is a fixed
            // 88 px for the buttons, so the message row grows with the form.
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 96));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 88));

            // GetIcon maps the requested MessageBoxIcon to a system icon, drawn as a bitmap and
            // centred in its cell.
            PictureBox iconBox = new PictureBox
            {
                Dock = DockStyle.Fill,
                SizeMode = PictureBoxSizeMode.CenterImage,
                Image = GetIcon(icon).ToBitmap(),
                TabStop = false
            };

            LabelControl label = new LabelControl
            {
                Dock = DockStyle.Fill,
                AutoSizeMode = LabelAutoSizeMode.Vertical,
                Text = message ?? string.Empty,
                Padding = new Padding(12)
            };
            label.Appearance.Font = new Font("Tahoma", 16, FontStyle.Regular);
            label.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            // With NoWrap, lines break only where the message itself has line breaks.
            label.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;

            // In left-to-right mode, a RightToLeft flow places the first added button at the right
            // edge, so a question shows Cancel rightmost with Yes to its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                FlowDirection = ApplicationVariables.RightToLeft ? FlowDirection.LeftToRight : FlowDirection.RightToLeft,
                WrapContents = false,
                Padding = new Padding(0, 10, 0, 0)
            };

            if (question)
            {
                // The Cancel-labelled button returns No, so ShowQuestion maps it to false. Enter
                // triggers Yes and Escape triggers No.
                SimpleButton cancelButton = CreateButton(Properties.FormResources.cancel, DialogResult.No);
                SimpleButton okButton = CreateButton(Properties.FormResources.yes, DialogResult.Yes);
                buttons.Controls.Add(cancelButton);
                buttons.Controls.Add(okButton);
                AcceptButton = okButton;
                CancelButton = cancelButton;
            }
            else
            {
                SimpleButton okButton = CreateButton(Properties.FormResources.ok, DialogResult.OK);
                buttons.Controls.Add(okButton);
                AcceptButton = okButton;
                // A plain message has only OK, so Enter and Escape both close the dialog with OK.
                CancelButton = okButton;
            }

            layout.Controls.Add(iconBox, 0, 0);
            layout.Controls.Add(label, 1, 0);
            // The button bar starts in column 0 and spans both columns, so it runs under the icon
            // as well.
            layout.Controls.Add(buttons, 0, 1);
            layout.SetColumnSpan(buttons, 2);
            Controls.Add(layout);
        }

        /// <summary>
        /// Buttons are 180x64 with a 12 px left margin between them; UseFont is needed for the
        /// Appearance font to take effect.
        /// </summary>
        private static SimpleButton CreateButton(string text, DialogResult result)
        {
            SimpleButton button = new SimpleButton
            {
                Text = text,
                DialogResult = result,
                Size = new Size(180, 64),
                Margin = new Padding(12, 0, 0, 0)
            };
            button.Appearance.Font = new Font("Tahoma", 14, FontStyle.Bold);
            button.Appearance.Options.UseFont = true;
            return button;
        }

        /// <summary>
        /// MessageBoxIcon aliases share values, so Asterisk shows the information icon and Hand
        /// shows the error icon. Warning, Exclamation and None all fall to the default warning
        /// icon.
        /// </summary>
        private static Icon GetIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error:
                    return SystemIcons.Error;
                case MessageBoxIcon.Information:
                    return SystemIcons.Information;
                case MessageBoxIcon.Question:
                    return SystemIcons.Question;
                default:
                    return SystemIcons.Warning;
            }
        }
    }

    /// <summary>
    /// The item selection dialog with the touch layout applied, plus a second step for items that
    /// have variants.
    /// </summary>
    internal sealed class TouchItemSelectionManager : ItemVSelectionManager
    {
        public TouchItemSelectionManager(short sourceIndex, string filter)
            : base(sourceIndex, filter)
        {
        }

        /// <summary>
        /// The base call creates selectionListForm, which must exist before the touch layout is
        /// applied to it.
        /// </summary>
        protected override void createForm(SelectionTypes selectionType)
        {
            base.createForm(selectionType);
            ApplyTouchLayout(selectionListForm);
        }

        /// <summary>
        /// Returns null on cancel or when nothing is selected. It returns the item itself when it
        /// has no children, or otherwise whatever the variant dialog returns.
        /// </summary>
        public override object ShowSingleObjectSelect()
        {
            LG_ITEMS_VIEW2 selectedItem = null;
            createForm(SelectionTypes.Single);
            try
            {
                // The default layout is loaded first and the saved user layout is read after it,
                // so the user's settings are applied over the defaults.
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachSingle();

                if (selectionListForm.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }

                selectedItem = selectionListForm.SelectedItem;
                if (selectedItem == null)
                {
                    return null;
                }

                if (!selectedItem.HasChild)
                {
                    return selectedItem;
                }

                // The selected item's child rows feed a touch variant dialog. This list form stays
                // open underneath until that dialog returns.
                return new TouchVariantItemSelectionManager { EntityData = getChildData(selectedItem) }
                    .ShowSingleSelect<LG_ITEMS_VIEW2>();
            }
            finally
            {
                // Runs on every path, including early returns, the variant branch and exceptions.
                selectionListForm.Dispose();
            }
        }

        /// <summary>
        /// Saves the layout before disposing the context, and only disposes it if one was created.
        /// </summary>
        protected override void formClosed()
        {
            ApplicationForm.SaveUserLayout(selectionListForm, true);
            if (dbcontext != null)
            {
                dbcontext.Dispose();
            }
        }

        /// <summary>
        /// Changes the form in place. It is internal and static so the variant manager can reuse it
        /// on its own form.
        /// </summary>
        internal static void ApplyTouchLayout(XtraForm form)
        {
            form.StartPosition = FormStartPosition.CenterParent;
            form.WindowState = FormWindowState.Maximized;
            form.MinimumSize = new Size(900, 600);

            // Only grids whose main view is a GridView get 48 px rows and headers; other view
            // types are skipped.
            foreach (GridControl gridControl in FindControls<GridControl>(form))
            {
                GridView gridView = gridControl.MainView as GridView;
                if (gridView == null)
                {
                    continue;
                }

                gridView.RowHeight = 48;
                gridView.ColumnPanelRowHeight = 48;
                gridView.Appearance.Row.Font = new Font("Tahoma", 14F);
                gridView.Appearance.HeaderPanel.Font = new Font("Tahoma", 13F, FontStyle.Bold);
                gridView.Appearance.HeaderPanel.Options.UseFont = true;
                gridView.Appearance.Row.Options.UseFont = true;
            }

            foreach (LabelControl label in FindControls<LabelControl>(form))
            {
                // Only labels below 12 pt change. For example, an 8.25 pt bold label becomes
                // Tahoma 12 pt bold, while a 14 pt label keeps its font.
                if (label.Appearance.Font.Size < 12F)
                {
                    label.Appearance.Font = new Font("Tahoma", 12F, label.Appearance.Font.Style);
                    label.Appearance.Options.UseFont = true;
                }
            }

            foreach (TextEdit textEdit in FindControls<TextEdit>(form))
            {
                textEdit.Properties.Appearance.Font = new Font("Tahoma", 14F);
                textEdit.Properties.Appearance.Options.UseFont = true;
                // AutoHeight must be off for the height set below to hold. Math.Max only raises a
                // height: 20 becomes 40, and 60 stays 60.
                textEdit.Properties.AutoHeight = false;
                textEdit.Height = Math.Max(textEdit.Height, 40);
            }

            // Only the first ribbon found in the depth-first search is adjusted.
            RibbonControl ribbonControl = FindControls<RibbonControl>(form).FirstOrDefault();
            if (ribbonControl == null)
            {
                return;
            }

            foreach (var item in ribbonControl.Items)
            {
                var buttonItem = item as DevExpress.XtraBars.BarButtonItem;
                // Items other than the two named accept and cancel buttons are left unchanged.
                if (buttonItem == null ||
                    (buttonItem.Name != "acceptBarButtonItem" && buttonItem.Name != "cancelBarButtonItem"))
                {
                    continue;
                }

                buttonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
                buttonItem.LargeWidth = 120;
                // One font object is shared by all four appearance states of each button.
                Font commandFont = new Font("Tahoma", 11F, FontStyle.Bold);
                buttonItem.ItemAppearance.Normal.Font = commandFont;
                buttonItem.ItemAppearance.Normal.Options.UseFont = true;
                buttonItem.ItemAppearance.Hovered.Font = commandFont;
                buttonItem.ItemAppearance.Hovered.Options.UseFont = true;
                buttonItem.ItemAppearance.Pressed.Font = commandFont;
                buttonItem.ItemAppearance.Pressed.Options.UseFont = true;
                buttonItem.ItemAppearance.Disabled.Font = commandFont;
                buttonItem.ItemAppearance.Disabled.Options.UseFont = true;

                if (buttonItem.ImageOptions.LargeImage != null)
                {
                    // The large image is redrawn into a new 52x52 bitmap; items without a large
                    // image keep none.
                    buttonItem.ImageOptions.LargeImage = new Bitmap(buttonItem.ImageOptions.LargeImage, new Size(52, 52));
                }
            }
        }

        /// <summary>
        /// Depth-first, parent before children. It also searches inside matching controls, so
        /// nested matches are returned too. Results are produced lazily as the caller enumerates.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<TControl> FindControls<TControl>(Control parent) where TControl : Control
        {
            foreach (Control control in parent.Controls)
            {
                TControl typed = control as TControl;
                if (typed != null)
                {
                    yield return typed;
                }

                foreach (TControl child in FindControls<TControl>(control))
                {
                    yield return child;
                }
            }
        }
    }

    /// <summary>
    /// The variant dialog opened for items that have children. It gets the same touch layout and
    /// disposes its own entityContext on close.
    /// </summary>
    internal sealed class TouchVariantItemSelectionManager : VariantItemSelectionManager
    {
        protected override void createForm(SelectionTypes selectionType)
        {
            base.createForm(selectionType);
            TouchItemSelectionManager.ApplyTouchLayout(selectionListForm);
        }

        protected override void formClosed()
        {
            ApplicationForm.SaveUserLayout(selectionListForm, true);
            if (entityContext != null)
            {
                entityContext.Dispose();
            }
        }
    }
}
