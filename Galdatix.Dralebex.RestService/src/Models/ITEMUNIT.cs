/*
 * Unit line keyed by LOGICALREF, with MAINUNIT and LINENR held as shorts, plus nullable conversion
 * factors and nullable width, length, height, area, volume and weight values.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class ITEMUNIT
    {
        [Key] public int LOGICALREF { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public short MAINUNIT { get; set; }
        public short LINENR { get; set; }
        public double? CONVFACT1 { get; set; }
        public double? CONVFACT2 { get; set; }
        public double? WIDTH { get; set; }
        public double? LENGTH { get; set; }
        public double? HEIGHT { get; set; }
        public double? AREA { get; set; }
        public double? VOLUME { get; set; }
        public double? WEIGHT { get; set; }
    }
}
