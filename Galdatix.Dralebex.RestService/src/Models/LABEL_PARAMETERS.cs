/*
 * Label settings keyed by LOGICALREF, made of item and filter strings for buying and sales plus a
 * set of switches. Each switch is a nullable bool, so null is a third state apart from false, and
 * a reader has to choose how to treat it, for example value ?? false.
 */
using System.Data.Entity.ModelConfiguration.Conventions;


using System.ComponentModel.DataAnnotations;

namespace Galdatix.Dralebex.RestService.Models
{
    public class LABEL_PARAMETERS
    {
        [Key] public int LOGICALREF { get; set; }
        /// <summary>
        /// BUYINGITEMS, BUYINGFILTER, SALESITEMS and SALESFILTER are free strings, and nothing here
        /// checks their content.
        /// </summary>
        public string BUYINGITEMS { get; set; }
        public string BUYINGFILTER { get; set; }
        public string SALESITEMS { get; set; }
        public string SALESFILTER { get; set; }
        public bool? BUYINGCONFACTORCHANGE { get; set; }
        public bool? SALESCONFACTORCHANGE { get; set; }
        public bool? USEMULTIUNIT { get; set; }
        public bool? USELABELCARDUNITA { get; set; }
        public bool? USELGPRODORDLIST { get; set; }
        public bool? USEWEIGHTREADER { get; set; }
        public bool? SALESLABELPRODUCED { get; set; }
        public bool? EANLABELPRODUCED { get; set; }
        public bool? USEWEIGHTREADERLABELFEATURE { get; set; }
        public bool? USEMANUELSALESORDERLABELFEATURE { get; set; }
        public bool? USEMANUELBUYINGORDERLABELFEATURE { get; set; }
        public bool? USEMANUELPRODORDLABELFEATURE { get; set; }
        public bool? STCITEMPRINT { get; set; }
        public bool? GETEANBARCODEINLISTOFBUYINGITEMLIST { get; set; }
        public bool? GETEANBARCODEINLISTOFSALESITEMLIST { get; set; }
        public bool? GETEANBARCODEINLISTOFEANITEMLIST { get; set; }
        public bool? ERPBARCODEINCREASEAUTOMATICALLY { get; set; }
    }
}
