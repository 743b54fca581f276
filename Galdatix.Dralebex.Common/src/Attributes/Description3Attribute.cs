/*
 * A third description type, so that a member can carry a third text beside Description1 and
 * Description2, as Erps does.
 */
using System;

namespace Galdatix.Dralebex.Common.Attributes
{
    public class Description3Attribute : DescriptionBaseAttribute
    {
        public Description3Attribute(string description)
            : base(description)
        {

        }

        public Description3Attribute(string resourceKey, Type resourceType)
            : base(resourceKey, resourceType)
        {
        }
    }
}
