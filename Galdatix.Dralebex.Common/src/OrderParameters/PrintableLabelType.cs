/*
 * Picks whether labels are printable for buying, sales or both. The values are implicit, so buying
 * is 0, sales 1 and Both 2.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.OrderParameters
{
    public enum PrintableLabelType
    {
        [Description1("buying", typeof(EnumResources))]
        buying,

        [Description1("sales", typeof(EnumResources))]
        sales,

        [Description1("both", typeof(EnumResources))]
        Both
    }
}
