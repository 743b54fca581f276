/*
 * Drives the production order detail form on top of the shared order detail manager. The
 * constructor fixes the Trcodes.UretimdenGiris and Iocodes.Giris pair for the base. getData fills
 * the form's label print setting, its auto-transfer and customer serial flags, and its packing
 * type choices. subscribeEvents wires the form's LabelPrint request to labelPrint. newData builds
 * a new ORDERFICHE from ORDER_PARAMETER values and the role's default source branch and warehouse,
 * then adds it to dbcontext.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using Galdatix.Dralebex.Common.OrderParameters;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
    public class ProductionOrderDetailManager : OrderDetailManager<ProductionOrderDetailForm>
    {
        /// <summary>
        /// Every instance passes the same transaction and IO code pair to the base constructor.
        /// </summary>
        public ProductionOrderDetailManager()
            : base((short)Trcodes.UretimdenGiris, (short)Iocodes.Giris)
        {

        }
         
        /// <summary>
        /// newData stores this value in MODULEREF on each new fiche.
        /// </summary>
        protected override int ModuleId
        {
            get
            {
                return (int)Modules.Uretim;
            }
        }  

        protected override void getData()
        {
            // The base call runs first, and the lines below then read currOrderfiche.
            base.getData();

            var parameter = dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == (short)OrderParameter.ProductionOrderLabelPrint);
            // A missing parameter row means LabelPrintChecking.AllowPrint. A row whose VALUE is not an
            // integer makes int.Parse throw.
            detailForm.LabelPrintChecking = (LabelPrintChecking)(parameter == null ? (int)LabelPrintChecking.AllowPrint : int.Parse(parameter.VALUE));

            // These copy the current fiche's flags onto the form's check boxes.
            detailForm.AutoTransferChecked = currOrderfiche.AUTOTRANSFER;
            detailForm.CustomerSerialNumberEntryChecked = currOrderfiche.ISCSNOENTRY;

            // Builds one Text/Value pair per PackingType member, using the member's description as
            // the display text. As a list: Mono's BindingSource resets the enumerator of any other
            // sequence, which a query's does not allow.
            detailForm.PackingTypeDataSource = Enum.GetNames(typeof(PackingType)).Select(p => new { Text = EnumHelper.GetEnumDescription1((PackingType)Enum.Parse(typeof(PackingType), p)), Value = (int)Enum.Parse(typeof(PackingType), p) }).ToList();

        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            // C# events keep each subscription, so calling subscribeEvents twice would run
            // labelPrint twice per request.
            detailForm.LabelPrint += labelPrint;
        }

        /// <summary>
        /// Both branches print with the ProductionOrderLabelPrintType parameter and the Sales and
        /// VariantSales label types.
        /// </summary>
        private void labelPrint()
        {
            // Modify mode prints labels for every listed line. Otherwise only the current order
            // fiche is passed.
            if(detailForm.ProcessType == ProcessTypes.Modify)
                new InOrderLabelPrintManager((short)OrderParameter.ProductionOrderLabelPrintType, LabelTypes.Sales, LabelTypes.VariantSales, currOrderfiche, detailForm.LineDataSource.ToList()).ShowPrint();

            else new InOrderLabelPrintManager((short)OrderParameter.ProductionOrderLabelPrintType, LabelTypes.Sales, LabelTypes.VariantSales, currOrderfiche).ShowPrint();
        }

        protected override void newData()
        {
            // Single throws if any of the four parameter rows is missing or appears more than
            // once, and the parse calls throw on non-numeric text. AMOUNTSURPASS and ISCSNOENTRY
            // become true only for the value 1, so "2" gives false. COMPLETEEXACTLY and
            // PACKINGTYPE keep the parsed number as it is.
            currOrderfiche = new ORDERFICHE()
            {
                LGSETREF = GlobalVariables.Lgsetref,
                TRCODE = trcode,
                IOCODE = iocode,
                DATE_ = DateTime.Now,
                ORDERFICHE_TERMINAL = new List<ORDERFICHE_TERMINAL>(),
                STFICHE = new List<STFICHE>(),
                MODULEREF = ModuleId,
                COMPLETEEXACTLY = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (short)OrderParameter.ProductionOrderCompleteExactly).VALUE),
                AMOUNTSURPASS = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (short)OrderParameter.ProductionOrderAmountSurpass).VALUE) == 1,
                ISCSNOENTRY = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (short)OrderParameter.ProductionCustomerSerialNumberEntry).VALUE) == 1,
                PACKINGTYPE = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (short)OrderParameter.ProductionOrderPackingType).VALUE),
                PACKINGSTATUS = 0
            };

            // This runs only once currOrderfiche has been assigned above.
            detailForm_CreateFicheNo();
            // A null ISSOURCEDEFAULT counts as false. If the role has no default source branch,
            // BRANCH stays unset.
            var roleReport = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (roleReport != null)
            {
                currOrderfiche.BRANCH = roleReport.BRANCH;
            }

            // This uses the same rule as the branch lookup: with no default source warehouse,
            // SOURCEINDEX stays unset.
            var roleWhouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (roleWhouse != null)
            {
                currOrderfiche.SOURCEINDEX = roleWhouse.WHOUSE;
            }

            currOrderfiche.AUTOTRANSFER = isAutoTransferEnabled();
            currOrderfiche.ORDERCONTROL = false;            

            // Both branches store the result of isEan1Enabled in EAN1.
            if (isEan1Enabled()) currOrderfiche.EAN1 = true;
            else currOrderfiche.EAN1 = false;
          
            // This only registers the fiche with dbcontext; nothing here saves it.
            dbcontext.ORDERFICHE.Add(currOrderfiche);
        }
    }

}
