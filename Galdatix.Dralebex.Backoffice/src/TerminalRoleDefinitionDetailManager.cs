/*
 * Edits a terminal role and its links to branches, warehouses and terminal modules. getData fills
 * the detail form with a culture-filtered module list, the branch and warehouse views for the
 * role, and the role's current module refs. On save, validate checks the name, then three prepare
 * methods make the role's child collections match the form before a single SaveChanges. The event
 * handlers keep the branch and warehouse default flags consistent while the user edits.
 * GetCheckedNodesOperation collects checked tree nodes at level 1.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList.Nodes.Operations;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Tree-list visitor that keeps a node only when it is fully checked and at level 1.
    /// Indeterminate nodes and checked nodes at any other level are skipped.
    /// </summary>
    class GetCheckedNodesOperation : TreeListOperation
    {
        /// <summary>
        /// Never cleared, so reusing one instance for a second traversal keeps the nodes from the
        /// first.
        /// </summary>
        public List<TreeListNode> CheckedNodes = new List<TreeListNode>();

        public override void Execute(TreeListNode node)
        {
            if (node.CheckState == CheckState.Checked && node.Level == 1)
            {
                this.CheckedNodes.Add(node);
            }
        }
    }

    public class TerminalRoleDefinitionDetailManager : DefinitionDetailManager<TerminalRoleDefinitionDetailForm, TERMINAL_ROLE>
    {
        protected override int ModuleId { get { return 207; } }

        /// <summary>
        /// Runs the base loading first, then fills the form's data sources from the context and
        /// from currEntity.
        /// </summary>
        protected override void getData()
        {
            base.getData();
            // The module refs allowed for the current application type. The query below keeps only
            // modules whose LOGICALREF is in this list.
            List<int> modules = ApplicationTypeTerminalModules.GetTerminalModules(GlobalVariables.ApplicationType);

            // Inner join, so a module appears only if it is active, allowed, and has a name row
            // whose LANGUAGE equals the default thread culture name. For example, allowed refs {1,
            // 2} with only module 1 named in that culture yields one row.
            detailForm.ModuleDataSource = dbcontext.TERMINAL_MODULE
                                                   .Join(dbcontext.TERMINAL_MODULE_NAME, tm => tm.LOGICALREF, tmn => tmn.MODULEREF, (tm, tmn) => new { tm, tmn })
                                                   .Where(x => x.tm.ISACTIVE && 
                                                               modules.Any(m=>m == x.tm.LOGICALREF) &&
                                                               x.tmn.LANGUAGE == CultureInfo.DefaultThreadCurrentCulture.Name)
                                                   .Select(x => new TERMINAL_MODULE_VIEW 
                                                   {
                                                       LOGICALREF = x.tm.LOGICALREF,
                                                       PARENTREF = x.tm.PARENTREF,
                                                       NAME = x.tmn.NAME
                                                   })
                                                   .ToList();

            // The rows returned here are the full desired set of branch links; prepareBranch adds,
            // keeps or removes child rows to match them exactly.
            detailForm.BranchDataSource = dbcontext.LG_TERMINALBRANCH_VIEW(GlobalVariables.Lgsetref, currEntity.LOGICALREF).ToList();
            detailForm.WhouseDataSource = dbcontext.LG_TERMINALWHOUSE_VIEW(GlobalVariables.Lgsetref, currEntity.LOGICALREF).ToList();
            // The form works on this array of module refs, and prepareModules compares the role's
            // links against whatever array the form holds at save time.
            detailForm.SelectedModules = currEntity.TERMINAL_ROLE_MODULE.Select(p => p.TERMINALMODULEREF).ToArray();
        }

        protected override void newData()
        {
            // Adding the new role to the set means SaveChanges will insert it together with any
            // child rows added later.
            currEntity = new TERMINAL_ROLE();
            dbcontext.TERMINAL_ROLE.Add(currEntity);
        }

        /// <summary>
        /// Any exception, including one thrown by the prepare steps or SaveChanges, lands in the
        /// catch. There saveItemsCount stays 0, so no change notification is raised.
        /// </summary>
        protected override void detailForm_Save()
        {
            int saveItemsCount = 0;

            try
            {
                if (validate())
                {
                    // All three prepare steps run before the one SaveChanges, so their removals
                    // and additions are written together.
                    prepareModules();
                    prepareBranch();
                    prepareWhouse();

                    // SaveChanges returns the number of entries written. It decides below whether
                    // listeners are notified.
                    saveItemsCount = dbcontext.SaveChanges();

                    // The form closes only after a successful save. When validation fails, the
                    // form stays open with the user's edits.
                    detailForm.Close();
                }
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
            }

            // A save that wrote nothing raises no change notification.
            if (saveItemsCount > 0)
                raiseSomethingChanged();
        }

        protected override void currentData(int pRecordId)
        {
            // The three child collections are loaded eagerly so the prepare methods compare
            // against the stored rows. The result is null when no role has this id.
            currEntity = dbcontext.TERMINAL_ROLE
                                  .Include(nameof(TERMINAL_ROLE.TERMINAL_BRANCH))
                                  .Include(nameof(TERMINAL_ROLE.TERMINAL_WHOUSE))
                                  .Include(nameof(TERMINAL_ROLE.TERMINAL_ROLE_MODULE))
                                  .FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        protected override void copyData(int pRecordId)
        {
            // Loaded without tracking, so the graph is detached. After LOGICALREF is reset to 0,
            // Add marks the role and the child rows it reaches as Added, and saving inserts a
            // copy.
            var copyEntity = dbcontext.TERMINAL_ROLE
                                      .Include(nameof(TERMINAL_ROLE.TERMINAL_BRANCH))
                                      .Include(nameof(TERMINAL_ROLE.TERMINAL_WHOUSE))
                                      .Include(nameof(TERMINAL_ROLE.TERMINAL_ROLE_MODULE))
                                      .AsNoTracking()
                                      .FirstOrDefault(p => p.LOGICALREF == pRecordId);
            // When the source role is missing, currEntity is left as it was.
            if (copyEntity == null)
                return;

            copyEntity.LOGICALREF = 0;
            currEntity = copyEntity;
            dbcontext.TERMINAL_ROLE.Add(currEntity);
        }

        /// <summary>
        /// Collects every failed rule into one message and shows it in a single warning.
        /// </summary>
        protected override bool validate()
        {
            // The duplicate check skips the role's own row by LOGICALREF. A new role has
            // LOGICALREF 0, so its name is compared against every stored role.
            StringBuilder errDescriptions = new StringBuilder();

            // NAME
            if (string.IsNullOrEmpty(currEntity.NAME))
                errDescriptions.AppendLine(MessageResources.the_role_name_cannot_be_left_blank);

            // NAME + EXIST
            if (dbcontext.TERMINAL_ROLE.FirstOrDefault(p => p.LOGICALREF != currEntity.LOGICALREF && p.NAME == currEntity.NAME) != null)
                errDescriptions.AppendLine(MessageResources.the_role_name_is_already_registered);

            // DIALOG VALIDATION
            if (errDescriptions.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(errDescriptions.ToString(), TitleResources.save);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Two passes. The first removes links whose BRANCH is absent from the form rows. The
        /// second adds missing links and copies the four flags onto every link.
        /// </summary>
        private void prepareBranch()
        {
            var suppBranchList = detailForm.BranchDataSource;
            // Snapshot of the collection, so removals made in the loop, which can change the
            // navigation collection, do not disturb the iteration.
            var branches = currEntity.TERMINAL_BRANCH.ToArray();

            foreach (var currBranch in branches)
            {
                bool rowFound = false;

                foreach (var suppBranch in suppBranchList)
                {
                    if (suppBranch.NR == currBranch.BRANCH)
                    {
                        rowFound = true;
                        break;
                    }
                }

                if (!rowFound)
                {
                    dbcontext.TERMINAL_BRANCH.Remove(currBranch);

                    // Marks the role as changed when only its child rows changed, so the role
                    // itself is part of the save.
                    if (dbcontext.Entry<TERMINAL_ROLE>(currEntity).State == EntityState.Unchanged)
                        dbcontext.Entry<TERMINAL_ROLE>(currEntity).State = EntityState.Modified;
                }
            }

            // Every form row gets a link, even one with all four flags false. Rows are matched to
            // links by NR.
            foreach (var branch in suppBranchList)
            {
                var existBranch = currEntity.TERMINAL_BRANCH.FirstOrDefault(p => p.BRANCH == branch.NR);

                if (existBranch == null)
                {
                    existBranch = new TERMINAL_BRANCH
                    {
                        BRANCH = branch.NR
                    };

                    currEntity.TERMINAL_BRANCH.Add(existBranch);
                }

                existBranch.ISSOURCE = branch.ISSOURCE;
                existBranch.ISDEST = branch.ISDEST;
                existBranch.ISSOURCEDEFAULT = branch.ISSOURCEDEFAULT;
                existBranch.ISDESTDEFAULT = branch.ISDESTDEFAULT;

                // Only existing links mark the role Modified. The flags are not compared, so a
                // role with any existing branch link becomes Modified even when nothing differs.
                if (dbcontext.Entry<TERMINAL_BRANCH>(existBranch).State != EntityState.Added && dbcontext.Entry<TERMINAL_ROLE>(currEntity).State == EntityState.Unchanged)
                    dbcontext.Entry<TERMINAL_ROLE>(currEntity).State = EntityState.Modified;
            }
        }
        /// <summary>
        /// Same reconciliation as prepareBranch, applied to warehouse links matched by WHOUSE
        /// against the form rows' NR.
        /// </summary>
        private void prepareWhouse()
        {
            var suppWhouseList = detailForm.WhouseDataSource;
            var whouses = currEntity.TERMINAL_WHOUSE.ToArray();

            foreach (var currWhouse in whouses)
            {
                bool rowFound = false;

                foreach (var suppWhouse in suppWhouseList)
                {
                    if (suppWhouse.NR == currWhouse.WHOUSE)
                    {
                        rowFound = true;
                        break;
                    }
                }

                if (!rowFound)
                {
                    dbcontext.TERMINAL_WHOUSE.Remove(currWhouse);

                    if (dbcontext.Entry<TERMINAL_ROLE>(currEntity).State == EntityState.Unchanged)
                        dbcontext.Entry<TERMINAL_ROLE>(currEntity).State = EntityState.Modified;
                }
            }

            foreach (var whouse in suppWhouseList)
            {
                var existWhouse = currEntity.TERMINAL_WHOUSE.FirstOrDefault(p => p.WHOUSE == whouse.NR);

                if (existWhouse == null)
                {
                    existWhouse = new TERMINAL_WHOUSE
                    {
                        WHOUSE = whouse.NR
                    };

                    currEntity.TERMINAL_WHOUSE.Add(existWhouse);
                }

                existWhouse.ISSOURCE = whouse.ISSOURCE;
                existWhouse.ISDEST = whouse.ISDEST;
                existWhouse.ISSOURCEDEFAULT = whouse.ISSOURCEDEFAULT;
                existWhouse.ISDESTDEFAULT = whouse.ISDESTDEFAULT;

                if (dbcontext.Entry<TERMINAL_WHOUSE>(existWhouse).State != EntityState.Added && dbcontext.Entry<TERMINAL_ROLE>(currEntity).State == EntityState.Unchanged)
                    dbcontext.Entry<TERMINAL_ROLE>(currEntity).State = EntityState.Modified;
            }
        }

        /// <summary>
        /// Reconciles module links against SelectedModules by TERMINALMODULEREF. There are no flags
        /// to copy, so the role is marked Modified only when a link is removed or added.
        /// </summary>
        private void prepareModules()
        {
            var moduleDataSource = detailForm.ModuleDataSource;
            var roleModules = currEntity.TERMINAL_ROLE_MODULE.ToArray();

            foreach (var currModule in roleModules)
            {
                bool rowFound = false;

                foreach (var moduleref in detailForm.SelectedModules)
                {
                    if (moduleref == currModule.TERMINALMODULEREF)
                    {
                        rowFound = true;
                        break;
                    }
                }

                if (!rowFound)
                {
                    dbcontext.TERMINAL_ROLE_MODULE.Remove(currModule);

                    if (dbcontext.Entry<TERMINAL_ROLE>(currEntity).State == EntityState.Unchanged)
                        dbcontext.Entry<TERMINAL_ROLE>(currEntity).State = EntityState.Modified;
                }
            }

            foreach (var moduleref in detailForm.SelectedModules)
            {
                // If SelectedModules holds the same ref twice, the second pass finds the link just
                // added, so no duplicate link is created.
                var currModule = currEntity.TERMINAL_ROLE_MODULE.FirstOrDefault(p => p.TERMINALMODULEREF == moduleref);

                if (currModule == null)
                {
                    currModule = new TERMINAL_ROLE_MODULE
                    {
                        TERMINALMODULEREF = moduleref
                    };

                    currEntity.TERMINAL_ROLE_MODULE.Add(currModule);

                    if (dbcontext.Entry<TERMINAL_ROLE>(currEntity).State == EntityState.Unchanged)
                        dbcontext.Entry<TERMINAL_ROLE>(currEntity).State = EntityState.Modified;
                }
            }
        }
        /// <summary>
        /// Base subscriptions are made first, then the four branch and four warehouse flag
        /// handlers.
        /// </summary>
        protected override void subscribeEvents()
        {
            base.subscribeEvents();

            detailForm.TerBranchSourceUnChecked += TerBranchSourceUnChecked;
            detailForm.TerBranchSourceDefaultChecked += TerBranchSourceDefaultChecked;
            detailForm.TerBranchDestUnChecked += TerBranchDestUnChecked;
            detailForm.TerBranchDestDefaultChecked += TerBranchDestDefaultChecked;

            detailForm.TerWhouseSourceUnChecked += TerWhouseSourceUnChecked;
            detailForm.TerWhouseSourceDefaultChecked += TerWhouseSourceDefaultChecked;
            detailForm.TerWhouseDestUnChecked += TerWhouseDestUnChecked;
            detailForm.TerWhouseDestDefaultChecked += TerWhouseDestDefaultChecked;
        }

        /// <summary>
        /// A source default cannot stand without the source flag, so unchecking source clears the
        /// row's default. An argument of any other type is ignored.
        /// </summary>
        private void TerBranchSourceUnChecked(object pRow)
        {
            LG_TERMINALBRANCH_VIEW branch = pRow as LG_TERMINALBRANCH_VIEW;
            if (branch != null)
            {
                branch.ISSOURCEDEFAULT = false;
            }
        }
        /// <summary>
        /// Checking source default also sets source. It then clears the source default on every row
        /// with a different NR, so one default remains. For example, if NR 1 is the default and the
        /// user checks NR 3, NR 1 loses its default.
        /// </summary>
        private void TerBranchSourceDefaultChecked(object pRow)
        {
            LG_TERMINALBRANCH_VIEW branch = pRow as LG_TERMINALBRANCH_VIEW;
            if (branch != null)
            {
                branch.ISSOURCE = true;

                foreach (var item in detailForm.BranchDataSource)
                {
                    if (item.ISSOURCEDEFAULT && item.NR != branch.NR)
                        item.ISSOURCEDEFAULT = !item.ISSOURCEDEFAULT;
                }
            }
        }
        /// <summary>
        /// Unchecking destination clears the row's destination default.
        /// </summary>
        private void TerBranchDestUnChecked(object obj)
        {
            LG_TERMINALBRANCH_VIEW branch = obj as LG_TERMINALBRANCH_VIEW;
            if (branch != null)
            {
                branch.ISDESTDEFAULT = false;
            }
        }
        /// <summary>
        /// Sets destination on the row and clears the destination default from every other NR.
        /// </summary>
        private void TerBranchDestDefaultChecked(object obj)
        {
            LG_TERMINALBRANCH_VIEW branch = obj as LG_TERMINALBRANCH_VIEW;
            if (branch != null)
            {
                branch.ISDEST = true;

                foreach (var item in detailForm.BranchDataSource)
                {
                    if (item.ISDESTDEFAULT && item.NR != branch.NR)
                        item.ISDESTDEFAULT = !item.ISDESTDEFAULT;
                }
            }
        }
        /// <summary>
        /// Warehouse counterpart of the branch source uncheck: the row's source default is cleared.
        /// </summary>
        private void TerWhouseSourceUnChecked(object pRow)
        {
            LG_TERMINALWHOUSE_VIEW whouse = pRow as LG_TERMINALWHOUSE_VIEW;
            if (whouse != null)
            {
                whouse.ISSOURCEDEFAULT = false;
            }
        }
        /// <summary>
        /// Sets source on the warehouse row and clears the source default from every warehouse with
        /// a different NR.
        /// </summary>
        private void TerWhouseSourceDefaultChecked(object pRow)
        {
            LG_TERMINALWHOUSE_VIEW whouse = pRow as LG_TERMINALWHOUSE_VIEW;
            if (whouse != null)
            {
                whouse.ISSOURCE = true;

                foreach (var item in detailForm.WhouseDataSource)
                {
                    if (item.ISSOURCEDEFAULT && item.NR != whouse.NR)
                        item.ISSOURCEDEFAULT = !item.ISSOURCEDEFAULT;
                }
            }
        }
        /// <summary>
        /// Unchecking warehouse destination clears that row's destination default.
        /// </summary>
        private void TerWhouseDestUnChecked(object obj)
        {
            LG_TERMINALWHOUSE_VIEW whouse = obj as LG_TERMINALWHOUSE_VIEW;
            if (whouse != null)
            {
                whouse.ISDESTDEFAULT = false;
            }
        }
        /// <summary>
        /// Sets destination on the warehouse row and clears the destination default from every
        /// other NR.
        /// </summary>
        private void TerWhouseDestDefaultChecked(object obj)
        {
            LG_TERMINALWHOUSE_VIEW whouse = obj as LG_TERMINALWHOUSE_VIEW;
            if (whouse != null)
            {
                whouse.ISDEST = true;

                foreach (var item in detailForm.WhouseDataSource)
                {
                    if (item.ISDESTDEFAULT && item.NR != whouse.NR)
                        item.ISDESTDEFAULT = !item.ISDESTDEFAULT;
                }
            }
        }
    }
}
