using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Linq.Expressions;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Hand terminal devices (DEVICE). A device is referenced by no other table, so it can always
    /// be deleted.
    /// </summary>
    public class DeviceDefinitionListManager : DefinitionListManager<DEVICE, DeviceDefinitionListForm, DeviceDefinitionDetailManager>
    {
        public DeviceDefinitionListManager() : base(Modules.Cihaz)
        {
            // The grid shows DEVICE_OS.NAME and DEVICE_MODEL.NAME.
            includes = new Expression<Func<DEVICE, object>>[] { p => p.DEVICE_OS, p => p.DEVICE_MODEL };
        }
    }
}
