/*
 * Bit-flag permissions in which each member is a distinct power of two, from 1 up to 131072.
 * Several flags combine with | into one int, as ModuleAuthorityValues does for each module. Each
 * flag's display text comes from a Description1 resource key in EnumResources.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum Authorities
    {
        [Description1("list", typeof(EnumResources))]
        List = 1,
        [Description1("show", typeof(EnumResources))]
        Show = 2,
        [Description1("new", typeof(EnumResources))]
        New = 4,
        [Description1("modify", typeof(EnumResources))]
        Modify = 8,
        [Description1("delete", typeof(EnumResources))]
        Delete = 16,
        [Description1("copy", typeof(EnumResources))]
        Copy = 32,
        [Description1("view", typeof(EnumResources))]
        View = 64,
        [Description1("status", typeof(EnumResources))]
        Status = 128,
        [Description1("record_log", typeof(EnumResources))]
        RecordLog = 256,
        [Description1("merge_split", typeof(EnumResources))]
        MergeSplit = 512,
        [Description1("print_list", typeof(EnumResources))]
        Print = 1024,
        [Description1("block_unblock", typeof(EnumResources))]
        BlockUnblock = 2048,
        [Description1("transfer_from_excel", typeof(EnumResources))]
        TransferFromExcel = 4096,
        [Description1("order_planning", typeof(EnumResources))]
        OrderPlanning = 8192,
        [Description1("invoice_planning", typeof(EnumResources))]
        InvoicePlanning = 16384,
        [Description1("unlock", typeof(EnumResources))]
        Unlock = 32768,
        /// <summary>
        /// CountingResult (65536) and ProdordInsert (131072) continue the doubling. A new flag must
        /// take the next unused power of two, 262144, so that it overlaps no existing bit in the
        /// stored masks.
        /// </summary>
        [Description1("counting_result",typeof(EnumResources))]
        CountingResult=65536,
        [Description1("Prodord_insert", typeof(EnumResources))]
        ProdordInsert=131072
    }
}
