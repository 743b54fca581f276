/*
 * Concrete description attribute that passes either a literal text or a resource key and type
 * unchanged to DescriptionBaseAttribute.
 */
using System;

namespace Galdatix.Dralebex.Common.Attributes
{
    public class Description1Attribute : DescriptionBaseAttribute
    {
        public Description1Attribute(string description)
            : base(description)
        {

        }

        public Description1Attribute(string resourceKey, Type resourceType)
            : base(resourceKey, resourceType)
        {
        }
    }
}
