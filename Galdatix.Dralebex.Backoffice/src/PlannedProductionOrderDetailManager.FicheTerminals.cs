/*
 * Builds, for each planned production order fiche view in pprodordficheViewList, the list of
 * terminals the user can pick, according to the view's TRCODE. Each list starts from
 * allTerminalList, keeps terminals whose role is in the role-id set for that TRCODE and that pass
 * role-level branch and warehouse checks against dbcontext, then left-joins the terminal links
 * already saved for the fiche to set CHECKED. Views whose TRCODE matches none of the five handled
 * codes get no list assigned here.
 */
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlannedProductionOrderDetailManager
    {
        /// <summary>
        /// When setDefault is true, setDefaultTerminals runs on each view right after its list is
        /// built, so it sees the fresh TERMINAL_LIST rather than an older one.
        /// </summary>
        private void getPProdordficheTerminals(bool setDefault = false)
        {

            // A terminal qualifies only if its role has a TERMINAL_BRANCH row for the view's
            // BRANCH and a TERMINAL_WHOUSE row for its SOURCEINDEX, both with ISSOURCE set. The
            // check is on the terminal's role, not on the terminal itself.
            foreach (var pprodordficheView in pprodordficheViewList.Where(p => p.TRCODE == (int)Enums.Trcodes.UretimdenGiris))
            {
                // The left join keeps every qualifying terminal. For example, with candidates 5
                // and 7 and saved rows for terminals 5 and 9, the list gets 5 checked and 7
                // unchecked, and 9 is dropped because it is not a candidate. A terminal with
                // several saved rows for this fiche appears once per row.
                pprodordficheView.TERMINAL_LIST = (
                    from t in allTerminalList.Where(p => productionTerminalRoleIds.Contains(p.TERMINALROLEREF) && dbcontext.TERMINAL_BRANCH.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.BRANCH == pprodordficheView.BRANCH && v.ISSOURCE) != null && dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.WHOUSE == pprodordficheView.SOURCEINDEX && v.ISSOURCE) != null)
                    join pt in dbcontext.PPRODORDFICHE_TERMINAL.Where(p => p.PPRODORDFICHEREF == pprodordficheView.LOGICALREF) on t.LOGICALREF equals pt.TERMINALREF into leftpt
                    from pt in leftpt.DefaultIfEmpty()
                    select new PPRODORDFICHE_TERMINAL
                    {
                        // New entity objects are created with only the terminal reference, name
                        // and checked flag set.
                        TERMINALREF = t.LOGICALREF,
                        NAME = t.NAME,
                        CHECKED = pt != null
                    }).ToList();

                if (setDefault)
                    setDefaultTerminals(pprodordficheView);
            }

            // Same filter and join as above, but using consumeTerminalRoleIds for Sarf views.
            foreach (var pprodordficheView in pprodordficheViewList.Where(p => p.TRCODE == (int)Enums.Trcodes.Sarf))
            {
                pprodordficheView.TERMINAL_LIST = (
                    from t in allTerminalList.Where(p => consumeTerminalRoleIds.Contains(p.TERMINALROLEREF) && dbcontext.TERMINAL_BRANCH.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.BRANCH == pprodordficheView.BRANCH && v.ISSOURCE) != null && dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.WHOUSE == pprodordficheView.SOURCEINDEX && v.ISSOURCE) != null)
                    join pt in dbcontext.PPRODORDFICHE_TERMINAL.Where(p => p.PPRODORDFICHEREF == pprodordficheView.LOGICALREF) on t.LOGICALREF equals pt.TERMINALREF into leftpt
                    from pt in leftpt.DefaultIfEmpty()
                    select new PPRODORDFICHE_TERMINAL
                    {
                        TERMINALREF = t.LOGICALREF,
                        NAME = t.NAME,
                        CHECKED = pt != null
                    }).ToList();

                if (setDefault)
                    setDefaultTerminals(pprodordficheView);
            }

            // Same filter and join, but using wasteTerminalRoleIds for Fire views.
            foreach (var pprodordficheView in pprodordficheViewList.Where(p => p.TRCODE == (int)Enums.Trcodes.Fire))
            {
                pprodordficheView.TERMINAL_LIST = (
                    from t in allTerminalList.Where(p => wasteTerminalRoleIds.Contains(p.TERMINALROLEREF) && dbcontext.TERMINAL_BRANCH.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.BRANCH == pprodordficheView.BRANCH && v.ISSOURCE) != null && dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.WHOUSE == pprodordficheView.SOURCEINDEX && v.ISSOURCE) != null)
                    join pt in dbcontext.PPRODORDFICHE_TERMINAL.Where(p => p.PPRODORDFICHEREF == pprodordficheView.LOGICALREF) on t.LOGICALREF equals pt.TERMINALREF into leftpt
                    from pt in leftpt.DefaultIfEmpty()
                    select new PPRODORDFICHE_TERMINAL
                    {
                        TERMINALREF = t.LOGICALREF,
                        NAME = t.NAME,
                        CHECKED = pt != null
                    }).ToList();

                if (setDefault)
                    setDefaultTerminals(pprodordficheView);
            }

            // Only AmbarTransfer views also require the terminal's ISACTIVE flag, on top of the
            // whouseTransferTerminalRoleIds role filter and the branch and warehouse checks.
            foreach (var pprodordficheView in pprodordficheViewList.Where(p => p.TRCODE == (int)Enums.Trcodes.AmbarTransfer))
            {
                pprodordficheView.TERMINAL_LIST = (
                    from t in allTerminalList.Where(p => p.ISACTIVE && whouseTransferTerminalRoleIds.Contains(p.TERMINALROLEREF) && dbcontext.TERMINAL_BRANCH.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.BRANCH == pprodordficheView.BRANCH && v.ISSOURCE) != null && dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.WHOUSE == pprodordficheView.SOURCEINDEX && v.ISSOURCE) != null)
                    join pt in dbcontext.PPRODORDFICHE_TERMINAL.Where(p => p.PPRODORDFICHEREF == pprodordficheView.LOGICALREF) on t.LOGICALREF equals pt.TERMINALREF into leftpt
                    from pt in leftpt.DefaultIfEmpty()
                    select new PPRODORDFICHE_TERMINAL
                    {
                        TERMINALREF = t.LOGICALREF,
                        NAME = t.NAME,
                        CHECKED = pt != null
                    }).ToList();

                if (setDefault)
                    setDefaultTerminals(pprodordficheView);
            }

            // Operasyon views reuse productionTerminalRoleIds, like UretimdenGiris, but apply
            // looser checks.
            foreach (var pprodordficheView in pprodordficheViewList.Where(p => p.TRCODE == (int)Enums.Trcodes.Operasyon))
            {
                // Here the branch and warehouse checks only ask that the role has any
                // TERMINAL_BRANCH and any TERMINAL_WHOUSE row. The view's BRANCH, SOURCEINDEX and
                // ISSOURCE play no part, so one list of candidate terminals serves every Operasyon
                // view.
                pprodordficheView.TERMINAL_LIST = (
                    from t in allTerminalList.Where(p => productionTerminalRoleIds.Contains(p.TERMINALROLEREF) && dbcontext.TERMINAL_BRANCH.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF) != null && dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF) != null)
                    join pt in dbcontext.PPRODORDFICHE_TERMINAL.Where(p => p.PPRODORDFICHEREF == pprodordficheView.LOGICALREF) on t.LOGICALREF equals pt.TERMINALREF into leftpt
                    from pt in leftpt.DefaultIfEmpty()
                    select new PPRODORDFICHE_TERMINAL
                    {
                        TERMINALREF = t.LOGICALREF,
                        NAME = t.NAME,
                        CHECKED = pt != null
                    }).ToList();

                // Applied per view, so defaults for Operasyon views are set only after their own
                // list exists.
                if (setDefault)
                    setDefaultTerminals(pprodordficheView);
            }
        }
    }
}
