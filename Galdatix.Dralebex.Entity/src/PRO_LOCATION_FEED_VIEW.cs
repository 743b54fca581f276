/*
 * Row that links a target location to a feed location and an item, with a minimum amount. Each
 * location is given by reference, code, name and barcode. LOCATION_FEED_LIST lets one instance
 * carry a list of more rows of the same type, and it is null until assigned.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    
    public partial class PRO_LOCATION_FEED_VIEW
    {
        public System.Collections.Generic.List<PRO_LOCATION_FEED_VIEW> LOCATION_FEED_LIST { set; get; }
        public int LOGICALREF { get; set; }
        public int TARGETLOCATIONREF { get; set; }
        public string TARGETLOCATIONCODE { get; set; }
        public string TARGETLOCATIONNAME { get; set; }
        public string TARGETLOCATIONBARCODE { get; set; }
        /// <summary>
        /// The feed location and item references are nullable, while the target location reference
        /// is required.
        /// </summary>
        public Nullable<int> FEEDLOCATIONREF { get; set; }
        public string FEEDLOCATIONCODE { get; set; }
        public string FEEDLOCATIONNAME { get; set; }
        public string FEEDLOCATIONBARCODE { get; set; }
        public Nullable<int> ITEMREF { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public double MINAMOUNT { get; set; }
    }
}
