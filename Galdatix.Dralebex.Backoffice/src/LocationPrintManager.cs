/*
 * Runs a location-label printing screen. Show opens the form once, loads the active location-card
 * label designs (narrowed to the current user's designs when the label parameters ask for it) and
 * every location card, then wires the form's events. addLocation turns the selected locations and
 * the chosen design into PRINT_LOCATION_INFO rows in a shared queue, and remove and refresh edit
 * or reset that queue. print sends each design's rows through its stored report layout, and
 * printPreview renders only the current row. Closing the form saves its layout and disposes the
 * database context.
 */
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class LocationPrintManager
    {
        #region Fields

        #region Instances

        /// <summary>
        /// Created in the constructor, used for every query here, and disposed when the form
        /// closes.
        /// </summary>
        private readonly EntityModelContainer dbcontext;
        private LocationPrintForm locationPrintForm;
        #endregion

        #region Objects

        /// <summary>
        /// Queue of rows waiting to print. After add and remove, the form's PrintDataSource is this
        /// same list; after getData and a completed print, it is a separate empty list.
        /// </summary>
        private List<PRINT_LOCATION_INFO> printLocationCards;
        /// <summary>
        /// Filled by getData. print and printPreview look up layouts here by LOGICALREF, so a
        /// design created later is only used after refresh.
        /// </summary>
        private List<LABEL_DESIGN> designList;

        #endregion

        #endregion

        #region Constructors

        public LocationPrintManager()
        {
            dbcontext = new EntityModelContainer();
            printLocationCards = new List<PRINT_LOCATION_INFO>();
        }

        #endregion

        #region Methods

        #region Open Interfaces

        /// <summary>
        /// Form Show.
        /// </summary>
        public void Show()
        {
            // The splash screen is disposed when the using block ends, which also covers the early
            // return.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // Keeps the form to a single open instance; a second Show call loads nothing.
                if (ApplicationForm.IsFormAlreadyOpen<LocationPrintForm>())
                    return;

                locationPrintForm = ApplicationForm.ShowMdiForm<LocationPrintForm>();

                // Data sources are assigned before the handlers are attached, so no handler runs
                // against an unloaded form.
                getData();
                subscribeEvents();

                // Restores the layout that formClosed saves with SaveUserLayout.
                ApplicationForm.ReadUserLayout(locationPrintForm);
            }
        }
        #endregion

        #region Private

        /// <summary>
        /// Getting data to form.
        /// </summary>
        private void getData()
        {
            LABEL_PARAMETERS parameters = dbcontext.LABEL_PARAMETERS.FirstOrDefault();

            // Eager-loads the client, item, terminal and user links and keeps only active designs
            // of the location-card type.
            IQueryable<LABEL_DESIGN> designQuery = dbcontext.LABEL_DESIGN.Include(nameof(LABEL_DESIGN.LABEL_DESIGN_CLIENT)).Include(nameof(LABEL_DESIGN.LABEL_DESIGN_ITEM)).Include(nameof(LABEL_DESIGN.LABEL_DESIGN_TERMINAL)).Include(nameof(LABEL_DESIGN.LABEL_DESIGN_USER)).Where(ld => ld.ISACTIVE && ld.TYPE == (int)LabelTypes.LocationCard);

            if (parameters != null)
            {
                // Only an explicit true limits the list to designs linked to the current user;
                // otherwise every active design stays.
                if (parameters.LISTLABELDESIGNSACCORDINGTOUSER == true)
                    designQuery = designQuery.Where(ld => ld.LABEL_DESIGN_USER.Any(u => u.USERREF == GlobalVariables.Userref));
            }

            designList = designQuery.ToList();

            // With no usable design nothing can be printed, so the user is warned and the form is
            // closed.
            if (designList.Any())
            {
                locationPrintForm.LabelDesignDataSource = designList;

                locationPrintForm.LocationCardsDataSource = dbcontext.LOCATION_CARD.ToList();

                // A refresh also empties the queue, so rows referring to designs that are no
                // longer loaded do not remain.
                printLocationCards.Clear();

                locationPrintForm.PrintDataSource = new List<PRINT_LOCATION_INFO>();
            }
            else
            {
                ApplicationForm.ShowStopMessage(Properties.MessageResources.in_order_to_print_a_location_label_a_suitable_design_must_first_be_created, Properties.TitleResources.warning);

                locationPrintForm.Close();
            }
        }

        /// <summary>
        /// Subscribing events to form.
        /// </summary>
        private void subscribeEvents()
        {
            locationPrintForm.ClosedView += formClosed;
            locationPrintForm.AddLocation += addLocation;
            locationPrintForm.Print += print;
            locationPrintForm.PrintPreview += printPreview;
            locationPrintForm.Remove += remove;
            locationPrintForm.Refresh += refresh;
        }

        /// <summary>
        /// Reloading form data.
        /// </summary>
        private void refresh()
        {
            getData();
        }

        /// <summary>
        /// Removing selected print info from print list.
        /// </summary>
        private void remove()
        {
            if (locationPrintForm.CurrPrintInfo == null)
                return;

            // Removes the first matching entry; if the row is not in the queue, the list is
            // unchanged.
            printLocationCards.Remove(locationPrintForm.CurrPrintInfo);

            // Reassigns the same list so the form rebinds and shows the shortened queue.
            locationPrintForm.PrintDataSource = printLocationCards;
        }

        /// <summary>
        /// Location card paper print.
        /// </summary>
        private void print()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                if (printLocationCards.Any())
                {
                    try
                    {
                        // Confirming the print dialog of any design clears the queue.
                        bool completed = false;
                        // One print dialog per design that has queued rows. For example, rows for
                        // designs 5 and 8 give two dialogs, each bound only to its own rows.
                        foreach (LABEL_DESIGN design in designList)
                        {
                            if (printLocationCards.Any(p => p.LABELDESIGNREF == design.LOGICALREF))
                            {
                                XtraReport report = new XtraReport();

                                report.Name = "Etiket";

                                // CONTEXT holds the saved report layout bytes that LoadLayout
                                // reads.
                                MemoryStream memoryStream = new MemoryStream(design.CONTEXT);

                                report.LoadLayout(memoryStream);

                                report.DataSource = printLocationCards.Where(p => p.LABELDESIGNREF == design.LOGICALREF);

                                report.DesignerOptions.ShowPrintingWarnings = false;

                                // The OR keeps one confirmed dialog enough. If the user presses OK
                                // on the first dialog and cancels the second, completed is true
                                // and the whole queue is cleared, including the cancelled design's
                                // rows.
                                completed |= report.PrintDialog() == DialogResult.OK;
                            }
                        }

                        if (completed)
                        {
                            locationPrintForm.PrintDataSource = new List<PRINT_LOCATION_INFO>();

                            printLocationCards.Clear();
                        }
                    }
                    catch
                    {
                        // Any exception while loading a layout or printing lands here; the queue
                        // is left as it was so the user can retry.
                        ApplicationForm.ShowErrorMessage(Properties.MessageResources.an_error_occurred_while_printing_the_location, Properties.TitleResources.location_label_print);

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Shows preview for selected location.
        /// </summary>
        private void printPreview()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                if (locationPrintForm.CurrPrintInfo != null)
                {
                    try
                    {
                        // If the row's design is not in the loaded list, the preview is skipped
                        // without a message.
                        LABEL_DESIGN design = designList.FirstOrDefault(p => p.LOGICALREF == locationPrintForm.CurrPrintInfo.LABELDESIGNREF);

                        if (design == null)
                            return;

                        XtraReport report = new XtraReport();

                        report.Name = "Etiket";

                        MemoryStream memoryStream = new MemoryStream(design.CONTEXT);

                        report.LoadLayout(memoryStream);

                        // A one-item list binds the report to the current row only.
                        report.DataSource = new List<PRINT_LOCATION_INFO> { locationPrintForm.CurrPrintInfo };

                        report.DesignerOptions.ShowPrintingWarnings = false;

                        new LabelPrintPreview(report).ShowDialog();
                    }
                    catch { /* ignored */ return; }
                }
            }
        }
        /// <summary>
        /// Adding selected locations to print list.
        /// </summary>
        private void addLocation()
        {
            IList<LOCATION_CARD> selectedLocations = locationPrintForm.SelectedLocations;

            if (selectedLocations == null || selectedLocations.Count == 0)
                return;

            // Zero means no design is selected, and rows without a design could not be printed.
            if (locationPrintForm.LabelDesignRef == 0)
                return;

            List<PRINT_LOCATION_INFO> infoList = new List<PRINT_LOCATION_INFO>();

            foreach (LOCATION_CARD location in selectedLocations)
            {
                // QUEUENR is SOURCEINDEX cast to int, and null stays null; for example,
                // SOURCEINDEX 12 gives QUEUENR 12.
                infoList.Add(new PRINT_LOCATION_INFO
                {
                    CODE = location.CODE,
                    NAME = location.NAME,
                    BARCODE = location.BARCODE,
                    DESCRIPTION = location.DESCRIPTION,
                    BRANCH = location.BRANCH,
                    SOURCEINDEX = location.SOURCEINDEX,
                    QUEUENR = location.SOURCEINDEX.HasValue ? (int)location.SOURCEINDEX.GetValueOrDefault() : default(int?),
                    LABELDESIGNREF = locationPrintForm.LabelDesignRef,
                    ISMIXED = location.ISMIXED,
                    ISSHIPPINGAREA = location.ISSHIPPINGAREA
                });
            }

            // Appends without de-duplication, so adding the same location twice queues two labels.
            printLocationCards.AddRange(infoList);

            locationPrintForm.PrintDataSource = printLocationCards;
        }

        /// <summary>
        /// Handle form close and dispose objects.
        /// </summary>
        private void formClosed()
        {
            //Save the user's last preferences.
            ApplicationForm.SaveUserLayout(locationPrintForm, false);

            // The null-conditional call guards against a missing context.
            dbcontext?.Dispose();
        }
        #endregion
        #endregion
    }
}
