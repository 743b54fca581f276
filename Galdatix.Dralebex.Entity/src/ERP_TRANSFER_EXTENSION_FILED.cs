/*
 * Entity for one ERP_TRANSFER_EXTENSION_FILED row, holding a field name, a data type, module
 * references and an optional adapter design link. It also holds the collection of
 * ERP_TRANSFER_EXTENSION_VALUE rows that point back to it.
 */
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Entity
{
    public class ERP_TRANSFER_EXTENSION_FILED
    {
        public ERP_TRANSFER_EXTENSION_FILED()
        {
            // The collection starts empty rather than null, so values can be added to a new
            // instance at once.
            this.ERP_TRANSFER_EXTENSION_VALUE = new HashSet<ERP_TRANSFER_EXTENSION_VALUE>();
        }

        public int LOGICALREF { get; set; }
        public int TYPE { get; set; }
        public string OBJECTFIELDNAME { get; set; }
        public string OBJECTDATATYPE { get; set; }
        public int MODULEREF { get; set; }
        public Nullable<int> TERMINALMODULEREF { get; set; }
        public Nullable<int> MOBILELISTVIEWADAPTERDESIGNREF { get; set; }
    
        public virtual MOBILE_LISTVIEW_ADAPTER_DESIGN MOBILE_LISTVIEW_ADAPTER_DESIGN { get; set; }
        public virtual ICollection<ERP_TRANSFER_EXTENSION_VALUE> ERP_TRANSFER_EXTENSION_VALUE { get; set; }
    }
}
