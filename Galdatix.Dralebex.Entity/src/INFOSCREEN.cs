/*
 * Entity for an info screen: a name, an SQL text, a screen type code and an active flag, plus its
 * column rows and a navigation to its type. It meets the selection, logging, caption and
 * record-lock contracts through LOGICALREF and NAME, with a fixed module id of 311 and the table
 * name INFOSCREEN.
 */
namespace Galdatix.Dralebex.Entity
{
    using Galdatix.Dralebex.Common;
    using System.Collections.Generic;

    public partial class INFOSCREEN : ISelectableEntity, ILoggableEntity, ICaptionEntity, IRecordLockInfo
    {
        public INFOSCREEN()
        {
            // A new instance starts with an empty set, so columns can be added without a null
            // check.
            this.INFOSCREEN_COLUMN = new HashSet<INFOSCREEN_COLUMN>();
        }

        public EntityModelContainer Context { get; set; }

        public string IdentityInfo
        {
            get { return string.Format("{0}", NAME); }
        }

        public IEnumerable<PropertyLog> LoggableProperties
        {
            get
            {
                // Returns null, not an empty sequence, so no property-level log entries are
                // supplied.
                return null;
            }
        }

        public int ModuleId
        {
            get { return 311; }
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
            get { return "INFOSCREEN"; }
        }

        public System.Nullable<bool> CanSelect
        {
            get { return null; }
        }

        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
        public string SQL { get; set; }
        public short SCREENTYPE { get; set; }
        public bool ISACTIVE { get; set; }
    
        public virtual ICollection<INFOSCREEN_COLUMN> INFOSCREEN_COLUMN { get; set; }
        public virtual INFOSCREEN_TYPE INFOSCREEN_TYPE { get; set; }
    }
}
