/*
 * Configures a list manager for WEIGHT_BRIDGE_SETTING records, pairing them with their list form
 * and detail manager under one module value.
 */
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Galdatix.Dralebex.Backoffice
{
    public class WeightBridgeSettingListManager : DefinitionListManager<WEIGHT_BRIDGE_SETTING, WeightBridgeSettingListForm, WeightBridgeSettingDetailManager>
    {
        public WeightBridgeSettingListManager()
            : base(Modules.KantarBaglantiBilgileri)
        {
            // Replaces the inherited includes array with a single expression selecting each
            // setting's USER property.
            includes = new Expression<Func<WEIGHT_BRIDGE_SETTING, object>>[]
            {
                p => p.USER
            };
        }
    }
}
