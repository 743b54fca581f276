namespace Galdatix.Dralebex.Entity
{
    public partial class LG_SHIPINFO_VIEW
    {
        /// <summary>
        /// All text columns are strings and may be null. LOGICALREF is a plain int.
        /// </summary>
        public string ADDR1 { get; set; } 
        public string CITY { get; set; } 
        public string CODE { get; set; } 
        public int LOGICALREF { get; set; } 
        public string NAME { get; set; } 
        public string TELNRS1 { get; set; } 
        public string TOWN { get; set; }
    }
}
