/*
 * Translates the texts of a Windows Forms form and its DevExpress controls at run time, and
 * applies date formats to grid and tree list columns. LocalizateForm loads three resource tables
 * for a default culture into static fields, then passes each control to localizateControl, which
 * hands known control types to dedicated routines and recurses into other controls. Each routine
 * finds the entry whose default-culture value equals the text now shown, then asks the same
 * ResourceManager for that key, getting the string for the current UI culture. The helpers read
 * those static fields, so they depend on LocalizateForm having filled them first.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraWaitForm;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public static class LocalizationManager
    {
        /// <summary>
        /// Culture whose resource values are taken to be the texts written at design time; replaced
        /// on each LocalizateForm call that gets past the early return.
        /// </summary>
        private static CultureInfo defaultCulture;
        /// <summary>
        /// Serves control texts, captions, tooltips and list items; GetString without a culture
        /// argument answers for the thread's current UI culture.
        /// </summary>
        private static ResourceManager formManager;
        /// <summary>
        /// Serves the form title, and ribbon page groups when the form resources have no match.
        /// </summary>
        private static ResourceManager moduleManager;
        /// <summary>
        /// Serves grid, tree list and lookup column captions.
        /// </summary>
        private static ResourceManager entityManager;
        /// <summary>
        /// Default-culture entries of each manager, kept as lists so the helpers can search them by
        /// value. FirstOrDefault on them yields an entry with a null Key when nothing matches,
        /// which is the test every helper makes; with duplicate values the first entry in the list
        /// wins.
        /// </summary>
        private static IList<DictionaryEntry> formResourceSet;
        private static IList<DictionaryEntry> moduleResourceSet;
        private static IList<DictionaryEntry> entityResourceSet;

        /// <summary>
        /// Entry point. defaultCultureName names the culture the form texts are written in. The
        /// resource sets must be loaded before any control is visited, because every helper
        /// searches them.
        /// </summary>
        public static void LocalizateForm(Form pForm, string defaultCultureName = "tr")
        {
            //language=tr  && defaultcultur=tr olursa yapma
            if (CultureInfo.DefaultThreadCurrentCulture.Name == "tr" && defaultCultureName == "tr") return;
                //language=ar && rigthtoleft=true olursa
            if (CultureInfo.DefaultThreadCurrentCulture.Name == "ar" && ApplicationVariables.RightToLeft) pForm.RightToLeft = RightToLeft.Yes;
            
            // Rebuilt on every call, so a later call with another defaultCultureName switches the
            // lookup tables for all helpers.
            defaultCulture = new CultureInfo(defaultCultureName);

            formManager = new ResourceManager(typeof(FormResources));

            moduleManager = new ResourceManager(typeof(ModuleResources));

            entityManager = new ResourceManager(typeof(EntityResources));

            //Resource sets
            formResourceSet = formManager.GetResourceSet(defaultCulture, true, true).OfType<DictionaryEntry>().ToList();
            // As for the form set, createIfNotExists and tryParents are true, so a culture without
            // its own resources yields a parent culture's set; the entries are copied into a list.
            moduleResourceSet = moduleManager.GetResourceSet(defaultCulture, true, true).OfType<DictionaryEntry>().ToList();
            entityResourceSet = entityManager.GetResourceSet(defaultCulture, true, true).OfType<DictionaryEntry>().ToList();

            // Only top-level controls are iterated here; deeper ones are reached through the
            // recursion in localizateControl.
            foreach (object control in pForm.Controls)
            {
                localizateControl((Control)control);
            }

            // The title is searched in the module resources, not the form resources. If a module
            // entry's default value equals the title, the title becomes that key's string for the
            // current UI culture; an empty result leaves the title unchanged.
            DictionaryEntry key =
                moduleResourceSet.FirstOrDefault(p => p.Value.ToString() == pForm.Text);
            if (key.Key != null)
            {
                var localizedText = moduleManager.GetString(key.Key.ToString());
                if (!string.IsNullOrEmpty(localizedText))
                    pForm.Text = localizedText;
            }

        }
        /// <summary>
        /// Gives each tree list column a DateTime display format and a DateTime edit format with
        /// the same format string, so a value keeps its shape while being edited; the edit format
        /// goes on RealColumnEdit, the editor the column actually uses.
        /// </summary>
        public static void DateFormatTreeListColumn(string format, params TreeListColumn[] tcolumns)
        {
            foreach (var item in tcolumns)
            {
                item.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
                item.Format.FormatString = format;

                item.RealColumnEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                item.RealColumnEdit.EditFormat.FormatString = format;
            }
        }
        /// <summary>
        /// Grid counterpart of DateFormatTreeListColumn; an empty columns array changes nothing.
        /// </summary>
        public static void DateFormatGridColumn(string format, params GridColumn[] columns)
        {
            foreach (var item in columns)
            {
                item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                item.DisplayFormat.FormatString = format;
                // Columns without an editor get only the display format.
                if (item.RealColumnEdit != null)
                {
                    item.RealColumnEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    item.RealColumnEdit.EditFormat.FormatString = format;
                }
            }
        }
        /// <summary>
        /// Dispatches a control to the routine for its type. The checks run top to bottom and the
        /// first match wins, so a control caught by an earlier test never reaches a later one. Only
        /// a control matching none of them has its children visited and its own Text translated; a
        /// matched control's children and Text are left alone. Returns the control it was given,
        /// which the callers here discard.
        /// </summary>
        private static object localizateControl(Control pControl)
        {
            // PRIORITY BEGIN
            if (pControl is RibbonControl)
            {
                var ribbonControl = pControl as RibbonControl;
                // Ribbon pages
                foreach (RibbonPage ribbonPage in ribbonControl.Pages)
                {
                    foreach (RibbonPageGroup ribbonPageGroup in ribbonPage.Groups)
                    {
                        localizateRibbonPageGroup(ribbonPageGroup);
                    }
                }
                // Ribbon items
                foreach (BarItem item in ribbonControl.Items)
                {
                    localizateBarItem(item);
                }
                // Ribbon application menu
                if (ribbonControl.ApplicationButtonDropDownControl != null && (ribbonControl.ApplicationButtonDropDownControl is ApplicationMenu))
                {
                    var applicationMenu = ribbonControl.ApplicationButtonDropDownControl as ApplicationMenu;
                    foreach (object itemLink in applicationMenu.ItemLinks)
                    {
                        localizateItemLink(itemLink);
                    }
                }
            }
            else if (pControl is RibbonStatusBar)
            {
                var ribbonStatusBar = (pControl as RibbonStatusBar);
                foreach (object itemLink in ribbonStatusBar.ItemLinks)
                {
                    localizateItemLink(itemLink);
                }
            }
            else if (pControl is TreeList)
            {
                foreach (TreeListColumn column in (pControl as TreeList).Columns)
                {
                    localizateTreeListColumn(column);
                }
            }
            else if (pControl is GridControl)
            {
                var gridControl = pControl as GridControl;
                // Columns of every view in Views are matched against the entity resources.
                foreach (GridView gridView in gridControl.Views)
                {
                    foreach (GridColumn column in gridView.Columns)
                    {
                        localizateGridColumn(column);
                    }
                }

                // Of the grid's repository items only lookup editors are handled, which also
                // resets their NullText.
                foreach (var item in gridControl.RepositoryItems)
                {
                    var LookUpEdit = item as RepositoryItemLookUpEdit;
                    if (LookUpEdit != null)
                    {
                        localizateRepositoryItemLookUpEdit(LookUpEdit);
                    }
                }
            }
            else if (pControl is BarDockControl)
            {
                // The items belong to the BarManager, so every dock control bound to the same
                // manager walks the same item list.
                if (((pControl as BarDockControl).Manager != null) && (pControl as BarDockControl) != null)
                {
                    foreach (BarItem item in (pControl as BarDockControl).Manager.Items)
                    {
                        localizateBarItem(item);
                    }
                }
            }
            else if (pControl is LookUpEdit)
            {
                localizateLookUpEdit(pControl as LookUpEdit);
            }
            else if (pControl is NavBarControl)
            {
                localizateNavBarControl(pControl as NavBarControl);
            }
            else if (pControl is ProgressPanel)
            {
                localizateProgressPanel(pControl as ProgressPanel);
            }
            else if (pControl is RadioGroup)
            {
                localizateRadioGroup(pControl as RadioGroup);
            }
            else if (pControl is CheckedComboBoxEdit)
            {
                localizateCheckedComboBoxEdit(pControl as CheckedComboBoxEdit);
            }
            else if (pControl is ComboBoxEdit)
            {
                localizateComboBoxEdit(pControl as ComboBoxEdit);
            }
            else if (pControl is SimpleButton)
            {
                localizateSimpleButton(pControl as SimpleButton);
            }
            // PRIORITY END
            else
            {
                // Child controls
                if (pControl.Controls.Count > 0)
                {
                    foreach (Control childControl in pControl.Controls)
                    {
                        localizateControl(childControl);
                    }
                }

                // Form and control renaming
                if (!string.IsNullOrEmpty(pControl.Text))
                {
                    // Plain controls and containers are matched against the form resources only.
                    DictionaryEntry key =
                        formResourceSet.FirstOrDefault(p => p.Value.ToString() == pControl.Text);
                    if (key.Key != null)
                    {
                        var localizedText = formManager.GetString(key.Key.ToString());
                        if (!string.IsNullOrEmpty(localizedText))
                            pControl.Text = localizedText;
                    }
                }
            }
            return pControl;
        }
        /// <summary>
        /// Groups and items are matched even when their caption is empty; such a caption can only
        /// match an entry whose value is empty.
        /// </summary>
        private static void localizateNavBarControl(NavBarControl navBarControl)
        {
            foreach (NavBarGroup navBarGroup in navBarControl.Groups)
            {

                DictionaryEntry key =
                        formResourceSet.FirstOrDefault(p => p.Value.ToString() == navBarGroup.Caption);
                if (key.Key != null)
                {
                    var localizedCaption = formManager.GetString(key.Key.ToString());
                    if (!string.IsNullOrEmpty(localizedCaption))
                        navBarGroup.Caption = localizedCaption;
                }
            }
            foreach (NavBarItem navBarItem in navBarControl.Items)
            {
                DictionaryEntry key =
                        formResourceSet.FirstOrDefault(p => p.Value.ToString() == navBarItem.Caption);
                if (key.Key != null)
                {
                    var localizedCaption = formManager.GetString(key.Key.ToString());
                    if (!string.IsNullOrEmpty(localizedCaption))
                        navBarItem.Caption = localizedCaption;
                }
            }
        }
        /// <summary>
        /// Tries the form resources first. The module resources are consulted only when no form
        /// entry has this text; if a form entry matches but its translation is empty, the text
        /// stays as it is and the module set is not tried.
        /// </summary>
        private static void localizateRibbonPageGroup(RibbonPageGroup ribbonPageGroup)
        {
            if (!string.IsNullOrEmpty(ribbonPageGroup.Text))
            {
                var key = formResourceSet.
                    FirstOrDefault(p => p.Value.ToString() == ribbonPageGroup.Text);
                if (key.Key != null)
                {
                    var localizedText = formManager.GetString(key.Key.ToString());
                    if (!string.IsNullOrEmpty(localizedText))
                    {
                        ribbonPageGroup.Text = localizedText;
                        return;
                    }
                }
                else
                {
                    key = moduleResourceSet.
                        FirstOrDefault(p => p.Value.ToString() == ribbonPageGroup.Text);
                    if (key.Key != null)
                    {
                        var localizedText = moduleManager.GetString(key.Key.ToString());
                        if (!string.IsNullOrEmpty(localizedText))
                            ribbonPageGroup.Text = localizedText;
                        return;
                    }
                }
            }

        }
        /// <summary>
        /// Routes a link by its type; links of any other type are left untouched. Shared by the
        /// application menu, the status bar and nested sub-menus.
        /// </summary>
        private static void localizateItemLink(object itemLink)
        {
            if (itemLink is BarButtonItemLink)
            {
                localizateBarButtonItemLink(itemLink as BarButtonItemLink);
                return;
            }
            if (itemLink is BarStaticItemLink)
            {
                localizateBarStaticItemLink(itemLink as BarStaticItemLink);
                return;
            }
            if (itemLink is BarSubItemLink)
            {
                localizateBarSubItemLink(itemLink as BarSubItemLink);
                return;
            }
        }
        /// <summary>
        /// Translates the caption and super tip of the item behind the link, so the change shows
        /// wherever that item is linked.
        /// </summary>
        private static void localizateBarButtonItemLink(BarButtonItemLink itemLink)
        {
            if (itemLink.Item != null)
            {
                if (!string.IsNullOrEmpty(itemLink.Item.Caption))
                {
                    DictionaryEntry key =
                            formResourceSet.FirstOrDefault(p => p.Value.ToString() == itemLink.Item.Caption);
                    if (key.Key != null)
                    {
                        var localizedCaption = formManager.GetString(key.Key.ToString());
                        if (!string.IsNullOrEmpty(localizedCaption))
                            itemLink.Item.Caption = localizedCaption;
                    }
                }
                if (itemLink.Item.SuperTip != null)
                {
                    localizateSuperTip(itemLink.Item.SuperTip);
                }
            }
        }

        /// <summary>
        /// Same steps as for a button link, applied to a static item.
        /// </summary>
        private static void localizateBarStaticItemLink(BarStaticItemLink itemLink)
        {
            if (itemLink.Item != null)
            {
                if (!string.IsNullOrEmpty(itemLink.Item.Caption))
                {
                    DictionaryEntry key =
                            formResourceSet.FirstOrDefault(p => p.Value.ToString() == itemLink.Item.Caption);
                    if (key.Key != null)
                    {
                        var localizedCaption = formManager.GetString(key.Key.ToString());
                        if (!string.IsNullOrEmpty(localizedCaption))
                            itemLink.Item.Caption = localizedCaption;
                    }
                }
                if (itemLink.Item.SuperTip != null)
                {
                    localizateSuperTip(itemLink.Item.SuperTip);
                }
            }
        }
        /// <summary>
        /// Besides caption and tip, walks the links of the sub item's own menu through
        /// localizateItemLink, so nested menus are handled to any depth.
        /// </summary>
        private static void localizateBarSubItemLink(BarSubItemLink itemLink)
        {
            if (itemLink.Item != null)
            {
                if (!string.IsNullOrEmpty(itemLink.Item.Caption))
                {
                    DictionaryEntry key =
                            formResourceSet.FirstOrDefault(p => p.Value.ToString() == itemLink.Item.Caption);
                    if (key.Key != null)
                    {
                        var localizedCaption = formManager.GetString(key.Key.ToString());
                        if (!string.IsNullOrEmpty(localizedCaption))
                            itemLink.Item.Caption = localizedCaption;
                    }
                }
                if (itemLink.Item.SuperTip != null)
                {
                    localizateSuperTip(itemLink.Item.SuperTip);
                }
                foreach (var _itemLink in itemLink.Item.ItemLinks)
                {
                    localizateItemLink(_itemLink);
                }
            }
        }
        /// <summary>
        /// Used for ribbon and bar manager items; unlike the link routines it has no null check on
        /// the item.
        /// </summary>
        private static void localizateBarItem(BarItem item)
        {
            if (!string.IsNullOrEmpty(item.Caption))
            {
                DictionaryEntry key =
                        formResourceSet.FirstOrDefault(p => p.Value.ToString() == item.Caption);
                if (key.Key != null)
                {
                    var localizedCaption = formManager.GetString(key.Key.ToString());
                    if (!string.IsNullOrEmpty(localizedCaption))
                        item.Caption = localizedCaption;
                }
            }
            if (item.SuperTip != null)
            {
                localizateSuperTip(item.SuperTip);
            }
        }
        /// <summary>
        /// Only the Text of each tooltip item is translated, and empty texts are skipped.
        /// </summary>
        private static void localizateSuperTip(SuperToolTip toolTip)
        {
            foreach (ToolTipItem toolTipItem in toolTip.Items)
            {
                if (!string.IsNullOrEmpty(toolTipItem.Text))
                {
                    DictionaryEntry key =
                            formResourceSet.FirstOrDefault(p => p.Value.ToString() == toolTipItem.Text);
                    if (key.Key != null)
                    {
                        var localizedText = formManager.GetString(key.Key.ToString());
                        if (!string.IsNullOrEmpty(localizedText))
                            toolTipItem.Text = localizedText;
                    }
                }
            }
        }
        /// <summary>
        /// Entity values may hold a placeholder filled with the description of DbConnection.Erp.
        /// Each entry is formatted with that description before it is compared with the caption,
        /// and the translation is formatted with the same argument. Example: a value "{0} No" with
        /// description "X" matches the caption "X No", and a translation "{0} Number" yields "X
        /// Number".
        /// </summary>
        private static void localizateTreeListColumn(TreeListColumn column)
        {
            DictionaryEntry key =
                    entityResourceSet.FirstOrDefault(p => string.Format(p.Value.ToString(), EnumHelper.GetEnumDescription(DbConnection.Erp)) == column.Caption);
            if (key.Key != null)
            {
                var localizedText = entityManager.GetString(key.Key.ToString());
                if (!string.IsNullOrEmpty(localizedText))
                    column.Caption = string.Format(localizedText, EnumHelper.GetEnumDescription(DbConnection.Erp));
            }
        }
        /// <summary>
        /// Same formatted lookup as for tree list columns, applied to a grid column.
        /// </summary>
        private static void localizateGridColumn(GridColumn column)
        {
            DictionaryEntry key =
                    entityResourceSet.FirstOrDefault(p => string.Format(p.Value.ToString(), EnumHelper.GetEnumDescription(DbConnection.Erp)) == column.Caption);
            if (key.Key != null)
            {
                var localizedText = entityManager.GetString(key.Key.ToString());
                if (!string.IsNullOrEmpty(localizedText))
                    column.Caption = string.Format(localizedText, EnumHelper.GetEnumDescription(DbConnection.Erp));
            }
        }
        /// <summary>
        /// A standalone lookup editor is handled through its Properties, the same repository item
        /// type grids hold.
        /// </summary>
        private static void localizateLookUpEdit(LookUpEdit lookUpEdit)
        {
            localizateRepositoryItemLookUpEdit(lookUpEdit.Properties);
        }
        /// <summary>
        /// Sets the empty-value prompt to FormResources.choose whatever it was before, then matches
        /// column captions exactly against the entity resources, without the placeholder formatting
        /// used for grid columns.
        /// </summary>
        private static void localizateRepositoryItemLookUpEdit(RepositoryItemLookUpEdit lookUpEdit)
        {
            lookUpEdit.NullText = FormResources.choose;
            foreach (LookUpColumnInfo column in lookUpEdit.Columns)
            {
                DictionaryEntry key =
                    entityResourceSet.FirstOrDefault(p => p.Value.ToString() == column.Caption);
                if (key.Key != null)
                {
                    var localizedText = entityManager.GetString(key.Key.ToString());
                    if (!string.IsNullOrEmpty(localizedText))
                        column.Caption = localizedText;
                }
            }
        }
        /// <summary>
        /// Caption and description are looked up separately, each skipped when empty.
        /// </summary>
        private static void localizateProgressPanel(ProgressPanel progressPanel)
        {
            if (!string.IsNullOrEmpty(progressPanel.Caption))
            {
                DictionaryEntry key =
                    formResourceSet.FirstOrDefault(p => p.Value.ToString() == progressPanel.Caption);
                if (key.Key != null)
                {
                    var localizedText = formManager.GetString(key.Key.ToString());
                    if (!string.IsNullOrEmpty(localizedText))
                        progressPanel.Caption = localizedText;
                }
            }
            if (!string.IsNullOrEmpty(progressPanel.Description))
            {
                DictionaryEntry key =
                    formResourceSet.FirstOrDefault(p => p.Value.ToString() == progressPanel.Description);
                if (key.Key != null)
                {
                    var localizedText = formManager.GetString(key.Key.ToString());
                    if (!string.IsNullOrEmpty(localizedText))
                        progressPanel.Description = localizedText;
                }
            }
        }
        /// <summary>
        /// Translates the text shown for each radio item; item values are not touched, so code
        /// reading the selected value is unaffected.
        /// </summary>
        private static void localizateRadioGroup(RadioGroup radioGroup)
        {
            foreach (RadioGroupItem item in radioGroup.Properties.Items)
            {
                var key = formResourceSet.FirstOrDefault(p => p.Value.ToString() == item.Description);
                if (key.Key != null)
                {
                    var localizedText = formManager.GetString(key.Key.ToString());
                    if (!string.IsNullOrEmpty(localizedText))
                        item.Description = localizedText;
                }
            }
        }
        /// <summary>
        /// Sets the prompt shown with nothing checked, then translates each item's Description
        /// while its value stays as it was.
        /// </summary>
        private static void localizateCheckedComboBoxEdit(CheckedComboBoxEdit checkedComboBoxEdit)
        {
            checkedComboBoxEdit.Properties.NullText = FormResources.choose;
            foreach (CheckedListBoxItem item in checkedComboBoxEdit.Properties.Items)
            {
                var key = formResourceSet.FirstOrDefault(p => p.Value.ToString() == item.Description);
                if (key.Key != null)
                {
                    string localizedText = formManager.GetString(key.Key.ToString());
                    if (!string.IsNullOrEmpty(localizedText))
                        item.Description = localizedText;
                }
            }
        }
        /// <summary>
        /// Here the items themselves are the displayed strings, so they are replaced in place by
        /// index, and the prompt is reset first.
        /// </summary>
        private static void localizateComboBoxEdit(ComboBoxEdit comboBoxEdit)
        {
            comboBoxEdit.Properties.NullText = FormResources.choose;

            for (int i = 0; i < comboBoxEdit.Properties.Items.Count; i++)
            {
                var key = formResourceSet.FirstOrDefault(p => p.Value.ToString() == comboBoxEdit.Properties.Items[i].ToString());
                if (key.Key != null)
                {
                    string localizedText = formManager.GetString(key.Key.ToString());
                    if (!string.IsNullOrEmpty(localizedText))
                    {
                        // The edit value is compared with the item before that item is replaced;
                        // afterwards the comparison would see the translated text. Example: with
                        // EditValue "A" and an item "A" whose translation is "B", both become "B",
                        // so the selection survives.
                        if (comboBoxEdit.EditValue != null)
                            if (comboBoxEdit.EditValue.ToString() == comboBoxEdit.Properties.Items[i].ToString())
                                comboBoxEdit.EditValue = localizedText;

                        comboBoxEdit.Properties.Items[i] = localizedText;
                    }
                }
            }
        }
        /// <summary>
        /// Translates the button text and, when a tooltip is set, the tooltip, both from the form
        /// resources.
        /// </summary>
        private static void localizateSimpleButton(SimpleButton simpleButton)
        {
            if (!string.IsNullOrEmpty(simpleButton.Text))
            {
                DictionaryEntry key =
                    formResourceSet.FirstOrDefault(p => p.Value.ToString() == simpleButton.Text);
                if (key.Key != null)
                {
                    var localizedText = formManager.GetString(key.Key.ToString());
                    if (!string.IsNullOrEmpty(localizedText))
                        simpleButton.Text = localizedText;
                }
            }
            if (simpleButton.ToolTip != null)
            {
                DictionaryEntry key =
                    formResourceSet.FirstOrDefault(p => p.Value.ToString() == simpleButton.ToolTip);
                if (key.Key != null)
                {
                    string localizedText = formManager.GetString(key.Key.ToString());
                    if (!string.IsNullOrEmpty(localizedText))
                        simpleButton.ToolTip = localizedText;
                }
            }
        }
    }
}
