using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class SalesLabelPrintManager
    {
        /// <summary>
        /// The system production order (module 109) that a label printed as produced is booked
        /// into. A fiche begun in this print run for the same branch and warehouse is reused until
        /// it holds pLinesPerFiche lines (0: no limit); otherwise a new one is added to pContext
        /// with its single STFICHE. With pClientCodeAsFicheNo the client code is the fiche number.
        /// Without a branch or warehouse row there is no fiche.
        /// </summary>
        private ORDERFICHE getOrderFiche(EntityModelContainer pContext, ROLE_BRANCH pBranch, ROLE_WHOUSE pWhouse, PRINT_LABEL_INFO pPrintLabelInfo, int pLinesPerFiche, bool pClientCodeAsFicheNo)
        {
            if (pBranch == null || pWhouse == null)
                return null;

            string ficheNo = pClientCodeAsFicheNo && !string.IsNullOrEmpty(pPrintLabelInfo.CLIENTCODE) ? pPrintLabelInfo.CLIENTCODE : null;

            ORDERFICHE fiche = pContext.ORDERFICHE.Local.LastOrDefault(p => p.ISSYSTEM == true && p.MODULEREF == 109 && p.BRANCH == pBranch.BRANCH && p.SOURCEINDEX == pWhouse.WHOUSE && (ficheNo == null || p.FICHENO == ficheNo));
            if (fiche != null && (pLinesPerFiche <= 0 || fiche.STLINE.Count < pLinesPerFiche))
                return fiche;

            fiche = new ORDERFICHE
            {
                FICHENO = ficheNo ?? pContext.PRO_FICHENO_VIEW(109).FirstOrDefault(),
                DATE_ = DateTime.Now,
                TRCODE = (short)Trcodes.UretimdenGiris,
                IOCODE = (short)Iocodes.Giris,
                STATUS = (short)Statuses.Yukleniyor,
                BRANCH = pBranch.BRANCH,
                SOURCEINDEX = pWhouse.WHOUSE,
                CLIENTREF = pPrintLabelInfo.CLIENTREF,
                LGSETREF = GlobalVariables.Lgsetref,
                MODULEREF = 109,
                ISSYSTEM = true,
                STFICHE = new List<STFICHE>
                {
                    new STFICHE { TRCODE = (short)Trcodes.UretimdenGiris, IOCODE = (short)Iocodes.Giris, BRANCH = pBranch.BRANCH, SOURCEINDEX = pWhouse.WHOUSE }
                }
            };
            pContext.ORDERFICHE.Add(fiche);
            return fiche;
        }
    }
}
