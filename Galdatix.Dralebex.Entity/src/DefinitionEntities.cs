/*
 * Defines the entity classes for reports, report columns and filters, form prints, roles and their
 * module permissions, scheduled mail definitions, terminals and terminal roles, transport cards
 * and their types, and users. Every class except AuthorityValue holds its stored fields as
 * upper-case properties keyed by an int LOGICALREF, plus navigation properties to related classes.
 * Most classes also expose computed members for shared interfaces: RecordId and LongRecordId
 * mirror LOGICALREF, Caption and IdentityInfo pick a name field, and TableName and ModuleId return
 * fixed constants. Constructors fill every collection navigation with an empty HashSet, while
 * reference navigations and Context start null. ROLE_MODULE and AuthorityValue add NotMapped
 * members that turn stored integers into enum descriptions through a shared helper.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Report definition that owns seven collections of related rows: columns, designs, filters,
    /// parameters, role grants, mail log entries and mail report links.
    /// </summary>
    public class REPORT : ISelectableEntity, ILoggableEntity, ICaptionEntity, IRecordLockInfo
    {

        /// <summary>
        /// Never assigned inside this class, so it stays null until the code that creates or loads
        /// the entity sets it; the same holds for every Context property in this file.
        /// </summary>
        public EntityModelContainer Context { get; set;}
        /// <summary>
        /// Interpolation turns a null NAME into an empty string, so IdentityInfo is never null,
        /// while Caption returns NAME as is and can be null.
        /// </summary>
        public string IdentityInfo => $"{NAME}";
        /// <summary>
        /// Returns null on every read rather than an empty sequence, so a foreach over it throws
        /// NullReferenceException.
        /// </summary>
        public IEnumerable<PropertyLog> LoggableProperties => null;
        /// <summary>
        /// Fixed constant that REPORT_FILTER also returns, so changing it here does not change the
        /// filter's value.
        /// </summary>
        public int ModuleId => 500;
        public bool Readonly { get; set; }
        public int RecordId => LOGICALREF;
        /// <summary>
        /// In the default unchecked context a negative LOGICALREF wraps on this cast, e.g. -1
        /// becomes 18446744073709551615; non-negative keys keep their value.
        /// </summary>
        public ulong LongRecordId => (ulong)LOGICALREF;
        public string Caption => NAME;
        public string TableName => "REPORT";
        /// <summary>
        /// Get-only auto-property with no initializer and no assignment in the constructor, so it
        /// is always null.
        /// </summary>
        public bool? CanSelect { get; }

        /// <summary>
        /// Starts each collection empty so code can add related rows without a null check. The
        /// entities shown do not override Equals or GetHashCode, so each HashSet compares by
        /// reference: adding one instance twice keeps one entry, but two separate objects with the
        /// same LOGICALREF are both kept.
        /// </summary>
        public REPORT()
        {
            this.REPORT_COLUMN = new HashSet<REPORT_COLUMN>();
            this.REPORT_DESIGN = new HashSet<REPORT_DESIGN>();
            this.REPORT_FILTER = new HashSet<REPORT_FILTER>();
            this.REPORT_PARAMETER = new HashSet<REPORT_PARAMETER>();
            this.ROLE_REPORT = new HashSet<ROLE_REPORT>();
            this.SENDMAIL_LOG = new HashSet<SENDMAIL_LOG>();
            this.SENDMAIL_REPORT = new HashSet<SENDMAIL_REPORT>();
        }
    
        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
        public string SQL { get; set; }
        public short CMDTYPE { get; set; }
        public bool ISACTIVE { get; set; }
        public short SHOWTYPE { get; set; }
    
        public virtual ICollection<REPORT_COLUMN> REPORT_COLUMN { get; set; }
        public virtual ICollection<REPORT_DESIGN> REPORT_DESIGN { get; set; }
        public virtual ICollection<REPORT_FILTER> REPORT_FILTER { get; set; }
        public virtual ICollection<REPORT_PARAMETER> REPORT_PARAMETER { get; set; }
        public virtual ICollection<ROLE_REPORT> ROLE_REPORT { get; set; }
        public virtual ICollection<SENDMAIL_LOG> SENDMAIL_LOG { get; set; }
        public virtual ICollection<SENDMAIL_REPORT> SENDMAIL_REPORT { get; set; }
    }
}

namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Implements only ISelectableEntity, so unlike REPORT it has no Caption, TableName, ModuleId
    /// or Context, and it has no constructor because it holds no collections.
    /// </summary>
    public class REPORT_COLUMN : ISelectableEntity
    {
        public bool Readonly { get; set;}
        public int RecordId => LOGICALREF;
        public ulong LongRecordId => (ulong)LOGICALREF;
        public bool? CanSelect { get; }
    
        public int LOGICALREF { get; set; }
        /// <summary>
        /// Key of the owning report, kept separately from the REPORT navigation below; nothing in
        /// this class keeps the two in step when either one is set.
        /// </summary>
        public int REPORTREF { get; set; }
        public string COLUMNNAME { get; set; }
        public string DISPLAYNAME { get; set; }
        public string DATATYPE { get; set; }
        public short INPUTTYPE { get; set; }
        /// <summary>
        /// Nullable shorts, so a column can carry no list reference at all; when set they must fit
        /// the short range of -32768 to 32767.
        /// </summary>
        public Nullable<short> LISTREF { get; set; }
        public Nullable<short> LISTCOLUMNREF { get; set; }
    
        public virtual REPORT REPORT { get; set; }
        public virtual REPORT_INPUT_TYPE REPORT_INPUT_TYPE { get; set; }
        public virtual SELECTABLE_COLUMN SELECTABLE_COLUMN { get; set; }
        public virtual SELECTABLE_LIST SELECTABLE_LIST { get; set; }
    }
}

namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Filter saved against a report for a user; it has caption and lock members but, unlike
    /// REPORT, no ILoggableEntity, no Context and no constructor.
    /// </summary>
    public class REPORT_FILTER : ISelectableEntity, ICaptionEntity, IRecordLockInfo
    {
        public bool Readonly { get; set;}
        public int RecordId => LOGICALREF;
        public ulong LongRecordId => (ulong)LOGICALREF;
        public string Caption => NAME;
        /// <summary>
        /// Returns NAME without interpolation, so a null NAME makes IdentityInfo null here, whereas
        /// REPORT turns it into an empty string.
        /// </summary>
        public string IdentityInfo => NAME;
        /// <summary>
        /// Same constant as REPORT's ModuleId.
        /// </summary>
        public int ModuleId => 500;
        public string TableName => "REPORT_FILTER";
        public bool? CanSelect { get; }

        public int LOGICALREF { get; set; }
        public int REPORTREF { get; set; }
        public string NAME { get; set; }
        public string FILTERTEXT { get; set; }
        public bool ISDEFAULT { get; set; }
        /// <summary>
        /// Non-nullable, so every filter carries a user key; an object created in code holds 0
        /// until the key is assigned.
        /// </summary>
        public int USERREF { get; set; }

        public virtual REPORT REPORT { get; set; }
        public virtual USER USER { get; set; }
    }
}
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Form print definition with a single collection of designs; ModuleId is 501 and TableName is
    /// "FORMPRINT".
    /// </summary>
    public class FORMPRINT : ISelectableEntity, ILoggableEntity, ICaptionEntity, IRecordLockInfo
    {

        public EntityModelContainer Context { get; set;}
        public string IdentityInfo => $"{NAME}";
        public IEnumerable<PropertyLog> LoggableProperties => null;
        public int ModuleId => 501;
        public bool Readonly { get; set; }
        public int RecordId => LOGICALREF;
        public ulong LongRecordId => (ulong)LOGICALREF;
        public string Caption => NAME;
        public string TableName => "FORMPRINT";
        public bool? CanSelect { get; }

        /// <summary>
        /// Only FORMPRINT_DESIGN is a collection, so it is the only navigation created here.
        /// </summary>
        public FORMPRINT()
        {
            this.FORMPRINT_DESIGN = new HashSet<FORMPRINT_DESIGN>();
        }
    
        public int LOGICALREF { get; set; }
        public string FORMNAME { get; set; }
        public string NAME { get; set; }
        public bool ISDEFAULT { get; set; }
        public bool ISSYSTEM { get; set; }
    
        public virtual ICollection<FORMPRINT_DESIGN> FORMPRINT_DESIGN { get; set; }
    }
}

namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Role that groups branch, warehouse, report and module grants and the users assigned to it.
    /// </summary>
    public class ROLE : ISelectableEntity, ILoggableEntity, ICaptionEntity, IRecordLockInfo
    {

        public EntityModelContainer Context { get; set;}
        public string IdentityInfo => $"{NAME}";
        public IEnumerable<PropertyLog> LoggableProperties => null;
        public int ModuleId => 206;
        public bool Readonly { get; set; }
        public int RecordId => LOGICALREF;
        public ulong LongRecordId => (ulong)LOGICALREF;
        public string Caption => NAME;
        public string TableName => "ROLE";
        public bool? CanSelect { get; }

        /// <summary>
        /// Creates all five collections, including USER, so a new role can have users added before
        /// it is saved.
        /// </summary>
        public ROLE()
        {
            this.ROLE_BRANCH = new HashSet<ROLE_BRANCH>();
            this.ROLE_WHOUSE = new HashSet<ROLE_WHOUSE>();
            this.ROLE_REPORT = new HashSet<ROLE_REPORT>();
            this.ROLE_MODULE = new HashSet<ROLE_MODULE>();
            this.USER = new HashSet<USER>();
        }
    
        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
        public bool ISSYSTEM { get; set; }
    
        public virtual ICollection<ROLE_BRANCH> ROLE_BRANCH { get; set; }
        public virtual ICollection<ROLE_WHOUSE> ROLE_WHOUSE { get; set; }
        public virtual ICollection<ROLE_REPORT> ROLE_REPORT { get; set; }
        public virtual ICollection<ROLE_MODULE> ROLE_MODULE { get; set; }
        public virtual ICollection<USER> USER { get; set; }
    }
}
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Galdatix.Dralebex.Common;

    /// <summary>
    /// Plain class with no interfaces, so it has no RecordId, Caption or Context, unlike the other
    /// entities here.
    /// </summary>
    public class ROLE_MODULE
    {

        /// <summary>
        /// AuthorityValues starts as an empty List, so callers can add entries without a null
        /// check; the list is NotMapped and is not filled from stored data anywhere in this class.
        /// </summary>
        public ROLE_MODULE()
        {
            AuthorityValues = new List<AuthorityValue>();
        }

        /// <summary>
        /// Three-state flag outside the database mapping; null, true and false are all possible and
        /// nothing here sets it.
        /// </summary>
        [NotMapped]
        public bool? IsAuthority { get; set; }
        /// <summary>
        /// Recomputed on every read: MODULEREF is cast to the Modules enum and passed to the
        /// helper. A C# enum cast succeeds even for a number with no defined member, so an unknown
        /// MODULEREF still reaches the helper.
        /// </summary>
        [NotMapped]
        public string ModuleName => Galdatix.Dralebex.Common.EnumHelper.GetEnumDescription1((Galdatix.Dralebex.Common.Enums.Modules)MODULEREF);
        [NotMapped]
        public IList<AuthorityValue> AuthorityValues { get; set; }

        public int LOGICALREF { get; set; }
        public int ROLEREF { get; set; }
        public int MODULEREF { get; set; }
        public Nullable<int> AUTHORITY { get; set; }

        public virtual MODULE MODULE { get; set; }
        public virtual ROLE ROLE { get; set; }
    }

    /// <summary>
    /// Pairs an authority number with a bool; it has no LOGICALREF and no navigation properties,
    /// and ROLE_MODULE holds a list of these.
    /// </summary>
    public class AuthorityValue
    {
        public int Authority { get; set; }
        public bool Value { get; set; }
        /// <summary>
        /// Works like ModuleName, casting Authority to the Authorities enum and returning the
        /// helper's description on each read.
        /// </summary>
        [NotMapped]
        public string AuthorityName => Galdatix.Dralebex.Common.EnumHelper.GetEnumDescription1((Galdatix.Dralebex.Common.Enums.Authorities)Authority);
    }
}

namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Scheduled mail definition linked to its log entries, included reports and recipient users,
    /// plus one SENDMAIL_TYPE reference.
    /// </summary>
    public class SENDMAIL : ISelectableEntity, ILoggableEntity, ICaptionEntity, IRecordLockInfo
    {

        public EntityModelContainer Context { get; set;}
        public string IdentityInfo => $"{NAME}";
        public IEnumerable<PropertyLog> LoggableProperties => null;
        public int ModuleId => 503;
        public bool Readonly { get; set; }
        public int RecordId => LOGICALREF;
        public ulong LongRecordId => (ulong)LOGICALREF;
        public string Caption => NAME;
        public string TableName => "SENDMAIL";
        public bool? CanSelect { get; }

        public SENDMAIL()
        {
            this.SENDMAIL_LOG = new HashSet<SENDMAIL_LOG>();
            this.SENDMAIL_REPORT = new HashSet<SENDMAIL_REPORT>();
            this.SENDMAIL_USER = new HashSet<SENDMAIL_USER>();
        }
    
        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
        /// <summary>
        /// Non-nullable DateTime fields, so an object created in code holds DateTime.MinValue in
        /// both until they are assigned.
        /// </summary>
        public System.DateTime PROCESSDATE { get; set; }
        public System.DateTime STARTDATE { get; set; }
        public int PERIOD { get; set; }
        public int TYPE { get; set; }
        public string DAYSOFWEEK { get; set; }
        public string MONTHS { get; set; }
        public string DAYS { get; set; }
        public string MONTHLYPERIODKINDS { get; set; }
        public string TIMES { get; set; }
        public bool ISACTIVE { get; set; }
    
        public virtual ICollection<SENDMAIL_LOG> SENDMAIL_LOG { get; set; }
        public virtual ICollection<SENDMAIL_REPORT> SENDMAIL_REPORT { get; set; }
        /// <summary>
        /// The only reference navigation on this class; the constructor does not create it, so it
        /// stays null until it is set or loaded.
        /// </summary>
        public virtual SENDMAIL_TYPE SENDMAIL_TYPE { get; set; }
        public virtual ICollection<SENDMAIL_USER> SENDMAIL_USER { get; set; }
    }
}

namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Terminal role that groups branch, module and warehouse grants and the terminals assigned to
    /// it; ModuleId is 207.
    /// </summary>
    public class TERMINAL_ROLE : ISelectableEntity, ILoggableEntity, ICaptionEntity, IRecordLockInfo
    {

        public EntityModelContainer Context { get; set;}
        public string IdentityInfo => $"{NAME}";
        public IEnumerable<PropertyLog> LoggableProperties => null;
        public int ModuleId => 207;
        public bool Readonly { get; set; }
        public int RecordId => LOGICALREF;
        public ulong LongRecordId => (ulong)LOGICALREF;
        public string Caption => NAME;
        public string TableName => "TERMINAL_ROLE";
        public bool? CanSelect { get; }

        public TERMINAL_ROLE()
        {
            this.TERMINAL_BRANCH = new HashSet<TERMINAL_BRANCH>();
            this.TERMINAL_ROLE_MODULE = new HashSet<TERMINAL_ROLE_MODULE>();
            this.TERMINAL_WHOUSE = new HashSet<TERMINAL_WHOUSE>();
            this.TERMINAL = new HashSet<TERMINAL>();
        }
    
        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
    
        public virtual ICollection<TERMINAL_BRANCH> TERMINAL_BRANCH { get; set; }
        public virtual ICollection<TERMINAL_ROLE_MODULE> TERMINAL_ROLE_MODULE { get; set; }
        public virtual ICollection<TERMINAL_WHOUSE> TERMINAL_WHOUSE { get; set; }
        public virtual ICollection<TERMINAL> TERMINAL { get; set; }
    }
}
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Terminal record with thirteen collections of per-terminal rows and one TERMINAL_ROLE
    /// reference; ModuleId is 203.
    /// </summary>
    public class TERMINAL : ISelectableEntity, ILoggableEntity, ICaptionEntity, IRecordLockInfo
    {

        public EntityModelContainer Context { get; set;}
        public string IdentityInfo => $"{NAME}";
        public IEnumerable<PropertyLog> LoggableProperties => null;
        public int ModuleId => 203;
        public bool Readonly { get; set; }
        public int RecordId => LOGICALREF;
        public ulong LongRecordId => (ulong)LOGICALREF;
        public string Caption => NAME;
        public string TableName => "TERMINAL";
        public bool? CanSelect { get; }

        public TERMINAL()
        {
            this.CNTFICHE_TERMINAL = new HashSet<CNTFICHE_TERMINAL>();
            this.CNTLINE = new HashSet<CNTLINE>();
            this.DEMANDFICHE_TERMINAL = new HashSet<DEMANDFICHE_TERMINAL>();
            this.ITORDERFICHE_TERMINAL = new HashSet<ITORDERFICHE_TERMINAL>();
            this.LABEL_DESIGN_TERMINAL = new HashSet<LABEL_DESIGN_TERMINAL>();
            this.LOCATION_TERMINAL = new HashSet<LOCATION_TERMINAL>();
            this.LOCLINE = new HashSet<LOCLINE>();
            this.LOCORDERFICHE_TERMINAL = new HashSet<LOCORDERFICHE_TERMINAL>();
            this.ORDERFICHE_TERMINAL = new HashSet<ORDERFICHE_TERMINAL>();
            this.ORFICHE_TERMINAL = new HashSet<ORFICHE_TERMINAL>();
            this.PPRODORDFICHE_TERMINAL = new HashSet<PPRODORDFICHE_TERMINAL>();
            this.QPRODORD_TERMINAL = new HashSet<QPRODORD_TERMINAL>();
            this.SALESPICKING_TERMINAL = new HashSet<SALESPICKING_TERMINAL>();
        }
    
        public int LOGICALREF { get; set; }
        /// <summary>
        /// Non-nullable key of the terminal's role, held separately from the TERMINAL_ROLE
        /// navigation at the end; nothing in this class syncs the two.
        /// </summary>
        public int TERMINALROLEREF { get; set; }
        public string NAME { get; set; }
        public string PASSWORD { get; set; }
        public bool ISACTIVE { get; set; }
        /// <summary>
        /// Nullable ints, so a terminal may have no print service, printer, picking type or
        /// employee reference set; null is distinct from 0.
        /// </summary>
        public Nullable<int> FORMPRINTSERVICEREF { get; set; }
        public Nullable<int> FORMPRINTSERVICEPRINTERREF { get; set; }
        public Nullable<int> PICKINGTYPE { get; set; }
        public Nullable<int> LGEMPLOYEEREF { get; set; }
    
        public virtual ICollection<CNTFICHE_TERMINAL> CNTFICHE_TERMINAL { get; set; }
        public virtual ICollection<CNTLINE> CNTLINE { get; set; }
        public virtual ICollection<DEMANDFICHE_TERMINAL> DEMANDFICHE_TERMINAL { get; set; }
        public virtual ICollection<ITORDERFICHE_TERMINAL> ITORDERFICHE_TERMINAL { get; set; }
        public virtual ICollection<LABEL_DESIGN_TERMINAL> LABEL_DESIGN_TERMINAL { get; set; }
        public virtual ICollection<LOCATION_TERMINAL> LOCATION_TERMINAL { get; set; }
        public virtual ICollection<LOCLINE> LOCLINE { get; set; }
        public virtual ICollection<LOCORDERFICHE_TERMINAL> LOCORDERFICHE_TERMINAL { get; set; }
        public virtual ICollection<ORDERFICHE_TERMINAL> ORDERFICHE_TERMINAL { get; set; }
        public virtual ICollection<ORFICHE_TERMINAL> ORFICHE_TERMINAL { get; set; }
        public virtual ICollection<PPRODORDFICHE_TERMINAL> PPRODORDFICHE_TERMINAL { get; set; }
        public virtual ICollection<QPRODORD_TERMINAL> QPRODORD_TERMINAL { get; set; }
        public virtual ICollection<SALESPICKING_TERMINAL> SALESPICKING_TERMINAL { get; set; }
        public virtual TERMINAL_ROLE TERMINAL_ROLE { get; set; }
    }
}
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Transport card describing a vehicle and its driver; IdentityInfo and Caption come from
    /// different fields.
    /// </summary>
    public class TRANS_CARD : ISelectableEntity, ILoggableEntity, ICaptionEntity, IRecordLockInfo
    {

        public EntityModelContainer Context { get; set;}
        /// <summary>
        /// Adds the second plate only when PLATE2 has text: PLATE "A1" with PLATE2 "B2" gives "A1 -
        /// B2", while PLATE2 null or "" gives "A1". A null PLATE interpolates as an empty string,
        /// so the result is never null.
        /// </summary>
        public string IdentityInfo => (!string.IsNullOrEmpty(PLATE2) ? $"{PLATE} - {PLATE2}" : $"{PLATE}");
        public IEnumerable<PropertyLog> LoggableProperties => null;
        public int ModuleId => 201;
        public bool Readonly { get; set; }
        public int RecordId => LOGICALREF;
        public ulong LongRecordId => (ulong)LOGICALREF;
        /// <summary>
        /// Uses the driver's name rather than the plates, so a card shown by Caption and one shown
        /// by IdentityInfo read differently.
        /// </summary>
        public string Caption => DRIVERNAME;
        public string TableName => "TRANS_CARD";
        public bool? CanSelect { get; }

        public TRANS_CARD()
        {
            this.ORDERFICHE = new HashSet<ORDERFICHE>();
        }
    
        public int LOGICALREF { get; set; }
        public string PLATE { get; set; }
        public string PLATE2 { get; set; }
        public string DRIVERNAME { get; set; }
        public string TELNR { get; set; }
        public string LICENSENR { get; set; }
        public string REGISTRATIONNR { get; set; }
        /// <summary>
        /// Nullable doubles, so a missing tonnage or volume (null) stays distinct from a recorded
        /// 0.
        /// </summary>
        public Nullable<double> TONNAGE { get; set; }
        public bool ISACTIVE { get; set; }
        public Nullable<int> TYPE { get; set; }
        public string DRIVERSURNAME { get; set; }
        public string IDENTITYNUMBER { get; set; }
        public Nullable<double> VOLUME { get; set; }
    
        public virtual TRANS_CARD_TYPE TRANS_CARD_TYPE { get; set; }
        public virtual ICollection<ORDERFICHE> ORDERFICHE { get; set; }
    }
}
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// User account with its own and LG-prefixed credential fields, a role reference and eight
    /// collections of related rows; ModuleId is 204.
    /// </summary>
    public class USER : ISelectableEntity, ILoggableEntity, ICaptionEntity, IRecordLockInfo
    {
        public EntityModelContainer Context { get; set; }
        public string IdentityInfo => $"{USERNAME}";
        public IEnumerable<PropertyLog> LoggableProperties => null;
        public int ModuleId => 204;
        public bool Readonly { get; set; }
        public int RecordId => LOGICALREF;
        public ulong LongRecordId => (ulong)LOGICALREF;
        /// <summary>
        /// Inverts PASSWORD's emptiness: a PASSWORD such as "x" gives null, while a null or empty
        /// PASSWORD gives an empty string.
        /// </summary>
        public string NullPassword => (!string.IsNullOrEmpty(PASSWORD) ? null : string.Empty);
        /// <summary>
        /// Same rule applied to LGPASSWORD: null when it has text, an empty string when it is null
        /// or empty.
        /// </summary>
        public string NullLgPassword => (!string.IsNullOrEmpty(LGPASSWORD) ? null : string.Empty);
        public string Caption => USERNAME;
        public string TableName => "USER";
        public bool? CanSelect { get; }

        public USER()
        {
            this.CNTFICHE = new HashSet<CNTFICHE>();
            this.LABEL_DESIGN_USER = new HashSet<LABEL_DESIGN_USER>();
            this.LOCLINE = new HashSet<LOCLINE>();
            this.RECORD_LOCK = new HashSet<RECORD_LOCK>();
            this.REPORT_FILTER = new HashSet<REPORT_FILTER>();
            this.SENDMAIL_USER = new HashSet<SENDMAIL_USER>();
            this.WEIGHT_BRIDGE_SETTING = new HashSet<WEIGHT_BRIDGE_SETTING>();
            this.ORDERFICHE_USER = new HashSet<ORDERFICHE_USER>();
        }
    
        public int LOGICALREF { get; set; }
        public string USERNAME { get; set; }
        public string PASSWORD { get; set; }
        /// <summary>
        /// Non-nullable role key paired with the ROLE navigation below; an object created in code
        /// holds 0 until it is assigned.
        /// </summary>
        public int ROLEREF { get; set; }
        public string LGUSERNAME { get; set; }
        public string LGPASSWORD { get; set; }
        public string LGPATH { get; set; }
        public string LGDATAPATH { get; set; }
        public bool LGCONNECT { get; set; }
        public bool LGONSTART { get; set; }
        public bool ISSYSTEM { get; set; }
        public bool ISACTIVE { get; set; }
        public bool ISSYSUSER { get; set; }
        public string EMAIL { get; set; }
        /// <summary>
        /// Nullable, so a user can have no default module; OPENDEFAULTMODULEINFULLSCREEN is
        /// likewise three-state, with null distinct from false.
        /// </summary>
        public Nullable<int> DEFAULTMODULEREF { get; set; }
        public Nullable<bool> OPENDEFAULTMODULEINFULLSCREEN { get; set; }
    
        public virtual ICollection<CNTFICHE> CNTFICHE { get; set; }
        public virtual ICollection<LABEL_DESIGN_USER> LABEL_DESIGN_USER { get; set; }
        public virtual ICollection<LOCLINE> LOCLINE { get; set; }
        public virtual ICollection<RECORD_LOCK> RECORD_LOCK { get; set; }
        public virtual ICollection<REPORT_FILTER> REPORT_FILTER { get; set; }
        public virtual ROLE ROLE { get; set; }
        public virtual ICollection<SENDMAIL_USER> SENDMAIL_USER { get; set; }
        public virtual ICollection<WEIGHT_BRIDGE_SETTING> WEIGHT_BRIDGE_SETTING { get; set; }
        public virtual ICollection<ORDERFICHE_USER> ORDERFICHE_USER { get; set; }
    }
}
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Transport card type whose DEFINITION text serves as both Caption and IdentityInfo; ModuleId
    /// is 208.
    /// </summary>
    public class TRANS_CARD_TYPE : ISelectableEntity, ILoggableEntity, ICaptionEntity, IRecordLockInfo
    {

        public EntityModelContainer Context { get; set;}
        public string IdentityInfo => $"{DEFINITION}";
        public IEnumerable<PropertyLog> LoggableProperties => null;
        public int ModuleId => 208;
        public bool Readonly { get; set; }
        public int RecordId => LOGICALREF;
        public ulong LongRecordId => (ulong)LOGICALREF;
        public string Caption => DEFINITION;
        public string TableName => "TRANS_CARD_TYPE";
        public bool? CanSelect { get; }

        public TRANS_CARD_TYPE()
        {
            // Creates the back-collection of cards empty so cards can be attached to a new type
            // without a null check.
            this.TRANS_CARD = new HashSet<TRANS_CARD>();
        }
    
        public int LOGICALREF { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual ICollection<TRANS_CARD> TRANS_CARD { get; set; }
    }
}
