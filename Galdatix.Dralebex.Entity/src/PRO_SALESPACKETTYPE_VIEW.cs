/*
 * Maps a row of PRO_SALESPACKETTYPE_VIEW and builds its ICaptionEntity caption from NAME and
 * ACTIONNAME.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("PRO_SALESPACKETTYPE_VIEW", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
    public class PRO_SALESPACKETTYPE_VIEW : ICaptionEntity
    {
        #region ICaptionEntity Members

        /// <summary>
        /// NAME "Box" with ACTIONNAME "Pack" gives "Box (Pack)"; a null part formats as empty, so a
        /// null ACTIONNAME gives "Box ()".
        /// </summary>
        public string Caption { get { return String.Format("{0} ({1})", NAME, ACTIONNAME); } }
        #endregion
    
        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
        public Nullable<int> SUBCOUNT { get; set; }
        public string ACTIONNAME { get; set; }
        public short LEVEL_ { get; set; }
    }
}
