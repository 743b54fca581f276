/*
 * Holds a description that is either literal or read from a resource, where a missing or empty
 * resource yields the key itself. The text is never passed through string.Format, unlike
 * DescriptionBaseAttribute.
 */
using System;
using System.Resources;

namespace Galdatix.Dralebex.Common.Attributes
{
    public class IdentityInfoAttribute : Attribute
    {
        protected string _description;
        public IdentityInfoAttribute(string description)
        {
            this._description = description;
        }

        public IdentityInfoAttribute(string resourceKey, Type resourceType)
        {
            string description = new ResourceManager(resourceType).GetString(resourceKey);

            _description = (string.IsNullOrEmpty(description) ?
                resourceKey :
                description);
        }
        public virtual string Description
        {
            get { return _description; }
        }
    }
}
