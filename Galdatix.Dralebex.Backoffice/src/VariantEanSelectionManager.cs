/*
 * Runs a modal dialog in which the user picks a variant, unit, label design and barcode for one
 * item, or for the item of a production order, and turns that choice into label print records.
 * ShowDialog creates a new form, attaches its events, builds the shared printItem in getData and
 * loads the variants. Form events then flow through _search, variantChanged, getUnitData and
 * unitChanged, and each of these writes into the same printItem. Only one of currItem and
 * currProdord is non-null at a time, and that one chooses the queries in every branch. When the
 * result is OK, printItem is completed from the selection and returned LabelCount times.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Variant EAN Selection Manager
    /// </summary>
    public class VariantEanSelectionManager
    {
        /// <summary>
        /// Lable design datasource
        /// </summary>
        private readonly List<LABEL_DESIGN> LabelDesignDataSource;

        /// <summary>
        /// Entity container
        /// </summary>
        private readonly EntityModelContainer dbcontext;

        /// <summary>
        /// Unit list view
        /// </summary>
        private readonly List<LG_UNITS_ALL_VIEW> unitViewList;

        /// <summary>
        /// Print label info
        /// </summary>
        private PRINT_LABEL_INFO printItem;

        /// <summary>
        /// Label items view
        /// </summary>
        private LABEL_ITEMS_VIEW currItem;

        /// <summary>
        /// Label prodord view
        /// </summary>
        private LABEL_PRODORD_VIEW currProdord;

        /// <summary>
        /// Variant selection form
        /// </summary>
        private VariantEanSelectionForm variantSelectionForm;
     
        /// <summary>
        /// Variants loaded by getData for the current item or production order. search and
        /// searchProdord filter this list in memory without querying again, so getData must run
        /// before them.
        /// </summary>
        private List<LG_VARIANT_VIEW> variantViewList;
        /// <summary>
        /// Parameters passed to the constructor. When LISTLABELDESIGNSACCORDINGTOITEM is true,
        /// variantChanged narrows the design list to designs tied to the selected variant; a null
        /// value skips that narrowing.
        /// </summary>
        private LABEL_PARAMETERS currParameter;

        /// <summary>
        /// Set by getUnitData from the LABEL_PARAMETERS row whose LOGICALREF is 1. When true, the
        /// weight unit stored for the item's unit set is loaded into the form.
        /// </summary>
        private bool useWeightReader;
        /// <summary>
        /// Read by getUnitData from the same parameter row and only passed on to the form.
        /// </summary>
        private bool useWeightLabelFeature;

        WeightReader wr; //tarti ile ilgili

        /// <summary>
        /// Initializes a new instance of the VariantEanSelectionManager class
        /// </summary>
        /// <param name="pLabelDesign">Lable design datasource</param>
        /// <param name="pParameter">Parameter</param>
        public VariantEanSelectionManager(List<LABEL_DESIGN> pLabelDesign, LABEL_PARAMETERS pParameter)
        {
            // One context serves the manager's whole lifetime: every query and the SaveChanges in
            // acceptUnitWeight use it, and Dispose releases it.
            this.dbcontext = new EntityModelContainer();
            // Units are read once here. getUnitData filters this cached list by item, variant and
            // unit set, so unit rows changed after construction are not seen.
            this.unitViewList = this.dbcontext.LG_UNITS_ALL_VIEW(GlobalVariables.Lgsetref).ToList();
            this.LabelDesignDataSource = pLabelDesign;
            this.currParameter = pParameter;
        }

        /// <summary>
        /// Gets selected variant
        /// </summary>
        public LG_VARIANT_VIEW SelectedVariant
        {
            // Forwards to the form, which only ShowDialog creates, so this reads a null form
            // before the first ShowDialog call.
            get { return this.variantSelectionForm.SelectedVariant; }
        }

        /// <summary>
        /// Gets selected variant char list
        /// </summary>
        public List<LG_VARIANTCHAR_VIEW> SelectedVariantCharList
        {
            get { return this.variantSelectionForm.VariantCharListDatasource; }
        }

        /// <summary>
        /// Gets selected unit
        /// </summary>
        public LG_UNITS_ALL_VIEW SelectedUnit
        {
            get { return this.variantSelectionForm.SelectedUnit; }
        }

        /// <summary>
        /// Dispose managed resources
        /// </summary>
        public void Dispose()
        {
            // The form exists only after ShowDialog, so Dispose needs at least one dialog to have
            // been shown.
            this.dbcontext.Dispose();
            this.variantSelectionForm.Dispose();
        }

        /// <summary>
        /// Shows dialog
        /// </summary>
        /// <param name="itemref">Item reference</param>
        /// <param name="pCurrItem">Current item</param>
        /// <returns>List of print label</returns>
        public IList<PRINT_LABEL_INFO> ShowDialog(int? itemref, LABEL_ITEMS_VIEW pCurrItem)
        {
            // Clearing the production order puts the manager in item mode. _search, getData,
            // variantChanged and getUnitData test currItem first and then currProdord to pick
            // their queries.
            currProdord = null;

            List<PRINT_LABEL_INFO> retVal = new List<PRINT_LABEL_INFO>();

            this.currItem = pCurrItem;
        
            this.variantSelectionForm = new VariantEanSelectionForm();
            // Shown in the dialog's selection box; set before the events are attached.
            this.variantSelectionForm.Item = pCurrItem;

            // Item info is read by the itemref argument, not by pCurrItem.LOGICALREF. After OK,
            // ITEMREF, ITEMCODE and ITEMNAME are replaced from pCurrItem.
            var item = this.dbcontext.LG_ITEM_INFO(GlobalVariables.Lgsetref, itemref).FirstOrDefault();

            // Each call creates a new form, so the handlers are attached to that form alone.
            this.subscribeEvents();
            // getData creates a fresh printItem, so the field assignments below must come after
            // it.
            this.getData();
            this.search(string.Empty);

            this.printItem.PROCESSDATE = DateTime.Now;
            this.printItem.ITEMREF = item.LOGICALREF;
            this.printItem.ITEMCODE = item.ITEMCODE;
            this.printItem.ITEMNAME = item.ITEMNAME;
            this.printItem.USREF = item.USREF;
            this.printItem.SPECODE = item.SPECODE;
            this.printItem.SPECODE2 = item.SPECODE2;
            this.printItem.SPECODE3 = item.SPECODE3;
            this.printItem.SPECODE4 = item.SPECODE4;
            this.printItem.SPECODE5 = item.SPECODE5;
            this.printItem.PRODUCTIONDATE = null;
            // For example, a SHELFLIFE of 30 gives today plus 30 days. Zero or a negative value
            // leaves no expiration date.
            this.printItem.EXPIRATIONDATE = item.SHELFLIFE > 0 ? DateTime.Today.AddDays(item.SHELFLIFE) : (DateTime?)null;

            // accept sets DialogResult to OK only after validate passes. When the dialog closes
            // with any other result, the returned list is empty.
            if (this.variantSelectionForm.ShowDialog() == DialogResult.OK)
            {
                // The image row is looked up by the current item's LOGICALREF. If no row exists,
                // IMAGE1 and IMAGE2 keep the values already on printItem.
                var imageItem = this.dbcontext.LG_ITEMIMAGE_VIEW(GlobalVariables.Lgsetref, this.currItem.LOGICALREF).FirstOrDefault();

                if (imageItem != null)
                {
                    this.printItem.IMAGE1 = imageItem.IMAGE1;
                    this.printItem.IMAGE2 = imageItem.IMAGE2;
                }

                this.printItem.ITEMREF = this.currItem.LOGICALREF;
                this.printItem.VARIANTREF = this.SelectedVariant.LOGICALREF;
                this.printItem.USREF = this.SelectedVariant == null ? this.SelectedUnit.UNITSETREF : this.SelectedVariant.UNITSETREF;
                this.printItem.ITEMCODE = this.currItem.CODE;
                this.printItem.ITEMNAME = this.currItem.NAME;
                this.printItem.VARIANTCODE = this.SelectedVariant == null ? string.Empty : this.SelectedVariant.CODE;
                this.printItem.VARIANTNAME = this.SelectedVariant == null ? string.Empty : this.SelectedVariant.NAME;

                this.printItem.UNITCODE = this.SelectedUnit.CODE;

                // The property list is the form's characteristic list for the chosen variant.
                this.printItem.PROPERTYLIST = this.SelectedVariantCharList;

                // The same printItem instance is added LabelCount times. For example, a count of 3
                // gives three references to one object, so a change to one entry shows in all
                // three.
                for (int i = 0; i < this.variantSelectionForm.LabelCount; i++)
                {
                    retVal.Add(this.printItem);
                }
            }

            return retVal;
        }

        // Panelden ürün tüketme ekranına özel OVERLOAD metod.
        internal IList<PRINT_LABEL_INFO> ShowDialog(int? produceBranch, int? produceSourceindex, LABEL_PRODORD_VIEW currProdordItem)
        {
            // Clearing currItem puts the manager in production-order mode for every branch that
            // tests currItem first.
            currItem = null; 

            List<PRINT_LABEL_INFO> retVal = new List<PRINT_LABEL_INFO>();

            this.currProdord = currProdordItem;

            this.variantSelectionForm = new VariantEanSelectionForm();
            this.variantSelectionForm.ItemProdord = currProdordItem;

            // The item info comes from the order's ITEMREF, because this overload receives no item
            // view.
            var item = this.dbcontext.LG_ITEM_INFO(GlobalVariables.Lgsetref, currProdordItem.ITEMREF).FirstOrDefault();

            this.subscribeEvents();
            this.getData();
            // searchProdord filters by currProdord.ITEMREF, where search would filter by currItem.
            this.searchProdord(string.Empty);

            this.printItem.PROCESSDATE = DateTime.Now;
            this.printItem.ITEMREF = item.LOGICALREF;
            this.printItem.ITEMCODE = item.ITEMCODE;
            this.printItem.ITEMNAME = item.ITEMNAME;
            this.printItem.USREF = item.USREF;
            this.printItem.SPECODE = item.SPECODE;
            this.printItem.SPECODE2 = item.SPECODE2;
            this.printItem.SPECODE3 = item.SPECODE3;
            this.printItem.SPECODE4 = item.SPECODE4;
            this.printItem.SPECODE5 = item.SPECODE5;
            this.printItem.PRODUCTIONDATE = null;
            this.printItem.EXPIRATIONDATE = item.SHELFLIFE > 0 ? DateTime.Today.AddDays(item.SHELFLIFE) : (DateTime?)null;

            if (this.variantSelectionForm.ShowDialog() == DialogResult.OK)
            {

                // The image is looked up by the order's item reference.
                var imageItem = this.dbcontext.LG_ITEMIMAGE_VIEW(GlobalVariables.Lgsetref, this.currProdord.ITEMREF).FirstOrDefault();

                if (imageItem != null)
                {
                    this.printItem.IMAGE1 = imageItem.IMAGE1;
                    this.printItem.IMAGE2 = imageItem.IMAGE2;
                }

                this.printItem.ITEMREF = this.currProdord.ITEMREF;
                this.printItem.VARIANTREF = this.SelectedVariant.LOGICALREF;
                this.printItem.USREF = this.SelectedVariant == null ? this.SelectedUnit.UNITSETREF : this.SelectedVariant.UNITSETREF;
                this.printItem.ITEMCODE = this.currProdord.ITEMCODE;
                this.printItem.ITEMNAME = this.currProdord.ITEMNAME;
                this.printItem.VARIANTCODE = this.SelectedVariant == null ? string.Empty : this.SelectedVariant.CODE;
                this.printItem.VARIANTNAME = this.SelectedVariant == null ? string.Empty : this.SelectedVariant.NAME;

                this.printItem.UNITCODE = this.SelectedUnit.CODE;

                this.printItem.PROPERTYLIST = this.SelectedVariantCharList;

                // Only this overload links the label to the production order and its fiche.
                this.printItem.PPRODORDREF = currProdordItem.PPRODORDREF;
                this.printItem.PPRODORDFICHEREF = currProdordItem.PPRODORDFICHEREF;

                // As in the item overload, the list repeats one shared printItem LabelCount times.
                for (int i = 0; i < this.variantSelectionForm.LabelCount; i++)
                {
                    retVal.Add(this.printItem);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Subscribes events
        /// </summary>
        private void subscribeEvents()
        {
            // Search and ItemChanged both pass text to _search, which picks the filter for the
            // current mode.
            this.variantSelectionForm.Accept += new Action(this.accept);
            this.variantSelectionForm.Search += new Action<string>(this._search);
            this.variantSelectionForm.ItemChanged += new Action<string>(this._search);
            this.variantSelectionForm.VariantChanged += new Action(this.variantChanged);
            this.variantSelectionForm.UnitChanged += new Action(this.unitChanged);
            this.variantSelectionForm.AcceptUnitWeight += new Action(this.acceptUnitWeight);
        }

        /// <summary>
        /// Accept unit weight
        /// </summary>
        private void acceptUnitWeight()
        {
            int? unitWeightReference = this.variantSelectionForm.UnitWeightReference;

            // With no unit chosen, the user is warned and nothing is saved.
            if (unitWeightReference == null)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.weight_unit_must_be_selected);
                return;
            }

            // One WEIGHT_UNIT row per unit set stores the unit line to weigh. ShowDialog set
            // printItem.USREF to the item's unit set before the dialog could raise this event, so
            // this is the same row that getUnitData reads by the item's USREF.
            var weightUnit = this.dbcontext.WEIGHT_UNIT.Where(p => p.UNITSETREF == this.printItem.USREF).FirstOrDefault();

            if (weightUnit == null)
            {
                // A missing row is created. An existing one is updated in place, so a unit set
                // never gets a second row from here.
                weightUnit = new WEIGHT_UNIT() { UNITSETREF = this.printItem.USREF };
                this.dbcontext.WEIGHT_UNIT.Add(weightUnit);
            }

            weightUnit.UNITLINEREF = unitWeightReference.Value;

            // Saved at once, whatever result the dialog later closes with.
            this.dbcontext.SaveChanges();
            // Writes the saved value back so the form shows what was stored.
            this.variantSelectionForm.UnitWeightReference = weightUnit.UNITLINEREF;
        }

        /// <summary>
        /// Gets varian list data
        /// </summary>
        private void getData()
        {
            // The full design list is restored. variantChanged may narrow it again later.
            this.variantSelectionForm.LabelDesignDataSource = this.LabelDesignDataSource;

            // The design reference is the ISDEFAULT design if one exists, else the first design.
            // The list must hold at least one entry, because First throws on an empty sequence.
            this.printItem = new PRINT_LABEL_INFO()
            {
                AREA = 0,
                HEIGHT = 0,
                LENGTH = 0,
                WIDTH = 0,
                WEIGHT = 0,
                VOLUME = 0,
                LABELDESIGNREF = this.variantSelectionForm.LabelDesignDataSource.FirstOrDefault(p => p.ISDEFAULT) == null ? this.variantSelectionForm.LabelDesignDataSource.First().LOGICALREF : this.variantSelectionForm.LabelDesignDataSource.First(p => p.ISDEFAULT).LOGICALREF
            
            };

            this.variantSelectionForm.LabelCount = 1;
            // The form is bound to this printItem, and later handlers write into it.
            this.variantSelectionForm.Datasource = this.printItem;

            if (this.currItem != null)
            {
                // The filter is passed as condition text. For example, LOGICALREF 42 gives
                // "VRT.ITEMREF = 42".
                this.variantViewList = this.dbcontext.LG_EAN_VARIANT_VIEW(
                    GlobalVariables.Lgsetref, string.Format("VRT.ITEMREF = {0}", this.currItem.LOGICALREF)).ToList();

                this.search(string.Empty);
            }
            else if (this.currProdord != null)
            {
                // Production-order variants are read by order and item reference, with an empty
                // extra filter.
                this.variantViewList = this.dbcontext.LG_EAN_PRODORD_VARIANT_VIEW(
                    GlobalVariables.Lgsetref, this.currProdord.PRODORDREF, this.currProdord.ITEMREF, string.Empty).ToList();

                this.searchProdord(string.Empty);
            }
        }

        /// <summary>
        /// Searchs data by value
        /// </summary>
        /// <param name="pValue">Value</param>
        private void _search(string pValue)
        {
            // currItem is tested first. The ShowDialog overloads null the other field, so at most
            // one branch applies.
            if (this.currItem != null)
            {
                this.search(pValue);
            }
            else if (this.currProdord != null)
            {
                this.searchProdord(pValue);
            }
        }

        /// <summary>
        /// Searchs data by value
        /// </summary>
        /// <param name="pValue">Value</param>
        private void search(string pValue)
        {
            // Filters the cached list in memory. AsQueryable over a List still runs LINQ to
            // Objects, not a database query.
            var query = this.variantViewList.Where(p => p.ITEMREF == this.currItem.LOGICALREF).AsQueryable();

            // Splitting on single spaces turns "RED XL" into two tokens. Each token adds its own
            // Where, so a variant must have a characteristic whose code or name starts with each
            // token, and the match is case-sensitive. Empty input yields one empty token, which
            // StartsWith always matches, so only variants with at least one characteristic remain.
            string[] values = pValue.Split(' ');
            foreach (var value in values)
            {
                query = query.Where(p => p.VARIANTCHAR_VIEW.Exists(v => v.VALUECODE.StartsWith(value) || v.VALUENAME.StartsWith(value)));
            }

            var listAllVariant = query.ToList();
            this.variantSelectionForm.VariantListDatasource = listAllVariant;
 
            // Once the list is replaced, variantChanged brings barcodes, units and designs in line
            // with whatever the form now has selected, before the form shows the variant info.
            this.variantChanged();
            this.variantSelectionForm.SetSelectedVariantInfo();
        }

        /// <summary>
        /// Prodord a ait varyant değerini getirir
        /// </summary>
        /// <param name="pValue">Value</param>
        private void searchProdord(string pValue)
        {
            // Same filter as search, but scoped by the production order's item reference.
            var query = this.variantViewList.Where(p => p.ITEMREF == this.currProdord.ITEMREF).AsQueryable();

            string[] values = pValue.Split(' ');
            foreach (var value in values)
            {
                query = query.Where(p => p.VARIANTCHAR_VIEW.Exists(v => v.VALUECODE.StartsWith(value) || v.VALUENAME.StartsWith(value)));
            }

            var listAllVariant = query.ToList();
            this.variantSelectionForm.VariantListDatasource = listAllVariant;

            this.variantChanged();
            this.variantSelectionForm.SetSelectedVariantInfo();
        }

        /// <summary>
        /// Changes variant
        /// </summary>
        private void variantChanged()
        {
            // With no variant selected, the dependent lists are cleared, and unitChanged resets
            // the print measures.
            if (this.variantSelectionForm.SelectedVariant == null)
            {
                this.variantSelectionForm.BarcodeDataSource = null;
                this.variantSelectionForm.UnitListDatasource = null;

                this.unitChanged();

                return;
            }

            if (this.currParameter != null && this.currParameter.LISTLABELDESIGNSACCORDINGTOITEM == true)
            {
                // Starts from the full design list each time, so narrowing for one variant never
                // carries over to the next.
                var labelDesigns = this.LabelDesignDataSource.ToList();

                // Keeps only designs that have a LABEL_DESIGN_ITEM row for this item and variant.
                labelDesigns = labelDesigns.Where(ld => ld.LABEL_DESIGN_ITEM.Any(u => u.ITEMREF == this.variantSelectionForm.SelectedVariant.ITEMREF && u.VARIANTREF == this.variantSelectionForm.SelectedVariant.LOGICALREF)).ToList();

                if (labelDesigns.Any())
                {
                    this.variantSelectionForm.LabelDesignDataSource = labelDesigns;
                    // Among the narrowed designs, the ISDEFAULT one is chosen, else the first.
                    this.printItem.LABELDESIGNREF = this.variantSelectionForm.LabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT) == null ? this.variantSelectionForm.LabelDesignDataSource.First().LOGICALREF : this.variantSelectionForm.LabelDesignDataSource.First(ld => ld.ISDEFAULT).LOGICALREF;
                }
                else
                {
                    // With no matching design, the variant selection is cleared, so validate will
                    // reject accept until another variant is chosen.
                    ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_print_the_ean_label_a_suitable_design_must_first_be_created);

                    this.variantSelectionForm.SelectedVariant = null;
                    this.variantSelectionForm.BarcodeDataSource = null;
                    this.variantSelectionForm.UnitListDatasource = null;
                    this.variantSelectionForm.LabelDesignDataSource = null;

                    // The unit is now null and the design list is null, so unitChanged zeroes the
                    // measures and leaves LABELDESIGNREF as it was.
                    this.unitChanged();
                    return;
                }
            }

            // Units are loaded before barcodes, and getUnitData also refreshes the weight and
            // bridge settings on the form.
            this.getUnitData(this.variantSelectionForm.SelectedVariant.ITEMREF, this.variantSelectionForm.SelectedVariant.LOGICALREF, this.variantSelectionForm.SelectedVariant.UNITSETREF);

            List<PRINT_LABEL_INFO> barcodes = new List<PRINT_LABEL_INFO>();

            if (this.currItem != null)
            {
                // Barcodes are read for the item and the selected variant; the last argument is
                // passed as 0.
                barcodes = this.dbcontext.EAN_LABEL_INFO(Common.GlobalVariables.Lgsetref, this.currItem.LOGICALREF, this.variantSelectionForm.SelectedVariant.LOGICALREF, 0).ToList();
            }
            else if (this.currProdord != null)
            {
                barcodes = this.dbcontext.EAN_LABEL_INFO(Common.GlobalVariables.Lgsetref, this.currProdord.ITEMREF, this.variantSelectionForm.SelectedVariant.LOGICALREF, 0).ToList();
            }

            this.variantSelectionForm.BarcodeDataSource = barcodes;

            // Only a single barcode is preselected. With several, the user chooses one; with none,
            // BARCODE stays as it was, and validate rejects an empty value.
            if (barcodes.Any() && barcodes.Count == 1)
            {
                this.variantSelectionForm.Datasource.BARCODE = barcodes.FirstOrDefault().BARCODE;
            }
        }

        /// <summary>
        /// Gets unit data
        /// </summary>
        /// <param name="pItemref">Item reference</param>
        /// <param name="pVariantref">Variant reference</param>
        /// <param name="pUnitsetref">Unit set reference</param>
        private void getUnitData(int pItemref, int pVariantref, int pUnitsetref)
        {
            // Keeps the earlier unit across variant changes. For example, if UOMREF is 7 and the
            // new list contains unit 7, it stays; otherwise the main unit is selected.
            int uomref = this.printItem.UOMREF;

            // Sorting MAINUNIT in descending order puts the main unit (value 1) ahead of the
            // others.
            this.variantSelectionForm.UnitListDatasource = this.unitViewList.Where(p => p.ITEMREF == pItemref && p.VARIANTREF == pVariantref && p.UNITSETREF == pUnitsetref)
                .OrderByDescending(p => p.MAINUNIT).ToList();

            if (this.variantSelectionForm.UnitListDatasource.Any(p => p.LOGICALREF == uomref))
            {
                this.printItem.UOMREF = uomref;
            }
            else
            {
                var mainUnit = this.variantSelectionForm.UnitListDatasource.FirstOrDefault(p => p.MAINUNIT == 1);
                if (mainUnit != null)
                {
                    this.variantSelectionForm.SelectedUnit = mainUnit;
                }
            }

            // Copies whichever unit the form now has selected into printItem.
            this.unitChanged();

            // Stays an empty instance when neither mode is set.
            LG_ITEM_INFO itemView = new LG_ITEM_INFO();
            if (currItem != null)
            {
                itemView = this.dbcontext.LG_ITEM_INFO(Common.GlobalVariables.Lgsetref, currItem.LOGICALREF).FirstOrDefault();
            }
            else if (currProdord != null)
            {
                itemView = this.dbcontext.LG_ITEM_INFO(Common.GlobalVariables.Lgsetref, currProdord.ITEMREF).FirstOrDefault();
            }

            // The LABEL_PARAMETERS row with LOGICALREF 1 holds the label-wide flags. A missing row
            // or a null flag reads as false.
            var labelParameter = this.dbcontext.LABEL_PARAMETERS.Where(p => p.LOGICALREF == 1).FirstOrDefault();
            useWeightReader = labelParameter != null ? labelParameter.USEWEIGHTREADER.GetValueOrDefault() : false;
            var labelParameter2 = this.dbcontext.LABEL_PARAMETERS.Where(p => p.LOGICALREF == 1).FirstOrDefault();
            useWeightLabelFeature = labelParameter2 != null ? labelParameter2.USEWEIGHTREADERLABELFEATURE.GetValueOrDefault() : false; //Tartı Konektörü ile etiket basılabilsinmi?

            this.variantSelectionForm.UseWeightReader = useWeightReader;
            this.variantSelectionForm.UseWeightReaderLabelFeature = useWeightLabelFeature;

            LABEL_PARAMETERS useMultiUnitParameter = null;
            // UseMultiUnit is only assigned when the row exists. Otherwise the form keeps its
            // previous value.
            useMultiUnitParameter = dbcontext.LABEL_PARAMETERS.Where(p => p.LOGICALREF == 1).FirstOrDefault();
            if (useMultiUnitParameter != null)
            {
                this.variantSelectionForm.UseMultiUnit = useMultiUnitParameter.USEMULTIUNIT.GetValueOrDefault();
            }

            if (this.useWeightReader)//Tartı kullanılsın mı?
            {
                // Hangi birimin tartılacağı bilgisi
                var weightUnit = dbcontext.WEIGHT_UNIT.FirstOrDefault(p => p.UNITSETREF == itemView.USREF);
                // Null when the item's unit set has no WEIGHT_UNIT row.
                this.variantSelectionForm.UnitWeightReference = weightUnit?.UNITLINEREF;
            }

            // The current user's own bridge setting wins. Otherwise the shared row with a null
            // user is used, and the value may still be null.
            WEIGHT_BRIDGE_SETTING weightBridgeSetting = dbcontext.WEIGHT_BRIDGE_SETTING.FirstOrDefault(p => p.USERLOGICALREF == Common.GlobalVariables.Userref);
            if (weightBridgeSetting == null)
            {
                weightBridgeSetting = dbcontext.WEIGHT_BRIDGE_SETTING.FirstOrDefault(p => p.USERLOGICALREF == null);
            }

            this.variantSelectionForm.WeightBridgeSettingDataSource = weightBridgeSetting;
        }

        /// <summary>
        /// Changes unit
        /// </summary>
        private void unitChanged()
        {
            // With no unit, neutral values apply: conversion factors of 1 leave amounts unchanged,
            // and every dimension is 0.
            if (this.variantSelectionForm.SelectedUnit == null)
            {
                this.printItem.UOMREF = 0;
                this.printItem.CONVFACT1 = 1;
                this.printItem.CONVFACT2 = 1;
                this.printItem.WIDTH = 0;
                this.printItem.HEIGHT = 0;
                this.printItem.LENGTH = 0;
                this.printItem.AREA = 0;
                this.printItem.VOLUME = 0;
                this.printItem.WEIGHT = 0;
                // variantChanged can set the design list to null, and this guard skips the design
                // reset in that case.
                if (this.variantSelectionForm.LabelDesignDataSource != null)
                {
                    this.printItem.LABELDESIGNREF = this.variantSelectionForm.LabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT) == null ? this.variantSelectionForm.LabelDesignDataSource.First().LOGICALREF : this.variantSelectionForm.LabelDesignDataSource.First(ld => ld.ISDEFAULT).LOGICALREF;
                }

                return;
            }

            // Copies the unit's reference, conversion factors and dimensions so the label prints
            // the chosen unit's measures.
            this.printItem.UOMREF = this.variantSelectionForm.SelectedUnit.LOGICALREF;
            this.printItem.CONVFACT1 = this.variantSelectionForm.SelectedUnit.CONVFACT1;
            this.printItem.CONVFACT2 = this.variantSelectionForm.SelectedUnit.CONVFACT2;
            this.printItem.WIDTH = this.variantSelectionForm.SelectedUnit.WIDTH;
            this.printItem.HEIGHT = this.variantSelectionForm.SelectedUnit.HEIGHT;
            this.printItem.LENGTH = this.variantSelectionForm.SelectedUnit.LENGTH;
            this.printItem.AREA = this.variantSelectionForm.SelectedUnit.AREA;
            this.printItem.VOLUME = this.variantSelectionForm.SelectedUnit.VOLUME;
            this.printItem.WEIGHT = this.variantSelectionForm.SelectedUnit.WEIGHT;
            // Every unit change resets the design reference to the list's ISDEFAULT design, or the
            // first one. This line assumes the list is not null.
            this.printItem.LABELDESIGNREF = this.variantSelectionForm.LabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT) == null ? this.variantSelectionForm.LabelDesignDataSource.First().LOGICALREF : this.variantSelectionForm.LabelDesignDataSource.First(ld => ld.ISDEFAULT).LOGICALREF;
            // Rebinds printItem so the form shows the updated values.
            this.variantSelectionForm.Datasource = printItem;

            this.variantSelectionForm.Validate();
        }

        /// <summary>
        /// Accept
        /// </summary>
        private void accept()
        {
            // When validation fails, validate has already shown the messages, and the dialog stays
            // open.
            if (!this.validate())
            {
                return;
            }    
            
            // Setting DialogResult on a modal form closes it, so ShowDialog returns OK to the
            // caller.
            this.variantSelectionForm.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Validates
        /// </summary>
        /// <returns>True if valid</returns>
        private bool validate()
        {
            // Every failing check is gathered first, and all messages appear together in one box.
            StringBuilder sb = new StringBuilder();

            if (this.SelectedVariant == null)
            {
                sb.AppendLine(MessageResources.the_variant_must_be_selected);
            }

            if (this.variantSelectionForm.SelectedUnit == null)
            {
                sb.AppendLine(MessageResources.the_unit_must_be_selected);
            }

            // The amount must be positive; zero and negative values are rejected.
            if (this.printItem.AMOUNT <= 0)
            {
                sb.AppendLine(MessageResources.the_amount_must_be_entered);
            }

            if (this.variantSelectionForm.LabelCount <= 0)
            {
                sb.AppendLine(MessageResources.the_number_of_labels_must_be_entered);
            }

            // The barcode comes from the single-barcode preselect in variantChanged or from the
            // user's choice.
            if (string.IsNullOrEmpty(this.printItem.BARCODE))
            {
                sb.AppendLine(MessageResources.the_barcode_must_be_selected);
            }

            if (sb.Length > 0)
            {
                XtraMessageBox.Show(sb.ToString(), TitleResources.print_label);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies the same test as the design filter in variantChanged. It needs a non-null
        /// selected variant.
        /// </summary>
        private bool isDesignForSelectedVariant(LABEL_DESIGN ld)
        {
            return ld.LABEL_DESIGN_ITEM.Any(u => u.ITEMREF == this.variantSelectionForm.SelectedVariant.ITEMREF && u.VARIANTREF == this.variantSelectionForm.SelectedVariant.LOGICALREF);
        }
    }
}
