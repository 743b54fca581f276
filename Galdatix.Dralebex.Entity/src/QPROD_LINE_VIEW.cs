/*
 * Holds one flat row of item, unit and quantity columns. It has no references to other objects, so
 * it carries plain values only and any related data must be looked up by id.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class QPROD_LINE_VIEW
    {
        public int LOGICALREF { get; set; }
        public int ITEMREF { get; set; }
        public Nullable<int> MAINCREF { get; set; }
        public int PMAINCREF { get; set; }
        public Nullable<short> CARDTYPE { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public int UOMREF { get; set; }
        public string UNITCODE { get; set; }
        public double AMOUNT { get; set; }
        /// <summary>
        /// UNITAMOUNT, STAMOUNT and LOSTFACTOR are nullable, unlike AMOUNT, so code reading them
        /// must handle a missing value.
        /// </summary>
        public Nullable<double> UNITAMOUNT { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public short TRCODE { get; set; }
        public int USREF { get; set; }
        public Nullable<double> STAMOUNT { get; set; }
        public Nullable<double> LOSTFACTOR { get; set; }
        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
    }
}
