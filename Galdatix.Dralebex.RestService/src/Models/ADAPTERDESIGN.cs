/*
 * Describes one adapter design element keyed by LOGICALREF: a name, grid position, weight, text
 * styling, data type and format, gravity, four padding values and related references. Apart from
 * the key, every member may be null, so any setting can be missing from a row.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class ADAPTERDESIGN
    {
        /// <summary>
        /// LOGICALREF is a plain int, so a key that is never set reads as 0.
        /// </summary>
        [Key] public int LOGICALREF { get; set; }
        public int? ADAPTERDESIGNREF { get; set; }
        public bool? ISFIELD { get; set; }
        public string NAME { get; set; }
        public int? ROWINDEX { get; set; }
        public int? COLUMNINDEX { get; set; }
        public int? WEIGHT { get; set; }
        public bool? BOLD { get; set; }
        public string TEXTCOLOR { get; set; }
        public string DATATYPE { get; set; }
        public string FORMAT { get; set; }
        public int? TEXTSIZE { get; set; }
        public int? GRAVITY { get; set; }
        public int? PADDING_LEFT { get; set; }
        public int? PADDING_TOP { get; set; }
        public int? PADDING_RIGHT { get; set; }
        public int? PADDING_BOTTOM { get; set; }
        public string HIDECOLUMNSIFNULL { get; set; }
        public int? ERPTRANSFEREXTENSIONFIELDREF { get; set; }
        public int? FIELDGROUPINDEX { get; set; }
        public string INPUTTYPE { get; set; }
        public int? QUERYREF { get; set; }
        public string DISPLAYNAME { get; set; }
        public string VALUENAME { get; set; }
    }
}
