/*
 * Base for the numbered description attributes. A literal text is kept as given, and a resource
 * key is looked up and formatted.
 */
using System;
using System.Resources;

namespace Galdatix.Dralebex.Common.Attributes
{
    public abstract class DescriptionBaseAttribute : Attribute
    {
        protected string _description;
        public DescriptionBaseAttribute(string description)
        {
            _description = description;
        }

        public DescriptionBaseAttribute(string resourceKey, Type resourceType)
        {
            string description = new ResourceManager(resourceType).GetString(resourceKey);
            // A missing or empty resource falls back to the raw key, unformatted. Otherwise {0} in
            // the text receives the description of DbConnection.Erp at construction time.
            _description = (string.IsNullOrEmpty(description) ?
                resourceKey :
                string.Format(description, EnumHelper.GetEnumDescription(DbConnection.Erp)));
        }

        public virtual string Description { get { return _description; } }
    }
}
