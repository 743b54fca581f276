/*
 * Fills UnityObjects slip headers and slip lines from rows read through the entity context. Header
 * fields take a value only when every demand row agrees on it. Component rows become one or more
 * type-7 lines, and their order-line links are handed to setOrderLineInfos. Extension rows are
 * parsed by their declared type and written into the field they name. Production rows of two kinds
 * are copied into stock-line rows so they can be handled as ordinary lines. setStlineInfos and
 * setStlineExtensions write to the last line of the collection, so the caller must append a line
 * before calling them.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using UnityObjects;

namespace Galdatix.Dralebex.Transfer.Logo
{
    public static partial class LogoObjects
      {
        /// <summary>
        /// Collects the distinct values of seven attributes across the demand rows and writes a
        /// header field only when exactly one distinct value exists. Null counts as a value, so if
        /// every row holds null the count is 1 and the field is set to null. For example, SPECODE
        /// values "A","A" give AUXIL_CODE "A", while "A","B" give null.
        /// </summary>
        private static void setDemandFicheInfos(Data pSlipFiche, List<TRANS_LGDEMAND_INFOBYREF> pDemandInfoList)
        {
  var specodes = pDemandInfoList.Select(p => p.SPECODE).Distinct().ToArray();
  var projectCodes = pDemandInfoList.Select(p => p.PROJECTCODE).Distinct().ToArray();
  var cyphCodes = pDemandInfoList.Select(p => p.CYPHCODE).Distinct().ToArray();
  var factoryNrs = pDemandInfoList.Select(p => p.FACTORYNR).Distinct().ToArray();
  var departments = pDemandInfoList.Select(p => p.DEPARTMENT).Distinct().ToArray();
  var destFactoryNrs = pDemandInfoList.Select(p => p.DESTFACTORYNR).Distinct().ToArray();
  var destDepartments = pDemandInfoList.Select(p => p.DESTDEPARTMENT).Distinct().ToArray();
  // The first three fields are overwritten with null when the rows disagree or the list is empty.
  // The four source and destination fields below are left unchanged in those cases.
  pSlipFiche.DataFields.FieldByName("AUXIL_CODE").Value = (Enumerable.Count(specodes) == 1 ? Enumerable.First(specodes) : null);
  pSlipFiche.DataFields.FieldByName("PROJECT_CODE").Value = (Enumerable.Count(projectCodes) == 1 ? Enumerable.First(projectCodes) : null);
  pSlipFiche.DataFields.FieldByName("AUTH_CODE").Value = (Enumerable.Count(cyphCodes) == 1 ? Enumerable.First(cyphCodes) : null);
  if (Enumerable.Count(factoryNrs) == 1)
    pSlipFiche.DataFields.FieldByName("SOURCE_FACTORY_NR").Value = Enumerable.First(factoryNrs);
  if (Enumerable.Count(departments) == 1)
    pSlipFiche.DataFields.FieldByName("SOURCE_DEPARTMENT_NR").Value = Enumerable.First(departments);
   if (Enumerable.Count(destFactoryNrs) == 1)
    pSlipFiche.DataFields.FieldByName("DEST_FACTORY").Value = Enumerable.First(destFactoryNrs);
  // This early return has the same effect as the conditional assignments above it:
  // DEST_DEPARTMENT_NR is set only for a single distinct value.
  if (Enumerable.Count(destDepartments) != 1)
    return;
  pSlipFiche.DataFields.FieldByName("DEST_DEPARTMENT_NR").Value = Enumerable.First(destDepartments);
        }

        /// <summary>
        /// Builds a new doQProduction data object from the shared uapp and returns whatever its
        /// Delete call reports for the given reference.
        /// </summary>
        private static bool deleteQProductionFiche(int ficheref)
        {
            return ((IData)LogoObjects.uapp.NewDataObject(DataObjectType.doQProduction)).Delete(ficheref);
        }

        /// <summary>
        /// Adds the components of one stock line as type-7 lines. Component rows are filtered by
        /// set reference, item and the line's order-line reference.
        /// </summary>
        private static void setStcompln(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, bool autoCorrespondParam, List<TRANS_LGORFICHE_INFOBYREF> orficheInfoList, UnityObjects.Lines slipLine, TRANS_STLINE_VIEW line)
        {
            
            foreach(TRANS_STCOMPLN_VIEW compln in pDbcontext.TRANS_STCOMPLN_VIEW(LogoObjects.Lgsetref, line.ITEMREF, line.LGORFLINEREF).ToList<TRANS_STCOMPLN_VIEW>())
            {
                int lineCount = 0;
                List<TRANS_LGORFLINE_REFERENCE> lgorflineReferenceList = new List<TRANS_LGORFLINE_REFERENCE>();
                // A component that carries its own order-line reference always yields exactly one
                // line, and that line's reference rows are loaded by that reference.
                if (compln.LGORFLINEREF.HasValue)
      {
        lineCount = 1;
        lgorflineReferenceList = pDbcontext.TRANS_LGORFLINE_INFOBYREF(new int?(LogoObjects.Lgsetref), compln.LGORFLINEREF).ToList<TRANS_LGORFLINE_REFERENCE>();
      }
      else
      {
                    // Without an explicit reference, candidate order lines are searched only when
                    // auto-correspondence is on. The search matches client, item, variant, amount
                    // and both conversion factors, and a null CLIENTREF is passed as 0.
                    if (autoCorrespondParam)
                    {
                        lgorflineReferenceList = pDbcontext.TRANS_LGORFLINE_REFERENCE(LogoObjects.Lgsetref, line.CLIENTREF ?? 0, compln.ITEMREF, compln.VARIANTREF, compln.AMNT, compln.CONVFACT1, compln.CONVFACT2).ToList<TRANS_LGORFLINE_REFERENCE>();
                    }
        // Each candidate gets one line, but at least one line is always added. For example, 3
        // candidates give 3 lines (index 0 to 2), and no candidates give 1 line.
        lineCount = !lgorflineReferenceList.Any<TRANS_LGORFLINE_REFERENCE>() ? 1 : lgorflineReferenceList.Count<TRANS_LGORFLINE_REFERENCE>();
      }
      for(int index = 0; index < lineCount; ++index)
      {
        // AppendLine puts the new line at the end, which is why every field below is written
        // through Count - 1.
        slipLine.AppendLine();
        slipLine[slipLine.Count - 1].FieldByName("TYPE").Value = 7;
        slipLine[slipLine.Count - 1].FieldByName("VARIANTCODE").Value = compln.VARIANTCODE;
        slipLine[slipLine.Count - 1].FieldByName("MASTER_CODE").Value = compln.ITEMCODE;
        slipLine[slipLine.Count - 1].FieldByName("UNIT_CODE").Value = compln.UNITCODE;
        // The component amount per unit is scaled by the parent line amount: 2 per unit with a
        // line amount of 5 gives 10.
        slipLine[slipLine.Count - 1].FieldByName("QUANTITY").Value = compln.AMNT * line.AMOUNT;
        slipLine[slipLine.Count - 1].FieldByName("SOURCEINDEX").Value = compln.SOURCEINDEX;
        slipLine[slipLine.Count - 1].FieldByName("SOURCECOSTGRP").Value = compln.COSTGRP;
        slipLine[slipLine.Count - 1].FieldByName("UNIT_CONV1").Value = compln.CONVFACT1;
        slipLine[slipLine.Count - 1].FieldByName("UNIT_CONV2").Value = compln.CONVFACT2;
        slipLine[slipLine.Count - 1].FieldByName("VAT_RATE").Value = compln.VAT;
        slipLine[slipLine.Count - 1].FieldByName("ADD_TAX_CODE").Value = compln.ADDTAXCODE;
        slipLine[slipLine.Count - 1].FieldByName("ADD_TAX_EFFECT_KDV").Value = compln.ADDTAXEFFECTKDV;
        slipLine[slipLine.Count - 1].FieldByName("ADD_TAX_RATE").Value = compln.ADDTAXRATE;
        // The loop index and the candidate list go to setOrderLineInfos with the component's own
        // order-line reference, which may be null.
        LogoObjects.setOrderLineInfos(pDbcontext, pStfiche, compln.SOURCEINDEX, slipLine, orficheInfoList, lgorflineReferenceList, compln.LGORFLINEREF, index, 1.0, 1.0, 0);
      }
    }
        }

        /// <summary>
        /// Does nothing for a null or empty list. Otherwise it appends one stock-line row per
        /// production row, with AMOUNT taken from STLAMOUNT. Properties not copied here, such as
        /// LGSTLINEREF, keep their defaults.
        /// </summary>
        private static void addQpodlines(List<TRANS_ORDER_QPROD_VIEW> pQprodList, List<TRANS_STLINE_VIEW> stlines)
        {
            if (pQprodList == null || pQprodList.Count <= 0)
                return;
            foreach (TRANS_ORDER_QPROD_VIEW pQprod in pQprodList)
        stlines.Add(new TRANS_STLINE_VIEW()
        {
          ITEMCODE = pQprod.ITEMCODE,
          UNITCODE = pQprod.UNITCODE,
          AMOUNT = pQprod.STLAMOUNT,
          SOURCEINDEX = pQprod.SOURCEINDEX,
          CONVFACT1 = pQprod.CONVFACT1,
          CONVFACT2 = pQprod.CONVFACT2,
          WIDTH = pQprod.WIDTH,
          HEIGHT = pQprod.HEIGHT,
          LENGTH = pQprod.LENGTH,
          VOLUME = pQprod.VOLUME,
          AREA = pQprod.AREA,
          LGORFLINEREF = pQprod.LGORFLINEREF,
          WEIGHT = pQprod.WEIGHT,
          ITEMREF = pQprod.ITEMREF,
          CLIENTREF = pQprod.CLIENTREF,
          VAT = pQprod.VAT,
          ADDTAXEFFECTKDV = pQprod.ADDTAXEFFECTKDV,
          ADDTAXRATE = pQprod.ADDTAXRATE,
          COSTGRP = pQprod.COSTGRP,
          CARDTYPE = pQprod.CARDTYPE,
          VARIANTCODE = pQprod.VARIANTCODE,
          ISSET = pQprod.ISSET,
          MAINUNITCODE = pQprod.MAINUNITCODE,
          MAINAMOUNT = pQprod.MAINAMOUNT
        });
        }

        /// <summary>
        /// Same copy as addQpodlines, except that AMOUNT comes from ACTAMOUNT.
        /// </summary>
        private static void addPpodlines(List<TRANS_ORDER_PPROD_VIEW> pPprodList, List<TRANS_STLINE_VIEW> stlines)
        {
            if (pPprodList == null || pPprodList.Count <= 0)
                return;
            foreach (TRANS_ORDER_PPROD_VIEW pPprod in pPprodList)
        stlines.Add(new TRANS_STLINE_VIEW()
        {
          ITEMCODE = pPprod.ITEMCODE,
          UNITCODE = pPprod.UNITCODE,
          AMOUNT = pPprod.ACTAMOUNT,
          SOURCEINDEX = pPprod.SOURCEINDEX,
          CONVFACT1 = pPprod.CONVFACT1,
          CONVFACT2 = pPprod.CONVFACT2,
          WIDTH = pPprod.WIDTH,
          HEIGHT = pPprod.HEIGHT,
          LENGTH = pPprod.LENGTH,
          VOLUME = pPprod.VOLUME,
          AREA = pPprod.AREA,
          LGORFLINEREF = pPprod.LGORFLINEREF,
          WEIGHT = pPprod.WEIGHT,
          ITEMREF = pPprod.ITEMREF,
          CLIENTREF = pPprod.CLIENTREF,
          VAT = pPprod.VAT,
          ADDTAXEFFECTKDV = pPprod.ADDTAXEFFECTKDV,
          ADDTAXRATE = pPprod.ADDTAXRATE,
          COSTGRP = pPprod.COSTGRP,
          CARDTYPE = pPprod.CARDTYPE,
          VARIANTCODE = pPprod.VARIANTCODE,
          ISSET = pPprod.ISSET,
          MAINUNITCODE = pPprod.MAINUNITCODE,
          MAINAMOUNT = pPprod.MAINAMOUNT
        });
        }

        /// <summary>
        /// Writes reference, project, site and order fields onto the last line of pSlipLine.
        /// </summary>
        private static void setStlineInfos(
          UnityObjects.Lines pSlipLine,
          TRANS_STLINE_VIEW pLine,
          List<TRANS_LGSTLINE_INFOBYREF> pReferenceList,
          bool unlinkOrderParam)
        {
            // These two fields are set even when no reference rows are supplied.
            pSlipLine[pSlipLine.Count - 1].FieldByName("SOURCE_REFERENCE").Value = pLine.LGSTLINEREF;
            pSlipLine[pSlipLine.Count - 1].FieldByName("RET_COST_TYPE").Value = 0;
            if (pReferenceList == null)
                return;
            // Only the first reference row is consulted; any further rows are ignored.
            TRANS_LGSTLINE_INFOBYREF transLgstlineInfobyref = pReferenceList.FirstOrDefault<TRANS_LGSTLINE_INFOBYREF>();
            if (transLgstlineInfobyref.PROJECTCODE != null)
      {
        pSlipLine[pSlipLine.Count - 1].FieldByName("PROJECT_CODE").Value = transLgstlineInfobyref.PROJECTCODE;
      }
            // The test passes when either the row's SITEID or the global LgSiteId has a value, and
            // the row's value wins. With SITEID null and a global value of 3, SOURCE_SITE becomes
            // 3.
            if ((!transLgstlineInfobyref.SITEID.HasValue ? (GlobalVariables.LgSiteId.HasValue ? 1 : 0) : 1) != 0)
            {
                pSlipLine[pSlipLine.Count - 1].FieldByName("SOURCE_SITE").Value = transLgstlineInfobyref.SITEID ?? GlobalVariables.LgSiteId;
            }

            // The order link is written only when the row has an ORDTRANSREF and the caller did
            // not ask to unlink orders.
            if (transLgstlineInfobyref.ORDTRANSREF.HasValue && !unlinkOrderParam)
            {
                    pSlipLine[pSlipLine.Count - 1].FieldByName("ORDER_REFERENCE").Value = transLgstlineInfobyref.ORDTRANSREF;
            }

            // ORDER_SITE follows the same site rule as SOURCE_SITE, whether or not ORDER_REFERENCE
            // was set above.
            if ((!transLgstlineInfobyref.SITEID.HasValue ? (GlobalVariables.LgSiteId.HasValue ? 1 : 0) : 1) != 0)
            {
                pSlipLine[pSlipLine.Count - 1].FieldByName("ORDER_SITE").Value = transLgstlineInfobyref.SITEID ?? GlobalVariables.LgSiteId;
            }
        }

        /// <summary>
        /// Order-side counterpart of setStcompln. It queries components with a null order-line
        /// reference and always uses the search path when auto-correspondence is on, with client 0.
        /// </summary>
        private static void setOrderStcompln(EntityModelContainer pDbcontext, TRANS_ORFICHE_VIEW pStfiche, bool autoCorrespondParam, List<TRANS_LGORFICHE_INFOBYREF> orficheInfoList, UnityObjects.Lines slipLine, TRANS_ORFLINE_VIEW orflines, double amount)
        {
            foreach (TRANS_STCOMPLN_VIEW compln in pDbcontext.TRANS_STCOMPLN_VIEW(LogoObjects.Lgsetref, orflines.ITEMREF, new int?()).ToList<TRANS_STCOMPLN_VIEW>())
            {
                int lineCount = 0;
                List<TRANS_LGORFLINE_REFERENCE> lgorflineReferenceList = new List<TRANS_LGORFLINE_REFERENCE>();
                if (autoCorrespondParam)
                {
                    lgorflineReferenceList = pDbcontext.TRANS_LGORFLINE_REFERENCE(LogoObjects.Lgsetref, 0, compln.ITEMREF, compln.VARIANTREF, compln.AMNT, compln.CONVFACT1, compln.CONVFACT2).ToList<TRANS_LGORFLINE_REFERENCE>();
                }
                lineCount = !lgorflineReferenceList.Any<TRANS_LGORFLINE_REFERENCE>() ? 1 : lgorflineReferenceList.Count<TRANS_LGORFLINE_REFERENCE>();
                for (int index = 0; index < lineCount; ++index)
                {
                    slipLine.AppendLine();
                    slipLine[slipLine.Count - 1].FieldByName("TYPE").Value = 7;
                    slipLine[slipLine.Count - 1].FieldByName("VARIANTCODE").Value = compln.VARIANTCODE;
                    slipLine[slipLine.Count - 1].FieldByName("MASTER_CODE").Value = compln.ITEMCODE;
                    slipLine[slipLine.Count - 1].FieldByName("UNIT_CODE").Value = compln.UNITCODE;
                    // Quantity is the component amount times the order line amount.
                    slipLine[slipLine.Count - 1].FieldByName("QUANTITY").Value = compln.AMNT * orflines.AMOUNT;
                    slipLine[slipLine.Count - 1].FieldByName("UNIT_CONV1").Value = compln.CONVFACT1;
                    slipLine[slipLine.Count - 1].FieldByName("UNIT_CONV2").Value = compln.CONVFACT2;
                    slipLine[slipLine.Count - 1].FieldByName("VAT_RATE").Value = compln.VAT;
                    // Marks the line as part of a composite and scales the component price by the
                    // order line price: 10 times 0.5 gives 5.
                    slipLine[slipLine.Count - 1].FieldByName("COMPOSITE").Value = 1;
                    slipLine[slipLine.Count - 1].FieldByName("PRICE").Value = orflines.PRICE * compln.PRICE;
                    // No stock fiche exists on this path, so null is passed in its place.
                    LogoObjects.setOrderLineInfos(pDbcontext, (TRANS_STFICHE_VIEW)null, compln.SOURCEINDEX, slipLine, orficheInfoList, lgorflineReferenceList, compln.LGORFLINEREF, index, 1.0, 1.0, 0);
                }
            }
        }

        /// <summary>
        /// Writes each extension value into the header field whose name the row supplies.
        /// </summary>
        private static void setStficheExtensions(Data pSlipFiche, List<TRANS_EXTENSION_VIEW> extensions)
        {
            foreach (TRANS_EXTENSION_VIEW extension in extensions)
            {
                object typedValue = LogoObjects.getTypedValue(extension);
                pSlipFiche.DataFields.FieldByName(extension.OBJECTFIELDNAME).Value = typedValue;
            }
        }

        /// <summary>
        /// Same as setStficheExtensions, but writes to the last line of the collection.
        /// </summary>
        private static void setStlineExtensions(UnityObjects.Lines pSlipLine, List<TRANS_EXTENSION_VIEW> extensions)
        {
            foreach (TRANS_EXTENSION_VIEW extension in extensions)
            {
                object typedValue = LogoObjects.getTypedValue(extension);
                pSlipLine[pSlipLine.Count - 1].FieldByName(extension.OBJECTFIELDNAME).Value = typedValue;
            }
        }

        /// <summary>
        /// The type names are matched case-sensitively: "Int", "DateTime" and "Double" are parsed
        /// with the current culture, and any other name, such as "int", returns the raw string. A
        /// value that does not parse throws a FormatException, which stops the caller's loop.
        /// </summary>
        private static object getTypedValue(TRANS_EXTENSION_VIEW extension)
        {
            switch (extension.OBJECTDATATYPE)
            {
                case "Int":
                    return int.Parse(extension.VALUE);
                case "DateTime":
                    return DateTime.Parse(extension.VALUE);
                case "Double":
                    return double.Parse(extension.VALUE);
                default:
                    return extension.VALUE;
            }
        }

        /// <summary>
        /// Pairs a row reference and amount with its item and variant references. FICHEREF is the
        /// only nullable member.
        /// </summary>
        private class UsedSltrnas
        {
            public int LOGICALREF { get; set; }

            public double AMOUNT { get; set; }

            public int ITEMREF { get; set; }

            public int VARIANTREF { get; set; }

            public int? FICHEREF { get; set; }
        }
    }
}
