/*
 * Brings the child records of a planned-production fiche into line with in-memory view lists, and
 * gives fiche views their numbers. preparePProdlines and preparePProdorFicheTerminals load the
 * stored children of one fiche, update the ones that match a view entry, and add new ones to the
 * fiche's collections. Stored children with no matching view entry are marked Deleted on
 * dbcontext. Those changes take effect only when the context is saved. The methods share the
 * fields dbcontext and currPProdord and the view lists pprodlineViewList and
 * pprodordficheViewList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System.Data.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlannedProductionOrderDetailManager
    {
        private void preparePProdlines(PPRODORDFICHE pPProdordfiche)
        {
            // The loaded list works as a to-delete set: each line matched below is taken out of
            // it, and whatever is left at the end is deleted.
            var plannedLines = dbcontext.PPRODLINE.Where(p => p.PPRODORDREF == currPProdord.LOGICALREF && p.PPRODORDFICHEREF == pPProdordfiche.LOGICALREF).ToList();
            // A view line whose PPRODORDFICHEREF is 0 is not yet tied to a fiche, so it is taken
            // up by this fiche if LGSTFICHEREF and TRCODE match.
            foreach (var pprodlineView in pprodlineViewList.Where(p => p.LGSTFICHEREF == pPProdordfiche.LGSTFICHEREF && p.TRCODE == pPProdordfiche.TRCODE && (p.PPRODORDFICHEREF == 0 || p.PPRODORDFICHEREF == pPProdordfiche.LOGICALREF)).ToList())
            {
                // A stored line matches a view line only when both LGSTFICHEREF and LGSTLINEREF
                // are equal.
                PPRODLINE pprodline = plannedLines.FirstOrDefault(p => p.LGSTFICHEREF == pprodlineView.LGSTFICHEREF && p.LGSTLINEREF == pprodlineView.LGSTLINEREF);
                if (pprodline == null)
                {
                    pprodline = new PPRODLINE()
                    {
                        LGSTFICHEREF = pprodlineView.LGSTFICHEREF,
                        LGSTLINEREF = pprodlineView.LGSTLINEREF,
                        PROCESSDATE = DateTime.Now,
                        PPRODORD = currPProdord,
                    };

                    // A new line is attached through the fiche's PPRODLINE collection rather than
                    // added to dbcontext.PPRODLINE directly.
                    pPProdordfiche.PPRODLINE.Add(pprodline);
                }
                else
                {
                    // Taking the match out of plannedLines keeps it from being deleted after the
                    // loop.
                    plannedLines.Remove(pprodline);
                }

                pprodline.ITEMREF = pprodlineView.ITEMREF;
                pprodline.VARIANTREF = pprodlineView.VARIANTREF;
                pprodline.AMOUNT = pprodlineView.AMOUNT;

                pprodline.USREF = pprodlineView.USREF;
                pprodline.UOMREF = pprodlineView.UOMREF;

                pprodline.CONVFACT1 = pprodlineView.CONVFACT1;
                pprodline.CONVFACT2 = pprodlineView.CONVFACT2;

                pprodline.TRCODE = pprodlineView.TRCODE;
                // IOCODE, BRANCH and DESTBRANCH come from the fiche header, not from the view
                // line, so every line follows its header's values.
                pprodline.IOCODE = (int)pPProdordfiche.IOCODE;
                pprodline.FACTORY = pprodlineView.FACTORY;
                pprodline.BRANCH = pPProdordfiche.BRANCH;
                pprodline.SOURCEINDEX = pprodlineView.SOURCEINDEX;

                pprodline.DESTBRANCH = pPProdordfiche.DESTBRANCH;
                pprodline.DESTINDEX = pprodlineView.DESTINDEX;
                pprodline.LGPRODORDREF = pprodlineView.LGPRODORDREF;
                pprodline.LGPOLINEREF = pprodlineView.LGPOLINEREF;
                pprodline.ISORDERED = pprodlineView.ISORDERED;
                pprodline.LGSETREF = GlobalVariables.Lgsetref;
            }

            foreach (var item in plannedLines)
            {
                // Only stored lines with no matching view line reach this point.
                dbcontext.Entry(item).State = EntityState.Deleted;
            }
        }

        private void preparePProdorFicheTerminals(PPRODORDFICHE pPProdordfiche, PRO_PPRODORDFICHE_VIEW pPProdordficheView)
        {
            List<PPRODORDFICHE_TERMINAL> pPProdordficheTerminals = dbcontext.PPRODORDFICHE_TERMINAL.Where(p => p.PPRODORDFICHEREF == pPProdordfiche.LOGICALREF).ToList();

            if (pPProdordficheView.TERMINAL_LIST != null)
            {
                // Status 10 clears every check on the view itself, so no terminal is kept and all
                // stored assignments fall through to deletion.
                if (pPProdordficheView.STATUS == 10)
                {
                    foreach (var item in pPProdordficheView.TERMINAL_LIST.Where(p => p.CHECKED).ToList())
                    {
                        item.CHECKED = false;
                    }
                }
                foreach (var item in pPProdordficheView.TERMINAL_LIST.Where(p => p.CHECKED).ToList())
                {
                    // Terminals are matched on TERMINALREF alone; a checked terminal with no
                    // stored row gets a new one.
                    PPRODORDFICHE_TERMINAL pPProdordficheTerminal = pPProdordficheTerminals.FirstOrDefault(p => p.TERMINALREF == item.TERMINALREF);
                    if (pPProdordficheTerminal == null)
                    {
                        pPProdordficheTerminal = new PPRODORDFICHE_TERMINAL()
                        {
                            TERMINALREF = item.TERMINALREF,
                        };

                        pPProdordfiche.PPRODORDFICHE_TERMINAL.Add(pPProdordficheTerminal);
                    }
                    else
                    {
                        pPProdordficheTerminals.Remove(pPProdordficheTerminal);
                    }
                }
            }

            foreach (var item in pPProdordficheTerminals)
            {
                // Stored terminal rows whose terminal is unchecked, or missing from a null
                // TERMINAL_LIST, are deleted.
                dbcontext.Entry(item).State = EntityState.Deleted;
            }
        }

        private void createPProdordficheNo()
        {
            // One counter runs across the groups in the order TRCODE 13, 12, 11, 25, 0. For parent
            // "PO1", two views with code 13 and one with code 11 become PO1-001, PO1-002 and
            // PO1-003. Views with any other TRCODE keep their FICHENO.
            int sequence = 1;
            foreach (var pPProdordficheView in pprodordficheViewList.Where(p => p.TRCODE == 13).ToList())
            {
                // PadLeft pads to at least three digits, so a sequence of 1000 gives four digits.
                pPProdordficheView.FICHENO = $"{currPProdord.FICHENO}-{sequence.ToString().PadLeft(3, '0')}"; ;
                sequence++;
            }
            foreach (var pPProdordficheView in pprodordficheViewList.Where(p => p.TRCODE == 12).ToList())
            {
                pPProdordficheView.FICHENO = $"{currPProdord.FICHENO}-{sequence.ToString().PadLeft(3, '0')}"; ;
                sequence++;
            }
            foreach (var pPProdordficheView in pprodordficheViewList.Where(p => p.TRCODE == 11).ToList())
            {
                pPProdordficheView.FICHENO = $"{currPProdord.FICHENO}-{sequence.ToString().PadLeft(3, '0')}"; ;
                sequence++;
            }
            foreach (var pPProdordficheView in pprodordficheViewList.Where(p => p.TRCODE == 25).ToList())
            {
                pPProdordficheView.FICHENO = $"{currPProdord.FICHENO}-{sequence.ToString().PadLeft(3, '0')}"; ;
                sequence++;
            }
            foreach (var pPProdordficheView in pprodordficheViewList.Where(p => p.TRCODE == 0).ToList())
            {
                pPProdordficheView.FICHENO = $"{currPProdord.FICHENO}-{sequence.ToString().PadLeft(3, '0')}"; ;
                sequence++;
            }
        }
    }
}
