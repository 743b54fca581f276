/*
 * One named parameter of a report, with a display label, a data type and a default, all stored as
 * text.
 */
namespace Galdatix.Dralebex.Entity
{
    public class REPORT_PARAMETER
    {
        public int LOGICALREF { get; set; }
        public int REPORTREF { get; set; }
        public string NAME { get; set; }
        public string DISPLAYNAME { get; set; }
        public string DATATYPE { get; set; }
        public string DEFAULTVALUE { get; set; }
    
        public virtual REPORT REPORT { get; set; }
    }
}
