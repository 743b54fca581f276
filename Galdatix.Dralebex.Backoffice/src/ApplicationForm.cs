/*
 * Static helpers for the back-office WinForms client built on DevExpress controls. The class
 * covers message boxes, null-safe delegate invocation, recursive read-only switching, role-based
 * visibility of navigation items, opening MDI and modal forms, and checks that bring an already
 * open form to the front instead of opening a duplicate. Report links made by AuthorizeReports
 * carry an "R:<id>" tag, which report_ItemClick parses to load the report and open it as a paper
 * preview, grid form or pivot form. Per-user control layouts are saved to and restored from
 * CONTROLLAYOUT rows keyed by "FormName-ControlName" and the current Userref, walking each form's
 * control tree depth-first.
 */
namespace Galdatix.Dralebex.Backoffice {
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraTreeList;
    using Galdatix.Dralebex.Backoffice.Properties;
    using Galdatix.Dralebex.Common;
    using Galdatix.Dralebex.Common.Enums;
    using Galdatix.Dralebex.Entity;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public class ApplicationForm {
        public static readonly string DefaultSkinName = "DevExpress Style";

        /// <summary>
        /// MDI parent for every form opened by ShowMdiForm and ShowReportForm; it must be assigned
        /// before those are called, otherwise the new form gets a null MdiParent and does not open
        /// inside the main window.
        /// </summary>
        public static MainForm MainForm { get; set; }

        public static string ProductVersion {
            get => $"{Application.ProductVersion.Split('.')[0]}.{Application.ProductVersion.Split('.')[1]}";
        }

        /// <summary>
        /// Invokes the delegate only when it is not null, so callers can pass an event field that
        /// has no subscribers; the overloads below follow the same pattern for one to seven
        /// arguments.
        /// </summary>
        public static void RaiseEvent(Action pEvent) {
            if (pEvent == null) {
                return;
            }

            pEvent();
        }

        public static void RaiseEvent<T>(Action<T> pEvent, T param) {
            if (pEvent == null) {
                return;
            }

            pEvent(param);
        }

        public static void RaiseEvent<T, V>(Action<T, V> pEvent, T param, V param2) {
            if (pEvent == null) {
                return;
            }

            pEvent(param, param2);
        }

        public static void RaiseEvent<T, V, X>(Action<T, V, X> pEvent, T param, V param2, X param3) {
            if (pEvent == null) {
                return;
            }

            pEvent(param, param2, param3);
        }

        public static void RaiseEvent<T, V, X, Z>(Action<T, V, X, Z> pEvent, T param, V param2, X param3, Z param4) {
            if (pEvent == null) {
                return;
            }

            pEvent(param, param2, param3, param4);
        }

        public static void RaiseEvent<T, V, X, Z, Y>(Action<T, V, X, Z, Y> pEvent, T param, V param2, X param3, Z param4, Y param5) {
            if (pEvent == null) {
                return;
            }

            pEvent(param, param2, param3, param4, param5);
        }

        public static void RaiseEvent<T, V, X, Z, Y, W>(Action<T, V, X, Z, Y, W> pEvent, T param, V param2, X param3, Z param4, Y param5, W param6) {
            if (pEvent == null) {
                return;
            }

            pEvent(param, param2, param3, param4, param5, param6);
        }

        public static void RaiseEvent<T, V, X, Z, Y, W, P>(Action<T, V, X, Z, Y, W, P> pEvent, T param, V param2, X param3, Z param4, Y param5, W param6, P param7) {
            if (pEvent == null) {
                return;
            }

            pEvent(param, param2, param3, param4, param5, param6, param7);
        }

        /// <summary>
        /// Applies ReadOnlyControl to each top-level control; nested controls are reached through
        /// the recursion inside ReadOnlyControl.
        /// </summary>
        public static void ReadOnlyForm(XtraForm pForm, bool pValue) {
            foreach (Control control in pForm.Controls) 
                ReadOnlyControl(control, pValue);
        }

        /// <summary>
        /// Does nothing unless the form implements IBaseSelectionListView for the given entity
        /// type; otherwise it switches the selection marker into view mode first, then locks every
        /// control on the form.
        /// </summary>
        public static void ReadOnlySelectionForm<TEntity>(XtraForm pForm) where TEntity : class, ISelectableEntity {
            if (pForm is IBaseSelectionListView<TEntity>) {
                (pForm as IBaseSelectionListView<TEntity>).MarkSelection.IsInViewMode = true;
                ReadOnlyForm(pForm, true);
            }
        }

        /// <summary>
        /// The type checks are separate ifs rather than else-ifs, so a control that is an instance
        /// of several listed editor types receives every matching treatment, for example both
        /// ReadOnly and disabled buttons.
        /// </summary>
        public static void ReadOnlyControl(Control pControl, bool pValue) {
            if (pControl is TextEdit) 
                ((pControl as TextEdit).Properties as RepositoryItem).ReadOnly = pValue;

            if (pControl is LookUpEdit) {
                ((pControl as LookUpEdit).Properties as RepositoryItem).ReadOnly = pValue;
                // ReadOnly alone still leaves the lookup's buttons clickable, so each button is
                // also disabled while read-only and enabled again when pValue is false.
                foreach (EditorButton button in (pControl as LookUpEdit).Properties.Buttons) 
                    button.Enabled = !pValue;
            }

            if (pControl is MemoEdit) 
                ((pControl as MemoEdit).Properties as RepositoryItem).ReadOnly = pValue;

            if (pControl is DateEdit) 
                ((pControl as DateEdit).Properties as RepositoryItem).ReadOnly = pValue;

            if (pControl is CheckEdit) 
                ((pControl as CheckEdit).Properties as RepositoryItem).ReadOnly = pValue;

            // Only the first button is toggled, and only when at least one button is visible, so
            // an edit with every button hidden is left alone by this check.
            if (pControl is ButtonEdit && ((pControl as ButtonEdit).Properties as RepositoryItemButtonEdit).Buttons.VisibleCount > 0) 
                ((pControl as ButtonEdit).Properties.Buttons[0]).Enabled = !pValue;

            if (pControl is SimpleButton) 
                ((pControl as SimpleButton)).Enabled = !pValue;

            // The checked list box has no single read-only switch here, so a handler is attached
            // that reports each item as enabled or not; the lambda captures the pValue of this
            // call.
            if (pControl is CheckedListBoxControl) 
                (pControl as CheckedListBoxControl).GetItemEnabled += (s, e) => { e.Enabled = !pValue; };

            // Blocks or allows checking nodes through the BeforeCheckNode event, with the lambda
            // capturing the pValue of this call.
            if (pControl is TreeList) 
                (pControl as TreeList).BeforeCheckNode += (s, e) => { e.CanCheck = !pValue; };

            if (pControl is GridControl) {
                // Editing is turned off on every GridView of the grid, including detail views
                // registered in its Views collection.
                foreach (GridView view in (pControl as GridControl).Views) 
                    view.OptionsBehavior.Editable = !pValue;
            }

            // Recurses into child controls so editors inside panels, group boxes and layout
            // containers are reached as well.
            if ((pControl != null) && (pControl.Controls.Count > 0)) {
                foreach (Control cntrl in pControl.Controls) 
                    ReadOnlyControl(cntrl, pValue);
            }
        }

        /// <summary>
        /// The overloads without a title use Application.ProductName as the caption.
        /// </summary>
        public static void ShowInformationMessage(string pMessage, string pTitle) => XtraMessageBox.Show(pMessage, pTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        public static void ShowInformationMessage(string pMessage) => ShowInformationMessage(pMessage, Application.ProductName);

        /// <summary>
        /// Returns true only when the user answers Yes; answering No or closing the box gives
        /// false.
        /// </summary>
        public static bool ShowQuestionMessage(string pMessage, string pTitle) => XtraMessageBox.Show(pMessage, pTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        public static bool ShowQuestionMessage(string pMessage) => ShowQuestionMessage(pMessage, Application.ProductName);

        public static void ShowWarningMessage(string pMessage, string pTitle) => XtraMessageBox.Show(pMessage, pTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

        /// <summary>
        /// Unlike ShowWarningMessage, this shows no icon and always uses the product name as the
        /// title.
        /// </summary>
        public static void ShowWarningMessageNotFocus(string pMessage) => XtraMessageBox.Show(pMessage, Application.ProductName, MessageBoxButtons.OK);

        public static void ShowWarningMessage(string pMessage) => ShowWarningMessage(pMessage, Application.ProductName);

        public static void ShowErrorMessage(string pMessage, string pTitle) => XtraMessageBox.Show(pMessage, pTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);

        public static void ShowErrorMessage(string pMessage) => ShowErrorMessage(pMessage, Application.ProductName);

        /// <summary>
        /// Uses the same Hand icon and OK button as ShowErrorMessage, so the two look identical to
        /// the user.
        /// </summary>
        public static void ShowStopMessage(string pMessage, string pTitle) => XtraMessageBox.Show(pMessage, pTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);

        public static void ShowStopMessage(string pMessage) => ShowStopMessage(pMessage, Application.ProductName);

        /// <summary>
        /// Hides every navigation item unless its Tag has exactly the form "M:&lt;id&gt;" with a
        /// positive id that appears among the current role's ROLE_MODULE rows; for example "M:12"
        /// stays visible only if the role holds module 12. Items tagged "R:&lt;id&gt;", as
        /// AuthorizeReports creates, are hidden too, so running this after AuthorizeReports on the
        /// same bar would hide the report links.
        /// </summary>
        public static void AuthorizeModules(NavBarControl pNavBar) {
            using (EntityModelContainer context = new EntityModelContainer()) {
                // All module rows of the role are loaded once into memory, so the per-item Any
                // check below issues no further queries.
                List<ROLE_MODULE> roleModules = (context.ROLE_MODULE.Where(p => p.ROLEREF == GlobalVariables.Roleref)).ToList();
                foreach (NavBarItem navBarItem in pNavBar.Items) {
                    string[] tag = (navBarItem.Tag == null) ? null : navBarItem.Tag.ToString().Split(':');
                    int modulID = 0;

                    bool isVisible = ((tag != null) && (tag.Count() == 2) && (tag[0] == "M") && (int.TryParse(tag[1], out modulID)) && (modulID > 0) && (roleModules.Any(p => p.MODULEREF == modulID)));
                    navBarItem.Visible = isVisible;
                }

                // After items are filtered, a group is hidden when none of its links is visible;
                // control-container groups have no item links and keep their current visibility.
                foreach (NavBarGroup navBarGroup in pNavBar.Groups) {
                    if (navBarGroup.GroupStyle != NavBarGroupStyle.ControlContainer) 
                        navBarGroup.Visible = (navBarGroup.VisibleItemLinks.Count > 0);
                }
            }
        }

        /// <summary>
        /// Adds one link per report granted to the current role, sorted by report name, and hides
        /// the group when the role has no reports.
        /// </summary>
        public static void AuthorizeReports(NavBarGroup pNavBarGroup) {
            using (EntityModelContainer context = new EntityModelContainer()) {
                // The first ToList runs the query with REPORT included, and the ordering by name
                // then happens in memory on the loaded entities.
                List<ROLE_REPORT> roleReports = (context.ROLE_REPORT.Include("REPORT").Where(p => p.ROLEREF == GlobalVariables.Roleref).ToList()).OrderBy(p => p.REPORT.NAME).ToList();
                foreach (ROLE_REPORT roleReport in roleReports) {
                    NavBarItemLink navBarItemLink = pNavBarGroup.AddItem();
                    navBarItemLink.Item.Caption = roleReport.REPORT.NAME;
                    navBarItemLink.Item.SmallImage = getReportImage(roleReport.REPORT);
                    navBarItemLink.Item.SmallImageSize = new Size(16, 16);
                    // The "R:<id>" tag is what report_ItemClick splits on ':' to find the report
                    // id when the link is clicked.
                    navBarItemLink.Item.Tag = string.Format("R:{0}", roleReport.REPORTREF);
                    navBarItemLink.Item.LinkClicked += new NavBarLinkEventHandler(report_ItemClick);
                }

                pNavBarGroup.Visible = (pNavBarGroup.VisibleItemLinks.Count > 0);
            }
        }

        /// <summary>
        /// Grid and Pivot reports both get the report_grid image; every other show type, including
        /// Paper, gets the plain report image.
        /// </summary>
        private static Image getReportImage(REPORT pReport) {
            switch ((ReportShowTypes)pReport.SHOWTYPE) {
                case ReportShowTypes.Grid:
                    return Resources.report_grid;

                case ReportShowTypes.Pivot:
                    return Resources.report_grid;

                default:
                    return Resources.report;
            }
        }

        /// <summary>
        /// Activates the first open form of the requested type and returns true, so callers skip
        /// creating a second instance; returns false when none is open.
        /// </summary>
        public static bool IsFormAlreadyOpen<TForm>() where TForm : Form {
            foreach (Form openForm in Application.OpenForms) {
                if (openForm is TForm) {
                    openForm.Activate();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A report form counts as already open only when it is of the given type and shows the
        /// same report, compared by LOGICALREF; different reports of the same type may be open side
        /// by side.
        /// </summary>
        public static bool IsReportAlreadyOpen<TForm>(REPORT report) where TForm : XtraForm, IBaseReportView {
            foreach (Form frmss in Application.OpenForms) {
                if (frmss is TForm) {
                    TForm reportForm = frmss as TForm;
                    if (reportForm.Report.LOGICALREF == report.LOGICALREF) {
                        reportForm.Activate();
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A detail form counts as a duplicate only when both the record's LOGICALREF and the
        /// process type match, so the same order can be open once per process type; the overloads
        /// below repeat this for other fiche types.
        /// </summary>
        public static bool IsOrderFormAlreadyOpen<TForm>(ORDERFICHE orderfiche, ProcessTypes processType) where TForm : XtraForm, IBaseDetailView<ORDERFICHE> {
            foreach (Form frmss in Application.OpenForms) {
                if (frmss is TForm) {
                    TForm currDetailForm = frmss as TForm;
                    if (currDetailForm.ProcessType == processType && currDetailForm.DataSource.LOGICALREF == orderfiche.LOGICALREF) {
                        currDetailForm.Activate();
                        return true;
                    }
                }
            }

            return false;
        }

        public static bool IsOrderFormAlreadyOpen<TForm>(ORFICHE orfiche, ProcessTypes processType) where TForm : XtraForm, IBaseDetailView<ORFICHE> {
            foreach (Form frmss in Application.OpenForms) {
                if (frmss is TForm) {
                    TForm currDetailForm = frmss as TForm;
                    if (currDetailForm.ProcessType == processType && currDetailForm.DataSource.LOGICALREF == orfiche.LOGICALREF) {
                        currDetailForm.Activate();
                        return true;
                    }
                }
            }

            return false;
        }

        public static bool IsOrderFormAlreadyOpen<TForm>(LOCORDERFICHE locOrderFiche, ProcessTypes processType) where TForm : XtraForm, IBaseDetailView<LOCORDERFICHE> {
            foreach (Form frmss in Application.OpenForms) {
                if (frmss is TForm) {
                    TForm currDetailForm = frmss as TForm;
                    if (currDetailForm.ProcessType == processType && currDetailForm.DataSource.LOGICALREF == locOrderFiche.LOGICALREF) {
                        currDetailForm.Activate();
                        return true;
                    }
                }
            }

            return false;
        }

        public static bool IsOrderFormAlreadyOpen<TForm>(DEMANDFICHE demandfiche, ProcessTypes processType) where TForm : XtraForm, IBaseDetailView<DEMANDFICHE> {
            foreach (Form frmss in Application.OpenForms) {
                if (frmss is TForm) {
                    TForm currDetailForm = frmss as TForm;
                    if (currDetailForm.ProcessType == processType && currDetailForm.DataSource.LOGICALREF == demandfiche.LOGICALREF) {
                        currDetailForm.Activate();
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Same duplicate check as the generic overloads, but fixed to CountingOrderDetailForm
        /// rather than a type parameter.
        /// </summary>
        public static bool IsCountingOrderFormAlreadyOpen(CNTFICHE cntfiche, ProcessTypes processType) {
            foreach (Form frmss in Application.OpenForms) {
                if (frmss is CountingOrderDetailForm) {
                    CountingOrderDetailForm currDetailForm = frmss as CountingOrderDetailForm;
                    if (currDetailForm.ProcessType == processType && currDetailForm.DataSource.LOGICALREF == cntfiche.LOGICALREF) {
                        currDetailForm.Activate();
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Result forms are matched only by CntFicheRef, with no process type, so each counting
        /// fiche has at most one result form brought forward here.
        /// </summary>
        public static bool IsCountingOrderResultFormAlreadyOpen(CNTFICHE currCntfiche) {
            foreach (Form frmss in Application.OpenForms) {
                if (frmss is CountingOrderResultForm) {
                    CountingOrderResultForm currCountingOrderResultForm = frmss as CountingOrderResultForm;
                    if (currCountingOrderResultForm.CntFicheRef == currCntfiche.LOGICALREF) {
                        currCountingOrderResultForm.Activate();
                        return true;
                    }
                }
            }

            return false;
        }

        public static bool IsQuickProductionOrderFormAlreadyOpen(QPRODORD qProd, ProcessTypes processType) {
            foreach (Form frmss in Application.OpenForms) {
                if (frmss is QuickProductionOrderDetailForm) {
                    QuickProductionOrderDetailForm currDetailForm = frmss as QuickProductionOrderDetailForm;
                    if (currDetailForm.ProcessType == processType && currDetailForm.DataSource.LOGICALREF == qProd.LOGICALREF) {
                        currDetailForm.Activate();
                        return true;
                    }
                }
            }

            return false;
        }

        public static bool IsPlannedProductionOrderFormAlreadyOpen(PPRODORD qProd, ProcessTypes processType) {
            foreach (Form frmss in Application.OpenForms) {
                if (frmss is PlannedProductionOrderDetailForm) {
                    PlannedProductionOrderDetailForm currDetailForm = frmss as PlannedProductionOrderDetailForm;
                    if (currDetailForm.ProcessType == processType && currDetailForm.DataSource.LOGICALREF == qProd.LOGICALREF) {
                        currDetailForm.Activate();
                        return true;
                    }
                }
            }

            return false;
        }

        public static bool IsItemTransferOrderFormAlreadyOpen(ITORDERFICHE qITord, ProcessTypes processType) {
            foreach (Form frmss in Application.OpenForms) {
                if (frmss is ItemTransferOrderDetailForm) {
                    ItemTransferOrderDetailForm currDetailForm = frmss as ItemTransferOrderDetailForm;
                    if (currDetailForm.ProcessType == processType && currDetailForm.DataSource.LOGICALREF == qITord.LOGICALREF) {
                        currDetailForm.Activate();
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// These overloads default to an empty caption and to an editable form.
        /// </summary>
        public static TForm ShowMdiForm<TForm>(bool pReadonly) where TForm : XtraForm, IBaseView, new() => ShowMdiForm<TForm>(string.Empty, pReadonly);

        public static TForm ShowMdiForm<TForm>(string pCaption) where TForm : XtraForm, IBaseView, new() => ShowMdiForm<TForm>(pCaption, false);

        public static TForm ShowMdiForm<TForm>() where TForm : XtraForm, IBaseView, new() => ShowMdiForm<TForm>(string.Empty, false);

        /// <summary>
        /// Creates the form, marks it as MDI, attaches it to MainForm, optionally locks it and
        /// shows it at once; a non-empty caption is appended to the form's own title, so a title
        /// "Orders" with caption "Edit" becomes "Orders - Edit".
        /// </summary>
        public static TForm ShowMdiForm<TForm>(string pCaption, bool pReadonly) where TForm : XtraForm, IBaseView, new() {
            TForm currForm = (TForm)Activator.CreateInstance(typeof(TForm));
            currForm.ShowTypes = ShowTypes.Mdi;

            currForm.MdiParent = MainForm;
            currForm.Text = string.IsNullOrEmpty(pCaption) ? currForm.Text : string.Format("{0} - {1}", currForm.Text, pCaption);

            // The hidden button is never added to the form; it exists only as the form's
            // CancelButton, so pressing Escape performs its Click and closes the MDI child.
            SimpleButton sbSahte = new SimpleButton();
            sbSahte.Click += (s, e) => { currForm.Close(); };
            currForm.CancelButton = sbSahte;

            // Read-only mode is applied before Show so the user never sees editable controls.
            if (pReadonly) 
                ReadOnlyForm(currForm, true);

            currForm.Show();

            return currForm;
        }

        /// <summary>
        /// Like ShowMdiForm but for report views: no caption, no ShowTypes assignment and no
        /// read-only option.
        /// </summary>
        public static TForm ShowReportForm<TForm>() where TForm : XtraForm, IBaseReportView, new() {
            TForm currForm = (TForm)Activator.CreateInstance(typeof(TForm));

            currForm.MdiParent = MainForm;

            SimpleButton sbSahte = new SimpleButton();
            sbSahte.Click += (s, e) => { currForm.Close(); };
            currForm.CancelButton = sbSahte;

            currForm.Show();

            return currForm;
        }

        public static TForm CreateModalForm<TForm>() where TForm : XtraForm, IBaseView, new() => CreateModalForm<TForm>(null, false);

        public static TForm CreateModalForm<TForm>(bool pReadonly) where TForm : XtraForm, IBaseView, new() => CreateModalForm<TForm>(null, pReadonly);

        public static TForm CreateModalForm<TForm>(string pCaption) where TForm : XtraForm, IBaseView, new() => CreateModalForm<TForm>(pCaption, false);

        /// <summary>
        /// Builds a modal form but does not show it; the caller is expected to display it as a
        /// dialog and read its DialogResult.
        /// </summary>
        public static TForm CreateModalForm<TForm>(string pCaption, bool pReadonly) where TForm : XtraForm, IBaseView, new() {
            TForm currForm = (TForm)Activator.CreateInstance(typeof(TForm));
            currForm.ShowTypes = ShowTypes.Modal;

            if (!string.IsNullOrEmpty(pCaption)) 
                currForm.Text = string.Format("{0} - {1}", currForm.Text, pCaption);

            if (pReadonly) 
                ReadOnlyForm(currForm, true);
            
            // For a modal form, Escape sets DialogResult to Cancel, which ends the dialog, rather
            // than calling Close directly.
            SimpleButton sbSahte = new SimpleButton();
            sbSahte.Click += (s, e) => { currForm.DialogResult = DialogResult.Cancel; };
            currForm.CancelButton = sbSahte;

            return currForm;
        }

        public static void ShowDashboard() {
            // The dashboard opens only when the application type has the Dashboard flag set and
            // the current role has a ROLE_MODULE row with MODULEREF 307; if either check fails
            // nothing happens.
            if ((ApplicationTypeModules.Dashboard & (byte)GlobalVariables.ApplicationType) > 0) {
                using (EntityModelContainer context = new EntityModelContainer()) {
                    if (context.ROLE_MODULE.Any(p => p.MODULEREF == 307 && p.ROLEREF == GlobalVariables.Roleref))
                        new DashboardManager().Show();
                }
            }
        }

        #region UserDesign

        #region Read - Private

        /// <summary>
        /// Restores saved layouts for the whole control tree of the form; SaveUserLayout(XtraForm)
        /// walks the same tree and builds the same keys.
        /// </summary>
        public static void ReadUserLayout(XtraForm pForm) {
            foreach (Control control in pForm.Controls) 
                readUserLayout(control);
        }

        /// <summary>
        /// Returns the stored layout bytes of the current user for the given key, or null when no
        /// row exists, its LAYOUT is null, or the lookup fails; a failure also shows an error
        /// message.
        /// </summary>
        private static MemoryStream ReadUserLayout(string pControlName) {
            using (EntityModelContainer context = new EntityModelContainer()) {
                try {
                    CONTROLLAYOUT currControlLayout = context.CONTROLLAYOUT.FirstOrDefault(p => p.CONTROLNAME == pControlName && p.USERREF == GlobalVariables.Userref);
                    return ((currControlLayout == null) || (currControlLayout.LAYOUT == null)) ? null : new MemoryStream(currControlLayout.LAYOUT);
                }
                catch (Exception ex) {
                    ShowErrorMessage(string.Format(MessageResources.could_not_read_user_design_infos_0, ex.Message));
                }
            }

            return null;
        }

        #endregion

        #region Save - Public, Private

        /// <summary>
        /// With pActiveFilter false, the active filters of grids and tree lists are cleared on
        /// screen before saving, so no filter is persisted.
        /// </summary>
        public static void SaveUserLayout(XtraForm pForm, bool pActiveFilter = false) {
            foreach (Control control in pForm.Controls) 
                saveUserLayout(control, pActiveFilter);
        }

        /// <summary>
        /// Creates the user's row for this control name the first time, otherwise overwrites its
        /// LAYOUT; ToArray copies the whole stream regardless of its current position, and any
        /// database failure is reported with a message instead of being rethrown.
        /// </summary>
        public static void SaveUserLayout(MemoryStream pStream, string pControlName) {
            if ((pStream == null) || string.IsNullOrEmpty(pControlName))
                return;

            using (EntityModelContainer context = new EntityModelContainer()) {
                try {
                    CONTROLLAYOUT currControlLayout = context.CONTROLLAYOUT.FirstOrDefault(p => p.CONTROLNAME == pControlName && p.USERREF == GlobalVariables.Userref);
                    if (currControlLayout == null) {
                        currControlLayout = new CONTROLLAYOUT() { CONTROLNAME = pControlName, USERREF = GlobalVariables.Userref };
                        context.CONTROLLAYOUT.Add(currControlLayout);
                    }

                    currControlLayout.LAYOUT = pStream.ToArray();
                    context.SaveChanges();
                }
                catch {
                    ShowErrorMessage(MessageResources.failed_to_write_user_design_infos);
                }
            }
        }

        #endregion

        #region Reporting
        private static void report_ItemClick(object sender, NavBarLinkEventArgs e) {
            // The tag has the "R:<id>" form set by AuthorizeReports, so the part after ':' is the
            // report id.
            int raporID = int.Parse(e.Link.Item.Tag.ToString().Split(':')[1]);
            using (EntityModelContainer context = new EntityModelContainer()) {
                // Parameters are included in the same query, so the report is loaded together with
                // them before the context is disposed and passed on to forms.
                REPORT currReport = context.REPORT.Include("REPORT_PARAMETER").FirstOrDefault(p => p.LOGICALREF == raporID);
                switch ((ReportShowTypes)currReport.SHOWTYPE) {
                    case ReportShowTypes.Paper:
                        REPORT_DESIGN reportDesign = context.REPORT_DESIGN.FirstOrDefault(p => p.REPORTREF == raporID);
                        // A paper report needs a stored design with content and a non-empty SQL
                        // text; otherwise the click does nothing and shows no message.
                        if ((reportDesign == null) || (reportDesign.CONTEXT == null) || (string.IsNullOrEmpty(currReport.SQL)))
                            return;

                        XtraReport xtraReport = new XtraReport();
                        MemoryStream stream = new MemoryStream(reportDesign.CONTEXT);
                        xtraReport.LoadLayout(stream);

                        string sortCondition = string.Empty;
                        string currfilterName = string.Empty;

                        // The filter dialog fills the filter name and sort condition through its
                        // ref parameters; the preview opens only when its Show returns true.
                        if (new ReportFilterManager(currReport).Show(ref currfilterName, ref sortCondition))
                            showPreview(currReport, currfilterName, sortCondition, xtraReport);

                        break;

                    case ReportShowTypes.Grid:
                        showGridReport(currReport);
                        break;

                    case ReportShowTypes.Pivot:
                        showPivotGridReport(currReport);
                        break;
                }
            }
        }

        /// <summary>
        /// Runs the report's query with the chosen condition and binds the result as the report's
        /// data source; a null result means no preview is shown.
        /// </summary>
        private static void showPreview(REPORT currReport, string filterName, string condition, XtraReport xtraReport) {
            DataSet rapor = ReportMethods.ExecuteQuery(currReport, condition);
            if (rapor == null)
                return;

            xtraReport.DataSource = rapor;
            // Chained assignments evaluate right to left, so PrinterName, Name and Report.Name all
            // receive "Report", and the next line copies that value into PaperName.
            xtraReport.PrinterName = xtraReport.Name = xtraReport.Report.Name = "Report";
            xtraReport.PaperName = xtraReport.Name = xtraReport.Report.Name;
            // The filter name is shown only when the layout defines a first parameter named
            // "Filter"; other parameters are left as loaded.
            if ((xtraReport.Parameters.Count > 0) && (xtraReport.Parameters[0].Name == "Filter")) 
                xtraReport.Parameters[0].Value = filterName;

            xtraReport.ShowRibbonPreview();
        }

        private static void showGridReport(REPORT currReport) {
            // The wait splash stays up while a possibly open form is looked for and a new one is
            // created, and closes when the using block ends.
            using (GaldatixSplashScreen<PleaseWaitForm> splash = new GaldatixSplashScreen<PleaseWaitForm>()) {
                if (IsReportAlreadyOpen<ReportGridForm>(currReport))
                    return;

                // Report is assigned only after ShowReportForm has already shown the form.
                ReportGridForm reportForm = ShowReportForm<ReportGridForm>();
                reportForm.Report = currReport;
            }
        }

        private static void showPivotGridReport(REPORT currReport) {
            using (GaldatixSplashScreen<PleaseWaitForm> splash = new GaldatixSplashScreen<PleaseWaitForm>()) {
                if (IsReportAlreadyOpen<ReportPivotGridForm>(currReport))
                    return;

                ReportPivotGridForm reportForm = ApplicationForm.ShowReportForm<ReportPivotGridForm>();
                reportForm.Report = currReport;
            }
        }
        #endregion

        #region saveUserControlLayout
        /// <summary>
        /// Walks the tree depth-first, children before the parent, and saves each split container,
        /// grid view, filter control and tree list under a key made of the form name and the
        /// control or view name.
        /// </summary>
        private static object saveUserLayout(Control pControl, bool pActiveFilter) {
            if (pControl.Controls.Count > 0) {
                foreach (Control control in pControl.Controls) 
                    saveUserLayout(control, pActiveFilter);
            }

            switch (pControl) {
                case SplitContainerControl splitContainerControl:
                    saveSplitContainerLayout(pControl as SplitContainerControl);
                    break;

                case GridControl gridControl:
                    // Only GridView instances among the grid's views are saved, each under its own
                    // view name.
                    foreach (Object oView in (pControl as GridControl).Views) {
                        if (oView is GridView) 
                            saveGridViewLayout(oView as GridView, pActiveFilter);
                    }
                    break;

                case FilterControl filterControl:
                    saveFilterControlLayout(pControl as FilterControl);
                    break;

                case TreeList treeList:
                    saveTreeListLayout(pControl as TreeList, pActiveFilter);
                    break;
            }

            return pControl;
        }

        private static void saveGridViewLayout(GridView pGridView, bool pActiveFilter) {
            if (pGridView == null)
                return;

            // Two views with the same name on the same form would share one layout row, because
            // the key uses only the form name and view name.
            string controlName = string.Format("{0}-{1}", pGridView.GridControl.FindForm().Name, pGridView.Name);
            MemoryStream stream = new MemoryStream();
            // Clearing happens on the live view, so the user's current filter disappears from the
            // screen as well as from the stored layout.
            if (!pActiveFilter) 
                pGridView.ActiveFilter.Clear();

            pGridView.SaveLayoutToStream(stream);
            SaveUserLayout(stream, controlName);
        }

        private static void saveSplitContainerLayout(SplitContainerControl pSplitContainerControl) {
            if (pSplitContainerControl == null) {
                return;
            }

            string controlName = $"{pSplitContainerControl.FindForm().Name}-{pSplitContainerControl.Name}";
            MemoryStream stream = new MemoryStream();
            // The splitter position is stored as the four bytes of an Int32, which
            // readSplitContainerLayout decodes with BitConverter.ToInt32 at offset 0.
            byte[] data = BitConverter.GetBytes(pSplitContainerControl.SplitterPosition);
            stream.Write(data, 0, data.Count());

            SaveUserLayout(stream, controlName);
        }

        private static void saveFilterControlLayout(FilterControl pFilterControl) {
            if (pFilterControl == null) {
                return;
            }

            string controlName = $"{pFilterControl.FindForm().Name}-{pFilterControl.Name}";
            MemoryStream stream = new MemoryStream();
            // The filter string is written as UTF-8 bytes, so Turkish letters survive, and
            // readFilterControlLayout decodes it with the same encoding; the two must match.
            byte[] data = System.Text.Encoding.UTF8.GetBytes(pFilterControl.FilterString);
            stream.Write(data, 0, data.Count());

            SaveUserLayout(stream, controlName);
        }

        private static void saveTreeListLayout(TreeList pTreeList, bool pActiveFilter) {
            if (pTreeList == null)
                return;

            // The key format matches the one readTreeListLayout looks up, so the two stay paired
            // only while both use the form name and control name.
            string controlName = string.Format("{0}-{1}", pTreeList.FindForm().Name, pTreeList.Name);
            MemoryStream stream = new MemoryStream();
            if (!pActiveFilter) 
                pTreeList.ActiveFilter.Clear();

            pTreeList.SaveLayoutToStream(stream);
            SaveUserLayout(stream, controlName);
        }

        #endregion

        #region readUserControlLayout
        /// <summary>
        /// Mirrors saveUserLayout: same traversal order, same control types and same key format, so
        /// each stored layout is matched back to its control.
        /// </summary>
        private static object readUserLayout(Control pControl) {
            if (pControl.Controls.Count > 0) {
                foreach (Control control in pControl.Controls) 
                    readUserLayout(control);
            }

            switch (pControl) {
                case SplitContainerControl splitContainerControl:
                    readSplitContainerLayout(pControl as SplitContainerControl);
                    break;

                case GridControl gridControl:
                    foreach (Object oView in (pControl as GridControl).Views) {
                        if (oView is GridView) 
                            readGridViewLayout(oView as GridView);
                    }
                    break;

                case FilterControl filterControl:
                    readFilterControlLayout(pControl as FilterControl);
                    break;

                case TreeList treeList:
                    readTreeListLayout(pControl as TreeList);
                    break;
            }

            return pControl;
        }

        private static void readGridViewLayout(GridView pGridView) {
            if (pGridView == null) {
                return;
            }

            using (EntityModelContainer context = new EntityModelContainer()) {
                try {
                    // When no layout has been saved for this view, the view keeps its designer
                    // layout.
                    MemoryStream stream = ReadUserLayout(string.Format("{0}-{1}", pGridView.GridControl.FindForm().Name, pGridView.Name));
                    if (stream == null)
                        return;

                    // A layout that cannot be restored, such as one from a changed grid, raises an
                    // exception that is caught below and reported.
                    pGridView.RestoreLayoutFromStream(stream);
                }
                catch {
                    ShowErrorMessage(MessageResources.could_not_read_user_design_infos);
                }
            }
        }

        /// <summary>
        /// The saved position is read back but placed in the control's Tag; SplitterPosition itself
        /// is not changed here.
        /// </summary>
        private static void readSplitContainerLayout(SplitContainerControl pSplitContainerControl) {
            if (pSplitContainerControl == null)
                return;

            using (EntityModelContainer context = new EntityModelContainer()) {
                try {
                    MemoryStream stream = ReadUserLayout(string.Format("{0}-{1}", pSplitContainerControl.FindForm().Name, pSplitContainerControl.Name));
                    if (stream == null)
                        return;

                    // Fewer than four stored bytes make ToInt32 throw, which the catch below turns
                    // into an error message.
                    int splitterPosition = BitConverter.ToInt32(stream.ToArray(), 0);
                    pSplitContainerControl.Tag = splitterPosition;
                }
                catch {
                    ShowErrorMessage(MessageResources.could_not_read_user_design_infos);
                }
            }
        }

        /// <summary>
        /// Restores the filter text that saveFilterControlLayout stored as UTF-8 bytes.
        /// </summary>
        private static void readFilterControlLayout(FilterControl pFilterControl) {
            if (pFilterControl == null) {
                return;
            }

            using (EntityModelContainer context = new EntityModelContainer()) {
                try {
                    MemoryStream stream = ReadUserLayout($"{pFilterControl.FindForm().Name}-{pFilterControl.Name}");
                    if (stream == null)
                        return;

                    byte[] b = stream.ToArray();
                    string str = System.Text.Encoding.UTF8.GetString(b);
                    // Assigning FilterString replaces the control's current filter with the saved
                    // one.
                    pFilterControl.FilterString = str;
                }
                catch {
                    ShowErrorMessage(MessageResources.could_not_read_user_design_infos);
                }
            }
        }

        /// <summary>
        /// Restores the tree list layout stored by saveTreeListLayout, including its active filter
        /// if it was saved with pActiveFilter true.
        /// </summary>
        private static void readTreeListLayout(TreeList pTreeList) {
            if (pTreeList == null)
                return;

            using (EntityModelContainer context = new EntityModelContainer()) {
                try {
                    MemoryStream stream = ReadUserLayout(string.Format("{0}-{1}", pTreeList.FindForm().Name, pTreeList.Name));
                    if (stream == null)
                        return;

                    // As with grid views, a restore failure is caught and reported rather than
                    // stopping the rest of the form's layouts from loading.
                    pTreeList.RestoreLayoutFromStream(stream);
                }
                catch {
                    ShowErrorMessage(MessageResources.could_not_read_user_design_infos);
                }
            }
        }

        #endregion
        #endregion
    }
}
