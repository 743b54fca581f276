/*
 * Drives the detail form of a location feeding order: it adds barcode reservation options to the
 * data the base manager loads, and handles the form's source and destination location picks. Both
 * pick events lead into one routine, tagged 0 for source and 1 for destination. That routine opens
 * a single-select location dialog, rejects a choice equal to the other end of the order, and
 * writes the chosen reference onto the current order fiche and the form. Changing a source that is
 * already set clears the entered lines first.
 */
using System;
using System.Linq;
using Galdatix.Dralebex.Backoffice.Properties;

using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class LocationFeedingOrderDetailManager : LocOrderFicheDetailManager<LocationFeedingOrderDetailForm>
    {

        public LocationFeedingOrderDetailManager() : base(26)
        {
        }

        protected override int ModuleId
        {
            get
            {
                return 122;
            }
        }

        protected override void getData()
        {
            base.getData();

            // Each enum member becomes one option: its description as Text and its integer as
            // Value. As a list: Mono's BindingSource resets the enumerator of any other sequence,
            // which a query's does not allow.
            detailForm.BarcodeReservationTypeDataSource = Enum.GetNames(typeof(Common.OrderParameters.ReservesOfBarcodesWithinLocation))
            .Select(p => new { Text = ((Common.OrderParameters.ReservesOfBarcodesWithinLocation)Enum.Parse(typeof(Common.OrderParameters.ReservesOfBarcodesWithinLocation), p)).GetEnumDescription1(), Value = (int)Enum.Parse(typeof(Common.OrderParameters.ReservesOfBarcodesWithinLocation), p) }).ToList();

        }


        protected override void subscribeEvents()
        {
            base.subscribeEvents();

            // Both events share one signature; each handler only adds its source or destination
            // tag before delegating.
            this.detailForm.SourceLocationSelection += new Action<string, object,bool,short, short, string>(sourceLocationSelection);
            this.detailForm.DestLocationSelection += new Action<string, object,bool,short, short, string>(destLocationSelection);
        }

        void sourceLocationSelection(string pColumn, object pValue, bool pShow, short pBranch, short pSourceIndex, string pFilter = "")
        {
            locationSelection(pColumn, pValue,pShow,pBranch,pSourceIndex,0, pFilter);
        }

        void destLocationSelection(string pColumn, object pValue, bool pShow, short pBranch, short pSourceIndex, string pFilter = "")
        {
            locationSelection(pColumn, pValue, pShow, pBranch, pSourceIndex, 1, pFilter);
        }

        /// <summary>
        /// pSourceOrDest selects which end is updated: 0 for source, 1 for destination; any other
        /// value opens the dialog but stores nothing.
        /// </summary>
        void locationSelection(string pColumn, object pValue, bool pShow, short pBranch, short pSourceIndex,int pSourceOrDest, string pFilter = "")
        {

            var selectionManager = new LocationSelectionManager(pBranch, pSourceIndex, pFilter);

            PRO_LOCATION_LIST_VIEW retLocation = null;

            // Without both a column and a value the dialog opens unfiltered; otherwise that
            // column, value and pShow are passed on to it.
            if (String.IsNullOrEmpty(pColumn) || pValue == null)
            {
                retLocation = selectionManager.ShowSingleSelect();
            }
            else
            {
                retLocation = selectionManager.ShowSingleSelect(pColumn, pValue, pShow);
            }

            // A null result, such as a cancelled dialog, leaves the fiche and form unchanged.
            if (retLocation == null)
                return;

            if (pSourceOrDest == 0/* Source */ )
            {
                if (retLocation.LOGICALREF == currLocOrderFiche.DESTLOCATIONREF)
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.source_and_destination_location_cannot_be_the_same, TitleResources.warning);
                    return;
                }

                // Lines are cleared only when a different source replaces an existing one; a first
                // pick or re-picking the same location keeps them. For example, source 5 replaced
                // by 7 clears the lines, while picking 5 again does not.
                if (currLocOrderFiche.SOURCELOCATIONREF != null && currLocOrderFiche.SOURCELOCATIONREF != retLocation.LOGICALREF)
                {
                    //detay silinecek

                    detailForm.LineDataSource.Clear();                    
                    refreshData();
                }

                currLocOrderFiche.SOURCELOCATIONREF = retLocation.LOGICALREF;
                detailForm.CurrSourceLocation= retLocation;
            }

            if (pSourceOrDest == 1/* Dest */ )
            {
                // As for the source, picking the current source as destination shows the warning
                // and keeps the old destination.
                if (retLocation.LOGICALREF == currLocOrderFiche.SOURCELOCATIONREF)
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.source_and_destination_location_cannot_be_the_same, TitleResources.warning);
                    return;
                }
                currLocOrderFiche.DESTLOCATIONREF= retLocation.LOGICALREF;
                detailForm.CurrDestLocation =retLocation;
            }

        }
    }

}
