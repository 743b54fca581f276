/*
 * Holds one ITORDERFICHE line as two mirrored field groups, SOURCE and TARGET, each giving an
 * STFICHE ref, TRCODE, IOCODE, item, optional variant, amount, USREF, UOMREF, CONVFACT1, CONVFACT2
 * and optional TUOMREF. Branch and index pairs, a PROCESSDATE and an LGSETREF follow. Object
 * references reach both STFICHE rows, the parent ITORDERFICHE and the LG_SETTING, and a collection
 * holds related STLINE rows.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    
    public class ITORDERLINE
    {
        /// <summary>
        /// STLINE starts as an empty HashSet, so lines can be added on a new instance at once.
        /// </summary>
        public ITORDERLINE()
        {
            this.STLINE = new HashSet<STLINE>();
        }
    
        public int LOGICALREF { get; set; }
        public int ITORDERFICHEREF { get; set; }
        public int SOURCESTFICHEREF { get; set; }
        public short SOURCETRCODE { get; set; }
        public short SOURCEIOCODE { get; set; }
        public int SOURCEITEMREF { get; set; }
        /// <summary>
        /// Null means no value is stored, while 0 would be a stored int; the TARGET side has the
        /// same choice.
        /// </summary>
        public Nullable<int> SOURCEVARIANTREF { get; set; }
        public double SOURCEAMOUNT { get; set; }
        public int SOURCEUSREF { get; set; }
        public int SOURCEUOMREF { get; set; }
        public double SOURCECONVFACT1 { get; set; }
        public double SOURCECONVFACT2 { get; set; }
        public Nullable<int> SOURCETUOMREF { get; set; }
        /// <summary>
        /// The TARGET group mirrors the SOURCE group field for field, so a field added to one side
        /// has no counterpart unless it is added to both.
        /// </summary>
        public int TARGETSTFICHEREF { get; set; }
        public short TARGETTRCODE { get; set; }
        public short TARGETIOCODE { get; set; }
        public int TARGETITEMREF { get; set; }
        public Nullable<int> TARGETVARIANTREF { get; set; }
        public double TARGETAMOUNT { get; set; }
        public int TARGETUSREF { get; set; }
        public int TARGETUOMREF { get; set; }
        public double TARGETCONVFACT1 { get; set; }
        public double TARGETCONVFACT2 { get; set; }
        public Nullable<int> TARGETTUOMREF { get; set; }
        /// <summary>
        /// BRANCH, SOURCEINDEX, DESTBRANCH and DESTINDEX are all plain shorts here and start at 0
        /// when unset.
        /// </summary>
        public short BRANCH { get; set; }
        public short SOURCEINDEX { get; set; }
        public short DESTBRANCH { get; set; }
        public short DESTINDEX { get; set; }
        /// <summary>
        /// Non-nullable, so an unset instance holds DateTime.MinValue.
        /// </summary>
        public System.DateTime PROCESSDATE { get; set; }
        public int LGSETREF { get; set; }
    
        /// <summary>
        /// Two references of the same STFICHE type, told apart only by name; SOURCESTFICHEREF and
        /// TARGETSTFICHEREF sit beside them with nothing here keeping them in step.
        /// </summary>
        public virtual STFICHE SOURCESTFICHE { get; set; }
        public virtual STFICHE TARGETSTFICHE { get; set; }
        public virtual ITORDERFICHE ITORDERFICHE { get; set; }
        public virtual LG_SETTING LG_SETTING { get; set; }
        public virtual ICollection<STLINE> STLINE { get; set; }
    }
}
