/*
 * Label design projection that carries a name, the design as raw bytes in CONTEXT, a type code,
 * default and active flags and the label type's name. It maps the selection, logging, caption and
 * lock contracts onto LOGICALREF and NAME and reports module id 400. Its table name is
 * LABEL_DESIGN rather than a view name.
 */
namespace Galdatix.Dralebex.Entity
{
    using Galdatix.Dralebex.Common;
    using System;
    using System.Collections.Generic;

    public partial class LABEL_DESIGN_VIEW : ISelectableEntity, ILoggableEntity, ICaptionEntity, IRecordLockInfo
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
                return null;
            }
        }

        public int ModuleId
        {
            get { return 400; }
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
            get { return "LABEL_DESIGN"; }
        }

        public Nullable<bool> CanSelect
        {
            get { return null; }
        }

    
        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
        /// <summary>
        /// The design is kept as an opaque byte array; nothing in this class reads or parses it.
        /// </summary>
        public byte[] CONTEXT { get; set; }
        public int TYPE { get; set; }
        public bool ISDEFAULT { get; set; }
        public bool ISACTIVE { get; set; }
        public string LABELTYPENAME { get; set; }
    }
}
