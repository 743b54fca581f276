/*
 * Reads the records the transfer code needs through EntityModelContainer: settings rows, the
 * current user, reference lists for document lines, fiche views and transfer dates. Most methods
 * open their own context, run the query or stored-function call, and load the result with ToList
 * or FirstOrDefault before the using block disposes the context. Callers therefore get loaded
 * objects. GetCntFiche and GetItordFiche instead query a context passed in by the caller, who owns
 * its lifetime. GetGlobalVariables fills the static GlobalVariables flags that GetEInvoiceValue
 * later reads, so it has to run first for the setting in use.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Logo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galdatix.Dralebex.Transfer.Base
{
    public class TransferDataManager
    {
        /// <summary>
        /// Returns null when no LG_SETTING row has that LOGICALREF.
        /// </summary>
        public static LG_SETTING GetLgSetting(int lgsetref)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                return dbContext.LG_SETTING.FirstOrDefault(p => p.LOGICALREF == lgsetref);
            }
        }

        public static USER GetUser()
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                // A Userref of 0 selects the first user flagged ISSYSTEM, and a positive Userref
                // selects the user with that LOGICALREF. A negative Userref matches neither
                // branch, so the result is null.
                return dbContext.USER.FirstOrDefault(p => (GlobalVariables.Userref == 0 && p.ISSYSTEM) || (GlobalVariables.Userref > 0 && p.LOGICALREF == GlobalVariables.Userref));
            }
        }

        /// <summary>
        /// Picks the reference rows for a stock line by the first link it has. LGOFFTRANSREF is
        /// tried first, then LGORFLINEREF. Failing both, and only when autoCorrespondParam is true,
        /// it looks up by client, item, variant, amount and conversion factors. lineCount is
        /// written only in that last case; when the line has a direct link, the caller's value is
        /// left unchanged.
        /// </summary>
        public static List<TRANS_LGORFLINE_REFERENCE> GetReferenceList(int lgsetref, bool autoCorrespondParam, TRANS_STLINE_VIEW line, ref int lineCount)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                List<TRANS_LGORFLINE_REFERENCE> list = new List<TRANS_LGORFLINE_REFERENCE>();
                if (line.LGOFFTRANSREF.HasValue)
                {
                    list = dbContext.TRANS_LGOFFERLN_INFOBYREF(lgsetref, line.LGOFFTRANSREF).ToList();
                }
                else if (line.LGORFLINEREF.HasValue)
                {
                    list = dbContext.TRANS_LGORFLINE_INFOBYREF(lgsetref, line.LGORFLINEREF).ToList();
                }
                else
                {
                    if (autoCorrespondParam)
                    {
                        // A missing CLIENTREF is passed as 0 rather than null.
                        list = dbContext.TRANS_LGORFLINE_REFERENCE(lgsetref, line.CLIENTREF.GetValueOrDefault(), line.ITEMREF, line.VARIANTREF, line.AMOUNT, line.CONVFACT1, line.CONVFACT2).ToList();
                    }
                    // Three matches give lineCount 3. No match, or autoCorrespondParam false with
                    // its empty list, still gives 1, so the caller always counts at least one
                    // line.
                    lineCount = list.Any() ? list.Count() : 1;
                }
                return list;
            }
        }

        /// <summary>
        /// Tries LGSTLINEREF first and falls back to LGINVOICELINEREF, passing either one to the
        /// same TRANS_LGSTLINE_INFOBYREF call. With neither set it returns an empty list, not null.
        /// </summary>
        public static List<TRANS_LGSTLINE_INFOBYREF> GetLgStlineReferenceList(int lgsetref, TRANS_STLINE_VIEW line)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                List<TRANS_LGSTLINE_INFOBYREF> list = new List<TRANS_LGSTLINE_INFOBYREF>();
                if (line.LGSTLINEREF.HasValue)
                {
                    list = dbContext.TRANS_LGSTLINE_INFOBYREF(lgsetref, line.LGSTLINEREF).ToList();
                }
                else if (line.LGINVOICELINEREF.HasValue)
                {
                    list = dbContext.TRANS_LGSTLINE_INFOBYREF(lgsetref, line.LGINVOICELINEREF).ToList();
                }
                return list;
            }
        }

        public static List<TRANS_STFICHE_VIEW> GetStfiches(int lgsetref, int pOrderficheref)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                return dbContext.TRANS_STFICHE_VIEW(lgsetref, pOrderficheref).ToList();
            }
        }

        public static List<TRANS_EXTENSION_VIEW> GetExtensions(int stficheref)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                return dbContext.TRANS_EXTENSION_VIEW(stficheref).ToList();
            }
        }

        public static TRANS_QPROD_VIEW GetQprod(int lgsetref, int pQprodref)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                return dbContext.TRANS_QPROD_VIEW(lgsetref, pQprodref).FirstOrDefault();
            }
        }

        public static List<TRANS_ORFICHE_VIEW> GetOrfiches(int lgsetref, int pOrficheref)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                return dbContext.TRANS_ORFICHE_VIEW(lgsetref, pOrficheref).ToList();
            }
        }

        /// <summary>
        /// Queries the caller's context, so the returned entity stays attached to it and changes
        /// can be saved through that context. Returns null when no row matches both LGSETREF and
        /// LOGICALREF.
        /// </summary>
        public static CNTFICHE GetCntFiche(EntityModelContainer dbcontext, int lgsetref, int pCntficheref)
        {
            return dbcontext.CNTFICHE.FirstOrDefault(p => p.LGSETREF == lgsetref && p.LOGICALREF == pCntficheref);
        }

        /// <summary>
        /// Same pattern as GetCntFiche: the entity is tracked by the caller's context and is null
        /// when not found.
        /// </summary>
        public static ITORDERFICHE GetItordFiche(EntityModelContainer dbcontext, int lgsetref, int pItordref)
        {
            return dbcontext.ITORDERFICHE.FirstOrDefault(p => p.LGSETREF == lgsetref && p.LOGICALREF == pItordref);
        }

        public static TRANS_CNTFICHE_VIEW GetCntFicheView(int lgsetref, int pCntficheref)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                return dbContext.TRANS_CNTFICHE_VIEW(lgsetref, pCntficheref).FirstOrDefault();
            }
        }

        public static IEnumerable<STFICHE> GetCountingFiches(int lgsetref, int pCntficheref, int pBranch, int pSourceindex)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                // Keeps the stock fiches of the counting fiche except those whose BRANCH and
                // SOURCEINDEX both equal the given pair; a fiche that differs in either one is
                // kept. For pBranch 1 and pSourceindex 2, a fiche at branch 1, source 3 is
                // included, while one at branch 1, source 2 is left out.
                return dbContext.STFICHE.Where(p => p.CNTFICHEREF == pCntficheref && (p.BRANCH != pBranch || p.SOURCEINDEX != pSourceindex)).ToList();
            }
        }

        public static List<TRANS_CNTFICHE_STFICHES> GetCountingFichesView(int lgsetref, int pCntficheref, int pBranch, int pSourceindex)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                // Branch and source index are narrowed to short for the call. In the default
                // unchecked context, values outside the short range wrap instead of throwing.
                return dbContext.TRANS_CNTFICHE_STFICHES(lgsetref, pCntficheref, (short)pBranch, (short)pSourceindex).ToList();
            }
        }

        public static List<TRANS_DEMANDFICHE_VIEW> GetDemandfiches(int lgsetref, int pDemandficheref)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                return dbContext.TRANS_DEMANDFICHE_VIEW(lgsetref, pDemandficheref).ToList();
            }
        }

        public static TRANS_TBLSIPATRA_INFOBYREF GetTblSipatraReference(int lgsetref, int incKeyNo)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                return dbContext.TRANS_TBLSIPATRA_INFOBYREF(lgsetref, incKeyNo).FirstOrDefault();
            }
        }

        public static string GetParameterValue(OrderParameters.OrderParameter orderParam)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                ORDER_PARAMETER orderParameterref = dbContext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == (int)orderParam);
                // A missing ORDER_PARAMETER row yields an empty string; an existing row returns
                // its VALUE as stored.
                if (orderParameterref == null) return string.Empty;
                return orderParameterref.VALUE;
            }
        }

        public static DateTime GetOrderTransferDate(int pOrderficheref, int pParameterref)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                DateTime? result = dbContext.PRO_ORDERTRANSFER_DATE(pOrderficheref, pParameterref).FirstOrDefault();
                // When the function returns no row or a null date, the current local time is used.
                // The other transfer-date methods below follow the same fallback.
                return result.HasValue ? result.Value : DateTime.Now;
            }
        }

        public static DateTime GetOrficheTransferDate(int pOrficheref, int pParameterref)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                DateTime? result = dbContext.PRO_ORFICHETRANSFER_DATE(pOrficheref, pParameterref).FirstOrDefault();
                return result.HasValue ? result.Value : DateTime.Now;
            }
        }

        public static DateTime GetQprodordTransferDate(int pQprodref, int pParameterref)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                DateTime? result = dbContext.PRO_QPRODORDTRANSFER_DATE(pQprodref, pParameterref).FirstOrDefault();
                return result.HasValue ? result.Value : DateTime.Now;
            }
        }

        public static DateTime GetPprodordTransferDate(int PPRODORDFICHEREF, int pParameterref)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                DateTime? result = dbContext.PRO_PPRODORDFICHETRANSFER_DATE(PPRODORDFICHEREF, pParameterref).FirstOrDefault();
                return result.HasValue ? result.Value : DateTime.Now;
            }
        }

        public static DateTime GeItorderficheTransferDate(int pItorderficheref, int pParameterref)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                DateTime? result = dbContext.PRO_ITORDERFICHETRANSFER_DATE(pItorderficheref, pParameterref).FirstOrDefault();
                return result.HasValue ? result.Value : DateTime.Now;
            }
        }

        public static DateTime GetDemandficheTransferDate(int pDemandficheref, int pParameterref)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                DateTime? result = dbContext.PRO_DEMANDFICHETRANSFER_DATE(pDemandficheref, pParameterref).FirstOrDefault();
                return result.HasValue ? result.Value : DateTime.Now;
            }
        }

        public static TRANS_ITORDERFICHE_VIEW GetItordView(int lgsetref, int pItordref)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                return dbContext.TRANS_ITORDERFICHE_VIEW(lgsetref, pItordref).FirstOrDefault();
            }
        }

        public static int GetLgUserNameReference(int lgsetref, string pLgUserName)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                int? result = dbContext.TRANS_LGUSERNAME_REFERENCE(lgsetref, pLgUserName).FirstOrDefault();
                // If no row or a null reference comes back, the result falls back to 1.
                return result.HasValue ? result.Value : 1;
            }
        }

        /// <summary>
        /// Reads flags set by GetGlobalVariables. EArchive is checked first and wins when both
        /// flags are 1: a client value of 1 gives 1, and anything else, null included, gives 2.
        /// With only EInvoice on, 1 gives 1 and every other value gives 0. With neither flag on,
        /// the result is always 0.
        /// </summary>
        public static int GetEInvoiceValue(short? pClEInv)
        {
            if (GlobalVariables.EArchive == 1)
            {
                if ((int?)pClEInv == 1) return 1;
                return 2;
            }
            else if (GlobalVariables.EInvoice == 1)
            {
                if ((int?)pClEInv == 1) return 1;
                return 0;
            }
            return 0;
        }

        public static void GetGlobalVariables(int lgsetref)
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                LG_CAPIFIRM_VIEW intfirmprm = dbContext.LG_CAPIFIRM_VIEW(lgsetref).FirstOrDefault();
                // Without a LG_CAPIFIRM_VIEW row for the setting, every flag is reset to 0 and the
                // address to empty. This stops values from an earlier setting lingering in the
                // shared static state.
                if (intfirmprm != null)
                {
                    GlobalVariables.EInvoice = (int)intfirmprm.ACCEPTEINV;
                    GlobalVariables.EArchive = (int)intfirmprm.USEEARCHIVE;
                    GlobalVariables.IntSalesAddr = intfirmprm.INTSALESADDR;
                    GlobalVariables.EDespatch = (int)intfirmprm.USEEDESPATCH;
                }
                else
                {
                    GlobalVariables.EInvoice = 0;
                    GlobalVariables.EArchive = 0;
                    GlobalVariables.EDespatch = 0;
                    GlobalVariables.IntSalesAddr = "";
                }
            }
        }
    }
}
