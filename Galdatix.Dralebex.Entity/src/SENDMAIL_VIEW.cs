/*
 * Mail schedule row with a name, process and start dates, a period, a type code with its
 * definition text, and schedule parts kept as strings for week days, months, days, monthly period
 * kinds and times. It meets the selection, logging, caption and lock contracts through LOGICALREF
 * and NAME, with module id 503 and table name SENDMAIL.
 */
namespace Galdatix.Dralebex.Entity
{
    using Galdatix.Dralebex.Common;
    using System;
    using System.Collections.Generic;

    public partial class SENDMAIL_VIEW : ISelectableEntity, ILoggableEntity, ICaptionEntity, IRecordLockInfo
    {
        public EntityModelContainer Context { get; set; }

        public string IdentityInfo
        {
            get { return string.Format("{0}", NAME); }
        }

        public IEnumerable<PropertyLog> LoggableProperties
        {
            get
            {
                // No property-level log entries are offered for this row.
                return null;
            }
        }

        public int ModuleId
        {
            get { return 503; }
        }

        public bool Readonly { get; set; }

        public int RecordId
        {
            get { return LOGICALREF; }
        }

        public ulong LongRecordId
        {
            get { return (ulong)LOGICALREF; }
        }

        public string Caption
        {
            get { return NAME; }
        }

        public string TableName
        {
            get { return "SENDMAIL"; }
        }

        public Nullable<bool> CanSelect
        {
            get { return null; }
        }

    
        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
        public System.DateTime PROCESSDATE { get; set; }
        public System.DateTime STARTDATE { get; set; }
        public int PERIOD { get; set; }
        public int TYPE { get; set; }
        /// <summary>
        /// The schedule parts are raw strings; nothing in this class parses or checks their format.
        /// </summary>
        public string DAYSOFWEEK { get; set; }
        public string MONTHS { get; set; }
        public string DAYS { get; set; }
        public string MONTHLYPERIODKINDS { get; set; }
        public string TIMES { get; set; }
        public bool ISACTIVE { get; set; }
        public string TYPEDEFINITION { get; set; }
    }
}
