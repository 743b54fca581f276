/*
 * Read-side projection of an info screen that adds the type's name to the INFOSCREEN columns. It
 * reports the same module id 311, the same table name and LOGICALREF as record id, so its record
 * identity matches INFOSCREEN for locking and logging.
 */
namespace Galdatix.Dralebex.Entity
{
    using Galdatix.Dralebex.Common;
    using System;
    using System.Collections.Generic;

    public partial class INFOSCREEN_VIEW : ISelectableEntity, ILoggableEntity, ICaptionEntity, IRecordLockInfo
    {
        public bool Readonly { get; set; }

        public int RecordId
        {
            get { return LOGICALREF; }
        }

        public ulong LongRecordId
        {
            // In the default unchecked context, a negative LOGICALREF turns into a very large
            // unsigned value here instead of raising an error.
            get { return (ulong)LOGICALREF; }
        }

        public Nullable<bool> CanSelect
        {
            get { return null; }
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
                return null;
            }
        }

        public int ModuleId
        {
            get { return 311; }
        }

        public string Caption
        {
            get { return NAME; }
        }

        public string TableName
        {
            get { return "INFOSCREEN"; }
        }

    
        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
        public string SQL { get; set; }
        public short SCREENTYPE { get; set; }
        public bool ISACTIVE { get; set; }
        public string INFOSCREENTYPENAME { get; set; }
    }
}
