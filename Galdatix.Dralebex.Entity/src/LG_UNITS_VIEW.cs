/*
 * Unit row with conversion factors, physical measures, a line number and the MAINUNIT and DIVUNIT
 * short codes. It also has a DISPLAYNAME in the same "(CODE) NAME" form that unit sets use.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    
    public partial class LG_UNITS_VIEW
    {
        public string DISPLAYNAME
        {
            // For code PCS and name Piece this gives "(PCS) Piece". A null CODE leaves "() " in
            // front of the name.
            get { return string.Format("({0}) {1}", CODE, NAME); }
        }

        public int LOGICALREF { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public Nullable<double> CONVFACT1 { get; set; }
        public Nullable<double> CONVFACT2 { get; set; }
        public Nullable<double> AREA { get; set; }
        public Nullable<double> HEIGHT { get; set; }
        public Nullable<double> LENGTH { get; set; }
        public Nullable<double> VOLUME { get; set; }
        public Nullable<double> WEIGHT { get; set; }
        public Nullable<double> WIDTH { get; set; }
        public short MAINUNIT { get; set; }
        public short LINENR { get; set; }
        public short DIVUNIT { get; set; }
    }
}
