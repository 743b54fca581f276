/*
 * Item selection modes 0 to 2 with resource-key labels. The default value, 0, is Manuel.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum ItemSelectionType
    {
        [Description1("manuel", typeof(EnumResources))]
        Manuel = 0,
        [Description1("all_items", typeof(EnumResources))]
        AllItems = 1,
        [Description1("active_items", typeof(EnumResources))]
        ActiveItems = 2
    }
}
