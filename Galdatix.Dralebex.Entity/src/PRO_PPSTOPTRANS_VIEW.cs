/*
 * Maps a row of PRO_PPSTOPTRANS_VIEW holding a cause, a STOPDATE, an optional STARTDATE and
 * ISTRANSFERED. It derives two read-only display values from them. TRANSFER_INFO is a
 * PPStopTransStatuses description, and DURATION is the gap between the two dates as text.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("PRO_PPSTOPTRANS_VIEW", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
    public class PRO_PPSTOPTRANS_VIEW
    {
        #region MemberNotMapped
        public string TRANSFER_INFO
        {
            get
            {
                // ISTRANSFERED decides first, giving the LogoyaAktarildi description. Otherwise a
                // set STARTDATE gives Baslatildi and a null one gives Durduruldu.
                if (!ISTRANSFERED)
                {
                    if (STARTDATE.HasValue) return Galdatix.Dralebex.Common.EnumHelper.GetEnumDescription1(Galdatix.Dralebex.Common.Enums.PPStopTransStatuses.Baslatildi);
                    else return Galdatix.Dralebex.Common.EnumHelper.GetEnumDescription1(Galdatix.Dralebex.Common.Enums.PPStopTransStatuses.Durduruldu);
                }
                else
                    return Galdatix.Dralebex.Common.EnumHelper.GetEnumDescription1(Galdatix.Dralebex.Common.Enums.PPStopTransStatuses.LogoyaAktarildi);
            }
        }

        public string DURATION
        {
            get
            {
                // Subtracting a DateTime from a nullable one lifts the result to TimeSpan?, which
                // is null when STARTDATE is null. For example, STARTDATE 10:30:15 and STOPDATE
                // 08:00:00 on the same day give "0.2:30:15". Parts are not zero-padded, so 5
                // minutes shows as "5", and a STARTDATE before STOPDATE yields negative parts.
                TimeSpan? ts = (STARTDATE - STOPDATE);
                if(ts.HasValue)
                    return string.Format("{0}.{1}:{2}:{3}", ts.Value.Days, ts.Value.Hours, ts.Value.Minutes, ts.Value.Seconds);
                // Reached only when STARTDATE is null.
                return null;
            }
        }
        #endregion
    
        public string CAUSECODE { get; set; }
        public string CAUSENAME { get; set; }
        public string TRANSEXP { get; set; }
        public Nullable<System.DateTime> STARTDATE { get; set; }
        public System.DateTime STOPDATE { get; set; }
        public bool ISTRANSFERED { get; set; }
    }
}
