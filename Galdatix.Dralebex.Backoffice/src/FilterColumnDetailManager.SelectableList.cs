/*
 * Fills the detail form's selectable-list data source with the lists of one input type, each
 * paired with its definition text in the current thread culture.
 */
using System.Linq;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class FilterColumnDetailManager
    {
        /// <summary>
        /// Lists the selectable lists of the chosen input type (SELECTABLE_LIST.TYPE), named in
        /// the current culture, as getSelectableColumn does for their columns.
        /// </summary>
        private void getSelectableList(short pInputType)
        {
            // The context is disposed when the block ends, so ToList must run the query inside it
            // and hand the form materialized rows.
            using (EntityModelContainer container = new EntityModelContainer())
            {
                // The culture name, such as "en-US", must equal LANGUAGE exactly, because the
                // inner join drops any list with no definition in that culture.
                string language = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
                detailForm.SelectableListDataSource = (from sl in container.SELECTABLE_LIST
                                                       join sld in container.SELECTABLE_LIST_DEFINITION on sl.LOGICALREF equals sld.SELECTABLELISTREF
                                                       where sl.TYPE == pInputType && sld.LANGUAGE == language
                                                       select new SELECTABLE_LIST_VIEW
                                                       {
                                                           LOGICALREF = sl.LOGICALREF,
                                                           DEFINITION = sld.DEFINITION
                                                       }).ToList();
            }
        }
    }
}
