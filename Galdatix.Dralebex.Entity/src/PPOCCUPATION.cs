/*
 * Maps a PPOCCUPATION row that ties a BEGDATE, an optional ENDDATE and an AMOUNT to a PPRODORD. It
 * adds TRANSFER_INFO, which has no setter and so is not a column, and which picks one of three
 * PProdStatuses descriptions from ISTRANSFERED and ENDDATE.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("PPOCCUPATION", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
    public class PPOCCUPATION
    {
        #region MemberNotMapped
        public string TRANSFER_INFO
        { 
            get 
            {
                // ISTRANSFERED takes priority: a transferred row gets the LogoyaAktarildi
                // description whatever its dates. Otherwise a set ENDDATE gives Tamamlandi and a
                // null ENDDATE gives DevamEdiyor.
                if(!ISTRANSFERED)
                {
                    if (ENDDATE.HasValue) return Galdatix.Dralebex.Common.EnumHelper.GetEnumDescription1(Galdatix.Dralebex.Common.Enums.PProdStatuses.Tamamlandi);
                    else return Galdatix.Dralebex.Common.EnumHelper.GetEnumDescription1(Galdatix.Dralebex.Common.Enums.PProdStatuses.DevamEdiyor);
                }
                else
                    return Galdatix.Dralebex.Common.EnumHelper.GetEnumDescription1(Galdatix.Dralebex.Common.Enums.PProdStatuses.LogoyaAktarildi);
            } 
        }
        #endregion
    
        public int LOGICALREF { get; set; }
        public int PPRODORDREF { get; set; }
        public int LGPRODORDREF { get; set; }
        public int LGDISPLINEREF { get; set; }
        public System.DateTime BEGDATE { get; set; }
        public Nullable<System.DateTime> ENDDATE { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public bool ISTRANSFERED { get; set; }
        /// <summary>
        /// LGOCCUPATIONREF may be null, while LGPRODORDREF and LGDISPLINEREF always hold an int.
        /// </summary>
        public Nullable<int> LGOCCUPATIONREF { get; set; }
    
        public virtual PPRODORD PPRODORD { get; set; }
    }
}
