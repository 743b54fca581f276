/*
 * Labels an order parameter group with a description read from a resource and with the
 * ApplicationTypes flags it applies to. Both values are fixed in the constructor and exposed
 * read-only.
 */
using Galdatix.Dralebex.Common.Enums;
using System;
using System.Resources;

namespace Galdatix.Dralebex.Common.Attributes
{
    public sealed class
        OrderParameterGroupInfoAttribute : Attribute
    {
        private readonly string _description;
        private readonly ApplicationTypes _applicationTypes;        
        public OrderParameterGroupInfoAttribute(
            string resourceKey,
            ApplicationTypes applicationTypes,
            Type resourceType)
        {
            string description = new ResourceManager(resourceType).GetString(resourceKey);
            // The resource text is used verbatim, with no ERP formatting. A missing or empty entry
            // falls back to resourceKey itself.
            _description = (string.IsNullOrEmpty(description) ?
                resourceKey :
                description);
            _applicationTypes = applicationTypes;            
        }

        /// <summary>
        /// Parametrenin açıklamasını döndürür
        /// </summary>
        public string Description { get { return _description; } }

        public ApplicationTypes ApplicationTypes { get { return _applicationTypes; } }
    }
}
