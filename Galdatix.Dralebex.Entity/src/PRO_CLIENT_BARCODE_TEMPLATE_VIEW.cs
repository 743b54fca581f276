/*
 * Client barcode template row with the template name, a method name, the result barcode type name,
 * client and item details, an expiration date and an active flag. It implements selection and
 * record locking but not logging or captions. It reports module id 316 and table
 * CLIENT_BARCODE_TEMPLATE, with NAME as identity text and LOGICALREF as record id.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;

    public partial class PRO_CLIENT_BARCODE_TEMPLATE_VIEW : ISelectableEntity, IRecordLockInfo
    {
        public bool Readonly { get; set; }

        public int RecordId
        {
            get { return LOGICALREF; }
        }

        public ulong LongRecordId
        {
            get { return (ulong)LOGICALREF; }
        }

        public string IdentityInfo
        {
            // string.Format turns a null NAME into an empty string, so IdentityInfo is never null.
            get { return string.Format("{0}", NAME); }
        }

        public int ModuleId
        {
            get { return 316; }
        }

        public string TableName
        {
            get { return "CLIENT_BARCODE_TEMPLATE"; }
        }

        public Nullable<bool> CanSelect
        {
            get { return null; }
        }

        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
        public string METHODNAME { get; set; }
        public string RESULTBARCODETYPENAME { get; set; }
        public string CLIENTCODE { get; set; }
        public string CLIENTNAME { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public string ITEMNAME2 { get; set; }
        public string ITEMNAME3 { get; set; }
        public Nullable<System.DateTime> EXPIRATIONDATE { get; set; }
        public bool ACTIVE { get; set; }
    }
}
