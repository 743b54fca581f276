/*
 * Lets a user set up and print EAN labels for one item. ShowDialog loads the item's label info
 * rows through a stored query. It then opens a modal dialog seeded with the first row, the label
 * designs, the unit list, label parameter flags and a weight bridge setting, and on OK returns the
 * chosen row repeated for the label count. While the dialog is open it raises Accept, Cancel,
 * BarcodeChanged and AcceptUnitWeight, which are handled here. Those handlers work on the shared
 * dialogForm field and labelInfos array, so they only make sense during a ShowDialog call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Backoffice.Properties;
using DevExpress.XtraSplashScreen;

namespace Galdatix.Dralebex.Backoffice
{
    public class EanLabelPrintDialogManager
    {
        /// <summary>
        /// One context serves every query in ShowDialog and the save in acceptUnitWeight.
        /// </summary>
        readonly EntityModelContainer dbcontext;
        readonly int itemref;
	    readonly List<LABEL_DESIGN> labelDesignList;
        /// <summary>
        /// Set inside ShowDialog; every event handler dereferences it.
        /// </summary>
        EanLabelPrintDialog dialogForm;
        /// <summary>
        /// The first row seeds the dialog and supplies USREF; barcodeChanged chooses among all
        /// rows.
        /// </summary>
        PRINT_LABEL_INFO[] labelInfos;
        bool eanProducedReader = false;
        bool useWeightReader = false;
        bool useWeightLabelFeature =false;
        WeightReader wr;
        /// <summary>
        /// Null when the first constructor is used. When set, its production order refs are stamped
        /// onto the selected row and produced-reader mode is turned off.
        /// </summary>
        LABEL_PRODORD_VIEW currProdordItem;


        /// <summary>
        /// Zero or negative item refs throw ArgumentOutOfRangeException. This overload leaves
        /// currProdordItem null.
        /// </summary>
        public EanLabelPrintDialogManager(int itemref, List<LABEL_DESIGN> pLabelDesignList)
        {
            if (itemref <= 0) throw new System.ArgumentOutOfRangeException();
	        
            this.itemref = itemref;
            dbcontext = new EntityModelContainer();
            
            this.labelDesignList= pLabelDesignList;
        }
        
        public EanLabelPrintDialogManager(int itemref, LABEL_PRODORD_VIEW pPrododrView, List<LABEL_DESIGN> pLabelDesignList)
        {
            if (itemref <= 0) throw new System.ArgumentOutOfRangeException();
	        
            this.itemref = itemref;
            dbcontext = new EntityModelContainer();
            this.currProdordItem = pPrododrView;
            
            this.labelDesignList= pLabelDesignList;
        }


        /// <summary>
        /// Returns an empty list when the item has no label info rows or the dialog is not
        /// confirmed. On OK the list holds the same DataSource instance LabelCount times, so a
        /// LabelCount of 3 gives three references to one object.
        /// </summary>
        public IList<PRINT_LABEL_INFO> ShowDialog()
        {
            List<PRINT_LABEL_INFO> infos = new List<PRINT_LABEL_INFO>();
            // Materialised once so First() and the barcode list reuse the same rows without
            // querying again.
            labelInfos = dbcontext.EAN_LABEL_INFO(GlobalVariables.Lgsetref, itemref, 0, 0).ToArray();
            if (labelInfos.Any())
            {
                // Assigned to both the local and the field so the event handlers can reach the
                // form; the form is disposed when the using block ends.
                using (var dialogForm = this.dialogForm =  ApplicationForm.CreateModalForm<EanLabelPrintDialog>())
                {
                    var param1 = dbcontext.LABEL_PARAMETERS.FirstOrDefault(p=>p.LOGICALREF ==1);
                    // Produced-reader mode needs parameter row 1 to exist, its flag to be true and
                    // no production order to be attached; a null flag counts as false.
                    this.eanProducedReader = param1 != null && currProdordItem == null  ?param1.EANLABELPRODUCED??false:false;
                    var USREF=labelInfos.First().USREF;

                    var param2 = dbcontext.LABEL_PARAMETERS.FirstOrDefault(p=>p.LOGICALREF ==1);
                    this.useWeightReader =  param2 != null? param2.USEWEIGHTREADER??false:false;
                    
                    var param3 = dbcontext.LABEL_PARAMETERS.FirstOrDefault(p=>p.LOGICALREF ==1);
                    this.useWeightLabelFeature =  param3 != null? param3.USEWEIGHTREADERLABELFEATURE??false:false;
                    
                    dialogForm.DataSource = labelInfos.First();
                    dialogForm.Accept += accept;
                    dialogForm.Cancel += cancel;
                    dialogForm.BarcodeChanged += barcodeChanged;
                    dialogForm.AcceptUnitWeight += acceptUnitWeight;
                    
                    dialogForm.DataSource = labelInfos.First();
                    // Production order refs overwrite those of the first row.
                    if (currProdordItem != null)
                    {
                        dialogForm.DataSource.PPRODORDREF = currProdordItem.PPRODORDREF;
                        dialogForm.DataSource.PPRODORDFICHEREF = currProdordItem.PPRODORDFICHEREF;
                    }
                    dialogForm.BarcodeListDataSource = labelInfos;
                    dialogForm.LabelDesignDataSource = labelDesignList;
                    dialogForm.EanProducedReader = eanProducedReader;
                    dialogForm.UseWeightReader = useWeightReader;
                    dialogForm.UseWeightReaderLabelFeature = useWeightLabelFeature;

                    var defaultDesign = dialogForm.LabelDesignDataSource.FirstOrDefault(p => p.ISDEFAULT == true);
                    // Uses the design flagged ISDEFAULT, otherwise the first design; an empty
                    // design list makes First throw.
                    dialogForm.DataSource.LABELDESIGNREF = (defaultDesign ?? dialogForm.LabelDesignDataSource.First()).LOGICALREF;
                    dialogForm.UnitListDatasource =  dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref ,itemref ,0, USREF).OrderBy(p => p.LINENR).ToList();
                    
                    // Preselects the weight unit stored for this unit set, or null when none is
                    // stored.
                    if (useWeightReader) dialogForm.UnitWeightReference = dbcontext.WEIGHT_UNIT.FirstOrDefault(p => p.UNITSETREF == USREF)?.UNITLINEREF ;
                    var weightSettings = dbcontext.WEIGHT_BRIDGE_SETTING.FirstOrDefault(p => p.USERLOGICALREF == GlobalVariables.Userref);
                    // Falls back to the setting row with no user, which is shared by all users.
                    if (weightSettings == null) weightSettings= dbcontext.WEIGHT_BRIDGE_SETTING.FirstOrDefault(p=>p.USERLOGICALREF==null);
                    dialogForm.WeightBridgeSettingDataSource = weightSettings;
                    if (dialogForm.ShowDialog()==System.Windows.Forms.DialogResult.OK)
                    {
                        var imageInfo =dbcontext.LG_ITEMIMAGE_VIEW(GlobalVariables.Lgsetref , itemref).FirstOrDefault();
                        
                        if (imageInfo != null)
                        {
                            dialogForm.DataSource.IMAGE1 = imageInfo.IMAGE1;
                            dialogForm.DataSource.IMAGE2 = imageInfo.IMAGE2;
                        }
                        // A null produced-reader flag on the dialog is stored as false.
                        dialogForm.DataSource.PRODUCE = dialogForm.EanProducedReader??false;
                        
                        for (int i = 0; i < dialogForm.LabelCount; i++)
                        {
                            infos.Add(dialogForm.DataSource);
                        }
                            
                    }
                }
            }
            return infos;
        }

        void cancel()
        {
            dialogForm.DialogResult = DialogResult.Cancel;
        }
        void accept()
        {
            // Returning without setting DialogResult keeps the modal dialog open so the user can
            // correct the value.
            if (dialogForm.LabelCount <= 0)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_number_of_labels_to_be_printed_must_be_greater_than_zero, TitleResources.ean_label);
                return;
            }

            if (dialogForm.EanProducedReader == true)
            {
                // The amount check applies only in produced-reader mode.
                if (dialogForm.LabelAmoount <= 0)
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.the_amount_to_be_displayed_on_the_label_must_be_greater_than_zero, TitleResources.ean_label);
                    return;
                }
                    
                dialogForm.DialogResult = DialogResult.OK;
            }
            dialogForm.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Swaps DataSource for the row with the chosen barcode while keeping the design and amount
        /// the user had already set. Single throws if no row or more than one row has that barcode.
        /// </summary>
        void barcodeChanged(string pBarcode)
        {
            var labelDesignRef= dialogForm.DataSource.LABELDESIGNREF;
            var labelAmount = dialogForm.DataSource.AMOUNT;
            dialogForm.DataSource = dialogForm.BarcodeListDataSource.Single(p=>p.BARCODE==pBarcode);
            dialogForm.LabelDesignRef = labelDesignRef;
            dialogForm.DataSource.AMOUNT = labelAmount;
            if (currProdordItem != null)
            {
                dialogForm.DataSource.PPRODORDREF = currProdordItem.PPRODORDREF;
                dialogForm.DataSource.PPRODORDFICHEREF = currProdordItem.PPRODORDFICHEREF;
            }
        }

        /// <summary>
        /// Stores the chosen weight unit line for the item's unit set. It updates the existing row
        /// or adds one keyed by UNITSETREF, and saves at once, whether or not the dialog is later
        /// accepted.
        /// </summary>
        void acceptUnitWeight()
        {
            var unitLineref = dialogForm.UnitWeightReference;
            if (!unitLineref.HasValue)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.weight_unit_must_be_selected);
                return;
            }
            var USREF=labelInfos.First().USREF;
            var unit =dbcontext.WEIGHT_UNIT.FirstOrDefault(p=> p.UNITSETREF == USREF);
            if (unit ==null)
            {
                unit = new WEIGHT_UNIT() { UNITSETREF = USREF };
                dbcontext.WEIGHT_UNIT.Add(unit);
            }
            unit.UNITLINEREF = unitLineref.Value;
            dbcontext.SaveChanges();
            // Writes the saved value back so the dialog shows what was persisted.
            dialogForm.UnitWeightReference = unit.UNITLINEREF;
        }
    }

}
