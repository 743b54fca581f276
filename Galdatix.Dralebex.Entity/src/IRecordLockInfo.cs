/*
 * Contract exposing a table name, identity text and module id, all read-only.
 */
namespace Galdatix.Dralebex.Entity
{
    public interface IRecordLockInfo
    {
        string TableName { get; }
        string IdentityInfo { get; }
        int ModuleId { get; }
    }
}
