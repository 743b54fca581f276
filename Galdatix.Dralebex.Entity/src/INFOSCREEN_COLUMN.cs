/*
 * Column row of an info screen. NULLABLEQUEUENR and NULLABLEWIDTH wrap the plain position and
 * width fields and write back into them, so zero means "not set".
 */
namespace Galdatix.Dralebex.Entity
{
    public partial class INFOSCREEN_COLUMN
    {
        public bool SELECT { get; set; }

        public int LOGICALREF { get; set; }
        public int INFOSCREENREF { get; set; }
        public string COLUMNNAME { get; set; }
        public string DISPLAYNAME { get; set; }
        public string DATATYPE { get; set; }
        public short QUEUENR { get; set; }
        public int WIDTH { get; set; }

        public virtual INFOSCREEN INFOSCREEN { get; set; }

        public short? NULLABLEQUEUENR
        {
            get
            {
                // Any value of 0 or below reads as null. For example, 3 reads as 3 and 0 reads as
                // null.
                return QUEUENR > 0 ? QUEUENR : (short?)null;
            }
            set
            {
                // Setting null stores 0, which the getter then reports as null again.
                QUEUENR = value.GetValueOrDefault();
            }
        }

        public int? NULLABLEWIDTH
        {
            get
            {
                return WIDTH > 0 ? WIDTH : (int?)null;
            }
            set
            {
                WIDTH = value.GetValueOrDefault();
            }
        }
    }
}
