/*
 * Entity exposed as EntityModelContainer.Vehicles and mapped through [Table] to TRANS_CARD rather
 * than to a table named after the class. It holds plates, driver identity and contact details,
 * license and registration numbers, capacity values and an active flag.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;


using System.ComponentModel.DataAnnotations.Schema;
using Galdatix.Dralebex.Common;


namespace Galdatix.Dralebex.RestService.Models
{
    [Table("TRANS_CARD")]
    public class VEHICLE
    {
        [Key] public int LOGICALREF { get; set; }
        public string PLATE { get; set; }
        public string PLATE2 { get; set; }
        public string DRIVERNAME { get; set; }
        public string DRIVERSURNAME { get; set; }
        public string IDENTITYNUMBER { get; set; }
        public string TELNR { get; set; }
        public string LICENSENR { get; set; }
        public string REGISTRATIONNR { get; set; }
        /// <summary>
        /// TONNAGE, VOLUME and TYPE may be null. ISACTIVE can't be.
        /// </summary>
        public double? TONNAGE { get; set; }
        public double? VOLUME { get; set; }
        public int? TYPE { get; set; }
        /// <summary>
        /// ISACTIVE reads as false on a new VEHICLE unless it is set.
        /// </summary>
        public bool ISACTIVE { get; set; }
    }
}
