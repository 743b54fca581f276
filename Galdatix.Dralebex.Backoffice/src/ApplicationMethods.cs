/*
 * Static helpers for the back-office client fall into five groups. Record locking opens a
 * short-lived EntityModelContainer per call and reads or writes a RECORD_LOCK row keyed by record
 * id, table name and module. It reports failures through ApplicationForm message boxes instead of
 * throwing. ReadStorage and WriteStorage move user preferences between ApplicationVariables and
 * ApplicationStorage under the same string keys, so a key renamed in one must be renamed in the
 * other. The ERP calls turn login or logout results into an image index for the main form, the
 * skin helpers place a CheckEdit over a GroupControl caption from per-skin offset tables, and the
 * GetOrderLineDataSource family collapses detail lines into one summed row per key.
 */
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GaldatixTransfer = Galdatix.Dralebex.Transfer.Base.TransferManager;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Declares no fields, so calls affect each other only through the ApplicationVariables,
    /// GlobalVariables, look-and-feel and database state they read or write.
    /// </summary>
    public static class ApplicationMethods
    {
        /// <summary>
        /// Returns true only when no row existed for the triple and a new row for
        /// GlobalVariables.Userref was saved. It returns false both when anyone, the current user
        /// included, already holds the lock and when anything throws. Callers can tell a conflict
        /// from an error only by which message was shown.
        /// </summary>
        public static bool RecordLock(int pRecordId, string pTableName, int pModuleRef, short pLockType, string pDescription)
        {
            EntityModelContainer db = null;
            try
            {
                // A fresh context per call, disposed in finally, so no tracked entity outlives the
                // method.
                db = new EntityModelContainer();
                // The Include calls eager-load the user and the localized lock type names needed
                // for the warning text before the context is disposed. SingleOrDefault throws if
                // more than one row matches the triple, and the catch turns that into the error
                // message and false.
                var rLock = db.RECORD_LOCK.Include("USER").Include("RECORD_LOCK_TYPE").Include("RECORD_LOCK_TYPE.RECORD_LOCK_TYPE_DEFINITION").SingleOrDefault(p => p.RECORDID == pRecordId && p.TABLENAME == pTableName && p.MODULEREF == pModuleRef);
                if (rLock != null)
                {
                    // The lock type name is the definition whose LANGUAGE equals the default
                    // thread culture name, so a culture named "tr" picks the row with LANGUAGE
                    // "tr". If no definition matches, the dereference throws and the generic
                    // locking error is shown instead of this warning.
                    string message = string.Format(MessageResources.the_record_is_currently_1_by_user_0, rLock.USER.USERNAME, rLock.RECORD_LOCK_TYPE.RECORD_LOCK_TYPE_DEFINITION.FirstOrDefault(p => p.LANGUAGE == CultureInfo.DefaultThreadCurrentCulture.Name).DEFINITION.ToLower());
                    ApplicationForm.ShowWarningMessage(message, TitleResources.record_lock);
                    return false;
                }
                else
                {
                    // The user, type and description written here are not part of the lookup
                    // above; they only feed the warning that a later caller sees.
                    RECORD_LOCK lockS = new RECORD_LOCK()
                    {
                        USERREF = GlobalVariables.Userref,
                        MODULEREF = pModuleRef,
                        DESCRIPTION = pDescription,
                        TABLENAME = pTableName,
                        TYPE = pLockType,
                        RECORDID = pRecordId
                    };

                    db.RECORD_LOCK.Add(lockS);
                    // The lock is stored immediately and stays until RecordUnLock is called with
                    // the same record id, table name and module.
                    db.SaveChanges();
                    return true;
                }
            }
            catch (Exception) { ApplicationForm.ShowErrorMessage(MessageResources.an_error_occurred_during_the_record_locking); return false; }
            finally { if (db != null) db.Dispose(); }
        }

        /// <summary>
        /// Removes the row for the triple whichever user created it. A missing row is not an error
        /// and leaves the database unchanged, and exceptions end in an error message, never a
        /// throw.
        /// </summary>
        public static void RecordUnLock(int pRecordId, string pTableName, int pModuleRef)
        {
            EntityModelContainer db = null;
            try
            {
                db = new EntityModelContainer();
                RECORD_LOCK lockS = db.RECORD_LOCK.SingleOrDefault(p => p.RECORDID == pRecordId && p.TABLENAME == pTableName && p.MODULEREF == pModuleRef);
                if (lockS != null)
                {
                    // Marking the tracked entity as Deleted makes SaveChanges issue the delete.
                    db.Entry(lockS).State = EntityState.Deleted;
                    db.SaveChanges();
                }
            }
            catch { ApplicationForm.ShowErrorMessage(MessageResources.an_error_occurred_during_the_record_unlocking); }
            finally { if (db != null) db.Dispose(); }
        }

        /// <summary>
        /// Each missing key falls back to its own default. A stored value that cannot be converted,
        /// such as a non-numeric DASHREFRESHTIME, jumps to the catch, which resets the fields it
        /// lists and discards values already read.
        /// </summary>
        public static void ReadStorage()
        {
            try
            {
                ApplicationStorage storage = new ApplicationStorage();
                ApplicationVariables.UserName = storage["USERNAME"] == null ? string.Empty : storage["USERNAME"].ToString();
                ApplicationVariables.SkinName = storage["SKINNAME"] == null ? ApplicationForm.DefaultSkinName : storage["SKINNAME"].ToString();
                // Convert.ToInt32 throws on non-numeric text, which sends control to the catch.
                ApplicationVariables.DashboardRefreshTime = storage["DASHREFRESHTIME"] == null ? ApplicationVariables.DefaultDashboardRefreshTime : Convert.ToInt32(storage["DASHREFRESHTIME"]);
                ApplicationVariables.DashboardChartPallette = storage["CHARTPALLETTE"] == null ? ApplicationVariables.DefaultDashboardChartPallette : storage["CHARTPALLETTE"].ToString();
                ApplicationVariables.DashboardChartAppearance = storage["CHARTAPPEARANCE"] == null ? ApplicationVariables.DefaultDashboardChartAppearance : storage["CHARTAPPEARANCE"].ToString();
                ApplicationVariables.NavBarShow = storage["NAVBAR_SHOW"] == null ? ApplicationVariables.DefaultNavBarVal : storage["NAVBAR_SHOW"].ToString();
                ApplicationVariables.GridColumnNames = storage["GRIDCOLUMNNAMES"] == null ? string.Empty : storage["GRIDCOLUMNNAMES"].ToString();
                // A missing LANGUAGE key yields "tr".
                ApplicationVariables.LanguageName = storage["LANGUAGE"] == null ? "tr" : storage["LANGUAGE"].ToString();
                // A missing RIGHTTOLEFT keeps the current ApplicationVariables value, while the
                // catch forces false.
                ApplicationVariables.RightToLeft = storage["RIGHTTOLEFT"] == null ? ApplicationVariables.RightToLeft : Convert.ToBoolean(storage["RIGHTTOLEFT"]);
            }
            catch
            {
                ApplicationVariables.UserName = string.Empty;
                ApplicationVariables.SkinName = ApplicationForm.DefaultSkinName;
                ApplicationVariables.DashboardRefreshTime = ApplicationVariables.DefaultDashboardRefreshTime;
                ApplicationVariables.DashboardChartPallette = ApplicationVariables.DefaultDashboardChartPallette;
                ApplicationVariables.DashboardChartAppearance = ApplicationVariables.DefaultDashboardChartAppearance;
                ApplicationVariables.NavBarShow = ApplicationVariables.DefaultNavBarVal;
                ApplicationVariables.GridColumnNames = string.Empty;
                ApplicationVariables.RightToLeft = false;
            }
        }

        /// <summary>
        /// Writes under the same keys ReadStorage reads and then calls Save. Any exception,
        /// including one from Save, is swallowed, so a failed write gives the user no sign.
        /// </summary>
        public static void WriteStorage()
        {
            try
            {
                ApplicationStorage storage = new ApplicationStorage();
                storage["USERNAME"] = ApplicationVariables.UserName;
                storage["SKINNAME"] = ApplicationVariables.SkinName;
                storage["DASHREFRESHTIME"] = ApplicationVariables.DashboardRefreshTime;
                storage["CHARTPALLETTE"] = ApplicationVariables.DashboardChartPallette;
                storage["CHARTAPPEARANCE"] = ApplicationVariables.DashboardChartAppearance;
                storage["NAVBAR_SHOW"] = ApplicationVariables.NavBarShow;
                storage["GRIDCOLUMNNAMES"] = ApplicationVariables.GridColumnNames;
                storage["LANGUAGE"] = CultureInfo.DefaultThreadCurrentCulture;
                storage["RIGHTTOLEFT"] = ApplicationVariables.RightToLeft;
                storage.Save();
            }
            catch { }
        }

        /// <summary>
        /// Maps the login result to an image index for the main form: not created gives 1, created
        /// with an error gives 2, created without error gives 3. IsCreated is tested first, so
        /// IsError is ignored when creation failed.
        /// </summary>
        public static void LoginErp()
        {
            var result = GaldatixTransfer.Login(true);
            int imageIndex = !result.IsCreated ? 1 : result.IsError ? 2 : 3;
            ApplicationForm.MainForm.IsLgLogin(imageIndex);
        }

        public static void LogoutErp()
        {
            // A successful logout gives 2 and a failed one 3, the same values LoginErp passes for
            // a created-with-error login and a clean login.
            int imageIndex = GaldatixTransfer.Logout() ? 2 : 3;
            ApplicationForm.MainForm.IsLgLogin(imageIndex);
        }

        /// <summary>
        /// Registers the Logo objects (LOBJECTS.EXE /REGSERVER) through LogoRegistiryManager.
        /// </summary>
        public static bool RegisterErp()
        {
            // The Configure result is returned unchanged, and no message is shown here.
            return new LogoRegistiryManager().Configure();
        }

        /// <summary>
        /// Lays out a CheckEdit on a group caption and pads the caption with leading spaces so its
        /// text starts after the check box.
        /// </summary>
        public static void SetCheckedGroupControl(GroupControl pGroupControl, CheckEdit pCheckEdit)
        {
            Skin currentSkin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
            var skinColor = currentSkin[CommonSkins.SkinGroupPanelCaptionBottom];
            if (skinColor != null)
            {
                var skinGroupColor = skinColor.Color.GetBackColor();
                if (skinGroupColor == Color.Transparent)
                    skinGroupColor = currentSkin[CommonSkins.SkinGroupPanelCaptionBottom].Color.GetBackColor();
            }
            int spaceCount, top, width;
            // The offsets depend on the active skin name, which the helper reads itself.
            skinCheckEditValues(out top, out width, out spaceCount);
            pCheckEdit.Top = top;
            pCheckEdit.Width = width;
            // Padding to spaceCount plus the caption length adds exactly spaceCount spaces: with 6
            // and a 9-character caption the width is 15 and six spaces lead. The caption is always
            // the TERMINALS resource, whatever text the group control held.
            pGroupControl.Text = EntityResources.TERMINALS.PadLeft(spaceCount + EntityResources.TERMINALS.Length, ' ');
        }

        /// <summary>
        /// Places a select-all CheckEdit at the right end of the group caption, tinted to the
        /// caption colour, with its text aligned far.
        /// </summary>
        public static void SetCheckedAllGroupControl(GroupControl pGroupControl, CheckEdit pCheckEdit, int pDefaultWidth)
        {
            Skin currentSkin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
            var skinColor = currentSkin[CommonSkins.SkinGroupPanelCaptionBottom];
            if (skinColor != null)
            {
                var skinGroupColor = skinColor.Color.GetBackColor();
                if (skinGroupColor == Color.Transparent)
                    skinGroupColor = currentSkin[CommonSkins.SkinGroupPanelCaptionBottom].Color.GetBackColor();

                // Tinting happens only when the skin defines the caption element; otherwise the
                // check edit keeps its own back colour.
                pCheckEdit.BackColor = skinGroupColor;
            }
            int spaceCount, top, width, left;
            skinCheckAllEditValues(pDefaultWidth, out top, out width, out spaceCount, out left);
            // Right-aligns the editor. With a 300-pixel group, default width 80 and a Metropolis
            // skin (left 8, width 78), Left is 300 - (78 + 8) = 214.
            pCheckEdit.Left = pGroupControl.Width - (width + left);
            pCheckEdit.Top = top;
            pCheckEdit.Width = width;
            pCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        }

        /// <summary>
        /// Absolute per-skin values for the caption check box: top offset, width and number of
        /// padding spaces. Skins not listed get top 1, width 19 and six spaces.
        /// </summary>
        static void skinCheckEditValues(out int top, out int width, out int spaceCount)
        {
            switch (DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName)
            {
                case "VS2010":                    
                    top = -4;
                    width = 19;
                    spaceCount = 6;
                    break;
                // Valentine alone uses a wider box, 22, along with seven padding spaces.
                case "Valentine":
                    top = -2;
                    width = 22;
                    spaceCount = 7;
                    break;
                case "Pumpkin":
                    top = -1;
                    width = 19;
                    spaceCount = 6;
                    break;
                // These skins share top 0, width 19 and six spaces, so moving a case label moves a
                // skin to another group's values.
                case "Xmas 2008 Blue":
                case "iMaginary":
                case "Blue":
                case "Seven Classic":
                case "Glass Oceans":
                case "Office 2007 Blue":
                case "Office 2007 Black":
                case "Office 2007 Silver":
                case "Office 2007 Green":
                case "Dark Side":
                case "Office 2007 Pink":
                    top = 0;
                    width = 19;
                    spaceCount = 6;
                    break;
                case "DevExpress Dark Style":
                    top = 1;
                    width = 19;
                    spaceCount = 8;
                    break;
                case "Liquid Sky":
                case "London Liquid Sky":
                case "Coffee":
                case "Springtime":
                case "Summer 2008":
                    top = 0;
                    width = 19;
                    spaceCount = 7;
                    break;
                case "Seven":
                    top = 1;
                    width = 19;
                    spaceCount = 4;
                    break;
                case "High Contrast":
                    top = 1;
                    width = 19;
                    spaceCount = 5;
                    break;
                case "Sharp Plus":
                case "Foggy":
                case "Sharp":
                    top = 0;
                    width = 19;
                    spaceCount = 5;
                    break;
                case "The Asphalt World":
                    top = 1;
                    width = 19;
                    spaceCount = 7;
                    break;
                default:
                    top = 1;
                    width = 19;
                    spaceCount = 6;
                    break;
            }
        }

        /// <summary>
        /// Starts from defaults (top 1, left 1, six spaces, width as passed), and each case changes
        /// only the values it names, relative to those defaults. Unlisted skins keep every default.
        /// For example, VS2010 with defaultWidth 80 gives top -4, left 8, width 78 and six spaces.
        /// </summary>
        static void skinCheckAllEditValues(int defaultWidth, out int top, out int width, out int spaceCount, out int left)
        {
            var defaultTop = 1;
            var defaultSpaceCount = 6;
            var defaultLeft = 1;
            width = defaultWidth;
            top = defaultTop;
            spaceCount = defaultSpaceCount;
            left = defaultLeft;
            switch (DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName)
            {
                case "VS2010":
                    { top = defaultTop - 5; left = defaultLeft + 7; width = defaultWidth - 2; } break;
                case "Valentine":
                    { top = defaultTop - 3; spaceCount = defaultSpaceCount + 1; } break;
                case "Pumpkin":
                    { top = defaultTop - 2; } break;
                case "DevExpress Dark Style":
                    { spaceCount = defaultSpaceCount + 2; } break;
                case "Xmas 2008 Blue":
                case "iMaginary":
                case "Blue":
                case "Glass Oceans":
                case "Office 2007 Blue":
                case "Office 2007 Black":
                case "Office 2007 Silver":
                case "Office 2007 Green":
                case "Dark Side":
                case "Office 2007 Pink":
                    { top = defaultTop - 1; } break;
                case "Liquid Sky":
                case "London Liquid Sky":
                case "Coffee":
                case "Springtime":
                case "Summer 2008":
                    { top = defaultTop - 1; spaceCount = defaultSpaceCount + 1; } break;
                case "Seven":
                    { spaceCount = defaultSpaceCount - 2; } break;
                case "High Contrast":
                    { spaceCount = defaultSpaceCount - 1; } break;
                case "Sharp Plus":
                case "Foggy":
                case "Sharp":
                    { top = defaultTop - 2; spaceCount = defaultSpaceCount - 1; } break;
                case "The Asphalt World":
                    { spaceCount = defaultSpaceCount + 1; } break;
                // These skins only move the box sideways: left grows to 8 and width shrinks by 2,
                // while top stays 1 and spacing stays 6.
                case "Metropolis":
                case "Metropolis Dark":
                case "Office 2013":
                case "Office 2013 Dark Gray":
                case "Office 2013 Light Gray":
                case "Visual Studio 2013 Blue":
                case "Visual Studio 2013 Dark":
                case "Visual Studio 2013 Light":
                    { left = defaultLeft + 7; width = defaultWidth - 2; } break;
            }
        }

        /// <summary>
        /// Merges order lines that agree on every key field into one row with AMOUNT, STAMOUNT and
        /// ORFLAMOUNT summed, so two matching lines with AMOUNT 2 and 3 give one row with 5. Fields
        /// neither in the key nor summed stay at their defaults on the merged row. An empty input
        /// gives an empty list.
        /// </summary>
        public static List<PRO_ORDERLINE_VIEW> GetOrderLineDataSource(IList<PRO_ORDERLINE_VIEW> plineDataSource)
        {
            // The anonymous-type key compares all listed members by value, so lines differing only
            // in DESCRIPTION stay separate. For CANCONFIGURE 1, ORDERLINE_LIST matches only item,
            // order fiche number and order line ref, so it can hold lines from other groups
            // sharing those three values; other rows get null.
            return plineDataSource.GroupBy(o => new
            {
                o.ITEMREF,
                o.USREF,
                o.UOMREF,
                o.TUOMREF,
                o.ITEMCODE,
                o.ITEMNAME,
                o.ITEMNAME2,
                o.ITEMNAME3,
                o.UNITCODE,
                o.TUNITCODE,
                o.CANCONFIGURE,
                o.ORFICHENO,
                o.LGORFLINEREF,
                o.LGDEMANDLINEREF,
                o.DEMANDFICHENO,
                o.LGSTFICHEREF,
                o.LGSTLINEREF,
                o.LGSTFICHENO,
                o.SOURCEINDEX,
                o.DESCRIPTION
            }).Select(grp => new PRO_ORDERLINE_VIEW
            {
                ITEMREF = grp.Key.ITEMREF,
                USREF = grp.Key.USREF,
                UOMREF = grp.Key.UOMREF,
                TUOMREF = grp.Key.TUOMREF,
                ITEMCODE = grp.Key.ITEMCODE,
                ITEMNAME = grp.Key.ITEMNAME,
                ITEMNAME2 = grp.Key.ITEMNAME2,
                ITEMNAME3 = grp.Key.ITEMNAME3,
                TUNITCODE = grp.Key.TUNITCODE,
                UNITCODE = grp.Key.UNITCODE,
                CANCONFIGURE = grp.Key.CANCONFIGURE,
                AMOUNT = grp.Sum(p => p.AMOUNT),
                STAMOUNT = grp.Sum(p => p.STAMOUNT),
                ORFLAMOUNT = grp.Sum(p => p.ORFLAMOUNT),
                ORFICHENO = grp.Key.ORFICHENO,
                DEMANDFICHENO = grp.Key.DEMANDFICHENO,
                LGORFLINEREF = grp.Key.LGORFLINEREF,
                LGDEMANDLINEREF = grp.Key.LGDEMANDLINEREF,
                LGSTFICHEREF = grp.Key.LGSTFICHEREF,
                LGSTLINEREF = grp.Key.LGSTLINEREF,
                LGSTFICHENO = grp.Key.LGSTFICHENO,
                DESCRIPTION = grp.Key.DESCRIPTION,
                ORDERLINE_LIST = grp.Key.CANCONFIGURE == 1 ? plineDataSource.Where(p => p.ITEMREF == grp.Key.ITEMREF && p.ORFICHENO == grp.Key.ORFICHENO && p.LGORFLINEREF == grp.Key.LGORFLINEREF).ToList() : null
            }).ToList();
        }

        /// <summary>
        /// Same collapse for production lines, also keyed by variant, production-order refs,
        /// ISORDERED and both conversion factors, with AMOUNT and STAMOUNT summed.
        /// </summary>
        public static List<PRO_PPRODLINE_VIEW> GetPProdlineDataSource(IList<PRO_PPRODLINE_VIEW> plineDataSource)
        {
            // For CANCONFIGURE 1, PPRODLINE_LIST takes the input lines matching item, variant,
            // stock fiche ref, production order ref and ISORDERED, a subset of the key, so it may
            // span several merged rows. Other rows get null, and the filter scans the whole input
            // once per group.
            return plineDataSource.GroupBy(l => new
            {
                l.ITEMREF,
                l.VARIANTREF,
                l.USREF,
                l.UOMREF,
                l.ITEMCODE,
                l.ITEMNAME,
                l.ITEMNAME2,
                l.ITEMNAME3,
                l.UNITCODE,
                l.CANCONFIGURE,
                l.LGSTFICHEREF,
                l.LGSTLINEREF,
                l.LGPRODORDREF,
                l.LGPOLINEREF,
                l.ISORDERED,
                l.CONVFACT1,
                l.CONVFACT2
            }).Select(grp => new PRO_PPRODLINE_VIEW
            {
                ITEMREF = grp.Key.ITEMREF,
                VARIANTREF = grp.Key.VARIANTREF,
                USREF = grp.Key.USREF,
                UOMREF = grp.Key.UOMREF,
                ITEMCODE = grp.Key.ITEMCODE,
                ITEMNAME = grp.Key.ITEMNAME,
                ITEMNAME2 = grp.Key.ITEMNAME2,
                ITEMNAME3 = grp.Key.ITEMNAME3,
                UNITCODE = grp.Key.UNITCODE,
                CANCONFIGURE = grp.Key.CANCONFIGURE,
                AMOUNT = grp.Sum(p => p.AMOUNT),
                STAMOUNT = grp.Sum(p => p.STAMOUNT),
                LGSTFICHEREF = grp.Key.LGSTFICHEREF,
                LGSTLINEREF = grp.Key.LGSTLINEREF,
                LGPRODORDREF = grp.Key.LGPRODORDREF,
                LGPOLINEREF = grp.Key.LGPOLINEREF,
                ISORDERED = grp.Key.ISORDERED,
                CONVFACT1 = grp.Key.CONVFACT1,
                CONVFACT2 = grp.Key.CONVFACT2,
                PPRODLINE_LIST = grp.Key.CANCONFIGURE == 1 ? plineDataSource.Where(p => p.ITEMREF == grp.Key.ITEMREF && p.VARIANTREF == grp.Key.VARIANTREF && p.LGSTFICHEREF == grp.Key.LGSTFICHEREF && p.LGPRODORDREF == grp.Key.LGPRODORDREF && p.ISORDERED == grp.Key.ISORDERED).ToList() : null
            }).ToList();
        }

        /// <summary>
        /// This overload is picked by element type. Lines of the same item with a different PRICE
        /// stay separate, and only AMOUNT is summed.
        /// </summary>
        public static IList<PRO_ORFLINE_VIEW> GetOrderLineDataSource(IList<PRO_ORFLINE_VIEW> plineDataSource)
        {
            // The nested list for configurable items matches on ITEMREF alone, so each merged row
            // of that item carries all of its lines, whatever their price or unit.
            return plineDataSource.GroupBy(o => new
            {
                o.ITEMREF,
                o.USREF,
                o.UOMREF,
                o.ITEMCODE,
                o.ITEMNAME,
                o.ITEMNAME2,
                o.ITEMNAME3,
                o.UNITCODE,
                o.CANCONFIGURE,
                o.PRICE
            }).Select(grp => new PRO_ORFLINE_VIEW
            {
                ITEMREF = grp.Key.ITEMREF,
                USREF = grp.Key.USREF,
                UOMREF = grp.Key.UOMREF,
                ITEMCODE = grp.Key.ITEMCODE,
                ITEMNAME = grp.Key.ITEMNAME,
                ITEMNAME2 = grp.Key.ITEMNAME2,
                ITEMNAME3 = grp.Key.ITEMNAME3,
                UNITCODE = grp.Key.UNITCODE,
                CANCONFIGURE = grp.Key.CANCONFIGURE,
                PRICE = grp.Key.PRICE,
                AMOUNT = grp.Sum(p => p.AMOUNT),
                ORFLINE_LIST = grp.Key.CANCONFIGURE == 1 ? plineDataSource.Where(p => p.ITEMREF == grp.Key.ITEMREF).ToList() : null
            }).ToList();
        }

        /// <summary>
        /// Local order lines are merged with AMOUNT and LLAMOUNT summed. No nested detail list is
        /// built, even for configurable items.
        /// </summary>
        public static IList<PRO_LOCORDERLINE_VIEW> GetOrderLineDataSource(IList<PRO_LOCORDERLINE_VIEW> plineDataSource)
        {
            return plineDataSource.GroupBy(o => new
            {
                o.ITEMREF,
                o.USREF,
                o.UOMREF,
                o.ITEMCODE,
                o.ITEMNAME,
                o.ITEMNAME2,
                o.ITEMNAME3,
                o.UNITCODE,
                o.CANCONFIGURE
            }).Select(grp => new PRO_LOCORDERLINE_VIEW
            {
                ITEMREF = grp.Key.ITEMREF,
                USREF = grp.Key.USREF,
                UOMREF = grp.Key.UOMREF,
                ITEMCODE = grp.Key.ITEMCODE,
                ITEMNAME = grp.Key.ITEMNAME,
                ITEMNAME2 = grp.Key.ITEMNAME2,
                ITEMNAME3 = grp.Key.ITEMNAME3,
                UNITCODE = grp.Key.UNITCODE,
                CANCONFIGURE = grp.Key.CANCONFIGURE,
                AMOUNT = grp.Sum(p => p.AMOUNT),
                LLAMOUNT = grp.Sum(p => p.LLAMOUNT)
            }).ToList();
        }

        /// <summary>
        /// Demand lines stay separate per fulfillment type, branch and source, and only AMOUNT is
        /// summed. For configurable items DEMANDLINE_LIST matches on ITEMREF alone, so it holds the
        /// item's lines from every branch and source.
        /// </summary>
        public static List<PRO_DEMANDLINE_VIEW> GetOrderLineDataSource(IList<PRO_DEMANDLINE_VIEW> plineDataSource)
        {
            return plineDataSource.GroupBy(o => new
            {
                o.ITEMREF,
                o.ITEMCARDTYPE,
                o.USREF,
                o.UOMREF,
                o.ITEMCODE,
                o.ITEMNAME,
                o.ITEMNAME2,
                o.ITEMNAME3,
                o.UNITCODE,
                o.FULFILLMENTTYPE,
                o.BRANCH,
                o.SOURCEINDEX,
                o.CANCONFIGURE,
                o.FULFILLMENTNAME,
                o.BRANCHNAME,
                o.SOURCENAME
            }).Select(grp => new PRO_DEMANDLINE_VIEW
            {
                ITEMREF = grp.Key.ITEMREF,
                ITEMCARDTYPE = grp.Key.ITEMCARDTYPE,
                USREF = grp.Key.USREF,
                UOMREF = grp.Key.UOMREF,
                ITEMCODE = grp.Key.ITEMCODE,
                ITEMNAME = grp.Key.ITEMNAME,
                ITEMNAME2 = grp.Key.ITEMNAME2,
                ITEMNAME3 = grp.Key.ITEMNAME3,
                UNITCODE = grp.Key.UNITCODE,
                CANCONFIGURE = grp.Key.CANCONFIGURE,
                FULFILLMENTTYPE = grp.Key.FULFILLMENTTYPE,
                BRANCH = grp.Key.BRANCH,
                SOURCEINDEX = grp.Key.SOURCEINDEX,
                FULFILLMENTNAME = grp.Key.FULFILLMENTNAME,
                BRANCHNAME = grp.Key.BRANCHNAME,
                SOURCENAME = grp.Key.SOURCENAME,
                AMOUNT = grp.Sum(p => p.AMOUNT),
                DEMANDLINE_LIST = grp.Key.CANCONFIGURE == 1 ? plineDataSource.Where(p => p.ITEMREF == grp.Key.ITEMREF).ToList() : null
            }).ToList();
        }

        /// <summary>
        /// The listed sales codes map to Cikis and the listed purchasing codes to Giris. Every other
        /// code, including any added later, gets no direction (0). The code's other sales and
        /// purchasing names (dispatch, price change, store opening, reminder, acceptance, advance)
        /// have no member in Trcodes and fall to the default.
        /// </summary>
        public static Iocodes GetIocode(Trcodes pTrcode)
        {
            switch (pTrcode)
            {
                case Trcodes.Satis:
                case Trcodes.SatisIade:
                    return Iocodes.Cikis;
                case Trcodes.Alis:
                case Trcodes.AlisIade:
                    return Iocodes.Giris;
                default:
                    return default(Iocodes);
            }
        }

        /// <summary>
        /// Shows a tab page with the tab headers hidden, so the bar acts as the page switcher, and
        /// marks the matching bar button by bolding it.
        /// </summary>
        public static void SelectedTab(XtraTabControl pTabControl, XtraTabPage pTabPage, Bar pBar, BarButtonItem pBarButtonItem)
        {
            pTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            pTabControl.SelectedTabPage = pTabPage;
            // Every button link on the bar is reset to a regular font built from the selected
            // button's font, so all of them take its family and size. Links of other kinds are
            // left as they are.
            foreach (var item in pBar.ItemLinks)
                if (item is BarButtonItemLink) (item as BarButtonItemLink).Item.ItemAppearance.Normal.Font = new Font(pBarButtonItem.ItemAppearance.Normal.Font, FontStyle.Regular);
            // Bold is applied after the reset loop; reversing the order would let the loop
            // overwrite it when the selected button is on this bar.
            pBarButtonItem.ItemAppearance.Normal.Font = new Font(pBarButtonItem.ItemAppearance.Normal.Font, FontStyle.Bold);
        }
    }
}
