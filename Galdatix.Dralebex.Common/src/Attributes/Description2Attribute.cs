/*
 * A second description type, separate from Description1 so that one member, as in Erps, can carry
 * both texts.
 */
using System;

namespace Galdatix.Dralebex.Common.Attributes
{
    public class Description2Attribute : DescriptionBaseAttribute
    {
        public Description2Attribute(string description)
            : base(description)
        {

        }

        public Description2Attribute(string resourceKey, Type resourceType)
            : base(resourceKey, resourceType)
        {
        }
    }
}
