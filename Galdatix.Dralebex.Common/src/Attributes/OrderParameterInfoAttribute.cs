/*
 * Describes one order parameter: its group, its value group, the application types it applies to
 * and a display description. The description is read from OrderParametersResource and its {0} is
 * filled with one of four ERP description variants, picked by erpDescription.
 */
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Common.Properties;
using System;
using System.Resources;

namespace Galdatix.Dralebex.Common.Attributes
{
    public sealed
        class OrderParameterInfoAttribute : Attribute
    {
        private readonly OrderParameterGroup _group;
        private readonly OrderParameterValueGroup _valueGroup;
        private readonly string _description;
        private readonly ApplicationTypes _applicationTypes;
        
        /// <summary>
        /// The default applicationTypes is Backoffice|Terminal. Both members equal
        /// GoPlus|TigerPlus|TigerEnt, so the default mask is 1|2|4 = 7.
        /// </summary>
        public OrderParameterInfoAttribute(
            OrderParameterGroup group,
            OrderParameterValueGroup valueGroup,
            string resourceKey,
            ApplicationTypes applicationTypes = ApplicationTypes.Backoffice | ApplicationTypes.Terminal,
            short erpDescription = 0)
        {

            string description = new ResourceManager(typeof(OrderParametersResource)).GetString(resourceKey);
            string erp;
            // A value of 1, 2 or 3 selects the matching EnumHelper variant. A value of 0, or any
            // other value such as 5, falls to GetEnumDescription.
            if (erpDescription == 1) erp = EnumHelper.GetEnumDescription1(DbConnection.Erp);
            else if (erpDescription == 2) erp = EnumHelper.GetEnumDescription2(DbConnection.Erp);
            else if (erpDescription == 3) erp = EnumHelper.GetEnumDescription3(DbConnection.Erp);
            else erp = EnumHelper.GetEnumDescription(DbConnection.Erp);

            _group = group;
            _valueGroup = valueGroup;
            // A missing or empty resource yields the raw key. Otherwise string.Format inserts erp,
            // so the resource text may reference only {0}.
            _description = (string.IsNullOrEmpty(description) ?
                resourceKey :
                string.Format(description, erp));
            _applicationTypes = applicationTypes;            
        }

        /// <summary>
        /// Parametrenin ait olduğu grup
        /// </summary>
        public OrderParameterGroup Group { get { return _group; } }
        /// <summary>
        /// Parametrenin değer grubu
        /// </summary>
        public OrderParameterValueGroup ValueGroup { get { return _valueGroup; } }
        /// <summary>
        /// Parametrenin açıklamasını döndürür
        /// </summary>
        public string Description { get { return _description; } }
        public ApplicationTypes ApplicationTypes { get { return _applicationTypes; } }
    }
}
