/*
 * Translates the visible text of a WinForms form and its DevExpress parts by reverse lookup. A
 * caption is matched against the values of the default-culture FormResources set, and the key of
 * the first match is read back through the ResourceManager, which resolves it for the thread's
 * current UI culture. LocalizateForm must run first because it fills the three static fields that
 * every helper reads, and each call replaces them. Bar and ribbon helpers walk item links
 * recursively and translate tooltips wherever an item has one. Text changes only when a match
 * exists and the looked-up string is non-empty.
 */
namespace Galdatix.Dralebex.Sys
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraWaitForm;
    using Galdatix.Dralebex.Common;
    using Galdatix.Dralebex.Sys.Properties;
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Linq;
    using System.Resources;
    using System.Windows.Forms;

    public static partial class LocalizationManager
    {
        /// <summary>
        /// These three fields are rebuilt on each LocalizateForm call and shared by all helpers,
        /// which assume LocalizateForm has already set them.
        /// </summary>
        private static CultureInfo defaultCulture;
        private static ResourceManager formManager;
        /// <summary>
        /// The resources are held as a list so that the many per-caption searches reuse one
        /// enumeration. Lookups are linear and take the first matching value, so duplicate values
        /// resolve to whichever key comes first.
        /// </summary>
        private static System.Collections.Generic.IList<DictionaryEntry> formResourceSet;

        public static void LocalizateForm(Form pForm, string defaultCultureName = "tr")
        {
            // Returns without touching the form when the process-wide default culture and the
            // requested source culture are both "tr"; any other pair goes through the lookup.
            if (CultureInfo.DefaultThreadCurrentCulture.Name == "tr" && defaultCultureName == "tr")
                return;

            defaultCulture = new CultureInfo(defaultCultureName);
            formManager = new ResourceManager(typeof(FormResources));
            // createIfNotExists and tryParents are both true, so the set loads on demand and falls
            // back to parent cultures, down to the neutral resources, when a specific one is
            // missing.
            formResourceSet = formManager.GetResourceSet(defaultCulture, true, true).OfType<DictionaryEntry>().ToList();

            // Only the form's direct children are visited here.
            foreach (Control pControl in pForm.Controls)
            {
                localizateControl(pControl);
            }

            // DictionaryEntry is a struct, so a miss yields a default entry whose Key is null, and
            // that null test is the not-found signal throughout this class. If the title equals
            // the value stored under key K, the title becomes GetString(K).
            var resourceItem = formResourceSet.FirstOrDefault(p => p.Value.ToString() == pForm.Text);
            if (resourceItem.Key != null)
            {
                // GetString resolves the key for the current UI culture rather than
                // defaultCulture, which turns a source-language caption into the target one. An
                // empty or missing result leaves the title unchanged.
                string resource = formManager.GetString(resourceItem.Key.ToString());
                if (!string.IsNullOrEmpty(resource))
                    pForm.Text = resource;
            }
        }

        /// <summary>
        /// Groups and items are translated independently, and a caption with no match is left as it
        /// is.
        /// </summary>
        private static void localizateNavBarControl(NavBarControl navBarControl)
        {
            foreach (NavBarGroup navBarGroup in navBarControl.Groups)
            {
                var resourceItem = formResourceSet.FirstOrDefault(p => p.Value.ToString() == navBarGroup.Caption);
                if (resourceItem.Key != null)
                {
                    string resource = formManager.GetString(resourceItem.Key.ToString());
                    if (!string.IsNullOrEmpty(resource))
                        navBarGroup.Caption = resource;
                }
            }

            foreach (NavBarItem navBarItem in navBarControl.Items)
            {
                var resourceItem = formResourceSet.FirstOrDefault(p => p.Value.ToString() == navBarItem.Caption);
                if (resourceItem.Key != null)
                {
                    string resource = formManager.GetString(resourceItem.Key.ToString());
                    if (!string.IsNullOrEmpty(resource))
                        navBarItem.Caption = resource;
                }
            }
        }

        /// <summary>
        /// Only the group's own text is guarded against being empty; its item links are always
        /// walked afterwards.
        /// </summary>
        private static void localizateRibbonPageGroup(RibbonPageGroup ribbonPageGroup)
        {
            if (!string.IsNullOrEmpty(ribbonPageGroup.Text))
            {
                var resourceItem = formResourceSet.FirstOrDefault(p => p.Value.ToString() == ribbonPageGroup.Text);
                if (resourceItem.Key != null)
                {
                    string resource = formManager.GetString(resourceItem.Key.ToString());
                    if (!string.IsNullOrEmpty(resource))
                        ribbonPageGroup.Text = resource;
                }
                else
                {
                    resourceItem = formResourceSet.FirstOrDefault(p => p.Value.ToString() == ribbonPageGroup.Text);
                    if (resourceItem.Key != null)
                    {
                        string resource = formManager.GetString(resourceItem.Key.ToString());
                        if (!string.IsNullOrEmpty(resource))
                            ribbonPageGroup.Text = resource;
                    }
                }
            }
            // Each link goes through localizateItemLink, which recurses into sub menus.
            foreach (var itemLink in ribbonPageGroup.ItemLinks)
            {
                localizateItemLink(itemLink);
            }
        }

        /// <summary>
        /// Links other than button, static and sub-item links fail all three tests and stay
        /// untranslated.
        /// </summary>
        private static void localizateItemLink(object itemLink)
        {
            if (itemLink is BarButtonItemLink)
                localizateBarButtonItemLink(itemLink as BarButtonItemLink);
            else if (itemLink is BarStaticItemLink)
                localizateBarStaticItemLink(itemLink as BarStaticItemLink);
            else if (itemLink is BarSubItemLink)
                localizateBarSubItemLink(itemLink as BarSubItemLink);
        }

        /// <summary>
        /// Translates the linked item's caption when it is non-empty, then its super tooltip; a
        /// link without an item is skipped.
        /// </summary>
        private static void localizateBarButtonItemLink(BarButtonItemLink itemLink)
        {
            if (itemLink.Item != null)
            {
                if (!string.IsNullOrEmpty(itemLink.Item.Caption))
                {
                    var resourceItem = formResourceSet.FirstOrDefault(p => p.Value.ToString() == itemLink.Item.Caption);
                    if (resourceItem.Key != null)
                    {
                        string resource = formManager.GetString(resourceItem.Key.ToString());
                        if (!string.IsNullOrEmpty(resource))
                            itemLink.Item.Caption = resource;
                    }
                }
                if (itemLink.Item.SuperTip != null)
                    localizateSuperTip(itemLink.Item.SuperTip);
            }
        }

        /// <summary>
        /// Same steps as the button variant, applied to a static item's caption and tooltip.
        /// </summary>
        private static void localizateBarStaticItemLink(BarStaticItemLink itemLink)
        {
            if (itemLink.Item != null)
            {
                if (!string.IsNullOrEmpty(itemLink.Item.Caption))
                {
                    var resourceItem = formResourceSet.FirstOrDefault(p => p.Value.ToString() == itemLink.Item.Caption);
                    if (resourceItem.Key != null)
                    {
                        string resource = formManager.GetString(resourceItem.Key.ToString());
                        if (!string.IsNullOrEmpty(resource))
                            itemLink.Item.Caption = resource;
                    }
                }
                if (itemLink.Item.SuperTip != null)
                    localizateSuperTip(itemLink.Item.SuperTip);
            }
        }

        private static void localizateBarSubItemLink(BarSubItemLink itemLink)
        {
            if (itemLink.Item != null)
            {
                if (!string.IsNullOrEmpty(itemLink.Item.Caption))
                {
                    var resourceItem = formResourceSet.FirstOrDefault(p => p.Value.ToString() == itemLink.Item.Caption);
                    if (resourceItem.Key != null)
                    {
                        string resource = formManager.GetString(resourceItem.Key.ToString());
                        if (!string.IsNullOrEmpty(resource))
                            itemLink.Item.Caption = resource;
                    }
                }
                if (itemLink.Item.SuperTip != null)
                    localizateSuperTip(itemLink.Item.SuperTip);

                // Recursing through localizateItemLink reaches nested sub menus at any depth, and
                // each level is translated after its parent's caption.
                foreach (var subItemLink in itemLink.Item.ItemLinks)
                {
                    localizateItemLink(subItemLink);
                }
            }
        }

        /// <summary>
        /// Works on a BarItem directly rather than through a link, translating the caption first
        /// and then the tooltip.
        /// </summary>
        private static void localizateBarItem(BarItem item)
        {
            if (!string.IsNullOrEmpty(item.Caption))
            {
                var resourceItem = formResourceSet.FirstOrDefault(p => p.Value.ToString() == item.Caption);
                if (resourceItem.Key != null)
                {
                    string resource = formManager.GetString(resourceItem.Key.ToString());
                    if (!string.IsNullOrEmpty(resource))
                        item.Caption = resource;
                }
            }
            if (item.SuperTip != null)
                localizateSuperTip(item.SuperTip);
        }

        /// <summary>
        /// Each ToolTipItem's text is looked up separately, and empty texts are skipped.
        /// </summary>
        private static void localizateSuperTip(SuperToolTip toolTip)
        {
            foreach (ToolTipItem item in toolTip.Items)
            {
                if (!string.IsNullOrEmpty(item.Text))
                {
                    var resourceItem = formResourceSet.FirstOrDefault(p => p.Value.ToString() == item.Text);
                    if (resourceItem.Key != null)
                    {
                        string resource = formManager.GetString(resourceItem.Key.ToString());
                        if (!string.IsNullOrEmpty(resource))
                            item.Text = resource;
                    }
                }
            }
        }

        private static void localizateTreeListColumn(TreeListColumn column)
        {
            // Each resource value is first formatted with the ERP connection's enum description,
            // so a value holding a {0} placeholder matches a caption that already has that name
            // inserted. For example, the value "{0} Code" with description "E1" matches the
            // caption "E1 Code". The new caption is the UI-culture string with "E1" put in the
            // same place. Values without a placeholder compare unchanged.
            var resourceItem = formResourceSet.FirstOrDefault(p => string.Format(p.Value.ToString(), EnumHelper.GetEnumDescription((Enum)DbConnection.Erp)) == column.Caption);
            if (resourceItem.Key != null)
            {
                string resource = formManager.GetString(resourceItem.Key.ToString());
                if (!string.IsNullOrEmpty(resource))
                    column.Caption = string.Format(resource, EnumHelper.GetEnumDescription((Enum)DbConnection.Erp));
            }
        }

        private static void localizateGridColumn(GridColumn column)
        {
            // Uses the same placeholder-aware matching as localizateTreeListColumn, applied to a
            // grid column caption.
            var resourceItem = formResourceSet.FirstOrDefault(p => string.Format(p.Value.ToString(), EnumHelper.GetEnumDescription((Enum)DbConnection.Erp)) == column.Caption);
            if (resourceItem.Key != null)
            {
                string resource = formManager.GetString(resourceItem.Key.ToString());
                if (!string.IsNullOrEmpty(resource))
                    column.Caption = string.Format(resource, EnumHelper.GetEnumDescription((Enum)DbConnection.Erp));
            }
        }

        private static void localizateLookUpEdit(LookUpEdit lookUpEdit)
        {
            // The empty-selection prompt is overwritten on every call, whatever it held before,
            // and then the column captions are matched one by one.
            lookUpEdit.Properties.NullText = FormResources.choose;
            foreach (LookUpColumnInfo column in lookUpEdit.Properties.Columns)
            {
                var resourceItem = formResourceSet.FirstOrDefault(p => p.Value.ToString() == column.Caption);
                if (resourceItem.Key != null)
                {
                    string resource = formManager.GetString(resourceItem.Key.ToString());
                    if (!string.IsNullOrEmpty(resource))
                        column.Caption = resource;
                }
            }
        }

        /// <summary>
        /// Caption and description are looked up separately, each only when non-empty, so a panel
        /// can end up with one translated and the other unchanged.
        /// </summary>
        private static void localizateProgressPanel(ProgressPanel progressPanel)
        {
            if (!string.IsNullOrEmpty(progressPanel.Caption))
            {
                var resourceItem = formResourceSet.FirstOrDefault(p => p.Value.ToString() == progressPanel.Caption);
                if (resourceItem.Key != null)
                {
                    string resource = formManager.GetString(resourceItem.Key.ToString());
                    if (!string.IsNullOrEmpty(resource))
                        progressPanel.Caption = resource;
                }
            }

            if (!string.IsNullOrEmpty(progressPanel.Description))
            {
                var resourceItem = formResourceSet.FirstOrDefault(p => p.Value.ToString() == progressPanel.Description);
                if (resourceItem.Key != null)
                {
                    string resource = formManager.GetString(resourceItem.Key.ToString());
                    if (!string.IsNullOrEmpty(resource))
                        progressPanel.Description = resource;
                }
            }
        }
    }
}
