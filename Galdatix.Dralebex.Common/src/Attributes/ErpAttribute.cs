/*
 * Attribute that tags a member with one Erps value, exposed as the public Erp field.
 */
using Galdatix.Dralebex.Common.Enums;
using System;

namespace Galdatix.Dralebex.Common.Attributes
{
    public class ErpAttribute : Attribute
    {
        public Erps Erp;

        public ErpAttribute(Erps erp)
        {
            Erp = erp;
        }
    }
}
