/*
 * Row that assigns a workstation to a location, each with reference, code and name, plus the
 * location barcode. LOCATION_WORKSTATION_LIST can hold a list of rows of the same type and stays
 * null until a caller sets it.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    
    public partial class PRO_LOCATION_WORKSTATION_VIEW
    {
        public System.Collections.Generic.List<PRO_LOCATION_WORKSTATION_VIEW> LOCATION_WORKSTATION_LIST { set; get; }
        public int LOGICALREF { get; set; }
        public int LOCATIONREF { get; set; }
        public string LOCATIONCODE { get; set; }
        public string LOCATIONNAME { get; set; }
        public string LOCATIONBARCODE { get; set; }
        public int WORKSTATIONREF { get; set; }
        public string WORKSTATIONCODE { get; set; }
        public string WORKSTATIONNAME { get; set; }
    }
}
