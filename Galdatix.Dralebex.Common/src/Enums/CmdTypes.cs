/*
 * Command kinds, plain SQL (1) or stored procedure (2), labelled through EnumResources keys.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum CmdTypes
    {
        [Description1("sql", typeof(EnumResources))]
        Sql = 1,
        [Description1("stored_procedure", typeof(EnumResources))]
        StoredProcedure = 2
    }
}
