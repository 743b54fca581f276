using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;

namespace Galdatix.Dralebex.Backoffice
{
    public class LocationDefinitionDetailManager : DefinitionDetailManager<LocationDefinitionDetailForm, LOCATION_CARD>
    {
        /// <summary>
        /// The _location feed list
        /// </summary>
        private IList<PRO_LOCATION_FEED_VIEW> _locationFeedList;
        /// <summary>
        /// The _location workstation list
        /// </summary>
        private IList<PRO_LOCATION_WORKSTATION_VIEW> _locationWorkstationList;
        /// <summary>
        /// The allow terminal based shipping areas
        /// </summary>
        private bool allowTerminalBasedShippingAreas;

        /// <summary>
        /// Gets the module id.
        /// </summary>
        /// <value>The module id.</value>
        protected override int ModuleId
        {
            get { return 202; }
        }

        /// <summary>
        /// Views the specified p record id.
        /// </summary>
        /// <param name="pRecordId">The p record id.</param>
        public override void View(int pRecordId)
        {
            currentData(pRecordId);

            // An unknown record id closes nothing and opens no form.
            if (currEntity == null) return;

            using (detailForm = ApplicationForm.CreateModalForm<LocationDefinitionDetailForm>(string.Format("{0} - {1}", EnumHelper.GetEnumDescription1(ProcessTypes.View), currEntity.Caption), true))
            {
                detailForm.ProcessType = ProcessTypes.View;

                subscribeEvents();

                getData();

                // A viewed record cannot have feeds or workstations added.
                detailForm.AddLocationFeedBarSubItemEnable = false;
                detailForm.AddLocationWorkstationBarSubItemEnable = false;

                detailForm.ShowDialog();
            }
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        protected override void getData()
        {
            base.getData();

            detailForm.BranchDataSource = ApplicationVariables.BranchList;
            detailForm.WhouseDataSource = ApplicationVariables.WhouseList;

            // These lists are kept as the baseline that saveLocationFeed and
            // saveLocationWorkstation compare the grid contents against to find added and removed
            // rows.
            _locationFeedList = dbcontext.PRO_LOCATION_FEED_VIEW(GlobalVariables.Lgsetref, currEntity.LOGICALREF).ToList();
            detailForm.LocationFeedingSourceInfosDataSource = _locationFeedList;

            _locationWorkstationList = dbcontext.PRO_LOCATION_WORKSTATION_VIEW(GlobalVariables.Lgsetref, currEntity.LOGICALREF).ToList();
            detailForm.LocationWorkstationsDataSource = _locationWorkstationList;

            // Single throws when the parameter row is missing or duplicated, and int.Parse throws
            // when its VALUE is not numeric; only a value of 1 enables terminal-based shipping
            // areas.
            allowTerminalBasedShippingAreas = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 381).VALUE) == 1;
        }

        /// <summary>
        /// News the data.
        /// </summary>
        protected override void newData()
        {
            currEntity = new LOCATION_CARD()
            {
                ISMIXED = true,
                ISSHIPPINGAREA = false,
                ISBLOCKED = false,
                FEED = false,
                BARCODERESERVATION = false
            };

            // The user's role default source branch and warehouse are preselected; if none exists
            // the field stays empty and validate rejects the save.
            var roleBranch = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && p.ISDEFAULT);
            if (roleBranch != null)
            {
                currEntity.BRANCH = roleBranch.BRANCH;
            }

            var roleWhouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && p.ISDEFAULT);
            if (roleWhouse != null)
            {
                currEntity.SOURCEINDEX = roleWhouse.WHOUSE;
            }

            // The new card is added to the context at once, so the form edits a tracked entity
            // that the single-mode SaveChanges inserts.
            dbcontext.LOCATION_CARD.Add(currEntity);
        }

        /// <summary>
        /// Currents the data.
        /// </summary>
        /// <param name="pRecordId">The p record id.</param>
        protected override void currentData(int pRecordId)
        {
            currEntity = dbcontext.LOCATION_CARD.Include(x => x.LOCATION_FEED).Include(x => x.LOCATION_TERMINAL).Include(x => x.LOCATION_WORKSTATION).FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        /// <summary>
        /// Copies the data.
        /// </summary>
        /// <param name="pRecordId">The p record id.</param>
        protected override void copyData(int pRecordId)
        {
            // AsNoTracking loads the source card as a detached graph, so resetting its keys does
            // not touch the stored record.
            var copyEntity = dbcontext.LOCATION_CARD.Include(x => x.LOCATION_FEED).Include(x => x.LOCATION_TERMINAL).Include(x => x.LOCATION_WORKSTATION).AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);
            if (copyEntity == null) return;

            // A key of 0 makes Add insert the copy as a new card.
            copyEntity.LOGICALREF = 0;

            foreach (var terminal in copyEntity.LOCATION_TERMINAL)
            {
                // Terminal links are reset so they are inserted as new rows for the copied card.
                terminal.LOGICALREF = 0;
                terminal.LOCATIONREF = 0;
            }

            currEntity = copyEntity;

            dbcontext.LOCATION_CARD.Add(currEntity);
        }

        /// <summary>
        /// Subscribes the events.
        /// </summary>
        protected override void subscribeEvents()
        {
            base.subscribeEvents();

            detailForm.ItemSelection += itemSelection;
            detailForm.LocationSelection += locationSelection;
            detailForm.WorkstationSelection += workstationSelection;
            detailForm.ExtensiveBranchWhouseChanged += branchWhouseChanged;
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>System.Boolean.</returns>
        protected override bool validate()
        {
            var errorBuilder = new StringBuilder();

            if (string.IsNullOrEmpty(currEntity.CODE))
            {
                errorBuilder.AppendLine(MessageResources.location_code_cannot_be_left_blank);
            }

            // Excluding the record's own row lets an edited card keep its code; a new card still
            // has LOGICALREF 0, so every stored row is compared.
            if (dbcontext.LOCATION_CARD.FirstOrDefault(p => p.LOGICALREF != currEntity.LOGICALREF && p.CODE == currEntity.CODE) != null)
            {
                errorBuilder.AppendLine(MessageResources.the_location_code_is_already_registered);
            }

            if (dbcontext.LOCATION_CARD.FirstOrDefault(p => p.LOGICALREF != currEntity.LOGICALREF && p.BARCODE == currEntity.BARCODE) != null)
            {
                errorBuilder.AppendLine(MessageResources.the_barcode_is_already_registered);
            }

            // Cross-check of one record's code against another's barcode. A record may use the
            // same text for its own code and barcode, as the generated cards do, because its own
            // row is excluded.
            if (dbcontext.LOCATION_CARD.FirstOrDefault(p => (p.CODE == currEntity.BARCODE || p.BARCODE == currEntity.CODE) && p.LOGICALREF != currEntity.LOGICALREF) != null)
            {
                errorBuilder.AppendLine(MessageResources.location_code_and_barcode_fields_cannot_be_the_same);
            }

            if (!currEntity.BRANCH.HasValue)
            {
                errorBuilder.AppendLine(MessageResources.the_branch_field_must_be_selected);
            }

            if (!currEntity.SOURCEINDEX.HasValue)
            {
                errorBuilder.AppendLine(MessageResources.the_warehouse_field_must_be_selected);
            }

            /// <summary>
            /// The slot that is a mixed slot.
            /// Different type of products can be placed together.
            /// </summary>
            if (currEntity.LOGICALREF > 0 && currEntity.ISMIXED.HasValue && !currEntity.ISMIXED.Value)
            {
                var totalItemCounts = dbcontext.PRO_LOCATION_ITEM_COUNT(currEntity.LOGICALREF).FirstOrDefault();
                if (totalItemCounts > 1)
                {
                    errorBuilder.AppendLine(MessageResources.there_are_multiple_different_materials_in_the_location_mixed_material_can_not_be_canceled);
                }
            }

            /// <summary>
            /// The shipping area is the area where the products are collected for shipping. 
            /// Only one of the warehouses can be selected to be used as shipping areas in different warehouses, but there may be more than one.
            /// </summary>
            if (!allowTerminalBasedShippingAreas && currEntity.ISSHIPPINGAREA == true)
            {
                if (dbcontext.LOCATION_CARD.FirstOrDefault(p => p.SOURCEINDEX == currEntity.SOURCEINDEX && p.ISSHIPPINGAREA == true && p.LOGICALREF != currEntity.LOGICALREF) != null)
                {
                    errorBuilder.AppendLine(MessageResources.multiple_collection_areas_are_not_supported_in_the_same_warehouse);
                }
            }

            /// <summary>
            /// The shipping area is the area where the products are collected for shipping. 
            /// Only one of the warehouse and terminal is to be used as shipping areas in different warehouses, but there may be more than one.
            /// </summary>
            if (allowTerminalBasedShippingAreas && currEntity.ISSHIPPINGAREA == true)
            {
                if (!detailForm.SelectedTerminals.Any())
                {
                    errorBuilder.AppendLine(MessageResources.terminal_must_be_selected);
                }

                var terminalDataSource = detailForm.TerminalDataSource.ToArray();
                foreach (int terminalindex in detailForm.SelectedTerminals)
                {
                    // SelectedTerminals is read as positions in the TerminalDataSource array, so
                    // both must come from the same terminal list.
                    int terminalref = terminalDataSource[terminalindex].LOGICALREF;

                    if (dbcontext.LOCATION_CARD.FirstOrDefault(p => p.SOURCEINDEX == currEntity.SOURCEINDEX && p.ISSHIPPINGAREA == true && p.LOGICALREF != currEntity.LOGICALREF && p.LOCATION_TERMINAL.Any(x=>x.TERMINALREF==terminalref)) != null)
                    {
                        errorBuilder.AppendLine(MessageResources.multiple_collection_areas_are_not_supported_in_the_same_warehouse_and_terminal);
                    }
                }

            }

            // All errors are collected first, so the user sees every problem in one warning.
            if (errorBuilder.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(errorBuilder.ToString(), TitleResources.save);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Detailforms the save.
        /// </summary>
        protected override void detailForm_Save()
        {
            var saveResult = 0;

            try
            {
                // Multi mode does not call validate(); each generated code is instead filtered
                // through validateGeneratedValue, and the branch, warehouse and flags are copied
                // from the template card as they are.
                if (detailForm.IsMultiMode)
                {
                    var LocationList = getMultiLocationList();

                    if (LocationList.Count == 0)
                    {
                        ApplicationForm.ShowInformationMessage(MessageResources.the_location_could_not_be_generated_within_the_value_ranges_you_provided, TitleResources.warning);
                    }
                    else
                    {
                        if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.do_you_want_0_locations_to_be_generated, LocationList.Count.ToString())))
                        {
                            foreach (var item in LocationList)
                            {
                                dbcontext.LOCATION_CARD.Add(item);
                            }

                            // The template card that newData or copyData added to the context is
                            // detached so that only the generated cards are inserted.
                            dbcontext.Entry(currEntity).State = EntityState.Detached;
                            saveResult = dbcontext.SaveChanges();
                            detailForm.Close();
                        }
                    }
                }
                else
                {
                    if (!validate()) return;
                    // Terminal links are adjusted before SaveChanges so they are written in the
                    // same save as the card.
                    prepareTerminals();
                    // Feeds and workstations are saved after this SaveChanges because their new
                    // rows take currEntity.LOGICALREF, which a new card only receives from this
                    // first save.
                    saveResult = dbcontext.SaveChanges();
                    saveLocationFeed();
                    saveLocationWorkstation();
                    detailForm.Close();
                }
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
            }

            // saveResult counts only the rows of the main card save; the feed and workstation
            // saves have their own SaveChanges calls and are not counted here.
            if (saveResult > 0) raiseSomethingChanged();
        }
        /// <summary>
        /// Saves the location feed.
        /// </summary>
        private void saveLocationFeed()
        {
            var locationFeed = detailForm.LocationFeedingSourceInfosDataSource.ToList();
            if (locationFeed != null)
            {
                var deletedLocationFeedList = _locationFeedList.Except(locationFeed).ToList();
                var addedLocationFeedList = locationFeed.Except(_locationFeedList).ToList();

                foreach (var deletedFeed in deletedLocationFeedList)
                {
                    // Removed feed rows are deleted through their stored LOGICALREF.
                    var locationFeed_ = dbcontext.LOCATION_FEED.FirstOrDefault(p => p.LOGICALREF == deletedFeed.LOGICALREF);
                    dbcontext.Entry(locationFeed_).State = EntityState.Deleted;
                }

                foreach (var feed in addedLocationFeedList)
                {
                    var locationFeed_ = new LOCATION_FEED()
                    {
                        LOCATIONREF = currEntity.LOGICALREF,
                        ITEMREF = feed.ITEMREF,
                        FEEDLOCATIONREF = feed.FEEDLOCATIONREF,
                        MINAMOUNT = 0
                    };
                    dbcontext.Entry(locationFeed_).State = EntityState.Added;
                }
                dbcontext.SaveChanges();
            }
        }

        /// <summary>
        /// Saves the location workstation.
        /// </summary>
        private void saveLocationWorkstation()
        {
            var locationWorkstation = detailForm.LocationWorkstationsDataSource.ToList();
            if (locationWorkstation != null)
            {
                var deletedLocationWorkstationList = _locationWorkstationList.Except(locationWorkstation).ToList();
                var addedLocationWorkstationList = locationWorkstation.Except(_locationWorkstationList).ToList();

                foreach (var deletedWorkstation in deletedLocationWorkstationList)
                {
                    // Removed workstation rows are deleted through their stored LOGICALREF.
                    var locationWorkstation_ = dbcontext.LOCATION_WORKSTATION.FirstOrDefault(p => p.LOGICALREF == deletedWorkstation.LOGICALREF);
                    dbcontext.Entry(locationWorkstation_).State = EntityState.Deleted;
                }

                foreach (var workstation in addedLocationWorkstationList)
                {
                    var locationWorkstation_ = new LOCATION_WORKSTATION()
                    {
                        LOCATIONREF = currEntity.LOGICALREF,
                        WORKSTATIONREF = workstation.WORKSTATIONREF
                    };
                    dbcontext.Entry(locationWorkstation_).State = EntityState.Added;
                }
                dbcontext.SaveChanges();
            }
        }

        /// <summary>
        /// Items the selection.
        /// </summary>
        /// <param name="isReadOnly">if set to <c>true</c> [is read only].</param>
        private void itemSelection(bool isReadOnly)
        {
            var errorBuilder = new StringBuilder();

            // Branch and warehouse must be set first because the item list is filtered by
            // warehouse.
            if (!currEntity.BRANCH.HasValue)
            {
                errorBuilder.AppendLine(MessageResources.branch_must_be_selected);
            }
            if (!currEntity.SOURCEINDEX.HasValue)
            {
                errorBuilder.AppendLine(MessageResources.warehouse_must_be_selected);
            }
            if (errorBuilder.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(errorBuilder.ToString(), FormResources.item_list);
                return;
            }

            List<LG_ITEMS_VIEW> currData = new List<LG_ITEMS_VIEW>();

            var locationfedDataList = detailForm.LocationFeedingSourceInfosDataSource.ToList().Where(p => p.ITEMREF > 0);

            if (locationfedDataList != null)
            {
                foreach (var currFeeder in locationfedDataList)
                {
                    // The current feed items are preselected in the picker.
                    currData.Add(dbcontext.LG_ITEMS_VIEW(GlobalVariables.Lgsetref, currEntity.SOURCEINDEX.Value, string.Empty).FirstOrDefault(p => p.LOGICALREF == currFeeder.ITEMREF));
                }
            }

            var selectedItems = new ItemSelectionManager(currEntity.SOURCEINDEX.Value, string.Empty).ShowMultiSelect(currData);
            // In read-only mode the picker is still shown for browsing, but its result is
            // discarded.
            if (selectedItems == null || isReadOnly) return;

            var currDataList = detailForm.LocationFeedingSourceInfosDataSource.ToList();

            // Anonymous types compare by value, so Except here matches rows by ITEMREF. A row
            // without an item becomes 0 in this projection.
            var selectedItemsSampleList = from p in currDataList select new { ITEMREF = p.ITEMREF.GetValueOrDefault() };
            var selectedItemsList = from p in selectedItems select new { ITEMREF = p.LOGICALREF };

            var addedItems = selectedItemsList.Except(selectedItemsSampleList);
            var deleteItems = selectedItemsSampleList.Except(selectedItemsList);

            foreach (var el in addedItems)
            {
                var addedItem = selectedItems.First(p => p.LOGICALREF == el.ITEMREF);

                if (currDataList.Any(p => p.ITEMREF == addedItem.LOGICALREF)) return;

                currDataList.Add(new PRO_LOCATION_FEED_VIEW()
                {
                    TARGETLOCATIONREF = currEntity.LOGICALREF,
                    ITEMREF = addedItem.LOGICALREF,
                    ITEMCODE = addedItem.CODE,
                    ITEMNAME = addedItem.NAME
                });
            }

            var deletedItem = new List<PRO_LOCATION_FEED_VIEW>();
            // Rows with ITEMREF 0 are source-location rows, and leaving them out keeps item
            // selection from removing them. Single throws if the same item appears twice in the
            // grid.
            foreach (var el in deleteItems.Where(p => p.ITEMREF != 0))
            {
                var itemRef = currDataList.Single(p => p.ITEMREF == el.ITEMREF);
                deletedItem.Add(itemRef);
            }

            foreach (var item in deletedItem)
            {
                currDataList.Remove(item);
            }

            detailForm.LocationFeedingSourceInfosDataSource = currDataList;
            detailForm.HasLocationFeedingSourceInfos = detailForm.LocationFeedingSourceInfosDataSource.Any();
            detailForm.LockByLine();
        }

        /// <summary>
        /// Locations the selection.
        /// </summary>
        /// <param name="isReadOnly">if set to <c>true</c> [is read only].</param>
        private void locationSelection(bool isReadOnly)
        {
            var errorBuilder = new StringBuilder();
            if (!currEntity.BRANCH.HasValue)
            {
                errorBuilder.AppendLine(MessageResources.branch_must_be_selected);
            }
            if (!currEntity.SOURCEINDEX.HasValue)
            {
                errorBuilder.AppendLine(MessageResources.warehouse_must_be_selected);
            }
            if (errorBuilder.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(errorBuilder.ToString(), FormResources.item_list);
                return;
            }

            List<PRO_LOCATION_LIST_VIEW> currData = new List<PRO_LOCATION_LIST_VIEW>();

            var locationfedDataList = detailForm.LocationFeedingSourceInfosDataSource.ToList().Where(p => p.FEEDLOCATIONREF > 0);

            if (locationfedDataList != null)
            {
                foreach (var currFeeder in locationfedDataList)
                {
                    currData.Add(dbcontext.PRO_LOCATION_LIST_VIEW(currEntity.BRANCH.Value, currEntity.SOURCEINDEX.Value, string.Empty).FirstOrDefault(p => p.LOGICALREF == currFeeder.FEEDLOCATIONREF));
                }
            }

            var selectedItems = new LocationSelectionManager(currEntity.BRANCH.Value, currEntity.SOURCEINDEX.Value, string.Empty).ShowMultiSelect(currData);
            if (selectedItems == null || isReadOnly) return;

            var currDataList = detailForm.LocationFeedingSourceInfosDataSource.ToList();

            var selectedItemsSampleList = from p in currDataList select new { FEEDLOCATIONREF = p.FEEDLOCATIONREF.GetValueOrDefault() };
            var selectedItemsList = from p in selectedItems select new { FEEDLOCATIONREF = p.LOGICALREF };

            var addedItems = selectedItemsList.Except(selectedItemsSampleList);
            var deleteItems = selectedItemsSampleList.Except(selectedItemsList);

            foreach (var el in addedItems)
            {
                var addedItem = selectedItems.First(p => p.LOGICALREF == el.FEEDLOCATIONREF);

                if (currDataList.Any(p => p.FEEDLOCATIONREF == addedItem.LOGICALREF)) return;

                currDataList.Add(new PRO_LOCATION_FEED_VIEW()
                {
                    TARGETLOCATIONREF = currEntity.LOGICALREF,
                    FEEDLOCATIONREF = addedItem.LOGICALREF,
                    FEEDLOCATIONCODE = addedItem.CODE,
                    FEEDLOCATIONNAME = addedItem.NAME,
                    FEEDLOCATIONBARCODE = addedItem.BARCODE
                });
            }

            var deletedItem = new List<PRO_LOCATION_FEED_VIEW>();
            // The same rule applies to item-only rows, whose FEEDLOCATIONREF projects to 0, so
            // location selection never removes item feeds.
            foreach (var el in deleteItems.Where(p => p.FEEDLOCATIONREF != 0))
            {
                var itemRef = currDataList.Single(p => p.FEEDLOCATIONREF == el.FEEDLOCATIONREF);
                deletedItem.Add(itemRef);
            }

            foreach (var item in deletedItem)
            {
                currDataList.Remove(item);
            }

            detailForm.LocationFeedingSourceInfosDataSource = currDataList;
            detailForm.HasLocationFeedingSourceInfos = detailForm.LocationFeedingSourceInfosDataSource.Any();
            detailForm.LockByLine();
        }

        /// <summary>
        /// Workstations the selection.
        /// </summary>
        /// <param name="isReadOnly">if set to <c>true</c> [is read only].</param>
        private void workstationSelection(bool isReadOnly)
        {
            List<LG_WORKSTAT_VIEW> currData = new List<LG_WORKSTAT_VIEW>();
            var locationWorkstationDataList = detailForm.LocationWorkstationsDataSource.ToList();
            if (locationWorkstationDataList != null)
            {
                foreach (var currFeeder in locationWorkstationDataList)
                {
                    currData.Add(dbcontext.LG_WORKSTAT_VIEW(GlobalVariables.Lgsetref, string.Empty).FirstOrDefault(p => p.LOGICALREF == currFeeder.WORKSTATIONREF));
                }
            }

            var selectedItems = new WorkstationSelectionManager(string.Empty).ShowMultiSelect(currData);
            if (selectedItems == null || isReadOnly) return;

            var currDataList = detailForm.LocationWorkstationsDataSource.ToList();

            var selectedItemsSampleList = from p in currDataList select new { WORKSTATIONREF = p.WORKSTATIONREF };
            var selectedItemsList = from p in selectedItems select new { WORKSTATIONREF = p.LOGICALREF };

            var addedItems = selectedItemsList.Except(selectedItemsSampleList);
            var deleteItems = selectedItemsSampleList.Except(selectedItemsList);

            foreach (var el in addedItems)
            {
                var addedWorkstation = selectedItems.First(p => p.LOGICALREF == el.WORKSTATIONREF);

                if (currDataList.Any(p => p.WORKSTATIONREF == addedWorkstation.LOGICALREF)) return;

                currDataList.Add(new PRO_LOCATION_WORKSTATION_VIEW()
                {
                    WORKSTATIONREF = addedWorkstation.LOGICALREF,
                    LOCATIONREF = currEntity.LOGICALREF,
                    WORKSTATIONCODE = addedWorkstation.CODE,
                    WORKSTATIONNAME = addedWorkstation.NAME
                });
            }

            var deletedItem = new List<PRO_LOCATION_WORKSTATION_VIEW>();
            foreach (var el in deleteItems.Where(p => p.WORKSTATIONREF != 0))
            {
                var itemRef = currDataList.Single(p => p.WORKSTATIONREF == el.WORKSTATIONREF);
                deletedItem.Add(itemRef);
            }
            foreach (var item in deletedItem)
            {
                currDataList.Remove(item);
            }

            detailForm.LocationWorkstationsDataSource = currDataList;
            detailForm.HasLocationWorkstations = detailForm.LocationWorkstationsDataSource.Any();
            detailForm.LockByLine();
        }

        private void branchWhouseChanged(short pSourceBranch, short pSourceWhouse)
        {
            var vRoles = dbcontext.TERMINAL_ROLE_MODULE.Where(p => p.TERMINALMODULEREF == 901).Select(p => p.TERMINALROLEREF);
            // Offers active terminals whose role has module 901 and source access to both the
            // chosen branch and warehouse. ToArray fixes the order that selected positions refer
            // to.
            detailForm.TerminalDataSource = dbcontext.TERMINAL.Where(p => p.ISACTIVE && vRoles.Contains(p.TERMINALROLEREF) && dbcontext.TERMINAL_BRANCH.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.BRANCH == pSourceBranch && v.ISSOURCE) != null && dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.WHOUSE == pSourceWhouse && v.ISSOURCE) != null).ToArray();
            detailForm.SelectedTerminals = currEntity.LOCATION_TERMINAL.Select(p=>p.TERMINALREF).ToList();
        }

        /// <summary>
        /// Gets the multi location list.
        /// </summary>
        /// <returns>List&lt;Galdatix.Deys.Entity.LOCATION_CARD&gt;.</returns>
        private List<LOCATION_CARD> getMultiLocationList()
        {
            List<LOCATION_CARD> locationList = new List<LOCATION_CARD>();

            // Example: startText "A-", start 8, finish 11 gives, with no zero
            // padding. A finish below the start gives an empty list and the "could not be
            // generated" message.
            for (int i = detailForm.startValue; i <= detailForm.finishValue; i++)
            {
                string genaratedValue = detailForm.startText + i.ToString();
                // Values already used as a code or barcode are skipped silently, so fewer cards
                // than the range size may be offered.
                if (validateGeneratedValue(genaratedValue))
                {
                    // Only scalar fields are copied; generated cards get no terminals, feeds or
                    // workstations.
                    LOCATION_CARD card = new LOCATION_CARD();
                    card.CODE = detailForm.startText + i.ToString();
                    card.BARCODE = detailForm.startText + i.ToString();
                    card.BRANCH = currEntity.BRANCH;
                    card.SOURCEINDEX = currEntity.SOURCEINDEX;
                    card.ISMIXED = currEntity.ISMIXED;
                    card.ISSHIPPINGAREA = currEntity.ISSHIPPINGAREA;
                    card.NAME = currEntity.NAME;
                    card.DESCRIPTION = currEntity.DESCRIPTION;
                    card.ISBLOCKED = currEntity.ISBLOCKED;
                    card.FEED = currEntity.FEED;
                    card.BARCODERESERVATION = currEntity.BARCODERESERVATION;
                    locationList.Add(card);
                }
            }
            return locationList;
        }

        /// <summary>
        /// The location code and barcode cannot be the same.
        /// The location code and barcode fields must be unique.
        /// </summary>
        /// <param name="generatedValue">The generated value.</param>
        /// <returns><c>true</c> if [is code barcode is valid] [the specified generated value]; otherwise, <c>false</c>.</returns>
        private bool validateGeneratedValue(string generatedValue)
        {
            // The generated value becomes both code and barcode, so it must be free in both
            // columns.
            if (dbcontext.LOCATION_CARD.FirstOrDefault(p => p.CODE == generatedValue) != null) return false;
            if (dbcontext.LOCATION_CARD.FirstOrDefault(p => p.BARCODE == generatedValue) != null) return false;
            return true;
        }

        /// <summary>
        /// Prepares the terminals.
        /// </summary>
        protected virtual void prepareTerminals()
        {
            var terminalDataSource = detailForm.TerminalDataSource.ToArray();
            // Iterates over a copy because removing a link can also drop it from
            // currEntity.LOCATION_TERMINAL.
            foreach (var currTerminals in currEntity.LOCATION_TERMINAL.ToList())
            {
                bool findCurrTerminal = false;
                foreach (var terminalindex in detailForm.SelectedTerminals)
                {
                    if (terminalDataSource[terminalindex].LOGICALREF == currTerminals.TERMINALREF)
                    {
                        findCurrTerminal = true;
                        break;
                    }
                }
                // Stored links whose terminal is no longer selected are deleted.
                if (!findCurrTerminal)
                {
                    dbcontext.LOCATION_TERMINAL.Remove(currTerminals);
                    dbcontext.SetModified(currEntity);
                }
            }

            foreach (var terminalindex in detailForm.SelectedTerminals)
            {
                int terminalref = terminalDataSource[terminalindex].LOGICALREF;
                var currTerminalInfo = currEntity.LOCATION_TERMINAL.FirstOrDefault(p => p.TERMINALREF == terminalref);
                // Only terminals not yet linked get a new link row; existing links are kept
                // unchanged.
                if (currTerminalInfo == null)
                {
                    currTerminalInfo = new LOCATION_TERMINAL() { TERMINALREF = terminalref };
                    currEntity.LOCATION_TERMINAL.Add(currTerminalInfo);
                    dbcontext.SetModified(currEntity);
                }
            }
        }
    }
}
