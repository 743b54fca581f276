/*
 * Loads the single label-parameters row through one Entity Framework context, shows it in a modal
 * form and writes the form's edits back. Show wires the form's events before getData fills the
 * form. The form's Save event runs save, and its ClosedView event disposes the context. Buying and
 * sales item types are kept as comma-separated strings: getData parses them into lists for the
 * form, and the prepare methods rebuild them from the form's selections. The context and
 * currParams are shared across these steps, so the entity loaded in getData is the same tracked
 * object that save updates.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using Galdatix.Dralebex.Backoffice.Properties;
using System;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Label parameters yonetimi icin gerekli olan kodlarin bulundugu class.
    /// </summary>
    public class LabelParametersManager
    {
        /// <summary>
        /// Created in the constructor and disposed in formClosed, so its lifetime spans one opening
        /// of the form.
        /// </summary>
        private EntityModelContainer dbcontext;
        private LabelParametersForm labelParametersForm;
        /// <summary>
        /// Tracked by dbcontext, so values assigned to it in save are written by SaveChanges
        /// without any further Add or Attach.
        /// </summary>
        private LABEL_PARAMETERS currParams;

        /// <summary>
        /// LabelParametersManager class'inin yapicisi.
        /// </summary>
        public LabelParametersManager()
        {
            dbcontext = new EntityModelContainer();
        }

        /// <summary>
        /// Label parameters formu show modal ile acan metoddur.
        /// </summary>
        public void Show()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            using (labelParametersForm = ApplicationForm.CreateModalForm<LabelParametersForm>())
            {
                // Subscribing comes first so that Save and close events raised during the modal
                // ShowDialog call reach this manager.
                subscribeEvents();
                getData();
                labelParametersForm.ShowDialog();
            }
        }

        /// <summary>
        /// Labels paramters forma ait eventlere subscribe olmayi saglayan metoddur.
        /// </summary>
        private void subscribeEvents()
        {
            labelParametersForm.ClosedView += formClosed;
            labelParametersForm.Save += save;
        }

        /// <summary>
        /// Form kapatildiginda kullanilan metoddur.
        /// </summary>
        private void formClosed()
        {
            if (dbcontext != null)
                dbcontext.Dispose();
        }

        /// <summary>
        /// Label parameters formuna gerekli datalarin gonderilmesini saglayan metoddur.
        /// </summary>
        private void getData()
        {
            // Only the first row is used. If the table is empty, a new row with LOGICALREF 1 is
            // added to the context, and it is inserted on the first successful SaveChanges.
            currParams = dbcontext.LABEL_PARAMETERS.FirstOrDefault();
            if (currParams == null)
            {
                currParams = new LABEL_PARAMETERS { LOGICALREF = 1 };
                dbcontext.LABEL_PARAMETERS.Add(currParams);
            }
            // Item types are inner-joined to their definitions in the default thread culture's
            // language, so a type with no definition in that language is not offered.
            labelParametersForm.ItemTypeDataSource = (from it in dbcontext.ITEM_TYPE
                                                      join itd in dbcontext.ITEM_TYPE_DEFINITION on it.LOGICALREF equals itd.ITEMTYPE
                                                      where itd.LANGUAGE == System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name
                                                      select new ITEM_TYPE_VIEW
                                                      {
                                                          ITEMTYPE = it.LOGICALREF,
                                                          SHORTNAME = it.SHORTNAME,
                                                          DEFINITION = itd.DEFINITION
                                                      }).ToList();
            var selectedBuyingItems = new List<int>();
            var selectedSalesItems = new List<int>();
            if (currParams.BUYINGITEMS != null)
            {
                // Empty or blank entries are skipped, and int.Parse accepts surrounding spaces.
                // For example, "3, 7,,12" yields [3, 7, 12].
                foreach (string currItem in currParams.BUYINGITEMS.Split(','))
                {
                    if (!string.IsNullOrEmpty(currItem.Trim()))
                        selectedBuyingItems.Add(int.Parse(currItem));
                }
            }
            if (currParams.SALESITEMS != null)
            {
                foreach (string currItem in currParams.SALESITEMS.Split(','))
                {
                    if (!string.IsNullOrEmpty(currItem.Trim()))
                        selectedSalesItems.Add(int.Parse(currItem));
                }
            }
            labelParametersForm.DataSource = currParams;
            labelParametersForm.SelectedBuyingItems = selectedBuyingItems;
            labelParametersForm.SelectedSalesItems = selectedSalesItems;
            // One list serves as the column source for both the buying filter and the sales
            // filter.
            var itemColumnsViews = (from i in dbcontext.ITEM_COLUMN
                                    join id in dbcontext.ITEM_COLUMN_DISPLAYNAME on i.COLUMNNAME equals id.COLUMNNAME
                                    where id.LANGUAGE == System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name
                                    select new ITEM_COLUMN_VIEW
                                    {
                                        COLUMNNAME = i.COLUMNNAME,
                                        DISPLAYNAME = id.DISPLAYNAME,
                                        DATATYPE = i.DATATYPE
                                    }).ToList();
            labelParametersForm.BuyingFilterDataSource = itemColumnsViews;
            labelParametersForm.SalesFilterDataSource = itemColumnsViews;
            labelParametersForm.BuyingFilterString = currParams.BUYINGFILTER;
            labelParametersForm.SalesFilterString = currParams.SALESFILTER;
        }

        /// <summary>
        /// Label parameters formunda guncellenen datalarin database e gonderilmesini saglayan metoddur.
        /// </summary>
        private void save()
        {
            // Both lists must be non-empty. Otherwise an error is shown, nothing is changed and
            // the form stays open.
            if (!labelParametersForm.SelectedBuyingItems.Any() || !labelParametersForm.SelectedSalesItems.Any())
            {
                ApplicationForm.ShowErrorMessage(MessageResources.at_least_one_buy_or_sale_tag_item_type_must_be_selected, TitleResources.error);
                return;
            }
            // Any exception from the prepare methods or SaveChanges shows a generic error and
            // leaves the form open. currParams keeps whatever values were already assigned.
            try
            {
                currParams.BUYINGFILTER = labelParametersForm.BuyingFilterString;
                currParams.SALESFILTER = labelParametersForm.SalesFilterString;
                prepareBuyingItems();
                prepareSalesItems();
                dbcontext.SaveChanges();
                // The form is closed only after a successful save, which raises ClosedView and
                // disposes the context.
                labelParametersForm.Close();
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
            }
        }

        /// <summary>
        /// Buying Items listesinde secili olan itemlerin item type degerlerini virgulle ayrilmis olarak kaydeden metoddur.
        /// </summary>
        private void prepareBuyingItems()
        {
            var itemTypes = labelParametersForm.ItemTypeDataSource;
            // Reset first so that the loop below rebuilds the string from the current selection
            // only.
            currParams.BUYINGITEMS = string.Empty;
            foreach (int currItem in labelParametersForm.SelectedBuyingItems)
            {
                // Each selected value is used as a position in ItemTypeDataSource, and that row's
                // ITEMTYPE is stored. For example, selections [0, 2] over rows with types 5, 8 and
                // 9 give "5,9".
                int itemType = itemTypes[currItem].ITEMTYPE;
                // A comma is prepended only once the string already holds a value, so there is no
                // leading comma.
                currParams.BUYINGITEMS += string.IsNullOrEmpty(currParams.BUYINGITEMS) ? itemType.ToString() : string.Format(",{0}", itemType);
            }
        }

        /// <summary>
        /// Sales Items listesinde secili olan itemlerin item type degerlerini virgulle ayrilmis olarak kaydeden metoddur.
        /// </summary>
        private void prepareSalesItems()
        {
            var itemTypes = labelParametersForm.ItemTypeDataSource;
            // Reset before rebuilding. As with buying items, each selected value is treated as an
            // index into ItemTypeDataSource.
            currParams.SALESITEMS = string.Empty;
            foreach (int currItem in labelParametersForm.SelectedSalesItems)
            {
                int itemType = itemTypes[currItem].ITEMTYPE;
                currParams.SALESITEMS += string.IsNullOrEmpty(currParams.SALESITEMS) ? itemType.ToString() : string.Format(",{0}", itemType);
            }
        }
    }
}
