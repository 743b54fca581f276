/*
 * Binds all of EntityData to the variant order selection form, then on each Search event rebinds
 * it to the order lines matching every typed term.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common;
using DevExpress.XtraBars;
using Galdatix.Dralebex.Transfer;

namespace Galdatix.Dralebex.Backoffice
{
    public class VariantOrderSelectionManager:
        SelectionManager<LG_ORFLINE_VIEW, VariantOrderSelectionForm>
    {

        protected override void getData()
        {
            this.selectionListForm.
                DataSource = EntityData;
        }

        protected override LG_ORFLINE_VIEW getData(string pColumn, object pValue)
        {
            // No caller looks these lines up by a typed value.
            throw new NotSupportedException();
        }


        protected override void subscribeEvents()
        {

            base.subscribeEvents();

            this.selectionListForm.Search += search;
        }


        private void search(string pValue)
        {

            IQueryable<LG_ORFLINE_VIEW> i = EntityData.AsQueryable();
            // Splitting on single spaces turns doubled spaces into empty terms, and StartsWith("")
            // is true, so those terms only require at least one variant entry.
            string[] _values = pValue.Split(' ');

            for (int j = 0; j < _values.Length; j++)
            {
                // The loop-local copy gives each Where lambda its own term; the filters are ANDed,
                // so "RED XL" keeps lines having variant values starting with RED and with XL.
                string value = _values[j];

                i = i.Where(p => p.VARIANTCHAR_VIEW.Exists(v => v.VALUECODE.StartsWith(value) ||
                                  v.VALUENAME.StartsWith(value)));
            }


            List<LG_ORFLINE_VIEW> _selectionList = i.ToList();

            this.selectionListForm.DataSource = _selectionList;

            // Runs after the rebinding, against the filtered list.
            this.selectionListForm.SetSelectedVariantInfo();
        }
    }
}
