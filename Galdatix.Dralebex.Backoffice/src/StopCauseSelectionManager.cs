/*
 * Feeds the stop-cause picker with every LG_STOPCAUSE_VIEW row for the current Lgsetref.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class StopCauseSelectionManager : SelectionManager<LG_STOPCAUSE_VIEW, StopCauseSelectionForm>
    {
        private String filter;
        public StopCauseSelectionManager(string pFilter)
        {
            filter = pFilter;
        }

        protected override void getData()
        {
            selectionListForm.DataSource = entityContext.LG_STOPCAUSE_VIEW(GlobalVariables.Lgsetref).ToList();
        }

        protected override LG_STOPCAUSE_VIEW getData(string pColumn, object pValue)
        {
            // Lookup by column and value is not offered for stop causes, so any call throws
            // NotSupportedException.
            throw new NotSupportedException();
        }
    }
}
